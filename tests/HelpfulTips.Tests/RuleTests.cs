/*
 * Checks tip order on a new database and when a tip view shows its number.
 */
using System.Linq;
using HelpfulTips.Models;
using Xunit;

namespace HelpfulTips.Tests
{
    // The rules that the jobs rest on, where the jobs' tests do not reach them.
    public class RuleTests
    {
        [Fact]
        public void AFreeUserStepsThroughTipsOneToSevenThenGetsTheSupportMessage()
        {
            var database = Start.NewDatabase();
            var manager = new LocalDbManager(database);

            // The query is lazy, so GetNextTip runs eight times only when Assert.Equal enumerates
            // it.
            var ids = Enumerable.Range(0, 8).Select(_ => manager.GetNextTip().Result.Id);

            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, -100 }, ids);
            // A second manager over the same database sees the user, so progress lives in the
            // database.
            var users = new LocalDbManager(database).Get<User>();
            Assert.Equal(7, Assert.Single(users).LastSeenTipId);
        }

        [Fact]
        public void OnlyAStoredTipShowsANumber()
        {
            // Id 0 gives empty text even with a Number set.
            Assert.Equal("", new TipView { Id = 0, Number = 5 }.NumberText);
            Assert.Equal("#7", new TipView { Id = 3, Number = 7 }.NumberText);
        }
    }
}
