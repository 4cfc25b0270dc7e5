namespace normeno
{
    partial class ScrPostResults
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pictureBoxSteps;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblScan;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.Label lblInstall;
        private System.Windows.Forms.PictureBox pictureBoxAlert;
        private System.Windows.Forms.Label lblUpdatesTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotalScannedText;
        private System.Windows.Forms.Label lblScannedCount;
        private System.Windows.Forms.PictureBox pbGreen;
        private System.Windows.Forms.Label lblUpToDateText;
        private System.Windows.Forms.Label lblUpToDateCount;
        private System.Windows.Forms.PictureBox pbOrange;
        private System.Windows.Forms.Label lblFuntionalText;
        private System.Windows.Forms.Label lblFunctionalCount;
        private System.Windows.Forms.PictureBox pbRed;
        private System.Windows.Forms.Label lblCriticalText;
        private System.Windows.Forms.Label lblCriticalCount;
        private System.Windows.Forms.Panel pResultsBarGreen;
        private System.Windows.Forms.Label lblResultsPercentGreen;
        private System.Windows.Forms.Panel pResultsBarOrange;
        private System.Windows.Forms.Label lblResultsPercentOrange;
        private System.Windows.Forms.Panel pResultsBarRed;
        private System.Windows.Forms.Label lblResultsPercentRed;
        private System.Windows.Forms.TableLayoutPanel pResultsBar;
        private System.Windows.Forms.Label btnNext;
        private System.Windows.Forms.Label lblByCategoryText;
        private System.Windows.Forms.Label lblCriticalDriversText;
        private System.Windows.Forms.Label lblCriticalDriversCount;
        private System.Windows.Forms.Label lblTotalDriversText;
        private System.Windows.Forms.Label lblTotalDriversCount;
        private System.Windows.Forms.Label lblFunctionalSoftwareText;
        private System.Windows.Forms.Label lblFunctionalSoftwareCount;
        private System.Windows.Forms.Label lblTotalSoftwareText;
        private System.Windows.Forms.Label lblTotalSoftwareCount;
        private System.Windows.Forms.Label lblCriticalSoftwareText;
        private System.Windows.Forms.Label lblCriticalSoftwareCount;
        private System.Windows.Forms.TableLayoutPanel pDriversBar;
        private System.Windows.Forms.PictureBox pbDriversRed;
        private System.Windows.Forms.PictureBox pbDriversGreen;
        private System.Windows.Forms.TableLayoutPanel pSoftwareBar;
        private System.Windows.Forms.PictureBox pbSoftwareRed;
        private System.Windows.Forms.PictureBox pbSoftwareOrange;
        private System.Windows.Forms.PictureBox pbSoftwareGreen;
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBoxSteps = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            lblScan = new System.Windows.Forms.Label();
            lblResults = new System.Windows.Forms.Label();
            lblDownload = new System.Windows.Forms.Label();
            lblInstall = new System.Windows.Forms.Label();
            pictureBoxAlert = new System.Windows.Forms.PictureBox();
            lblUpdatesTitle = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblTotalScannedText = new System.Windows.Forms.Label();
            lblScannedCount = new System.Windows.Forms.Label();
            pbGreen = new System.Windows.Forms.PictureBox();
            lblUpToDateText = new System.Windows.Forms.Label();
            lblUpToDateCount = new System.Windows.Forms.Label();
            pbOrange = new System.Windows.Forms.PictureBox();
            lblFuntionalText = new System.Windows.Forms.Label();
            lblFunctionalCount = new System.Windows.Forms.Label();
            pbRed = new System.Windows.Forms.PictureBox();
            lblCriticalText = new System.Windows.Forms.Label();
            lblCriticalCount = new System.Windows.Forms.Label();
            pResultsBarGreen = new System.Windows.Forms.Panel();
            lblResultsPercentGreen = new System.Windows.Forms.Label();
            pResultsBarOrange = new System.Windows.Forms.Panel();
            lblResultsPercentOrange = new System.Windows.Forms.Label();
            pResultsBarRed = new System.Windows.Forms.Panel();
            lblResultsPercentRed = new System.Windows.Forms.Label();
            pResultsBar = new System.Windows.Forms.TableLayoutPanel();
            btnNext = new System.Windows.Forms.Label();
            lblByCategoryText = new System.Windows.Forms.Label();
            lblCriticalDriversText = new System.Windows.Forms.Label();
            lblCriticalDriversCount = new System.Windows.Forms.Label();
            lblTotalDriversText = new System.Windows.Forms.Label();
            lblTotalDriversCount = new System.Windows.Forms.Label();
            lblFunctionalSoftwareText = new System.Windows.Forms.Label();
            lblFunctionalSoftwareCount = new System.Windows.Forms.Label();
            lblTotalSoftwareText = new System.Windows.Forms.Label();
            lblTotalSoftwareCount = new System.Windows.Forms.Label();
            lblCriticalSoftwareText = new System.Windows.Forms.Label();
            lblCriticalSoftwareCount = new System.Windows.Forms.Label();
            pDriversBar = new System.Windows.Forms.TableLayoutPanel();
            pbDriversRed = new System.Windows.Forms.PictureBox();
            pbDriversGreen = new System.Windows.Forms.PictureBox();
            pSoftwareBar = new System.Windows.Forms.TableLayoutPanel();
            pbSoftwareRed = new System.Windows.Forms.PictureBox();
            pbSoftwareOrange = new System.Windows.Forms.PictureBox();
            pbSoftwareGreen = new System.Windows.Forms.PictureBox();
            pictureBoxSteps.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbOrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbRed)).BeginInit();
            pResultsBarGreen.SuspendLayout();
            pResultsBarOrange.SuspendLayout();
            pResultsBarRed.SuspendLayout();
            pResultsBar.SuspendLayout();
            pDriversBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbDriversRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbDriversGreen)).BeginInit();
            pSoftwareBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbSoftwareRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbSoftwareOrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbSoftwareGreen)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxSteps
            // 
            pictureBoxSteps.BackgroundImage = Properties.Images.navigation_2;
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
            lblScan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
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
            lblResults.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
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
            lblDownload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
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
            lblInstall.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblInstall.ForeColor = System.Drawing.Color.White;
            lblInstall.Location = new System.Drawing.Point(474, 0);
            lblInstall.Margin = new System.Windows.Forms.Padding(0);
            lblInstall.Name = "lblInstall";
            lblInstall.Size = new System.Drawing.Size(158, 28);
            lblInstall.TabIndex = 1;
            lblInstall.Text = "Install";
            lblInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxAlert
            // 
            pictureBoxAlert.BackColor = System.Drawing.Color.Transparent;
            pictureBoxAlert.BackgroundImage = Properties.Images.rs2009_results_alert;
            pictureBoxAlert.Location = new System.Drawing.Point(189, 52);
            pictureBoxAlert.Name = "pictureBoxAlert";
            pictureBoxAlert.Size = new System.Drawing.Size(32, 36);
            pictureBoxAlert.TabIndex = 19;
            pictureBoxAlert.TabStop = false;
            // 
            // lblUpdatesTitle
            // 
            lblUpdatesTitle.BackColor = System.Drawing.Color.Transparent;
            lblUpdatesTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblUpdatesTitle.ForeColor = System.Drawing.Color.Black;
            lblUpdatesTitle.Location = new System.Drawing.Point(227, 61);
            lblUpdatesTitle.Name = "lblUpdatesTitle";
            lblUpdatesTitle.Size = new System.Drawing.Size(436, 22);
            lblUpdatesTitle.TabIndex = 18;
            lblUpdatesTitle.Text = "Your PC Requires Maintenance!";
            lblUpdatesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(20, 60);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(160, 22);
            label1.TabIndex = 20;
            label1.Text = "Scan Results:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalScannedText
            // 
            lblTotalScannedText.AutoSize = true;
            lblTotalScannedText.BackColor = System.Drawing.Color.Transparent;
            lblTotalScannedText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblTotalScannedText.Location = new System.Drawing.Point(25, 133);
            lblTotalScannedText.Name = "lblTotalScannedText";
            lblTotalScannedText.Size = new System.Drawing.Size(93, 17);
            lblTotalScannedText.TabIndex = 44;
            lblTotalScannedText.Text = "Total Scanned:";
            // 
            // lblScannedCount
            // 
            lblScannedCount.AutoSize = true;
            lblScannedCount.BackColor = System.Drawing.Color.Transparent;
            lblScannedCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblScannedCount.Location = new System.Drawing.Point(124, 133);
            lblScannedCount.Name = "lblScannedCount";
            lblScannedCount.Size = new System.Drawing.Size(29, 17);
            lblScannedCount.TabIndex = 45;
            lblScannedCount.Text = "125";
            // 
            // pbGreen
            // 
            pbGreen.BackColor = System.Drawing.Color.Lime;
            pbGreen.Location = new System.Drawing.Point(28, 163);
            pbGreen.Name = "pbGreen";
            pbGreen.Size = new System.Drawing.Size(20, 15);
            pbGreen.TabIndex = 0;
            pbGreen.TabStop = false;
            // 
            // lblUpToDateText
            // 
            lblUpToDateText.AutoSize = true;
            lblUpToDateText.BackColor = System.Drawing.Color.Transparent;
            lblUpToDateText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblUpToDateText.Location = new System.Drawing.Point(52, 161);
            lblUpToDateText.Name = "lblUpToDateText";
            lblUpToDateText.Size = new System.Drawing.Size(101, 17);
            lblUpToDateText.TabIndex = 45;
            lblUpToDateText.Text = "Up to date files:";
            // 
            // lblUpToDateCount
            // 
            lblUpToDateCount.AutoSize = true;
            lblUpToDateCount.BackColor = System.Drawing.Color.Transparent;
            lblUpToDateCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblUpToDateCount.Location = new System.Drawing.Point(156, 161);
            lblUpToDateCount.Name = "lblUpToDateCount";
            lblUpToDateCount.Size = new System.Drawing.Size(22, 17);
            lblUpToDateCount.TabIndex = 46;
            lblUpToDateCount.Text = "70";
            // 
            // pbOrange
            // 
            pbOrange.BackColor = System.Drawing.Color.Orange;
            pbOrange.Location = new System.Drawing.Point(201, 163);
            pbOrange.Name = "pbOrange";
            pbOrange.Size = new System.Drawing.Size(20, 15);
            pbOrange.TabIndex = 0;
            pbOrange.TabStop = false;
            // 
            // lblFuntionalText
            // 
            lblFuntionalText.AutoSize = true;
            lblFuntionalText.BackColor = System.Drawing.Color.Transparent;
            lblFuntionalText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblFuntionalText.Location = new System.Drawing.Point(227, 160);
            lblFuntionalText.Name = "lblFuntionalText";
            lblFuntionalText.Size = new System.Drawing.Size(174, 17);
            lblFuntionalText.TabIndex = 45;
            lblFuntionalText.Text = "Functional updates required:";
            // 
            // lblFunctionalCount
            // 
            lblFunctionalCount.AutoSize = true;
            lblFunctionalCount.BackColor = System.Drawing.Color.Transparent;
            lblFunctionalCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblFunctionalCount.Location = new System.Drawing.Point(407, 160);
            lblFunctionalCount.Name = "lblFunctionalCount";
            lblFunctionalCount.Size = new System.Drawing.Size(22, 17);
            lblFunctionalCount.TabIndex = 46;
            lblFunctionalCount.Text = "40";
            // 
            // pbRed
            // 
            pbRed.BackColor = System.Drawing.Color.Red;
            pbRed.Location = new System.Drawing.Point(451, 163);
            pbRed.Name = "pbRed";
            pbRed.Size = new System.Drawing.Size(20, 15);
            pbRed.TabIndex = 0;
            pbRed.TabStop = false;
            // 
            // lblCriticalText
            // 
            lblCriticalText.AutoSize = true;
            lblCriticalText.BackColor = System.Drawing.Color.Transparent;
            lblCriticalText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblCriticalText.Location = new System.Drawing.Point(477, 160);
            lblCriticalText.Name = "lblCriticalText";
            lblCriticalText.Size = new System.Drawing.Size(155, 17);
            lblCriticalText.TabIndex = 45;
            lblCriticalText.Text = "Critical updates required:";
            // 
            // lblCriticalCount
            // 
            lblCriticalCount.AutoSize = true;
            lblCriticalCount.BackColor = System.Drawing.Color.Transparent;
            lblCriticalCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblCriticalCount.Location = new System.Drawing.Point(638, 160);
            lblCriticalCount.Name = "lblCriticalCount";
            lblCriticalCount.Size = new System.Drawing.Size(22, 17);
            lblCriticalCount.TabIndex = 46;
            lblCriticalCount.Text = "15";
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
            lblResultsPercentGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblResultsPercentGreen.ForeColor = System.Drawing.Color.White;
            lblResultsPercentGreen.Location = new System.Drawing.Point(0, 0);
            lblResultsPercentGreen.Margin = new System.Windows.Forms.Padding(0);
            lblResultsPercentGreen.Name = "lblResultsPercentGreen";
            lblResultsPercentGreen.Size = new System.Drawing.Size(281, 26);
            lblResultsPercentGreen.TabIndex = 0;
            lblResultsPercentGreen.Text = "56%";
            lblResultsPercentGreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            lblResultsPercentOrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblResultsPercentOrange.ForeColor = System.Drawing.Color.White;
            lblResultsPercentOrange.Location = new System.Drawing.Point(0, 0);
            lblResultsPercentOrange.Margin = new System.Windows.Forms.Padding(0);
            lblResultsPercentOrange.Name = "lblResultsPercentOrange";
            lblResultsPercentOrange.Size = new System.Drawing.Size(169, 26);
            lblResultsPercentOrange.TabIndex = 0;
            lblResultsPercentOrange.Text = "32%";
            lblResultsPercentOrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            lblResultsPercentRed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblResultsPercentRed.ForeColor = System.Drawing.Color.White;
            lblResultsPercentRed.Location = new System.Drawing.Point(0, 0);
            lblResultsPercentRed.Margin = new System.Windows.Forms.Padding(0);
            lblResultsPercentRed.Name = "lblResultsPercentRed";
            lblResultsPercentRed.Size = new System.Drawing.Size(188, 26);
            lblResultsPercentRed.TabIndex = 0;
            lblResultsPercentRed.Text = "12%";
            lblResultsPercentRed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            pResultsBar.Location = new System.Drawing.Point(25, 94);
            pResultsBar.Name = "pResultsBar";
            pResultsBar.RowCount = 1;
            pResultsBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pResultsBar.Size = new System.Drawing.Size(638, 26);
            pResultsBar.TabIndex = 49;
            // 
            // btnNext
            // 
            btnNext.BackColor = System.Drawing.Color.Transparent;
            btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNext.Font = new System.Drawing.Font("Segoe UI", 19F, System.Drawing.FontStyle.Bold);
            btnNext.ForeColor = System.Drawing.Color.White;
            btnNext.Image = Properties.Images.btn_green_long;
            btnNext.Location = new System.Drawing.Point(396, 400);
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(267, 45);
            btnNext.TabIndex = 50;
            btnNext.Text = "VIEW DETAILS";
            btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblByCategoryText
            // 
            lblByCategoryText.BackColor = System.Drawing.Color.Transparent;
            lblByCategoryText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblByCategoryText.Location = new System.Drawing.Point(36, 200);
            lblByCategoryText.Name = "lblByCategoryText";
            lblByCategoryText.Size = new System.Drawing.Size(607, 17);
            lblByCategoryText.TabIndex = 45;
            lblByCategoryText.Text = "Results by Category:";
            // 
            // lblCriticalDriversText
            // 
            lblCriticalDriversText.AutoSize = true;
            lblCriticalDriversText.BackColor = System.Drawing.Color.Transparent;
            lblCriticalDriversText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblCriticalDriversText.Location = new System.Drawing.Point(447, 244);
            lblCriticalDriversText.Name = "lblCriticalDriversText";
            lblCriticalDriversText.Size = new System.Drawing.Size(155, 17);
            lblCriticalDriversText.TabIndex = 45;
            lblCriticalDriversText.Text = "Critical updates required:";
            // 
            // lblCriticalDriversCount
            // 
            lblCriticalDriversCount.AutoSize = true;
            lblCriticalDriversCount.BackColor = System.Drawing.Color.Transparent;
            lblCriticalDriversCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblCriticalDriversCount.Location = new System.Drawing.Point(608, 244);
            lblCriticalDriversCount.Name = "lblCriticalDriversCount";
            lblCriticalDriversCount.Size = new System.Drawing.Size(22, 17);
            lblCriticalDriversCount.TabIndex = 46;
            lblCriticalDriversCount.Text = "15";
            // 
            // lblTotalDriversText
            // 
            lblTotalDriversText.AutoSize = true;
            lblTotalDriversText.BackColor = System.Drawing.Color.Transparent;
            lblTotalDriversText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblTotalDriversText.Location = new System.Drawing.Point(36, 244);
            lblTotalDriversText.Name = "lblTotalDriversText";
            lblTotalDriversText.Size = new System.Drawing.Size(85, 17);
            lblTotalDriversText.TabIndex = 45;
            lblTotalDriversText.Text = "Total Drivers:";
            // 
            // lblTotalDriversCount
            // 
            lblTotalDriversCount.AutoSize = true;
            lblTotalDriversCount.BackColor = System.Drawing.Color.Transparent;
            lblTotalDriversCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblTotalDriversCount.Location = new System.Drawing.Point(196, 244);
            lblTotalDriversCount.Name = "lblTotalDriversCount";
            lblTotalDriversCount.Size = new System.Drawing.Size(22, 17);
            lblTotalDriversCount.TabIndex = 46;
            lblTotalDriversCount.Text = "20";
            // 
            // lblFunctionalSoftwareText
            // 
            lblFunctionalSoftwareText.AutoSize = true;
            lblFunctionalSoftwareText.BackColor = System.Drawing.Color.Transparent;
            lblFunctionalSoftwareText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblFunctionalSoftwareText.Location = new System.Drawing.Point(227, 306);
            lblFunctionalSoftwareText.Name = "lblFunctionalSoftwareText";
            lblFunctionalSoftwareText.Size = new System.Drawing.Size(174, 17);
            lblFunctionalSoftwareText.TabIndex = 45;
            lblFunctionalSoftwareText.Text = "Functional updates required:";
            // 
            // lblFunctionalSoftwareCount
            // 
            lblFunctionalSoftwareCount.AutoSize = true;
            lblFunctionalSoftwareCount.BackColor = System.Drawing.Color.Transparent;
            lblFunctionalSoftwareCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblFunctionalSoftwareCount.Location = new System.Drawing.Point(407, 306);
            lblFunctionalSoftwareCount.Name = "lblFunctionalSoftwareCount";
            lblFunctionalSoftwareCount.Size = new System.Drawing.Size(22, 17);
            lblFunctionalSoftwareCount.TabIndex = 46;
            lblFunctionalSoftwareCount.Text = "30";
            // 
            // lblTotalSoftwareText
            // 
            lblTotalSoftwareText.AutoSize = true;
            lblTotalSoftwareText.BackColor = System.Drawing.Color.Transparent;
            lblTotalSoftwareText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblTotalSoftwareText.Location = new System.Drawing.Point(36, 306);
            lblTotalSoftwareText.Name = "lblTotalSoftwareText";
            lblTotalSoftwareText.Size = new System.Drawing.Size(95, 17);
            lblTotalSoftwareText.TabIndex = 45;
            lblTotalSoftwareText.Text = "Total Software:";
            // 
            // lblTotalSoftwareCount
            // 
            lblTotalSoftwareCount.AutoSize = true;
            lblTotalSoftwareCount.BackColor = System.Drawing.Color.Transparent;
            lblTotalSoftwareCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblTotalSoftwareCount.Location = new System.Drawing.Point(196, 306);
            lblTotalSoftwareCount.Name = "lblTotalSoftwareCount";
            lblTotalSoftwareCount.Size = new System.Drawing.Size(22, 17);
            lblTotalSoftwareCount.TabIndex = 46;
            lblTotalSoftwareCount.Text = "80";
            // 
            // lblCriticalSoftwareText
            // 
            lblCriticalSoftwareText.AutoSize = true;
            lblCriticalSoftwareText.BackColor = System.Drawing.Color.Transparent;
            lblCriticalSoftwareText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lblCriticalSoftwareText.Location = new System.Drawing.Point(447, 306);
            lblCriticalSoftwareText.Name = "lblCriticalSoftwareText";
            lblCriticalSoftwareText.Size = new System.Drawing.Size(155, 17);
            lblCriticalSoftwareText.TabIndex = 45;
            lblCriticalSoftwareText.Text = "Critical updates required:";
            // 
            // lblCriticalSoftwareCount
            // 
            lblCriticalSoftwareCount.AutoSize = true;
            lblCriticalSoftwareCount.BackColor = System.Drawing.Color.Transparent;
            lblCriticalSoftwareCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            lblCriticalSoftwareCount.Location = new System.Drawing.Point(608, 306);
            lblCriticalSoftwareCount.Name = "lblCriticalSoftwareCount";
            lblCriticalSoftwareCount.Size = new System.Drawing.Size(22, 17);
            lblCriticalSoftwareCount.TabIndex = 46;
            lblCriticalSoftwareCount.Text = "15";
            // 
            // pDriversBar
            // 
            pDriversBar.ColumnCount = 2;
            pDriversBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            pDriversBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pDriversBar.Controls.Add(pbDriversRed, 1, 0);
            pDriversBar.Controls.Add(pbDriversGreen, 0, 0);
            pDriversBar.Location = new System.Drawing.Point(39, 264);
            pDriversBar.Name = "pDriversBar";
            pDriversBar.RowCount = 1;
            pDriversBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pDriversBar.Size = new System.Drawing.Size(604, 15);
            pDriversBar.TabIndex = 50;
            // 
            // pbDriversRed
            // 
            pbDriversRed.BackgroundImage = Properties.Images.bar_red_small;
            pbDriversRed.Dock = System.Windows.Forms.DockStyle.Fill;
            pbDriversRed.Location = new System.Drawing.Point(100, 0);
            pbDriversRed.Margin = new System.Windows.Forms.Padding(0);
            pbDriversRed.Name = "pbDriversRed";
            pbDriversRed.Size = new System.Drawing.Size(504, 15);
            pbDriversRed.TabIndex = 50;
            pbDriversRed.TabStop = false;
            // 
            // pbDriversGreen
            // 
            pbDriversGreen.BackgroundImage = Properties.Images.bar_green_small;
            pbDriversGreen.Dock = System.Windows.Forms.DockStyle.Fill;
            pbDriversGreen.Location = new System.Drawing.Point(0, 0);
            pbDriversGreen.Margin = new System.Windows.Forms.Padding(0);
            pbDriversGreen.Name = "pbDriversGreen";
            pbDriversGreen.Size = new System.Drawing.Size(100, 15);
            pbDriversGreen.TabIndex = 49;
            pbDriversGreen.TabStop = false;
            // 
            // pSoftwareBar
            // 
            pSoftwareBar.ColumnCount = 3;
            pSoftwareBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            pSoftwareBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            pSoftwareBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pSoftwareBar.Controls.Add(pbSoftwareRed, 2, 0);
            pSoftwareBar.Controls.Add(pbSoftwareOrange, 1, 0);
            pSoftwareBar.Controls.Add(pbSoftwareGreen, 0, 0);
            pSoftwareBar.Location = new System.Drawing.Point(39, 326);
            pSoftwareBar.Name = "pSoftwareBar";
            pSoftwareBar.RowCount = 1;
            pSoftwareBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pSoftwareBar.Size = new System.Drawing.Size(604, 15);
            pSoftwareBar.TabIndex = 50;
            // 
            // pbSoftwareRed
            // 
            pbSoftwareRed.BackgroundImage = Properties.Images.bar_red_small;
            pbSoftwareRed.Dock = System.Windows.Forms.DockStyle.Fill;
            pbSoftwareRed.Location = new System.Drawing.Point(40, 0);
            pbSoftwareRed.Margin = new System.Windows.Forms.Padding(0);
            pbSoftwareRed.Name = "pbSoftwareRed";
            pbSoftwareRed.Size = new System.Drawing.Size(564, 15);
            pbSoftwareRed.TabIndex = 50;
            pbSoftwareRed.TabStop = false;
            // 
            // pbSoftwareOrange
            // 
            pbSoftwareOrange.BackgroundImage = Properties.Images.bar_orange_small;
            pbSoftwareOrange.Dock = System.Windows.Forms.DockStyle.Fill;
            pbSoftwareOrange.Location = new System.Drawing.Point(20, 0);
            pbSoftwareOrange.Margin = new System.Windows.Forms.Padding(0);
            pbSoftwareOrange.Name = "pbSoftwareOrange";
            pbSoftwareOrange.Size = new System.Drawing.Size(20, 15);
            pbSoftwareOrange.TabIndex = 51;
            pbSoftwareOrange.TabStop = false;
            // 
            // pbSoftwareGreen
            // 
            pbSoftwareGreen.BackgroundImage = Properties.Images.bar_green_small;
            pbSoftwareGreen.Dock = System.Windows.Forms.DockStyle.Fill;
            pbSoftwareGreen.Location = new System.Drawing.Point(0, 0);
            pbSoftwareGreen.Margin = new System.Windows.Forms.Padding(0);
            pbSoftwareGreen.Name = "pbSoftwareGreen";
            pbSoftwareGreen.Size = new System.Drawing.Size(20, 15);
            pbSoftwareGreen.TabIndex = 49;
            pbSoftwareGreen.TabStop = false;
            // 
            // ScrPostResults
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Properties.Images.screen_results_background;
            this.Controls.Add(pbRed);
            this.Controls.Add(lblByCategoryText);
            this.Controls.Add(pDriversBar);
            this.Controls.Add(lblCriticalText);
            this.Controls.Add(pbOrange);
            this.Controls.Add(lblTotalDriversCount);
            this.Controls.Add(lblCriticalCount);
            this.Controls.Add(lblTotalDriversText);
            this.Controls.Add(lblFuntionalText);
            this.Controls.Add(lblUpToDateCount);
            this.Controls.Add(lblCriticalDriversCount);
            this.Controls.Add(lblFunctionalCount);
            this.Controls.Add(lblCriticalDriversText);
            this.Controls.Add(lblUpToDateText);
            this.Controls.Add(pbGreen);
            this.Controls.Add(pSoftwareBar);
            this.Controls.Add(lblScannedCount);
            this.Controls.Add(btnNext);
            this.Controls.Add(lblTotalScannedText);
            this.Controls.Add(pResultsBar);
            this.Controls.Add(lblCriticalSoftwareText);
            this.Controls.Add(label1);
            this.Controls.Add(lblTotalSoftwareCount);
            this.Controls.Add(pictureBoxAlert);
            this.Controls.Add(lblTotalSoftwareText);
            this.Controls.Add(lblUpdatesTitle);
            this.Controls.Add(lblCriticalSoftwareCount);
            this.Controls.Add(pictureBoxSteps);
            this.Controls.Add(lblFunctionalSoftwareCount);
            this.Controls.Add(lblFunctionalSoftwareText);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ScrPostResults";
            this.Size = new System.Drawing.Size(682, 451);
            pictureBoxSteps.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbOrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbRed)).EndInit();
            pResultsBarGreen.ResumeLayout(false);
            pResultsBarOrange.ResumeLayout(false);
            pResultsBarRed.ResumeLayout(false);
            pResultsBar.ResumeLayout(false);
            pDriversBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbDriversRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbDriversGreen)).EndInit();
            pSoftwareBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbSoftwareRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbSoftwareOrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbSoftwareGreen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
