/*
 * Holds one item category: its id, its name, several numeric ids, a categoryOrder value and the
 * item group it belongs to. The constructor sets name to an empty string and takes most ids from
 * keyed ArcheBuddyWSLocal.getInt lookups instead of leaving them at zero. It also creates a fresh
 * SqlItemGroup, so neither name nor itemGroup is null on a new record. The group is held both as
 * itemGroupId and as the itemGroup object, and nothing here keeps the two in step.
 */
using ArcheBuddy.Bot.Classes;
using AppRes;

namespace ArcheBuddy.SQL
{
    public class SqlItemCategorie : MarshalProxy
    {
        internal SqlItemCategorie()
        {
            _name = "";
            // Each of these defaults is read under its own key, so each field's starting value
            // depends only on its own key.
            _processedStateId = ArcheBuddyWSLocal.getInt("SqlItemCategorie_18");
            _usageId = ArcheBuddyWSLocal.getInt("SqlItemCategorie_19");
            _impl1Id = ArcheBuddyWSLocal.getInt("SqlItemCategorie_20");
            _impl2Id = ArcheBuddyWSLocal.getInt("SqlItemCategorie_21");
            // The int result is cast to uint. In the default unchecked context a negative value
            // wraps around, so -1 would become 4294967295.
            _itemGroupId = (uint)ArcheBuddyWSLocal.getInt("SqlItemCategorie_22");

            // This group starts with id 0 and an empty name. Its visibleUi comes from the group's
            // own constructor, not from itemGroupId.
            _itemGroup = new SqlItemGroup();
        }

        private uint _id;
        public uint id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        private string _name;
        public string name
        {
            get { return _name; }
            internal set { _name = value; }
        }

        private int _processedStateId;
        public int processedStateId
        {
            get { return _processedStateId; }
            internal set { _processedStateId = value; }
        }

        private int _usageId;
        public int usageId
        {
            get { return _usageId; }
            internal set { _usageId = value; }
        }

        private int _impl1Id;
        public int impl1Id
        {
            get { return _impl1Id; }
            internal set { _impl1Id = value; }
        }

        private int _impl2Id;
        public int impl2Id
        {
            get { return _impl2Id; }
            internal set { _impl2Id = value; }
        }

        /// <summary>
        /// The constructor does not set this, so it keeps the int default of 0 until assigned.
        /// </summary>
        private int _categoryOrder;
        public int categoryOrder
        {
            get { return _categoryOrder; }
            internal set { _categoryOrder = value; }
        }

        private uint _itemGroupId;
        public uint itemGroupId
        {
            get { return _itemGroupId; }
            internal set { _itemGroupId = value; }
        }

        private SqlItemGroup _itemGroup;
        public SqlItemGroup itemGroup
        {
            get { return _itemGroup; }
            internal set { _itemGroup = value; }
        }
    }
}
