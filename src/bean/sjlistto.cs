/*
 * Describes one exam paper attempt with its status, counts, score and remaining time, all as
 * strings, and turns the remaining-seconds value into a minutes:seconds label.
 */
using System;

namespace dalralia.bean
{
    public class sjlistto
    {
        public string sjid { get; set; }//试卷ID
        public string sjmc { get; set; }//试卷名称
        public string ksid { get; set; }//考试试卷ID
        public string kscs { get; set; }//考试次数
        public string xscsid { get; set; }//学生次数ID
        public string iskyzt { get; set; }//是否考研整套
        public string ksdt { get; set; }//考试单题
        public string isjztxtz { get; set; }//是否精做题型题组
        public string isjzzttc { get; set; }//是否精做整套题
        public string jqzt { get; set; }//交券状态
        public string sjsysj { get; set; }//试卷剩余时间
        public string xyt { get; set; }//序言题
        public string ishxxsj { get; set; }//是否含效时项
        public string sffs { get; set; }//是否发送手机
        public string jf { get; set; }//积分
        public string sjmsg { get; set; }//试卷消息
        public string sjfz { get; set; }//试卷分值
        public string stzs { get; set; }//试题总数
        public string ztzs { get; set; }//正确题数
        /// <summary>
        /// Returns sjfz unchanged; no formatting is applied.
        /// </summary>
        public string getsjfzformat() {
            return sjfz;
        }
        public string getsjsysjformat() {
            int f =common.Common.Coverttoint(sjsysj);
            TimeSpan ts1 = new TimeSpan(0, 0, f);
            // Minutes come from TotalMinutes, so they can pass 59, and seconds are
            // zero-padded: 3700 gives 61.67 floored to 61 and 40 seconds, "61:40"; 125 gives
            // "2:05"; 45 gives 0.75 minutes, forced to 0, so "0:45".
            return (Math.Floor(ts1.TotalMinutes-1<0?0:ts1.TotalMinutes)) + ":" +(ts1.Seconds.ToString("00"));
        }
    }
}
