using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using BelneDor.Models;

namespace BelneDor.Services
{
    /// <summary>
    /// Keeps the history rows in an XML file beside the exe, so they survive a restart.
    /// </summary>
    public static class SaveDataHistoryService
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<SaveDataHistory>));

        private static string FilePath
        {
            get { return Path.Combine(Application.StartupPath, "SaveDataHistory.xml"); }
        }

        public static IList<SaveDataHistory> LoadData()
        {
            if (!File.Exists(FilePath))
            {
                return new List<SaveDataHistory>();
            }
            using (FileStream stream = File.OpenRead(FilePath))
            {
                return (List<SaveDataHistory>)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// Stores the row unless a row with the same SaveTime and Data is stored already: the
        /// main window's timer inserts the same versions on every tick until the save is refreshed.
        /// </summary>
        public static void Insert(SaveDataHistory history)
        {
            IList<SaveDataHistory> rows = LoadData();
            if (rows.Any(r => r.SaveTime == history.SaveTime && r.Data == history.Data))
            {
                return;
            }
            rows.Add(history);
            // Line breaks are written as character references, so Data reads back unchanged.
            using (XmlWriter writer = XmlWriter.Create(FilePath, new XmlWriterSettings { NewLineHandling = NewLineHandling.Entitize }))
            {
                serializer.Serialize(writer, rows);
            }
        }
    }
}
