/*
 * Groups the SqlSkill entries that share one tag id. The constructor makes skills an empty list,
 * so callers can enumerate it without a null check.
 */
using System.Collections.Generic;
using ArcheBuddy.Bot.Classes;

namespace ArcheBuddy.SQL
{
    public class SqlTaggedSkill : MarshalProxy
    {
        internal SqlTaggedSkill()
        {
            _skills = new List<SqlSkill>();
        }

        private uint _tagId;
        public uint tagId
        {
            get { return _tagId; }
            internal set { _tagId = value; }
        }

        private List<SqlSkill> _skills;
        public List<SqlSkill> skills
        {
            // This getter returns the live list, not a copy, so its contents can be changed from
            // outside.
            get { return _skills; }
            internal set { _skills = value; }
        }
    }
}
