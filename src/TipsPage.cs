/*
 * Displays one tip at a time inside a rounded panel, with Previous and Next navigation and, for
 * non-premium users, a button that runs an in-app purchase. The constructor builds the whole
 * layout and caches the active user. OnAppearing loads today's tip from LocalDbManager and renders
 * it through ShowTip. The navigation handlers swap shownTip for the manager's next or previous tip
 * and call ShowTip again. A successful purchase marks the user premium, hides the buy button and
 * persists the user through the manager.
 */
using System;
using System.Threading.Tasks;
using HelpfulTips.Models;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using Xamarin.Forms;

namespace HelpfulTips
{
    public class TipsPage : ContentPage
    {
        private LocalDbManager manager;
        /// <summary>
        /// Tip currently on screen; null until the first OnAppearing, and ShowTip reads it without
        /// a null check.
        /// </summary>
        private TipView shownTip;
        private Grid layoutGrid;
        /// <summary>
        /// Active user captured once in the constructor and passed to GetNextTip and
        /// GetPreviousTip. OnAppearing and ProButtonClicked use their own local user variables that
        /// shadow this field, so they never refresh it.
        /// </summary>
        private User user;

        private Label contentHeaderLabel;
        private Label contentLabel;
        private Label numberLabel;
        private Label categoryLabel;
        /// <summary>
        /// Kept as a field so OnAppearing and the purchase handler can toggle its visibility after
        /// construction.
        /// </summary>
        private Button proButton;
        private ScrollView scrollView;
        protected override async void OnAppearing()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            // Visibility is re-evaluated on every appearance, so a premium flag set elsewhere
            // hides the buy button.
            var user = manager.GetActiveUser();
            proButton.IsVisible = !user.IsPremium;
            base.OnAppearing();
            var todaysTip = await manager.GetTodaysTip(user);
            // Any tip reached with Next or Previous has a different Id from today's, so returning
            // to this page resets the view to today's tip; an equal Id keeps the existing object.
            if (this.shownTip == null || this.shownTip.Id != todaysTip.Id)
            {
                this.shownTip = todaysTip;
            }
            await ShowTip();
        }

        public async Task ShowTip()
        {
            contentLabel.Text = shownTip.Text;
            numberLabel.Text = shownTip.NumberText;
            categoryLabel.Text = shownTip.CategoryText;
            contentHeaderLabel.Text = shownTip.HeaderText;
            // Short pause so the new text is applied before the animated scroll back to the top,
            // making every tip start at its first line.
            await Task.Delay(10);
            await scrollView.ScrollToAsync(0, 0, true);

        }

