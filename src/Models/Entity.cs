/*
 * Holds a single nullable Id, so an unsaved instance can keep it null.
 */
using SQLite;
using Plugin.InAppBilling.Abstractions;

namespace HelpfulTips.Models
{
    public class Entity
    {
        
        public int? Id { get; set; }

    }
}
