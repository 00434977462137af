/*
 * Groups the SqlItem entries that share one tag id. The constructor starts items as an empty list,
 * not null.
 */
using System.Collections.Generic;
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlTaggedItem : MarshalProxy
    {
        internal SqlTaggedItem()
        {
            _items = new List<SqlItem>();
        }

        private uint _tagId;
        public uint tagId
        {
            get { return _tagId; }
            internal set { _tagId = value; }
        }

        private List<SqlItem> _items;
        public List<SqlItem> items
        {
            // Hands out the same list object it stores, so changes made through this getter show
            // up in the record.
            get { return _items; }
            internal set { _items = value; }
        }
    }
}
