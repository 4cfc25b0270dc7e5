namespace normeno
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using RSShared;
    
    public partial class FrmItemDetails
    {
        private PictureBoxWithErrorHandling pictureBox;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ImageList imageList1;
        private System.ComponentModel.IContainer components;
        private RSShared.DoubleBufferListView lstHistory;
        private System.Windows.Forms.ColumnHeader Version;
        private System.Windows.Forms.ColumnHeader OperatingSystem;
        private System.Windows.Forms.ColumnHeader VersionNotes;
        private System.Windows.Forms.ColumnHeader Download;
        private System.Windows.Forms.Label labelItemType;
        private System.Windows.Forms.Label lblItemType;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.Label lblCurrentVersion;
        private System.Windows.Forms.Label labelCurrentVersion;
        private System.Windows.Forms.Label lblMyVersion;
        private System.Windows.Forms.Label labelYourVersion;
        private System.Windows.Forms.LinkLabel lblVendorWebsite;
        private System.Windows.Forms.Label lblVendorDescription;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblVendorName;
        private PictureBoxWithErrorHandling pictureVendorLogo;
        private System.Windows.Forms.LinkLabel lnkMoreLinks;
        private System.Windows.Forms.LinkLabel btnMoreInfo;
        private System.Windows.Forms.LinkLabel btnAddPack;
        private RSShared.DoubleBufferListView lstCompetitors;
        private System.Windows.Forms.ColumnHeader columnHeaderCompetitor;
        private System.Windows.Forms.ColumnHeader columnHeaderDownloadCompetitor;
        private System.Windows.Forms.ColumnHeader columnHeaderMore;
        private System.Windows.Forms.Label labelVersionNumbers;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Label btnRecommend;
        private System.Windows.Forms.Label btnReportBadDownload;
        private System.Windows.Forms.Label btnDownload;
        private System.Windows.Forms.Panel pictureBoxSteps;
        private System.Windows.Forms.Panel panelEssentials;
        private System.Windows.Forms.WebBrowser BrowserEssentials;
        private System.Windows.Forms.Panel panelMoreInfo;
        private System.Windows.Forms.Label lblPackNames;
        private System.Windows.Forms.Label lblHeadingPacknames;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Panel panelHistory;
        private System.Windows.Forms.Panel panelVendor;
        private System.Windows.Forms.Panel panelCompetitors;
        private System.Windows.Forms.LinkLabel lblAddToPack;
        private System.Windows.Forms.Label labelPacksPlaylists;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblEssentials;
        private System.Windows.Forms.Label lblMoreInfo;
        private System.Windows.Forms.Label lblHistory;
        private System.Windows.Forms.Label lblVendor;
        private System.Windows.Forms.Label lblCompetitors;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Panel pVote;
        private System.Windows.Forms.Label btnRateIt;
        private System.Windows.Forms.Label lblCurrentRating;
        private System.Windows.Forms.Label labelCurrentRating;
        private System.Windows.Forms.Label labelYourVote;
        private System.Windows.Forms.Label lblYourVote;
        private System.Windows.Forms.Panel panelReleaseNotes;
        private System.Windows.Forms.WebBrowser wbReleaseNotes;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemDetails));
            this.lblName = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelVersionNumbers = new System.Windows.Forms.Label();
            this.btnAddPack = new System.Windows.Forms.LinkLabel();
            this.btnMoreInfo = new System.Windows.Forms.LinkLabel();
            this.labelItemType = new System.Windows.Forms.Label();
            this.lblItemType = new System.Windows.Forms.Label();
            this.lblLoading = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.lblCurrentVersion = new System.Windows.Forms.Label();
            this.labelCurrentVersion = new System.Windows.Forms.Label();
            this.lblMyVersion = new System.Windows.Forms.Label();
            this.labelYourVersion = new System.Windows.Forms.Label();
            this.lnkMoreLinks = new System.Windows.Forms.LinkLabel();
            this.lblVendorWebsite = new System.Windows.Forms.LinkLabel();
            this.lblVendorDescription = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblVendorName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.btnRecommend = new System.Windows.Forms.Label();
            this.btnReportBadDownload = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Label();
            this.pictureBoxSteps = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblEssentials = new System.Windows.Forms.Label();
            this.lblMoreInfo = new System.Windows.Forms.Label();
            this.lblHistory = new System.Windows.Forms.Label();
            this.lblVendor = new System.Windows.Forms.Label();
            this.lblCompetitors = new System.Windows.Forms.Label();
            this.panelEssentials = new System.Windows.Forms.Panel();
            this.BrowserEssentials = new System.Windows.Forms.WebBrowser();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.panelMoreInfo = new System.Windows.Forms.Panel();
            this.pVote = new System.Windows.Forms.Panel();
            this.btnRateIt = new System.Windows.Forms.Label();
            this.lblYourVote = new System.Windows.Forms.Label();
            this.labelYourVote = new System.Windows.Forms.Label();
            this.lblCurrentRating = new System.Windows.Forms.Label();
            this.labelCurrentRating = new System.Windows.Forms.Label();
            this.labelPacksPlaylists = new System.Windows.Forms.Label();
            this.lblAddToPack = new System.Windows.Forms.LinkLabel();
            this.lblPackNames = new System.Windows.Forms.Label();
            this.lblHeadingPacknames = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.panelHistory = new System.Windows.Forms.Panel();
            this.panelVendor = new System.Windows.Forms.Panel();
            this.panelCompetitors = new System.Windows.Forms.Panel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panelReleaseNotes = new System.Windows.Forms.Panel();
            this.wbReleaseNotes = new System.Windows.Forms.WebBrowser();
            this.pictureBox = new RSShared.PictureBoxWithErrorHandling();
            this.pictureVendorLogo = new RSShared.PictureBoxWithErrorHandling();
            this.lstCompetitors = new RSShared.DoubleBufferListView();
            this.columnHeaderCompetitor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDownloadCompetitor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMore = new System.Windows.Forms.ColumnHeader();
            this.lstHistory = new RSShared.DoubleBufferListView();
            this.Version = new System.Windows.Forms.ColumnHeader();
            this.OperatingSystem = new System.Windows.Forms.ColumnHeader();
            this.VersionNotes = new System.Windows.Forms.ColumnHeader();
            this.Download = new System.Windows.Forms.ColumnHeader();
            this.pictureBoxSteps.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelEssentials.SuspendLayout();
            this.panelMoreInfo.SuspendLayout();
            this.pVote.SuspendLayout();
            this.panelHistory.SuspendLayout();
            this.panelVendor.SuspendLayout();
            this.panelCompetitors.SuspendLayout();
            this.panelReleaseNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVendorLogo)).BeginInit();
            this.SuspendLayout();
            //
            // lblName
            //
            
            this.lblName.AutoEllipsis = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(3, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(450, 57);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Mozilla FireFox";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "PrimaryKeyHS.png");
            this.imageList1.Images.SetKeyName(1, "Settings.png");
            this.imageList1.Images.SetKeyName(2, "Book_openHS.png");
            this.imageList1.Images.SetKeyName(3, "DocumentHS.png");
            this.imageList1.Images.SetKeyName(4, "AutoRun.png");
            //
            // labelVersionNumbers
            //
            this.labelVersionNumbers.AutoSize = true;
            this.labelVersionNumbers.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelVersionNumbers.ForeColor = System.Drawing.Color.Gray;
            this.labelVersionNumbers.Location = new System.Drawing.Point(17, 243);
            this.labelVersionNumbers.Name = "labelVersionNumbers";
            this.labelVersionNumbers.Size = new System.Drawing.Size(426, 15);
            this.labelVersionNumbers.TabIndex = 30;
            this.labelVersionNumbers.Text = "* version numbers that differ from published numbers are internal file numbers.";
            //
            // btnAddPack
            //
            
            this.btnAddPack.AutoSize = true;
            this.btnAddPack.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAddPack.LinkColor = System.Drawing.Color.RoyalBlue;
            this.btnAddPack.Location = new System.Drawing.Point(434, 141);
            this.btnAddPack.Name = "btnAddPack";
            this.btnAddPack.Size = new System.Drawing.Size(129, 15);
            this.btnAddPack.TabIndex = 27;
            this.btnAddPack.TabStop = true;
            this.btnAddPack.Text = "Add this item to a pack";
            this.btnAddPack.Visible = false;
            //
            // btnMoreInfo
            //
            this.btnMoreInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnMoreInfo.Image = normeno.Properties.Images.rs2009_details_small_info;
            this.btnMoreInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMoreInfo.LinkColor = System.Drawing.Color.RoyalBlue;
            this.btnMoreInfo.Location = new System.Drawing.Point(17, 98);
            this.btnMoreInfo.Name = "btnMoreInfo";
            this.btnMoreInfo.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnMoreInfo.Size = new System.Drawing.Size(213, 33);
            this.btnMoreInfo.TabIndex = 26;
            this.btnMoreInfo.TabStop = true;
            this.btnMoreInfo.Text = "More info about this Download";
            this.btnMoreInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelItemType
            //
            this.labelItemType.AutoSize = true;
            this.labelItemType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelItemType.Location = new System.Drawing.Point(18, 36);
            this.labelItemType.Name = "labelItemType";
            this.labelItemType.Size = new System.Drawing.Size(67, 15);
            this.labelItemType.TabIndex = 24;
            this.labelItemType.Text = "Item Type:";
            //
            // lblItemType
            //
            this.lblItemType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblItemType.ForeColor = System.Drawing.Color.Black;
            this.lblItemType.Location = new System.Drawing.Point(131, 24);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(167, 38);
            this.lblItemType.TabIndex = 22;
            this.lblItemType.Text = "aaaaaaaaaa";
            this.lblItemType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblLoading
            //
            
            this.lblLoading.AutoEllipsis = true;
            this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblLoading.ForeColor = System.Drawing.Color.Black;
            this.lblLoading.Location = new System.Drawing.Point(10, 100);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(450, 40);
            this.lblLoading.TabIndex = 1;
            this.lblLoading.Text = "Loading details...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // lblManufacturer
            //
            this.lblManufacturer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblManufacturer.ForeColor = System.Drawing.Color.Black;
            this.lblManufacturer.Location = new System.Drawing.Point(131, 64);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(164, 34);
            this.lblManufacturer.TabIndex = 20;
            this.lblManufacturer.Text = "aaaaaaaaaa";
            //
            // labelManufacturer
            //
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelManufacturer.Location = new System.Drawing.Point(18, 64);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(87, 15);
            this.labelManufacturer.TabIndex = 19;
            this.labelManufacturer.Text = "Manufacturer:";
            //
            // lblCurrentVersion
            //
            this.lblCurrentVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCurrentVersion.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentVersion.Location = new System.Drawing.Point(434, 3);
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            this.lblCurrentVersion.Size = new System.Drawing.Size(108, 23);
            this.lblCurrentVersion.TabIndex = 18;
            this.lblCurrentVersion.Text = "3.5";
            //
            // labelCurrentVersion
            //
            this.labelCurrentVersion.AutoSize = true;
            this.labelCurrentVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCurrentVersion.Location = new System.Drawing.Point(301, 5);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            this.labelCurrentVersion.Size = new System.Drawing.Size(106, 15);
            this.labelCurrentVersion.TabIndex = 17;
            this.labelCurrentVersion.Text = "* Current Version:";
            //
            // lblMyVersion
            //
            this.lblMyVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMyVersion.ForeColor = System.Drawing.Color.Black;
            this.lblMyVersion.Location = new System.Drawing.Point(131, 3);
            this.lblMyVersion.Name = "lblMyVersion";
            this.lblMyVersion.Size = new System.Drawing.Size(97, 21);
            this.lblMyVersion.TabIndex = 16;
            this.lblMyVersion.Text = "1.45";
            //
            // labelYourVersion
            //
            this.labelYourVersion.AutoSize = true;
            this.labelYourVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelYourVersion.Location = new System.Drawing.Point(17, 5);
            this.labelYourVersion.Name = "labelYourVersion";
            this.labelYourVersion.Size = new System.Drawing.Size(81, 15);
            this.labelYourVersion.TabIndex = 15;
            this.labelYourVersion.Text = "Your Version:";
            //
            // lnkMoreLinks
            //
            this.lnkMoreLinks.AutoSize = true;
            this.lnkMoreLinks.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lnkMoreLinks.Location = new System.Drawing.Point(6, 57);
            this.lnkMoreLinks.Name = "lnkMoreLinks";
            this.lnkMoreLinks.Size = new System.Drawing.Size(152, 15);
            this.lnkMoreLinks.TabIndex = 13;
            this.lnkMoreLinks.TabStop = true;
            this.lnkMoreLinks.Text = "More software from vendor";
            //
            // lblVendorWebsite
            //
            this.lblVendorWebsite.AutoSize = true;
            this.lblVendorWebsite.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblVendorWebsite.Location = new System.Drawing.Point(385, 93);
            this.lblVendorWebsite.MaximumSize = new System.Drawing.Size(183, 0);
            this.lblVendorWebsite.Name = "lblVendorWebsite";
            this.lblVendorWebsite.Size = new System.Drawing.Size(90, 15);
            this.lblVendorWebsite.TabIndex = 12;
            this.lblVendorWebsite.TabStop = true;
            this.lblVendorWebsite.Text = "Vendor Website";
            //
            // lblVendorDescription
            //
            this.lblVendorDescription.AutoEllipsis = true;
            this.lblVendorDescription.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblVendorDescription.Location = new System.Drawing.Point(5, 164);
            this.lblVendorDescription.Name = "lblVendorDescription";
            this.lblVendorDescription.Size = new System.Drawing.Size(554, 44);
            this.lblVendorDescription.TabIndex = 11;
            this.lblVendorDescription.Text = "Vendor Description";
            //
            // lblPhone
            //
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPhone.Location = new System.Drawing.Point(6, 141);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(41, 15);
            this.lblPhone.TabIndex = 10;
            this.lblPhone.Text = "Phone";
            //
            // lblAddress
            //
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAddress.Location = new System.Drawing.Point(6, 94);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(49, 15);
            this.lblAddress.TabIndex = 9;
            this.lblAddress.Text = "Address";
            //
            // lblVendorName
            //
            this.lblVendorName.AutoSize = true;
            this.lblVendorName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblVendorName.Location = new System.Drawing.Point(5, 2);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(170, 42);
            this.lblVendorName.TabIndex = 8;
            this.lblVendorName.Text = "No vendor information\ris avaliable at this time";
            //
            // btnClose
            //
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.Image = normeno.Properties.Images.rs2009_details_close_btn;
            this.btnClose.Location = new System.Drawing.Point(496, 348);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(93, 42);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnRecommend
            //
            this.btnRecommend.BackColor = System.Drawing.Color.Transparent;
            this.btnRecommend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecommend.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRecommend.Image = normeno.Properties.Images.rs2009_details_send_btn;
            this.btnRecommend.Location = new System.Drawing.Point(341, 348);
            this.btnRecommend.Name = "btnRecommend";
            this.btnRecommend.Size = new System.Drawing.Size(156, 42);
            this.btnRecommend.TabIndex = 125;
            this.btnRecommend.Text = "Send this file to a friend";
            this.btnRecommend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnReportBadDownload
            //
            this.btnReportBadDownload.BackColor = System.Drawing.Color.Transparent;
            this.btnReportBadDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportBadDownload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnReportBadDownload.Image = normeno.Properties.Images.rs2009_details_report_btn;
            this.btnReportBadDownload.Location = new System.Drawing.Point(186, 348);
            this.btnReportBadDownload.Name = "btnReportBadDownload";
            this.btnReportBadDownload.Size = new System.Drawing.Size(156, 42);
            this.btnReportBadDownload.TabIndex = 126;
            this.btnReportBadDownload.Text = "Report a bad download";
            this.btnReportBadDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnDownload
            //
            this.btnDownload.BackColor = System.Drawing.Color.Transparent;
            this.btnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDownload.Image = normeno.Properties.Images.rs2009_details_download_btn;
            this.btnDownload.Location = new System.Drawing.Point(3, 348);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(182, 42);
            this.btnDownload.TabIndex = 127;
            this.btnDownload.Text = "Download newest version";
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pictureBoxSteps
            //
            this.pictureBoxSteps.BackgroundImage = normeno.Properties.Images.rs2009_details_step1;
            this.pictureBoxSteps.Controls.Add(this.flowLayoutPanel1);
            this.pictureBoxSteps.Location = new System.Drawing.Point(10, 77);
            this.pictureBoxSteps.Name = "pictureBoxSteps";
            this.pictureBoxSteps.Size = new System.Drawing.Size(574, 44);
            this.pictureBoxSteps.TabIndex = 128;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblEssentials);
            this.flowLayoutPanel1.Controls.Add(this.lblMoreInfo);
            this.flowLayoutPanel1.Controls.Add(this.lblHistory);
            this.flowLayoutPanel1.Controls.Add(this.lblVendor);
            this.flowLayoutPanel1.Controls.Add(this.lblCompetitors);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 3);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(545, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            //
            // lblEssentials
            //
            this.lblEssentials.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblEssentials.ForeColor = System.Drawing.Color.White;
            this.lblEssentials.Location = new System.Drawing.Point(0, 5);
            this.lblEssentials.Margin = new System.Windows.Forms.Padding(0, 5, 1, 0);
            this.lblEssentials.Name = "lblEssentials";
            this.lblEssentials.Size = new System.Drawing.Size(108, 20);
            this.lblEssentials.TabIndex = 0;
            this.lblEssentials.Text = "Essentials";
            this.lblEssentials.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblMoreInfo
            //
            this.lblMoreInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMoreInfo.AutoEllipsis = true;
            this.lblMoreInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMoreInfo.ForeColor = System.Drawing.Color.White;
            this.lblMoreInfo.Location = new System.Drawing.Point(109, 5);
            this.lblMoreInfo.Margin = new System.Windows.Forms.Padding(0, 5, 1, 0);
            this.lblMoreInfo.Name = "lblMoreInfo";
            this.lblMoreInfo.Size = new System.Drawing.Size(108, 20);
            this.lblMoreInfo.TabIndex = 1;
            this.lblMoreInfo.Text = "More Info";
            this.lblMoreInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblHistory
            //
            this.lblHistory.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblHistory.ForeColor = System.Drawing.Color.White;
            this.lblHistory.Location = new System.Drawing.Point(218, 5);
            this.lblHistory.Margin = new System.Windows.Forms.Padding(0, 5, 1, 0);
            this.lblHistory.Name = "lblHistory";
            this.lblHistory.Size = new System.Drawing.Size(108, 20);
            this.lblHistory.TabIndex = 2;
            this.lblHistory.Text = "History";
            this.lblHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblVendor
            //
            this.lblVendor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblVendor.ForeColor = System.Drawing.Color.White;
            this.lblVendor.Location = new System.Drawing.Point(327, 5);
            this.lblVendor.Margin = new System.Windows.Forms.Padding(0, 5, 1, 0);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(108, 20);
            this.lblVendor.TabIndex = 3;
            this.lblVendor.Text = "Vendor";
            this.lblVendor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblCompetitors
            //
            this.lblCompetitors.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCompetitors.ForeColor = System.Drawing.Color.White;
            this.lblCompetitors.Location = new System.Drawing.Point(436, 5);
            this.lblCompetitors.Margin = new System.Windows.Forms.Padding(0, 5, 1, 0);
            this.lblCompetitors.Name = "lblCompetitors";
            this.lblCompetitors.Size = new System.Drawing.Size(108, 20);
            this.lblCompetitors.TabIndex = 4;
            this.lblCompetitors.Text = "Competitors";
            this.lblCompetitors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panelEssentials
            //
            this.panelEssentials.BackColor = System.Drawing.Color.Transparent;
            this.panelEssentials.Controls.Add(this.BrowserEssentials);
            this.panelEssentials.Controls.Add(this.pictureBox);
            this.panelEssentials.Controls.Add(this.lblName);
            this.panelEssentials.Controls.Add(this.progressBar2);
            this.panelEssentials.Controls.Add(this.lblLoading);
            this.panelEssentials.Location = new System.Drawing.Point(10, 120);
            this.panelEssentials.Name = "panelEssentials";
            this.panelEssentials.Size = new System.Drawing.Size(574, 214);
            this.panelEssentials.TabIndex = 129;
            //
            // BrowserEssentials
            //
            this.BrowserEssentials.AllowNavigation = false;
            this.BrowserEssentials.AllowWebBrowserDrop = false;
            this.BrowserEssentials.IsWebBrowserContextMenuEnabled = false;
            this.BrowserEssentials.Location = new System.Drawing.Point(7, 77);
            this.BrowserEssentials.MinimumSize = new System.Drawing.Size(20, 20);
            this.BrowserEssentials.Name = "BrowserEssentials";
            this.BrowserEssentials.ScriptErrorsSuppressed = true;
            this.BrowserEssentials.Size = new System.Drawing.Size(561, 136);
            this.BrowserEssentials.TabIndex = 16;
            this.BrowserEssentials.WebBrowserShortcutsEnabled = false;
            //
            // progressBar2
            //
            this.progressBar2.Location = new System.Drawing.Point(13, 145);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(550, 49);
            this.progressBar2.TabIndex = 135;
            //
            // panelMoreInfo
            //
            this.panelMoreInfo.BackColor = System.Drawing.Color.Transparent;
            this.panelMoreInfo.Controls.Add(this.pVote);
            this.panelMoreInfo.Controls.Add(this.labelPacksPlaylists);
            this.panelMoreInfo.Controls.Add(this.lblAddToPack);
            this.panelMoreInfo.Controls.Add(this.lblPackNames);
            this.panelMoreInfo.Controls.Add(this.lblHeadingPacknames);
            this.panelMoreInfo.Controls.Add(this.labelVersionNumbers);
            this.panelMoreInfo.Controls.Add(this.btnMoreInfo);
            this.panelMoreInfo.Controls.Add(this.btnAddPack);
            this.panelMoreInfo.Controls.Add(this.labelYourVersion);
            this.panelMoreInfo.Controls.Add(this.lblMyVersion);
            this.panelMoreInfo.Controls.Add(this.labelItemType);
            this.panelMoreInfo.Controls.Add(this.labelCurrentVersion);
            this.panelMoreInfo.Controls.Add(this.lblItemType);
            this.panelMoreInfo.Controls.Add(this.lblCurrentVersion);
            this.panelMoreInfo.Controls.Add(this.lblManufacturer);
            this.panelMoreInfo.Controls.Add(this.labelManufacturer);
            this.panelMoreInfo.Location = new System.Drawing.Point(10, 122);
            this.panelMoreInfo.Name = "panelMoreInfo";
            this.panelMoreInfo.Size = new System.Drawing.Size(574, 214);
            this.panelMoreInfo.TabIndex = 130;
            //
            // pVote
            //
            this.pVote.Controls.Add(this.btnRateIt);
            this.pVote.Controls.Add(this.lblYourVote);
            this.pVote.Controls.Add(this.labelYourVote);
            this.pVote.Controls.Add(this.lblCurrentRating);
            this.pVote.Controls.Add(this.labelCurrentRating);
            this.pVote.Location = new System.Drawing.Point(304, 24);
            this.pVote.Name = "pVote";
            this.pVote.Size = new System.Drawing.Size(267, 81);
            this.pVote.TabIndex = 136;
            //
            // btnRateIt
            //
            this.btnRateIt.BackColor = System.Drawing.Color.Transparent;
            this.btnRateIt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRateIt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRateIt.Image = normeno.Properties.Images.rs2009_options_member_ok_btn;
            this.btnRateIt.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRateIt.Location = new System.Drawing.Point(137, 37);
            this.btnRateIt.Name = "btnRateIt";
            this.btnRateIt.Size = new System.Drawing.Size(127, 43);
            this.btnRateIt.TabIndex = 125;
            this.btnRateIt.Text = "Rate It";
            this.btnRateIt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRateIt.Visible = false;
            //
            // lblYourVote
            //
            this.lblYourVote.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblYourVote.ForeColor = System.Drawing.Color.Black;
            this.lblYourVote.Location = new System.Drawing.Point(98, 38);
            this.lblYourVote.Name = "lblYourVote";
            this.lblYourVote.Size = new System.Drawing.Size(33, 36);
            this.lblYourVote.TabIndex = 28;
            this.lblYourVote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelYourVote
            //
            this.labelYourVote.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelYourVote.Location = new System.Drawing.Point(3, 40);
            this.labelYourVote.Name = "labelYourVote";
            this.labelYourVote.Size = new System.Drawing.Size(89, 36);
            this.labelYourVote.TabIndex = 27;
            this.labelYourVote.Text = "Your Vote:";
            this.labelYourVote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblCurrentRating
            //
            this.lblCurrentRating.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblCurrentRating.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentRating.Location = new System.Drawing.Point(98, 2);
            this.lblCurrentRating.Name = "lblCurrentRating";
            this.lblCurrentRating.Size = new System.Drawing.Size(33, 36);
            this.lblCurrentRating.TabIndex = 26;
            this.lblCurrentRating.Text = "3.5";
            this.lblCurrentRating.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelCurrentRating
            //
            this.labelCurrentRating.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCurrentRating.Location = new System.Drawing.Point(3, 2);
            this.labelCurrentRating.Name = "labelCurrentRating";
            this.labelCurrentRating.Size = new System.Drawing.Size(89, 36);
            this.labelCurrentRating.TabIndex = 25;
            this.labelCurrentRating.Text = "Users Rating:";
            this.labelCurrentRating.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelPacksPlaylists
            //
            this.labelPacksPlaylists.AutoSize = true;
            this.labelPacksPlaylists.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPacksPlaylists.ForeColor = System.Drawing.Color.Black;
            this.labelPacksPlaylists.Location = new System.Drawing.Point(18, 158);
            this.labelPacksPlaylists.Name = "labelPacksPlaylists";
            this.labelPacksPlaylists.Size = new System.Drawing.Size(191, 15);
            this.labelPacksPlaylists.TabIndex = 134;
            this.labelPacksPlaylists.Text = "Packs are like playlists for software.";
            //
            // lblAddToPack
            //
            
            this.lblAddToPack.AutoSize = true;
            this.lblAddToPack.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAddToPack.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lblAddToPack.Location = new System.Drawing.Point(18, 141);
            this.lblAddToPack.Name = "lblAddToPack";
            this.lblAddToPack.Size = new System.Drawing.Size(134, 15);
            this.lblAddToPack.TabIndex = 133;
            this.lblAddToPack.TabStop = true;
            this.lblAddToPack.Text = "Add this item to a pack";
            //
            // lblPackNames
            //
            this.lblPackNames.AutoSize = true;
            this.lblPackNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackNames.Location = new System.Drawing.Point(481, 108);
            this.lblPackNames.Name = "lblPackNames";
            this.lblPackNames.Size = new System.Drawing.Size(41, 13);
            this.lblPackNames.TabIndex = 131;
            this.lblPackNames.Text = "label5";
            this.lblPackNames.Visible = false;
            //
            // lblHeadingPacknames
            //
            this.lblHeadingPacknames.AutoSize = true;
            this.lblHeadingPacknames.ForeColor = System.Drawing.Color.Red;
            this.lblHeadingPacknames.Location = new System.Drawing.Point(301, 108);
            this.lblHeadingPacknames.Name = "lblHeadingPacknames";
            this.lblHeadingPacknames.Size = new System.Drawing.Size(171, 13);
            this.lblHeadingPacknames.TabIndex = 132;
            this.lblHeadingPacknames.Text = "This item is not added in any pack.";
            this.lblHeadingPacknames.Visible = false;
            //
            // labelHeader
            //
            this.labelHeader.AutoSize = true;
            this.labelHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelHeader.Font = new System.Drawing.Font("Corbel", 15.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(204));
            this.labelHeader.ForeColor = System.Drawing.Color.White;
            this.labelHeader.Location = new System.Drawing.Point(14, 27);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(75, 26);
            this.labelHeader.TabIndex = 131;
            this.labelHeader.Text = "Details";
            //
            // panelHistory
            //
            this.panelHistory.BackColor = System.Drawing.Color.Transparent;
            this.panelHistory.Controls.Add(this.lstHistory);
            this.panelHistory.Location = new System.Drawing.Point(10, 122);
            this.panelHistory.Name = "panelHistory";
            this.panelHistory.Size = new System.Drawing.Size(574, 214);
            this.panelHistory.TabIndex = 132;
            //
            // panelVendor
            //
            this.panelVendor.BackColor = System.Drawing.Color.Transparent;
            this.panelVendor.Controls.Add(this.lnkMoreLinks);
            this.panelVendor.Controls.Add(this.lblVendorName);
            this.panelVendor.Controls.Add(this.lblVendorWebsite);
            this.panelVendor.Controls.Add(this.pictureVendorLogo);
            this.panelVendor.Controls.Add(this.lblVendorDescription);
            this.panelVendor.Controls.Add(this.lblAddress);
            this.panelVendor.Controls.Add(this.lblPhone);
            this.panelVendor.Location = new System.Drawing.Point(10, 122);
            this.panelVendor.Name = "panelVendor";
            this.panelVendor.Size = new System.Drawing.Size(574, 214);
            this.panelVendor.TabIndex = 133;
            //
            // panelCompetitors
            //
            this.panelCompetitors.BackColor = System.Drawing.Color.Transparent;
            this.panelCompetitors.Controls.Add(this.lstCompetitors);
            this.panelCompetitors.Location = new System.Drawing.Point(10, 122);
            this.panelCompetitors.Name = "panelCompetitors";
            this.panelCompetitors.Size = new System.Drawing.Size(574, 214);
            this.panelCompetitors.TabIndex = 134;
            //
            // panelReleaseNotes
            //
            this.panelReleaseNotes.BackColor = System.Drawing.Color.Transparent;
            this.panelReleaseNotes.Controls.Add(this.wbReleaseNotes);
            this.panelReleaseNotes.Location = new System.Drawing.Point(10, 120);
            this.panelReleaseNotes.Name = "panelReleaseNotes";
            this.panelReleaseNotes.Size = new System.Drawing.Size(574, 214);
            this.panelReleaseNotes.TabIndex = 135;
            //
            // wbReleaseNotes
            //
            this.wbReleaseNotes.AllowWebBrowserDrop = false;
            this.wbReleaseNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReleaseNotes.IsWebBrowserContextMenuEnabled = false;
            this.wbReleaseNotes.Location = new System.Drawing.Point(0, 0);
            this.wbReleaseNotes.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReleaseNotes.Name = "wbReleaseNotes";
            this.wbReleaseNotes.ScriptErrorsSuppressed = true;
            this.wbReleaseNotes.Size = new System.Drawing.Size(574, 214);
            this.wbReleaseNotes.TabIndex = 17;
            this.wbReleaseNotes.WebBrowserShortcutsEnabled = false;
            //
            // pictureBox
            //
            
            this.pictureBox.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox.Image = normeno.Properties.Images.icon_items;
            this.pictureBox.Location = new System.Drawing.Point(462, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(109, 70);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            //
            // pictureVendorLogo
            //
            
            this.pictureVendorLogo.Location = new System.Drawing.Point(455, 5);
            this.pictureVendorLogo.Name = "pictureVendorLogo";
            this.pictureVendorLogo.Size = new System.Drawing.Size(104, 76);
            this.pictureVendorLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureVendorLogo.TabIndex = 7;
            this.pictureVendorLogo.TabStop = false;
            //
            // lstCompetitors
            //
            
            this.lstCompetitors.Columns.AddRange((new System.Windows.Forms.ColumnHeader[] {
                        this.columnHeaderCompetitor,
                        this.columnHeaderDownloadCompetitor,
                        this.columnHeaderMore}));
            this.lstCompetitors.GridLines = true;
            this.lstCompetitors.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstCompetitors.HoverSelection = true;
            this.lstCompetitors.Location = new System.Drawing.Point(0, 0);
            this.lstCompetitors.MultiSelect = false;
            this.lstCompetitors.Name = "lstCompetitors";
            this.lstCompetitors.OwnerDraw = true;
            this.lstCompetitors.Size = new System.Drawing.Size(574, 214);
            this.lstCompetitors.SmallImageList = this.imageList1;
            this.lstCompetitors.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lstCompetitors.TabIndex = 9;
            this.lstCompetitors.UseCompatibleStateImageBehavior = false;
            this.lstCompetitors.View = System.Windows.Forms.View.Details;
            //
            // columnHeaderCompetitor
            //
            this.columnHeaderCompetitor.Text = "Competitor";
            this.columnHeaderCompetitor.Width = 250;
            //
            // columnHeaderDownloadCompetitor
            //
            this.columnHeaderDownloadCompetitor.Text = "Download";
            this.columnHeaderDownloadCompetitor.Width = 119;
            //
            // columnHeaderMore
            //
            this.columnHeaderMore.Text = "";
            this.columnHeaderMore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMore.Width = 171;
            //
            // lstHistory
            //
            
            this.lstHistory.Columns.AddRange((new System.Windows.Forms.ColumnHeader[] {
                        this.Version,
                        this.OperatingSystem,
                        this.VersionNotes,
                        this.Download}));
            this.lstHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstHistory.GridLines = true;
            this.lstHistory.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstHistory.HoverSelection = true;
            this.lstHistory.Location = new System.Drawing.Point(0, 0);
            this.lstHistory.MultiSelect = false;
            this.lstHistory.Name = "lstHistory";
            this.lstHistory.OwnerDraw = true;
            this.lstHistory.Size = new System.Drawing.Size(574, 214);
            this.lstHistory.SmallImageList = this.imageList1;
            this.lstHistory.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lstHistory.TabIndex = 8;
            this.lstHistory.UseCompatibleStateImageBehavior = false;
            this.lstHistory.View = System.Windows.Forms.View.Details;
            //
            // Version
            //
            this.Version.Text = "Version";
            this.Version.Width = 99;
            //
            // OperatingSystem
            //
            this.OperatingSystem.Text = "Operating System";
            this.OperatingSystem.Width = 150;
            //
            // VersionNotes
            //
            this.VersionNotes.Width = 0;
            //
            // Download
            //
            this.Download.Text = "Download";
            this.Download.Width = 88;
            //
            // FrmItemDetails
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = normeno.Properties.Images.rs2009_details_bg;
            this.ClientSize = new System.Drawing.Size(592, 397);
            this.Controls.Add(this.panelMoreInfo);
            this.Controls.Add(this.panelEssentials);
            this.Controls.Add(this.panelReleaseNotes);
            this.Controls.Add(this.panelVendor);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.pictureBoxSteps);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnReportBadDownload);
            this.Controls.Add(this.btnRecommend);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panelCompetitors);
            this.Controls.Add(this.panelHistory);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmItemDetails";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pictureBoxSteps.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelEssentials.ResumeLayout(false);
            this.panelMoreInfo.ResumeLayout(false);
            this.panelMoreInfo.PerformLayout();
            this.pVote.ResumeLayout(false);
            this.panelHistory.ResumeLayout(false);
            this.panelVendor.ResumeLayout(false);
            this.panelVendor.PerformLayout();
            this.panelCompetitors.ResumeLayout(false);
            this.panelReleaseNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVendorLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
