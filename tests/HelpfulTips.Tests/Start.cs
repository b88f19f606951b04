using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using HelpfulTips.Models;
using HelpfulTips.Terminal;
using Plugin.InAppBilling;
using Plugin.InAppBilling.Abstractions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HelpfulTips.Tests
{
    // Runs the program as a user starts it, on a database file of the test's own, with a script
    // of typed commands; returns what it printed.
    public static class Start
    {
        public static readonly string[] Welcome = { "click Continue", "click Continue" };

        public static string NewDatabase() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3");

        public static string Run(string database, params string[] commands)
        {
            // A new process on a neutral system: a thread of its own, with no culture of the test's.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.InvariantCulture;
            var output = new StringWriter();
            Console.SetIn(new StringReader(string.Join("\n", commands)));
            Console.SetOut(output);
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Program.Main(new[] { database });
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.UnsafeStart();
            thread.Join();
            Assert.Null(error);
            return output.ToString();
        }

        // The page printed after the last command.
        public static string LastPage(string output) => output.Substring(output.LastIndexOf("--\n"));

        public static User User(string database) => new LocalDbManager(database).GetActiveUser();
    }

    // A store that has been paid: only tests set it, for the premium paths.
    public sealed class PaidStore : InAppBillingImplementation, IDisposable
    {
        public PaidStore() => CrossInAppBilling.Current = this;

        public void Dispose() => CrossInAppBilling.Current = new InAppBillingImplementation();

        InAppBillingPurchase Purchase(string productId) =>
            new InAppBillingPurchase { Id = "order-1", ProductId = productId, PurchaseToken = "token-1", State = PurchaseState.Purchased };

        public override Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) =>
            Task.FromResult<IEnumerable<InAppBillingPurchase>>(new[] { Purchase("tip_pack_1") });

        public override Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload) =>
            Task.FromResult(Purchase(productId));
    }
}
