/*
 * Builds a WinForms results screen and hands its controls to other code through IResultsScreen
 * getters; this class has no list-filling, sorting or click handling of its own. The constructor
 * runs InitializeComponent and then Localize, which overwrites the designer texts with resource
 * strings, so the controls must exist before Localize runs. Three checkbox Paint handlers draw
 * their own captions, with a blue capital first letter. Dispose frees the timer, tooltip, both
 * context menus and the image list, which are all held in components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;
using normeno.Properties;
using Resources = RSShared.Properties.Resources;

namespace normeno
{
  public class ScrResults : UserControl, IResultsScreen
  {
    /// <summary>
    /// Owns timer1, toolTip1, MenuItem, MenuError and imageList1, and Dispose frees them through
    /// it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// InitializeComponent starts this timer enabled, with a 200 ms interval.
    /// </summary>
    private Timer timer1;
    private ToolTip toolTip1;
    /// <summary>
    /// The item order is name, separator, archive, hide, and Localize sets Items[2] and Items[3] by
    /// index. Reordering the AddRange in InitializeComponent would put the translated texts on the
    /// wrong entries.
    /// </summary>
    private ContextMenuStrip MenuItem;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripSeparator toolStripSeparator1;
    /// <summary>
    /// The items are name, separator, close, so Items[2], which Localize sets, is the close entry.
    /// </summary>
    private ContextMenuStrip MenuError;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem toolStripMenuItem5;
    private Panel pictureBoxSteps;
    private Label btnDownloadAll;
    private Label btnEnd;
    private PictureBox pictureBoxAlert;
    private Label lblUpdatesTitle;
    private ComboBox comboBoxSort;
    private Label labelSort;
    /// <summary>
    /// An owner-drawn details view with six columns. colrating has width 0, so it takes up no space
    /// until something widens it.
    /// </summary>
    private DoubleBufferListView lstResults;
    private ColumnHeader colicon;
    private ColumnHeader colname;
    private ColumnHeader colstatus;
    private ColumnHeader colmore;
    private ColumnHeader coldelete;
    private ImageList imageList1;
    private LinkLabel lnk_PackAll;
    private FlowLayoutPanel flowPanelBackup;
    private Label lblMyDownloadsStep;
    private Label lblBackupAndPacksStep;
    private FlowLayoutPanel flowLayoutPanel1;
    private Label lblScan;
    private Label lblResults;
    private Label lblDownload;
    private Label lblInstall;
    private ColumnHeader colrating;
    private FlowLayoutPanel flowLayoutPanel4;
    private CheckBox chkRecommended;
    private PictureBox pbHelpRecommended;
    private FlowLayoutPanel flowLayoutPanel3;
    private CheckBox chkSoftware;
    private PictureBox pbHelpSoftware;
    private FlowLayoutPanel flowLayoutPanel2;
    private CheckBox chkDrivers;
    private PictureBox pbHelpDrivers;
    private Label lblAdditionalText;
    private Label lblShowInListText;
    private FlowLayoutPanel flowLayoutPanel5;

    /// <summary>
    /// Replaces the designer captions with resource strings. The sort combo is cleared before its
    /// three entries are added, so calling this more than once does not duplicate them. The
    /// disabled name entries at Items[0] of both menus keep their placeholder text.
    /// </summary>
    public void Localize()
    {
      this.lblUpdatesTitle.Text = Resources.YourPCIsUpToDate;
      this.lblAdditionalText.Text = Resources.UpdatingTheseFiles;
      this.labelSort.Text = Resources.SortBy;
      this.comboBoxSort.Items.Clear();
      this.comboBoxSort.Items.Add(Resources.SortSoftware);
      this.comboBoxSort.Items.Add(Resources.SortDrivers);
      this.comboBoxSort.Items.Add(Resources.SortMissing);
      this.btnDownloadAll.Text = Resources.DownloadSelectedItems;
      this.btnEnd.Text = Resources.Close;
      this.lnk_PackAll.Text = Resources.PackAll;
      this.lblScan.Text = Resources.Scan;
      this.lblResults.Text = Resources.Results;
      this.lblDownload.Text = Resources.Download;
      this.lblInstall.Text = Resources.Install;
      this.lblMyDownloadsStep.Text = Resources.MyDownloads;
      this.lblBackupAndPacksStep.Text = Resources.BackupAndPacks;
      this.colname.Text = Resources.Component;
      this.colstatus.Text = Resources.Status;
      this.colrating.Text = Resources.RatingShort;
      this.MenuError.Items[2].Text = Resources.Close;
      this.MenuItem.Items[2].Text = Resources.MoveToArchive;
      this.MenuItem.Items[3].Text = Resources.HideThisRecomendation;
      this.chkDrivers.Text = Resources.SortDrivers;
      this.chkSoftware.Text = Resources.SortSoftware;
      this.chkRecommended.Text = Resources.SortRecommended;
    }

    /// <summary>
    /// Localize has to run after InitializeComponent, because it writes to controls that
    /// InitializeComponent creates.
    /// </summary>
    public ScrResults()
    {
      this.InitializeComponent();
      this.Localize();
    }

    public Control BtnEnd
    {
      get
      {
        return this.btnEnd;
      }
    }

    public Control BtnDownloadAll
    {
      get
      {
        return this.btnDownloadAll;
      }
    }

    /// <summary>
    /// This screen has no email button, so the member returns null and callers of the interface
    /// must handle a null control.
    /// </summary>
    public Control BtnEmailResults
    {
      get
      {
        return null;
      }
    }

    public DoubleBufferListView LstResults
    {
      get
      {
        return this.lstResults;
      }
    }

    /// <summary>
    /// Implemented explicitly because a public property named MenuItem would clash with the field
    /// of the same name. The same applies to MenuError.
    /// </summary>
    ContextMenuStrip IResultsScreen.MenuItem
    {
      get
      {
        return this.MenuItem;
      }
    }

    /// <summary>
    /// Returns toolStripMenuItem3, the disabled first entry of MenuItem, so the field numbers do
    /// not follow the menu order.
    /// </summary>
    public ToolStripMenuItem miName
    {
      get
      {
        return this.toolStripMenuItem3;
      }
    }

    public ToolStripMenuItem miArchive
    {
      get
      {
        return this.toolStripMenuItem1;
      }
    }

    public ToolStripMenuItem miHide
    {
      get
      {
        return this.toolStripMenuItem2;
      }
    }

    ContextMenuStrip IResultsScreen.MenuError
    {
      get
      {
        return this.MenuError;
      }
    }

    public ToolStripMenuItem miNameError
    {
      get
      {
        return this.toolStripMenuItem4;
      }
    }

    public ToolStripMenuItem miClose
    {
      get
      {
        return this.toolStripMenuItem5;
      }
    }

    public ComboBox CbSort
    {
      get
      {
        return this.comboBoxSort;
      }
    }

    public Label LblTitle
    {
      get
      {
        return this.lblUpdatesTitle;
      }
    }

    public Label LblSort
    {
      get
      {
        return this.labelSort;
      }
    }

    public LinkLabel LnkPackAll
    {
      get
      {
        return this.lnk_PackAll;
      }
    }

    public Control Header
    {
      get
      {
        return this.pictureBoxSteps;
      }
    }

    public PictureBox pbAlert
    {
      get
      {
        return this.pictureBoxAlert;
      }
    }

    /// <summary>
    /// Returns the Scan/Results/Download/Install step strip inside pictureBoxSteps.
    /// </summary>
    public Control PackModeHeader
    {
      get
      {
        return this.flowLayoutPanel1;
      }
    }

    /// <summary>
    /// Returns the backup step strip, which InitializeComponent creates hidden at almost the same
    /// position as flowLayoutPanel1.
    /// </summary>
    public Control PackModebackupHeader
    {
      get
      {
        return this.flowPanelBackup;
      }
    }

    /// <summary>
    /// Comes straight from the Images resources rather than from a control on this screen.
    /// </summary>
    public Bitmap ImgPackModeHeader
    {
      get
      {
        return Images.rs2009_backup_step2;
      }
    }

    public Bitmap ImgPackModeAlert
    {
      get
      {
        return Images.rs2009_backup_pic2;
      }
    }

    /// <summary>
    /// Always false for this screen.
    /// </summary>
    public bool IsNeedShare
    {
      get
      {
        return false;
      }
    }

    public CheckBox ChkDrivers
    {
      get
      {
        return this.chkDrivers;
      }
    }

    public CheckBox ChkSoftware
    {
      get
      {
        return this.chkSoftware;
      }
    }

    public CheckBox ChkRecommended
    {
      get
      {
        return this.chkRecommended;
      }
    }

    public PictureBox PbHelpDrivers
    {
      get
      {
        return this.pbHelpDrivers;
      }
    }

    public PictureBox PbHelpSoftware
    {
      get
      {
        return this.pbHelpSoftware;
      }
    }

    public PictureBox PbHelpRecommended
    {
      get
      {
        return this.pbHelpRecommended;
      }
    }

    /// <summary>
    /// ForeColor is Transparent, so the checkbox's own caption is invisible and this handler draws
    /// the visible text. It draws the first letter, uppercased, in DodgerBlue at X+17, then the
    /// rest in black at X+14 plus the measured width of that letter; for example, a 10 px letter
    /// puts the rest at X+24. The caption must not be empty, because Substring(0, 1) throws on an
    /// empty string.
    /// </summary>
    private void chkRecommended_Paint(object sender, PaintEventArgs e)
    {
      Font font = this.chkRecommended.Font;
      Rectangle layoutRectangle1 = new Rectangle(this.chkRecommended.ClientRectangle.X + 17, this.chkRecommended.ClientRectangle.Y, this.chkRecommended.ClientRectangle.Width, this.chkRecommended.ClientRectangle.Height);
      Rectangle layoutRectangle2 = new Rectangle(this.chkRecommended.ClientRectangle.X + 14 + (int) e.Graphics.MeasureString(this.chkRecommended.Text.Substring(0, 1).ToUpper(), font).Width, this.chkRecommended.ClientRectangle.Y, this.chkRecommended.ClientRectangle.Width, this.chkRecommended.ClientRectangle.Height);
      e.Graphics.DrawString(this.chkRecommended.Text.Substring(0, 1).ToUpper(), font, Brushes.DodgerBlue, layoutRectangle1);
      e.Graphics.DrawString(this.chkRecommended.Text.Substring(1, this.chkRecommended.Text.Length - 1), font, Brushes.Black, layoutRectangle2);
    }

    /// <summary>
    /// Works the same way as chkRecommended_Paint, but for the Software checkbox.
    /// </summary>
    private void chkSoftware_Paint(object sender, PaintEventArgs e)
    {
      Font font = this.chkSoftware.Font;
      Rectangle layoutRectangle1 = new Rectangle(this.chkSoftware.ClientRectangle.X + 17, this.chkSoftware.ClientRectangle.Y, this.chkSoftware.ClientRectangle.Width, this.chkSoftware.ClientRectangle.Height);
      Rectangle layoutRectangle2 = new Rectangle(this.chkSoftware.ClientRectangle.X + 14 + (int) e.Graphics.MeasureString(this.chkSoftware.Text.Substring(0, 1).ToUpper(), font).Width, this.chkSoftware.ClientRectangle.Y, this.chkSoftware.ClientRectangle.Width, this.chkSoftware.ClientRectangle.Height);
      e.Graphics.DrawString(this.chkSoftware.Text.Substring(0, 1).ToUpper(), font, Brushes.DodgerBlue, layoutRectangle1);
      e.Graphics.DrawString(this.chkSoftware.Text.Substring(1, this.chkSoftware.Text.Length - 1), font, Brushes.Black, layoutRectangle2);
    }

    /// <summary>
    /// Works the same way as chkRecommended_Paint, but for the Drivers checkbox, which starts
    /// checked.
    /// </summary>
    private void chkDrivers_Paint(object sender, PaintEventArgs e)
    {
      Font font = this.chkDrivers.Font;
      Rectangle layoutRectangle1 = new Rectangle(this.chkDrivers.ClientRectangle.X + 17, this.chkDrivers.ClientRectangle.Y, this.chkDrivers.ClientRectangle.Width, this.chkDrivers.ClientRectangle.Height);
      Rectangle layoutRectangle2 = new Rectangle(this.chkDrivers.ClientRectangle.X + 14 + (int) e.Graphics.MeasureString(this.chkDrivers.Text.Substring(0, 1).ToUpper(), font).Width, this.chkDrivers.ClientRectangle.Y, this.chkDrivers.ClientRectangle.Width, this.chkDrivers.ClientRectangle.Height);
      e.Graphics.DrawString(this.chkDrivers.Text.Substring(0, 1).ToUpper(), font, Brushes.DodgerBlue, layoutRectangle1);
      e.Graphics.DrawString(this.chkDrivers.Text.Substring(1, this.chkDrivers.Text.Length - 1), font, Brushes.Black, layoutRectangle2);
    }

    /// <summary>
    /// components is null only if InitializeComponent never ran, so the null check keeps Dispose
    /// from throwing in that case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended on every container before properties are set and resumed at the end, so
    /// children are not laid out while half configured. The four step labels are each 158 wide, at
    /// x = 0, 158, 316 and 474, which fills 632 of the 638-pixel strip. imageList1 is loaded from
    /// the resource stream, and colicon is created with the image key at index 12. The three
    /// checkbox Paint handlers are attached here.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (ScrResults));
      this.timer1 = new Timer(this.components);
      this.toolTip1 = new ToolTip(this.components);
      this.MenuItem = new ContextMenuStrip(this.components);
      this.toolStripMenuItem3 = new ToolStripMenuItem();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.toolStripMenuItem1 = new ToolStripMenuItem();
      this.toolStripMenuItem2 = new ToolStripMenuItem();
      this.MenuError = new ContextMenuStrip(this.components);
      this.toolStripMenuItem4 = new ToolStripMenuItem();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.toolStripMenuItem5 = new ToolStripMenuItem();
      this.pictureBoxSteps = new Panel();
      this.flowLayoutPanel1 = new FlowLayoutPanel();
      this.lblScan = new Label();
      this.lblResults = new Label();
      this.lblDownload = new Label();
      this.lblInstall = new Label();
      this.flowPanelBackup = new FlowLayoutPanel();
      this.lblMyDownloadsStep = new Label();
      this.lblBackupAndPacksStep = new Label();
      this.btnDownloadAll = new Label();
      this.btnEnd = new Label();
      this.pictureBoxAlert = new PictureBox();
      this.lblUpdatesTitle = new Label();
      this.comboBoxSort = new ComboBox();
      this.labelSort = new Label();
      this.imageList1 = new ImageList(this.components);
      this.lnk_PackAll = new LinkLabel();
      this.flowLayoutPanel4 = new FlowLayoutPanel();
      this.chkRecommended = new CheckBox();
      this.pbHelpRecommended = new PictureBox();
      this.flowLayoutPanel3 = new FlowLayoutPanel();
      this.chkSoftware = new CheckBox();
      this.pbHelpSoftware = new PictureBox();
      this.flowLayoutPanel2 = new FlowLayoutPanel();
      this.chkDrivers = new CheckBox();
      this.pbHelpDrivers = new PictureBox();
      this.lblAdditionalText = new Label();
      this.lblShowInListText = new Label();
      this.flowLayoutPanel5 = new FlowLayoutPanel();
      this.lstResults = new DoubleBufferListView();
      this.colicon = new ColumnHeader("UnCheck_Items_32x16.bmp");
      this.colname = new ColumnHeader();
      this.colstatus = new ColumnHeader();
      this.colmore = new ColumnHeader();
      this.colrating = new ColumnHeader();
      this.coldelete = new ColumnHeader();
      this.MenuItem.SuspendLayout();
      this.MenuError.SuspendLayout();
      this.pictureBoxSteps.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.flowPanelBackup.SuspendLayout();
      ((ISupportInitialize) this.pictureBoxAlert).BeginInit();
      this.flowLayoutPanel4.SuspendLayout();
      ((ISupportInitialize) this.pbHelpRecommended).BeginInit();
      this.flowLayoutPanel3.SuspendLayout();
      ((ISupportInitialize) this.pbHelpSoftware).BeginInit();
      this.flowLayoutPanel2.SuspendLayout();
      ((ISupportInitialize) this.pbHelpDrivers).BeginInit();
      this.flowLayoutPanel5.SuspendLayout();
      this.SuspendLayout();
      this.timer1.Enabled = true;
      this.timer1.Interval = 200;
      this.MenuItem.Items.AddRange(new ToolStripItem[4]
      {
        this.toolStripMenuItem3,
        this.toolStripSeparator1,
        this.toolStripMenuItem1,
        this.toolStripMenuItem2
      });
      this.MenuItem.Name = "MenuItem";
      this.MenuItem.Size = new Size(203, 76);
      this.MenuItem.Text = "fdaf";
      this.toolStripMenuItem3.Enabled = false;
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new Size(202, 22);
      this.toolStripMenuItem3.Text = "ItemName";
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(199, 6);
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new Size(202, 22);
      this.toolStripMenuItem1.Text = "Move To Archive";
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new Size(202, 22);
      this.toolStripMenuItem2.Text = "Hide This Recommendation";
      this.MenuError.Items.AddRange(new ToolStripItem[3]
      {
        this.toolStripMenuItem4,
        this.toolStripSeparator2,
        this.toolStripMenuItem5
      });
      this.MenuError.Name = "MenuItem";
      this.MenuError.Size = new Size(124, 54);
      this.MenuError.Text = "fdaf";
      this.toolStripMenuItem4.Enabled = false;
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new Size(123, 22);
      this.toolStripMenuItem4.Text = "ItemName";
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new Size(120, 6);
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new Size(123, 22);
      this.toolStripMenuItem5.Text = "Close";
      this.pictureBoxSteps.BackgroundImage = Images.navigation_2;
      this.pictureBoxSteps.Controls.Add(this.flowLayoutPanel1);
      this.pictureBoxSteps.Controls.Add(this.flowPanelBackup);
      this.pictureBoxSteps.Location = new Point(10, 0);
      this.pictureBoxSteps.Name = "pictureBoxSteps";
      this.pictureBoxSteps.Size = new Size(664, 46);
      this.pictureBoxSteps.TabIndex = 2;
      this.flowLayoutPanel1.BackColor = Color.Transparent;
      this.flowLayoutPanel1.Controls.Add(this.lblScan);
      this.flowLayoutPanel1.Controls.Add(this.lblResults);
      this.flowLayoutPanel1.Controls.Add(this.lblDownload);
      this.flowLayoutPanel1.Controls.Add(this.lblInstall);
      this.flowLayoutPanel1.Location = new Point(15, 4);
      this.flowLayoutPanel1.Margin = new Padding(0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new Size(638, 28);
      this.flowLayoutPanel1.TabIndex = 23;
      this.lblScan.AutoEllipsis = true;
      this.lblScan.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lblScan.ForeColor = Color.White;
      this.lblScan.Location = new Point(0, 0);
      this.lblScan.Margin = new Padding(0);
      this.lblScan.Name = "lblScan";
      this.lblScan.Size = new Size(158, 28);
      this.lblScan.TabIndex = 0;
      this.lblScan.Text = "Scan";
      this.lblScan.TextAlign = ContentAlignment.MiddleCenter;
      this.lblResults.AutoEllipsis = true;
      this.lblResults.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lblResults.ForeColor = Color.White;
      this.lblResults.Location = new Point(158, 0);
      this.lblResults.Margin = new Padding(0);
      this.lblResults.Name = "lblResults";
      this.lblResults.Size = new Size(158, 28);
      this.lblResults.TabIndex = 1;
      this.lblResults.Text = "Results";
      this.lblResults.TextAlign = ContentAlignment.MiddleCenter;
      this.lblDownload.AutoEllipsis = true;
      this.lblDownload.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lblDownload.ForeColor = Color.White;
      this.lblDownload.Location = new Point(316, 0);
      this.lblDownload.Margin = new Padding(0);
      this.lblDownload.Name = "lblDownload";
      this.lblDownload.Size = new Size(158, 28);
      this.lblDownload.TabIndex = 2;
      this.lblDownload.Text = "Download";
      this.lblDownload.TextAlign = ContentAlignment.MiddleCenter;
      this.lblInstall.AutoEllipsis = true;
      this.lblInstall.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lblInstall.ForeColor = Color.White;
      this.lblInstall.Location = new Point(474, 0);
      this.lblInstall.Margin = new Padding(0);
      this.lblInstall.Name = "lblInstall";
      this.lblInstall.Size = new Size(158, 28);
      this.lblInstall.TabIndex = 1;
      this.lblInstall.Text = "Install";
      this.lblInstall.TextAlign = ContentAlignment.MiddleCenter;
      this.flowPanelBackup.BackColor = Color.Transparent;
      this.flowPanelBackup.Controls.Add(this.lblMyDownloadsStep);
      this.flowPanelBackup.Controls.Add(this.lblBackupAndPacksStep);
      this.flowPanelBackup.Location = new Point(14, 5);
      this.flowPanelBackup.Margin = new Padding(0);
      this.flowPanelBackup.Name = "flowPanelBackup";
      this.flowPanelBackup.Size = new Size(240, 27);
      this.flowPanelBackup.TabIndex = 22;
      this.flowPanelBackup.Visible = false;
      this.lblMyDownloadsStep.BackColor = Color.Transparent;
      this.lblMyDownloadsStep.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lblMyDownloadsStep.ForeColor = Color.White;
      this.lblMyDownloadsStep.Location = new Point(0, 0);
      this.lblMyDownloadsStep.Margin = new Padding(0);
      this.lblMyDownloadsStep.Name = "lblMyDownloadsStep";
      this.lblMyDownloadsStep.Size = new Size(120, 27);
      this.lblMyDownloadsStep.TabIndex = 1;
      this.lblMyDownloadsStep.Text = "My Downloads";
      this.lblMyDownloadsStep.TextAlign = ContentAlignment.MiddleCenter;
      this.lblBackupAndPacksStep.BackColor = Color.Transparent;
      this.lblBackupAndPacksStep.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lblBackupAndPacksStep.ForeColor = Color.White;
      this.lblBackupAndPacksStep.Location = new Point(120, 0);
      this.lblBackupAndPacksStep.Margin = new Padding(0);
      this.lblBackupAndPacksStep.Name = "lblBackupAndPacksStep";
      this.lblBackupAndPacksStep.Size = new Size(120, 27);
      this.lblBackupAndPacksStep.TabIndex = 0;
      this.lblBackupAndPacksStep.Text = "Backup and Packs";
      this.lblBackupAndPacksStep.TextAlign = ContentAlignment.MiddleCenter;
      this.btnDownloadAll.BackColor = Color.Transparent;
      this.btnDownloadAll.Cursor = Cursors.Hand;
      this.btnDownloadAll.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
      this.btnDownloadAll.ForeColor = SystemColors.ButtonHighlight;
      this.btnDownloadAll.Image = Images.btn_green_long;
      this.btnDownloadAll.Location = new Point(412, 396);
      this.btnDownloadAll.Name = "btnDownloadAll";
      this.btnDownloadAll.Size = new Size(266, 51);
      this.btnDownloadAll.TabIndex = 13;
      this.btnDownloadAll.Text = "      Download Selected Items        ";
      this.btnDownloadAll.TextAlign = ContentAlignment.MiddleCenter;
      this.btnEnd.BackColor = Color.Transparent;
      this.btnEnd.Cursor = Cursors.Hand;
      this.btnEnd.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.btnEnd.Image = Images.rs2009_scan_cancel_btn;
      this.btnEnd.Location = new Point(353, 400);
      this.btnEnd.Name = "btnEnd";
      this.btnEnd.Size = new Size(127, 42);
      this.btnEnd.TabIndex = 14;
      this.btnEnd.Text = "End Scan";
      this.btnEnd.TextAlign = ContentAlignment.MiddleCenter;
      this.btnEnd.Visible = false;
      this.pictureBoxAlert.BackColor = Color.Transparent;
      this.pictureBoxAlert.BackgroundImage = Images.rs2009_results_alert;
      this.pictureBoxAlert.Location = new Point(22, 49);
      this.pictureBoxAlert.Name = "pictureBoxAlert";
      this.pictureBoxAlert.Size = new Size(32, 36);
      this.pictureBoxAlert.TabIndex = 17;
      this.pictureBoxAlert.TabStop = false;
      this.lblUpdatesTitle.BackColor = Color.Transparent;
      this.lblUpdatesTitle.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.lblUpdatesTitle.ForeColor = Color.Black;
      this.lblUpdatesTitle.Location = new Point(60, 55);
      this.lblUpdatesTitle.Name = "lblUpdatesTitle";
      this.lblUpdatesTitle.Size = new Size(361, 22);
      this.lblUpdatesTitle.TabIndex = 16;
      this.lblUpdatesTitle.Text = "Your PC Requires Maintenance!";
      this.lblUpdatesTitle.TextAlign = ContentAlignment.MiddleLeft;
      this.comboBoxSort.DisplayMember = "Text";
      this.comboBoxSort.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxSort.FormattingEnabled = true;
      this.comboBoxSort.Location = new Point(182, 412);
      this.comboBoxSort.Name = "comboBoxSort";
      this.comboBoxSort.Size = new Size(158, 21);
      this.comboBoxSort.TabIndex = 18;
      this.comboBoxSort.ValueMember = "Value";
      this.comboBoxSort.Visible = false;
      this.labelSort.BackColor = Color.Transparent;
      this.labelSort.Location = new Point(25, 411);
      this.labelSort.Name = "labelSort";
      this.labelSort.Size = new Size(151, 21);
      this.labelSort.TabIndex = 19;
      this.labelSort.Text = "Sort by:";
      this.labelSort.TextAlign = ContentAlignment.MiddleRight;
      this.labelSort.Visible = false;
      this.imageList1.ImageStream = (ImageListStreamer) componentResourceManager.GetObject("imageList1.ImageStream");
      this.imageList1.TransparentColor = Color.Transparent;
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
      this.imageList1.Images.SetKeyName(11, "Check_Items_16x16.bmp");
      this.imageList1.Images.SetKeyName(12, "UnCheck_Items_32x16.bmp");
      this.imageList1.Images.SetKeyName(13, "rs2009_small_pic_share.png");
      this.imageList1.Images.SetKeyName(14, "Info.png");
      this.imageList1.Images.SetKeyName(15, "rs2009_small_pic_download.png");
      this.imageList1.Images.SetKeyName(16, "Missing.png");
      this.imageList1.Images.SetKeyName(17, "Out_of_date.png");
      this.imageList1.Images.SetKeyName(18, "Up_to_date.png");
      this.imageList1.Images.SetKeyName(19, "dp2010_small_pic_critical.png");
      this.imageList1.Images.SetKeyName(20, "Recommended.png");
      this.lnk_PackAll.AutoSize = true;
      this.lnk_PackAll.BackColor = Color.Transparent;
      this.lnk_PackAll.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.lnk_PackAll.Location = new Point(19, 414);
      this.lnk_PackAll.Name = "lnk_PackAll";
      this.lnk_PackAll.Size = new Size(50, 15);
      this.lnk_PackAll.TabIndex = 21;
      this.lnk_PackAll.TabStop = true;
      this.lnk_PackAll.Text = "Pack All";
      this.lnk_PackAll.Visible = false;
      this.flowLayoutPanel4.AutoSize = true;
      this.flowLayoutPanel4.BackColor = Color.Transparent;
      this.flowLayoutPanel4.Controls.Add(this.chkRecommended);
      this.flowLayoutPanel4.Controls.Add(this.pbHelpRecommended);
      this.flowLayoutPanel4.Location = new Point(327, 0);
      this.flowLayoutPanel4.Margin = new Padding(10, 0, 3, 3);
      this.flowLayoutPanel4.Name = "flowLayoutPanel4";
      this.flowLayoutPanel4.Size = new Size(136, 25);
      this.flowLayoutPanel4.TabIndex = 38;
      this.chkRecommended.AutoSize = true;
      this.chkRecommended.BackColor = Color.Transparent;
      this.chkRecommended.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.chkRecommended.ForeColor = Color.Transparent;
      this.chkRecommended.Location = new Point(3, 3);
      this.chkRecommended.Margin = new Padding(3, 3, 0, 3);
      this.chkRecommended.Name = "chkRecommended";
      this.chkRecommended.Size = new Size(111, 19);
      this.chkRecommended.TabIndex = 27;
      this.chkRecommended.Text = "Recommended";
      this.chkRecommended.TextAlign = ContentAlignment.MiddleRight;
      this.chkRecommended.UseVisualStyleBackColor = false;
      this.chkRecommended.Paint += new PaintEventHandler(this.chkRecommended_Paint);
      this.pbHelpRecommended.BackColor = Color.Transparent;
      this.pbHelpRecommended.BackgroundImage = (Image) componentResourceManager.GetObject("pbHelpRecommended.BackgroundImage");
      this.pbHelpRecommended.BackgroundImageLayout = ImageLayout.Stretch;
      this.pbHelpRecommended.Cursor = Cursors.Help;
      this.pbHelpRecommended.Location = new Point(117, 3);
      this.pbHelpRecommended.Name = "pbHelpRecommended";
      this.pbHelpRecommended.Size = new Size(16, 16);
      this.pbHelpRecommended.TabIndex = 29;
      this.pbHelpRecommended.TabStop = false;
      this.flowLayoutPanel3.AutoSize = true;
      this.flowLayoutPanel3.BackColor = Color.Transparent;
      this.flowLayoutPanel3.Controls.Add(this.chkSoftware);
      this.flowLayoutPanel3.Controls.Add(this.pbHelpSoftware);
      this.flowLayoutPanel3.Location = new Point(208, 0);
      this.flowLayoutPanel3.Margin = new Padding(10, 0, 3, 0);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new Size(106, 25);
      this.flowLayoutPanel3.TabIndex = 37;
      this.chkSoftware.AutoSize = true;
      this.chkSoftware.BackColor = Color.Transparent;
      this.chkSoftware.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.chkSoftware.ForeColor = Color.Transparent;
      this.chkSoftware.Location = new Point(3, 3);
      this.chkSoftware.Name = "chkSoftware";
      this.chkSoftware.Size = new Size(78, 19);
      this.chkSoftware.TabIndex = 26;
      this.chkSoftware.Text = "Software";
      this.chkSoftware.UseVisualStyleBackColor = false;
      this.chkSoftware.Paint += new PaintEventHandler(this.chkSoftware_Paint);
      this.pbHelpSoftware.BackColor = Color.Transparent;
      this.pbHelpSoftware.BackgroundImage = (Image) componentResourceManager.GetObject("pbHelpSoftware.BackgroundImage");
      this.pbHelpSoftware.BackgroundImageLayout = ImageLayout.Stretch;
      this.pbHelpSoftware.Cursor = Cursors.Help;
      this.pbHelpSoftware.Location = new Point(87, 3);
      this.pbHelpSoftware.Name = "pbHelpSoftware";
      this.pbHelpSoftware.Size = new Size(16, 16);
      this.pbHelpSoftware.TabIndex = 28;
      this.pbHelpSoftware.TabStop = false;
      this.flowLayoutPanel2.AutoSize = true;
      this.flowLayoutPanel2.BackColor = Color.Transparent;
      this.flowLayoutPanel2.Controls.Add(this.chkDrivers);
      this.flowLayoutPanel2.Controls.Add(this.pbHelpDrivers);
      this.flowLayoutPanel2.Location = new Point(100, 0);
      this.flowLayoutPanel2.Margin = new Padding(10, 0, 3, 0);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new Size(95, 25);
      this.flowLayoutPanel2.TabIndex = 36;
      this.chkDrivers.AutoSize = true;
      this.chkDrivers.BackColor = Color.Transparent;
      this.chkDrivers.Checked = true;
      this.chkDrivers.CheckState = CheckState.Checked;
      this.chkDrivers.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.chkDrivers.ForeColor = Color.Transparent;
      this.chkDrivers.Location = new Point(3, 3);
      this.chkDrivers.Name = "chkDrivers";
      this.chkDrivers.Size = new Size(67, 19);
      this.chkDrivers.TabIndex = 25;
      this.chkDrivers.Text = "Drivers";
      this.chkDrivers.UseVisualStyleBackColor = false;
      this.chkDrivers.Paint += new PaintEventHandler(this.chkDrivers_Paint);
      this.pbHelpDrivers.BackColor = Color.Transparent;
      this.pbHelpDrivers.BackgroundImage = (Image) componentResourceManager.GetObject("pbHelpDrivers.BackgroundImage");
      this.pbHelpDrivers.BackgroundImageLayout = ImageLayout.Stretch;
      this.pbHelpDrivers.Cursor = Cursors.Help;
      this.pbHelpDrivers.Location = new Point(76, 3);
      this.pbHelpDrivers.Name = "pbHelpDrivers";
      this.pbHelpDrivers.Size = new Size(16, 16);
      this.pbHelpDrivers.TabIndex = 24;
      this.pbHelpDrivers.TabStop = false;
      this.lblAdditionalText.BackColor = Color.Transparent;
      this.lblAdditionalText.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lblAdditionalText.Location = new Point(375, 49);
      this.lblAdditionalText.Name = "lblAdditionalText";
      this.lblAdditionalText.Size = new Size(444, 43);
      this.lblAdditionalText.TabIndex = 43;
      this.lblAdditionalText.Text = "Updating these files is recommended to repair driver errors and optimize windows performance. Click the 'Next' button below to update the selected files";
      this.lblAdditionalText.Visible = false;
      this.lblShowInListText.AutoSize = true;
      this.lblShowInListText.BackColor = Color.Transparent;
      this.lblShowInListText.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.lblShowInListText.ForeColor = Color.Black;
      this.lblShowInListText.Location = new Point(3, 3);
      this.lblShowInListText.Margin = new Padding(3, 3, 3, 0);
      this.lblShowInListText.Name = "lblShowInListText";
      this.lblShowInListText.Size = new Size(84, 17);
      this.lblShowInListText.TabIndex = 44;
      this.lblShowInListText.Text = "Show in list:";
      this.lblShowInListText.TextAlign = ContentAlignment.MiddleLeft;
      this.flowLayoutPanel5.BackColor = Color.Transparent;
      this.flowLayoutPanel5.Controls.Add(this.lblShowInListText);
      this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel2);
      this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel3);
      this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel4);
      this.flowLayoutPanel5.Location = new Point(22, 95);
      this.flowLayoutPanel5.Name = "flowLayoutPanel5";
      this.flowLayoutPanel5.Size = new Size(651, 26);
      this.flowLayoutPanel5.TabIndex = 45;
      this.lstResults.Columns.AddRange(new ColumnHeader[6]
      {
        this.colicon,
        this.colname,
        this.colstatus,
        this.colmore,
        this.colrating,
        this.coldelete
      });
      this.lstResults.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 204);
      this.lstResults.GridLines = true;
      this.lstResults.Location = new Point(10, 127);
      this.lstResults.MultiSelect = false;
      this.lstResults.Name = "lstResults";
      this.lstResults.OwnerDraw = true;
      this.lstResults.Size = new Size(664, 254);
      this.lstResults.SmallImageList = this.imageList1;
      this.lstResults.TabIndex = 20;
      this.lstResults.UseCompatibleStateImageBehavior = false;
      this.lstResults.View = View.Details;
      this.colicon.Text = "   ";
      this.colicon.Width = 50;
      this.colname.Text = "Component";
      this.colname.Width = 241;
      this.colstatus.Text = "Status";
      this.colstatus.Width = 110;
      this.colmore.Text = "";
      this.colmore.Width = 25;
      this.colrating.Text = "";
      this.colrating.Width = 0;
      this.coldelete.Text = "";
      this.coldelete.Width = 130;
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackgroundImage = Images.screen_background;
      this.Controls.Add(this.btnDownloadAll);
      this.Controls.Add(this.flowLayoutPanel5);
      this.Controls.Add(this.pictureBoxSteps);
      this.Controls.Add(this.lstResults);
      this.Controls.Add(this.lblAdditionalText);
      this.Controls.Add(this.pictureBoxAlert);
      this.Controls.Add(this.btnEnd);
      this.Controls.Add(this.lblUpdatesTitle);
      this.Controls.Add(this.lnk_PackAll);
      this.Controls.Add(this.comboBoxSort);
      this.Controls.Add(this.labelSort);
      this.DoubleBuffered = true;
      this.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 204);
      this.Margin = new Padding(0);
      this.Name = "ScrResults";
      this.Size = new Size(682, 451);
      this.MenuItem.ResumeLayout(false);
      this.MenuError.ResumeLayout(false);
      this.pictureBoxSteps.ResumeLayout(false);
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowPanelBackup.ResumeLayout(false);
      ((ISupportInitialize) this.pictureBoxAlert).EndInit();
      this.flowLayoutPanel4.ResumeLayout(false);
      this.flowLayoutPanel4.PerformLayout();
      ((ISupportInitialize) this.pbHelpRecommended).EndInit();
      this.flowLayoutPanel3.ResumeLayout(false);
      this.flowLayoutPanel3.PerformLayout();
      ((ISupportInitialize) this.pbHelpSoftware).EndInit();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      ((ISupportInitialize) this.pbHelpDrivers).EndInit();
      this.flowLayoutPanel5.ResumeLayout(false);
      this.flowLayoutPanel5.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
