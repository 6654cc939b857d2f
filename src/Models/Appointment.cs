/*
 * SQLite row model for an appointment: an auto-numbered key, a division text and a time range.
 */
using System;
using SQLite;

namespace CalendarAndroid.Models
{
    public class Appointment
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Division { get; set; }
        public DateTime TimeFrom { get; set; }
        public DateTime TimeTo { get; set; }
    }
}
