/*
 * One entry of a SqlTaggedBuff list.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlBuff : MarshalProxy
    {
        internal SqlBuff()
        {
        }
    }
}
