/*
 * Static helpers for the dialer. They find and create the per-user storage folder under My
 * Documents, and write contacts, connections, call history and settings to fixed XML file names
 * through XMLHandler. They also build .NET date/time format strings from the chosen format enums
 * and convert a GDI+ Bitmap to a WPF ImageSource. The save methods take the target folder as a
 * parameter, such as the path GetDefaultDirectory returns. No state is kept between calls.
 */
using C1Logger;
using static CommonUI.Enumerations;
using Dialer.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CommonUI.Properties;

namespace Dialer.Helpers
{
    public static class GeneralUtils
    {
        /// <summary>
        /// Calling DeleteObject must be done to avoid memory leaks when converting a bitmap to a BitmapSource
        /// https://stackoverflow.com/questions/1118496/converting-a-system-drawing-bitmap-to-a-system-windows-media-imaging-bitmapsourc
        /// </summary>
        /// <param name="hObject"></param>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Returns the folder named by Resources.DefaultDirectoryName inside the current user's My
        /// Documents folder. It creates the folder, and any missing parents, if it does not exist,
        /// so later saves can write into it.
        /// </summary>
        public static string GetDefaultDirectory()
        {
            string defaultDirectoryName = Resources.DefaultDirectoryName;
            // A leading backslash would make Path.Combine treat the name as rooted and drop the
            // Documents path, so one leading backslash is removed; for example "\Dialer" becomes
            // "Dialer".
            if (defaultDirectoryName[0] == '\\')
            {
                defaultDirectoryName = defaultDirectoryName.Substring(1);
            }

            string defaultPath =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), defaultDirectoryName);

            if (!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }

