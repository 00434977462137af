/*
 * One entry of a SqlTaggedSkill list.
 */
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlSkill : MarshalProxy
    {
        internal SqlSkill()
        {
        }
    }
}
