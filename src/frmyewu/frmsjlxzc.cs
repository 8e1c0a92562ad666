/*
 * Runs one online exam session in a form whose paper record must be supplied through setvalue
 * before the form loads. Load fills the banner and an instruction panel; the start button fetches
 * the questions and their options from the server, renders them as one HTML page in the embedded
 * browser and starts a one-second countdown. Because the form is the page's ObjectForScripting and
 * COM-visible, the page's script calls zuoti on every answer change, which stores an answer record
 * on the question and updates the progress bar. Leaving (likai) or submitting (jiaojuan)
 * concatenates those records and posts them to one of two endpoints, and the closefrom marker lets
 * FormClosing tell a finished close from one that still needs confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalralia.bean;
using dalralia.common;
using System.IO;
using dalralia.frm;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace dalralia.frmyewu
{
    [ComVisible(true)]
    public partial class frmsjlxzc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Questions of the paper, null until loadsjdata succeeds; each item carries its own option
        /// list and the answer record xsda that getanserstr concatenates.
        /// </summary>
        List<sjlistimu> lim = null;
        /// <summary>
        /// Flat list of every option returned for the paper; loadsjdata hands them out to questions
        /// by stid.
        /// </summary>
        List<sjlistimuitem> limitem = null;
        /// <summary>
        /// Paper record from setvalue; its sjsysj string holds the remaining seconds and is
        /// rewritten by setlbtime on every tick.
        /// </summary>
        sjlistto to;
        List<clnotes> lstclnote;
        string sjflid, sjlx;
        /// <summary>
        /// Set to "likai" or "tijiao" once a leave or submit path has decided the form may close;
        /// empty means a close must still go through likai.
        /// </summary>
        string closefrom = "";
        /// <summary>
        /// Becomes true only after the start button loads the paper; before that FormClosing lets
        /// every close through.
        /// </summary>
        bool isstart = false;
        public frmsjlxzc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the form is shown, because the Load handler reads the paper record; sjlx
        /// is later sent with every server request.
        /// </summary>
        public void setvalue(sjlistto tbo, string sjflid0, string sjlx0)
        {
            this.to = tbo;
            this.sjflid = sjflid0;
            this.sjlx = sjlx0;
        }
        private void frmsjlx_Load(object sender, EventArgs e)
        {
            this.BackColor = Common.bgcolor;
            pictureBox1.BackColor = Common.bgcolor;
            panel2.BackColor = Common.mainbannerColor;
            pictureBox1.BackColor = Common.mainbannerColor;
            panbtn.BackColor = Common.mainbannerColor;
            webBrowser1.ObjectForScripting = this;
            lblyhname.Text = Common.loginuser.getusershownm;
            lblsjname.Text = to.sjmc;
            lblyhzy.Text = Common.loginuser.zyname;
            // The avatar is downloaded synchronously on the UI thread from the login user's URL,
            // so a network error throws here during Load.
            pictureBox1.Image = Image.FromStream(System.Net.WebRequest.Create(Common.loginuser.url).GetResponse().GetResponseStream());
            progressBar1.Maximum = Common.Coverttoint(to.stzs);
            // When ksid converts to 0 the completed count is reset to 0, otherwise it is resumed
            // from ztzs; e.g. ksid "0" with ztzs "5" stores "0" and the bar starts empty.
            to.ztzs = (Common.Coverttoint(to.ksid) == 0 ? 0 : Common.Coverttoint(to.ztzs)).ToString();
            progressBar1.Value = Common.Coverttoint(to.ksid) == 0 ? 0 : Common.Coverttoint(to.ztzs);
            lblsytime.Text = to.sjsysj;
            lblbl.Text = progressBar1.Value + "/" + progressBar1.Maximum;

            lblsytime.Text = to.getsjsysjformat();
            // Builds the instruction text shown in pandiv, which covers the browser until the
            // start button hides it.
            lbldiv.Text += "\n\n\n考勤须知\n\n";
            lbldiv.Text += "\n\n姓名：" + Common.loginuser.getusershownm;
            lbldiv.Text += "\n\n试卷名：" + to.sjmc;
            lbldiv.Text += "\n\n考试总时间:" + to.getsjfzformat();
            lbldiv.Text += "\n\n考试剩余时间:" + to.getsjsysjformat();
            lbldiv.Text += "\n\n考试总题数：" + progressBar1.Maximum + " 已经完成" + progressBar1.Value;

        }
        /// <summary>
        /// Sends two GET requests, one for the questions and one for all options, and builds the
        /// page only when both return code "Y"; on failure the form closes and lim stays null,
        /// which the start button checks.
        /// </summary>
        private void loadsjdata()
        {
            Random rnd = new Random();
            // A value from 0 to 19, appended unchanged to both request URLs.
            int randxh = rnd.Next(20);
            datalist dashi = JsonHelper.getdatalist(string.Format("answer/getpapersstlist.do?zyid={0}&sjlx={1}&zylx={2}&sjid={3}&xsid={4}&xscsid={5}&ksid={6}&iskcjh=N&randxh=" + randxh, Common.loginuser.zyid, sjlx, Common.loginuser.zylx, to.sjid, Common.loginuser.xsid, to.xscsid, to.ksid));
            datalist dashitxm = JsonHelper.getdatalist(string.Format("answer/getpapersstxmlist.do?zyid={0}&sjlx={1}&zylx={2}&sjid={3}&xsid={4}&ksid={5}&ishxxsj={6}&randxh=" + randxh, Common.loginuser.zyid, sjlx, Common.loginuser.zylx, to.sjid, Common.loginuser.xsid, to.ksid, to.ishxxsj));
            if (dashi.code == "Y" && dashitxm.code == "Y")
            {
                lim = dashi.getdatalist<sjlistimu>();
                limitem = dashitxm.getdatalist<sjlistimuitem>();
                foreach (sjlistimu tm in lim)
                {

                    // Options are matched to questions by stid; a question with no matching option
                    // gets an empty list.
                    tm.limitem = limitem.Where(mp => mp.stid.Equals(tm.stid)).ToList();
                }

                string curhtml = gethtmlhead();
                string upzhtid = "";
                // The previous question's zhtstid is passed along so writeduanxti prints a
                // combined-question header only where the group changes; e.g. groups 7, 7, 9 print
                // a header before the first and third question only.
                for (int i = 0; i < lim.Count; i++)
                {
                    if (i == 0)
                    {
                        upzhtid = "";
                    }
                    else
                    {
                        upzhtid = lim[i - 1].zhtstid;
                    }
                    sjlistimu txh = lim[i];
                    curhtml += writeduanxti(txh, upzhtid);
                }
                // gethtmlhead opened the body, so only its closing tag is appended here.
                this.webBrowser1.DocumentText = curhtml + "</body>";
            }
            else
            {
                this.Close();
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            ProcessStartInfo StartInfo = new ProcessStartInfo();
            StartInfo.FileName = "calc.exe";
            Process.Start(StartInfo);
        }
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "http://www.examhelp.example");
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            likai("btn");
        }
        /// <summary>
        /// Returns true when the form may close. A zero remaining time submits the paper instead;
        /// isjzzttc "Y" forbids leaving; otherwise, after confirmation, the answers are saved
        /// without submitting.
        /// </summary>
        private bool likai(string from)
        {
            closefrom = "";
            // sjsysj is "0" once setlbtime has counted down to zero.
            if (to.sjsysj == "0")
            {
                closefrom = "tijiao";
                this.jiaojuan();
                return true;
            }
            else if (to.isjzzttc == "Y")
            {
                Common.showmsg("本试卷不能中途离开");
                closefrom = "";
                return false;
            }
            else
            {

                // The confirmation wording depends on whether every question has an answer, judged
                // by the progress bar.
                if (progressBar1.Value < progressBar1.Maximum)
                {

                    if (Common.showaskmsg("您还有题目没有做完,您确认要离开么?") == false)
                    {
                        closefrom = "";
                        return false;
                    }
                }
                else
                {
                    if (Common.showaskmsg("您确认要离开么?") == false)
                    {
                        closefrom = "";
                        return false;
                    }
                }
                // With no answer recorded there is nothing to save, so the form closes straight
                // away.
                string ans = getanserstr();
                if (ans == "")
                {
                    closefrom = "likai";
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    IDictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("sjlx", sjlx);
                    dic.Add("zylx", Common.loginuser.zylx);

                    dic.Add("sjid", to.sjid);

                    dic.Add("xsid", Common.loginuser.xsid);

                    dic.Add("ksid", getksid());

                    dic.Add("xsanswer", ans);

                    dic.Add("iskcjh", "N");
                    // The countdown stops and the form is disabled during the blocking post, so a
                    // tick cannot trigger a submission meanwhile; both are restored if saving
                    // fails.
                    timer1.Enabled = false;

                    this.Enabled = false;
                    // This endpoint saves the answers without handing the paper in.
                    datalist shuju = JsonHelper.getdatalist2("answer/papersanswernosubmitwinform.do", dic);
                    if (shuju.code == "Y")
                    {
                        closefrom = "likai";
                        // Setting DialogResult closes a modal form; FormClosing then sees "likai"
                        // and lets the close go through.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        closefrom = "";
                        Common.showmsg(shuju.msg);
                        this.Enabled = true;
                        timer1.Enabled = true;
                        return false;
                    }
                }
                return true;
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (progressBar1.Value < progressBar1.Maximum)
            {
                if (Common.showaskmsg("您还有题目没有做完,您确认要交卷么?") == false) { return; }
            }
            else
            {
                if (Common.showaskmsg("您确认要交卷么?") == false) { return; }
            }
            jiaojuan();

        }
        /// <summary>
        /// Hands the paper in through the final-submit endpoint. Both success and failure set
        /// closefrom to "tijiao", so a failed submission still closes the form after its message,
        /// without another prompt.
        /// </summary>
        private void jiaojuan()
        {
            closefrom = "";
            string ans = getanserstr();
            if (ans == "")
            {
                closefrom = "tijiao";
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                IDictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("sjlx", sjlx);
                dic.Add("zylx", Common.loginuser.zylx);

                dic.Add("sjid", to.sjid);

                dic.Add("xsid", Common.loginuser.xsid);

                dic.Add("ksid", getksid());

                dic.Add("xsanswer", ans);

                dic.Add("iskcjh", "N");
                datalist shuju = JsonHelper.getdatalist2("answer/papersanswerwinform.do", dic);
                this.Enabled = false;
                if (shuju.code == "Y")
                {
                    closefrom = "tijiao";
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    closefrom = "tijiao";
                    Common.showmsg(shuju.msg);

                    Close();
                }
            }
        }

        /// <summary>
        /// After the start, a close not marked by a leave or submit path (e.g. the window's close
        /// box) is routed through likai and cancelled when likai returns false.
        /// </summary>
        private void frmsjlx_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isstart)
            {
                if (closefrom == "likai" || closefrom == "tijiao")
                {

                }
                else
                {
                    e.Cancel = !likai("close");
                }
            }
        }

        /// <summary>
        /// If loading failed, lim is still null and the form is already closing, so nothing else
        /// starts. The first setlbtime call runs before the timer so the display is current at
        /// once; it already takes one second off.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            loadsjdata();
            if (lim == null) return;
            setlbtime();
            timer1.Enabled = true;
            isstart = true;
            panbtn.Enabled = true;
            pandiv.Visible = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            setlbtime();
        }
        /// <summary>
        /// Takes one second off the remaining time on each call. At 600 seconds or less the display
        /// turns red. Below zero the timer stops, the time is stored as "0" and the paper is
        /// submitted; e.g. sjsysj "1" becomes "0" and is shown, and the next tick computes -1 and
        /// submits.
        /// </summary>
        private void setlbtime()
        {
            int sjsytime = Common.Coverttoint(to.sjsysj) - 1;
            if (sjsytime <= 600)
            {
                if (lblsytime.ForeColor != Color.Red)
                {
                    lblsytime.ForeColor = Color.Red;
                }
            }

            if (sjsytime < 0)
            {
                timer1.Enabled = false;
                to.sjsysj = "0";
                jiaojuan();
                // Shown modally, so the final Close waits until it is dismissed.
                new frm.frmshowmsgtime().ShowDialog();
                // jiaojuan left closefrom at "tijiao", so this close does not prompt again.
                Close();
            }
            else
            {
                to.sjsysj = sjsytime.ToString();
                lblsytime.Text = to.getsjsysjformat();
            }
        }

        private void frmsjlx_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
        }

        /// <summary>
        /// Returns the HTML of one question inside a div with id "divst" plus stid. A
        /// combined-question header is printed when the group differs from the previous question's,
        /// and grouped questions are indented by 30 pixels.
        /// </summary>
        public string writeduanxti(sjlistimu txh, string upzhtid)
        {
            string tm = "";

            tm += "<div id=\"divst" + htmlenc(txh.stid) + "\" >";


            // A null, empty or "0" zhtstid means the question belongs to no group.
            if (upzhtid != txh.zhtstid)
            {
                if (txh.zhtstid != null && txh.zhtstid != "" && txh.zhtstid != "0")
                {
                    tm += " <div > ";
                    tm += " [组合题]" + txh.zhttgwb;
                    tm += "</div> ";
                    // Media type "SP" renders a video player and "TP" an image that opens in the
                    // overlay when clicked.
                    if (txh.zhtdmtlx == "SP")
                    {
                        tm += "<video src=\"" + htmlenc(txh.zhtdmturl) + "\" controls=\"controls\" width=\"240\" height=\"180\">请更新您的浏览器部件。</video> \t ";
                    }
                    else if (txh.zhtdmtlx == "TP")
                    {
                        tm += "<img  onclick=\"picBig(this)\" src=\"" + htmlenc(txh.zhtdmturl) + "\"   width=\"240\" height=\"180\" />\t ";
                    }
                }
            }

            string div1 = "";
            string div2 = "";
            if ((txh.zhtstid != null && txh.zhtstid != "" && txh.zhtstid != "0"))
            {
                div1 = "<div style=\";margin-left: 30px;\">";
                div2 = "</div>";
            }
            tm += div1;
            tm += "<div >" + txh.xh + "." + txh.tgwb + "</div>";

            if (txh.dmtlx == "SP")
            {
                tm += "<video src=\"" + htmlenc(txh.dmturl) + "\" controls=\"controls\" width=\"240\" height=\"180\">请更新您的浏览器部件。</video> \t ";
            }
            else if (txh.dmtlx == "TP")
            {
                tm += "<img  onclick=\"picBig(this)\" src=\"" + htmlenc(txh.dmturl) + "\"   width=\"240\" height=\"180\" />\t ";
            }

            tm += "<input type=\"hidden\" id=\"tm" + htmlenc(txh.stid) + "\" name=\"tm" + htmlenc(txh.stid) + "\" value=\"\"></input>";


            tm += "<div>";


            string da = ""; string item = "";
            string daxuanxiang = ""; string itemxuanxiang = "";

            // The script's own comments name the codes: 1 single choice, 3 true/false, 2 multiple
            // choice, 4 written answer.
            if (txh.jbtx == "4")
            {


                // For written answers item is still empty here, and the script grades jbtx 4 with
                // an empty isok anyway.
                tm += "<br/><br/>请在此处输入您的答案:<br/><textarea cols =30 rows=8 id ='txtda" + htmlenc(txh.stid) + "'   name ='txtda" + htmlenc(txh.stid) + "' onchange=\"setdxans(" + txh.jbtx + ",'" + jsarg(txh.stid) + "','" + jsarg(item) + "');\" >" + htmlenc(txh.xsda) + "</textarea>";

                tm += "</div>";
            }
            if (txh.jbtx == "1" || txh.jbtx == "2" || txh.jbtx == "3")
            {
                // The first pass finds the student's chosen options from xsda and the correct ones
                // flagged iszqda "Y". For multiple choice both lists are comma-terminated and
                // matched with commas on both sides; e.g. xsda "3,12" becomes ",3,12," which
                // contains ",12," but not ",1,".
                foreach (sjlistimuitem row1 in txh.limitem)
                {
                    if (txh.jbtx == "1" || txh.jbtx == "3")
                    {
                        if (txh.xsda == row1.stxmid)
                        {
                            daxuanxiang = row1.stxmxh;
                            itemxuanxiang = row1.stxmid;
                        }
                        if (row1.iszqda == "Y")
                        {
                            da = row1.stxmxh;
                            item = row1.stxmid;
                        }
                    }
                    if (txh.jbtx == "2")
                    {
                        if (("," + txh.xsda + ",").IndexOf("," + row1.stxmid + ",") != -1)
                        {
                            daxuanxiang += row1.stxmxh + ",";
                            itemxuanxiang += row1.stxmid + ",";
                        }
                        if (row1.iszqda == "Y")
                        {
                            da += row1.stxmxh + ",";
                            item += row1.stxmid + ",";
                        }
                    }

                }

                // The second pass renders the inputs, pre-checking the chosen ones. All inputs of
                // a question share one name so the script can gather them with getElementsByName,
                // and the correct option ids are placed in each onclick so the script can grade on
                // the client.
                foreach (sjlistimuitem row1 in txh.limitem)
                {
                    if (txh.jbtx == "1" || txh.jbtx == "3")
                    {
                        if (itemxuanxiang == row1.stxmid)
                        {
                            tm += "<br/><input  type='radio' id ='itemradio" + htmlenc(txh.stid) + "' checked=\"checked\" name ='itemradio" + htmlenc(txh.stid) + "' value='" + htmlenc(row1.stxmid) + "'   onclick=\"setdxans(" + txh.jbtx + ",'" + jsarg(txh.stid) + "','" + jsarg(item) + "');\" >" + row1.stxmxh + "." + row1.stxmmc + "</input>";
                        }
                        else
                        {
                            tm += "<br/><input  type='radio' id ='itemradio" + htmlenc(txh.stid) + "' name ='itemradio" + htmlenc(txh.stid) + "' value='" + htmlenc(row1.stxmid) + "'   onclick=\"setdxans(" + txh.jbtx + ",'" + jsarg(txh.stid) + "','" + jsarg(item) + "');\" >" + row1.stxmxh + "." + row1.stxmmc + "</input>";
                        }
                    }
                    else if (txh.jbtx == "2")
                    {
                        // itemxuanxiang already ends with a comma, so prefixing one makes every id
                        // fully delimited.
                        if (("," + itemxuanxiang).IndexOf("," + row1.stxmid + ",") >= 0)
                        {
                            tm += "<br/><input  type='checkbox' id ='itemchk" + htmlenc(txh.stid) + "'  checked=\"checked\"  name ='itemchk" + htmlenc(txh.stid) + "' value='" + htmlenc(row1.stxmid) + "'    onclick=\"setdxans(" + txh.jbtx + ",'" + jsarg(txh.stid) + "','" + jsarg(item) + "');\">" + row1.stxmxh + "." + row1.stxmmc + "</input>";
                        }
                        else
                        {
                            tm += "<br/><input  type='checkbox' id ='itemchk" + htmlenc(txh.stid) + "' name ='itemchk" + htmlenc(txh.stid) + "' value='" + htmlenc(row1.stxmid) + "'    onclick=\"setdxans(" + txh.jbtx + ",'" + jsarg(txh.stid) + "','" + jsarg(item) + "');\">" + row1.stxmxh + "." + row1.stxmmc + "</input>";
                        }
                    }
                    if (row1.stxmurl != null && row1.stxmurl != "")
                    {
                        tm += "<br/><img onclick=\"picBig(this)\" src=\"" + htmlenc(row1.stxmurl) + "\"  width=\"240\" height=\"180\" />\t ";
                    }

                }
                tm += "</div>";
            }

            tm += "</div>";

            tm += "<hr/>";
            tm += div2;
            return tm;
        }
        /// <summary>
        /// Returns the head, the opening body tag, the button and overlay styles, the scripts and
        /// the hidden image overlay that every question page starts with.
        /// </summary>
        public string gethtmlhead()
        {
            string htm = " <head>                                                                    ";
            htm += " <meta http-equiv=\"Content-Type\" content=\"application/x-www-form-urlencoded; charset=utf-8\" />                  ";
            htm += " <meta http-equiv=\"Access-Control-Allow-Origin\" content=\"*\" />                          ";
            htm += " <meta http-equiv=\"x-ua-compatible\" content=\"IE=8;IE=9;IE=10\"></meta>                   ";
            htm += " </head>                                                                                    ";
            htm += " <body>                                                                                    \n ";
            htm += " <style> .btn {  \n ";
            htm += " cursor:pointer;  \n ";
            htm += " height: 21px;  \n ";
            htm += " border: 1px solid #FE7F0C; /*#307EC2; 2E9AB4; 008BE2;-*/  \n ";
            htm += " background-color: #FE7F0C;  \n ";
            htm += " border-radius: 3px;  \n ";
            htm += " color: #FFFFFF;  \n ";
            htm += " line-height: 21px;  \n ";
            htm += " font-size: 12px;  \n ";
            htm += " margin: 0 auto;  \n ";
            htm += " padding-left:10px;  \n ";
            htm += " padding-right:10px;  \n ";
            htm += " text-align: center;  \n ";
            htm += " float: left;  \n ";
            htm += " margin-left: 5px;  \n ";
            htm += " letter-spacing:2px;    \n ";
            htm += " cursor:pointer;  \n ";
            htm += " text-align: center;  \n ";
            htm += " }  \n ";
            htm += " </style>   \n ";
            htm += " \t<script>       \n  ";
            // setdxans reads the current answer for one question, grades it as "Y" or "N" against
            // the correct ids, or "K" when nothing is chosen, leaves written answers ungraded, and
            // passes stid, answer and grade to the form's zuoti through window.external.
            htm += " function setdxans(jbtx,stid,da) {      \n  ";
            htm += "     var answer ='';  \n";
            htm += "     var isok=\"\"; \n";
            htm += "    //单选题  判断题  \n";
            htm += "   if (jbtx == 1 || jbtx == 3  ) {\n";
            htm += "        var obj = document.getElementsByName(\"itemradio\" + stid);   \n";
            htm += "       if (obj != null) {    \n";
            htm += " \t\t    for ( var i = 0; i < obj.length; i++) {  \n";
            htm += " \t\t\t    if (obj[i].checked) {    \n";
            htm += " \t\t\t\t    answer = obj[i].value;   \n";
            htm += " \t\t\t      }  \n";
            htm += " \t\t    }   \n";
            htm += "           if(da==answer){ isok =\"Y\"; } else{ isok =\"N\"; }\t  \n";
            htm += "           if( answer==''){ isok =\"K\"; }\t  \n";
            htm += "       }  \n ";
            htm += "  }  \n ";
            htm += "   //多选题    \n";
            htm += " if (jbtx == 2) {   \n";
            htm += "     var obj = document.getElementsByName(\"itemchk\" + stid); \n";
            htm += " \t if (obj != null) {  \n";
            htm += " \t\t for ( var i = 0; i < obj.length; i++) { \n";
            htm += " \t\t\t if (obj[i].checked) {  \n";
            // Checked ids are joined in page order with a trailing comma, the same layout as the
            // correct-answer string built from the option list, so the two match only when the
            // same options are checked.
            htm += " \t\t\t   answer =  answer + obj[i].value + \",\"  ;  \n";
            htm += " \t\t     }    \n";
            htm += " \t      }  \n";
            htm += " \t    if (da!=answer){isok=\"N\"} else{ isok=\"Y\"}\t}   \n";
            htm += "       if( answer==''){ isok =\"K\"; }\t  \n";
            htm += "  }  \n ";
            htm += "   //问答题    \n";
            htm += " if (jbtx == 4) {\t\n";
            htm += "        answer = document.getElementById(\"txtda\" + stid).value; \n";
            htm += "      isok=\"\";   \n";
            htm += "  }  \n ";
            htm += "  window.external.zuoti(stid,answer,isok);\t   \n";
            htm += " \t\t}                                                                                 \n  ";
            htm += " \t</script>                                                                          \n     ";
            htm += "  <style>  \n";
            htm += "    .divshowimg{  \n";
            htm += "    position: absolute;   \n";
            htm += "    z-index: 999;  \n";
            htm += "    display: none;   \n";
            htm += "    background-color: #eee;  \n";
            htm += "    top:0px;  \n";
            htm += "    width:100%;   \n";
            htm += "    height:100%;  \n";
            htm += "    overflow:hidden;   \n";
            htm += "    position:fixed!important;  \n";
            htm += "    top:expression(offsetParent.scrollTop+200);  \n";
            htm += "    box-shadow: 0 0 7px rgba(0,0,0,.3);   \n";
            htm += "    border-radius:3px;  \n";
            htm += "    }  \n";
            htm += "    </style>  \n";
            htm += "   <script>  \n";
            // picBig copies the clicked image into the full-window overlay and shows it; clicking
            // the overlay calls picClose to hide it again.
            htm += "  function picBig(imgbq) {  \n";
            htm += "  \tvar v = document.getElementById('divCenter');  \n";
            htm += "  \tv.style.display = \"block\";  \n";
            htm += "  \tvar vimg =document.getElementById('showbgimg');  \n";
            htm += "  \tvimg.src=imgbq.src;  \n";
            htm += "  }  \n";
            htm += "  function picClose() {  \n";
            htm += "  \tvar v = document.getElementById('divCenter');  \n";
            htm += "  \tv.style.display = \"none\";  \n";
            htm += "  }  \n";
            htm += "  </script>  \n";
            htm += "   <div id=\"divCenter\" align=\"center\"  onclick=\"picClose();\" class =\"divshowimg\">   \n";
            htm += "  \t<img  id=\"showbgimg\" height=\"500px\" src=\"\" />  \n";
            htm += "   </div>  \n";
            return htm;
        }




        /// <summary>
        /// Null becomes an empty string before encoding, so callers never need a null check.
        /// </summary>
        private static string htmlenc(string s)
        {
            return System.Net.WebUtility.HtmlEncode(s ?? "");
        }

        /// <summary>
        /// Escapes a value for a single-quoted JavaScript string and then HTML-encodes it, because
        /// it sits inside a double-quoted onclick attribute whose entities the browser decodes
        /// before running the script; e.g. a'b becomes a\'b and then a\&amp;#39;b.
        /// </summary>
        private static string jsarg(string s)
        {
            if (s == null) return "";
            s = s.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
            return System.Net.WebUtility.HtmlEncode(s);
        }

        /// <summary>
        /// Called from the page script. Stores "stid|answer|grade|$" on the matching question, then
        /// recounts answered questions: a record starting with stid followed by "||" holds an empty
        /// answer and is not counted; e.g. stid "15" with empty answer and grade "K" gives
        /// "15||K|$".
        /// </summary>
        public void zuoti(string stid, string ans, string isok)
        {

            if (lim != null)
            {
                foreach (sjlistimu tm in lim)
                {
                    if (tm.stid == stid)
                    {
                        tm.xsda = stid + "|" + ans + "|" + isok + "|" + "$";
                    }
                }
                //计算答了多少题
                int dayidatishu = 0;
                foreach (sjlistimu tm in lim)
                {
                    if (tm.xsda != null && tm.xsda != "" && !tm.xsda.StartsWith(tm.stid + "||")) dayidatishu++;
                }
                // ProgressBar throws when Value exceeds Maximum, so the answered count must stay
                // within the question total stzs set at load.
                progressBar1.Value = dayidatishu;
                lblbl.Text = progressBar1.Value + "/" + progressBar1.Maximum;
            }
        }

        /// <summary>
        /// Concatenates the non-empty answer records in question order; each record ends with "$",
        /// which separates them in the posted string.
        /// </summary>
        public string getanserstr()
        {
            string str = "";
            foreach (sjlistimu tem in lim)
            {

                if (tem.xsda != null && tem.xsda != "") str += tem.xsda;
            }
            return str;
        }

        /// <summary>
        /// Takes the ksid of the first question only, or an empty string when the list is empty.
        /// </summary>
        public string getksid()
        {
            string str = "";
            foreach (sjlistimu tem in lim)
            {
                str = tem.ksid;
                break;
            }
            return str;
        }
    }
}
