using System.Collections.Generic;
using RSShared.Properties;

namespace RSShared
{
    /// <summary>
    /// E-mails the list of updates (the given items, else the last scan's out-of-date ones)
    /// through the service.
    /// </summary>
    public abstract class SharedDownloadResults : SharedEmailDialog
    {
        protected SharedDownloadResults(IEmailForm form) : base(form)
        {
        }

        public List<ScanItem> Items { get; set; }

        protected override string Header
        {
            get { return Resources.DownloadResults; }
        }

        protected override string Send(string email)
        {
            var items = Items ?? ScanResults.Load().Items.FindAll(i => i.Status == ItemStatus.Functional || i.Status == ItemStatus.Critical);
            var lines = items.ConvertAll(i => string.Format("{0} {1} ({2})", i.Name, i.LatestVersion, i.Vendor));
            return Service.Call("emailresults", "email", email, "items", string.Join("\n", lines)).InnerText;
        }
    }
}
