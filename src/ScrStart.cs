/*
 * Builds the application's start screen: a status banner with text and picture, a scan button,
 * rows of caption and value labels, and a feedback link. The constructor lays out the controls,
 * then Localize replaces the caption texts with shared resource strings. The IStartScreen
 * properties give outside code the labels, picture box and status bitmaps, so it can write scan
 * results and switch the status image. Until then, value labels keep their designer text, such as
 * "Scan Required" or "Never".
 */
using normeno.Properties;
using RSShared;
using System.Drawing;
using System.Windows.Forms;
using Resources = RSShared.Properties.Resources;

namespace normeno
{
	public class ScrStart : UserControl, IStartScreen
	{
	  private System.ComponentModel.IContainer components;
	  
		private System.Windows.Forms.Panel panelStatus;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.PictureBox pictureBoxStatus;
		private System.Windows.Forms.Label btnScan;
		private System.Windows.Forms.Label labelYourSystemStatus;
		private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Label lblInstallItems;
        private System.Windows.Forms.Label lblItemsfound;
        private System.Windows.Forms.Label lblLastScan;
        private System.Windows.Forms.Label labelLastBackupText;
        private System.Windows.Forms.Label labelDownloadsReadyText;
        private System.Windows.Forms.Label labelItemsFoundText;
        private System.Windows.Forms.Label labelLastScanText;
        private System.Windows.Forms.Label labelHowUpdated;
        private System.Windows.Forms.Label lblLastBackup;
        private System.Windows.Forms.Label lblMissingPrograms;
        private System.Windows.Forms.Label labelMissingPrograms;
        private System.Windows.Forms.Label labelLicenseStatusText;
        private System.Windows.Forms.LinkLabel lnkFeedback;
        private System.Windows.Forms.Label lblUpToDateItemsFound;
	    private System.Windows.Forms.Label labelUpToDateItemsFoundText;

	    public ScrStart()
		{
			InitializeComponent();

            // Must follow InitializeComponent, since it writes into the label fields that
            // InitializeComponent creates.
            Localize();
		}

	    /// <summary>
	    /// Public, so it can be called again to reapply the resource strings. Value labels such as
	    /// lblLastScan are not touched, but labelStatus is reset to the scan-required text each
	    /// time.
	    /// </summary>
	    public void Localize()
	    {
	        labelYourSystemStatus.Text = Resources.YourSystemStatusIs;
            labelStatus.Text = Resources.ScanRequired;

            labelHowUpdated.Text = Resources.HowUpdatedIsYourPC;
	        labelLastScanText.Text = Resources.LastScan;
	        labelItemsFoundText.Text = Resources.ItemsFound;
            labelUpToDateItemsFoundText.Text = Resources.UpToDateFiles;
            labelDownloadsReadyText.Text = Resources.DownloadsReady;
	        labelLastBackupText.Text = Resources.LastBackup;
            labelMissingPrograms.Text = Resources.MissingPrograms;
	        labelLicenseStatusText.Text = Resources.LicenseStatus;

	        lnkFeedback.Text = Resources.Feedback;

	        btnScan.Text = Resources.StartNow;
	    }

        #region Updatable user controls
        /// <summary>
        /// btnScan is a Label styled as a button with a hand cursor and an image, so it is typed as
        /// Control here.
        /// </summary>
        public Control BtnScan { get { return btnScan;} }
		public Label LblLastScan { get { return lblLastScan; } }
		public Label LblLastBackup { get { return lblLastBackup; } }
		public Label LblItemsFound { get { return lblItemsfound; } }
        public Label LblMissingPrograms { get { return lblMissingPrograms; } }
		public Label LblInstallItems { get { return lblInstallItems; } }
		/// <summary>
		/// Returns a new Label on each read, and that Label is never added to Controls. Text set
		/// through this property is not displayed and is lost on the next read. The same holds for
		/// the other getters below that return new Label().
		/// </summary>
		public Label LblItemsSavedInBackup { get { return new Label(); } }
		public Label LblLicense { get { return lblLicense; } }
        public Label LabelStatus { get { return labelStatus; } }
        /// <summary>
        /// This getter, LabelDownloadsReady and LabelMissingPrograms return caption labels, not
        /// value labels; for example, labelItemsFoundText rather than lblItemsfound.
        /// </summary>
        public Label LabelItemsFound { get { return labelItemsFoundText; } }
		public Label LabelDownloadsReady { get { return labelDownloadsReadyText; } }
        public Label LabelMissingPrograms { get { return labelMissingPrograms; } }

