/*
 * Sets up the app's shared look and its startup state. The constructor builds styles from the
 * static color fields and registers them in a new ResourceDictionary. It then opens the local
 * database manager at the given location and shows MainView with it. Styles added without a key
 * are implicit and apply to controls of their target type, while the bold button style has a key
 * and must be asked for by name. The lifecycle overrides keep a foreground flag in
 * Application.Current.Properties, and Init exposes a platform object through ConcreteApp.
 */
using Xamarin.Forms;
using HelpfulTips.Models;
using Xamarin.Essentials;

namespace HelpfulTips
{
    public class App : Application
    {
        /// <summary>
        /// Static so other code can reach the one database manager; it stays null until the
        /// constructor runs.
        /// </summary>
        public static LocalDbManager manager;

        /// <summary>
        /// Assigned only through Init, so it is null until the platform calls Init.
        /// </summary>
        public static IApp ConcreteApp
        {
            get;
            private set;
        }

        //muted purple
        public static Color backgroundColor = Color.FromHex("#EBDFFE");
        /// <summary>
        /// The constructor reads these fields when it builds the styles, so assigning them later
        /// does not change styles that already exist.
        /// </summary>
        public static Color backgroundPanelColor = Color.FromHex("#FAF7FF");
        public static Color borderColor = Color.FromHex("#3F3256");
        public static Color buttonColor = Color.FromHex("#DECBFD");
        public static Color highlightColor = Color.FromHex("#EBDFFE");
        public static Color textColor = Color.FromHex("#222222");

        /// <summary>
        /// Should run before anything uses ConcreteApp; calling it again replaces the stored
        /// object.
        /// </summary>
        public static void Init(IApp concreteApp)
        {
            ConcreteApp = concreteApp;
        }

        public App(string localDbLocation)
        {
            // Implicit default for every Button: a radius of 20 on a height of 40 gives fully
            // rounded ends.
            var buttonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = borderColor },
                    new Setter { Property = Button.BackgroundColorProperty, Value = buttonColor },
                    new Setter { Property = Button.HeightRequestProperty, Value = 40 },
                    new Setter { Property = Button.BorderColorProperty, Value = borderColor },
                    new Setter { Property = Button.BorderWidthProperty, Value = 2 },
                    new Setter { Property = Button.BorderRadiusProperty, Value = 20 },
                },
            };

            // Keyed as "alternateButtonStyle" below, so buttons must ask for it by name. It keeps
            // the half-height radius (25 on 50) and uses textColor instead of borderColor.
            var boldButtonStyle = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter { Property = Button.TextColorProperty, Value = textColor },
                    new Setter { Property = Button.BackgroundColorProperty, Value = buttonColor },
                    new Setter { Property = Button.HeightRequestProperty, Value = 50 },
                    new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Medium, typeof(Button)) },
                    new Setter { Property = Button.BorderColorProperty, Value = borderColor },
                    new Setter { Property = Button.BorderWidthProperty, Value = 2 },
                    new Setter { Property = Button.BorderRadiusProperty, Value = 25 },
                },
            };

            var smallLabelStyle = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = textColor },
                    new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) },
                },
            };

            // ApplyToDerivedTypes lets pages that subclass ContentPage get the background too; an
            // implicit style otherwise matches only its exact target type.
            var pageStyle = new Style(typeof(ContentPage))
            {
                Setters =
                {
                    new Setter { Property = ContentPage.BackgroundColorProperty, Value = backgroundColor },
                },
                ApplyToDerivedTypes = true,
            };

            var tabbedPageStyle = new Style(typeof(TabbedPage))
            {
                Setters =
                {
                    new Setter { Property = TabbedPage.BarBackgroundColorProperty, Value = backgroundColor },
                    new Setter { Property = TabbedPage.BarTextColorProperty, Value = textColor },
                },
            };

            // Targets AdvancedEditor only, so plain Editor instances keep their default text
            // color.
            var editorStyle = new Style(typeof(AdvancedEditor))
            {
                Setters =
                {
                    new Setter { Property = Editor.TextColorProperty, Value = textColor },
                },
            };

            var listViewStyle = new Style(typeof(ListView))
            {
                Setters =
                {
                    new Setter { Property = ListView.SeparatorColorProperty, Value = borderColor },
                    new Setter { Property = ListView.RowHeightProperty, Value = 30 },
                },
            };

            // Replacing the dictionary drops any resources set earlier. Each keyless Add is keyed
            // by its target type, so adding a second style for the same type would throw a
            // duplicate-key exception.
            Resources = new ResourceDictionary();
            Resources.Add(buttonStyle);
            Resources.Add(smallLabelStyle);
            Resources.Add(pageStyle);
            Resources.Add("alternateButtonStyle", boldButtonStyle);
            Resources.Add(tabbedPageStyle);
            Resources.Add(listViewStyle);
            Resources.Add(editorStyle);

            // Created before MainView because the page receives it in its constructor.
            manager = new LocalDbManager(localDbLocation);

            MainPage = new MainView(manager);
        }

        protected override void OnStart()
        {
            // Properties is a shared key-value store; this flag is cleared in OnSleep and set
            // again in OnResume.
            Application.Current.Properties["IsAppInForeground"] = true;
        }

        protected override void OnResume()
        {
            Application.Current.Properties["IsAppInForeground"] = true;
        }

        protected override void OnSleep()
        {
            // Set to false whenever the app goes to the background, so code reading it sees false
            // until OnResume sets it again.
            Application.Current.Properties["IsAppInForeground"] = false;
        }
    }
}
