using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IDetailsForm
    {
        Panel PanelEssentials { get; }
        Panel PanelMoreInfo { get; }
        Panel PanelHistory { get; }
        Panel PanelVendor { get; }
        Panel PanelCompetitors { get; }
        ProgressBar Progress { get; }
        Control BtnDownload { get; }
        Control BtnReportDownload { get; }
        Control BtnRateIt { get; }
        Control BtnRecommend { get; }
        Control BtnClose { get; }
        Label LblCurrentVersion { get; }
        Label LabelCurrentVersion { get; }
        Label LblCompetitors { get; }
        Label LblName { get; }
        Label LblManufacturer { get; }
        Label LblVendorName { get; }
        Label LblAddress { get; }
        Label LblPhone { get; }
        Label LblVendorWebsite { get; }
        Label LblVendorDescription { get; }
        Label LblCurrentRating { get; }
        Label LblYourVote { get; }
        Label LblItemType { get; }
        Label LblMyVersion { get; }
        Label LblLoading { get; }
        LinkLabel LblAddToPack { get; }
        LinkLabel LnkMoreLinks { get; }
        LinkLabel LnkMoreInfo { get; }
        LinkLabel BtnAddPack { get; }
        TorlariaView LstHistory { get; }
        TorlariaView LstCompetitors { get; }
        PictureBoxWithErrorHandling ImgItemLogo { get; }
        PictureBoxWithErrorHandling ImgVendorLogo { get; }
        Timer Timer2 { get; }
        Control DetailsHeader { get; }
        Bitmap ImgHeaderEssentials { get; }
        Bitmap ImgHeaderMoreInfo { get; }
        Bitmap ImgHeaderHistory { get; }
        Bitmap ImgHeaderVendor { get; }
        Bitmap ImgHeaderCompetitors { get; }
        Label LabelEssentials { get; }
        Label LabelMoreInfo { get; }
        Label LabelHistory { get; }
        Label LabelVendor { get; }
        Label LabelCompetitors { get; }
        Panel PanelReleaseNotes { get; }
        WebBrowser BrowserReleaseNotes { get; }
        WebBrowser BrowserEssentials { get; }
    }

    public abstract class SharedDetails : SharedDialog<IDetailsForm>
    {
        public ScanItem Item { get; set; }

    }
}
