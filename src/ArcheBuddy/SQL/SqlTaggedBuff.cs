/*
 * Groups the SqlBuff entries that share one tag id. The constructor starts buffs as an empty list,
 * so an untagged record reads as zero buffs.
 */
using System.Collections.Generic;
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlTaggedBuff : MarshalProxy
    {
        internal SqlTaggedBuff()
        {
            _buffs = new List<SqlBuff>();
        }

        private uint _tagId;
        public uint tagId
        {
            get { return _tagId; }
            internal set { _tagId = value; }
        }

        private List<SqlBuff> _buffs;
        public List<SqlBuff> buffs
        {
            // The list is returned directly, not copied, so outside code can still change its
            // contents.
            get { return _buffs; }
            internal set { _buffs = value; }
        }
    }
}
