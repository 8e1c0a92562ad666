/*
 * The signed-in student, filled at the start from the settings that stand in for the sign-in service.
 */
namespace dalralia.bean
{
    public class yonghu
    {
        public string xsid { get; set; }//学生ID
        public string zyid { get; set; }//专业ID
        public string zylx { get; set; }//专业类型
        public string zyname { get; set; }//专业名称
        public string url { get; set; }//头像URL
        public string getusershownm { get; set; }//显示名
    }
}
