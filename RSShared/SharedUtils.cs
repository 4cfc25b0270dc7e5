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
            Process.Start(PageUrl(page));
        }

        public static void OpenGalnoTraSite() { OpenPage("home"); }
        public static void OpenPaidVersion() { OpenPage("paid"); }
        public static void OpenSisterSite() { OpenPage("packs"); }
        public static void OpenKnowledgeBase() { OpenPage("kb"); }
        public static void OpenAccount() { OpenPage("account"); }
        public static void OpenHelp() { OpenPage("help"); }
    }
}
