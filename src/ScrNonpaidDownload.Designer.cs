namespace normeno
{
    partial class ScrNonpaidDownload
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScrNonpaidDownload));
            btnLogin = new System.Windows.Forms.Label();
            btnDownloadResults = new System.Windows.Forms.Label();
            pictureBoxSteps = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            lblScan = new System.Windows.Forms.Label();
            lblResults = new System.Windows.Forms.Label();
            lblDownload = new System.Windows.Forms.Label();
            lblInstall = new System.Windows.Forms.Label();
            btnPremium = new System.Windows.Forms.Label();
            lblTitlePremium = new System.Windows.Forms.Label();
            pSelectVersion = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            lblRequiresSignUp = new System.Windows.Forms.Label();
            lblTechSupport = new System.Windows.Forms.Label();
            lblEasyBackup = new System.Windows.Forms.Label();
            lblDownloadUpdates = new System.Windows.Forms.Label();
            lblEmailAlerts = new System.Windows.Forms.Label();
            lblRequiredDrivers = new System.Windows.Forms.Label();
            btnFree = new System.Windows.Forms.Label();
            lblTitleFree = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            pStats = new System.Windows.Forms.Panel();
            pbRed = new System.Windows.Forms.PictureBox();
            lblCriticalText = new System.Windows.Forms.Label();
            pbOrange = new System.Windows.Forms.PictureBox();
            lblCriticalCount = new System.Windows.Forms.Label();
            lblFuntionalText = new System.Windows.Forms.Label();
            lblUpToDateCount = new System.Windows.Forms.Label();
            lblFunctionalCount = new System.Windows.Forms.Label();
            lblUpToDateText = new System.Windows.Forms.Label();
            pbGreen = new System.Windows.Forms.PictureBox();
            lblScannedCount = new System.Windows.Forms.Label();
            lblTotalScannedText = new System.Windows.Forms.Label();
            pResultsBar = new System.Windows.Forms.TableLayoutPanel();
            pResultsBarRed = new System.Windows.Forms.Panel();
            lblResultsPercentRed = new System.Windows.Forms.Label();
            pResultsBarOrange = new System.Windows.Forms.Panel();
            lblResultsPercentOrange = new System.Windows.Forms.Label();
            pResultsBarGreen = new System.Windows.Forms.Panel();
            lblResultsPercentGreen = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            pictureBoxAlert = new System.Windows.Forms.PictureBox();
            lblUpdatesTitle = new System.Windows.Forms.Label();
            pLogin = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            lblThankYouText = new System.Windows.Forms.Label();
            lblPleaseEnterInfoText = new System.Windows.Forms.Label();
            txtEmailAddress = new System.Windows.Forms.TextBox();
            labelPassword = new System.Windows.Forms.Label();
            txtPassword = new System.Windows.Forms.TextBox();
            chkShowHide = new System.Windows.Forms.CheckBox();
            labelEmail = new System.Windows.Forms.Label();
            lnkForgotKey = new System.Windows.Forms.LinkLabel();
            btnHelp = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Label();
            pResults = new System.Windows.Forms.Panel();
            lstResults = new RSShared.DoubleBufferListView();
            blank = new System.Windows.Forms.ColumnHeader();
            name = new System.Windows.Forms.ColumnHeader();
            itemClass = new System.Windows.Forms.ColumnHeader();
            pictureBoxSteps.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            pSelectVersion.SuspendLayout();
            panel2.SuspendLayout();
            pStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbOrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbGreen)).BeginInit();
            pResultsBar.SuspendLayout();
            pResultsBarRed.SuspendLayout();
            pResultsBarOrange.SuspendLayout();
            pResultsBarGreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAlert)).BeginInit();
            pLogin.SuspendLayout();
            panel1.SuspendLayout();
            pResults.SuspendLayout();
            SuspendLayout();
            // 
            // btnLogin
            // 
            btnLogin.BackColor = System.Drawing.Color.Transparent;
            btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLogin.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnLogin.ForeColor = System.Drawing.Color.White;
            btnLogin.Image = Properties.Images.btn_green_long;
            btnLogin.Location = new System.Drawing.Point(249, 129);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(260, 45);
            btnLogin.TabIndex = 139;
            btnLogin.Text = "LOGIN / ACTIVATE";
            btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDownloadResults
            // 
            btnDownloadResults.BackColor = System.Drawing.Color.Transparent;
            btnDownloadResults.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDownloadResults.Font = new System.Drawing.Font("Segoe UI", 18F);
            btnDownloadResults.ForeColor = System.Drawing.Color.White;
            btnDownloadResults.Image = Properties.Images.btn_green;
            btnDownloadResults.Location = new System.Drawing.Point(531, 218);
            btnDownloadResults.Name = "btnDownloadResults";
            btnDownloadResults.Size = new System.Drawing.Size(138, 45);
            btnDownloadResults.TabIndex = 51;
            btnDownloadResults.Text = "Fix It";
            btnDownloadResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxSteps
            // 
            pictureBoxSteps.BackgroundImage = Properties.Images.navigation_3;
            pictureBoxSteps.Controls.Add(flowLayoutPanel1);
            pictureBoxSteps.Location = new System.Drawing.Point(10, 0);
            pictureBoxSteps.Name = "pictureBoxSteps";
            pictureBoxSteps.Size = new System.Drawing.Size(664, 46);
            pictureBoxSteps.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel1.Controls.Add(lblScan);
            flowLayoutPanel1.Controls.Add(lblResults);
            flowLayoutPanel1.Controls.Add(lblDownload);
            flowLayoutPanel1.Controls.Add(lblInstall);
            flowLayoutPanel1.Location = new System.Drawing.Point(15, 4);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(638, 28);
            flowLayoutPanel1.TabIndex = 25;
            // 
            // lblScan
            // 
            lblScan.AutoEllipsis = true;
            lblScan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblScan.ForeColor = System.Drawing.Color.White;
            lblScan.Location = new System.Drawing.Point(0, 0);
            lblScan.Margin = new System.Windows.Forms.Padding(0);
            lblScan.Name = "lblScan";
            lblScan.Size = new System.Drawing.Size(158, 28);
            lblScan.TabIndex = 0;
            lblScan.Text = "Scan";
            lblScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResults
            // 
            lblResults.AutoEllipsis = true;
            lblResults.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblResults.ForeColor = System.Drawing.Color.White;
            lblResults.Location = new System.Drawing.Point(158, 0);
            lblResults.Margin = new System.Windows.Forms.Padding(0);
            lblResults.Name = "lblResults";
            lblResults.Size = new System.Drawing.Size(158, 28);
            lblResults.TabIndex = 1;
            lblResults.Text = "Results";
            lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDownload
            // 
            lblDownload.AutoEllipsis = true;
            lblDownload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblDownload.ForeColor = System.Drawing.Color.White;
            lblDownload.Location = new System.Drawing.Point(316, 0);
            lblDownload.Margin = new System.Windows.Forms.Padding(0);
            lblDownload.Name = "lblDownload";
            lblDownload.Size = new System.Drawing.Size(158, 28);
            lblDownload.TabIndex = 2;
            lblDownload.Text = "Download";
            lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInstall
            // 
            lblInstall.AutoEllipsis = true;
            lblInstall.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblInstall.ForeColor = System.Drawing.Color.White;
            lblInstall.Location = new System.Drawing.Point(474, 0);
            lblInstall.Margin = new System.Windows.Forms.Padding(0);
            lblInstall.Name = "lblInstall";
            lblInstall.Size = new System.Drawing.Size(158, 28);
            lblInstall.TabIndex = 1;
            lblInstall.Text = "Install";
            lblInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPremium
            // 
            btnPremium.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnPremium.BackColor = System.Drawing.Color.Transparent;
            btnPremium.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPremium.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btnPremium.ForeColor = System.Drawing.Color.White;
            btnPremium.Image = Properties.Images.btn_small_green;
            btnPremium.Location = new System.Drawing.Point(477, 278);
            btnPremium.Margin = new System.Windows.Forms.Padding(3, 0, 5, 5);
            btnPremium.Name = "btnPremium";
            btnPremium.Size = new System.Drawing.Size(130, 35);
            btnPremium.TabIndex = 50;
            btnPremium.Text = "GO PREMIUM";
            btnPremium.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitlePremium
            // 
            lblTitlePremium.BackColor = System.Drawing.Color.Transparent;
            lblTitlePremium.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblTitlePremium.ForeColor = System.Drawing.Color.White;
            lblTitlePremium.Location = new System.Drawing.Point(463, 1);
            lblTitlePremium.Name = "lblTitlePremium";
            lblTitlePremium.Size = new System.Drawing.Size(181, 44);
            lblTitlePremium.TabIndex = 54;
            lblTitlePremium.Text = "PREMIUM (recommended)";
            lblTitlePremium.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pSelectVersion
            // 
            pSelectVersion.Controls.Add(panel2);
            pSelectVersion.Controls.Add(label2);
            pSelectVersion.Location = new System.Drawing.Point(0, 46);
            pSelectVersion.Name = "pSelectVersion";
            pSelectVersion.Size = new System.Drawing.Size(682, 405);
            pSelectVersion.TabIndex = 57;
            // 
            // panel2
            // 
            panel2.BackgroundImage = Properties.Images.version_comparison;
            panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            panel2.Controls.Add(lblRequiresSignUp);
            panel2.Controls.Add(lblTechSupport);
            panel2.Controls.Add(lblEasyBackup);
            panel2.Controls.Add(lblDownloadUpdates);
            panel2.Controls.Add(lblEmailAlerts);
            panel2.Controls.Add(lblRequiredDrivers);
            panel2.Controls.Add(btnPremium);
            panel2.Controls.Add(btnFree);
            panel2.Controls.Add(lblTitlePremium);
            panel2.Controls.Add(lblTitleFree);
            panel2.Location = new System.Drawing.Point(25, 45);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(649, 351);
            panel2.TabIndex = 58;
            // 
            // lblRequiresSignUp
            // 
            lblRequiresSignUp.Location = new System.Drawing.Point(18, 134);
            lblRequiresSignUp.Name = "lblRequiresSignUp";
            lblRequiresSignUp.Size = new System.Drawing.Size(270, 17);
            lblRequiresSignUp.TabIndex = 60;
            lblRequiresSignUp.Text = "*requires signup and adding us to your safe senders list";
            // 
            // lblTechSupport
            // 
            lblTechSupport.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblTechSupport.Location = new System.Drawing.Point(18, 233);
            lblTechSupport.Name = "lblTechSupport";
            lblTechSupport.Size = new System.Drawing.Size(263, 35);
            lblTechSupport.TabIndex = 59;
            lblTechSupport.Text = "Free Tech Support";
            lblTechSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEasyBackup
            // 
            lblEasyBackup.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblEasyBackup.Location = new System.Drawing.Point(18, 195);
            lblEasyBackup.Name = "lblEasyBackup";
            lblEasyBackup.Size = new System.Drawing.Size(263, 38);
            lblEasyBackup.TabIndex = 58;
            lblEasyBackup.Text = "Easy backup";
            lblEasyBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDownloadUpdates
            // 
            lblDownloadUpdates.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblDownloadUpdates.Location = new System.Drawing.Point(18, 151);
            lblDownloadUpdates.Name = "lblDownloadUpdates";
            lblDownloadUpdates.Size = new System.Drawing.Size(263, 44);
            lblDownloadUpdates.TabIndex = 57;
            lblDownloadUpdates.Text = "Automatically download and install driver updates";
            lblDownloadUpdates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmailAlerts
            // 
            lblEmailAlerts.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblEmailAlerts.Location = new System.Drawing.Point(18, 102);
            lblEmailAlerts.Name = "lblEmailAlerts";
            lblEmailAlerts.Size = new System.Drawing.Size(263, 34);
            lblEmailAlerts.TabIndex = 56;
            lblEmailAlerts.Text = "Email alerts when new updates are available";
            lblEmailAlerts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRequiredDrivers
            // 
            lblRequiredDrivers.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblRequiredDrivers.Location = new System.Drawing.Point(18, 56);
            lblRequiredDrivers.Name = "lblRequiredDrivers";
            lblRequiredDrivers.Size = new System.Drawing.Size(263, 45);
            lblRequiredDrivers.TabIndex = 55;
            lblRequiredDrivers.Text = "Get list of required drivers and software updates";
            lblRequiredDrivers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFree
            // 
            btnFree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnFree.BackColor = System.Drawing.Color.Transparent;
            btnFree.Cursor = System.Windows.Forms.Cursors.Hand;
            btnFree.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btnFree.ForeColor = System.Drawing.Color.White;
            btnFree.Image = Properties.Images.btn_small_orange;
            btnFree.Location = new System.Drawing.Point(302, 278);
            btnFree.Margin = new System.Windows.Forms.Padding(3, 0, 5, 5);
            btnFree.Name = "btnFree";
            btnFree.Size = new System.Drawing.Size(148, 35);
            btnFree.TabIndex = 51;
            btnFree.Text = "GO FREE";
            btnFree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitleFree
            // 
            lblTitleFree.BackColor = System.Drawing.Color.Transparent;
            lblTitleFree.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblTitleFree.ForeColor = System.Drawing.Color.White;
            lblTitleFree.Location = new System.Drawing.Point(286, 1);
            lblTitleFree.Name = "lblTitleFree";
            lblTitleFree.Size = new System.Drawing.Size(177, 44);
            lblTitleFree.TabIndex = 53;
            lblTitleFree.Text = "FREE";
            lblTitleFree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label2.Location = new System.Drawing.Point(27, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(640, 42);
            label2.TabIndex = 57;
            label2.Text = "Updating your drivers is recommended to repair  driver errors and optimize Windows performance.  Select your update version:";
            // 
            // pStats
            // 
            pStats.Controls.Add(pbRed);
            pStats.Controls.Add(lblCriticalText);
            pStats.Controls.Add(pbOrange);
            pStats.Controls.Add(lblCriticalCount);
            pStats.Controls.Add(lblFuntionalText);
            pStats.Controls.Add(lblUpToDateCount);
            pStats.Controls.Add(lblFunctionalCount);
            pStats.Controls.Add(lblUpToDateText);
            pStats.Controls.Add(pbGreen);
            pStats.Controls.Add(lblScannedCount);
            pStats.Controls.Add(lblTotalScannedText);
            pStats.Controls.Add(pResultsBar);
            pStats.Controls.Add(label1);
            pStats.Controls.Add(pictureBoxAlert);
            pStats.Controls.Add(lblUpdatesTitle);
            pStats.Location = new System.Drawing.Point(0, 46);
            pStats.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            pStats.Name = "pStats";
            pStats.Size = new System.Drawing.Size(682, 136);
            pStats.TabIndex = 57;
            // 
            // pbRed
            // 
            pbRed.BackColor = System.Drawing.Color.Red;
            pbRed.Location = new System.Drawing.Point(451, 114);
            pbRed.Name = "pbRed";
            pbRed.Size = new System.Drawing.Size(20, 15);
            pbRed.TabIndex = 52;
            pbRed.TabStop = false;
            // 
            // lblCriticalText
            // 
            lblCriticalText.AutoSize = true;
            lblCriticalText.BackColor = System.Drawing.Color.Transparent;
            lblCriticalText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblCriticalText.Location = new System.Drawing.Point(477, 111);
            lblCriticalText.Name = "lblCriticalText";
            lblCriticalText.Size = new System.Drawing.Size(155, 17);
            lblCriticalText.TabIndex = 60;
            lblCriticalText.Text = "Critical updates required:";
            // 
            // pbOrange
            // 
            pbOrange.BackColor = System.Drawing.Color.Orange;
            pbOrange.Location = new System.Drawing.Point(201, 114);
            pbOrange.Name = "pbOrange";
            pbOrange.Size = new System.Drawing.Size(20, 15);
            pbOrange.TabIndex = 50;
            pbOrange.TabStop = false;
            // 
            // lblCriticalCount
            // 
            lblCriticalCount.AutoSize = true;
            lblCriticalCount.BackColor = System.Drawing.Color.Transparent;
            lblCriticalCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblCriticalCount.Location = new System.Drawing.Point(638, 111);
            lblCriticalCount.Name = "lblCriticalCount";
            lblCriticalCount.Size = new System.Drawing.Size(22, 17);
            lblCriticalCount.TabIndex = 63;
            lblCriticalCount.Text = "15";
            // 
            // lblFuntionalText
            // 
            lblFuntionalText.AutoSize = true;
            lblFuntionalText.BackColor = System.Drawing.Color.Transparent;
            lblFuntionalText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblFuntionalText.Location = new System.Drawing.Point(227, 111);
            lblFuntionalText.Name = "lblFuntionalText";
            lblFuntionalText.Size = new System.Drawing.Size(174, 17);
            lblFuntionalText.TabIndex = 59;
            lblFuntionalText.Text = "Functional updates required:";
            // 
            // lblUpToDateCount
            // 
            lblUpToDateCount.AutoSize = true;
            lblUpToDateCount.BackColor = System.Drawing.Color.Transparent;
            lblUpToDateCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblUpToDateCount.Location = new System.Drawing.Point(156, 112);
            lblUpToDateCount.Name = "lblUpToDateCount";
            lblUpToDateCount.Size = new System.Drawing.Size(22, 17);
            lblUpToDateCount.TabIndex = 61;
            lblUpToDateCount.Text = "70";
            // 
            // lblFunctionalCount
            // 
            lblFunctionalCount.AutoSize = true;
            lblFunctionalCount.BackColor = System.Drawing.Color.Transparent;
            lblFunctionalCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblFunctionalCount.Location = new System.Drawing.Point(407, 111);
            lblFunctionalCount.Name = "lblFunctionalCount";
            lblFunctionalCount.Size = new System.Drawing.Size(22, 17);
            lblFunctionalCount.TabIndex = 62;
            lblFunctionalCount.Text = "40";
            // 
            // lblUpToDateText
            // 
            lblUpToDateText.AutoSize = true;
            lblUpToDateText.BackColor = System.Drawing.Color.Transparent;
            lblUpToDateText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblUpToDateText.Location = new System.Drawing.Point(52, 112);
            lblUpToDateText.Name = "lblUpToDateText";
            lblUpToDateText.Size = new System.Drawing.Size(101, 17);
            lblUpToDateText.TabIndex = 58;
            lblUpToDateText.Text = "Up to date files:";
            // 
            // pbGreen
            // 
            pbGreen.BackColor = System.Drawing.Color.Lime;
            pbGreen.Location = new System.Drawing.Point(28, 114);
            pbGreen.Name = "pbGreen";
            pbGreen.Size = new System.Drawing.Size(20, 15);
            pbGreen.TabIndex = 51;
            pbGreen.TabStop = false;
            // 
            // lblScannedCount
            // 
            lblScannedCount.AutoSize = true;
            lblScannedCount.BackColor = System.Drawing.Color.Transparent;
            lblScannedCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblScannedCount.Location = new System.Drawing.Point(124, 84);
            lblScannedCount.Name = "lblScannedCount";
            lblScannedCount.Size = new System.Drawing.Size(29, 17);
            lblScannedCount.TabIndex = 57;
            lblScannedCount.Text = "125";
            // 
            // lblTotalScannedText
            // 
            lblTotalScannedText.AutoSize = true;
            lblTotalScannedText.BackColor = System.Drawing.Color.Transparent;
            lblTotalScannedText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblTotalScannedText.Location = new System.Drawing.Point(25, 84);
            lblTotalScannedText.Name = "lblTotalScannedText";
            lblTotalScannedText.Size = new System.Drawing.Size(93, 17);
            lblTotalScannedText.TabIndex = 56;
            lblTotalScannedText.Text = "Total Scanned:";
            // 
            // pResultsBar
            // 
            pResultsBar.ColumnCount = 3;
            pResultsBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            pResultsBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            pResultsBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            pResultsBar.Controls.Add(pResultsBarRed, 2, 0);
            pResultsBar.Controls.Add(pResultsBarOrange, 1, 0);
            pResultsBar.Controls.Add(pResultsBarGreen, 0, 0);
            pResultsBar.Location = new System.Drawing.Point(25, 45);
            pResultsBar.Name = "pResultsBar";
            pResultsBar.RowCount = 1;
            pResultsBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pResultsBar.Size = new System.Drawing.Size(638, 26);
            pResultsBar.TabIndex = 64;
            // 
            // pResultsBarRed
            // 
            pResultsBarRed.BackgroundImage = Properties.Images.bar_red_big;
            pResultsBarRed.Controls.Add(lblResultsPercentRed);
            pResultsBarRed.Dock = System.Windows.Forms.DockStyle.Fill;
            pResultsBarRed.Location = new System.Drawing.Point(450, 0);
            pResultsBarRed.Margin = new System.Windows.Forms.Padding(0);
            pResultsBarRed.Name = "pResultsBarRed";
            pResultsBarRed.Size = new System.Drawing.Size(188, 26);
            pResultsBarRed.TabIndex = 51;
            // 
            // lblResultsPercentRed
            // 
            lblResultsPercentRed.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResultsPercentRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblResultsPercentRed.ForeColor = System.Drawing.Color.White;
            lblResultsPercentRed.Location = new System.Drawing.Point(0, 0);
            lblResultsPercentRed.Margin = new System.Windows.Forms.Padding(0);
            lblResultsPercentRed.Name = "lblResultsPercentRed";
            lblResultsPercentRed.Size = new System.Drawing.Size(188, 26);
            lblResultsPercentRed.TabIndex = 0;
            lblResultsPercentRed.Text = "12%";
            lblResultsPercentRed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pResultsBarOrange
            // 
            pResultsBarOrange.BackgroundImage = Properties.Images.bar_orange_big;
            pResultsBarOrange.Controls.Add(lblResultsPercentOrange);
            pResultsBarOrange.Dock = System.Windows.Forms.DockStyle.Fill;
            pResultsBarOrange.Location = new System.Drawing.Point(281, 0);
            pResultsBarOrange.Margin = new System.Windows.Forms.Padding(0);
            pResultsBarOrange.Name = "pResultsBarOrange";
            pResultsBarOrange.Size = new System.Drawing.Size(169, 26);
            pResultsBarOrange.TabIndex = 50;
            // 
            // lblResultsPercentOrange
            // 
            lblResultsPercentOrange.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResultsPercentOrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblResultsPercentOrange.ForeColor = System.Drawing.Color.White;
            lblResultsPercentOrange.Location = new System.Drawing.Point(0, 0);
            lblResultsPercentOrange.Margin = new System.Windows.Forms.Padding(0);
            lblResultsPercentOrange.Name = "lblResultsPercentOrange";
            lblResultsPercentOrange.Size = new System.Drawing.Size(169, 26);
            lblResultsPercentOrange.TabIndex = 0;
            lblResultsPercentOrange.Text = "32%";
            lblResultsPercentOrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pResultsBarGreen
            // 
            pResultsBarGreen.BackgroundImage = Properties.Images.bar_green_big;
            pResultsBarGreen.Controls.Add(lblResultsPercentGreen);
            pResultsBarGreen.Dock = System.Windows.Forms.DockStyle.Fill;
            pResultsBarGreen.Location = new System.Drawing.Point(0, 0);
            pResultsBarGreen.Margin = new System.Windows.Forms.Padding(0);
            pResultsBarGreen.Name = "pResultsBarGreen";
            pResultsBarGreen.Size = new System.Drawing.Size(281, 26);
            pResultsBarGreen.TabIndex = 49;
            // 
            // lblResultsPercentGreen
            // 
            lblResultsPercentGreen.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResultsPercentGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblResultsPercentGreen.ForeColor = System.Drawing.Color.White;
            lblResultsPercentGreen.Location = new System.Drawing.Point(0, 0);
            lblResultsPercentGreen.Margin = new System.Windows.Forms.Padding(0);
            lblResultsPercentGreen.Name = "lblResultsPercentGreen";
            lblResultsPercentGreen.Size = new System.Drawing.Size(281, 26);
            lblResultsPercentGreen.TabIndex = 0;
            lblResultsPercentGreen.Text = "56%";
            lblResultsPercentGreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(20, 11);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(160, 22);
            label1.TabIndex = 55;
            label1.Text = "Scan Results:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxAlert
            // 
            pictureBoxAlert.BackColor = System.Drawing.Color.Transparent;
            pictureBoxAlert.BackgroundImage = Properties.Images.altevan_results_alert;
            pictureBoxAlert.Location = new System.Drawing.Point(189, 3);
            pictureBoxAlert.Name = "pictureBoxAlert";
            pictureBoxAlert.Size = new System.Drawing.Size(32, 36);
            pictureBoxAlert.TabIndex = 54;
            pictureBoxAlert.TabStop = false;
            // 
            // lblUpdatesTitle
            // 
            lblUpdatesTitle.BackColor = System.Drawing.Color.Transparent;
            lblUpdatesTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblUpdatesTitle.ForeColor = System.Drawing.Color.Black;
            lblUpdatesTitle.Location = new System.Drawing.Point(227, 12);
            lblUpdatesTitle.Name = "lblUpdatesTitle";
            lblUpdatesTitle.Size = new System.Drawing.Size(436, 22);
            lblUpdatesTitle.TabIndex = 53;
            lblUpdatesTitle.Text = "Your PC Requires Maintenance!";
            lblUpdatesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pLogin
            // 
            pLogin.Controls.Add(panel1);
            pLogin.Controls.Add(lnkForgotKey);
            pLogin.Controls.Add(btnHelp);
            pLogin.Controls.Add(btnClose);
            pLogin.Location = new System.Drawing.Point(0, 182);
            pLogin.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            pLogin.Name = "pLogin";
            pLogin.Size = new System.Drawing.Size(682, 269);
            pLogin.TabIndex = 65;
            pLogin.Visible = false;
            // 
            // panel1
            // 
            panel1.BackgroundImage = Properties.Images.results_panel;
            panel1.Controls.Add(lblThankYouText);
            panel1.Controls.Add(lblPleaseEnterInfoText);
            panel1.Controls.Add(txtEmailAddress);
            panel1.Controls.Add(labelPassword);
            panel1.Controls.Add(btnLogin);
            panel1.Controls.Add(txtPassword);
            panel1.Controls.Add(chkShowHide);
            panel1.Controls.Add(labelEmail);
            panel1.Location = new System.Drawing.Point(18, 13);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(639, 185);
            panel1.TabIndex = 143;
            // 
            // lblThankYouText
            // 
            lblThankYouText.BackColor = System.Drawing.Color.Transparent;
            lblThankYouText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblThankYouText.ForeColor = System.Drawing.Color.Black;
            lblThankYouText.Location = new System.Drawing.Point(6, 5);
            lblThankYouText.Name = "lblThankYouText";
            lblThankYouText.Size = new System.Drawing.Size(629, 25);
            lblThankYouText.TabIndex = 21;
            lblThankYouText.Text = "Thank you for purchasing GalnoTra PC Updater Premium Version!";
            lblThankYouText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPleaseEnterInfoText
            // 
            lblPleaseEnterInfoText.BackColor = System.Drawing.Color.Transparent;
            lblPleaseEnterInfoText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblPleaseEnterInfoText.ForeColor = System.Drawing.Color.Black;
            lblPleaseEnterInfoText.Location = new System.Drawing.Point(12, 30);
            lblPleaseEnterInfoText.Name = "lblPleaseEnterInfoText";
            lblPleaseEnterInfoText.Size = new System.Drawing.Size(629, 30);
            lblPleaseEnterInfoText.TabIndex = 22;
            lblPleaseEnterInfoText.Text = "Please enter your information below to activate Premium features. Check your email receipt for Registration Key.";
            lblPleaseEnterInfoText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtEmailAddress
            // 
            txtEmailAddress.BackColor = System.Drawing.Color.White;
            txtEmailAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            txtEmailAddress.Location = new System.Drawing.Point(254, 60);
            txtEmailAddress.Name = "txtEmailAddress";
            txtEmailAddress.Size = new System.Drawing.Size(202, 23);
            txtEmailAddress.TabIndex = 134;
            // 
            // labelPassword
            // 
            labelPassword.BackColor = System.Drawing.Color.Transparent;
            labelPassword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelPassword.Location = new System.Drawing.Point(10, 94);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new System.Drawing.Size(238, 20);
            labelPassword.TabIndex = 137;
            labelPassword.Text = "Registration Key or Password:";
            labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassword
            // 
            txtPassword.BackColor = System.Drawing.Color.White;
            txtPassword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            txtPassword.Location = new System.Drawing.Point(254, 94);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(202, 23);
            txtPassword.TabIndex = 136;
            // 
            // chkShowHide
            // 
            chkShowHide.AutoSize = true;
            chkShowHide.BackColor = System.Drawing.Color.Transparent;
            chkShowHide.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chkShowHide.Location = new System.Drawing.Point(462, 96);
            chkShowHide.Name = "chkShowHide";
            chkShowHide.Size = new System.Drawing.Size(55, 19);
            chkShowHide.TabIndex = 138;
            chkShowHide.Text = "Show";
            chkShowHide.UseVisualStyleBackColor = false;
            // 
            // labelEmail
            // 
            labelEmail.BackColor = System.Drawing.Color.Transparent;
            labelEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelEmail.Location = new System.Drawing.Point(9, 60);
            labelEmail.Name = "labelEmail";
            labelEmail.Size = new System.Drawing.Size(239, 21);
            labelEmail.TabIndex = 135;
            labelEmail.Text = "Email Address:";
            labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lnkForgotKey
            // 
            lnkForgotKey.AutoSize = true;
            lnkForgotKey.BackColor = System.Drawing.Color.Transparent;
            lnkForgotKey.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lnkForgotKey.LinkColor = System.Drawing.Color.RoyalBlue;
            lnkForgotKey.Location = new System.Drawing.Point(22, 232);
            lnkForgotKey.Name = "lnkForgotKey";
            lnkForgotKey.Size = new System.Drawing.Size(69, 15);
            lnkForgotKey.TabIndex = 142;
            lnkForgotKey.TabStop = true;
            lnkForgotKey.Text = "Forgot Key?";
            lnkForgotKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHelp
            // 
            btnHelp.BackColor = System.Drawing.Color.Transparent;
            btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            btnHelp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnHelp.Image = (System.Drawing.Image)resources.GetObject("btnHelp.Image");
            btnHelp.Location = new System.Drawing.Point(397, 218);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(127, 42);
            btnHelp.TabIndex = 141;
            btnHelp.Text = "Help";
            btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            btnClose.Location = new System.Drawing.Point(536, 218);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(127, 42);
            btnClose.TabIndex = 140;
            btnClose.Text = "Close";
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pResults
            // 
            pResults.Controls.Add(lstResults);
            pResults.Controls.Add(btnDownloadResults);
            pResults.Location = new System.Drawing.Point(0, 182);
            pResults.Name = "pResults";
            pResults.Size = new System.Drawing.Size(682, 269);
            pResults.TabIndex = 65;
            // 
            // lstResults
            // 
            lstResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { blank, name, itemClass });
            lstResults.Cursor = System.Windows.Forms.Cursors.Default;
            lstResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lstResults.GridLines = true;
            lstResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            lstResults.Location = new System.Drawing.Point(19, 5);
            lstResults.Name = "lstResults";
            lstResults.OwnerDraw = true;
            lstResults.Size = new System.Drawing.Size(640, 201);
            lstResults.TabIndex = 53;
            lstResults.UseCompatibleStateImageBehavior = false;
            lstResults.View = System.Windows.Forms.View.Details;
            // 
            // blank
            // 
            blank.Text = "";
            blank.Width = 0;
            // 
            // name
            // 
            name.Text = "Item";
            name.Width = 471;
            // 
            // itemClass
            // 
            itemClass.Text = "Status";
            itemClass.Width = 135;
            // 
            // ScrNonpaidDownload
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            BackgroundImage = Properties.Images.screen_background;
            Controls.Add(pStats);
            Controls.Add(pSelectVersion);
            Controls.Add(pResults);
            Controls.Add(pLogin);
            Controls.Add(pictureBoxSteps);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "ScrNonpaidDownload";
            Size = new System.Drawing.Size(682, 451);
            pictureBoxSteps.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            pSelectVersion.ResumeLayout(false);
            panel2.ResumeLayout(false);
            pStats.ResumeLayout(false);
            pStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbOrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbGreen)).EndInit();
            pResultsBar.ResumeLayout(false);
            pResultsBarRed.ResumeLayout(false);
            pResultsBarOrange.ResumeLayout(false);
            pResultsBarGreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAlert)).EndInit();
            pLogin.ResumeLayout(false);
            pLogin.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pResults.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pictureBoxSteps;
        private System.Windows.Forms.Label btnPremium;
        private System.Windows.Forms.Label lblTitlePremium;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblScan;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.Label lblInstall;
        private System.Windows.Forms.Panel pSelectVersion;
        private System.Windows.Forms.Panel pStats;
        private System.Windows.Forms.PictureBox pbRed;
        private System.Windows.Forms.Label lblCriticalText;
        private System.Windows.Forms.PictureBox pbOrange;
        private System.Windows.Forms.Label lblCriticalCount;
        private System.Windows.Forms.Label lblFuntionalText;
        private System.Windows.Forms.Label lblUpToDateCount;
        private System.Windows.Forms.Label lblFunctionalCount;
        private System.Windows.Forms.Label lblUpToDateText;
        private System.Windows.Forms.PictureBox pbGreen;
        private System.Windows.Forms.Label lblScannedCount;
        private System.Windows.Forms.Label lblTotalScannedText;
        private System.Windows.Forms.TableLayoutPanel pResultsBar;
        private System.Windows.Forms.Panel pResultsBarRed;
        private System.Windows.Forms.Label lblResultsPercentRed;
        private System.Windows.Forms.Panel pResultsBarOrange;
        private System.Windows.Forms.Label lblResultsPercentOrange;
        private System.Windows.Forms.Panel pResultsBarGreen;
        private System.Windows.Forms.Label lblResultsPercentGreen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxAlert;
        private System.Windows.Forms.Label lblUpdatesTitle;
        private System.Windows.Forms.Panel pLogin;
        private System.Windows.Forms.LinkLabel lnkForgotKey;
        private System.Windows.Forms.Label btnHelp;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.CheckBox chkShowHide;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label lblPleaseEnterInfoText;
        private System.Windows.Forms.Label lblThankYouText;
        private System.Windows.Forms.Panel pResults;
        private RSShared.DoubleBufferListView lstResults;
        private System.Windows.Forms.Label btnDownloadResults;
        private System.Windows.Forms.Label btnLogin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColumnHeader blank;
        private System.Windows.Forms.ColumnHeader name;
        private System.Windows.Forms.ColumnHeader itemClass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label btnFree;
        private System.Windows.Forms.Label lblTitleFree;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblEasyBackup;
        private System.Windows.Forms.Label lblDownloadUpdates;
        private System.Windows.Forms.Label lblEmailAlerts;
        private System.Windows.Forms.Label lblRequiredDrivers;
        private System.Windows.Forms.Label lblTechSupport;
        private System.Windows.Forms.Label lblRequiresSignUp;
    }
}
