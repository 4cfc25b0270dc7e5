/*
 * Turns the inventory into one scan request, parses the item elements of the service's answer,
 * drops the names archived in the stored results and saves the rest as the new results file. It
 * then records the scan time, the out-of-date count and that a scan has happened in the shared
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace RSShared
{
    /// <summary>
    /// Sends the inventory to the service and keeps its answer: the results file and the
    /// settings' LastScan, ItemsFound and IsFirstScan.
    /// </summary>
    public static class Scanner
    {
        public static ScanResults Scan(List<ScanItem> inventory)
        {
            var fields = new List<string>();
            // Each item adds four numbered pairs, so two items give name0 through type1, sixteen
            // strings in all, read by Service.Call as name/value pairs.
            for (int i = 0; i < inventory.Count; i++)
            {
                var item = inventory[i];
                fields.AddRange(new[] { "name" + i, item.Name, "version" + i, item.Version, "vendor" + i, item.Vendor, "type" + i, item.Type.ToString() });
            }
            // A service failure throws here, before the results file or the settings are touched.
            var answer = Service.Call("scan", fields.ToArray());

            // Items the user archived or hid stay away from every later scan.
            var results = new ScanResults { Archived = ScanResults.Load().Archived };
            foreach (XmlElement e in answer.SelectNodes("item"))
            {
                var item = Parse(e);
                if (!results.Archived.Contains(item.Name))
                    results.Items.Add(item);
            }
            results.Save();

            var settings = SharedSettings.Current;
            settings.LastScan = DateTime.Now;
            settings.ItemsFound = results.OutOfDate;
            settings.IsFirstScan = false;
            settings.Save();
            return results;
        }

        /// <summary>
        /// A missing attribute gives an empty string, and type and status text must name an enum
        /// member. Only the exact text true sets Recommended. Size and rating default to 0 when
        /// absent and parse with the invariant culture, so a decimal point works under any locale.
        /// </summary>
        private static ScanItem Parse(XmlElement e)
        {
            return new ScanItem
            {
                Id = e.GetAttribute("id"),
                Name = e.GetAttribute("name"),
                Vendor = e.GetAttribute("vendor"),
                Type = (ItemType)Enum.Parse(typeof(ItemType), e.GetAttribute("type")),
                Version = e.GetAttribute("version"),
                LatestVersion = e.GetAttribute("latest"),
                Status = (ItemStatus)Enum.Parse(typeof(ItemStatus), e.GetAttribute("status")),
                Recommended = e.GetAttribute("recommended") == "true",
                DownloadUrl = e.GetAttribute("url"),
                FileName = e.GetAttribute("file"),
                Size = e.HasAttribute("size") ? long.Parse(e.GetAttribute("size"), CultureInfo.InvariantCulture) : 0,
                Rating = e.HasAttribute("rating") ? double.Parse(e.GetAttribute("rating"), CultureInfo.InvariantCulture) : 0
            };
        }
    }
}
