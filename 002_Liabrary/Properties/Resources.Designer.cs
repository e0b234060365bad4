namespace Liabrary.Properties
{
    /// <summary>
    /// The library's own images (the print buttons of ZalverioWebBrowser), read from the assembly.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap DJ_Printer
        {
            get { return Image("DJ_Printer"); }
        }

        internal static System.Drawing.Bitmap Print
        {
            get { return Image("Print"); }
        }

        private static System.Drawing.Bitmap Image(string cName)
        {
            return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Liabrary.Properties." + cName + ".png"));
        }
    }
}
