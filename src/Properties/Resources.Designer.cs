namespace dalralia.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("dalralia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap k
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("k"); }
        }

        internal static System.Drawing.Bitmap jisuan
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("jisuan"); }
        }

        internal static System.Drawing.Bitmap lic
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lic"); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help"); }
        }

        internal static System.Drawing.Bitmap jiao
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("jiao"); }
        }

        internal static System.Drawing.Bitmap kk_97
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("kk_97"); }
        }
    }
}
