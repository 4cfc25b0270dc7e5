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
