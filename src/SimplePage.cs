/*
 * Shows a scrollable header and text with a Continue button at the end, and leaves closing the
 * page to the callback its creator passes in.
 */
using System;
using Xamarin.Forms;

namespace HelpfulTips
{
    public class SimplePage : ContentPage
    {
        Action doneCallback;

        public SimplePage(string header, string text, Action doneCallback)
        {
            this.doneCallback = doneCallback;
            NavigationPage.SetHasNavigationBar(this, false);

            var doneButton = new Button
            {
                Text = MainResources.Continue,
                VerticalOptions = LayoutOptions.End,
                Style = (Style)Application.Current.Resources["alternateButtonStyle"]
            };

            doneButton.Clicked += doneButtonClicked;

            var scroll = new ScrollView();

            // The button is placed inside the scrolled stack, so it only comes into view after the
            // whole text.
            var mainStack = new StackLayout
            {
                Padding = new Thickness(10, 5, 10, 15),
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            var headerLabel = new Label
            {
                Text = header,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var textLabel = new Label
            {
                Text = text,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };

            mainStack.Children.Add(headerLabel);
            mainStack.Children.Add(textLabel);
            mainStack.Children.Add(doneButton);

            scroll.Content = mainStack;

            Content = scroll;

        }

        /// <summary>
        /// Only runs the callback; the page does not remove itself.
        /// </summary>
        private async void doneButtonClicked(object sender, EventArgs e)
        {
            doneCallback();
        }
    }

}
