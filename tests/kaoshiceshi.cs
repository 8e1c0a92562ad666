/*
 * Drives the exam form the way a student would. kaishi opens it through huanjing and clicks the
 * start button. The tests then answer with zuoti, let the countdown run, submit, leave or close,
 * and answer the dialogs with huanjing.dianji. Afterwards they check the form and the stub
 * server's record of the attempt. Each test uses its own student id so attempts do not mix. The
 * last two tests call writeduanxti directly to check how saved answers and combined questions are
 * rendered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using dalralia.bean;
using dalralia.common;
using dalralia.frmyewu;
using Newtonsoft.Json.Linq;
using Xunit;

namespace dalralia.tests
{
    public class kaoshiceshi
    {
        static frmsjlxzc kaishi(string xsid, string gai = "{}")
        {
            frmsjlxzc f = (frmsjlxzc)huanjing.dakai("frmsjlxzc", xsid, gai);
            f.Show();
            // button6 starts the exam; the attempt only exists on the server after this click.
            huanjing.kj<Button>(f, "button6").PerformClick();
            return f;
        }

        [Fact]
        public void dakai_xianshi_xuesheng_shijuan_jindu_shijian()
        {
            // Before starting, the labels show the student and major from the test settings, the
            // paper name, the avatar image, 0 of 6 questions done and the full 60 minutes.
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
            frmsjlxzc f = kaishi("k2");
            // After starting, the form holds the newest server attempt, the answer string is empty
            // and the countdown has already ticked once, from 60:00 to 59:59.
            Assert.Equal((string)huanjing.jilu("k2")[0]["ksid"], f.getksid());
            Assert.Equal("", f.getanserstr());
            Assert.True(huanjing.kj<Panel>(f, "panbtn").Enabled);
            Assert.False(huanjing.kj<Panel>(f, "pandiv").Visible);
            Assert.Equal("59:59", huanjing.kj<Label>(f, "lblsytime").Text);
            f.Dispose();
        }

        [Fact]
        public void kaishi_shiti_qu_bu_dao_guanbi_bu_jishi()
        {
            // With ksid "99" the stub matches no attempt, since only "0" opens a new one. Starting
            // fails and the dialog closes with the clock untouched at 60:00.
            frmsjlxzc f = (frmsjlxzc)huanjing.dakai("frmsjlxzc", "k2b", "{'ksid':'99'}");
            f.Shown += (s, e) => huanjing.kj<Button>(f, "button6").PerformClick();
            f.ShowDialog();
            Assert.Equal("60:00", huanjing.kj<Label>(f, "lblsytime").Text);
            f.Dispose();
        }

        [Fact]
        public void zuoti_jizhu_daan_jindu_qianjin()
        {
            frmsjlxzc f = kaishi("k3");
            // Answering 101 again replaces its earlier answer but keeps its place in the string.
            // Progress counts distinct questions, so it reads 2/6, not 3/6.
            f.zuoti("101", "1012", "Y");
            f.zuoti("102", "1021,1022,1024,", "Y");
            f.zuoti("101", "1011", "N");
            Assert.Equal(2, huanjing.kj<ProgressBar>(f, "progressBar1").Value);
            Assert.Equal("2/6", huanjing.kj<Label>(f, "lblbl").Text);
            Assert.Equal("101|1011|N|$102|1021,1022,1024,|Y|$", f.getanserstr());
            f.Dispose();
        }

        [Fact]
        public void daojishi_dao_ling_zidong_jiaojuan_guanbi()
        {
            // sjsysj '2' leaves two seconds. At zero the form submits by itself and shows
            // frmshowmsgtime, which dianji records by type name. The server then scores option
            // 1012 of question 101 as 20.
            frmsjlxzc f = kaishi("k4", "{'sjsysj':'2'}");
            f.zuoti("101", "1012", "Y");
            List<string> msgs = huanjing.dianji(1);
            huanjing.dengdai(() => msgs.Count == 1, 10);
            Assert.Equal(new[] { "frmshowmsgtime" }, msgs);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            JToken ks = huanjing.jilu("k4")[0];
            Assert.Equal("Y", (string)ks["jqzt"]);
            Assert.Equal("20", (string)ks["ksdf"]);
            f.Dispose();
        }

        [Fact]
        public void shengyu_shijian_geshi_he_shi_fenzhong_bianhong()
        {
            // Seconds become minutes:seconds, with seconds padded and minutes not wrapped at 60:
            // 125 gives 2:05, 3700 gives 61:40.
            Assert.Equal("2:05", new sjlistto { sjsysj = "125" }.getsjsysjformat());
            Assert.Equal("61:40", new sjlistto { sjsysj = "3700" }.getsjsysjformat());
            Assert.Equal("0:45", new sjlistto { sjsysj = "45" }.getsjsysjformat());
            // After the first tick, 601 becomes 600 and shows 10:00 in red; 602 becomes 601 and
            // stays white. Red therefore starts at ten minutes left.
            frmsjlxzc f = kaishi("k4b", "{'sjsysj':'601'}");
            Assert.Equal("10:00", huanjing.kj<Label>(f, "lblsytime").Text);
            Assert.Equal(Color.Red, huanjing.kj<Label>(f, "lblsytime").ForeColor);
            f.Dispose();
            f = kaishi("k4c", "{'sjsysj':'602'}");
            Assert.Equal(Color.White, huanjing.kj<Label>(f, "lblsytime").ForeColor);
            f.Dispose();
        }

        [Fact]
        public void jiaojuan_queren_tijiao_pingfen_guanbi()
        {
            frmsjlxzc f = kaishi("k5");
            // Four of six questions are answered, so submitting asks for confirmation first;
            // dianji clicks OK. The server marks only choice questions, so the 40 comes from 101
            // and 102, and the essay 106 adds nothing.
            f.zuoti("101", "1012", "Y");
            f.zuoti("102", "1021,1022,1024,", "Y");
            f.zuoti("103", "1032", "N");
            f.zuoti("106", "无菌", "");
            List<string> msgs = huanjing.dianji(1);
            huanjing.kj<Button>(f, "button5").PerformClick();
            Assert.Equal(new[] { "您还有题目没有做完,您确认要交卷么?" }, msgs);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            JToken ks = huanjing.jilu("k5")[0];
            Assert.Equal("Y", (string)ks["jqzt"]);
            Assert.Equal("40", (string)ks["ksdf"]);
            f.Dispose();
        }

        [Fact]
        public void jiaojuan_shibai_xianshi_fuwuqi_xiaoxi()
        {
            frmsjlxzc f = kaishi("k5b");
            f.zuoti("101", "1012", "Y");
            // Switching the student after starting makes the server find no attempt. Its "考试不存在"
            // message is shown, and the real student's attempt stays unsubmitted.
            Common.loginuser.xsid = "k5c";
            List<string> msgs = huanjing.dianji(2);
            huanjing.kj<Button>(f, "button5").PerformClick();
            Assert.Equal(new[] { "您还有题目没有做完,您确认要交卷么?", "考试不存在" }, msgs);
            Assert.Equal("N", (string)huanjing.jilu("k5b")[0]["jqzt"]);
            f.Dispose();
        }

        [Fact]
        public void likai_jinzhi_zhongtu_likai_de_shijuan_bu_guanbi()
        {
            // isjzzttc 'Y' forbids leaving mid-exam: Close is refused with a message and the form
            // stays open.
            frmsjlxzc f = kaishi("k6", "{'isjzzttc':'Y'}");
            List<string> msgs = huanjing.dianji(1);
            f.Close();
            Assert.Equal(new[] { "本试卷不能中途离开" }, msgs);
            Assert.True(f.Visible);
            f.Dispose();
        }

        [Fact]
        public void likai_baocun_daan_bu_jiaojuan()
        {
            // button4 leaves the exam after confirmation. The answers are saved but not submitted,
            // so the server keeps 1012 for question 101 with jqzt "N".
            frmsjlxzc f = kaishi("k6b");
            f.zuoti("101", "1012", "Y");
            List<string> msgs = huanjing.dianji(1);
            huanjing.kj<Button>(f, "button4").PerformClick();
            Assert.Equal(new[] { "您还有题目没有做完,您确认要离开么?" }, msgs);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            JToken ks = huanjing.jilu("k6b")[0];
            Assert.Equal("N", (string)ks["jqzt"]);
            JToken st = JsonHelper.getdatalist("answer/getpapersstlist.do?sjid=1&xsid=k6b&ksid=" + ks["ksid"]).data[0];
            Assert.Equal("1012", (string)st["xsda"]);
            f.Dispose();
        }

        [Fact]
        public void likai_baocun_shibai_huifu_kaoshi_bu_guanbi()
        {
            // A failed save re-enables the form and keeps it open. The later Close tries again and
            // produces the same two dialogs, hence four in all.
            frmsjlxzc f = kaishi("k6c");
            f.zuoti("101", "1012", "Y");
            Common.loginuser.xsid = "k6d";
            List<string> msgs = huanjing.dianji(4);
            huanjing.kj<Button>(f, "button4").PerformClick();
            Assert.True(f.Enabled);
            f.Close();
            Assert.Equal(new[] { "您还有题目没有做完,您确认要离开么?", "考试不存在", "您还有题目没有做完,您确认要离开么?", "考试不存在" }, msgs);
            Assert.True(f.Visible);
            Assert.True(f.Enabled);
            f.Dispose();
        }

        [Fact]
        public void jisuanqi_qidong_calc()
        {
            // A shell script named calc.exe is put first on PATH, and the file it touches proves
            // button3 started it. The script, chmod and the ':' separator need a Unix-like system.
            string dir = Path.Combine(Path.GetTempPath(), "calc" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string biaoji = Path.Combine(dir, "qidong");
            File.WriteAllText(Path.Combine(dir, "calc.exe"), "#!/bin/sh\ntouch " + biaoji + "\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "calc.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            frmsjlxzc f = kaishi("k7");
            huanjing.kj<Button>(f, "button3").PerformClick();
            huanjing.dengdai(() => File.Exists(biaoji), 10);
            Assert.True(File.Exists(biaoji));
            f.Dispose();
        }

        [Fact]
        public void yemian_huixian_yi_baocun_de_daan()
        {
            frmsjlxzc f = new frmsjlxzc();
            // For a single choice only the saved option 12 is checked. For multiple choice both
            // saved options 21 and 23 are checked. The essay text is escaped.
            string dan = f.writeduanxti(huanjing.ti("1", "1", "12", "12", "11", "12"), "");
            Assert.Single(Regex.Matches(dan, "checked=\"checked\""));
            Assert.Contains("checked=\"checked\" name ='itemradio1' value='12'", dan);
            string duo = f.writeduanxti(huanjing.ti("2", "2", "21,23,", "21", "21", "22", "23"), "");
            Assert.Equal(2, Regex.Matches(duo, "checked=\"checked\"").Count);
            Assert.Contains("checked=\"checked\"  name ='itemchk2' value='21'", duo);
            Assert.Contains("checked=\"checked\"  name ='itemchk2' value='23'", duo);
            string wenda = f.writeduanxti(huanjing.ti("4", "4", "<b>&", ""), "");
            Assert.Contains(">&lt;b&gt;&amp;</textarea>", wenda);
        }

        [Fact]
        public void yemian_zuheti_tigan_zhi_xie_yici()
        {
            // These are the same combined-question rules as the record form's review HTML, checked
            // on the exam form's renderer.
            frmsjlxzc f = new frmsjlxzc();
            sjlistimu a = huanjing.ti("5", "1", "", "", "51");
            sjlistimu b = huanjing.ti("6", "1", "", "", "61");
            a.zhtstid = b.zhtstid = "9";
            a.zhttgwb = b.zhttgwb = "材料";
            string ha = f.writeduanxti(a, "");
            string hb = f.writeduanxti(b, "9");
            Assert.Contains("[组合题]材料", ha);
            Assert.DoesNotContain("[组合题]", hb);
            Assert.Contains("margin-left: 30px", hb);
        }
    }
}
