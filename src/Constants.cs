/*
 * Holds app-wide string values: an application URL setting and the messages shown for network and
 * quota errors.
 */
namespace HelpfulTips
{
    public static class Constants
    {
        public static string ApplicationURL = "NotUsed";

        public static string NetworkErrorMessage = "A network error has occured, please check your connection and try again.";
        public static string OutOfQuestionsMessage = "You are out of questions. Please try again tommorow.";
    }
}
