using System.Drawing;

namespace TI_99_Asset_Cloud_Database.Properties
{
    /// <summary>
    /// The program's images, embedded from the folder Resources. Title_Logged.png is a blank
    /// placeholder: the art is missing.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Title_Logged
        {
            get { return new Bitmap(typeof(Resources), "Title_Logged.png"); }
        }
    }
}
