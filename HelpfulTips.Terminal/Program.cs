using System;
using System.IO;
using System.Threading.Tasks;

namespace HelpfulTips.Terminal
{
    // The start of the app on a terminal, as a phone's platform project starts it: the platform,
    // the app's IApp, then App on its database file (args[0], else HelpfulTips.db3 in the user's
    // local application data folder).
    public class Program : IApp
    {
        public static void Main(string[] args)
        {
            TextPlatform.Platform.Init();
            App.Init(new Program());
            var folder = Environment.SpecialFolder.LocalApplicationData;
            var path = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(folder, Environment.SpecialFolderOption.Create), "HelpfulTips.db3");
            TextPlatform.Platform.Run(new App(path), Console.In, Console.Out);
        }

        // A phone clears its launch background here; a terminal has none.
        public Task<bool> ClearBackground() => Task.FromResult(true);
    }
}
