/*
 * Describes one passive buff entry: the ability id and level it belongs to, the buff id it
 * carries, the points it requires and an active flag. Every number starts at 0 and active starts
 * false, and only the program can change them.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlPassiveBuff : MarshalProxy
    {
        internal SqlPassiveBuff()
        {
        }

        private uint _id;
        public uint id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        private int _abilityId = 0;
        public int abilityId
        {
            get { return _abilityId; }
            internal set { _abilityId = value; }
        }

        private int _level = 0;
        public int level
        {
            get { return _level; }
            internal set { _level = value; }
        }

        private int _buffId = 0;
        public int buffId
        {
            get { return _buffId; }
            internal set { _buffId = value; }
        }

        private int _reqPoints = 0;
        public int reqPoints
        {
            get { return _reqPoints; }
            internal set { _reqPoints = value; }
        }

        /// <summary>
        /// A new entry reads as not active until the program sets this flag.
        /// </summary>
        private bool _active = false;
        public bool active
        {
            get { return _active; }
            internal set { _active = value; }
        }
    }
}
