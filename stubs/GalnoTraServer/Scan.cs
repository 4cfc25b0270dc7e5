// Stand-in for the product's scan service: compares the versions of the
// sent inventory with the catalog and answers each item's status, plus the recommended catalog
// programs the scan did not find.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Linq;

namespace GalnoTraServer
{
    public partial class Handlers
    {
        /// <summary>
        /// Fields: nameN, versionN, vendorN, typeN for the items N = 0, 1, ... Items the catalog does not
        /// know are answered with status Unknown.
        /// </summary>
        public XElement scan(NameValueCollection form)
        {
            var answer = new XElement("scan");
            var found = new HashSet<XElement>();
            for (int i = 0; form["name" + i] != null; i++)
            {
                var entry = Catalog.Find(form["name" + i]);
                string version = form["version" + i];
                var item = new XElement("item", new XAttribute("name", form["name" + i]), new XAttribute("version", version),
                    new XAttribute("vendor", form["vendor" + i]), new XAttribute("type", form["type" + i]));
                if (entry == null)
                    item.Add(new XAttribute("status", "Unknown"));
                else
                {
                    found.Add(entry);
                    string status = Catalog.CompareVersions(version, (string)entry.Attribute("latest")) >= 0 ? "UpToDate"
                        : (bool)entry.Attribute("critical") ? "Critical" : "Functional";
                    item.Add(new XAttribute("status", status));
                    Describe(item, entry);
                }
                answer.Add(item);
            }
            foreach (var entry in Catalog.Items)
                if ((bool)entry.Attribute("recommended") && !found.Contains(entry))
                {
                    var item = new XElement("item", new XAttribute("name", (string)entry.Attribute("name")), new XAttribute("version", ""),
                        new XAttribute("vendor", (string)entry.Attribute("vendor")), new XAttribute("type", (string)entry.Attribute("type")),
                        new XAttribute("status", "Missing"));
                    Describe(item, entry);
                    answer.Add(item);
                }
            return answer;
        }

        private static void Describe(XElement item, XElement entry)
        {
            item.Add(new XAttribute("id", (string)entry.Attribute("id")), new XAttribute("latest", (string)entry.Attribute("latest")),
                new XAttribute("recommended", (string)entry.Attribute("recommended")),
                new XAttribute("url", "files/" + (string)entry.Attribute("file")), new XAttribute("file", (string)entry.Attribute("file")),
                new XAttribute("size", (string)entry.Attribute("size")), new XAttribute("rating", (string)entry.Attribute("rating")));
        }
    }
}
