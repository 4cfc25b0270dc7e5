using System;
using System.Diagnostics;

namespace RSShared
{
    /// <summary>
    /// The pages of the product's site, opened in the user's browser. Their addresses are built
    /// from the service address.
    /// </summary>
    public static class SharedUtils
    {
        public static string PageUrl(string page)
        {
            return Service.BaseUrl + "pages/" + page;
        }

        public static void OpenPage(string page)
        {
            Open(PageUrl(page));
        }

        public static void OpenGalnoTraSite() { OpenPage("home"); }
        public static void OpenPaidVersion() { OpenPage("paid"); }
        public static void OpenSisterSite() { OpenPage("packs"); }
        public static void OpenKnowledgeBase() { OpenPage("kb"); }
        public static void OpenAccount() { OpenPage("account"); }
        public static void OpenHelp() { OpenPage("help"); }

        /// <summary>
        /// Opens a file or address through the desktop shell and returns what was started (or
        /// null). Under Mono the shell is xdg-open, named here because Mono's own hand-over to it
        /// fails for files and addresses.
        /// </summary>
        public static Process Open(string target)
        {
            if (Type.GetType("Mono.Runtime") != null)
                return Process.Start("xdg-open", "\"" + target + "\"");
            return Process.Start(target);
        }
    }
}
