// Stand-in for a Xamarin.Forms platform (the renderer that a phone project brings), for a
// terminal: it shows the app's pages as text and turns typed commands into clicks, taps, list
// selections, typing and tab switches. It does the platform's part and no more.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TextPlatform
{
    public static class Platform
    {
        internal static UiContext Context;

        public static void Init()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());
        }

        public static void Run(Application app, TextReader input, TextWriter output)
        {
            var previous = SynchronizationContext.Current;
            Context = new UiContext();
            SynchronizationContext.SetSynchronizationContext(Context);
            var session = new Session(app, output);
            try
            {
                session.Start();
                string line;
                while ((line = input.ReadLine()) != null && line.Trim() != "quit")
                {
                    session.Command(line.Trim());
                }
                app.SendSleep();
                Context.Pump();
            }
            finally
            {
                session.Close();
                output.Flush();
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }
    }

    // One run of the app: the pages shown, the alerts waiting, and the commands.
    sealed class Session
    {
        readonly Application app;
        readonly TextWriter output;
        readonly List<AlertArguments> alerts = new List<AlertArguments>();
        List<Page> shown = new List<Page>();

        public Session(Application app, TextWriter output)
        {
            this.app = app;
            this.output = output;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => alerts.Add(args));
            app.DescendantAdded += (sender, e) => Answer(e.Element);
            foreach (var element in new[] { app.MainPage }.Concat(app.MainPage.Descendants()))
            {
                Answer(element);
            }
        }

        public void Close() => MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);

        public void Start()
        {
            app.SendStart();
            Settle();
        }

        // A scroll view scrolls at once on a terminal.
        static void Answer(Element element)
        {
            if (element is ScrollView scrollView)
            {
                scrollView.ScrollToRequested += (sender, e) => scrollView.SendScrollFinished();
            }
        }

        public void Command(string line)
        {
            var space = line.IndexOf(' ');
            var verb = space < 0 ? line : line.Substring(0, space);
            var text = space < 0 ? "" : line.Substring(space + 1).Trim();
            var page = shown.Last();
            var elements = Shown(page).ToList();
            bool done;
            switch (verb)
            {
                case "tab":
                    var tabs = app.MainPage as TabbedPage;
                    var tab = tabs?.Children.FirstOrDefault(c => c.Title == text);
                    done = tab != null;
                    if (done)
                    {
                        tabs.CurrentPage = tab;
                    }
                    break;
                case "click":
                    done = Click(text, elements.OfType<Button>().FirstOrDefault(b => b.Text == text));
                    break;
                case "select":
                    var row = elements.OfType<ListView>().SelectMany(l => Rows(l).Select(r => new { List = l, Item = r.Key, Text = r.Value }))
                        .FirstOrDefault(r => r.Text == text);
                    done = row != null;
                    if (done)
                    {
                        row.List.SelectedItem = row.Item;
                    }
                    break;
                case "tap":
                    View view = elements.OfType<Label>().FirstOrDefault(l => l.Text == text);
                    while (view != null && !view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                    {
                        view = view.Parent as View;
                    }
                    done = view != null;
                    if (done)
                    {
                        view.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(view);
                    }
                    break;
                case "type":
                    var entry = elements.OfType<Entry>().FirstOrDefault();
                    done = entry != null;
                    if (done)
                    {
                        entry.Text = text;
                    }
                    break;
                default:
                    output.WriteLine("unknown command: " + line);
                    return;
            }
            if (!done)
            {
                output.WriteLine("not shown: " + text);
                return;
            }
            Settle();
        }

        bool Click(string text, Button button)
        {
            var alert = alerts.FirstOrDefault();
            if (alert != null && (text == alert.Accept || text == alert.Cancel))
            {
                alerts.Remove(alert);
                alert.SetResult(text == alert.Accept);
                return true;
            }
            ((IButtonController)button)?.SendClicked();
            return button != null;
        }

        // Runs the app's work until it is idle, sending Appearing and Disappearing as the shown
        // page changes, then prints the shown page.
        void Settle()
        {
            do
            {
                Platform.Context.Pump();
            }
            while (ShowPages());
            Print();
        }

        bool ShowPages()
        {
            var now = new List<Page>();
            for (var page = app.MainPage; page != null; page = (page as IPageContainer<Page>)?.CurrentPage)
            {
                now.Add(page);
            }
            if (now.SequenceEqual(shown))
            {
                return false;
            }
            foreach (var page in shown.Except(now).Reverse())
            {
                page.SendDisappearing();
            }
            foreach (var page in now.Except(shown))
            {
                page.IsPlatformEnabled = true;
                page.SendAppearing();
            }
            shown = now;
            return true;
        }

        void Print()
        {
            output.WriteLine("--");
            if (app.MainPage is TabbedPage tabs)
            {
                output.WriteLine("tabs: " + string.Join(" ", tabs.Children.Select(c => c == tabs.CurrentPage ? "[" + c.Title + "]" : c.Title)));
            }
            foreach (var element in Shown(shown.Last()))
            {
                switch (element)
                {
                    case Label label when !string.IsNullOrEmpty(label.Text):
                        output.WriteLine(label.Text);
                        break;
                    case Button button:
                        output.WriteLine("(" + button.Text + ")");
                        break;
                    case Entry entry:
                        output.WriteLine("[" + entry.Text + "]");
                        break;
                    case Image image:
                        var file = (image.Source as FileImageSource)?.File;
                        var beside = File.Exists(Path.Combine(AppContext.BaseDirectory, file ?? ""));
                        output.WriteLine("<" + file + (beside ? ">" : " missing>"));
                        break;
                    case ListView list:
                        foreach (var row in Rows(list))
                        {
                            output.WriteLine((row.Key == list.SelectedItem ? "* " : "- ") + row.Value);
                        }
                        break;
                }
            }
            var alert = alerts.FirstOrDefault();
            if (alert != null)
            {
                output.WriteLine("alert: " + alert.Title);
                output.WriteLine(alert.Message);
                output.WriteLine(string.Join(" ", new[] { alert.Accept, alert.Cancel }.Where(b => b != null).Select(b => "(" + b + ")")));
            }
        }

        // The visible elements of a page in order; a list's rows are read through Rows.
        static IEnumerable<Element> Shown(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            yield return element;
            if (element is ListView)
            {
                yield break;
            }
            foreach (var child in element.LogicalChildren.SelectMany(Shown))
            {
                yield return child;
            }
        }

        // Each item of a list with the text of the row that its ItemTemplate makes for it.
        static IEnumerable<KeyValuePair<object, string>> Rows(ListView list)
        {
            foreach (var item in list.ItemsSource ?? new object[0])
            {
                var cell = (ViewCell)list.ItemTemplate.CreateContent();
                cell.BindingContext = item;
                var text = string.Join(" ", Shown(cell.View).OfType<Label>().Select(l => l.Text));
                yield return new KeyValuePair<object, string>(item, text);
            }
        }
    }

    // The platform's UI thread: the thread that calls Run, which pumps the work posted to it.
    sealed class UiContext : SynchronizationContext
    {
        readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> queue = new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();
        readonly Thread thread = Thread.CurrentThread;
        int operations;

        public bool IsCurrent => Thread.CurrentThread == thread;

        public override void Post(SendOrPostCallback d, object state) => queue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrent)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Post(s => { d(s); done.Set(); }, state);
                done.Wait();
            }
        }

        /// <summary>
        /// Returns this same instance, whereas the base SynchronizationContext returns a new
        /// context.
        /// </summary>
        public override SynchronizationContext CreateCopy() => this;

        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted() => Interlocked.Decrement(ref operations);

        // Runs the posted work until none is queued and no async handler is still running, or
        // those that are have waited for a while (for the user, or for a delay).
        public void Pump()
        {
            while (queue.TryTake(out var work, operations > 0 ? 200 : 0))
            {
                work.Key(work.Value);
            }
        }
    }

    sealed class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => !Platform.Context.IsCurrent;

        public string RuntimePlatform => "Terminal";

        /// <summary>
        /// Always reports an unspecified theme, where a phone platform reports the device's light
        /// or dark setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        public void BeginInvokeOnMainThread(Action action) => Platform.Context.Post(_ => action(), null);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        // A terminal has one size of text.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

        /// <summary>
        /// Every name gives Color.Default here, where a phone platform returns its own system color
        /// for a known name.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// An empty request means every native view measures as zero size, whereas a platform
        /// measures the native control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        public void QuitApplication()
        {
        }

        /// <summary>
        /// Throws here, so animations, which Xamarin.Forms drives through a ticker, cannot run; a
        /// phone platform supplies a working ticker.
        /// </summary>
        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        /// <summary>
        /// Throws here, so Device.OpenUri fails; a phone platform hands the URI to the system.
        /// </summary>
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        /// <summary>
        /// Throws here, so Device.StartTimer fails; a phone platform calls the callback at each
        /// interval until it returns false.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// Returns an empty dictionary, so the Device.Styles keys resolve to nothing; a phone
        /// platform fills them with its text styles.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
