/*
 * The program's images, embedded in the exe.
 */
using System.Drawing;

namespace ArcheBuddy.AppRes
{
    internal static class NImages
    {
        /// <summary>
        /// The tray icon.
        /// </summary>
        internal static Icon ab
        {
            get
            {
                return new Icon(typeof(NImages).Assembly.GetManifestResourceStream("ArcheBuddy.AppRes.ab.ico"));
            }
        }
    }
}
