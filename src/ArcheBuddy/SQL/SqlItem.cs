/*
 * One entry of a SqlTaggedItem list.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlItem : MarshalProxy
    {
        internal SqlItem()
        {
        }
    }
}
