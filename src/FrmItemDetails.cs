/*
 * Builds the item details window and hands its controls to other code through IDetailsForm. The
 * constructor runs the designer layout, then Localize overwrites the placeholder captions with
 * strings from Resources. Every interface member returns one of the control instances created in
 * InitializeComponent, or a bitmap from Properties.Images; the form adds no behaviour of its own.
 * Six content panels sit over roughly the same 574x214 area below the step header, so the code
 * using the interface decides which one shows.
 */
namespace normeno {
    using System;
    using RSShared;
    using System.Drawing;
    using System.Windows.Forms;
    using RSShared.Properties;

    public partial class FrmItemDetails : Form, IDetailsForm {
        /// <summary>
        /// Localize must run after InitializeComponent, because the fields it writes to are null
        /// until the designer code creates them.
        /// </summary>
        public FrmItemDetails() {
            this.InitializeComponent();
            this.Localize();
        }

        /// <summary>
        /// Data labels such as lblName, lblItemType and lblCurrentVersion are not touched here, so
        /// they keep their designer sample text until a caller fills them. The VersionNotes column
        /// gets no caption, and its designer width of 0 keeps it out of view.
        /// </summary>
        void Localize() {
            this.labelHeader.Text = Resources.Details;
            this.columnHeaderCompetitor.Text = Resources.Competitor;
            this.columnHeaderDownloadCompetitor.Text = Resources.Download;
            this.Version.Text = Resources.Version;
            this.OperatingSystem.Text = Resources.OperatingSystem;
            // Both Download column headers, here and on the competitors list, use the same
            // Resources.Download string.
            this.Download.Text = Resources.Download;
            this.labelCurrentRating.Text = Resources.Rating;
            this.labelYourVote.Text = Resources.YourVote;
            this.btnRateIt.Text = Resources.RateIt;
            
            this.labelYourVersion.Text = Resources.YourVersion;
            this.labelCurrentVersion.Text = Resources.CurrentVersion;
            this.labelItemType.Text = Resources.ItemType;
            this.labelManufacturer.Text = Resources.Manufacturer;
            this.labelVersionNumbers.Text = Resources.VersionNumbers;
            this.labelPacksPlaylists.Text = Resources.PacksPlaylists;
            this.btnClose.Text = Resources.Close;
            this.btnRecommend.Text = Resources.SendThisFileToFriend;
            this.btnReportBadDownload.Text = Resources.ReportBadDownload;
            this.btnDownload.Text = Resources.DownloadLatest;
            this.btnMoreInfo.Text = Resources.MoreInfoAboutThisDownload;
            this.lblHeadingPacknames.Text = Resources.ThisItemIsNotAddedInAnyPack;
            this.lblLoading.Text = Resources.LoadingDetails;

            // Each tab label is 108 pixels wide inside flowLayoutPanel1. Only lblMoreInfo has
            // AutoEllipsis set, so a longer translation on the other tabs is cut off at the edge
            // rather than shortened with an ellipsis.
            this.lblEssentials.Text = Resources.Essentials;
            this.lblMoreInfo.Text = Resources.MoreInfo;
            this.lblHistory.Text = Resources.History;
            this.lblVendor.Text = Resources.Vendor;
            this.lblCompetitors.Text = Resources.Competitors;
        }

        #region IDetailsForm Members

        public Panel PanelEssentials { get { return this.panelEssentials; } }

        public Panel PanelMoreInfo { get { return this.panelMoreInfo; } }

        public Panel PanelHistory { get { return this.panelHistory; } }

        public Panel PanelVendor { get { return this.panelVendor; } }

        public Panel PanelCompetitors { get { return this.panelCompetitors; } }

        public ProgressBar Progress { get { return this.progressBar2; } }

        public Control BtnDownload { get { return this.btnDownload; } }

        public Control BtnReportDownload { get { return this.btnReportBadDownload; } }

        public Control BtnRateIt { get { return this.btnRateIt; } }

        public Control BtnRecommend { get { return this.btnRecommend; } }

        public Control BtnClose { get { return this.btnClose; } }

        public Label LblCurrentVersion { get { return this.lblCurrentVersion; } }

