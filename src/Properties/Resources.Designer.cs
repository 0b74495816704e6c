namespace TalmeTro.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcenklasse für Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("TalmeTro.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap tt_32x32_blank
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tt_32x32_blank"); }
        }

        internal static System.Drawing.Bitmap TrayContext_akt
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TrayContext_akt"); }
        }

        internal static System.Drawing.Bitmap TrayContext_ina
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TrayContext_ina"); }
        }

        internal static System.Drawing.Icon tt_16x16_green
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("tt_16x16_green"); }
        }

        internal static System.Drawing.Icon tt_16x16_red
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("tt_16x16_red"); }
        }
    }
}
