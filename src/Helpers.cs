/*
 * Shared UI and locale helpers: switching the app's culture from a Language's culture code,
 * building rounded Frame panels coloured from App's static colours, and formatting the
 * years-and-months gap between two dates with localized unit labels.
 */
using HelpfulTips.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace HelpfulTips
{
    public static class Helpers
    {
        public static void SetInterfaceLanguage(Language language)
        {
            var cultureInfo = new CultureInfo(language.CultureCode);

            CultureInfo.CurrentUICulture = cultureInfo;
            CultureInfo.CurrentCulture = cultureInfo;
            // Setting the thread defaults as well as the current culture makes threads started
            // later use the same language.
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
        }

        internal static Frame GetRoundedPanel()
        {
            var frame = new Frame();
            frame.BackgroundColor = App.backgroundPanelColor;
            frame.CornerRadius = 10;
            frame.OutlineColor = App.borderColor;
            frame.HasShadow = true;
            frame.Padding = new Thickness(10, 5);

            return frame;
        }

        /// <summary>
        /// Same as GetRoundedPanel but with the page background colour and a larger corner radius.
        /// </summary>
        internal static Frame GetRoundedBox()
        {
            var frame = new Frame();
            frame.BackgroundColor = App.backgroundColor;
            frame.CornerRadius = 25;
            frame.OutlineColor = App.borderColor;
            frame.HasShadow = true;
            frame.Padding = new Thickness(10, 5);

            return frame;
        }
    }

    public static class DateTimeExtensions
    {
        public static string AgeDifference(this DateTime date, DateTime otherDate)
        {
            DateTime t1 = date.Date;

            int monthsDifference = t1.Month - otherDate.Month;
            int yearsDifference = t1.Year - otherDate.Year;

            // Borrowing a month when the day hasn't been reached yet, e.g. 2024-03-10 against
            // 2020-05-15 gives months -2, then -3, then 9 with years 3.
            if (t1.Day < otherDate.Day)
            {
                monthsDifference--;
            }

            if (monthsDifference < 0)
            {
                yearsDifference--;
                monthsDifference += 12;
            }

            return $"{yearsDifference} {MainResources.YearsShort} {monthsDifference} {MainResources.MonthsShort}";
        }
    }
}
