namespace dalralia.bean
{
    /// <summary>
    /// Three string properties with no logic; nothing here compares or parses vercode.
    /// </summary>
    public class vers
    {
        public string vercode { get; set; }
        public string verurl { get; set; }
        public string nr { get; set; }
    }
}
