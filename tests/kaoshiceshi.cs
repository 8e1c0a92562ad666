using System.Drawing;
using System.Windows.Forms;
using dalralia.frmyewu;
using Xunit;

namespace dalralia.tests
{
    public class kaoshiceshi
    {
        [Fact]
        public void dakai_xianshi_xuesheng_shijuan_jindu_shijian()
        {
            Form f = huanjing.dakai("frmsjlxzc", "k1");
            f.Show();
            Assert.Equal("张三", huanjing.kj<Label>(f, "lblyhname").Text);
            Assert.Equal("护理学", huanjing.kj<Label>(f, "lblyhzy").Text);
            Assert.Equal("基础护理学模拟考试", huanjing.kj<Label>(f, "lblsjname").Text);
            Assert.NotNull(huanjing.kj<PictureBox>(f, "pictureBox1").Image);
            Assert.Equal("0/6", huanjing.kj<Label>(f, "lblbl").Text);
            Assert.Equal("60:00", huanjing.kj<Label>(f, "lblsytime").Text);
            Assert.Contains("考试总题数：6 已经完成0", huanjing.kj<Label>(f, "lbldiv").Text);
            f.Dispose();
        }

        [Fact]
        public void kaishi_jiazai_shiti_kaishi_daojishi()
        {
            frmsjlxzc f = (frmsjlxzc)huanjing.dakai("frmsjlxzc", "k2");
            f.Show();
            huanjing.kj<Button>(f, "button6").PerformClick();
            Assert.Equal((string)huanjing.jilu("k2")[0]["ksid"], f.getksid());
            Assert.Equal("", f.getanserstr());
            Assert.True(huanjing.kj<Panel>(f, "panbtn").Enabled);
            Assert.False(huanjing.kj<Panel>(f, "pandiv").Visible);
            Assert.Equal("59:59", huanjing.kj<Label>(f, "lblsytime").Text);
            Assert.Equal(Color.White, huanjing.kj<Label>(f, "lblsytime").ForeColor);
            f.Dispose();
        }
    }
}
