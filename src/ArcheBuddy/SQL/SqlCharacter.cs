/*
 * Holds one character entry: its numeric id, race id and gender id. The internal constructor and
 * setters mean only the program creates and fills it, while outside code can only read it.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlCharacter : MarshalProxy
    {
        internal SqlCharacter()
        {

        }

        private uint _id;
        public uint id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        private int _raceId = 0;
        public int raceId
        {
            get { return _raceId; }
            internal set { _raceId = value; }
        }

        private int _genderId = 0;
        public int genderId
        {
            get { return _genderId; }
            internal set { _genderId = value; }
        }
    }
}
