/*
 * Stands in for a hidden table of record defaults and does not recover it: each key the records
 * read has a plain default, 0 for the ids.
 */
using System.Collections.Generic;

namespace AppRes
{
    public static class ArcheBuddyWSLocal
    {
        private static readonly Dictionary<string, int> Defaults = new Dictionary<string, int>
        {
            { "SqlItemCategorie_18", 0 },
            { "SqlItemCategorie_19", 0 },
            { "SqlItemCategorie_20", 0 },
            { "SqlItemCategorie_21", 0 },
            { "SqlItemCategorie_22", 0 },
            { "SqlItemGroup_7", 1 }
        };

        public static int getInt(string key)
        {
            return Defaults[key];
        }
    }
}
