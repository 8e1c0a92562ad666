/*
 * One answer option of a question, matched back to its question by stid; every value, even the
 * correct-answer flag, is a string.
 */
namespace dalralia.bean
{
    public class sjlistimuitem
    {
        public string stid { get; set; }//试题ID
        public string stxmid { get; set; }//试题选项ID
        public string stxmmc { get; set; }//试题选项名称
        public string stxmxh { get; set; }//试题选项序号
        public string stxmurl { get; set; }//试题选项URL
        public string iszqda { get; set; }//选项是否是正确答案
        public string ishxxsj { get; set; }//是否是效时项
    }
}
