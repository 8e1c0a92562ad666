namespace dalralia.bean
{
    /// <summary>
    /// Pairs an image address with a link string, both plain strings with no checks.
    /// </summary>
    public class imgr
    {
        public string imageurl { get; set; }
        public string link { get; set; }
    }
}
