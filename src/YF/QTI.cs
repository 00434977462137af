/*
 * A new, empty settings document each time it is read, so that each Config has its own.
 */
using System.Xml;

namespace YF
{
    internal static class QTI
    {
        internal static XmlDocument A
        {
            get
            {
                return new XmlDocument();
            }
        }
    }
}
