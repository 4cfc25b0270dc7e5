// Stands in for the product service's catalog of drivers and programs (read from data/catalog.xml).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace GalnoTraServer
{
    public class Catalog
    {
        public readonly List<XElement> Items;

        public Catalog(string path)
        {
            Items = XDocument.Load(path).Root.Elements("item").ToList();
        }

        public XElement Item(string id)
        {
            return Items.FirstOrDefault(i => (string)i.Attribute("id") == id);
        }

        /// <summary>
        /// The catalog entry whose match text starts the installed name, if any.
        /// </summary>
        public XElement Find(string installedName)
        {
            return Items.FirstOrDefault(i => installedName != null &&
                installedName.StartsWith((string)i.Attribute("match"), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Compares dotted versions number by number; a missing number counts as 0.
        /// </summary>
        public static int CompareVersions(string a, string b)
        {
            var x = (a ?? "").Split('.');
            var y = (b ?? "").Split('.');
            for (int i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                long m, n;
                long.TryParse(i < x.Length ? x[i] : "0", out m);
                long.TryParse(i < y.Length ? y[i] : "0", out n);
                if (m != n)
                    return m.CompareTo(n);
            }
            return 0;
        }
    }
}
