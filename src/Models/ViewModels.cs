/*
 * Tip holds codes and a number, and TipView turns them into display text. Its code properties are
 * used as keys into MainResources, so text follows the resource lookup. NumberText hides the
 * number for tips without a positive Id.
 */
using System;
using SQLite;
using Plugin.InAppBilling.Abstractions;
using Xamarin.Forms;

namespace HelpfulTips.Models
{
    public class Tip : DatabaseEntity
    {
        public string Code { get; set; }

        public string HeaderCode { get; set; }

        public bool IsFree { get; set; }

        public string CategoryCode { get; set; }

        public string SubcategoryCode { get; set; }

        public int Number { get; set; }
    }

    public class TipView : Tip
    {
        public string Text
        {
            get { return GetResourceString(Code); }
        }

        public string HeaderText
        {
            get { return GetResourceString(HeaderCode); }
        }

        public string CategoryText
        {
            get { return GetResourceString(SubcategoryCode); }
        }

        public string NumberText
        {
            get
            {
                // An Id of zero or below gives empty text; Id 5 with Number 12 gives "#12".
                if(Id <= 0)
                {
                    return string.Empty;
                }
                return $"#{Number}";
            }
        }

        /// <summary>
        /// Looks the key up through MainResources.ResourceManager each time a text property is
        /// read, so nothing is cached.
        /// </summary>
        private string GetResourceString(string key) => MainResources.ResourceManager.GetString(key);
    }

    /// <summary>
    /// System.Obsolete makes the compiler warn wherever this type is used.
    /// </summary>
    [Table("UserTips"), System.Obsolete]
    public class UserTip
    {
        public int Id { get; set; }

        public int SeenValue { get; set; }
    }
}
