/*
 * Shows the notice that exam time ran out and the paper was submitted; its only button closes it.
 */
using System;
using System.Windows.Forms;

namespace dalralia.frm
{
    public partial class frmshowmsgtime : Form
    {
        public frmshowmsgtime()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