		Label IStartScreen.labelItemsSavedInBackup { get { return new Label(); } }
		public PictureBox PbStatus { get { return pictureBoxStatus; } }

        /// <summary>
        /// The designer already starts pictureBoxStatus on the red bitmap, matching the initial
        /// scan-required text.
        /// </summary>
        public Bitmap ImgStatusGreen { get { return Images.rs2009_alert_green; } }
        public Bitmap ImgStatusYellow { get { return Images.rs2009_alert_yellow; } }
        public Bitmap ImgStatusRed { get { return Images.rs2009_alert_red; } }
		public Label LblScanTitle { get { return new Label(); } }
		public Label LblScanSub { get { return new Label(); } }
        public Label LblModelRes { get { return new Label(); } }
		public Label LblCPURes { get { return new Label(); } }
		public Label LblMotherboardRes { get { return new Label(); } }
		public Label LblOSRes { get { return new Label(); } }
		public Label LblMemoryRes { get { return new Label(); } }
		public Label LblVersionRes { get { return new Label(); } }
		public LinkLabel LnkFeedback{get { return lnkFeedback; }}
        public Label LblUpToDateItemsFound { get { return lblUpToDateItemsFound; } }
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		private void InitializeComponent()
		{
			this.panelStatus = new System.Windows.Forms.Panel();
			this.labelYourSystemStatus = new System.Windows.Forms.Label();
			this.labelStatus = new System.Windows.Forms.Label();
			this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
			this.btnScan = new System.Windows.Forms.Label();
			this.lblLicense = new System.Windows.Forms.Label();
            this.lblInstallItems = new System.Windows.Forms.Label();
			this.lblItemsfound = new System.Windows.Forms.Label();
			this.lblLastScan = new System.Windows.Forms.Label();
			this.labelLastBackupText = new System.Windows.Forms.Label();
			this.labelDownloadsReadyText = new System.Windows.Forms.Label();
			this.labelItemsFoundText = new System.Windows.Forms.Label();
			this.labelLastScanText = new System.Windows.Forms.Label();
			this.labelHowUpdated = new System.Windows.Forms.Label();
			this.lblLastBackup = new System.Windows.Forms.Label();
            this.lblMissingPrograms = new System.Windows.Forms.Label();
            this.labelMissingPrograms = new System.Windows.Forms.Label();
            this.labelLicenseStatusText = new System.Windows.Forms.Label();
			this.lnkFeedback = new System.Windows.Forms.LinkLabel();
			this.lblUpToDateItemsFound = new System.Windows.Forms.Label();
			this.labelUpToDateItemsFoundText = new System.Windows.Forms.Label();
			this.panelStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// panelStatus
			// 
			this.panelStatus.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.panelStatus.BackgroundImage = Images.rs2009_home_status_bg;
		    this.panelStatus.Controls.Add(this.labelYourSystemStatus);
			this.panelStatus.Controls.Add(this.labelStatus);
			this.panelStatus.Controls.Add(this.pictureBoxStatus);
			this.panelStatus.Location = new System.Drawing.Point(25, 0);
			this.panelStatus.Name = "panelStatus";
			this.panelStatus.Size = new System.Drawing.Size(632, 69);
			this.panelStatus.TabIndex = 16;
			// 
            // labelYourSystemStatus
			// 
			this.labelYourSystemStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelYourSystemStatus.Font = new System.Drawing.Font("Corbel", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelYourSystemStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.labelYourSystemStatus.Location = new System.Drawing.Point(3, 19);
			this.labelYourSystemStatus.Name = "labelYourSystemStatus";
			this.labelYourSystemStatus.Size = new System.Drawing.Size(285, 23);
			this.labelYourSystemStatus.TabIndex = 2;
			this.labelYourSystemStatus.Text = "Your system status is:";
			this.labelYourSystemStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelStatus
			// 
			this.labelStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelStatus.Font = new System.Drawing.Font("Corbel", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.labelStatus.Location = new System.Drawing.Point(352, 19);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(270, 23);
			this.labelStatus.TabIndex = 1;
			this.labelStatus.Text = "Scan Required";
			// 
			// pictureBoxStatus
			// 
            this.pictureBoxStatus.BackgroundImage = Images.rs2009_alert_red;
			this.pictureBoxStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBoxStatus.Location = new System.Drawing.Point(292, 11);
			this.pictureBoxStatus.Name = "pictureBoxStatus";
			this.pictureBoxStatus.Size = new System.Drawing.Size(52, 45);
			this.pictureBoxStatus.TabIndex = 0;
			this.pictureBoxStatus.TabStop = false;
			// 
			// btnScan
			// 
			this.btnScan.BackColor = System.Drawing.Color.Transparent;
			this.btnScan.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnScan.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnScan.ForeColor = System.Drawing.Color.White;
			this.btnScan.Image = Images.rs2009_home_start_btn;
			this.btnScan.Location = new System.Drawing.Point(160, 339);
			this.btnScan.Name = "btnScan";
			this.btnScan.Size = new System.Drawing.Size(372, 66);
			this.btnScan.TabIndex = 17;
			this.btnScan.Text = "Start Now";
			this.btnScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLicense
			// 
			this.lblLicense.AutoEllipsis = true;
			this.lblLicense.BackColor = System.Drawing.Color.Transparent;
			this.lblLicense.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblLicense.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLicense.Location = new System.Drawing.Point(330, 414);
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new System.Drawing.Size(202, 15);
			this.lblLicense.TabIndex = 56;
			this.lblLicense.Text = "Expired";
			// 
			// lblInstallItems
			// 
			this.lblInstallItems.AutoEllipsis = true;
			this.lblInstallItems.BackColor = System.Drawing.Color.Transparent;
			this.lblInstallItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblInstallItems.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInstallItems.Location = new System.Drawing.Point(247, 195);
			this.lblInstallItems.Name = "lblInstallItems";
			this.lblInstallItems.Size = new System.Drawing.Size(95, 28);
			this.lblInstallItems.TabIndex = 55;
			this.lblInstallItems.Text = "Scan Required";
			this.lblInstallItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblItemsfound
			// 
			this.lblItemsfound.AutoEllipsis = true;
			this.lblItemsfound.BackColor = System.Drawing.Color.Transparent;
			this.lblItemsfound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblItemsfound.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblItemsfound.Location = new System.Drawing.Point(538, 161);
			this.lblItemsfound.Name = "lblItemsfound";
			this.lblItemsfound.Size = new System.Drawing.Size(106, 34);
			this.lblItemsfound.TabIndex = 54;
			this.lblItemsfound.Text = "Scan Required";
			this.lblItemsfound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblLastScan
			// 
			this.lblLastScan.AutoEllipsis = true;
			this.lblLastScan.BackColor = System.Drawing.Color.Transparent;
			this.lblLastScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblLastScan.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLastScan.Location = new System.Drawing.Point(247, 161);
			this.lblLastScan.Name = "lblLastScan";
			this.lblLastScan.Size = new System.Drawing.Size(95, 34);
			this.lblLastScan.TabIndex = 53;
			this.lblLastScan.Text = "Never";
			this.lblLastScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelLastBackupText
			// 
			this.labelLastBackupText.BackColor = System.Drawing.Color.Transparent;
			this.labelLastBackupText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelLastBackupText.Location = new System.Drawing.Point(55, 226);
			this.labelLastBackupText.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.labelLastBackupText.Name = "labelLastBackupText";
			this.labelLastBackupText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelLastBackupText.Size = new System.Drawing.Size(184, 28);
			this.labelLastBackupText.TabIndex = 51;
			this.labelLastBackupText.Text = "Last Backup:";
			this.labelLastBackupText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDownloadsReadyText
			// 
			this.labelDownloadsReadyText.BackColor = System.Drawing.Color.Transparent;
			this.labelDownloadsReadyText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelDownloadsReadyText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelDownloadsReadyText.Location = new System.Drawing.Point(55, 198);
			this.labelDownloadsReadyText.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.labelDownloadsReadyText.Name = "labelDownloadsReadyText";
			this.labelDownloadsReadyText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelDownloadsReadyText.Size = new System.Drawing.Size(186, 25);
			this.labelDownloadsReadyText.TabIndex = 50;
			this.labelDownloadsReadyText.Text = "Downloads Ready for Install:";
			this.labelDownloadsReadyText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelItemsFoundText
			// 
			this.labelItemsFoundText.BackColor = System.Drawing.Color.Transparent;
			this.labelItemsFoundText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelItemsFoundText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelItemsFoundText.ForeColor = System.Drawing.Color.Red;
			this.labelItemsFoundText.Location = new System.Drawing.Point(358, 161);
			this.labelItemsFoundText.Name = "labelItemsFoundText";
			this.labelItemsFoundText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelItemsFoundText.Size = new System.Drawing.Size(174, 34);
			this.labelItemsFoundText.TabIndex = 49;
			this.labelItemsFoundText.Text = "Out Of date Items Found:";
			this.labelItemsFoundText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelLastScanText
			// 
			this.labelLastScanText.BackColor = System.Drawing.Color.Transparent;
			this.labelLastScanText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelLastScanText.ForeColor = System.Drawing.Color.Black;
			this.labelLastScanText.Location = new System.Drawing.Point(58, 161);
			this.labelLastScanText.Name = "labelLastScanText";
			this.labelLastScanText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelLastScanText.Size = new System.Drawing.Size(183, 34);
			this.labelLastScanText.TabIndex = 48;
			this.labelLastScanText.Text = "Last Scan:";
			this.labelLastScanText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelHowUpdated
			// 
			this.labelHowUpdated.BackColor = System.Drawing.Color.Transparent;
			this.labelHowUpdated.Font = new System.Drawing.Font("Corbel", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelHowUpdated.ForeColor = System.Drawing.Color.Black;
			this.labelHowUpdated.Location = new System.Drawing.Point(27, 93);
			this.labelHowUpdated.Name = "labelHowUpdated";
			this.labelHowUpdated.Size = new System.Drawing.Size(630, 46);
			this.labelHowUpdated.TabIndex = 3;
			this.labelHowUpdated.Text = "How Updated is Your PC?";
			this.labelHowUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLastBackup
			// 
			this.lblLastBackup.AutoEllipsis = true;
			this.lblLastBackup.BackColor = System.Drawing.Color.Transparent;
			this.lblLastBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblLastBackup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLastBackup.Location = new System.Drawing.Point(245, 226);
			this.lblLastBackup.Name = "lblLastBackup";
			this.lblLastBackup.Size = new System.Drawing.Size(97, 28);
			this.lblLastBackup.TabIndex = 58;
			this.lblLastBackup.Text = "Never";
			this.lblLastBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
            // lblMissingPrograms
            // 
            this.lblMissingPrograms.AutoEllipsis = true;
            this.lblMissingPrograms.BackColor = System.Drawing.Color.Transparent;
            this.lblMissingPrograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMissingPrograms.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMissingPrograms.Location = new System.Drawing.Point(538, 226);
            this.lblMissingPrograms.Name = "lblMissingPrograms";
            this.lblMissingPrograms.Size = new System.Drawing.Size(106, 28);
            this.lblMissingPrograms.TabIndex = 60;
            this.lblMissingPrograms.Text = "Scan Required";
            this.lblMissingPrograms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelMissingPrograms
			// 
			this.labelMissingPrograms.BackColor = System.Drawing.Color.Transparent;
			this.labelMissingPrograms.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMissingPrograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelMissingPrograms.Location = new System.Drawing.Point(356, 226);
			this.labelMissingPrograms.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.labelMissingPrograms.Name = "labelMissingPrograms";
			this.labelMissingPrograms.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelMissingPrograms.Size = new System.Drawing.Size(176, 28);
			this.labelMissingPrograms.TabIndex = 59;
			this.labelMissingPrograms.Text = "Missing programs:";
			this.labelMissingPrograms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelLicenseStatusText
			// 
			this.labelLicenseStatusText.BackColor = System.Drawing.Color.Transparent;
			this.labelLicenseStatusText.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelLicenseStatusText.Location = new System.Drawing.Point(89, 414);
			this.labelLicenseStatusText.Name = "labelLicenseStatusText";
			this.labelLicenseStatusText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelLicenseStatusText.Size = new System.Drawing.Size(242, 15);
			this.labelLicenseStatusText.TabIndex = 63;
			this.labelLicenseStatusText.Text = "Licence status:";
			this.labelLicenseStatusText.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lnkFeedback
			// 
			this.lnkFeedback.BackColor = System.Drawing.Color.Transparent;
			this.lnkFeedback.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnkFeedback.Location = new System.Drawing.Point(525, 414);
			this.lnkFeedback.Name = "lnkFeedback";
			this.lnkFeedback.Size = new System.Drawing.Size(139, 23);
			this.lnkFeedback.TabIndex = 64;
			this.lnkFeedback.TabStop = true;
			this.lnkFeedback.Text = "Feedback";
			this.lnkFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUpToDateItemsFound
			// 
			this.lblUpToDateItemsFound.AutoEllipsis = true;
			this.lblUpToDateItemsFound.BackColor = System.Drawing.Color.Transparent;
			this.lblUpToDateItemsFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblUpToDateItemsFound.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblUpToDateItemsFound.Location = new System.Drawing.Point(538, 198);
			this.lblUpToDateItemsFound.Name = "lblUpToDateItemsFound";
			this.lblUpToDateItemsFound.Size = new System.Drawing.Size(106, 25);
			this.lblUpToDateItemsFound.TabIndex = 66;
			this.lblUpToDateItemsFound.Text = "Scan Required";
			this.lblUpToDateItemsFound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelUpToDateItemsFoundText
			// 
			this.labelUpToDateItemsFoundText.BackColor = System.Drawing.Color.Transparent;
			this.labelUpToDateItemsFoundText.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelUpToDateItemsFoundText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelUpToDateItemsFoundText.Location = new System.Drawing.Point(358, 198);
			this.labelUpToDateItemsFoundText.Name = "labelUpToDateItemsFoundText";
			this.labelUpToDateItemsFoundText.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelUpToDateItemsFoundText.Size = new System.Drawing.Size(185, 25);
			this.labelUpToDateItemsFoundText.TabIndex = 65;
			this.labelUpToDateItemsFoundText.Text = "Up to date files:";
			this.labelUpToDateItemsFoundText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ScrStart
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = Images.home_background;
			this.Controls.Add(this.lblUpToDateItemsFound);
			this.Controls.Add(this.labelUpToDateItemsFoundText);
			this.Controls.Add(this.lnkFeedback);
			this.Controls.Add(this.labelLicenseStatusText);
            this.Controls.Add(this.lblMissingPrograms);
            this.Controls.Add(this.labelMissingPrograms);
			this.Controls.Add(this.lblLastBackup);
			this.Controls.Add(this.labelHowUpdated);
			this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.lblInstallItems);
			this.Controls.Add(this.lblItemsfound);
			this.Controls.Add(this.lblLastScan);
			this.Controls.Add(this.labelLastBackupText);
			this.Controls.Add(this.labelDownloadsReadyText);
			this.Controls.Add(this.labelItemsFoundText);
			this.Controls.Add(this.labelLastScanText);
			this.Controls.Add(this.btnScan);
			this.Controls.Add(this.panelStatus);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ScrStart";
			this.Size = new System.Drawing.Size(682, 451);
			this.panelStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
