/*
 * Holds shared state and small helpers: banner and background colours, the signed-in user that
 * Program.openfrm fills from settings, lenient integer parsing, and information and confirmation
 * message boxes.
 */
using System.Drawing;
using System.Windows.Forms;
using dalralia.bean;

namespace dalralia.common
{
    public class Common
    {
        public static Color mainbannerColor = Color.FromArgb(0, 122, 204);
        public static Color mainbannerColor2 = Color.FromArgb(0, 150, 214);
        public static Color bgcolor = Color.FromArgb(240, 246, 252);
        public static yonghu loginuser = new yonghu();

        /// <summary>
        /// TryParse leaves i at 0 on failure, so null, "", "12a" or a number beyond int range all
        /// give 0.
        /// </summary>
        public static int Coverttoint(string str)
        {
            int i = 0;
            int.TryParse(str, out i);
            return i;
        }

        public static void showmsg(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Only the OK button gives true; Cancel or closing the box gives false.
        /// </summary>
        public static bool showaskmsg(string msg)
        {
            return MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }
    }
}
