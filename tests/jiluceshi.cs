/*
 * Tests the exam-record form and its review HTML. dakai gives a student two attempts on the stub
 * server and submits the first with one answer, then opens the form. The tests check the listed
 * rows, the tab that a row's view button opens, closing with a tab open, and the HTML writeduanxti
 * builds for single-choice, true/false, multiple-choice, essay and combined questions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using dalralia.bean;
using dalralia.common;
using dalralia.frmyewu;
using Xunit;

namespace dalralia.tests
{
    public class jiluceshi
    {
        // 为学生开两次考试, 第一次交卷, 然后打开考试记录
        static Form dakai(string xsid)
        {
            // The form is built before the attempts exist; they are created before Show.
            Form f = huanjing.dakai("frmkaoshijil", xsid);
            // ksid=0 makes the stub open a new attempt. Attempt ids are counted across all
            // students, so the test reads them back rather than assuming values.
            JsonHelper.getdatalist("answer/getpapersstlist.do?sjid=1&xsid=" + xsid + "&ksid=0");
            JsonHelper.getdatalist("answer/getpapersstlist.do?sjid=1&xsid=" + xsid + "&ksid=0");
            // Records come newest first, so index 1 is the first of the two attempts.
            string ksid = (string)huanjing.jilu(xsid)[1]["ksid"];
            // Answers go as "stid|answer|flag|$" entries; here question 101 gets option 1012, and
            // this request also submits and grades the attempt.
            JsonHelper.getdatalist2("answer/papersanswerwinform.do", new Dictionary<string, string> { { "sjid", "1" }, { "xsid", xsid }, { "ksid", ksid }, { "xsanswer", "101|1012|Y|$" } });
            f.Show();
            return f;
        }

        static onerow3[] hang(Form f)
        {
            // The rows are the onerow3 controls inside panel2, in control order.
            return f.Controls.Find("panel2", true)[0].Controls.OfType<onerow3>().ToArray();
        }

        [Fact]
        public void dakai_liechu_kaoshi_jilu()
        {
            Form f = dakai("j1");
            onerow3[] rows = hang(f);
            // Only the first attempt was submitted, so row 0 showing "已交卷" and a score of 20
            // confirms the rows are listed oldest first.
            Assert.Equal(2, rows.Length);
            Assert.Equal("第 1 次", rows[0].Controls["lblxh"].Text);
            Assert.Equal("已交卷", rows[0].Controls["lbljqzt"].Text);
            Assert.Equal("得分:20", rows[0].Controls["lblksdf"].Text);
            Assert.Equal("第 2 次", rows[1].Controls["lblxh"].Text);
            Assert.Equal("基础护理学模拟考试", rows[1].Controls["lbltitel"].Text);
            f.Dispose();
        }

        [Fact]
        public void chakan_dakai_di_n_ci_biaoqian_zaici_ze_xuanzhong()
        {
            Form f = dakai("j2");
            TabControl tab = huanjing.kj<TabControl>(f, "tabControl1");
            ((Button)hang(f)[0].Controls["button1"]).PerformClick();
            // The tab count goes from one to two: the list's own tab plus a tab for attempt 1. The
            // new tab is tagged with that attempt's ksid and holds a WebBrowser.
            Assert.Equal(2, tab.TabPages.Count);
            Assert.Equal("第 1 次", tab.SelectedTab.Text);
            Assert.Equal(huanjing.jilu("j2")[1]["ksid"].ToString(), tab.SelectedTab.Tag);
            Assert.IsType<WebBrowser>(tab.SelectedTab.Controls[0]);
            // Clicking the same row again reselects the existing tab instead of adding a third
            // one.
            tab.SelectedIndex = 0;
            ((Button)hang(f)[0].Controls["button1"]).PerformClick();
            Assert.Equal(2, tab.TabPages.Count);
            Assert.Equal("第 1 次", tab.SelectedTab.Text);
            f.Dispose();
        }

        [Fact]
        public void guanbi_qingkong_biaoqian_yemian()
        {
            Form f = dakai("j3");
            ((Button)hang(f)[0].Controls["button1"]).PerformClick();
            // Closing with a review tab open must still dispose the form.
            f.Close();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void huigu_daan_jiexi_he_dui_cuo_yanse()
        {
            frmkaoshijil f = new frmkaoshijil();
            // Options 11 and 12 become A and B. The student and correct answer are both 12, so
            // both read B, and iszq "Y" gives the aquamarine background.
            sjlistimu dan = huanjing.ti("1", "1", "12", "12", "11", "12");
            dan.iszq = "Y";
            dan.stjx = "解析一";
            string h = f.writeduanxti(dan, "");
            Assert.Contains("background-color:aquamarine", h);
            Assert.Contains("学生答案：B<br/>", h);
            Assert.Contains("正确答案:B<br/>试题解析:解析一", h);
            // Type 3 (true/false) renders radio buttons; iszq "N" gives lightpink. Here the
            // student chose 21 (A) while 22 (B) is correct.
            sjlistimu pd = huanjing.ti("2", "3", "21", "22", "21", "22");
            pd.iszq = "N";
            h = f.writeduanxti(pd, "");
            Assert.Contains("background-color:lightpink", h);
            Assert.Contains("type='radio' id ='itemradio2'", h);
            Assert.Contains("学生答案：A<br/>", h);
            Assert.Contains("正确答案:B<br/>", h);
            // Type 2 renders checkboxes. The student answer 31,33 maps to "A,C," and the correct
            // answer 31,32 to "A,B,".
            h = f.writeduanxti(huanjing.ti("3", "2", "31,33,", "31,32,", "31", "32", "33"), "");
            Assert.Contains("type='checkbox' id ='itemchk3'", h);
            Assert.Contains("学生答案：A,C,<br/>", h);
            Assert.Contains("正确答案:A,B,<br/>", h);
            // Type 4 is an essay. The student's text is HTML-escaped inside the textarea, and the
            // shown correct answer comes from zgtda.
            sjlistimu wd = huanjing.ti("4", "4", "<b>&", "");
            wd.zgtda = "一物一用";
            h = f.writeduanxti(wd, "");
            Assert.Contains("<div id=\"divst4\" >", h);
            Assert.Contains(">&lt;b&gt;&amp;</textarea>", h);
            Assert.Contains("正确答案:一物一用<br/>", h);
        }

        [Fact]
        public void huigu_zuheti_tigan_zhi_xie_yici()
        {
            frmkaoshijil f = new frmkaoshijil();
            sjlistimu a = huanjing.ti("5", "1", "", "", "51");
            sjlistimu b = huanjing.ti("6", "1", "", "", "61");
            // Both questions share combined-question id 9. Passing "9" as the previous id
            // suppresses the "[组合题]" stem and indents the question.
            a.zhtstid = b.zhtstid = "9";
            a.zhttgwb = b.zhttgwb = "材料";
            Assert.Contains("[组合题]材料", f.writeduanxti(a, ""));
            string hb = f.writeduanxti(b, "9");
            Assert.DoesNotContain("[组合题]", hb);
            Assert.Contains("margin-left: 30px", hb);
        }
    }
}
