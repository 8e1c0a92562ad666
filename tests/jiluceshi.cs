using System.Linq;
using System.Windows.Forms;
using dalralia.common;
using dalralia.frmyewu;
using Xunit;

namespace dalralia.tests
{
    public class jiluceshi
    {
        [Fact]
        public void dakai_liechu_kaoshi_jilu()
        {
            Form f = huanjing.dakai("frmkaoshijil", "j1");
            JsonHelper.getdatalist("answer/getpapersstlist.do?sjid=1&xsid=j1&ksid=0");
            JsonHelper.getdatalist("answer/getpapersstlist.do?sjid=1&xsid=j1&ksid=0");
            f.Show();
            Control[] rows = f.Controls.Find("panel2", true)[0].Controls.OfType<onerow3>().ToArray();
            Assert.Equal(2, rows.Length);
            Assert.Equal("第 1 次", rows[0].Controls["lblxh"].Text);
            Assert.Equal("第 2 次", rows[1].Controls["lblxh"].Text);
            Assert.Equal("基础护理学模拟考试", rows[1].Controls["lbltitel"].Text);
            f.Dispose();
        }
    }
}
