/*
 * Serves as the app's root tabbed page and decides on every appearance what it shows. If the
 * active user has no stored culture, it shows a single Welcome tab holding a first-run IntroPage,
 * which calls LoadMenusForNewUser when finished. Otherwise it applies the stored culture,
 * refreshes the user's premium status from gift codes or the store, and then builds the Tip, Gift
 * and Settings tabs. LoadMenus is also handed to the settings and gifting pages, so they can
 * rebuild all tabs, for example after a language change.
 */
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace HelpfulTips
{
    public class MainView : TabbedPage
    {
        private LocalDbManager manager;

        NavigationPage introPage;
        Page tipsPage;
        NavigationPage settingsPage;
        NavigationPage giftingPage;

        protected async override void OnAppearing()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            var user = manager.GetActiveUser();

            // A null CultureCode means no language has been chosen yet, so the first-run flow is
            // needed.
            if (user.CultureCode == null)
            {
                // OnAppearing runs each time the page appears. This guard keeps a second Welcome
                // tab from being added while the first is still showing.
                if (Children.Count > 0) return;

                introPage = new NavigationPage(new IntroPage(manager, LoadMenusForNewUser, true))
                {
                    Title = MainResources.Welcome
                };

                Children.Add(introPage);
                SelectedItem = introPage;
            }
            else
            {
                var cultureInfo = new CultureInfo(user.CultureCode);
                CultureInfo.CurrentUICulture = cultureInfo;

                CultureInfo.CurrentCulture = cultureInfo;
                CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
                CultureInfo.DefaultThreadCurrentCulture = cultureInfo;

                // Awaited before the tabs are built, so the pages start from the updated IsPremium
                // value.
                await VerifyProVersion();

                // Rebuilds only when there are no tabs yet. Later appearances keep the existing
                // tabs and their state.
                if (Children.Count == 0) LoadMenus();
            }

            await App.ConcreteApp.ClearBackground();
        }

        async Task VerifyProVersion()
        {
            var user = manager.GetActiveUser();
            // A redeemed gift code makes the user premium without asking the store.
            if (user.HasRedeemedGiftCode)
            {
                user.IsPremium = true;
                manager.Update(user);
            }
            else
            {
                try
                {
                    var productId = "tip_pack_1";

                    var connected = await CrossInAppBilling.Current.ConnectAsync(ItemType.InAppPurchase);

                    // A failed connection, like any exception below, returns before Update, so the
                    // stored purchase fields and IsPremium keep their previous values. The finally
                    // block still disconnects on these returns.
                    if (!connected)
                    {
                        return;
                    }

                    var purchases = await CrossInAppBilling.Current.GetPurchasesAsync(ItemType.InAppPurchase);

                    var userPurchase = purchases.Where(f => f.ProductId == productId).FirstOrDefault();

                    // Only a purchase of this product in the Purchased state counts. Any other
                    // outcome clears the stored purchase and removes premium.
                    if (userPurchase != null && userPurchase.State == PurchaseState.Purchased)
                    {
                        user.PurchaseId = userPurchase.Id;
                        user.PurchaseToken = userPurchase.PurchaseToken;
                        user.PurchaseState = userPurchase.State;
                        user.IsPremium = true;
                    }
                    else
                    {
                        user.PurchaseId = null;
                        user.PurchaseToken = null;
                        user.PurchaseState = null;
                        user.IsPremium = false;
                    }

                    manager.Update(user);
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    await CrossInAppBilling.Current.DisconnectAsync();
                }
            }
        }

        public void LoadMenusForNewUser()
        {
            this.LoadMenus();
            
            // The alert is not awaited, so it appears over the tabs just built.
            DisplayAlert(MainResources.WidgetInformationTitle, MainResources.WidgetInformation, MainResources.Continue);
        }

        /// <summary>
        /// Discards every tab and builds new ones. The titles are read from MainResources under the
        /// current culture, which is how a language change reaches the tab bar.
        /// </summary>
        public void LoadMenus()
        {
            CurrentPage = null;
            Children.Clear();

            tipsPage = new TipsPage(this.manager)
            {
                Title = MainResources.Tip
            };

            settingsPage = new NavigationPage(new SettingsPage(manager, LoadMenus))
            {
                Title = MainResources.Settings
            };

            giftingPage = new NavigationPage(new GiftingPage(manager, LoadMenus)) {
                Title = MainResources.Gift
            };

            Children.Add(tipsPage);
            Children.Add(giftingPage);
            Children.Add(settingsPage);
            SelectedItem = tipsPage;
        }

        public MainView(LocalDbManager manager)
        {
            NavigationPage.SetHasNavigationBar(this, false);

            BarTextColor = App.textColor;
            BarBackgroundColor = App.backgroundColor;

            this.manager = manager;
        }
    }
}
