/*
 * Gives the text for a key from the program's string resource, or the key itself when the resource
 * has none.
 */
using System.Resources;

namespace ArcheBuddy.AppRes
{
    internal sealed class Localizer
    {
        private readonly ResourceManager strings = new ResourceManager("ArcheBuddy.AppRes.Strings", typeof(Localizer).Assembly);

        internal string Translate(string key)
        {
            return this.strings.GetString(key) ?? key;
        }
    }
}
