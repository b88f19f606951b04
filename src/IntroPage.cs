/*
 * Runs the welcome flow as one page whose content is swapped in place. The user picks a language
 * from the manager's list, and Continue applies that culture to the process and stores it through
 * the manager. On a first run the content is then replaced with the privacy agreement, whose own
 * Continue calls doneCallback. Otherwise doneCallback runs at once. The same class also changes
 * the language later: ChangeLanguageButtonClicked pushes a second IntroPage with isFirstRun false,
 * and its callback, LanguageChangedCallback, pops that page again. The policy and terms texts open
 * as pushed SimplePages that pop themselves through ModalDoneCallback.
 */
using HelpfulTips.Models;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Xamarin.Forms;

namespace HelpfulTips
{
    public class IntroPage : ContentPage
    {
        /// <summary>
        /// Source of the language list, and the store that receives the chosen language in
        /// continueButtonClicked.
        /// </summary>
        LocalDbManager manager;

        /// <summary>
        /// Called once the user has finished: straight after the language on a later run, or after
        /// the agreement on a first run.
        /// </summary>
        Action doneCallback;

        /// <summary>
        /// Always the Continue button currently on screen. LoadPrivacyPageContent replaces it, so
        /// the language handlers stay on the discarded button and never fire for the agreement
        /// step.
        /// </summary>
        Button continueButton;

        ListView list;

        /// <summary>
        /// Chooses whether the agreement step follows the language step.
        /// </summary>
        bool isFirstRun;

        public IntroPage(LocalDbManager manager, Action doneCallback, bool isFirstRun)
        {
            NavigationPage.SetHasNavigationBar(this, false);
            this.manager = manager;
            this.doneCallback = doneCallback;

            BackgroundColor = Color.White;

            this.isFirstRun = isFirstRun;

            // The text is read under the culture current at construction. ListItemSelected later
            // relabels it in the selected language.
            continueButton = new Button
            {
                Text = MainResources.Continue,
                Style = (Style)Application.Current.Resources["alternateButtonStyle"]
            };

            var languages = manager.GetLanguages();

            var dataTemplate = new DataTemplate(() =>
            {
                var stack = new StackLayout()
                {
                    Padding = new Thickness(10, 8, 10, 12)
                };

                var label = new Label();
                // The "{0}" format leaves the bound name unchanged, so each row shows exactly the
                // language's Name.
                label.SetBinding(Label.TextProperty, "Name", BindingMode.Default, null, "{0}");

                stack.Children.Add(label);

                return new ViewCell
                {
                    View = stack
                };
            });

            list = new ListView
            {
                ItemsSource = languages,
                ItemTemplate = dataTemplate,
                RowHeight = 40,
                SeparatorVisibility = SeparatorVisibility.None,
            };

            // Preselects the language whose CultureCode equals the two-letter code of the current
            // UI culture; for example, a UI culture of lt-LT gives "lt". If nothing matches, it
            // falls back to the entry named "English". If that is missing too, SelectedItem stays
            // null.
            var selectedLanguage = languages.Where(f => f.CultureCode == CultureInfo.CurrentUICulture.TwoLetterISOLanguageName).FirstOrDefault();
            if (selectedLanguage == null)
            {
                selectedLanguage = languages.Where(f => f.Name == "English").FirstOrDefault();
            }

            // The selection is set before ItemSelected is attached, so the preselection does not
            // relabel the button. Only a choice made by the user does that.
            this.list.SelectedItem = selectedLanguage;
            this.list.ItemSelected += ListItemSelected;

            continueButton.Clicked += continueButtonClicked;

            var languageGrid = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10, 9, 10, 15)
            };

