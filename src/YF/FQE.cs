/*
 * The colour a grid cell has before its text is read as one.
 */
using System.Drawing;

namespace YF
{
    internal static class FQE
    {
        internal static Color A()
        {
            return Color.Empty;
        }
    }
}
