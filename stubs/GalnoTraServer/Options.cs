// Stand-in for the service's diagnostics upload and its update check:
// diagnostics files are kept in the store; the newest version of a build and its files come from
// data/update.xml, and the files are served as small generated files.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace GalnoTraServer
{
    public partial class Handlers
    {
        public XElement diagnostics(NameValueCollection form)
        {
            var name = "diagnostics-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
            File.WriteAllText(Store(name), form["file"] ?? "");
            return new XElement("ok", new XAttribute("name", name));
        }

        public XElement update(NameValueCollection form)
        {
            var build = XDocument.Load(Path.Combine(DataDir, "update.xml")).Root.Elements("build")
                .FirstOrDefault(b => (string)b.Attribute("name") == form["build"]);
            if (build == null)
                throw new Refused("Unknown build");
            return new XElement("update", new XAttribute("version", (string)build.Attribute("version")),
                build.Elements("file").Select(f => new XElement("file", new XAttribute("name", (string)f.Attribute("name")),
                    new XAttribute("url", "updatefile?build=" + Uri.EscapeDataString(form["build"]) + "&name=" + Uri.EscapeDataString((string)f.Attribute("name"))))));
        }

        public void updatefile(HttpListenerContext context)
        {
            var query = context.Request.QueryString;
            var build = XDocument.Load(Path.Combine(DataDir, "update.xml")).Root.Elements("build")
                .FirstOrDefault(b => (string)b.Attribute("name") == query["build"]);
            var response = context.Response;
            if (build == null || !build.Elements("file").Any(f => (string)f.Attribute("name") == query["name"]))
            {
                response.StatusCode = 404;
                response.Close();
                return;
            }
            var bytes = Encoding.UTF8.GetBytes(string.Format("{0} {1}: {2}\n", query["build"], (string)build.Attribute("version"), query["name"]));
            response.ContentType = "application/octet-stream";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
