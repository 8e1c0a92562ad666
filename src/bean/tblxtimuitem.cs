/*
 * One answer option of a practice question, matched to its question by stid; the correct-answer
 * flag iszqda is text, not bool.
 */
namespace dalralia.bean
{
    public class tblxtimuitem
    {
        public string stid { get; set; }//试题ID
        public string stxmid { get; set; }//试题选项ID
        public string stxmmc { get; set; }//试题选项名称
        public string stxmxh { get; set; }//试题选项序号
        public string stxmurl { get; set; }//试题选项URL
        public string iszqda { get; set; }//选项是否是正确答案
    }
}
