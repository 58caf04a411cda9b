/*
 * Persists the dialer's contacts, connections, call history and settings as XML files through
 * XmlSerializer, one file per list or object. Each public Load and Save pair passes its path and
 * data to the generic private Load and Save. The loaders put an empty list or a new settings
 * object in place of a missing file.
 */
using Dialer.Models;
using System.IO;
using System.Xml.Serialization;

namespace Dialer.Helpers
{
    /// <summary>
    /// Reads and writes the dialer's XML files (Contacts, Connections, CallHistory, DialerSettings).
    /// A missing file loads as an empty list, or as default settings.
    /// </summary>
    public static class XMLHandler
    {
        /// <summary>
        /// Favourites are stored with the phone book; they are the contacts marked IsFavorite.
        /// </summary>
        public static void LoadContactList(string path, out List<ContactModel> phoneBookContacts, out List<ContactModel> favoriteContacts)
        {
            phoneBookContacts = Load<List<ContactModel>>(path) ?? new List<ContactModel>();
            // The favourites list is filtered from the loaded list, so it reflects IsFavorite only
            // as it stood when this method ran.
            favoriteContacts = phoneBookContacts.Where(c => c.IsFavorite).ToList();
        }

        public static void SaveContactList(string path, List<ContactModel> contacts)
        {
            Save(path, contacts);
        }

        public static void LoadConnectionsList(string path, out List<ConnectionModel> connections)
        {
            connections = Load<List<ConnectionModel>>(path) ?? new List<ConnectionModel>();
        }

        public static void SaveConnectionsList(string path, List<ConnectionModel> connections)
        {
            Save(path, connections);
        }

        public static void LoadCallHistory(string path, out List<LogHistoryEntryModel> logHistoryEntries)
        {
            logHistoryEntries = Load<List<LogHistoryEntryModel>>(path) ?? new List<LogHistoryEntryModel>();
        }

        public static void SaveCallHistory(string path, List<LogHistoryEntryModel> logHistoryEntries)
        {
            Save(path, logHistoryEntries);
        }

        public static void LoadDialerSettings(string path, out GeneralDialerSettings generalDialerSettings)
        {
            generalDialerSettings = Load<GeneralDialerSettings>(path) ?? new GeneralDialerSettings();
        }

        public static void SaveDialerSettings(string path, GeneralDialerSettings generalDialerSettings)
        {
            Save(path, generalDialerSettings);
        }

        private static T Load<T>(string path) where T : class
        {
            // Only a missing file gives null. An existing file that is empty or not valid XML
            // makes Deserialize throw, and that exception reaches the caller.
            if (!File.Exists(path))
                return null;
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        private static void Save<T>(string path, T data)
        {
            // File.Create replaces any existing file at the path, and it throws when the directory
            // does not exist.
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, data);
            }
        }
    }
}
