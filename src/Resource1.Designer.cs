namespace LANDAVAN
{
    /// <summary>
    /// Strongly typed access to Resource1.resx.
    /// </summary>
    internal class Resource1
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("LANDAVAN.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The performer's icon.
        /// </summary>
        internal static System.Drawing.Bitmap Icon
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Icon");
            }
        }
    }
}
