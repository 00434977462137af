/*
 * The text encoding of settings files.
 */
using System.Text;

namespace YF
{
    internal static class MAC
    {
        internal static Encoding A()
        {
            return Encoding.UTF8;
        }
    }
}
