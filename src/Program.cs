/*
 * Starts the app with one of two forms chosen from the command line, after copying the student's
 * details from the app settings into the shared Common.loginuser. openfrm reads the paper JSON
 * file named by args[1]. args[0] picks the exam-record form or the exam form, and args[2] is
 * passed on as the paper type. Fewer than three arguments throw IndexOutOfRangeException before
 * any form exists.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using dalralia.bean;
using dalralia.common;
using dalralia.frmyewu;
using Newtonsoft.Json;

namespace dalralia
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms controls, and the WebBrowser the record form shows, need a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both settings must be made before the first form is created, or
            // Application.SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            openfrm(args).ShowDialog();
        }

        /// <summary>
        /// 用法: dalralia.exe frmsjlxzc|frmkaoshijil 试卷.json sjlx
        /// </summary>
        public static Form openfrm(string[] args)
        {
            // The user is filled before either form is built, and it is refilled on every call.
            // The tests therefore overwrite xsid only after calling openfrm.
            Common.loginuser.xsid = ConfigurationManager.AppSettings["xsid"];
            Common.loginuser.zyid = ConfigurationManager.AppSettings["zyid"];
            Common.loginuser.zylx = ConfigurationManager.AppSettings["zylx"];
            Common.loginuser.zyname = ConfigurationManager.AppSettings["zyname"];
            Common.loginuser.getusershownm = ConfigurationManager.AppSettings["getusershownm"];
            Common.loginuser.url = ConfigurationManager.AppSettings["url"];
            // A missing file or malformed JSON throws here; nothing catches it.
            sjlistto to = JsonConvert.DeserializeObject<sjlistto>(File.ReadAllText(args[1]));
            // This is an exact, case-sensitive match. Any other first argument, a misspelled one
            // included, falls through to the exam form.
            if (args[0] == "frmkaoshijil")
            {
                frmkaoshijil frmjl = new frmkaoshijil();
                frmjl.setData(args[2], Common.loginuser.zylx, to.sjid);
                return frmjl;
            }
            frmsjlxzc frmks = new frmsjlxzc();
            frmks.setvalue(to, "", args[2]);
            return frmks;
        }
    }
}
