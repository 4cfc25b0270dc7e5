using System;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IRegisterScanForm
    {
        event EventHandler Load;
        Label LblDrivers { get; }
        Label LblSoftware { get; }
        Control BtnUpgrade { get; }
        Control BtnFree { get; }
        LinkLabel LnkMember { get; }
    }

    /// <summary>
    /// Shown to a free user who asks to download: the scan's counts, the paid page, the free
    /// path (Cancel) and the member's choice (Retry, after which the caller opens the log-in).
    /// </summary>
    public abstract class SharedRegisterScan : SharedDialog<IRegisterScanForm>
    {
        protected SharedRegisterScan()
        {
            _form = ControllerFactory.New<IRegisterScanForm>();
        }

        public int OutOfDateDrivesCount { get; set; }
        public int OutOfDateSoftwareCount { get; set; }
        public int TotalDriversCount { get; set; }
        public int TotalSoftwareCount { get; set; }

        protected void RegisterScan_Load(object sender, EventArgs e)
        {
            _form.LblDrivers.Text = string.Format(Resources.OutOfDateDrivers01, OutOfDateDrivesCount, TotalDriversCount);
            _form.LblSoftware.Text = string.Format(Resources.OutOfDateSoftware01, OutOfDateSoftwareCount, TotalSoftwareCount);
        }

        protected void btnUpgrade_Click(object sender, EventArgs e)
        {
            SharedProgram._program.OpenPaidSite();
        }

        protected void btnFree_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }

        protected void lnkMember_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close(DialogResult.Retry);
        }
    }
}
