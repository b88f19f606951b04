/*
 * Shows a text prompt as a pushed navigation page and hands back the answer as a Task<string>. The
 * page is pushed without awaiting and the task returns at once. It is completed later by one of
 * three paths: Done gives the entry text, Cancel gives null, and removal of the page by other
 * means also gives null.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace HelpfulTips
{
    public static class DialogHelpers
    {
        /// <summary>
        /// Last text confirmed with Done, shared by every call and used to prefill the entry;
        /// Cancel leaves it unchanged.
        /// </summary>
        static string lastEntry = "";
        public static Task<string> InputBox(string title, string question, INavigation navigation)
        {
            var tcs = new TaskCompletionSource<string>();
            // Set before each PopAsync, so the Parent change raised by that pop does not also
            // complete the task; a second SetResult on the same source would throw.
            var closing = false;
            var titleLabel = new Label { Text = title, FontAttributes = FontAttributes.Bold };
            var questionLabel = new Label { Text = question };
            var txtInput = new Entry { Text = lastEntry };

            var doneButton = new Button
            {
                Text = MainResources.Continue,
                Style = (Style)Application.Current.Resources["alternateButtonStyle"],
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            doneButton.Clicked += async (s, e) =>
               {
                   if (closing) return;
                   closing = true;
                   // The text is read before the page is popped, and lastEntry is updated only
                   // after the pop completes.
                   var result = txtInput.Text;
                   await navigation.PopAsync();
                   lastEntry = result;
                   tcs.SetResult(result);
               };

            var cancelButton = new Button
            {
                Text = MainResources.Cancel,
                Style = (Style)Application.Current.Resources["alternateButtonStyle"],
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            cancelButton.Clicked += async (s, e) =>
            {
                if (closing) return;
                closing = true;
                await navigation.PopAsync();
                tcs.SetResult(null);
            };

            var buttonStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
            {
                cancelButton,
                doneButton
                }
            };

            var stackLayout = new StackLayout
            {
                Padding = new Thickness(10, 9, 10, 15),
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Children =
            {
                titleLabel,
                questionLabel,
                txtInput,
                buttonStackLayout
                }
            };

            var contentPage = new ContentPage();
            NavigationPage.SetHasNavigationBar(contentPage, false);
            contentPage.Content = stackLayout;
            contentPage.PropertyChanged += (s, e) =>
            {
                // Covers the page leaving the stack without either button being pressed, such as
                // back navigation, by answering null.
                if (e.PropertyName == nameof(Page.Parent) && contentPage.Parent == null && !closing) tcs.SetResult(null);
            };
            navigation.PushAsync(contentPage);
            txtInput.Focus();
            return tcs.Task;
        }
    }
}
