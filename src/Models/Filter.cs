/*
 * Carries a single text value, such as text to filter by.
 */
namespace HelpfulTips.Models
{
    public class Filter
    {
        public string Text { get; set; }
    }
}
