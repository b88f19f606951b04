// Stand-in for the phone's mail composer of Xamarin.Essentials: the served package only throws
// off a device. ComposeAsync writes the composed message to standard output, as the composer's
// screen would show it.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            Console.WriteLine("[mail] Subject: " + message.Subject);
            Console.WriteLine("[mail] " + message.Body);
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }

        public string Body { get; set; }
    }

    public class FeatureNotSupportedException : Exception
    {
    }
}
