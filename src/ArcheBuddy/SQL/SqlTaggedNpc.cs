/*
 * Groups the SqlNpc entries that share one tag id. The constructor creates an empty list, so a new
 * record's npcs is never null.
 */
using System.Collections.Generic;
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlTaggedNpc : MarshalProxy
    {
        internal SqlTaggedNpc()
        {
            _npcs = new List<SqlNpc>();
        }

        private uint _tagId;
        public uint tagId
        {
            get { return _tagId; }
            internal set { _tagId = value; }
        }

        private List<SqlNpc> _npcs = null;
        public List<SqlNpc> npcs
        {
            // Returns the stored list itself, so callers can add or remove entries even though the
            // setter is internal.
            get { return _npcs; }
            internal set { _npcs = value; }
        }
    }
}
