/*
 * Settings screen with a language button and tappable privacy policy and terms links. The language
 * button pushes an IntroPage that holds LanguageChangedCallback. That callback applies the default
 * UI culture to the thread cultures, pops back and asks the owner to reload its menus. The two
 * links push SimplePage instances showing resource text, and each is popped through
 * ModalDoneCallback. All navigation runs on this page's own navigation stack.
 */
using HelpfulTips.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace HelpfulTips
{
    public class SettingsPage : ContentPage
    {
        private LocalDbManager manager;
        private Action reloadMenu;
        private bool initialRun = true;
        protected override async void OnAppearing()
        {
            // On first appearance only, a blank page is pushed and popped without animation;
            // initialRun stops later appearances from repeating it.
            if (initialRun)
            {
                await Navigation.PushAsync(new Page(), false);
                await Navigation.PopAsync(false);
                initialRun = false;
            }
        }

        public SettingsPage(LocalDbManager manager, Action loadMenus)
        {
            NavigationPage.SetHasNavigationBar(this, false);
            this.manager = manager;
            reloadMenu = loadMenus;
            BackgroundColor = App.backgroundColor;

            var mainGrid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand, Padding = new Thickness(10, 9, 10, 15) };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); // language
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); // privacy policy
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Button changeLanguageButton = new Button { Text = MainResources.Language, VerticalOptions = LayoutOptions.Start, Style = (Application.Current.Resources["alternateButtonStyle"] as Style), HorizontalOptions = LayoutOptions.FillAndExpand };
            changeLanguageButton.Clicked += ChangeLanguageButtonClicked;

            Label privacyPolicyLabel = new Label { Text = MainResources.PrivacyAgreement, HorizontalOptions = LayoutOptions.StartAndExpand };
            Label termsLabel = new Label { Text = MainResources.TermsAndConditions };
            Label ppLabel = new Label { Text = MainResources.PrivacyPolicy };
            StackLayout termsStackLayout = new StackLayout { Padding = 0, VerticalOptions = LayoutOptions.Center };
            termsStackLayout.Children.Add(termsLabel);
            // A one-unit line in the text colour is pulled up 8 units by the negative top margin
            // so it sits under the label as an underline.
            termsStackLayout.Children.Add(new BoxView { BackgroundColor = App.textColor, HeightRequest = 1, Margin = new Thickness(0, -8, 0, 0) });


            StackLayout ppStackLayout = new StackLayout { Padding = 0, VerticalOptions = LayoutOptions.Center };
            ppStackLayout.Children.Add(ppLabel);
            ppStackLayout.Children.Add(new BoxView { BackgroundColor = App.textColor, HeightRequest = 1, Margin = new Thickness(0, -8, 0, 0) });

            StackLayout andStackLayout = new StackLayout { Padding = 0, VerticalOptions = LayoutOptions.Center };
            andStackLayout.Children.Add(new Label { Text = MainResources.And });

            // The gesture is on the whole stack, so tapping either the label or its underline
            // opens the page.
            termsStackLayout.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => TermsAndConditionsButtonClicked()),
                NumberOfTapsRequired = 1
            });
            ppStackLayout.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => PrivacyPolicyButtonClicked()),
                NumberOfTapsRequired = 1
            });
            // Reads as privacy policy, the joining word, then terms, all on one horizontal line.
            StackLayout pageButtons = new StackLayout { Padding = 0, Orientation = StackOrientation.Horizontal };
            pageButtons.Children.Add(ppStackLayout);
            pageButtons.Children.Add(andStackLayout);
            pageButtons.Children.Add(termsStackLayout);
            
            StackLayout continueStack = new StackLayout { Orientation = StackOrientation.Vertical };
            continueStack.Children.Add(new BoxView { BackgroundColor = App.borderColor, HeightRequest = 1, HorizontalOptions = LayoutOptions.FillAndExpand });
            continueStack.Children.Add(privacyPolicyLabel);
            continueStack.Children.Add(pageButtons);
            
            mainGrid.Children.Add(changeLanguageButton, 0, 0);
            mainGrid.Children.Add(continueStack, 0, 1);

            Content = mainGrid;
        }

        public async void LanguageChangedCallback()
        {
            // Copies the app-wide default UI culture into the default formatting culture and into
            // the current thread's UI and formatting cultures, so resource lookups and date and
            // number formats on this thread follow it.
            CultureInfo ci = CultureInfo.DefaultThreadCurrentUICulture;
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.CurrentUICulture = ci;
            CultureInfo.CurrentCulture = ci;

            // The language page is popped before reloadMenu runs, so the menus are rebuilt after
            // control returns here.
            await Navigation.PopAsync();
            
            reloadMenu();
        }

        public async void ChangeLanguageButtonClicked(object sender, EventArgs e)
        {
            // Passing LanguageChangedCallback lets IntroPage pop itself and trigger the menu
            // reload.
            var introPage = new IntroPage(manager, LanguageChangedCallback, false);
            await Navigation.PushAsync(introPage);
        }

        public async void PrivacyPolicyButtonClicked()
        {
            // SimplePage gets ModalDoneCallback, which pops it off the stack again.
            var page = new SimplePage(MainResources.PrivacyPolicy, MainResources.PrivacyPolicyContent, ModalDoneCallback);
            await Navigation.PushAsync(page);
        }

        public async void TermsAndConditionsButtonClicked()
        {
            var page = new SimplePage(MainResources.TermsAndConditions, MainResources.TermsAndConditionsContent, ModalDoneCallback);
            await Navigation.PushAsync(page);
        }

        public async void ModalDoneCallback()
        {
            await Navigation.PopAsync();
        }

    }

}