        public TipsPage(LocalDbManager manager)
        {
            NavigationPage.SetHasNavigationBar(this, false);
            this.manager = manager;
            this.user = manager.GetActiveUser();
            // Row 0 takes all remaining height, and row 1 is a fixed 50-unit strip for the
            // buttons. Row 0 is the only star row, so its factor 3 has no effect. For example, a
            // 700-unit page minus 20 of vertical padding, minus the 50-unit strip, leaves 630 for
            // the tip panel.
            layoutGrid = new Grid
            {
                Padding = new Thickness(10, 5, 10, 15),
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = {
                    new RowDefinition {Height = new GridLength (3, GridUnitType.Star)},
                    new RowDefinition {Height = new GridLength (50, GridUnitType.Absolute)}
                },
                ColumnDefinitions = {
                    new ColumnDefinition {Width = new GridLength (1, GridUnitType.Star) }
                }
            };

            contentLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), Text = "", HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.StartAndExpand };

            var nextTipButton = new Button
            {
                Text = MainResources.NextTip,
                VerticalOptions = LayoutOptions.Center,
                Style = (Style) Application.Current.Resources["alternateButtonStyle"],
                HorizontalOptions = LayoutOptions.End
            };

            nextTipButton.Clicked += NextTipButtonClicked;

            var previousTipButton = new Button
            {
                Text = MainResources.PreviousTip,
                VerticalOptions = LayoutOptions.Center,
                Style = (Style) Application.Current.Resources["alternateButtonStyle"],
                HorizontalOptions = LayoutOptions.End
            };

            previousTipButton.Clicked += PreviousTipButtonClicked;

            proButton = new Button
            {
                Text = MainResources.Buy,
                VerticalOptions = LayoutOptions.Center,
                Style = (Style) Application.Current.Resources["alternateButtonStyle"],
                HorizontalOptions = LayoutOptions.Start
            };
            proButton.Clicked += ProButtonClicked;
            var user = manager.GetActiveUser();
            proButton.IsVisible = !user.IsPremium;
            var tipStackLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            scrollView = new ScrollView { Orientation = ScrollOrientation.Vertical, Padding = new Thickness(0, 0, 7, 0) };
            // Only contentLabel scrolls; the tip number, category and header stay fixed above it.
            var contentStack = new StackLayout { Orientation = StackOrientation.Vertical };
            contentStack.Children.Add(contentLabel);
            scrollView.Content = contentStack;
            var bulbIcon = new Image
            {
                Source = "lightbulb.png",
                HeightRequest = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };

            numberLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), Text = "", HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.StartAndExpand, WidthRequest = 80, MinimumWidthRequest = 80 };

            categoryLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), Text = "", HorizontalOptions = LayoutOptions.End, HorizontalTextAlignment = TextAlignment.End, VerticalOptions = LayoutOptions.StartAndExpand };


            // Fixed 50-unit first column for the bulb and number, with the remaining width for the
            // right-aligned category.
            var tipInfoGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions = {
                    new RowDefinition {Height = new GridLength (30, GridUnitType.Absolute)}
                },
                ColumnDefinitions = {
                    new ColumnDefinition {Width = new GridLength (50, GridUnitType.Absolute) },
                    new ColumnDefinition {Width = new GridLength (1, GridUnitType.Star) }
                }
            };

            var tipNumberStackLayout = new StackLayout { HorizontalOptions = LayoutOptions.StartAndExpand, Orientation = StackOrientation.Horizontal, Children = { bulbIcon, numberLabel } };
            tipInfoGrid.Children.Add(tipNumberStackLayout, 0, 0);
            tipInfoGrid.Children.Add(categoryLabel, 1, 0);

            tipStackLayout.Children.Add(tipInfoGrid);
            tipStackLayout.Children.Add(new BoxView { BackgroundColor = App.borderColor, HeightRequest = 1, HorizontalOptions = LayoutOptions.FillAndExpand });

            contentHeaderLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), FontAttributes = FontAttributes.Bold };
            tipStackLayout.Children.Add(contentHeaderLabel);
            tipStackLayout.Children.Add(new BoxView { BackgroundColor = App.borderColor, HeightRequest = 1, HorizontalOptions = LayoutOptions.FillAndExpand });
            tipStackLayout.Children.Add(scrollView);
            var tipContainer = Helpers.GetRoundedPanel();
            tipContainer.Content = tipStackLayout;
            layoutGrid.Children.Add(tipContainer, 0, 0);

            // Star widths split the button row 40:60. On a 340-unit page minus 20 of horizontal
            // padding, the buy button side gets 128 and the previous/next side gets 192.
            var buttonGrid = new Grid
            {

                RowDefinitions = {
                    new RowDefinition {Height = new GridLength (50, GridUnitType.Absolute)}
                },
                ColumnDefinitions = {
                    new ColumnDefinition {Width = new GridLength (40, GridUnitType.Star) },
                    new ColumnDefinition {Width = new GridLength (60, GridUnitType.Star) }
                }
            };
            var buttonsLeftStackLayout = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.StartAndExpand };
            var buttonsRightStackLayout = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.EndAndExpand };
            // The buy button is placed in the layout only if the user was non-premium at
            // construction; otherwise later visibility changes in OnAppearing have no visible
            // effect.
            if (!this.user.IsPremium)
            {
                buttonsLeftStackLayout.Children.Add(proButton);
            }
            buttonsRightStackLayout.Children.Add(previousTipButton);
            buttonsRightStackLayout.Children.Add(nextTipButton);

            buttonGrid.Children.Add(buttonsLeftStackLayout, 0, 0);
            buttonGrid.Children.Add(buttonsRightStackLayout, 1, 0);
            layoutGrid.Children.Add(buttonGrid, 0, 1);

            Content = layoutGrid;
        }
        public async void NextTipButtonClicked(object sender, EventArgs e)
        {

            // Replaces the shown tip with the manager's next tip for the cached user and redraws;
            // PreviousTipButtonClicked mirrors this with GetPreviousTip.
            shownTip = await manager.GetNextTip(user);
            await ShowTip();
        }

        public async void PreviousTipButtonClicked(object sender, EventArgs e)
        {

            shownTip = await manager.GetPreviousTip(user);
            await ShowTip();
        }

        public async void ProButtonClicked(object sender, EventArgs e)
        {
            // The two-button alert resolves to true only when the Continue button is pressed.
            var answer = await DisplayAlert(MainResources.ToUnlock, MainResources.PleaseSupportUsQuestion, MainResources.Continue, MainResources.Cancel);

            if (answer == true)
            {
                try
                {
                    string productId = "tip_pack_1";
                    // Nothing is bought unless the billing connection succeeds. The early return
                    // below still runs the finally block, so DisconnectAsync is reached on every
                    // path after confirmation.
                    var connected = await CrossInAppBilling.Current.ConnectAsync(ItemType.InAppPurchase);
                    if (!connected)
                    {
                        await DisplayAlert(MainResources.BillingError, MainResources.FailedToConnect, MainResources.Cancel);
                        return;
                    }

                    //try to purchase item
                    var purchase = await CrossInAppBilling.Current.PurchaseAsync(productId, ItemType.InAppPurchase, "apppayload");
                    // A null result means no purchase, and a non-null purchase in any state other
                    // than Purchased is ignored without a message.
                    if (purchase == null)
                    {
                        //not purchased
                        await DisplayAlert(MainResources.BillingError, MainResources.NotPurchased, MainResources.Cancel);
                    }
                    else if (purchase.State == PurchaseState.Purchased)
                    {
                        //Valid purchase
                        var user = manager.GetActiveUser();
                        // The purchase details and the premium flag are written to a freshly
                        // fetched user and saved through manager.Update. The button is hidden at
                        // once, without waiting for OnAppearing.
                        user.PurchaseId = purchase.Id;
                        user.PurchaseToken = purchase.PurchaseToken;
                        user.PurchaseState = purchase.State;
                        user.IsPremium = true;
                        proButton.IsVisible = false;
                        manager.Update(user);
                    }
                }
                catch (Exception ex)
                {
                    //Something bad has occurred, alert user
                    await DisplayAlert(MainResources.BillingError, ex?.Message, MainResources.Cancel);
                }
                finally
                {
                    //Disconnect, it is okay if we never connected
                    await CrossInAppBilling.Current.DisconnectAsync();
                }
            }
        }
    }
}