            // The image row and the list row share the height left over after the fixed 50-unit
            // button row in a 10:30 ratio. The list therefore gets three times the image's space.
            languageGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10, GridUnitType.Star) });
            languageGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30, GridUnitType.Star) });
            languageGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50 , GridUnitType.Absolute) });

            languageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            languageGrid.Children.Add(new Image {
                Source = ImageSource.FromFile("clock.png")
            }, 0, 0);

            languageGrid.Children.Add(this.list, 0, 1);
            languageGrid.Children.Add(continueButton, 0, 2);

            Content = languageGrid;
        }

        /// <summary>
        /// Looks up the "Continue" resource in the selected language without changing the app's
        /// culture. Selecting Lietuvių shows "Tęsti" while everything else stays in the old
        /// language until Continue is pressed.
        /// </summary>
        private void ListItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var selectedCulture = (Language)this.list.SelectedItem;
            var resourceManager = MainResources.ResourceManager;
            var cultureInfo = new CultureInfo(selectedCulture.CultureCode);
            this.continueButton.Text = resourceManager.GetString("Continue", cultureInfo);
        }

        /// <summary>
        /// Sets the current and default-thread culture and UI culture together, so the running
        /// thread and any later threads read resources in the chosen language. The culture has to
        /// be set before LoadPrivacyPageContent, so that the agreement's MainResources strings come
        /// out in the new language.
        /// </summary>
        private async void continueButtonClicked(object sender, EventArgs e)
        {
            var selectedCulture = (Language)this.list.SelectedItem;
            var cultureInfo = new CultureInfo(selectedCulture.CultureCode);
            CultureInfo.CurrentUICulture = cultureInfo;
            CultureInfo.CurrentCulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;

            this.manager.UpdateUserInterfaceLanguage(selectedCulture);
            if (isFirstRun)
            {
                LoadPrivacyPageContent();
            }
            else
            {
                continueAfterPrivacyButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// Replaces the whole page content with the agreement: a text and a horizontal row of
        /// tappable links, with a new Continue button below.
        /// </summary>
        void LoadPrivacyPageContent()
        {
            // A new button rather than the old one, so that it carries only
            // continueAfterPrivacyButtonClicked and not continueButtonClicked.
            continueButton = new Button
            {
                Text = MainResources.Continue,
                Style = (Style)Application.Current.Resources["alternateButtonStyle"]
            };


            var mainGrid = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10, 9, 10, 15)
            };

            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) });

            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var agreementLabel = new Label
            {
                Text = MainResources.PrivacyAgreement,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };

            var termsLabel = new Label
            {
                Text = MainResources.TermsAndConditions
            };

            var policyLabel = new Label
            {
                Text = MainResources.PrivacyPolicy
            };

            var termsStack = new StackLayout
            {
                Padding = 0,
                VerticalOptions = LayoutOptions.Center
            };
            termsStack.Children.Add(termsLabel);
            // The underline is a 1-unit-high BoxView. Its negative top margin of 8 pulls it up
            // under the label's text.
            termsStack.Children.Add(new BoxView
            {
                BackgroundColor = App.textColor,
                HeightRequest = 1,
                Margin = new Thickness(0, -8, 0, 0)
            });

            var policyStack = new StackLayout
            {
                Padding = 0,
                VerticalOptions = LayoutOptions.Center
            };
            policyStack.Children.Add(policyLabel);
            policyStack.Children.Add(new BoxView
            {
                BackgroundColor = App.textColor,
                HeightRequest = 1,
                Margin = new Thickness(0, -8, 0, 0)
            });

            var andLabelStack = new StackLayout
            {
                Padding = 0,
                VerticalOptions = LayoutOptions.Center
            };
            andLabelStack.Children.Add(new Label
            {
                Text = MainResources.And
            });

            // The recognizer sits on the stack, so a tap on the label or on its underline opens
            // the page.
            termsStack.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => { TermsAndConditionsButtonClicked(); }),
                NumberOfTapsRequired = 1,
            });

            policyStack.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => { PrivacyPolicyButtonClicked(); }),
                NumberOfTapsRequired = 1,
            });

            // The order policy, "and", terms makes the row read "Privacy Policy and Terms and
            // Conditions".
            var underlineLabelContainer = new StackLayout
            {
                Padding = 0,
                Orientation = StackOrientation.Horizontal,
                Children = { policyStack, andLabelStack, termsStack }
            };

            var stack = new StackLayout { Orientation = StackOrientation.Vertical, Children =
                {
                    agreementLabel,
                    underlineLabelContainer,
                }
            };
            mainGrid.Children.Add(stack, 0, 0);

            continueButton.Clicked += continueAfterPrivacyButtonClicked;

            mainGrid.Children.Add(continueButton, 0, 1);
            Content = mainGrid;
        }

        private async void continueAfterPrivacyButtonClicked(object sender, EventArgs e)
        {
            doneCallback();
        }

        /// <summary>
        /// The callback for a language change made from settings. continueButtonClicked has already
        /// set all four culture properties; this method reads the default UI culture back,
        /// re-applies it to the others, and then pops the IntroPage that
        /// ChangeLanguageButtonClicked pushed.
        /// </summary>
        public async void LanguageChangedCallback()
        {
            var cultureInfo = CultureInfo.DefaultThreadCurrentUICulture;
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            CultureInfo.CurrentUICulture = cultureInfo;
            CultureInfo.CurrentCulture = cultureInfo;

            await Navigation.PopAsync();
        }

        /// <summary>
        /// Opens a second IntroPage on this page's navigation stack. isFirstRun false makes its
        /// Continue skip the agreement and call LanguageChangedCallback.
        /// </summary>
        public async void ChangeLanguageButtonClicked(object sender, EventArgs e)
        {
            var page = new IntroPage(manager, LanguageChangedCallback, false);
            await Navigation.PushAsync(page);
        }

        /// <summary>
        /// The page is pushed onto the navigation stack, not shown modally. Its Continue pops it
        /// again through ModalDoneCallback, which returns to whatever page pushed it.
        /// </summary>
        public async void PrivacyPolicyButtonClicked()
        {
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
