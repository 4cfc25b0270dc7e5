using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace RSShared
{
    public enum ItemType
    {
        Driver,
        Software
    }

    public enum ItemStatus
    {
        UpToDate,
        Functional,
        Critical,
        Missing,
        Unknown
    }

    /// <summary>
    /// A driver or program found by the scan (or missing from it), with the service's answer.
    /// </summary>
    public class ScanItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Vendor { get; set; }
        public ItemType Type { get; set; }
        public string Version { get; set; }
        public string LatestVersion { get; set; }
        public ItemStatus Status { get; set; }
        public bool Recommended { get; set; }
        public string DownloadUrl { get; set; }
        public string FileName { get; set; }
        public long Size { get; set; }
        public double Rating { get; set; }
    }

    /// <summary>
    /// The last scan's items, kept in a file under the user's application data.
    /// </summary>
    public class ScanResults
    {
        public List<ScanItem> Items { get; set; } = new List<ScanItem>();

        /// <summary>
        /// Names of the items the user moved to the archive or hid; later scans leave them out.
        /// </summary>
        public List<string> Archived { get; set; } = new List<string>();

        /// <summary>
        /// The number of items with that status, of that type when one is given.
        /// </summary>
        public int Count(ItemStatus status, ItemType? type = null)
        {
            return Items.FindAll(i => i.Status == status && (type == null || i.Type == type)).Count;
        }

        /// <summary>
        /// The items the scan found on this computer (all but the missing programs).
        /// </summary>
        public int Scanned(ItemType? type = null)
        {
            return Items.FindAll(i => i.Status != ItemStatus.Missing && (type == null || i.Type == type)).Count;
        }

        public int OutOfDate
        {
            get { return Count(ItemStatus.Functional) + Count(ItemStatus.Critical); }
        }

        public static string Folder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalnoTra"); }
        }

        private static string FilePath
        {
            get { return Path.Combine(Folder, "results.xml"); }
        }

        public static ScanResults Load()
        {
            if (!File.Exists(FilePath))
                return new ScanResults();
            using (var f = File.OpenRead(FilePath))
                return (ScanResults)new XmlSerializer(typeof(ScanResults)).Deserialize(f);
        }

        public void Save()
        {
            Directory.CreateDirectory(Folder);
            using (var f = File.Create(FilePath))
                new XmlSerializer(typeof(ScanResults)).Serialize(f, this);
        }
    }
}
