namespace ReplaceInFiles.Properties
{
    /// <summary>
    /// Strongly typed access to the resources in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new System.Resources.ResourceManager("ReplaceInFiles.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap kaydet_16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("kaydet_16"))); }
        }
    }
}
