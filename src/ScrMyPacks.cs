/*
 * Lays out a backup-and-packs screen as a user control. InitializeComponent builds a four-column
 * list, a step header holding two step labels, account links and two image buttons. Localize then
 * replaces the designer texts with shared resource strings. The control attaches no handlers
 * itself; it exposes its list, links, buttons and header parts as properties so other code can
 * wire up their behaviour.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class ScrMyPacks : UserControl, IBackupsScreen
    {
        #region Data
        /// <summary>
        /// Owns the image list, context menu, timer and tool tip, so Dispose releases them all
        /// through it.
        /// </summary>
        private IContainer components;
        private DoubleBufferListView lstResults;
        private ColumnHeader ColName;
        private ColumnHeader colDescription;
        private ColumnHeader colmore;
        private ImageList imageList1;
        private ContextMenuStrip MenuItem;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripMenuItem installToolStripMenuItem;
        private ToolStripMenuItem redownloadUpdateToolStripMenuItem;
        private ToolStripMenuItem deleteUpdateToolStripMenuItem;
        private Timer timer1;
        private LinkLabel btnManageYourAccount;
        private LinkLabel btnLogout;
        private ColumnHeader columnHeader1;
        private ToolTip toolTip1;
        private Label btnClose;
        private PictureBox pictureBoxPic;
        private Label lblBackupAndPacks;
        private Panel pictureBoxSteps;
        private Label btnCreatePack;
        private Label lblBackupAndPacksStep;
        private Label lblMyDownloadsStep;
        private FlowLayoutPanel flowPanelBackup;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the menu, picture box, panels and the control itself, then
        /// resumed at the end, so layout runs once after every size and position has been set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScrMyPacks));
            this.btnLogout = new System.Windows.Forms.LinkLabel();
            this.btnManageYourAccount = new System.Windows.Forms.LinkLabel();
            this.lstResults = new DoubleBufferListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ColName = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.colmore = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redownloadUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClose = new System.Windows.Forms.Label();
            this.pictureBoxPic = new System.Windows.Forms.PictureBox();
            this.lblBackupAndPacks = new System.Windows.Forms.Label();
            this.pictureBoxSteps = new System.Windows.Forms.Panel();
            this.flowPanelBackup = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMyDownloadsStep = new System.Windows.Forms.Label();
            this.lblBackupAndPacksStep = new System.Windows.Forms.Label();
            this.btnCreatePack = new System.Windows.Forms.Label();
            this.MenuItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).BeginInit();
            this.pictureBoxSteps.SuspendLayout();
            this.flowPanelBackup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLogout
            // 
            this.btnLogout.BackColor = System.Drawing.Color.Transparent;
            this.btnLogout.LinkColor = System.Drawing.Color.RoyalBlue;
            this.btnLogout.Location = new System.Drawing.Point(500, 88);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(162, 15);
            this.btnLogout.TabIndex = 19;
            this.btnLogout.TabStop = true;
            this.btnLogout.Text = "Logout";
            this.btnLogout.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnManageYourAccount
            // 
            this.btnManageYourAccount.AutoSize = true;
            this.btnManageYourAccount.BackColor = System.Drawing.Color.Transparent;
            this.btnManageYourAccount.LinkColor = System.Drawing.Color.RoyalBlue;
            this.btnManageYourAccount.Location = new System.Drawing.Point(18, 88);
            this.btnManageYourAccount.Name = "btnManageYourAccount";
            this.btnManageYourAccount.Size = new System.Drawing.Size(211, 15);
            this.btnManageYourAccount.TabIndex = 18;
            this.btnManageYourAccount.TabStop = true;
            this.btnManageYourAccount.Text = "Manage your backup and packs online";
            // 
            // lstResults
            // 
            this.lstResults.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.ColName,
            this.colDescription,
            this.colmore});
            this.lstResults.GridLines = true;
            this.lstResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstResults.Location = new System.Drawing.Point(21, 111);
            this.lstResults.MultiSelect = false;
            this.lstResults.Name = "lstResults";
            this.lstResults.OwnerDraw = true;
            this.lstResults.Size = new System.Drawing.Size(642, 273);
            this.lstResults.SmallImageList = this.imageList1;
            this.lstResults.TabIndex = 8;
            this.lstResults.UseCompatibleStateImageBehavior = false;
            this.lstResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 27;
            // 
            // ColName
            // 
            this.ColName.Text = "Name";
            this.ColName.Width = 156;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 213;
            // 
            // colmore
            // 
            this.colmore.Text = "";
            this.colmore.Width = 68;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "lanremex_icon.gif");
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
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.Image = normeno.Properties.Images.rs2009_scan_cancel_btn;
            this.btnClose.Location = new System.Drawing.Point(537, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(137, 42);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxPic
            // 
            this.pictureBoxPic.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPic.BackgroundImage = normeno.Properties.Images.rs2009_backup_pic2;
            this.pictureBoxPic.Location = new System.Drawing.Point(22, 52);
            this.pictureBoxPic.Name = "pictureBoxPic";
            this.pictureBoxPic.Size = new System.Drawing.Size(35, 34);
            this.pictureBoxPic.TabIndex = 32;
            this.pictureBoxPic.TabStop = false;
            // 
            // lblBackupAndPacks
            // 
            this.lblBackupAndPacks.AutoSize = true;
            this.lblBackupAndPacks.BackColor = System.Drawing.Color.Transparent;
            this.lblBackupAndPacks.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBackupAndPacks.ForeColor = System.Drawing.Color.Black;
            this.lblBackupAndPacks.Location = new System.Drawing.Point(55, 56);
            this.lblBackupAndPacks.Name = "lblBackupAndPacks";
            this.lblBackupAndPacks.Size = new System.Drawing.Size(172, 25);
            this.lblBackupAndPacks.TabIndex = 33;
            this.lblBackupAndPacks.Text = "Backup and Packs";
            // 
            // pictureBoxSteps
            // 
            this.pictureBoxSteps.BackgroundImage = normeno.Properties.Images.rs2009_backup_step2;
            this.pictureBoxSteps.Controls.Add(this.flowPanelBackup);
            this.pictureBoxSteps.Location = new System.Drawing.Point(10, 0);
            this.pictureBoxSteps.Name = "pictureBoxSteps";
            this.pictureBoxSteps.Size = new System.Drawing.Size(664, 46);
            this.pictureBoxSteps.TabIndex = 34;
            // 
            // flowPanelBackup
            // 
            this.flowPanelBackup.BackColor = System.Drawing.Color.Transparent;
            this.flowPanelBackup.Controls.Add(this.lblMyDownloadsStep);
            this.flowPanelBackup.Controls.Add(this.lblBackupAndPacksStep);
            this.flowPanelBackup.Location = new System.Drawing.Point(14, 5);
            this.flowPanelBackup.Margin = new System.Windows.Forms.Padding(0);
            this.flowPanelBackup.Name = "flowPanelBackup";
            this.flowPanelBackup.Size = new System.Drawing.Size(240, 27);
            this.flowPanelBackup.TabIndex = 2;
            // 
            // lblMyDownloadsStep
            // 
            this.lblMyDownloadsStep.AutoEllipsis = true;
            this.lblMyDownloadsStep.BackColor = System.Drawing.Color.Transparent;
            this.lblMyDownloadsStep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMyDownloadsStep.ForeColor = System.Drawing.Color.White;
            this.lblMyDownloadsStep.Location = new System.Drawing.Point(0, 0);
            this.lblMyDownloadsStep.Margin = new System.Windows.Forms.Padding(0);
            this.lblMyDownloadsStep.Name = "lblMyDownloadsStep";
            this.lblMyDownloadsStep.Size = new System.Drawing.Size(120, 27);
            this.lblMyDownloadsStep.TabIndex = 1;
            this.lblMyDownloadsStep.Text = "My Downloads";
            this.lblMyDownloadsStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBackupAndPacksStep
            // 
            this.lblBackupAndPacksStep.AutoEllipsis = true;
            this.lblBackupAndPacksStep.BackColor = System.Drawing.Color.Transparent;
            this.lblBackupAndPacksStep.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBackupAndPacksStep.ForeColor = System.Drawing.Color.White;
            this.lblBackupAndPacksStep.Location = new System.Drawing.Point(120, 0);
            this.lblBackupAndPacksStep.Margin = new System.Windows.Forms.Padding(0);
            this.lblBackupAndPacksStep.Name = "lblBackupAndPacksStep";
            this.lblBackupAndPacksStep.Size = new System.Drawing.Size(120, 30);
            this.lblBackupAndPacksStep.TabIndex = 0;
            this.lblBackupAndPacksStep.Text = "Backup and Packs";
            this.lblBackupAndPacksStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCreatePack
            // 
            this.btnCreatePack.BackColor = System.Drawing.Color.Transparent;
            this.btnCreatePack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreatePack.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCreatePack.Image = normeno.Properties.Images.rs2009_friend_cancel_btn1;
            this.btnCreatePack.Location = new System.Drawing.Point(394, 400);
            this.btnCreatePack.Name = "btnCreatePack";
            this.btnCreatePack.Size = new System.Drawing.Size(137, 42);
            this.btnCreatePack.TabIndex = 35;
            this.btnCreatePack.Text = "Create Pack";
            this.btnCreatePack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScrMyPacks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = normeno.Properties.Images.screen_background;
            this.Controls.Add(this.pictureBoxSteps);
            this.Controls.Add(this.lblBackupAndPacks);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.btnCreatePack);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pictureBoxPic);
            this.Controls.Add(this.btnLogout);
            this.Controls.Add(this.btnManageYourAccount);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "ScrMyPacks";
            this.Size = new System.Drawing.Size(682, 451);
            this.MenuItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPic)).EndInit();
            this.pictureBoxSteps.ResumeLayout(false);
            this.flowPanelBackup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ScrMyPacks()
        {
            InitializeComponent();
            // Localize only assigns Text values, so calling it again repeats the same assignments;
            // the two unnamed columns keep their empty headings.
            Localize();
        }

        public void Localize()
        {
            btnManageYourAccount.Text = RSShared.Properties.Resources.ManageAccount;
            btnClose.Text = RSShared.Properties.Resources.Close;
            colDescription.Text = RSShared.Properties.Resources.Description;
            ColName.Text = RSShared.Properties.Resources.Name;
            btnLogout.Text = RSShared.Properties.Resources.LogOutShort;
            btnCreatePack.Text = RSShared.Properties.Resources.CreateBackup;

            lblBackupAndPacks.Text = RSShared.Properties.Resources.BackupAndPacks;
            lblMyDownloadsStep.Text = RSShared.Properties.Resources.MyDownloads;
            lblBackupAndPacksStep.Text = RSShared.Properties.Resources.BackupAndPacksMenu;
        }

        public Control BtnClose => btnClose;

        public Control BtnCreatePack  => btnCreatePack;

        public LinkLabel LnkManageAccount => btnManageYourAccount; public LinkLabel LnkLogout  => btnLogout; public DoubleBufferListView LstResults => lstResults;

        /// <summary>
        /// DownloadsHeader is the step label with the hand cursor, and HeaderPanel is the panel
        /// that holds both step labels.
        /// </summary>
        public Control DownloadsHeader => lblMyDownloadsStep;

        public Control HeaderPanel  => pictureBoxSteps;
    }

}
