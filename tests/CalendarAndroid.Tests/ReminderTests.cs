/*
 * Exercises appointment reminders from the form pages through the alarm to the notification list.
 * Tests tap hybrid: links, and they submit the reminder form as a link whose query carries the
 * fields. They then check SQLiteNet's alert and notification rows, the rendered page, toasts, the
 * back stack and the foreground activity. Form builds those submit links. Stored writes an alert
 * straight to the database, so the edit and alarm tests start from a known row. Tomorrow serves
 * reminders that must lie in the future; DateTime.Now minus a minute serves ones already due.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using CalendarAndroid.Activities;
using CalendarAndroid.Models;
using StandIn;
using Xunit;

namespace CalendarAndroid.Tests
{
    /// <summary>Appointment reminders, their alarm and the notification list.</summary>
    public class ReminderTests
    {
        /// <summary>
        /// Adding 10.5 hours gives 10:30, which the edit form must show in its Hour field.
        /// </summary>
        static readonly DateTime Tomorrow = DateTime.Today.AddDays(1).AddHours(10.5);

        static void OpenList() => App.Open("hybrid:index_inner?ar", "hybrid:tazakar_mawa3ed");

        /// <summary>
        /// Date and Hour use invariant formats so the page parses them the same in any culture.
        /// Each value is URL-encoded, so 10:30 becomes Hour=10%3a30 and the Arabic day survives.
        /// extra appends more fields, such as &amp;ID= for edits.
        /// </summary>
        static string Form(string task, DateTime when, string details, string extra = "") =>
            "hybrid:" + task + "?Date=" + HttpUtility.UrlEncode(when.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture))
            + "&Hour=" + HttpUtility.UrlEncode(when.ToString("HH:mm", CultureInfo.InvariantCulture)) + "&Day=" + HttpUtility.UrlEncode("الاثنين")
            + "&Details=" + HttpUtility.UrlEncode(details) + extra;

        /// <summary>
        /// Last reads back the row just added, so the caller gets the ID assigned on insert.
        /// </summary>
        static Alert Stored(DateTime when, string details)
        {
            SQLiteNet.Alerts();
            SQLiteNet.AddAlert(new Alert { Date = when, Day = "Monday", Details = details, IsActive = true });
            return SQLiteNet.Alerts().Last();
        }

        [Fact]
        public void AddingAFutureReminderStoresItAndListsIt()
        {
            OpenList();
            Device.Tap("hybrid:tazakar_mawa3ed_form");
            // A form opened without edit= posts to the add task.
            Assert.Contains("action=\"hybrid:Add_mawa3ed?\"", App.Page);

            Device.Tap(Form("Add_mawa3ed", Tomorrow, "Dentist"));

            var alert = Assert.Single(SQLiteNet.Alerts());
            Assert.True(alert.IsActive);
            Assert.Equal(Tomorrow, alert.Date);
            Assert.Equal("الاثنين", alert.Day);
            Assert.IsType<TazakarMawa3edActivity>(Device.Foreground);
            // Each listed reminder links back to the form with its ID as edit=.
            Assert.Contains("href=\"hybrid:tazakar_mawa3ed_form?edit=" + alert.ID + "\"", App.Page);
            // The list shows the date and time in invariant MM/dd/yyyy HH:mm form.
            Assert.Contains(Tomorrow.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture), App.Page);
            Assert.Contains("Dentist", App.Page);
        }

        [Fact]
        public void PastOrIncompleteReminderIsNotStored()
        {
            OpenList();
            Assert.Contains("لا توجد مواعيد", App.Page);
            Device.Tap("hybrid:tazakar_mawa3ed_form");

            // A time already past is refused with a toast.
            Device.Tap(Form("Add_mawa3ed", DateTime.Now.AddHours(-1), "Late"));
            Assert.Equal(new[] { "تأكد من الموعد" }, Device.Toasts);

            // Empty details store nothing either, and the form stays in front.
            Device.Tap(Form("Add_mawa3ed", Tomorrow, ""));
            Assert.Empty(SQLiteNet.Alerts());
            Assert.IsType<TazakarMawa3edFormActivity>(Device.Foreground);
        }

        [Fact]
        public void FormOpenedForAReminderEditsAndDeletesIt()
        {
            OpenList();
            var alert = Stored(Tomorrow, "Dentist");
            Device.Tap("hybrid:tazakar_mawa3ed_form?edit=" + alert.ID);

            Assert.Contains("action=\"hybrid:Edit_mawa3ed?\"", App.Page);
            Assert.Contains("name=\"Date\" value=\"" + Tomorrow.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "\"", App.Page);
            // 10:30 comes from the 10.5 hours in Tomorrow.
            Assert.Contains("name=\"Hour\" value=\"10:30\"", App.Page);
            Assert.Contains("name=\"Details\" value=\"Dentist\"", App.Page);
            Assert.Contains("name=\"ID\" value=\"" + alert.ID + "\"", App.Page);
            Assert.Contains("href=\"hybrid:Delete_mawa3ed?ID=" + alert.ID + "\"", App.Page);
            Assert.Contains("href=\"hybrid:tazakar_mawa3ed\"", App.Page);

            // The ID field makes this replace the row rather than add one, so a single row
            // remains.
            Device.Tap(Form("Edit_mawa3ed", Tomorrow.AddHours(1), "Doctor", "&ID=" + alert.ID));
            var edited = Assert.Single(SQLiteNet.Alerts());
            Assert.Equal(("Doctor", Tomorrow.AddHours(1)), (edited.Details, edited.Date));

            // The delete link sits on the edit form, so the form is reopened first.
            Device.Tap("hybrid:tazakar_mawa3ed_form?edit=" + alert.ID);
            Device.Tap("hybrid:Delete_mawa3ed?ID=" + alert.ID);
            Assert.Empty(SQLiteNet.Alerts());
            Assert.IsType<TazakarMawa3edActivity>(Device.Foreground);
        }

        [Fact]
        public void AlarmShowsDueRemindersAsNotificationsAndTheTapOpensTheList()
        {
            App.Launch();
            var due = Stored(DateTime.Now.AddMinutes(-1), "Call home");
            var later = Stored(Tomorrow, "Dentist");

            // Only the first alert is due; the other lies tomorrow.
            Device.Alarms.FireDue();

            var posted = Assert.Single(Device.Notifications.Posted).Value;
            Assert.Equal("Call home", posted.Text);
            // The alert that fired is removed, leaving only the later one.
            Assert.Equal(new[] { later.ID }, SQLiteNet.Alerts().Select(a => a.ID));
            var row = Assert.Single(SQLiteNet.Notifications());
            // The reminder is logged under a fixed reminder category and starts unread.
            Assert.Equal(("تذكير المواعيد", "Appointments reminder", "Call home", false), (row.arDivision, row.enDivision, row.Message, row.IsRead));

            Device.TapNotification();
            // The list opens above MainActivity, so going back returns home.
            Assert.Equal(new[] { typeof(MainActivity), typeof(TanbehatActivity) }, Device.BackStack.Select(a => a.GetType()));
            // Each row links to mark-read by its notification Id.
            Assert.Contains("href=\"hybrid:tanbehat_IsRead?" + row.Id + "\"", App.Page);
        }

        [Fact]
        public void NotificationListClearsThePostedOnesAndMarksOneRead()
        {
            App.Launch();
            Stored(DateTime.Now.AddMinutes(-1), "Call home");
            Device.Alarms.FireDue();
            Assert.NotEmpty(Device.Notifications.Posted);

            Device.Tap("hybrid:index_inner?ar");
            Device.Tap("hybrid:tanbehat");
            // Opening the notification list clears the device notifications already posted.
            Assert.Empty(Device.Notifications.Posted);
            var row = Assert.Single(SQLiteNet.Notifications());
            Assert.Contains("تذكير المواعيد", App.Page);

            Device.Tap("hybrid:tanbehat_IsRead?" + row.Id);
            Assert.True(Assert.Single(SQLiteNet.Notifications()).IsRead);
            // Marking read updates the open page through a script call instead of reloading it, so
            // the page must define Readable.
            Assert.Equal("Readable('" + row.Id + "','مقروء');", App.LastScript);
            Assert.Contains("function Readable(id, label)", App.Page);
        }

        [Fact]
        public void EmptyNotificationListSaysSo()
        {
            // The back link follows the English language choice made on the way in.
            App.Open("hybrid:index?en", "hybrid:index_inner?en", "hybrid:tanbehat");

            Assert.Contains("There are no notifications", App.Page);
            Assert.Contains("href=\"hybrid:index_inner?en\"", App.Page);
        }
    }
}
