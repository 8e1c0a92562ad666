/*
 * Plain record of four string properties, with no logic or validation.
 */
namespace dalralia.bean
{
    public class clnotes
    {
        public string sjclid { get; set; }
        public string sjclms { get; set; }
        public string sjclmc { get; set; }
        public string stfz { get; set; }
    }
}
