/*
 * Sets up the test environment. The static constructor starts the stub exam server once, at the
 * configured serverurl. dakai writes a per-student copy of sj1.json with optional field overrides
 * and opens a form the way Program does. dianji answers the dialogs the code under test pops up,
 * dengdai pumps messages until a condition holds, ti builds a question with lettered options, and
 * jilu reads a student's attempts back from the server. Test parallelization is off because every
 * test shares the static Common.loginuser and one server.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dalralia.bean;
using dalralia.common;
using dalralia.frm;
using dalralia.stubs;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dalralia.tests
{
    // 测试环境: 启动考试服务器替身, 按程序的启动方式打开窗口, 像用户一样回答对话框
    static class huanjing
    {
        /// <summary>
        /// This runs before the first use of any member, so the server is listening before any test
        /// sends a request.
        /// </summary>
        static huanjing()
        {
            new fuwuqi().start(ConfigurationManager.AppSettings["serverurl"]);
        }

        // 每个测试用自己的学生, 考试记录互不相干; gai 改写试卷文件的字段
        public static Form dakai(string frm, string xsid, string gai = "{}")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            JObject sj = JObject.Parse(File.ReadAllText(Path.Combine(dir, "sj1.json")));
            // Merge replaces only the named fields: "{'sjsysj':'2'}" changes the remaining time
            // and keeps the rest of sj1.json, and the default "{}" changes nothing.
            sj.Merge(JObject.Parse(gai));
            string file = Path.Combine(Path.GetTempPath(), xsid + ".json");
            File.WriteAllText(file, sj.ToString());
            Form f = Program.openfrm(new[] { frm, file, "1" });
            // This must follow openfrm, which resets xsid from settings. A separate id per test
            // keeps the server's attempts apart.
            Common.loginuser.xsid = xsid;
            return f;
        }

        public static T kj<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).First();
        }

        // 计时器找到弹出的对话框, 记下它的提示并点第一个按钮(确定), 共 n 个
        public static List<string> dianji(int n)
        {
            List<string> msgs = new List<string>();
            // A Windows Forms timer ticks on the UI thread while messages are pumped, as a modal
            // dialog does. dianji must therefore be called before the action that opens the
            // dialog, and the returned list fills in later.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Message boxes are found by their form's type name, and their text is read
                // through a private field by reflection. frmshowmsgtime has no such field, so its
                // type name is recorded instead.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "MessageBoxForm" || o is frmshowmsgtime);
                if (d == null) return;
                FieldInfo fi = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                msgs.Add(fi == null ? d.GetType().Name : (string)fi.GetValue(d));
                // The timer stops after the nth dialog, but that dialog is still clicked on the
                // next line.
                if (msgs.Count == n) t.Stop();
                d.Controls.OfType<Button>().First().PerformClick();
            };
            t.Start();
            return msgs;
        }

        /// <summary>
        /// This returns on success or on timeout without failing; the caller's assertions decide
        /// the outcome.
        /// </summary>
        public static void dengdai(Func<bool> ok, int miao)
        {
            DateTime end = DateTime.Now.AddSeconds(miao);
            while (!ok() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // 一道题: 选项序号依次为 A、B、C..., zqda 里的选项是正确答案
        public static sjlistimu ti(string stid, string jbtx, string xsda, string zqda, params string[] xm)
        {
            sjlistimu t = new sjlistimu { stid = stid, xh = stid, jbtx = jbtx, tgwb = "题" + stid, xsda = xsda };
            for (int i = 0; i < xm.Length; i++)
            {
                // Letters follow option order: the third option gets "C". Correctness is a
                // substring test on zqda, so with zqda "31,32," options 31 and 32 are correct and
                // 33 is not.
                t.limitem.Add(new sjlistimuitem { stid = stid, stxmid = xm[i], stxmxh = ((char)('A' + i)).ToString(), stxmmc = "项" + xm[i], iszqda = zqda.Contains(xm[i]) ? "Y" : "N" });
            }
            return t;
        }

        // 服务器上这个学生的考试记录
        public static JArray jilu(string xsid)
        {
            // The stub lists attempts newest first, so [0] is a student's latest attempt.
            return (JArray)JsonHelper.getdatalist("boindex/getpapersresultlist.do?sjid=1&xsid=" + xsid).data;
        }
    }
}
