// Stands in for the product service's packs: each member's packs (by e-mail), with their
// descriptions and items, kept in the store's packs.xml.
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GalnoTraServer
{
    partial class Handlers
    {
        /// <summary>
        /// All members' packs and the given member's element in them (added if new).
        /// </summary>
        XElement MemberPacks(string email, out XElement all)
        {
            if (string.IsNullOrEmpty(email))
                throw new Refused("Log in to keep packs.");
            all = File.Exists(Store("packs.xml")) ? XElement.Load(Store("packs.xml")) : new XElement("members");
            var member = all.Elements("member").FirstOrDefault(m => (string)m.Attribute("email") == email);
            if (member == null)
                all.Add(member = new XElement("member", new XAttribute("email", email)));
            return member;
        }

        static XElement FindPack(XElement member, string name)
        {
            return member.Elements("pack").FirstOrDefault(p => (string)p.Attribute("name") == name);
        }

        static XElement NewPack(XElement member, string name, string description)
        {
            var pack = new XElement("pack", new XAttribute("name", name), new XAttribute("description", description ?? ""),
                new XElement("ArrayOfScanItem"));
            member.Add(pack);
            return pack;
        }

        void SavePacks(XElement all)
        {
            all.Save(Store("packs.xml"));
        }

        /// <summary>The member's packs, each with its items as the client serialized them.</summary>
        public XElement packs(NameValueCollection form)
        {
            lock (Lock)
            {
                XElement all;
                return new XElement("packs", MemberPacks(form["email"], out all).Elements("pack"));
            }
        }

        public XElement createpack(NameValueCollection form)
        {
            var name = (form["name"] ?? "").Trim();
            if (name.Length == 0)
                throw new Refused("A pack needs a name.");
            lock (Lock)
            {
                XElement all;
                var member = MemberPacks(form["email"], out all);
                if (FindPack(member, name) != null)
                    throw new Refused("You already have a pack named \"" + name + "\".");
                NewPack(member, name, form["description"]);
                SavePacks(all);
            }
            return new XElement("ok");
        }

        /// <summary>Adds the items not yet in the pack (by Id), and answers their Ids; a pack not yet there is made.</summary>
        public XElement addtopack(NameValueCollection form)
        {
            var name = (form["name"] ?? "").Trim();
            if (name.Length == 0)
                throw new Refused("A pack needs a name.");
            var answer = new XElement("ok");
            lock (Lock)
            {
                XElement all;
                var member = MemberPacks(form["email"], out all);
                var list = (FindPack(member, name) ?? NewPack(member, name, "")).Element("ArrayOfScanItem");
                foreach (var item in XElement.Parse(form["items"]).Elements("ScanItem"))
                {
                    if (list.Elements("ScanItem").Any(i => (string)i.Element("Id") == (string)item.Element("Id")))
                        continue;
                    list.Add(item);
                    answer.Add(item.Element("Id"));
                }
                SavePacks(all);
            }
            return answer;
        }
    }
}
