// Stand-in for the product's sign-in and membership service: log-in, change of e-mail and
// forgot key always refuse (the stand-in has no members), and e-mailed
// results are kept in the store (emailresults.xml) with the list that was sent.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;

namespace GalnoTraServer
{
    public partial class Handlers
    {
        public XElement login(NameValueCollection form)
        {
            throw new Refused("The e-mail address or registration key was not recognized. Please check your e-mail receipt and try again.");
        }

        public XElement changeemail(NameValueCollection form)
        {
            throw new Refused("Your e-mail address could not be changed: this computer is not signed in to a membership.");
        }

        public XElement forgotkey(NameValueCollection form)
        {
            throw new Refused("No membership was found for that e-mail address, so no reminder of a registration key was sent.");
        }

        public XElement emailresults(NameValueCollection form)
        {
            var items = (form["items"] ?? "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Append("emailresults.xml", new XElement("sent", new XAttribute("email", form["email"] ?? ""),
                items.Select(i => new XElement("item", i))));
            return new XElement("sent", string.Format("The list of {0} updates was sent to {1}.", items.Length, form["email"]));
        }
    }
}
