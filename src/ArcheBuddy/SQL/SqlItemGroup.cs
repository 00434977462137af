/*
 * Holds one item group: an id, a name and a visibleUi flag. The name starts empty, and the flag's
 * default comes from a keyed getInt lookup.
 */
using ArcheBuddy.Bot.Classes;
using AppRes;

namespace ArcheBuddy.SQL
{
    public class SqlItemGroup : MarshalProxy
    {
        internal SqlItemGroup()
        {
            _name = "";
            // Any nonzero result makes visibleUi true and only 0 makes it false, so a value of 2
            // or -1 both give true.
            _visibleUi = (ArcheBuddyWSLocal.getInt("SqlItemGroup_7") != 0);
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

        private bool _visibleUi;
        public bool visibleUi
        {
            get { return _visibleUi; }
            internal set { _visibleUi = value; }
        }
    }
}
