/*
 * Checks the app end to end by feeding it terminal commands and reading back the printed pages.
 * Start.Run drives the program over a database file, and Pages splits its output on the "--" line
 * that the platform prints before each page. Because the output begins with that line, pages[0] is
 * empty, pages[1] is the page shown at start, and pages[k+1] follows the k-th command that found
 * its element. PaidStore makes the store report a purchase while it is in scope. The tests read
 * the stored user back through Start.User or LocalDbManager to check what was saved.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using HelpfulTips.Models;
using HelpfulTips.Terminal;
using Xamarin.Forms;
using Xunit;

namespace HelpfulTips.Tests
{
    // One test a job of ../shared/JOBS.md, through the program as it starts.
    public class JobTests
    {
        static string[] Pages(string output) => output.Split("--\n");

        [Fact]
        public void FirstStartAsksTheLanguageAndTheAgreementThenShowsTheFirstTip()
        {
            var database = Start.NewDatabase();
            // Pages: [1] start, [2] and [3] the two selections, [4] the agreement after the first
            // Continue, [5] the tabs after the second.
            var pages = Pages(Start.Run(database, "select Lietuvių", "select English", "click Continue", "click Continue"));

            Assert.StartsWith("tabs: [Welcome]\n<clock.png>\n* English\n- Lietuvių\n(Continue)", pages[1]);
            // Selecting a language relabels Continue in that language before anything else
            // changes.
            Assert.Contains("* Lietuvių\n(Tęsti)", pages[2]);
            Assert.Contains("By continuing, you agree to our\nPrivacy Policy\nand\nTerms and Conditions\n(Continue)", pages[4]);
            Assert.StartsWith("tabs: [Tip] Gift Settings\n<lightbulb.png>\n#1\nMuscles\nWeaker muscles\nMuscles slowly", pages[5]);
            // The alert raised by LoadMenusForNewUser is printed under the tabs until it is
            // answered.
            Assert.Contains("alert: Widget", pages[5]);
            Assert.Equal("en", Start.User(database).CultureCode);
        }

        [Fact]
        public void LaterStartAppliesTheStoredLanguageAndAsksTheStore()
        {
            var database = Start.NewDatabase();
            // The first run stores Lietuvių, so a later run starts directly on the tabs in that
            // language.
            Start.Run(database, "select Lietuvių", "click Tęsti", "click Tęsti");
            string paid;
            using (new PaidStore())
            {
                paid = Start.Run(database);
            }
            Assert.StartsWith("--\ntabs: [Patarimas] Dovana Nustatymai", paid);
            Assert.DoesNotContain("(Pirkti)", paid);
            Assert.True(Start.User(database).IsPremium);

            // Outside PaidStore the store reports no purchase, and the premium flag is cleared
            // again.
            Assert.Contains("(Pirkti)", Start.Run(database));
            Assert.False(Start.User(database).IsPremium);
        }

        [Fact]
        public void TheTipOfTheDayStaysUntilTheDateChanges()
        {
            var database = Start.NewDatabase();
            // Switching tabs away and back within a run keeps tip #1.
            Assert.Contains("#1\n", Start.LastPage(Start.Run(database, "click Continue", "click Continue", "tab Gift", "tab Tip")));
            Assert.Contains("#1\n", Start.Run(database));

            var manager = new LocalDbManager(database);
            var user = manager.GetActiveUser();
            // Moving the date of the last shown tip back one day makes the next start show the
            // following tip, #2.
            user.LastSeenTipOn = DateTime.Now.AddDays(-1);
            manager.Update(user);
            Assert.Contains("#2\nLearning\nLearning differences between age groups", Start.Run(database));
        }

        [Fact]
        public void AFreeUserBrowsesTheFreeTipsBetweenSupportMessages()
        {
            var database = Start.NewDatabase();
            // The third command, Previous, gives pages[4]. The sixth and seventh Next give
            // pages[10] and pages[11], and the final Previous gives pages[12].
            var pages = Pages(Start.Run(database, "click Continue", "click Continue", "click Previous",
                "click Next", "click Next", "click Next", "click Next", "click Next", "click Next", "click Next", "click Previous"));

            var support = "<lightbulb.png>\nInformation\nPlease support us\nYou have reached the end of the free tips.";
            Assert.Contains(support, pages[4]);
            Assert.Contains("#7\n", pages[10]);
            Assert.Contains(support, pages[11]);
            Assert.Contains("#6\n", pages[12]);
            Assert.Equal(6, Start.User(database).LastSeenTipId);
        }

        [Fact]
        public void APremiumUserBrowsesAllTipsRoundBothEnds()
        {
            var database = Start.NewDatabase();
            Start.Run(database, Start.Welcome);
            using (new PaidStore())
            {
                var pages = Pages(Start.Run(database, "click Previous", "click Next"));
                // Previous from #1 wraps to the last tip, #67, and Next wraps back to #1.
                Assert.Contains("#67\nTaste\nBetter strawberries in youth", pages[2]);
                Assert.Contains("#1\n", pages[3]);
            }
        }

        [Fact]
        public void BuyAsksThenTheStoreDecides()
        {
            var database = Start.NewDatabase();
            // The third Continue answers the widget alert, because Click tries the first waiting
            // alert's buttons before any page button. The first Buy then raises its question in
            // pages[5], Cancel answers it in pages[6], and Continue after the second Buy meets the
            // billing error in pages[8].
            var pages = Pages(Start.Run(database, "click Continue", "click Continue", "click Continue",
                "click Buy", "click Cancel", "click Buy", "click Continue"));
            Assert.Contains("alert: Unlock all tips\nUnlock all tips with one purchase and support our work?\n(Continue) (Cancel)", pages[5]);
            Assert.DoesNotContain("alert:", pages[6]);
            Assert.Contains("alert: Billing error\nThe purchase was not completed.\n(Cancel)", pages[8]);
            Assert.False(Start.User(database).IsPremium);

            database = Start.NewDatabase();
            using (new PaidStore())
            {
                // pages[6] is the page after the purchase is accepted, and pages[7] comes after
                // Next.
                pages = Pages(Start.Run(database, "click Continue", "click Continue", "click Continue", "click Buy", "click Continue", "click Next"));
            }
            Assert.DoesNotContain("(Buy)", pages[6]);
            Assert.Contains("#2\n", pages[7]);
            Assert.True(Start.User(database).IsPremium);
        }

        [Fact]
        public void ABoughtGiftCodeIsSavedAndListed()
        {
            var database = Start.NewDatabase();
            var unpaid = Start.Run(database, "click Continue", "click Continue", "click Continue", "tab Gift", "click Buy gift code", "click Continue");
            Assert.Contains("alert: Billing error\nThe purchase was not completed.", Start.LastPage(unpaid));

            string paid;
            using (new PaidStore())
            {
                paid = Start.Run(database, "tab Gift", "click Buy gift code", "click Continue");
            }
            var code = Assert.Single(new LocalDbManager(database).Get<GiftCode>());
            // The saved code is valid for 31 days from today.
            Assert.Equal(DateTime.Today.AddDays(31), code.ValidUntil);
            Assert.Contains("My codes\n- " + code.Code + "\nalert: Gift\nYour gift code is ready.", Start.LastPage(paid));
        }

        [Fact]
        public void RedeemingChecksTheCode()
        {
            var database = Start.NewDatabase();
            var expired = new GiftCodeManager().Generate(DateTime.Today.AddDays(-1));
            // The bare "type" enters empty text, and that Continue returns to the gift tab without
            // any alert.
            var pages = Pages(Start.Run(database, "click Continue", "click Continue", "click Continue", "tab Gift",
                "click Redeem gift code", "type", "click Continue", "click Redeem gift code", "click Cancel",
                "click Redeem gift code", "type not-a-code", "click Continue", "click Continue",
                "click Redeem gift code", "type " + expired, "click Continue"));

            Assert.Contains("Redeem gift code\nEnter your gift code:\n[", pages[6]);
            Assert.Contains("(Cancel)\n(Continue)", pages[6]);
            Assert.Contains("(Redeem gift code)\nMy codes\n", pages[8]);
            Assert.DoesNotContain("alert:", pages[8] + pages[10]);
            Assert.Contains("alert: Gift code not redeemed\nThis gift code is not valid.", pages[13]);
            Assert.Contains("[not-a-code]", pages[15]);
            Assert.Contains("alert: Gift code not redeemed\nThis gift code has expired.", pages[17]);
            Assert.False(Start.User(database).IsPremium);
        }

        [Fact]
        public async Task ATapOnTheClosingRedeemPageIsLetGo()
        {
            TextPlatform.Platform.Init();
            new App(Start.NewDatabase());
            var gifting = new NavigationPage(new ContentPage());
            // The input page is pushed onto a navigation page of its own. Continue is taken as the
            // last button and clicked twice, and the test checks that the code is returned once
            // and only one page remains on the stack.
            var code = DialogHelpers.InputBox("", "", gifting.Navigation);
            var continueButton = (IButtonController)gifting.CurrentPage.Descendants().OfType<Button>().Last();
            gifting.CurrentPage.Descendants().OfType<Entry>().Single().Text = "a-code";

            continueButton.SendClicked();
            continueButton.SendClicked();

            Assert.Equal("a-code", await code);
            Assert.Single(gifting.Navigation.NavigationStack);
        }

        [Fact]
        public void SelectingAGiftCodeMailsIt()
        {
            var database = Start.NewDatabase();
            Start.Run(database, Start.Welcome);
            var validUntil = DateTime.Today.AddDays(3);
            new LocalDbManager(database).Insert(new GiftCode { Code = "ABCDE-FGHIJ", ValidUntil = validUntil });

            var output = Start.Run(database, "tab Gift", "select ABCDE-FGHIJ");
            Assert.Contains("[mail] Subject: A gift for you: all tips unlocked\n[mail] Hello!", output);
            // The validity date is written in the short date format of the English culture.
            Assert.Contains("Your code: ABCDE-FGHIJ. It is valid until " + validUntil.ToString("d", new CultureInfo("en")) + ".", output);
            Assert.Contains("My codes\n- ABCDE-FGHIJ\n", Start.LastPage(output));
        }

        [Fact]
        public void ChangingTheLanguageRebuildsTheTabs()
        {
            var database = Start.NewDatabase();
            // The widget alert is still waiting when Language is clicked. Click passes to the
            // button because the text matches neither alert button.
            var pages = Pages(Start.Run(database, "click Continue", "click Continue", "tab Settings", "click Language", "select Lietuvių", "click Tęsti"));

            Assert.Contains("* English\n- Lietuvių\n(Continue)", pages[5]);
            Assert.StartsWith("tabs: [Patarimas] Dovana Nustatymai\n<lightbulb.png>\n#1\nRaumenys", pages[7]);
            Assert.Equal("lt", Start.User(database).CultureCode);
        }

        [Fact]
        public void ThePolicyAndTheTermsShowAndGoBack()
        {
            var database = Start.NewDatabase();
            // The tap finds the "Privacy Policy" label and climbs to its stack, which holds the
            // recognizer. pages[3] is the policy page, and pages[4] is the agreement again after
            // its Continue.
            var pages = Pages(Start.Run(database, "click Continue", "tap Privacy Policy", "click Continue", "click Continue",
                "click Continue", "tab Settings", "tap Terms and Conditions", "click Continue"));

            Assert.StartsWith("tabs: [Welcome]\nPrivacy Policy\nThis app keeps its data only in a local database", pages[3]);
            Assert.Contains("By continuing, you agree to our", pages[4]);
            Assert.StartsWith("tabs: Tip Gift [Settings]\nTerms and Conditions\nThe tips are general information about ageing", pages[8]);
            Assert.StartsWith("tabs: Tip Gift [Settings]\n(Language)", pages[9]);
        }

        [Fact]
        public void TheAppIsInTheForegroundUntilItSleeps()
        {
            var input = new Probe();
            Console.SetIn(input);
            // The database path is the only argument.
            Program.Main(new[] { Start.NewDatabase() });

            Assert.Equal(true, input.Seen);
            Assert.Equal(false, Application.Current.Properties["IsAppInForeground"]);
        }

        /// <summary>
        /// Records the foreground flag at the moment the program first reads input. Returning null
        /// ends the reading at once.
        /// </summary>
        sealed class Probe : TextReader
        {
            public object Seen;

            public override string ReadLine()
            {
                Seen = Application.Current.Properties["IsAppInForeground"];
                return null;
            }
        }

        [Fact]
        public void AgeDifferenceGivesYearsAndMonths()
        {
            // Fixing the UI culture keeps the result from depending on the machine's language.
            CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            // From 2020-03-20 to 2026-12-14 is 6 whole years, to 2026-03-20, and then 8 whole
            // months, to 2026-11-20. The remaining days are too few for a ninth month.
            Assert.Equal("6 y. 8 mo.", new DateTime(2026, 12, 14).AgeDifference(new DateTime(2020, 3, 20)));
        }
    }
}
