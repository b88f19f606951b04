/*
 * Gives entities an in-memory EntityState that the SQLite mapper leaves out because of [Ignore].
 */
using SQLite;

namespace HelpfulTips.Models
{
    public class BaseEntity
    {
        [Ignore]
        public EntityState EntityState
        {
            get;
            set;
        }
    }

    public enum EntityState
    {
        Unchanged = 0,

        New = 1,
        Addable = 2,

        Deletable = 3,
        Updatable = 4
    }
}
