/*
 * Stores app data in one SQLite file through a single static connection that every caller shares.
 * The read methods create their table when it is missing, and Appointments also seeds four default
 * divisions. Every method catches its own exceptions, so a failure shows up only as an empty list,
 * an empty string, a null or no effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using System.IO;

namespace CalendarAndroid.Models
{
    public static class SQLiteNet
    {

        /// <summary>
        /// Declared before db because static fields initialise in text order, so the path is
        /// already set when db's initialiser runs.
        /// </summary>
        static string pathToDatabase = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "db_sqlnet.db");
        /// <summary>
        /// Opened once, on first use of the class; the false argument keeps DateTime values stored
        /// as text rather than ticks.
        /// </summary>
        static SQLiteConnection db = new SQLiteConnection(pathToDatabase, false);

        public static List<Alert> Alerts()
        {
            List<Alert> list = new List<Alert>();

            try
            {
                // GetTableInfo returns no columns for a table that does not exist, and that empty
                // result triggers its creation.
                var tableInfo = db.GetTableInfo("AlertTable");
                if (tableInfo.Count == 0)
                {
                    db.CreateTable<Alert>();
                }

                // Only rows with IsActive set are returned, in ascending ID order.
                list = db.Table<Alert>().Where(x => x.IsActive == true).OrderBy(x => x.ID).ToList();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return list;
        }

        public static string AddAlert(Alert model)
        {
            string result = "";

            try
            {

                // Insert returns the number of rows added, so success gives "1" and an exception
                // gives "". AlertTable is not created here, so Alerts must have run first.
                result = db.Insert(model).ToString();
            }
            catch (Exception)
            {
            }

            return result;
        }

        public static string EditAlert(Alert model)
        {
            string result = "";

            try
            {

                // When no row has this ID, nothing is updated and "" is returned.
                Alert _old = db.Table<Alert>().FirstOrDefault(x => x.ID == model.ID);

                if (_old != null)
                {
                    result = db.Update(model).ToString();
                }

            }
            catch (Exception)
            {
            }

            return result;

        }

        public static void DeleteAlert(Alert model)
        {
            try
            {
                Alert _old = db.Table<Alert>().FirstOrDefault(x => x.ID == model.ID);

                if (_old != null)
                {
                    // Deletion goes by the model's primary key, so only its ID has to match the
                    // stored row.
                    db.Delete(model);
                }
            }
            catch (Exception)
            {
            }

        }



        public static List<NotificationTable> Notifications()
        {
            List<NotificationTable> list = new List<NotificationTable>();

            try
            {
                var tableInfo = db.GetTableInfo("NotificationTable");
                if (tableInfo.Count == 0)
                {
                    db.CreateTable<NotificationTable>();
                }

                // Returned oldest first by Id.
                list = db.Table<NotificationTable>().OrderBy(x => x.Id).ToList();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return list;
        }

        public static void AddNotification(NotificationTable model)
        {
            try
            {
                var tableInfo = db.GetTableInfo("NotificationTable");
                if (tableInfo.Count == 0)
                {
                    db.CreateTable<NotificationTable>();
                }
                // The table is created on demand here as well, because a push message can arrive
                // before Notifications has ever run.
                db.Insert(model);
            }
            catch (Exception)
            {
            }


        }

        public static NotificationTable EditNotification(int Id)
        {

            NotificationTable notification = new NotificationTable();
            try
            {

                // Loads every row and then filters. When no row has this Id, FirstOrDefault gives
                // null and null is returned; the fresh instance is returned only if the query
                // itself throws.
                notification = db.Table<NotificationTable>().ToList().FirstOrDefault(x => x.Id == Id);

                if (notification != null)
                {
                    notification.IsRead = true;
                    db.Update(notification);
                }
            }
            catch (Exception)
            {
            }

            return notification;

        }
        public static List<Appointment> Appointments()
        {
            List<Appointment> list = new List<Appointment>();

            try
            {
                var tableInfo = db.GetTableInfo("Appointment");
                if (tableInfo.Count == 0)
                {
                    db.CreateTable<Appointment>();
                    // Seeded rows carry default midnight times, which the push listener treats as
                    // an all-day window. Their Division values are compared case-insensitively
                    // with a message's enDivision.
                    List<Appointment> insert = new List<Appointment>()
                    {
                        new Appointment(){Division= "Crescents’ birth" },
                        new Appointment(){Division= "Astronomical events" },
                        new Appointment(){Division= "Important dates" },
                        new Appointment(){Division= "Seasons" }
                    };
                    db.InsertAll(insert);
                    db.Commit();
                }

                list = db.Table<Appointment>().ToList();

            }
            catch (Exception)
            {
            }

            return list;
        }



        public static string AppointmentEdit(Appointment model)
        {
            string result = "";

            try
            {

                // Update matches the row by primary key and returns the changed-row count as text:
                // "1" on success, "0" when no row has that key, "" on error.
                result = db.Update(model).ToString();
                db.Commit();
            }
            catch (Exception)
            {
            }

            return result;
        }


    }




    /// <summary>
    /// Maps to AlertTable; SQLite assigns ID on Insert.
    /// </summary>
    [Table("AlertTable")]
    public class Alert
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public DateTime Date { get; set; }
        public string Day { get; set; }
        public string Details { get; set; }

        public bool IsActive { get; set; }
    }

}
