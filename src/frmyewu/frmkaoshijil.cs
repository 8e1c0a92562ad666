/*
 * Lists the records returned by boindex/getpapersresultlist.do and, when a row is clicked, renders
 * that record's questions, options and answers as HTML in a new tab. setData has to run before the
 * form loads, because both Load and the click handler put the stored sjlx and sjid into their
 * request queries. Load stacks one onerow3 per record into panel2, and each row's click event
 * reaches one_evtclickkaoshi. That handler fetches the questions and their options, joins them by
 * stid, and builds the page from gethtmlhead plus one writeduanxti block per question. Each new
 * tab is tagged with its ksid so that a second click reselects it, and every browser goes into
 * lstweb so FormClosing can blank it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using dalralia.common;
using System.Linq;
using System.Net;
using dalralia.bean;
namespace dalralia.frmyewu
{

	public partial class frmkaoshijil : Form
	{


		/// <summary>
		/// Holds one WebBrowser per opened tab. FormClosing uses this list to clear each document.
		/// </summary>
		List<WebBrowser> lstweb = new List<WebBrowser>();
		/// <summary>
		/// Set only by setData. A null value is concatenated into the queries as an empty string.
		/// </summary>
		string sjlx = null;
		string zylx = null;

		string sjid = null;
		public frmkaoshijil()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stores the values that Load and the click handler read later. Call it after construction
		/// and before the form is shown.
		/// </summary>
		public void setData(string sjlx1, string zylx1, string sjid1)
		{
			sjid = sjid1;
			sjlx = sjlx1;
			zylx = zylx1;
		}

		void frmkaoshijil_Load(object sender, EventArgs e)
		{
			this.panel1.BackColor = Common.mainbannerColor2;
			this.pictureBox1.BackColor = Common.mainbannerColor2;


			// The query joins the stored sjlx and sjid with the logged-in user's zyid, zylx and
			// xsid. Any code other than "Y" leaves panel2 empty.
			datalist datalst = JsonHelper.getdatalist("boindex/getpapersresultlist.do?zyid=" + Common.loginuser.zyid + "&sjlx=" + sjlx + "&zylx=" + Common.loginuser.zylx + "&sjid=" + sjid+"&xsid="+Common.loginuser.xsid);
			if (datalst.code == "Y")
			{
				List<kaoshijil> lst = datalst.getdatalist<kaoshijil>();
				// ctls is filled from its end. With 3 records, the first goes to index 2 and gets
				// the number 3, and the last goes to index 0 and gets the number 1.
				Control[] ctls = new Control[lst.Count];
				int ctlss = ctls.Length-1;
				int rows = lst.Count;
				foreach (kaoshijil row in lst)
				{
					onerow3 r1 = new onerow3();
					// The click passes the record and the row's number to one_evtclickkaoshi. That
					// number becomes the tab title "第 n 次".
					r1.evtclickkaoshi += new delclickkaoshi(one_evtclickkaoshi);
					r1.Dock =System.Windows.Forms.DockStyle.Top;
					r1.setvalue(row,sjlx, rows);
					ctls[ctlss]=r1;
					rows--;
					ctlss--;
				} 
				this.panel2.Controls.AddRange(ctls);
			}
			else
			{ }

		}

		void one_evtclickkaoshi(kaoshijil ksobj, string msg, int xh)
		{
			// Both requests use the clicked record's ksid, and the options request adds ishxxsj=N.
			// Unless both codes are "Y" the click does nothing at all.
			datalist datalst = JsonHelper.getdatalist("answer/getpapersstlist.do?zyid=" + Common.loginuser.zyid + "&sjlx=" + sjlx + "&zylx=" + Common.loginuser.zylx + "&sjid=" + sjid + "&xsid=" + Common.loginuser.xsid + "&xscsid=0&ksid=" + ksobj.ksid + "&randxh=0");
            datalist datalstitem = JsonHelper.getdatalist("answer/getpapersstxmlist.do?zyid=" + Common.loginuser.zyid + "&sjlx=" + sjlx + "&zylx=" + Common.loginuser.zylx + "&sjid=" + sjid + "&xsid=" + Common.loginuser.xsid + "&ksid=" + ksobj.ksid + "&ishxxsj=N&randxh=0");
			if (datalst.code == "Y"&&datalstitem.code=="Y")
			{
				List<sjlistimu> lst = datalst.getdatalist<sjlistimu>();
				List<sjlistimuitem> lstitem = datalstitem.getdatalist<sjlistimuitem>();
				foreach (sjlistimu t in lst)
				{
                    // Attaches options to their question by stid. A question with no matching
                    // options gets an empty list, so its choice loop writes only the answer lines.
                    t.limitem = lstitem.Where(mp => mp.stid == t.stid).ToList<sjlistimuitem>();
				}
				// Runs after both requests, so a repeat click still fetches the data before
				// reselecting the tab. Tags are compared as strings, and tabPage1 has a null Tag,
				// so it is skipped.
				foreach (System.Windows.Forms.TabPage t1 in this.tabControl1.TabPages)
				{
					if (t1.Tag != null && t1.Tag.ToString() == ksobj.ksid)
					{
						this.tabControl1.SelectedTab = t1;   
						return;
					}
				}
				string html = gethtmlhead();
				string upzhtid = "";//上一级组合题
				// upzhtid holds the previous question's zhtstid, which lets writeduanxti print a
				// group stem only where a run starts. For zhtstid values 7, 7, 9 the stem is
				// printed for the first and third questions.
				for (int i = 0; i < lst.Count; i++)
				{
					if (i==0){
						upzhtid = "";  
					}else {
                       upzhtid  = lst[i-1].zhtstid;
					}
					sjlistimu tm = lst[i];
					html += writeduanxti(tm, upzhtid );
				}
				// The page starts with the head block from gethtmlhead and has no enclosing html
				// element.
				html += "</body>";
				TabPage tab1 = new System.Windows.Forms.TabPage();
				tab1.Tag = ksobj.ksid;
				tab1.Text = "第 " + xh + " 次";
				WebBrowser web = new System.Windows.Forms.WebBrowser();
				web.Dock = System.Windows.Forms.DockStyle.Fill;
				web.ScriptErrorsSuppressed = false;
				web.WebBrowserShortcutsEnabled = false;
				web.IsWebBrowserContextMenuEnabled = false ;
				tab1.Controls.Add(web);
				// The document is assigned before the tab is added, and the new tab is then
				// selected.
				web.DocumentText = html;
				this.tabControl1.TabPages.Add(tab1);
				this.tabControl1.SelectedTab = tab1;
				lstweb.Add(web );
			}
		}

		/// <summary>
		/// 写试题的html
		/// </summary>
		public string writeduanxti(sjlistimu txh,string upzhtid)
		{
			// Builds one question's block. The outer div divst+stid is aquamarine when iszq is
			// "Y", lightpink when it is "N", and plain otherwise.
			string   html = "";
			if (txh.iszq == "Y")
			{
				html += "<div id=\"divst" + txh.stid + "\" style=\"background-color:aquamarine\">";
			}
			else if (txh.iszq == "N")
			{
				html += "<div id=\"divst" + txh.stid + "\" style=\"background-color:lightpink\">";
			}
			else
			{
				html += "<div id=\"divst" + txh.stid + "\" >";
			}
			// A zhtstid that is null, empty or "0" means the question is not grouped, so no stem
			// is printed.
			if (upzhtid != txh.zhtstid)
			{
				if (txh.zhtstid != null && txh.zhtstid != "" && txh.zhtstid != "0")
				{

					html += " <div > ";
					html += " [组合题]" + txh.zhttgwb;

					if (txh.zhtdmtlx == "SP")
					{
						html += "<br/><video src=\"" + txh.zhtdmturl + "\" controls=\"controls\" width=\"240\" height=\"180\">请更新您的浏览器部件。</video> \t ";
					}
					else if (txh.zhtdmtlx == "TP")
					{
						html += "<br/><img  onclick=\"picBig(this)\" src=\"" + txh.zhtdmturl + "\"   width=\"240\" height=\"180\" />\t ";
					}
					html += "</div> ";
				}

			}
			string qhtml = "";
			string hhtml = "";
			//组合题
			if (txh.zhtstid != null && txh.zhtstid != "" && txh.zhtstid != "0")
			{
				// Grouped questions are indented 30px by this wrapper. Its closing tag, hhtml, is
				// appended after the hr at the end.
				qhtml = "<div style=\";margin-left: 30px;\">";
				hhtml = "</div>";
			}
			html += qhtml;
			// 写标题图片
			html += "<div >" + txh.xh + "." + txh.tgwb + "</div>";
			if (txh.dmtlx == "SP")
			{
				html += "<br/><video src=\"" + txh.dmturl + "\" controls=\"controls\" width=\"240\" height=\"180\">请更新您的浏览器部件。</video> \t ";
			}
			else if (txh.dmtlx == "TP")
			{
				html += "<br/><img  onclick=\"picBig(this)\" src=\"" + txh.dmturl + "\"   width=\"240\" height=\"180\" />\t ";
			}

			// setdxans writes "stid|answer|isok|$" into this hidden field.
			html += "<input type=\"hidden\" id=\"tm" + txh.stid + "\" name=\"tm" + txh.stid + "\" value=\"\"></input>";
			html += "<div>";  //相关选项
            string  str_answer = ""; //答案
            string str_daid = "";//答案ID
			string str_xsda="";      //学生答案
			// For jbtx "4", the textarea is prefilled with the HTML-encoded xsda and the zgtda
			// answer is shown. All other fields are inserted without encoding.
			if (txh.jbtx == "4")//问答题
			{
				html += "<br/>请在此处输入您的答案:<br/><textarea cols =30 rows=8 id ='txtda" + txh.stid + "'   name ='txtda" + txh.stid + "' >"+WebUtility.HtmlEncode(txh.xsda)+"</textarea>";//答案 
				html += "<br/><div id =\"divjiexi" + txh.stid + "\"  >正确答案:" + txh.zgtda + "<br/>";
				html += "试题解析:" + txh.stjx + "</div>";
				html += "</div>";//相关选项
			}
			if (txh.jbtx == "1" || txh.jbtx == "2" || txh.jbtx == "3")//选择 判断
			{
				foreach (sjlistimuitem row1 in txh.limitem)
				{
					if (txh.jbtx == "1" || txh.jbtx == "3")//选择 判断
					{
						// Every option shares the name itemradio+stid, so only one can be checked.
						// The student's answer is the stxmxh whose stxmid equals xsda. If several
						// options have iszqda "Y", the last one wins.
						html += "<br/><input  type='radio' id ='itemradio" + txh.stid + "' name ='itemradio" + txh.stid + "' value='" + row1.stxmid + "'  >";
						html += row1.stxmxh + "." + row1.stxmmc + "</input>";//答案 
						if (txh.xsda == row1.stxmid)
						{
							str_xsda = row1.stxmxh;
						}
						if (row1.iszqda == "Y")
						{
							str_answer = row1.stxmxh;
							str_daid = row1.stxmid;
						}
					}
					else if (txh.jbtx == "2")//多选 
					{
						html += "<br/><input  type='checkbox' id ='itemchk" + txh.stid + "' name ='itemchk" + txh.stid + "' value='" + row1.stxmid + "'  >";
						html += row1.stxmxh + "." + row1.stxmmc + "</input>";//答案 
						// xsda is a comma-separated id list, and wrapping both sides in commas
						// matches whole ids only. With xsda "12,5" the text becomes ",12,5,": id 2
						// is not found, while id 5 is. Results end with a trailing comma, for
						// example "A,C,".
						if (("," + txh.xsda + ",").IndexOf("," + row1.stxmid + ",") != -1)//学生答案
						{
							str_xsda =str_xsda + row1.stxmxh +",";
						}
						if (row1.iszqda == "Y")
						{
							str_answer = str_answer + row1.stxmxh + ",";
							str_daid += row1.stxmid + ",";
						}
					}
					// An option image is added for every question type in this loop whenever
					// stxmurl is set.
					if (row1.stxmurl != null && row1.stxmurl != "")
					{
						html += "<br/><img onclick=\"picBig(this)\" src=\"" + row1.stxmurl + "\"  width=\"240\" height=\"180\" />\t ";
					}
				}
			   
				html += "<br/>学生答案：" + str_xsda;
				html += "<br/><div id =\"divjiexi" + txh.stid + "\" style=\"display:block\">正确答案:" + str_answer + "<br/>";
				html += "试题解析:" + txh.stjx + "</div>";
				html += "</div>";//相关选项
			}
			html += "</div>";
			html += "<hr/>";
			html += hhtml;
			return html;
		}
		/// <summary>
		/// 读取HTML头部
		/// </summary>
		public string gethtmlhead()
		{
			// Returns the head, the opening body tag, the styles, the setdxans and picBig/picClose
			// scripts, and the hidden divCenter overlay. The caller appends the questions and
			// "</body>".
			string sb = " <head>                                                                    ";
            sb += " <meta http-equiv=\"Content-Type\" content=\"application/x-www-form-urlencoded; charset=utf-8\" />                  ";
			sb += " <meta http-equiv=\"Access-Control-Allow-Origin\" content=\"*\" />                          ";
			sb += " <meta http-equiv=\"x-ua-compatible\" content=\"IE=8;IE=9;IE=10\"></meta>                   ";
			sb += " </head>                                                                                    ";
			sb += " <body>                                                                                    \n ";
			sb += " <style> .btn {  \n ";
			sb += " cursor:pointer;  \n ";
			sb += " height: 21px;  \n ";
			sb += " border: 1px solid #FE7F0C; /*#307EC2; 2E9AB4; 008BE2;-*/  \n ";
			sb += " background-color: #FE7F0C;  \n ";
			sb += " border-radius: 3px;  \n ";
			sb += " color: #FFFFFF;  \n ";
			sb += " line-height: 21px;  \n ";
			sb += " font-size: 12px;  \n ";
			sb += " margin: 0 auto;  \n ";
			sb += " padding-left:10px;  \n ";
			sb += " padding-right:10px;  \n ";
			sb += " text-align: center;  \n ";
			sb += " float: left;  \n ";
			sb += " margin-left: 5px;  \n ";
			sb += " letter-spacing:2px;    \n ";
			sb += " cursor:pointer;  \n ";
			sb += " text-align: center;  \n ";
			sb += " }  \n ";
			sb += " </style>   \n ";
			sb += " \t<script>       \n  ";
			// Computes answer and isok. isok is "K" when nothing is chosen and "Y" or "N" after
			// comparing with da. For jbtx 2, answer is the checked ids in page order, each
			// followed by a comma, so da has to be written in that same form to match. A written
			// answer always counts as "Y".
			sb += " function setdxans(jbtx,stid,da) {      \n  ";
			sb += "     var answer ='';  \n";//学生选择的答案
			sb += "     var isok=\"\"; \n";//学生选择的答案是否正确
			sb += 	"    //单选题  判断题  \n";
			sb += 	"   if (jbtx == 1 || jbtx == 3  ) {\n";
			sb += 	"        var obj = document.getElementsByName(\"itemradio\" + stid);   \n";
			sb += 	"       if (obj != null) {    \n";
			sb += 	" \t\t    for ( var i = 0; i < obj.length; i++) {  \n";
			sb += 	" \t\t\t    if (obj[i].checked) {    \n";
			sb += 	" \t\t\t\t    answer = obj[i].value;   \n";
			sb += 	" \t\t\t      }  \n";
			sb += 	" \t\t    }   \n";
			sb += "           if(da==answer){ isok =\"Y\"; } else{ isok =\"N\"; }\t  \n";
			sb += "           if( answer==''){ isok =\"K\"; }\t  \n";
			sb += 	"       }  \n ";
			sb += 	"  }  \n ";
			sb += 	"   //多选题    \n";
			sb += 	" if (jbtx == 2) {   \n";
			sb += 	"     var obj = document.getElementsByName(\"itemchk\" + stid); \n";
			sb += 	" \t if (obj != null) {  \n";
			sb += 	" \t\t for ( var i = 0; i < obj.length; i++) { \n";
			sb += 	" \t\t\t if (obj[i].checked) {  \n";
			sb += 	" \t\t\t   answer =  answer + obj[i].value + \",\"  ;  \n"; 
			sb += 	" \t\t     }    \n";
			sb += 	" \t      }  \n";
			sb += 	" \t    if (da!=answer){isok=\"N\"} else{ isok=\"Y\"}\t}   \n";
			sb += "       if( answer==''){ isok =\"K\"; }\t  \n";
			sb += 	"  }  \n ";
			sb += 	"   //问答题    \n";
			sb += 	" if (jbtx == 4) {\t\n";
			sb += 	"        answer = document.getElementById(\"txtda\" + stid).value; \n";
			sb += 	"      isok=\"Y\";   \n";
			sb += 	"  }  \n ";
			// An "N" turns the block lightpink and a "Y" turns it aquamarine, and both show the
			// explanation div. A "K" leaves the styles unchanged.
			sb += "  if (isok=='N'){   \n"; //错误的题
			sb += "       document.getElementById(\"divst\"+stid).style.backgroundColor=\"lightpink\" ; \n";
			sb += " \t    document.getElementById(\"divjiexi\"+stid).style.display=\"block\";    \n";
			sb += "       document.getElementById(\"btnan\"+stid).style.display=\"none\";    \n";
			sb += "    } else if (isok=='Y') {    \n";//正确的题
			sb += "       document.getElementById(\"divst\"+stid).style.backgroundColor=\"aquamarine\" ; \n";
			sb += " \t    document.getElementById(\"divjiexi\"+stid).style.display=\"block\";    \n";
			sb += "       document.getElementById(\"btnan\"+stid).style.display=\"none\";    \n";
			sb += " \t }else{  }   \n";//暂无答案的题
			// A JavaScript fragment that closes the string literal and joins stid, answer and isok
			// with "|". For stid 15, answer 3 and isok Y the field gets "15|3|Y|$".
			string   ansvalue = "\"+stid+\"|\"+answer+\"|\"+isok+\"|$";
			sb += "  document.getElementById(\"tm\"+stid).value=\"" + ansvalue + "\";\t   \n";  //设置题目的答案
			sb += 	" \t\t}                                                                                 \n  ";
			sb += 	" \t</script>                                                                          \n     ";
			sb += "  <style>  \n";
			sb += "    .divshowimg{  \n";
			sb += "    position: absolute;   \n";
			sb += "    z-index: 999;  \n";
			sb += "    display: none;   \n";
			sb += "    background-color: #eee;  \n";
			sb += "    top:0px;  \n";
			sb += "    width:100%;   \n";
			sb += "    height:100%;  \n";
			sb += "    overflow:hidden;   \n";
			sb += "    position:fixed!important;  \n";
			sb += "    top:expression(offsetParent.scrollTop+200);  \n";
			sb += "    box-shadow: 0 0 7px rgba(0,0,0,.3);   \n";
			sb += "    border-radius:3px;  \n";
			sb += "    }  \n";
			sb += "    </style>  \n";
			sb += "   <script>  \n";            //写图片大小的放大缩小的脚本
			// Copies the clicked image's src into showbgimg and shows the full-window overlay.
			// Clicking the overlay calls picClose, which hides it again.
			sb += "  function picBig(imgbq) {  \n";
			sb += "  \tvar v = document.getElementById('divCenter');  \n";
			sb += "  \tv.style.display = \"block\";  \n";
			sb += "  \tvar vimg =document.getElementById('showbgimg');  \n";
			sb += "  \tvimg.src=imgbq.src;  \n";
			sb += "  }  \n";
			sb += "  function picClose() {  \n";
			sb += "  \tvar v = document.getElementById('divCenter');  \n";
			sb += "  \tv.style.display = \"none\";  \n";
			sb += "  }  \n";
			sb += "  </script>  \n";
			sb += "   <div id=\"divCenter\" align=\"center\"  onclick=\"picClose();\" class =\"divshowimg\">   \n";
			sb += "  \t<img  id=\"showbgimg\" height=\"500px\" src=\"\" />  \n";
			sb += "   </div>  \n";
			return sb;
		}

		void frmkaoshijil_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Empties each browser's document when the form closes.
			foreach (WebBrowser w in lstweb)
			{
				 w.DocumentText="";
			}
		}
	}
}
