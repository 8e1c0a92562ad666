/*
 * Six string properties with no parsing or validation, so callers must convert any numeric value
 * themselves.
 */
namespace dalralia.bean
{
    public class kaoshijil
    {
        public string ksid { get; set; }
        public string days { get; set; }
        public string hours { get; set; }
        public string ksdf { get; set; }
        public string jqzt { get; set; }
        public string titel { get; set; }
    }
}
