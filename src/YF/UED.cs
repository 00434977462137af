/*
 * The culture that settings numbers are written and read in.
 */
using System.Globalization;

namespace YF
{
    internal static class UED
    {
        internal static CultureInfo A()
        {
            return CultureInfo.InvariantCulture;
        }
    }
}
