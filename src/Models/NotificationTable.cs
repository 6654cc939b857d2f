/*
 * SQLite row model for stored notifications: an auto-numbered Id, a label per language, the
 * message text and a read flag.
 */
using SQLite;

namespace CalendarAndroid.Models
{
    public class NotificationTable
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int Id { set; get; }
        public string arDivision { get; set; }
        public string enDivision { get; set; }
        public string Message { get; set; }
        public string Method { get; set; }
        public string Lang { get; set; }
        public bool IsRead { get; set; }
    }
}
