/*
 * Four string properties plus the bool istop, which stays false unless set.
 */
namespace dalralia.bean
{
    public class zhuanye
    {
        public string id { get; set; }
        public string mc { get; set; }
        public string sjflid { get; set; }
        public string dj { get; set; }
        public bool istop {get;set;}
    }
}
