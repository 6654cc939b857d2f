/*
 * Maps the day and month names used by the calendar views to fixed values. DayOfWeek turns an
 * English day name into a Saturday-first index. The two month helpers turn a two-digit month
 * string into a zodiac-sign name or a transliterated Hijri month name. Every lookup is an exact,
 * case-sensitive string match, and unmatched input falls back to a default instead of throwing.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using System;

namespace CalendarAndroid.Models
{
    public static class Helper
    {
        /// <summary>
        /// Returns a Saturday-first index: Saturday is 0, Sunday 1 and so on through Friday 6, so
        /// "Wednesday" gives 4. Any other value falls to the default and gives 0, the same as
        /// Saturday. That includes null, lowercase names such as "monday" and abbreviations.
        /// </summary>
        public static int DayOfWeek(string dayName)
        {
            int x = 0;
            switch (dayName)
            {
                case "Saturday":
                    x = 0;
                    break;
                case "Sunday":
                    x = 1;
                    break; // sun = 1
                case "Monday":
                    x = 2;
                    break; // mon = 2
                case "Tuesday":
                    x = 3;
                    break; // tues = 3
                case "Wednesday":
                    x = 4;
                    break; // wed = 4
                case "Thursday":
                    x = 5;
                    break; // thu = 5        
                case "Friday":
                    x = 6;
                    break; // fri = 6
                default:
                    x = 0; // sat = 0
                    break;
            }
            return x;
        }

        /// <summary>
        /// Expects a zero-padded month from "01" to "12" and returns the zodiac sign paired with
        /// it, so "03" gives Gemini. A lang of "ar" selects the Arabic name, and any other value,
        /// including null, selects the English one. A month such as "3" or "13" matches no case and
        /// returns an empty string.
        /// </summary>
        public static string PersianMonthName(string month, string lang)
        {
            string name = "";
            switch (month)
            {
                case "01":
                    name = (lang == "ar") ? "الحمل" : "Aries";
                    break;

                case "02":
                    name = (lang == "ar") ? "الثور" : "Taurus";
                    break;

                case "03":
                    name = (lang == "ar") ? "الجَوزاء" : "Gemini";
                    break;

                case "04":
                    name = (lang == "ar") ? "السرطان" : "Cancer";
                    break;

                case "05":
                    name = (lang == "ar") ? "الأسد" : "Leo";
                    break;

                case "06":
                    name = (lang == "ar") ? "السُنبُلة" : "Virgo";
                    break;

                case "07":
                    name = (lang == "ar") ? "الميزان" : "Libra";
                    break;

                case "08":
                    name = (lang == "ar") ? "العقرب" : "Scorpio";
                    break;

                case "09":
                    name = (lang == "ar") ? "القوس" : "Sagittarius";
                    break;

                case "10":
                    name = (lang == "ar") ? "الجَدْي" : "Capricorn";
                    break;

                case "11":
                    name = (lang == "ar") ? "الدلو" : "Acquarius";
                    break;

                case "12":
                    name = (lang == "ar") ? "الحوت" : "Pisces";
                    break;

            }
            return name;
        }

        /// <summary>
        /// Uses the same zero-padded "01" to "12" keys but has no language choice and returns the
        /// English transliteration, so "09" gives Ramadan. Unmatched input returns an empty string.
        /// </summary>
        public static string HijriMonthName(string month)
        {
            String name = "";
            switch (month)
            {
                case "01":
                    name = "Moharram";
                    break;
                case "02":
                    name = "Safar";
                    break;
                case "03":
                    name = "Rabi al-awal";
                    break;
                case "04":
                    name = "Rabi al-aker";
                    break;
                case "05":
                    name = "Gamadalawal";
                    break;
                case "06":
                    name = "Gamadalaker";
                    break;
                case "07":
                    name = "Ragab";
                    break;
                case "08":
                    name = "Shaaban";
                    break;
                case "09":
                    name = "Ramadan";
                    break;
                case "10":
                    name = "Shawal";
                    break;
                case "11":
                    name = "Zoalkeaada";
                    break;
                case "12":
                    name = "Zoalhega";
                    break;
            }
            return name;
        }
    }
}
