/*
 * One entry of a SqlTaggedNpc list.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlNpc : MarshalProxy
    {
        internal SqlNpc()
        {
        }
    }
}