        public Label LabelCurrentVersion { get { return this.labelCurrentVersion; } }

        public Label LblCompetitors { get { return this.lblCompetitors; } }

        public Label LblName { get { return this.lblName; } }

        public Label LblManufacturer { get { return this.lblManufacturer; } }

        public Label LblVendorName { get { return this.lblVendorName; } }

        public Label LblAddress { get { return this.lblAddress; } }

        public Label LblPhone { get { return this.lblPhone; } }

        public Label LblVendorWebsite { get { return this.lblVendorWebsite; } }

        public Label LblVendorDescription { get { return this.lblVendorDescription; } }

        public Label LblCurrentRating { get { return this.lblCurrentRating; } }

        public Label LblYourVote { get { return this.lblYourVote; } }

        public Label LblItemType { get { return this.lblItemType; } }

        public Label LblMyVersion { get { return this.lblMyVersion; } }

        public Label LblLoading { get { return this.lblLoading; } }

        public LinkLabel LblAddToPack { get { return this.lblAddToPack; } }

        public LinkLabel LnkMoreLinks { get { return this.lnkMoreLinks; } }

        /// <summary>
        /// This property returns the designer field btnMoreInfo, which is a LinkLabel. It is not a
        /// button.
        /// </summary>
        public LinkLabel LnkMoreInfo { get { return this.btnMoreInfo; } }

        /// <summary>
        /// btnAddPack starts hidden, while lblAddToPack (LblAddToPack) is visible and shows the
        /// same caption.
        /// </summary>
        public LinkLabel BtnAddPack { get { return this.btnAddPack; } }

        public DoubleBufferListView LstHistory { get { return this.lstHistory; } }

        public DoubleBufferListView LstCompetitors { get { return this.lstCompetitors; } }

        public PictureBoxWithErrorHandling ImgItemLogo { get { return this.pictureBox; } }

        public PictureBoxWithErrorHandling ImgVendorLogo { get { return this.pictureVendorLogo; } }

        /// <summary>
        /// This member is an explicit interface implementation because the class already has a
        /// field named BrowserEssentials, and a public property with that name would clash with it.
        /// </summary>
        WebBrowser IDetailsForm.BrowserEssentials { get { return this.BrowserEssentials; } }
        
        /// <summary>
        /// The timer was created with the form's components container, so Dispose(bool) releases it
        /// together with the form.
        /// </summary>
        public Timer Timer2 { get { return this.timer2; } }

        /// <summary>
        /// The designer gives this panel rs2009_details_step1 as its starting background. That is
        /// the same bitmap ImgHeaderEssentials returns, so the header first shows the Essentials
        /// step.
        /// </summary>
        public Control DetailsHeader { get { return this.pictureBoxSteps; } }

        public Bitmap ImgHeaderEssentials { get { return Properties.Images.rs2009_details_step1; } }

        public Bitmap ImgHeaderMoreInfo { get { return Properties.Images.rs2009_details_step2; } }

        public Bitmap ImgHeaderHistory { get { return Properties.Images.rs2009_details_step3; } }

        public Bitmap ImgHeaderVendor { get { return Properties.Images.rs2009_details_step4; } }

        public Bitmap ImgHeaderCompetitors { get { return Properties.Images.rs2009_details_step5; } }

        public Label LabelEssentials { get { return this.lblEssentials; } }

        public Label LabelMoreInfo { get { return this.lblMoreInfo; } }

        public Label LabelHistory { get { return this.lblHistory; } }

        public Label LabelVendor { get { return this.lblVendor; } }

        /// <summary>
        /// This property returns the same label as LblCompetitors.
        /// </summary>
        public Label LabelCompetitors { get { return this.lblCompetitors; } }

        public Panel PanelReleaseNotes {get { return this.panelReleaseNotes; }}

        public WebBrowser BrowserReleaseNotes {get { return this.wbReleaseNotes; }}

        /// <summary>
        /// Both pack labels start with Visible set to false. They stay hidden until a caller shows
        /// them.
        /// </summary>
        public Label LblPackNames { get { return this.lblPackNames; } }

        public Label LblHeadingPacknames { get { return this.lblHeadingPacknames; } }
        #endregion
    }
}
