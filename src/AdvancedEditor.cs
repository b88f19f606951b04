/*
 * Extends the Xamarin.Forms Editor with a bindable Placeholder string, stored through
 * PlaceholderProperty so it can be styled or data-bound, defaulting to an empty string.
 */
using Xamarin.Forms;

namespace HelpfulTips
{
    public class AdvancedEditor : Xamarin.Forms.Editor
    {
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof(string), typeof(string), "");


        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }
    }

}
