using System.Drawing;

namespace FenlaLia.Properties
{
    /// <summary>
    /// The program's embedded resources.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The application's icon (AppIcon.ico, a blank placeholder).
        /// </summary>
        internal static Icon AppIcon
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("FenlaLia.Properties.AppIcon.ico")); }
        }
    }
}
