/*
 * Four string properties, including the isrjdh text flag, with no behavior attached.
 */
namespace dalralia.bean
{
    public class xugaizhuanye
    {
        public string zyid { get; set; }
        public string zylx { get; set; }
        public string zymc { get; set; }
        public string isrjdh { get; set; }
    }
}
