/*
 * Adds page-content properties to the shared Model: an id, name, text, one alert, and lists of
 * alerts and notifications.
 */
using System.Collections.Generic;

namespace CalendarAndroid.Models
{
    public partial class Model
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }

        public Alert Alert { get; set; }
        public List<Alert> Alerts { get; set; }
        public List<NotificationTable> Notifications { get; set; }


    }

}
