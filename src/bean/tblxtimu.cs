/*
 * Holds one practice question with its stem, media, student answer and analysis, plus its option
 * records in listitem. Unlike sjlistimu it carries tbid and txid, but no paper or material fields.
 */
using System;
using System.Collections.Generic;

namespace dalralia.bean
{
    public class tblxtimu
    {
        public String tbid { get; set; }//同步ID
        public String xh { get; set; }//序号
        public String stid { get; set; }//试题ID
        public String txid { get; set; }//题型ID
        public String txmc { get; set; }//题型名称
        public String jbtx { get; set; }//基本题型
        public String nd { get; set; }//难度
        public String tgwb { get; set; }//题干文本
        public String dmtlx { get; set; }//多媒体类型
        public String dmturl { get; set; }//多媒体URL
        public String zhttgwb { get; set; }//组合题题干文本
        public String zhtstid { get; set; }//组合题试题ID
        public String zhtdmtlx { get; set; }//组合题多媒体类型
        public String zhtdmturl { get; set; }//组合题多媒体URL
        public String xsda { get; set; }//学生答案
        public String iszq { get; set; }//学生回答是否正确
        public String issc { get; set; }//学生回答是否收藏
        public string stjx { get; set; }//试题解析
        public string zgtda { get; set; }//主观题答案
        /// <summary>
        /// A public field created empty, so option records can be appended at once without a null
        /// check.
        /// </summary>
        public List<tblxtimuitem> listitem = new List<tblxtimuitem>();//试题下级列表
    }
}
