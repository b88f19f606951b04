/*
 * Defines storage classes: a Users table row with culture and purchase data, a gift code with
 * optional expiry, and a language name/culture pair.
 */
using System;
using SQLite;
using Plugin.InAppBilling.Abstractions;

namespace HelpfulTips.Models
{
    public class DatabaseEntity
    {
        public int Id { get; set; }
    }

    [Table("Users")]
    public class User
    {
        public int Id { get; set; }

        /// <summary>
        /// SQLite-net uses this to declare a column length of at most five characters.
        /// </summary>
        [MaxLength(5)]
        public string CultureCode { get; set; }

        /// <summary>
        /// Null means no tip has been seen yet; it pairs with LastSeenTipId.
        /// </summary>
        public DateTime? LastSeenTipOn { get; set; }

        public int? LastSeenTipId { get; set; }

        public bool IsPremium { get; set; }

        public string PurchaseId { get; set; }

        public string PurchaseToken { get; set; }

        /// <summary>
        /// Nullable, so a user with no purchase stores null rather than a default state.
        /// </summary>
        public PurchaseState? PurchaseState { get; set; }

        public bool HasRedeemedGiftCode { get; set; }
    }

    public class GiftCode
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public DateTime? ValidUntil { get; set; }
    }

    public class Language
    {
        public string Name { get; set; }

        public string CultureCode { get; set; }
    }
}
