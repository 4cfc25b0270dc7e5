// Stands in for the product service's community side: item details from the catalog, votes (the
// item's rating follows them), comments, and the reports, recommendations and feedback users send,
// kept in the store (votes.xml, baddownload.xml, report.xml, recommend.xml, feedback.xml).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GalnoTraServer
{
    public partial class Handlers
    {
        private XElement CatalogItem(string id)
        {
            var item = Catalog.Item(id);
            if (item == null)
                throw new Refused("No such item: " + id);
            return item;
        }

        /// <summary>The records of a store file, one element a line.</summary>
        private List<XElement> Records(string file)
        {
            lock (Lock)
                return File.Exists(Store(file)) ? File.ReadAllLines(Store(file)).Where(l => l.Length > 0).Select(XElement.Parse).ToList() : new List<XElement>();
        }

        /// <summary>The catalog's rating, averaged with the votes users have sent since.</summary>
        private string Rating(XElement item, List<XElement> votes)
        {
            double count = (double)item.Attribute("votes") + votes.Count;
            double sum = (double)item.Attribute("rating") * (double)item.Attribute("votes") + votes.Sum(v => (double)v.Attribute("rating"));
            return (count == 0 ? 0 : sum / count).ToString("0.0", CultureInfo.InvariantCulture);
        }

        private List<XElement> Votes(string id)
        {
            return Records("votes.xml").Where(v => (string)v.Attribute("id") == id).ToList();
        }

        public XElement details(NameValueCollection form)
        {
            var item = CatalogItem(form["id"]);
            var votes = Votes(form["id"]);
            var mine = votes.LastOrDefault(v => (string)v.Attribute("user") == (form["user"] ?? ""));
            var vendor = item.Element("vendor");
            var packs = new XElement("packs");
            if (File.Exists(Store("packs.xml")) && !string.IsNullOrEmpty(form["user"]))
                foreach (var pack in XElement.Load(Store("packs.xml")).Elements("member").Where(m => (string)m.Attribute("email") == form["user"]).Elements("pack"))
                    if (pack.Descendants("Id").Any(i => i.Value == form["id"]))
                        packs.Add(new XElement("pack", new XAttribute("name", (string)pack.Attribute("name"))));
            return new XElement("details",
                item.Attributes().Where(a => a.Name != "rating" && a.Name != "votes"),
                new XAttribute("rating", Rating(item, votes)), new XAttribute("votes", (int)item.Attribute("votes") + votes.Count),
                new XAttribute("yourvote", mine == null ? "" : (string)mine.Attribute("rating")),
                new XElement("description", item.Element("notes").Value),
                item.Element("notes"),
                new XElement("vendor", vendor.Attributes(), new XAttribute("name", (string)item.Attribute("vendor")), vendor.Value),
                item.Element("history"),
                new XElement("competitors", item.Element("competitors").Elements("competitor").Select(c => CatalogItem((string)c.Attribute("id"))).Select(c =>
                    new XElement("competitor", new XAttribute("name", (string)c.Attribute("name")),
                        new XAttribute("rating", Rating(c, Votes((string)c.Attribute("id")))),
                        new XAttribute("url", "pages/item?id=" + (string)c.Attribute("id"))))),
                packs);
        }

        private XElement Keep(string file, NameValueCollection form, params string[] names)
        {
            Append(file, new XElement("record", new XAttribute("date", DateTime.UtcNow.ToString("o")),
                names.Select(n => new XAttribute(n, form[n] ?? ""))));
            return new XElement("ok");
        }

        public XElement vote(NameValueCollection form)
        {
            CatalogItem(form["id"]);
            int rating;
            if (!int.TryParse(form["rating"], out rating) || rating < 1 || rating > 10)
                throw new Refused("The rating must be 1 to 10.");
            return Keep("votes.xml", form, "id", "rating", "review", "user");
        }

        /// <summary>The reviews sent with the votes on an item's download.</summary>
        public XElement comments(NameValueCollection form)
        {
            return new XElement("comments", Votes(form["id"]).Where(v => ((string)v.Attribute("review")).Length > 0)
                .Select(v => new XElement("comment", new XAttribute("rating", (string)v.Attribute("rating")), (string)v.Attribute("review"))));
        }

        public XElement baddownload(NameValueCollection form) { return Keep("baddownload.xml", form, "id", "comment", "user"); }

        public XElement report(NameValueCollection form) { return Keep("report.xml", form, "email", "text"); }

        public XElement recommend(NameValueCollection form)
        {
            if (string.IsNullOrEmpty(form["email"]))
                throw new Refused("The friend's e-mail address is missing.");
            return Keep("recommend.xml", form, "id", "email", "message", "from");
        }

        public XElement feedback(NameValueCollection form) { return Keep("feedback.xml", form, "email", "text"); }
    }
}
