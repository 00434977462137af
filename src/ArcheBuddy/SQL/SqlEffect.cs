/*
 * Records one effect entry: its own id, plus an actualId and an actualType that identify the entry
 * it refers to. actualType starts as an empty string, not null.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlEffect : MarshalProxy
    {
        internal SqlEffect()
        {
            _actualType = "";
        }

        private uint _id;
        public uint id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        /// <summary>
        /// This is separate from id. Both stay 0 until the program sets them.
        /// </summary>
        private uint _actualId;
        public uint actualId
        {
            get { return _actualId; }
            internal set { _actualId = value; }
        }

        private string _actualType;
        public string actualType
        {
            get { return _actualType; }
            internal set { _actualType = value; }
        }
    }
}
