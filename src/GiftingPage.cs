/*
 * Lets the active user buy, share and redeem gift codes for premium access. The constructor loads
 * the stored codes that are still valid into an observable collection shown by a list. Tapping a
 * code opens an email carrying it and its expiry. Buying connects to in-app billing, consumes the
 * purchase, generates a 31-day code with GiftCodeManager, stores it and appends it to the list.
 * Redeeming asks for a code, validates it, and on success marks the user premium and saves the
 * user.
 */
using HelpfulTips.Models;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace HelpfulTips
{
    public class GiftingPage : ContentPage
    {
        private LocalDbManager manager;
        private Button redeemGiftCodeButton;
        private GiftCodeManager giftCodeManager = new GiftCodeManager();
        protected override async void OnAppearing()
        {
            // On first appearance only, a blank page is pushed and popped without animation;
            // initialRun keeps later appearances from repeating it.
            if (initialRun)
            {
                await Navigation.PushAsync(new Page(), false);
                await Navigation.PopAsync(false);
                initialRun = false;
            }
        }

        /// <summary>
        /// Backs the list view, so a code added after a purchase shows at once without reloading
        /// from the database.
        /// </summary>
        private ObservableCollection<GiftCode> giftCodesObservable = new ObservableCollection<GiftCode>();

        private bool initialRun = true;

        public GiftingPage(LocalDbManager manager, Action loadMenus)
        {
            NavigationPage.SetHasNavigationBar(this, false);
            this.manager = manager;
            BackgroundColor = App.backgroundColor;
            var user = manager.GetActiveUser();
            var mainGrid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand, Padding = new Thickness(10, 9, 10, 15) };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(120, GridUnitType.Absolute) }); // text
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) }); // button
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) }); // button
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60, GridUnitType.Absolute) });  // my codes title
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); // my codes list
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Button buyGiftCodeButton = new Button { Text = MainResources.BuyGiftCode, VerticalOptions = LayoutOptions.Start, Style = (Application.Current.Resources["alternateButtonStyle"] as Style), HorizontalOptions = LayoutOptions.FillAndExpand };
            buyGiftCodeButton.Clicked += BuyGiftCodeButtonClicked;

            redeemGiftCodeButton = new Button { Text = MainResources.RedeemGiftCode, VerticalOptions = LayoutOptions.Start, Style = (Application.Current.Resources["alternateButtonStyle"] as Style), HorizontalOptions = LayoutOptions.FillAndExpand };
            // Premium users never see the redeem button, and a successful redeem hides it too.
            redeemGiftCodeButton.IsVisible = !user.IsPremium;
            redeemGiftCodeButton.Clicked += RedeemGiftCodeButtonClicked;

            Label explanationLabel = new Label { Text = MainResources.GiftCodeExplanation, HorizontalOptions = LayoutOptions.StartAndExpand };
            Label codesLabel = new Label { Text = MainResources.MyCodes, HorizontalOptions = LayoutOptions.StartAndExpand };

            // Only codes valid today or later are listed, and the filter runs once at
            // construction, so a code that expires while the page stays open remains listed.
            // ValidUntil must have a value or this throws.
            foreach (var n in manager.Get<GiftCode>().Where(f => f.ValidUntil.Value.Date >= DateTime.Today))
                giftCodesObservable.Add(n);

            DataTemplate codeDataTemplate = new DataTemplate(() =>
            {
                StackLayout layout = new StackLayout { Padding = new Thickness(10, 8, 10, 12) };
                Label codeLabel = new Label();
                codeLabel.SetBinding(Label.TextProperty, "Code", BindingMode.Default, stringFormat: "{0}");
                layout.Children.Add(codeLabel);

                return new ViewCell { View = layout };
            });

            var list = new ListView
            {
                ItemsSource = giftCodesObservable,
                ItemTemplate = codeDataTemplate,
                RowHeight = 40,
                SeparatorVisibility = SeparatorVisibility.Default
            };
            list.ItemSelected += MyCodesOnItemSelected;

            mainGrid.Children.Add(explanationLabel, 0, 0);
            mainGrid.Children.Add(buyGiftCodeButton, 0, 1);
            mainGrid.Children.Add(redeemGiftCodeButton, 0, 2);
            mainGrid.Children.Add(codesLabel, 0, 3);
            mainGrid.Children.Add(list, 0, 4);

            Content = mainGrid;
        }

        private async void MyCodesOnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var list = (ListView) sender;
            var code = (GiftCode) list.SelectedItem;
            // Clearing the selection at the end raises ItemSelected again with no item, and this
            // check ends that call early.
            if (list.SelectedItem == null) return;
            try
            {
                // Opens the platform mail composer with the code and its expiry in the short date
                // format; sending is left to the user.
                await Email.ComposeAsync(new EmailMessage()
                {
                    Subject = MainResources.GiftSubject,
                    Body = string.Format(MainResources.GiftBody, code.Code, code.ValidUntil.Value.ToString("d"))
                });
            }
            catch (FeatureNotSupportedException)
            {
                await DisplayAlert(MainResources.Gift, MainResources.EmailNotSupported, MainResources.Continue);
            }
            catch (Exception)
            {
                await DisplayAlert(MainResources.Gift, MainResources.EmailError, MainResources.Continue);
            }

            // Clearing the selection lets the same code be tapped again.
            list.SelectedItem = null;
        }

        public async void BuyGiftCodeButtonClicked(object sender, EventArgs e)
        {
            // If the dialog is declined nothing below runs, not even the disconnect in finally.
            bool accepted = await DisplayAlert(MainResources.Gift, MainResources.BuyGiftCodeDialogText, MainResources.Continue, MainResources.Cancel);
            if (accepted)
                try
                {

                    {
                        string productId = "gift_code";
                        var connected = await CrossInAppBilling.Current.ConnectAsync(ItemType.InAppPurchase);

                        // Returning here still passes through finally, so DisconnectAsync runs for
                        // every accepted attempt.
                        if (!connected)
                        {
                            await DisplayAlert(MainResources.BillingError, MainResources.FailedToConnect, MainResources.Continue);
                            return;
                        }

                        //try to purchase item
                        var purchase =
                            await CrossInAppBilling.Current.PurchaseAsync(productId, ItemType.InAppPurchase, "apppayload");

                        //possibility that a null here is that the user canceled
                        if (purchase == null)
                        {

                            // Only a null purchase gets this alert; any other state besides
                            // Purchased silently produces no code.
                            await DisplayAlert(MainResources.BillingError, MainResources.NotPurchased, MainResources.Continue);
                        }
                        else if (purchase.State == PurchaseState.Purchased)
                        {
                            //purchased!
                            await CrossInAppBilling.Current.ConsumePurchaseAsync(purchase.ProductId, purchase.PurchaseToken);
                            // The purchase is consumed before the code is made, so the product can
                            // be bought again. The expiry is 31 days ahead, and Validate still
                            // accepts a code on that final day.
                            DateTime validUntill = DateTime.Today.AddDays(31);
                            string code = null;
                            // Generate is retried until the code has no '+' or '/', so only
                            // letters, digits and dashes remain. Each try draws fresh random
                            // digits and therefore yields a new ciphertext.
                            while (code == null || code.Contains("+") || code.Contains("/"))
                                code = giftCodeManager.Generate(validUntill);
                            var giftCode = new GiftCode() { ValidUntil = validUntill, Code = code };
                            // The code is saved before it is listed, so a failing insert skips
                            // both the list and the success alert and shows the billing error
                            // instead.
                            manager.Insert(giftCode);
                            giftCodesObservable.Add(giftCode);
                            await DisplayAlert(MainResources.Gift, MainResources.GiftCodeBoughtSuccessfully, MainResources.Continue);

                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any exception text from billing, generation or storage is shown to the user.
                    await DisplayAlert(MainResources.BillingError, ex?.Message, MainResources.Cancel);
                }
                finally
                {
                    await CrossInAppBilling.Current.DisconnectAsync();
                }
        }

        public async void RedeemGiftCodeButtonClicked(object sender, EventArgs e)
        {
            var code = await DialogHelpers.InputBox(MainResources.RedeemGiftCode, MainResources.EnterYourCode, Navigation);

            // A cancelled or empty input does nothing.
            if (string.IsNullOrEmpty(code)) return;

            var result = giftCodeManager.Validate(code);

            if (result == GiftCodeManager.ValidationStatus.Ok)
            {
                var user = manager.GetActiveUser();
                // Both flags are set and saved before the button is hidden and success is shown.
                user.IsPremium = true;
                user.HasRedeemedGiftCode = true;
                manager.Update(user);
                redeemGiftCodeButton.IsVisible = false;
                await this.DisplayAlert(MainResources.Gift, MainResources.RedeemSuccess, MainResources.Continue);
            }
            else if (result == GiftCodeManager.ValidationStatus.Expired)
            {
                await this.DisplayAlert(MainResources.RedeemingError, MainResources.ExpiredGiftCode, MainResources.Continue);

            }
            else
            {
                await this.DisplayAlert(MainResources.RedeemingError, MainResources.InvalidGiftCode, MainResources.Continue);
            }
        }

        public async void ModalDoneCallback()
        {
            // Pops the page currently on top of this page's navigation stack.
            await Navigation.PopAsync();
        }

    }
}
