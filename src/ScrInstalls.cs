namespace normeno {
    using System;
    
    public class ScrInstalls  : System.Windows.Forms.UserControl, RSShared.IInstallsScreen {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.ContextMenuStrip MenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redownloadUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteUpdateToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pictureBoxSteps;
        private System.Windows.Forms.PictureBox pictureBoxPic;
        private System.Windows.Forms.Label lblsubtext;
        private System.Windows.Forms.Label lblMydownloads;
        private System.Windows.Forms.Label btnInstall;
        private System.Windows.Forms.ListView lstResults;
        private System.Windows.Forms.ColumnHeader colicon;
        private System.Windows.Forms.ColumnHeader Component;
        private System.Windows.Forms.ColumnHeader Status;
        private System.Windows.Forms.ColumnHeader ColumnClick;
        private System.Windows.Forms.ColumnHeader Action;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblScan;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.Label lblInstall;
        
        public ScrInstalls() {
            this.InitializeComponent();
            // Localize replaces the designer texts, so btnInstall's "Stop Download" is replaced
            // before display.
            this.Localize();
        }

        /// <summary>
        /// Only the Component and Status headers get text; the icon, Action and ColumnClick columns
        /// stay blank.
        /// </summary>
        public void Localize() {
            btnInstall.Text = RSShared.Properties.Resources.InstallSelectedItems;
            lblsubtext.Text = RSShared.Properties.Resources.InstallUpdatesDownloaded;
            lblMydownloads.Text = RSShared.Properties.Resources.InstallYourUpdates;
            Component.Text = RSShared.Properties.Resources.Component;
            Status.Text = RSShared.Properties.Resources.Status;
            lblScan.Text = RSShared.Properties.Resources.Scan;
            lblResults.Text = RSShared.Properties.Resources.Results;
            lblDownload.Text = RSShared.Properties.Resources.Download;
            lblInstall.Text = RSShared.Properties.Resources.Install;
        }

        public System.Windows.Forms.Control BtnInstall {
            get { return btnInstall; }
        }

        public System.Windows.Forms.ListView LstResults {
            get { return lstResults; }
        }
        
        /// <summary>
        /// components holds imageList1, MenuItem and timer1, so they are disposed here; child
        /// controls go with base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Columns are added as icon, Component, Status, Action, ColumnClick, but DisplayIndex
        /// shows ColumnClick fourth and Action fifth; subitem indices follow the added order. The
        /// four step labels, 158 wide with no margins, sit at 0, 158, 316 and 474 and fill 632 of
        /// the strip's 638 pixels.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScrInstalls));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redownloadUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxSteps = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblScan = new System.Windows.Forms.Label();
            this.lblResults = new System.Windows.Forms.Label();
            this.lblDownload = new System.Windows.Forms.Label();
            this.lblInstall = new System.Windows.Forms.Label();
            this.pictureBoxPic = new System.Windows.Forms.PictureBox();
            this.lblsubtext = new System.Windows.Forms.Label();
            this.lblMydownloads = new System.Windows.Forms.Label();
            this.btnInstall = new System.Windows.Forms.Label();
            this.lstResults = new System.Windows.Forms.ListView();
            this.colicon = new System.Windows.Forms.ColumnHeader("(none)");
            this.Component = new System.Windows.Forms.ColumnHeader();
            this.Status = new System.Windows.Forms.ColumnHeader();
            this.Action = new System.Windows.Forms.ColumnHeader();
            this.ColumnClick = new System.Windows.Forms.ColumnHeader();
            this.MenuItem.SuspendLayout();
            this.pictureBoxSteps.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).BeginInit();
            this.SuspendLayout();
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ico34.ico");
            this.imageList1.Images.SetKeyName(1, "Setup_Install.ico");
            this.imageList1.Images.SetKeyName(2, "ico69.ico");
            this.imageList1.Images.SetKeyName(3, "ico106.ico");
            this.imageList1.Images.SetKeyName(4, "ico107.ico");
            this.imageList1.Images.SetKeyName(5, "ico111.ico");
            this.imageList1.Images.SetKeyName(6, "ico114.ico");
            this.imageList1.Images.SetKeyName(7, "ico145.ico");
            this.imageList1.Images.SetKeyName(8, "ico161.ico");
            this.imageList1.Images.SetKeyName(9, "ico184.ico");
            this.imageList1.Images.SetKeyName(10, "Icon1.ico");
            // 
            // MenuItem
            // 
            this.MenuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.installToolStripMenuItem,
            this.redownloadUpdateToolStripMenuItem,
            this.deleteUpdateToolStripMenuItem});
            this.MenuItem.Name = "MenuItem";
            this.MenuItem.Size = new System.Drawing.Size(176, 92);
            this.MenuItem.Text = "fdaf";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = normeno.Properties.Images.Zoom;
            this.detailsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.detailsToolStripMenuItem.Text = "&Get More Info";
            // 
            // installToolStripMenuItem
            // 
            this.installToolStripMenuItem.Image = normeno.Properties.Images.Open;
            this.installToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.installToolStripMenuItem.Name = "installToolStripMenuItem";
            this.installToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.installToolStripMenuItem.Text = "&Install Update";
            // 
            // redownloadUpdateToolStripMenuItem
            // 
            this.redownloadUpdateToolStripMenuItem.Image = normeno.Properties.Images.PublishToWeb;
            this.redownloadUpdateToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.redownloadUpdateToolStripMenuItem.Name = "redownloadUpdateToolStripMenuItem";
            this.redownloadUpdateToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.redownloadUpdateToolStripMenuItem.Text = "&Re-Download update";
            // 
            // deleteUpdateToolStripMenuItem
            // 
            this.deleteUpdateToolStripMenuItem.Image = normeno.Properties.Images.Delete1;
            this.deleteUpdateToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.deleteUpdateToolStripMenuItem.Name = "deleteUpdateToolStripMenuItem";
            this.deleteUpdateToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.deleteUpdateToolStripMenuItem.Text = "&Delete update";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            // 
            // pictureBoxSteps
            // 
            this.pictureBoxSteps.BackgroundImage = normeno.Properties.Images.navigation_4;
            this.pictureBoxSteps.Controls.Add(this.flowLayoutPanel1);
            this.pictureBoxSteps.Location = new System.Drawing.Point(10, 0);
            this.pictureBoxSteps.Name = "pictureBoxSteps";
            this.pictureBoxSteps.Size = new System.Drawing.Size(664, 46);
            this.pictureBoxSteps.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.lblScan);
            this.flowLayoutPanel1.Controls.Add(this.lblResults);
            this.flowLayoutPanel1.Controls.Add(this.lblDownload);
            this.flowLayoutPanel1.Controls.Add(this.lblInstall);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(15, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(638, 28);
            this.flowLayoutPanel1.TabIndex = 25;
            // 
            // lblScan
            // 
            this.lblScan.AutoEllipsis = true;
            this.lblScan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblScan.ForeColor = System.Drawing.Color.White;
            this.lblScan.Location = new System.Drawing.Point(0, 0);
            this.lblScan.Margin = new System.Windows.Forms.Padding(0);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(158, 28);
            this.lblScan.TabIndex = 0;
            this.lblScan.Text = "Scan";
            this.lblScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResults
            // 
            this.lblResults.AutoEllipsis = true;
            this.lblResults.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblResults.ForeColor = System.Drawing.Color.White;
            this.lblResults.Location = new System.Drawing.Point(158, 0);
            this.lblResults.Margin = new System.Windows.Forms.Padding(0);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(158, 28);
            this.lblResults.TabIndex = 1;
            this.lblResults.Text = "Results";
            this.lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDownload
            // 
            this.lblDownload.AutoEllipsis = true;
            this.lblDownload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDownload.ForeColor = System.Drawing.Color.White;
            this.lblDownload.Location = new System.Drawing.Point(316, 0);
            this.lblDownload.Margin = new System.Windows.Forms.Padding(0);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(158, 28);
            this.lblDownload.TabIndex = 2;
            this.lblDownload.Text = "Download";
            this.lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInstall
            // 
            this.lblInstall.AutoEllipsis = true;
            this.lblInstall.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInstall.ForeColor = System.Drawing.Color.White;
            this.lblInstall.Location = new System.Drawing.Point(474, 0);
            this.lblInstall.Margin = new System.Windows.Forms.Padding(0);
            this.lblInstall.Name = "lblInstall";
            this.lblInstall.Size = new System.Drawing.Size(158, 28);
            this.lblInstall.TabIndex = 1;
            this.lblInstall.Text = "Install";
            this.lblInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxPic
            // 
            this.pictureBoxPic.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPic.BackgroundImage = normeno.Properties.Images.rs2009_my_downloads_pic;
            this.pictureBoxPic.Location = new System.Drawing.Point(21, 52);
            this.pictureBoxPic.Name = "pictureBoxPic";
            this.pictureBoxPic.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxPic.TabIndex = 4;
            this.pictureBoxPic.TabStop = false;
            // 
            // lblsubtext
            // 
            this.lblsubtext.AutoSize = true;
            this.lblsubtext.BackColor = System.Drawing.Color.Transparent;
            this.lblsubtext.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsubtext.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblsubtext.Location = new System.Drawing.Point(18, 89);
            this.lblsubtext.Name = "lblsubtext";
            this.lblsubtext.Size = new System.Drawing.Size(253, 13);
            this.lblsubtext.TabIndex = 29;
            this.lblsubtext.Text = "Review and manage your downloaded updates";
            // 
            // lblMydownloads
            // 
            this.lblMydownloads.AutoSize = true;
            this.lblMydownloads.BackColor = System.Drawing.Color.Transparent;
            this.lblMydownloads.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMydownloads.ForeColor = System.Drawing.Color.Black;
            this.lblMydownloads.Location = new System.Drawing.Point(51, 53);
            this.lblMydownloads.Name = "lblMydownloads";
            this.lblMydownloads.Size = new System.Drawing.Size(145, 25);
            this.lblMydownloads.TabIndex = 28;
            this.lblMydownloads.Text = "My Downloads";
            // 
            // btnInstall
            // 
            this.btnInstall.BackColor = System.Drawing.Color.Transparent;
            this.btnInstall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInstall.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnInstall.Image = normeno.Properties.Images.rs2009_scan_cancel_btn;
            this.btnInstall.Location = new System.Drawing.Point(536, 400);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(127, 42);
            this.btnInstall.TabIndex = 30;
            this.btnInstall.Text = "Stop Download";
            this.btnInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInstall.Visible = false;
            // 
            // lstResults
            // 
            this.lstResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colicon,
            this.Component,
            this.Status,
            this.Action,
            this.ColumnClick});
            this.lstResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstResults.GridLines = true;
            this.lstResults.Location = new System.Drawing.Point(21, 111);
            this.lstResults.MultiSelect = false;
            this.lstResults.Name = "lstResults";
            this.lstResults.OwnerDraw = true;
            this.lstResults.Size = new System.Drawing.Size(642, 273);
            this.lstResults.SmallImageList = this.imageList1;
            this.lstResults.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstResults.TabIndex = 31;
            this.lstResults.UseCompatibleStateImageBehavior = false;
            this.lstResults.View = System.Windows.Forms.View.Details;
            // 
            // colicon
            // 
            this.colicon.Text = "";
            this.colicon.Width = 57;
            // 
            // Component
            // 
            this.Component.Text = "Component";
            this.Component.Width = 250;
            // 
            // Status
            // 
            this.Status.Text = "Status";
            this.Status.Width = 160;
            // 
            // Action
            // 
            this.Action.DisplayIndex = 4;
            this.Action.Text = "";
            this.Action.Width = 70;
            // 
            // ColumnClick
            // 
            this.ColumnClick.DisplayIndex = 3;
            this.ColumnClick.Text = "";
            this.ColumnClick.Width = 80;
            // 
            // ScrInstalls
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = normeno.Properties.Images.screen_background;
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.lblsubtext);
            this.Controls.Add(this.pictureBoxPic);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.lblMydownloads);
            this.Controls.Add(this.pictureBoxSteps);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ScrInstalls";
            this.Size = new System.Drawing.Size(682, 451);
            this.MenuItem.ResumeLayout(false);
            this.pictureBoxSteps.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    
    
    internal class RSInstallsScreen : RSShared.SharedInstallsScreen {
        
        protected override string ClientName {
            get { return RSShared.Properties.Resources.GalnoTra; }
        }

        // The restore point is made behind the marquee dialog, which lives in this edition.
        protected override bool CreateRestorePoint() {
            // Only OK counts as success; any other result, closing the dialog included, returns
            // false.
            return new FrmCreatingRestorePoint().ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        public RSInstallsScreen() {
            // _screen is set before the hooks, which reach the button and list through it.
            ScrInstalls screen = new ScrInstalls();
            _screen = screen;
            screen.Load += new System.EventHandler(this.ScrInstalls_Load);
            _screen.BtnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            _screen.LstResults.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lstResults_DrawColumnHeader);
            _screen.LstResults.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lstResults_DrawItem);
            _screen.LstResults.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lstResults_DrawSubItem);
            _screen.LstResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstResults_MouseDown);
            _screen.LstResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstResults_MouseMove);
        }
    }
}
