/*
 * Summarises one practice set with its total, done and correct counts and its rate, all kept as
 * strings, so any arithmetic needs conversion first.
 */
namespace dalralia.bean
{
    public class tblxlisto
    {
        public string mc { get; set; }//名称
        public string sffs { get; set; }//是否发送手机
        public string iskyzt { get; set; }//是否考研整套
        public string stzs { get; set; }//试题总数
        public string yztzs { get; set; }//已做题总数
        public string zqstzs { get; set; }//正确试题总数
        public string zql { get; set; }//正确率
        public string xyt { get; set; }//序言题
        public string answerid { get; set; }//答案ID
        public string tbid { get; set; }//同步ID
    }
}
