/*
 * Stores one level's figures under its id: the totalExp and totalMateExp thresholds and a
 * skillPoints count. Each value is zero until the program sets it. The id is a uint and the
 * amounts are int, so an amount can never exceed int.MaxValue (2147483647).
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlLevel : MarshalProxy
    {
        internal SqlLevel()
        {
        }

        private uint _id;
        public uint id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        private int _totalExp = 0;
        public int totalExp
        {
            get { return _totalExp; }
            internal set { _totalExp = value; }
        }

        private int _totalMateExp = 0;
        public int totalMateExp
        {
            get { return _totalMateExp; }
            internal set { _totalMateExp = value; }
        }

        private int _skillPoints = 0;
        public int skillPoints
        {
            get { return _skillPoints; }
            internal set { _skillPoints = value; }
        }
    }
}
