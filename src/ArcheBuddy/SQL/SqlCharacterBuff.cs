/*
 * Pairs a buff id with the SqlCharacter it belongs to, under its own record id; everything is set
 * internally and readable from outside.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlCharacterBuff : MarshalProxy
    {
        internal SqlCharacterBuff()
        {

        }

        private uint _id = 0;
        public uint id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        /// <summary>
        /// Starts as null, so a reader must check it before reading the character's race or gender.
        /// </summary>
        private SqlCharacter _character = null;
        public SqlCharacter character
        {
            get { return _character; }
            internal set { _character = value; }
        }

        private int _buffId = 0;
        public int buffId
        {
            get { return _buffId; }
            internal set { _buffId = value; }
        }
    }
}
