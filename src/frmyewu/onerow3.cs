/*
 * Draws one row of the exam-record list. setvalue stores the attempt, the paper type and the row
 * number and fills the labels. The view button then raises evtclickkaoshi with those stored
 * values, so setvalue must be called first or the event carries null and 0.
 */
using System;
using System.Windows.Forms;
using dalralia.bean;

namespace dalralia.frmyewu
{
    /// <summary>
    /// The handler's second argument receives the row's sjlx.
    /// </summary>
    public delegate void delclickkaoshi(kaoshijil ksobj, string msg, int xh);

    public partial class onerow3 : UserControl
    {
        public event delclickkaoshi evtclickkaoshi;
        kaoshijil ksobj;
        string sjlx;
        int xh;

        public onerow3()
        {
            InitializeComponent();
        }

        public void setvalue(kaoshijil ks, string sjlx0, int xh0)
        {
            this.ksobj = ks;
            this.sjlx = sjlx0;
            this.xh = xh0;
            // xh0 is shown as given; a value of 1 gives "第 1 次".
            lblxh.Text = "第 " + xh + " 次";
            lbltitel.Text = ks.titel;
            lbltime.Text = ks.days + " " + ks.hours;
            lblksdf.Text = "得分:" + ks.ksdf;
            // Only "Y" reads as submitted; any other value, null included, shows not submitted.
            lbljqzt.Text = ks.jqzt == "Y" ? "已交卷" : "未交卷";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (evtclickkaoshi != null)
            {
                evtclickkaoshi(ksobj, sjlx, xh);
            }
        }
    }
}
