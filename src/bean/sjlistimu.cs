/*
 * Holds one exam question as taken in a paper: stem, media, analysis and the student's answer and
 * result, plus its answer options. Options are sjlistimuitem records kept in limitem and matched
 * by stid; all other values stay as strings.
 */
using System.Collections.Generic;

namespace dalralia.bean
{
    public class sjlistimu
    {
        public string xh { get; set; }//序号
        public string stid { get; set; }//试题ID
        public string sjclid { get; set; }//试卷材料ID
        public string sjclmc { get; set; }//试卷材料名称 
        public string txmc { get; set; }//题型名称
        public string jbtx { get; set; }//基本题型
        public string nd { get; set; }//难度
        public string tgwb { get; set; }//题干文本
        public string zhttgwb { get; set; }//组合题题干文本
        public string zhtstid { get; set; }//组合题试题ID
        public string dmtlx { get; set; }//多媒体类型
        public string dmturl { get; set; }//多媒体URL
        public string stjx { get; set; }//试题解析
        public string zgtda { get; set; }//主观题答案
        public string zhtdmtlx { get; set; }//组合题多媒体类型
        public string zhtdmturl { get; set; }//组合题多媒体URL
        public string xsda { get; set; }//学生答案
        public string iszq { get; set; }//学生回答是否正确
        public string issc { get; set; }//学生回答是否收藏
        public string ksid { get; set; }//考试试卷ID
        public string isjzst { get; set; }//是否是拒做试题
        /// <summary>
        /// A public field rather than a property, created empty so options can be added at once
        /// without a null check.
        /// </summary>
        public List<sjlistimuitem> limitem = new List<sjlistimuitem>();//试题下级列表
    }
}
