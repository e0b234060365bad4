namespace GENERAL.Properties
{
    /// <summary>
    /// The program's own resources (the menu and window background), read from the assembly.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap EvteVia
        {
            get
            {
                return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("GENERAL.Properties.EvteVia.png"));
            }
        }
    }
}