            return defaultPath;
        }

        public static void SaveContactsXML(string defaultDirectory, List<ContactModel> contacts)
        {
            string saveContactListPath = Path.Combine(defaultDirectory, "Contacts.xml");

            XMLHandler.SaveContactList(saveContactListPath, contacts);
        }

        public static void SaveConnectionsXML(string defaultDirectory, List<ConnectionModel> connections)
        {
            // Connections named with the ConsoleAI default connection name are left out of the
            // saved file. The filter builds a new list, so the caller's list is not modified.
            List<ConnectionModel> updatedConnectionList =
                connections.Where(c => !c.ConnectionName.Equals(Resources.DefaultDialerConnectionName_ConsoleAI)).ToList();
            string saveConnectionsListPath = Path.Combine(defaultDirectory, "Connections.xml");

            XMLHandler.SaveConnectionsList(saveConnectionsListPath, updatedConnectionList);
        }

        public static void SaveCallHistoryXML(string defaultDirectory, List<LogHistoryEntryModel> logHistoryEntries)
        {

            string saveCallHistoryPath = Path.Combine(defaultDirectory, "CallHistory.xml");

            XMLHandler.SaveCallHistory(saveCallHistoryPath, logHistoryEntries);
        }

        public static void SaveDialerSettingsXML(string defaultDirectory,
            GeneralDialerSettings generalDialerSettings)
        {
            string saveConnectionsListPath = Path.Combine(defaultDirectory, "DialerSettings.xml");
            XMLHandler.SaveDialerSettings(saveConnectionsListPath, generalDialerSettings);
        }

        /// <summary>
        /// Builds one pattern from both choices, matching GenerateDateFormat followed by
        /// GenerateTimeFormat. Each date pattern ends with a space so the parts join cleanly:
        /// dd_MM_yyyy with hh_mm_tt gives "dd/MM/yyyy hh:mm tt". An unmatched enum value adds
        /// nothing. Any exception, such as one from null settings, is written to the console and
        /// yields an empty string.
        /// </summary>
        public static string GetDateTimeFormat(GeneralDialerSettings generalDialerSettings)
        {
            try
            {
                string completeFormat = "";

                switch (generalDialerSettings.DateFormat)
                {
                    case EDateFormat.DayOfWeek_MonthName_DayNum_Year:
                        completeFormat = "dddd, MMMM dd, yyyy ";
                        break;
                    case EDateFormat.DayOfWeek_DayNum_MonthName_Year:
                        completeFormat = "dddd, dd MMMM, yyyy ";
                        break;
                    case EDateFormat.dd_MM_yyyy:
                        completeFormat = "dd/MM/yyyy ";
                        break;
                    case EDateFormat.dd_MM_yy:
                        completeFormat = "dd/MM/yy ";
                        break;
                    case EDateFormat.MM_dd_yyyy:
                        completeFormat = "MM/dd/yyyy ";
                        break;
                    case EDateFormat.MM_dd_yy:
                        completeFormat = "MM/dd/yy ";
                        break;
                }

                // The hh_mm and hh_mm_ss choices use the 24-hour HH specifier; the two tt choices
                // use 12-hour hh with an AM/PM designator.
                switch (generalDialerSettings.TimeFormat)
                {
                    case ETimeFormat.hh_mm_tt:
                        completeFormat += "hh:mm tt";
                        break;
                    case ETimeFormat.hh_mm_ss_tt:
                        completeFormat += "hh:mm:ss tt";
                        break;
                    case ETimeFormat.hh_mm:
                        completeFormat += "HH:mm";
                        break;
                    case ETimeFormat.hh_mm_ss:
                        completeFormat += "HH:mm:ss";
                        break;
                }

                return completeFormat;
            }
            catch (Exception e)
            {
                Console.WriteLine("GetDateTimeFormat failured" + e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the date part only, with the same patterns and trailing space as
        /// GetDateTimeFormat; an unmatched value returns an empty string.
        /// </summary>
        public static string GenerateDateFormat(EDateFormat dateFormate)
        {
            string completeFormat = "";

            switch (dateFormate)
            {
                case EDateFormat.DayOfWeek_MonthName_DayNum_Year:
                    completeFormat = "dddd, MMMM dd, yyyy ";
                    break;
                case EDateFormat.DayOfWeek_DayNum_MonthName_Year:
                    completeFormat = "dddd, dd MMMM, yyyy ";
                    break;
                case EDateFormat.dd_MM_yyyy:
                    completeFormat = "dd/MM/yyyy ";
                    break;
                case EDateFormat.dd_MM_yy:
                    completeFormat = "dd/MM/yy ";
                    break;
                case EDateFormat.MM_dd_yyyy:
                    completeFormat = "MM/dd/yyyy ";
                    break;
                case EDateFormat.MM_dd_yy:
                    completeFormat = "MM/dd/yy ";
                    break;
            }

            return completeFormat;
        }

        /// <summary>
        /// Returns the time part only, with no trailing space; an unmatched value returns an empty
        /// string.
        /// </summary>
        public static string GenerateTimeFormat(ETimeFormat timeFormat)
        {
            string completeFormat = "";


            switch (timeFormat)
            {
                case ETimeFormat.hh_mm_tt:
                    completeFormat += "hh:mm tt";
                    break;
                case ETimeFormat.hh_mm_ss_tt:
                    completeFormat += "hh:mm:ss tt";
                    break;
                case ETimeFormat.hh_mm:
                    completeFormat += "HH:mm";
                    break;
                case ETimeFormat.hh_mm_ss:
                    completeFormat += "HH:mm:ss";
                    break;
            }

            return completeFormat;
        }
        /// <summary>
        /// GetHbitmap allocates a GDI object that the caller must free. DeleteObject therefore runs
        /// in finally, even if the conversion throws; otherwise each call would leak a GDI handle.
        /// </summary>
        public static ImageSource ConvertBitmap(Bitmap bitmap)
        {
            var hBitmap = bitmap.GetHbitmap();

            try
            {
                // A zero palette handle, Int32Rect.Empty and FromEmptyOptions convert the whole
                // bitmap at its own size.
                return Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }
    }
}
