/*
 * Five string properties with no logic; the isrjdh flag is kept as text, not bool.
 */
namespace dalralia.bean
{
    public class zytouxiang
    {
        public string url { get; set; }
        public string yymc { get; set; }
        public string zymc { get; set; }
        public string nc { get; set; }
        public string isrjdh { get; set; }

       
    }
}
