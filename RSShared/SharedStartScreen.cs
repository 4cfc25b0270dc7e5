using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IStartScreen
    {
        Control BtnScan { get; }
        Label LblLastScan { get; }
        Label LblLastBackup { get; }
        Label LblItemsFound { get; }
        Label LblMissingPrograms { get; }
        Label LblInstallItems { get; }
        Label LblItemsSavedInBackup { get; }
        Label LblLicense { get; }
        Label LabelStatus { get; }
        Label LabelItemsFound { get; }
        Label LabelDownloadsReady { get; }
        Label LabelMissingPrograms { get; }
        PictureBox PbStatus { get; }
        Bitmap ImgStatusGreen { get; }
        Bitmap ImgStatusYellow { get; }
        Bitmap ImgStatusRed { get; }
        Label LblScanTitle { get; }
        Label LblScanSub { get; }
        Label LblModelRes { get; }
        Label LblCPURes { get; }
        Label LblMotherboardRes { get; }
        Label LblOSRes { get; }
        Label LblMemoryRes { get; }
        Label LblVersionRes { get; }
        LinkLabel LnkFeedback { get; }
        Label LblUpToDateItemsFound { get; }
        Label labelItemsSavedInBackup { get; }
    }

    public abstract class SharedStartScreen : SharedScreen<IStartScreen>
    {
        protected void Start_Load(object sender, EventArgs e)
        {
        }

        protected void btnScan_Click(object sender, EventArgs e)
        {
        }

        protected void lblLicense_Click(object sender, EventArgs e)
        {
        }

        protected void lblLicense_MouseEnter(object sender, EventArgs e)
        {
        }

        protected void lblLicense_MouseLeave(object sender, EventArgs e)
        {
        }

        protected void labelItemsFoundText_Click(object sender, EventArgs e)
        {
        }

        protected void labelDownloadsReadyText_Click(object sender, EventArgs e)
        {
        }

        protected void labelMissingPrograms_Click(object sender, EventArgs e)
        {
        }

        protected void labelItemsSavedInBackup_Click(object sender, EventArgs e)
        {
        }

        protected void lnkFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
