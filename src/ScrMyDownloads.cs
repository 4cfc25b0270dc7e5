/*
 * Lays out the downloads list as a four-column details view with full-row selection and attaches
 * the context menu to it. It then replaces the designer texts with resource strings. The public
 * properties pass the list, the install label and the four menu items to the code that attaches
 * their handlers; the screen itself does nothing beyond layout and localization.
 */
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    /// <summary>
    /// My Downloads screen: the downloaded files, with a menu for details, install, download
    /// again and delete. RSDownloadsScreen attaches the handlers.
    /// </summary>
    public class ScrMyDownloads : UserControl, IDownloadsScreen
    {
        /// <summary>
        /// The context menu is created with this container, so Dispose releases the menu along with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is the menu that lstDownloads opens; its four items are exposed as MiDetails,
        /// MiInstall, MiDownloadAgain and MiDelete.
        /// </summary>
        private ContextMenuStrip MenuItem;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripMenuItem installToolStripMenuItem;
        private ToolStripMenuItem redownloadUpdateToolStripMenuItem;
        private ToolStripMenuItem deleteUpdateToolStripMenuItem;
        private PictureBox pictureBoxPic;
        private Label lblsubtext;
        private Label lblMydownloads;
        private Label btnInstall;
        private ListView lstDownloads;
        private ColumnHeader colName;
        private ColumnHeader colVersion;
        private ColumnHeader colSize;
        private ColumnHeader colDate;

        public ScrMyDownloads()
        {
            InitializeComponent();
            // Localize runs after layout and replaces the designer captions, so the & access keys
            // set in the layout remain only if the resource strings also contain them.
            Localize();
        }

        public void Localize()
        {
            lblMydownloads.Text = RSShared.Properties.Resources.MyDownloads;
            lblsubtext.Text = RSShared.Properties.Resources.InstallUpdatesDownloaded;
            btnInstall.Text = RSShared.Properties.Resources.InstallSelectedItems;
            colName.Text = RSShared.Properties.Resources.Name;
            colVersion.Text = RSShared.Properties.Resources.Version;
            colSize.Text = RSShared.Properties.Resources.Size;
            colDate.Text = RSShared.Properties.Resources.Date;
            detailsToolStripMenuItem.Text = RSShared.Properties.Resources.MoreInfo;
            installToolStripMenuItem.Text = RSShared.Properties.Resources.Install;
            redownloadUpdateToolStripMenuItem.Text = RSShared.Properties.Resources.DownloadAgain;
            deleteUpdateToolStripMenuItem.Text = RSShared.Properties.Resources.Delete;
        }

        public ListView LstDownloads { get { return lstDownloads; } }
        /// <summary>
        /// The install button is a Label with an image, typed as Control so that its Click event
        /// can be attached.
        /// </summary>
        public Control BtnInstall { get { return btnInstall; } }
        public ToolStripItem MiDetails { get { return detailsToolStripMenuItem; } }
        public ToolStripItem MiInstall { get { return installToolStripMenuItem; } }
        public ToolStripItem MiDownloadAgain { get { return redownloadUpdateToolStripMenuItem; } }
        public ToolStripItem MiDelete { get { return deleteUpdateToolStripMenuItem; } }

        protected override void Dispose(bool disposing)
        {
            // The null check keeps Dispose from failing if components was never created.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column widths 300 + 120 + 90 + 110 = 620 fit within the 642 px list. The list spans
        /// x = 21 to 663, and the install button, 189 px wide at x = 474, ends at the same 663,
        /// placed below the list, which ends at y = 384.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redownloadUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxPic = new System.Windows.Forms.PictureBox();
            this.lblsubtext = new System.Windows.Forms.Label();
            this.lblMydownloads = new System.Windows.Forms.Label();
            this.btnInstall = new System.Windows.Forms.Label();
            this.lstDownloads = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colVersion = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.MenuItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).BeginInit();
            this.SuspendLayout();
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
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = global::normeno.Properties.Images.Zoom;
            this.detailsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.detailsToolStripMenuItem.Text = "&Get More Info";
            // 
            // installToolStripMenuItem
            // 
            this.installToolStripMenuItem.Image = global::normeno.Properties.Images.Open;
            this.installToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.installToolStripMenuItem.Name = "installToolStripMenuItem";
            this.installToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.installToolStripMenuItem.Text = "&Install Update";
            // 
            // redownloadUpdateToolStripMenuItem
            // 
            this.redownloadUpdateToolStripMenuItem.Image = global::normeno.Properties.Images.PublishToWeb;
            this.redownloadUpdateToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.redownloadUpdateToolStripMenuItem.Name = "redownloadUpdateToolStripMenuItem";
            this.redownloadUpdateToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.redownloadUpdateToolStripMenuItem.Text = "&Re-Download update";
            // 
            // deleteUpdateToolStripMenuItem
            // 
            this.deleteUpdateToolStripMenuItem.Image = global::normeno.Properties.Images.Delete1;
            this.deleteUpdateToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.deleteUpdateToolStripMenuItem.Name = "deleteUpdateToolStripMenuItem";
            this.deleteUpdateToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.deleteUpdateToolStripMenuItem.Text = "&Delete update";
            // 
            // pictureBoxPic
            // 
            this.pictureBoxPic.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPic.BackgroundImage = global::normeno.Properties.Images.rs2009_my_downloads_pic;
            this.pictureBoxPic.Location = new System.Drawing.Point(21, 12);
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
            this.lblsubtext.Location = new System.Drawing.Point(18, 49);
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
            this.lblMydownloads.Location = new System.Drawing.Point(51, 13);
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
            this.btnInstall.Image = global::normeno.Properties.Images.rs2009_my_downloads_deleteAll_btn;
            this.btnInstall.Location = new System.Drawing.Point(474, 400);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(189, 42);
            this.btnInstall.TabIndex = 30;
            this.btnInstall.Text = "Install Selected Items";
            this.btnInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstDownloads
            // 
            this.lstDownloads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colVersion,
            this.colSize,
            this.colDate});
            this.lstDownloads.ContextMenuStrip = this.MenuItem;
            this.lstDownloads.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDownloads.FullRowSelect = true;
            this.lstDownloads.GridLines = true;
            this.lstDownloads.HideSelection = false;
            this.lstDownloads.Location = new System.Drawing.Point(21, 71);
            this.lstDownloads.Name = "lstDownloads";
            this.lstDownloads.Size = new System.Drawing.Size(642, 313);
            this.lstDownloads.TabIndex = 31;
            this.lstDownloads.UseCompatibleStateImageBehavior = false;
            this.lstDownloads.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 300;
            // 
            // colVersion
            // 
            this.colVersion.Text = "Version";
            this.colVersion.Width = 120;
            // 
            // colSize
            // 
            this.colSize.Text = "Size";
            this.colSize.Width = 90;
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 110;
            // 
            // ScrMyDownloads
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::normeno.Properties.Images.screen_background;
            this.Controls.Add(this.lstDownloads);
            this.Controls.Add(this.lblsubtext);
            this.Controls.Add(this.pictureBoxPic);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.lblMydownloads);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ScrMyDownloads";
            this.Size = new System.Drawing.Size(682, 451);
            this.MenuItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
