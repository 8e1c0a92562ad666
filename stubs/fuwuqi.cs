/*
 * Stand-in for the exam server, which is not part of this project: an HttpListener that serves the
 * papers of tiku.json beside it, opens attempts, stores and grades the answers and lists the
 * attempts, in the JSON form {"code","msg","data"} that dalralia.common.JsonHelper reads.
 * Attempts live while it runs. Usage: mono fuwuqi.exe [http://127.0.0.1:18631/]
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace dalralia.stubs
{
    public class fuwuqi
    {
        class kaoshi
        {
            public string ksid, sjid, xsid, jqzt = "N", ksdf = "0", days, hours;
            public Dictionary<string, string> da = new Dictionary<string, string>();

            public string daan(JToken st)
            {
                string xsda;
                return da.TryGetValue((string)st["stid"], out xsda) ? xsda : "";
            }
        }

        JArray tiku;
        string tupian;
        List<kaoshi> lstks = new List<kaoshi>();
        HttpListener listener = new HttpListener();

        public static void Main(string[] args)
        {
            new fuwuqi().start(args.Length > 0 ? args[0] : "http://127.0.0.1:18631/");
            Console.WriteLine("考试服务器已启动");
            Thread.Sleep(Timeout.Infinite);
        }

        public fuwuqi()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            tiku = JArray.Parse(File.ReadAllText(Path.Combine(dir, "tiku.json")));
            tupian = Path.Combine(dir, "touxiang.png");
        }

        public void start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    chuli(listener.GetContext());
                }
            }) { IsBackground = true }.Start();
        }

        void chuli(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            byte[] body;
            if (path.EndsWith(".png"))
            {
                ctx.Response.ContentType = "image/png";
                body = File.ReadAllBytes(tupian);
            }
            else
            {
                NameValueCollection cs = ctx.Request.QueryString;
                if (ctx.Request.HttpMethod == "POST")
                {
                    cs = new NameValueCollection();
                    foreach (string kv in new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd().Split('&'))
                    {
                        string[] a = kv.Split(new[] { '=' }, 2);
                        cs.Add(WebUtility.UrlDecode(a[0]), a.Length > 1 ? WebUtility.UrlDecode(a[1]) : "");
                    }
                }
                ctx.Response.ContentType = "application/json; charset=utf-8";
                body = Encoding.UTF8.GetBytes(dafu(path, cs).ToString());
            }
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        static JObject fanhui(string code, string msg, JArray data)
        {
            return new JObject { { "code", code }, { "msg", msg }, { "data", data ?? new JArray() } };
        }

        JObject dafu(string path, NameValueCollection cs)
        {
            JObject sj = tiku.Children<JObject>().FirstOrDefault(p => (string)p["sjid"] == cs["sjid"]);
            if (sj == null)
            {
                return fanhui("N", "试卷不存在", null);
            }
            kaoshi ks = lstks.FirstOrDefault(k => k.ksid == cs["ksid"] && k.sjid == cs["sjid"] && k.xsid == cs["xsid"]);
            switch (path)
            {
                case "/answer/getpapersstlist.do":
                    if (cs["ksid"] == "0")
                    {
                        ks = new kaoshi { ksid = (lstks.Count + 1).ToString(), sjid = cs["sjid"], xsid = cs["xsid"], days = DateTime.Now.ToString("yyyy-MM-dd"), hours = DateTime.Now.ToString("HH:mm") };
                        lstks.Add(ks);
                    }
                    if (ks == null)
                    {
                        return fanhui("N", "考试不存在", null);
                    }
                    JArray lst = new JArray();
                    foreach (JObject st in sj["st"])
                    {
                        JObject t = (JObject)st.DeepClone();
                        t["ksid"] = ks.ksid;
                        t["xsda"] = ks.daan(st);
                        t["iszq"] = ks.jqzt == "Y" ? iszq(sj, st, ks.daan(st)) : "";
                        lst.Add(t);
                    }
                    return fanhui("Y", "", lst);
                case "/answer/getpapersstxmlist.do":
                    return fanhui("Y", "", (JArray)sj["xm"]);
                case "/answer/papersanswerwinform.do":
                case "/answer/papersanswernosubmitwinform.do":
                    if (ks == null)
                    {
                        return fanhui("N", "考试不存在", null);
                    }
                    foreach (string da in (cs["xsanswer"] ?? "").Split('$'))
                    {
                        string[] a = da.Split('|');
                        if (a.Length > 1)
                        {
                            ks.da[a[0]] = a[1];
                        }
                    }
                    if (path == "/answer/papersanswerwinform.do")
                    {
                        ks.jqzt = "Y";
                        ks.ksdf = sj["st"].Where(st => iszq(sj, st, ks.daan(st)) == "Y").Sum(st => (int)st["fz"]).ToString();
                        return fanhui("Y", "交卷成功", null);
                    }
                    return fanhui("Y", "保存成功", null);
                case "/boindex/getpapersresultlist.do":
                    JArray jl = new JArray();
                    foreach (kaoshi k in lstks.Where(k => k.sjid == cs["sjid"] && k.xsid == cs["xsid"]).Reverse())
                    {
                        jl.Add(new JObject { { "ksid", k.ksid }, { "days", k.days }, { "hours", k.hours }, { "ksdf", k.ksdf }, { "jqzt", k.jqzt }, { "titel", sj["sjmc"] } });
                    }
                    return fanhui("Y", "", jl);
            }
            return fanhui("N", "没有此接口", null);
        }

        // 选择题、判断题按正确选项批改; 问答题不批改
        static string iszq(JObject sj, JToken st, string xsda)
        {
            if ((string)st["jbtx"] == "4")
            {
                return "";
            }
            IEnumerable<string> zqda = sj["xm"].Where(x => (string)x["stid"] == (string)st["stid"] && (string)x["iszqda"] == "Y").Select(x => (string)x["stxmid"]);
            IEnumerable<string> da = xsda.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return new HashSet<string>(zqda).SetEquals(da) ? "Y" : "N";
        }
    }
}
