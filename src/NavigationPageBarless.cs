/*
 * Navigation page that always hides its own bar, whatever root it wraps.
 */
using Xamarin.Forms;

namespace HelpfulTips
{
    public class NavigationPageBarless : NavigationPage
    {
        public NavigationPageBarless(Page root) : base(root)
        {
            NavigationPage.SetHasNavigationBar(this, false);
        }

    }
}
