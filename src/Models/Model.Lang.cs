/*
 * Adds a settable language code to the partial Model class, read by the Solar Hijri calendar page
 * to choose its language.
 */
namespace CalendarAndroid.Models
{
    public partial class Model
    {
        /// <summary>
        /// "ar" gives Arabic, right-to-left text and styles; any other value, null included, gives
        /// English, and null also leaves out the hidden input's value attribute.
        /// </summary>
        public string Lang { get; set; }
    }
}
