using System.Windows.Forms;
namespace normeno
{
    /// <summary>
    /// Four panels share the rectangle at (0,52), 682×345. They were added as Additional, Autoscan,
    /// Membership, Downloads, so while all are visible panelAdditional is in front.
    /// </summary>
    public class ScrOptions : UserControl, RSShared.IOptionsScreen
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox txtDownloadDirectory;
        private Label labelForSupport;
        private Button btnDiagnostics;
        private Label lblVersion;
        private Button btnConfigureRestorePoints;
        private Label labelDownloadsDir;
        private Button btnDirectoryDefault;
        private RadioButton rdbKeepDownloads;
        private Label labelDays;
        /// <summary>
        /// Zero days cannot be entered; the count stays between 1 and 1000 and starts at 30.
        /// </summary>
        private NumericUpDown nudDays;
        private RadioButton rdbDeleteDownloads;
        private CheckBox chkDisplayMessages;
        private CheckBox chkOops;
        private CheckBox chkTray;
        private Label labelHeader2;
        private Label labelHeader;
        private LinkLabel btnLogOut;
        private LinkLabel btnChangeEmail;
        private TextBox txtPassword;
        private Label labelPassword;
        private TextBox txtEmailAddress;
        private Label labelEmail;
        /// <summary>
        /// rdbGuest and rdbPremium exclude each other only because both sit in panelMemberShip. The
        /// same holds for the two retention buttons in panelDownloads and the three DNU buttons in
        /// panelAutoscan, so moving one to another container takes it out of its group.
        /// </summary>
        private RadioButton rdbPremium;
        private RadioButton rdbGuest;
        private Label labelHeader3;
        private Label labelHeader4;
        private RadioButton rdbDNU3;
        private Label lblDownloadNewUpdates;
        private RadioButton rdbDNU1;
        private RadioButton rdbDNU2;
        private CheckBox chkAutoscan;
        private FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Same order as in the other screens: Localize needs the controls InitializeComponent
        /// creates.
        /// </summary>
        public ScrOptions()
        {
            InitializeComponent();
            Localize();            
        }

        /// <summary>
        /// Chained assignments keep each pair on one string: btnOK and btnOK4, and the hidden
        /// Button and visible Label versions of the restore-point and diagnostics commands.
        /// </summary>
        public void Localize()
        {
            labelHeader.Text = RSShared.Properties.Resources.MembershipDetails;
            labelHeader2.Text = RSShared.Properties.Resources.DownloadOptions;
            labelHeader3.Text = RSShared.Properties.Resources.AdditionalOptions;
            labelHeader4.Text = RSShared.Properties.Resources.AutoscanOptions;

            rdbGuest.Text = RSShared.Properties.Resources.Guest;
            rdbPremium.Text = RSShared.Properties.Resources.PremiumText;
            labelEmail.Text = RSShared.Properties.Resources.EmailAddress;
            labelPassword.Text = RSShared.Properties.Resources.RegistrationKeyOrPassword;
            btnChangeEmail.Text = RSShared.Properties.Resources.ChangeEmail;
            btnLogOut.Text = RSShared.Properties.Resources.LogOut;
            chkShowHide.Text = RSShared.Properties.Resources.Show;
            btnOK.Text = btnOK4.Text = RSShared.Properties.Resources.OkBtn;
            btnApply4.Text = RSShared.Properties.Resources.Apply;
            btnCancel4.Text = RSShared.Properties.Resources.Cancel;
            btnUpgrade.Text = RSShared.Properties.Resources.Upgrade;

            chkOops.Text = RSShared.Properties.Resources.RemindRestore;
            btnConfigureRestorePoints.Text = btnConfigureRestorePoints2.Text = RSShared.Properties.Resources.ConfigureRestorePoints;
            chkTray.Text = RSShared.Properties.Resources.EnableTray;
            chkDisplayMessages.Text = RSShared.Properties.Resources.DisplayMessages;
            btnDiagnostics2.Text = btnDiagnostics.Text = RSShared.Properties.Resources.Diagnostics;
            labelForSupport.Text = RSShared.Properties.Resources.ForSupportTeam;
            checkBoxLoadOnStartUp.Text = RSShared.Properties.Resources.RunOnStartUp;
            chkShowReminder.Text = RSShared.Properties.Resources.DisplayReminder;
            btnChangeLanguage.Text = RSShared.Properties.Resources.ChangeLanguage;

            chkAutoscan.Text = RSShared.Properties.Resources.EnableAutoscan;
            lblDownloadNewUpdates.Text = RSShared.Properties.Resources.DownloadNewUpdates;
            rdbDNU1.Text = RSShared.Properties.Resources.DNU1;
            rdbDNU2.Text = RSShared.Properties.Resources.DNU2;
            rdbDNU3.Text = RSShared.Properties.Resources.DNU3;

            labelDownloadsDir.Text = RSShared.Properties.Resources.DownloadsDir;
            rdbDeleteDownloads.Text = RSShared.Properties.Resources.DeleteDownloads;
            labelDays.Text = RSShared.Properties.Resources.Days;
            rdbKeepDownloads.Text = RSShared.Properties.Resources.KeepDownloads;
            btnChooseFolder.Text = RSShared.Properties.Resources.Browse;
            folderBrowserDialog1.Description = RSShared.Properties.Resources.PleaseChooseTheDirectoryGalnoTraWillUseForDownloads;

            lblMembership.Text = RSShared.Properties.Resources.Membership;
            lblAutoscan.Text = RSShared.Properties.Resources.Autoscan;
            lblAdditionalOptions.Text = RSShared.Properties.Resources.AdditionalOptions;
            lblDownloads.Text = RSShared.Properties.Resources.Downloads;

            // The version comes from the entry executable's assembly, not from this library;
            // Version01 receives the product name as {0} and that version as {1}.
            lblVersion.Text = string.Format(RSShared.Properties.Resources.Version01, RSShared.Properties.Resources.GalnoTra, System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString());

        }



        #region Additionaly needed designer fields
        private RSShared.DoubleBufferPanel panelMemberShip;
        private Label btnOK;
        private Label btnApply4;
        private Label btnUpgrade;
        private Label btnCancel4;
        private Label btnOK4;
        private RSShared.DoubleBufferPanel panelAdditional;
        private RSShared.DoubleBufferPanel panelDownloads;
        /// <summary>
        /// Starts with the downloads header image; ImgHeaderMembership and its siblings return the
        /// others.
        /// </summary>
        private RSShared.DoubleBufferPanel pictureBoxSteps;
        /// <summary>
        /// Four tab labels 120 px wide with a 1 px right margin fill 4 × 121 = 484 px, exactly the
        /// panel's width. A wider label or a fifth one wraps onto a second row outside the 30 px
        /// height, while AutoEllipsis shortens long translations.
        /// </summary>
        private FlowLayoutPanel flowPanelButtons;
        private Label lblMembership;
        private Label lblDownloads;
        private Label lblAdditionalOptions;
        private Label lblAutoscan;
        private Label btnChooseFolder;
        private Label btnChangeLanguage;
        private RSShared.DoubleBufferPanel panelAutoscan;
        /// <summary>
        /// Holds only "AM" and "PM" and starts with no selection (SelectedIndex -1), so readers of
        /// CbAutoscanAMPM must handle that case.
        /// </summary>
        private ComboBox cbAutoscanAMPM;
        private NumericUpDown nudAutoscanMinute;
        /// <summary>
        /// Hour 1–12 and minute 0–59 form a 12-hour time with cbAutoscanAMPM; the defaults read
        /// 11:23 with neither AM nor PM chosen.
        /// </summary>
        private NumericUpDown nudAutoscanHour;
        private CheckBox checkBoxLoadOnStartUp;
        private CheckBox chkShowReminder;
        private Label btnDiagnostics2;
        private Label btnConfigureRestorePoints2;
        private CheckBox chkShowHide;
        private LinkLabel lnkKnowledgeBase;
        #endregion

        #region Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelForSupport = new Label();
            btnDiagnostics = new Button();
            lblVersion = new Label();
            btnConfigureRestorePoints = new Button();
            chkDisplayMessages = new CheckBox();
            chkOops = new CheckBox();
            chkTray = new CheckBox();
            labelHeader2 = new Label();
            rdbKeepDownloads = new RadioButton();
            labelDays = new Label();
            nudDays = new NumericUpDown();
            rdbDeleteDownloads = new RadioButton();
            btnDirectoryDefault = new Button();
            txtDownloadDirectory = new TextBox();
            labelDownloadsDir = new Label();
            btnChangeEmail = new LinkLabel();
            labelHeader = new Label();
            btnLogOut = new LinkLabel();
            txtPassword = new TextBox();
            labelPassword = new Label();
            txtEmailAddress = new TextBox();
            labelEmail = new Label();
            rdbPremium = new RadioButton();
            rdbGuest = new RadioButton();
            folderBrowserDialog1 = new FolderBrowserDialog();
            panelMemberShip = new RSShared.DoubleBufferPanel();
            chkShowHide = new CheckBox();
            btnOK = new Label();
            btnApply4 = new Label();
            btnOK4 = new Label();
            btnUpgrade = new Label();
            btnCancel4 = new Label();
            panelAdditional = new RSShared.DoubleBufferPanel();
            lnkKnowledgeBase = new LinkLabel();
            chkShowReminder = new CheckBox();
            btnChangeLanguage = new Label();
            btnDiagnostics2 = new Label();
            btnConfigureRestorePoints2 = new Label();
            labelHeader3 = new Label();
            checkBoxLoadOnStartUp = new CheckBox();
            panelDownloads = new RSShared.DoubleBufferPanel();
            btnChooseFolder = new Label();
            pictureBoxSteps = new RSShared.DoubleBufferPanel();
            flowPanelButtons = new FlowLayoutPanel();
            lblMembership = new Label();
            lblDownloads = new Label();
            lblAdditionalOptions = new Label();
            lblAutoscan = new Label();
            panelAutoscan = new RSShared.DoubleBufferPanel();
            cbAutoscanAMPM = new ComboBox();
            nudAutoscanMinute = new NumericUpDown();
            nudAutoscanHour = new NumericUpDown();
            rdbDNU3 = new RadioButton();
            lblDownloadNewUpdates = new Label();
            rdbDNU1 = new RadioButton();
            rdbDNU2 = new RadioButton();
            chkAutoscan = new CheckBox();
            labelHeader4 = new Label();
            ((System.ComponentModel.ISupportInitialize)(nudDays)).BeginInit();
            panelMemberShip.SuspendLayout();
            panelAdditional.SuspendLayout();
            panelDownloads.SuspendLayout();
            pictureBoxSteps.SuspendLayout();
            flowPanelButtons.SuspendLayout();
            panelAutoscan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAutoscanMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudAutoscanHour)).BeginInit();
            SuspendLayout();
            // 
            // labelForSupport
            // 
            labelForSupport.BackColor = System.Drawing.Color.Transparent;
            labelForSupport.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelForSupport.Location = new System.Drawing.Point(183, 283);
            labelForSupport.Name = "labelForSupport";
            labelForSupport.Size = new System.Drawing.Size(204, 35);
            labelForSupport.TabIndex = 114;
            labelForSupport.Text = "For support team use only";
            labelForSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDiagnostics
            // 
            btnDiagnostics.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnDiagnostics.Location = new System.Drawing.Point(509, 229);
            btnDiagnostics.Name = "btnDiagnostics";
            btnDiagnostics.Size = new System.Drawing.Size(150, 23);
            btnDiagnostics.TabIndex = 113;
            btnDiagnostics.Text = "Diagnostics mode";
            btnDiagnostics.UseVisualStyleBackColor = true;
            btnDiagnostics.Visible = false;
            // 
            // lblVersion
            // 
            lblVersion.BackColor = System.Drawing.Color.Transparent;
            lblVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblVersion.ForeColor = System.Drawing.Color.Gray;
            lblVersion.Location = new System.Drawing.Point(424, 283);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(250, 37);
            lblVersion.TabIndex = 112;
            lblVersion.Text = "Version";
            lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnConfigureRestorePoints
            // 
            btnConfigureRestorePoints.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnConfigureRestorePoints.Location = new System.Drawing.Point(511, 198);
            btnConfigureRestorePoints.Name = "btnConfigureRestorePoints";
            btnConfigureRestorePoints.Size = new System.Drawing.Size(150, 23);
            btnConfigureRestorePoints.TabIndex = 17;
            btnConfigureRestorePoints.Text = "Configure restore points";
            btnConfigureRestorePoints.UseVisualStyleBackColor = true;
            btnConfigureRestorePoints.Visible = false;
            // 
            // chkDisplayMessages
            // 
            chkDisplayMessages.AutoSize = true;
            chkDisplayMessages.BackColor = System.Drawing.Color.Transparent;
            chkDisplayMessages.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chkDisplayMessages.Location = new System.Drawing.Point(25, 80);
            chkDisplayMessages.Name = "chkDisplayMessages";
            chkDisplayMessages.Size = new System.Drawing.Size(255, 19);
            chkDisplayMessages.TabIndex = 14;
            chkDisplayMessages.Text = "Display messages on download completion";
            chkDisplayMessages.UseVisualStyleBackColor = false;
            // 
            // chkOops
            // 
            chkOops.AutoSize = true;
            chkOops.BackColor = System.Drawing.Color.Transparent;
            chkOops.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chkOops.Location = new System.Drawing.Point(25, 159);
            chkOops.Name = "chkOops";
            chkOops.Size = new System.Drawing.Size(211, 19);
            chkOops.TabIndex = 15;
            chkOops.Text = "Remind me to create restore points";
            chkOops.UseVisualStyleBackColor = false;
            // 
            // chkTray
            // 
            chkTray.AutoSize = true;
            chkTray.BackColor = System.Drawing.Color.Transparent;
            chkTray.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chkTray.Location = new System.Drawing.Point(25, 55);
            chkTray.Name = "chkTray";
            chkTray.Size = new System.Drawing.Size(150, 19);
            chkTray.TabIndex = 16;
            chkTray.Text = "Enable system tray icon";
            chkTray.UseVisualStyleBackColor = false;
            // 
            // labelHeader2
            // 
            labelHeader2.AutoSize = true;
            labelHeader2.BackColor = System.Drawing.Color.Transparent;
            labelHeader2.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold);
            labelHeader2.ForeColor = System.Drawing.Color.Black;
            labelHeader2.Location = new System.Drawing.Point(20, 20);
            labelHeader2.Name = "labelHeader2";
            labelHeader2.Size = new System.Drawing.Size(138, 19);
            labelHeader2.TabIndex = 25;
            labelHeader2.Text = "Download Options";
            // 
            // rdbKeepDownloads
            // 
            rdbKeepDownloads.AutoSize = true;
            rdbKeepDownloads.BackColor = System.Drawing.Color.Transparent;
            rdbKeepDownloads.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rdbKeepDownloads.Location = new System.Drawing.Point(24, 198);
            rdbKeepDownloads.Name = "rdbKeepDownloads";
            rdbKeepDownloads.Size = new System.Drawing.Size(157, 19);
            rdbKeepDownloads.TabIndex = 17;
            rdbKeepDownloads.TabStop = true;
            rdbKeepDownloads.Text = "Do not delete downloads";
            rdbKeepDownloads.UseVisualStyleBackColor = false;
            // 
            // labelDays
            // 
            labelDays.AutoSize = true;
            labelDays.BackColor = System.Drawing.Color.Transparent;
            labelDays.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelDays.Location = new System.Drawing.Point(342, 174);
            labelDays.Name = "labelDays";
            labelDays.Size = new System.Drawing.Size(31, 15);
            labelDays.TabIndex = 16;
            labelDays.Text = "days";
            // 
            // nudDays
            // 
            nudDays.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            nudDays.Location = new System.Drawing.Point(293, 172);
            nudDays.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudDays.Name = "nudDays";
            nudDays.Size = new System.Drawing.Size(44, 23);
            nudDays.TabIndex = 15;
            nudDays.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // rdbDeleteDownloads
            // 
            rdbDeleteDownloads.AutoSize = true;
            rdbDeleteDownloads.BackColor = System.Drawing.Color.Transparent;
            rdbDeleteDownloads.Checked = true;
            rdbDeleteDownloads.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rdbDeleteDownloads.Location = new System.Drawing.Point(24, 172);
            rdbDeleteDownloads.Name = "rdbDeleteDownloads";
            rdbDeleteDownloads.Size = new System.Drawing.Size(156, 19);
            rdbDeleteDownloads.TabIndex = 14;
            rdbDeleteDownloads.TabStop = true;
            rdbDeleteDownloads.Text = "Remove downloads after";
            rdbDeleteDownloads.UseVisualStyleBackColor = false;
            // 
            // btnDirectoryDefault
            // 
            btnDirectoryDefault.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnDirectoryDefault.Location = new System.Drawing.Point(596, 11);
            btnDirectoryDefault.Name = "btnDirectoryDefault";
            btnDirectoryDefault.Size = new System.Drawing.Size(65, 20);
            btnDirectoryDefault.TabIndex = 13;
            btnDirectoryDefault.Text = "Default";
            btnDirectoryDefault.UseVisualStyleBackColor = true;
            btnDirectoryDefault.Visible = false;
            // 
            // txtDownloadDirectory
            // 
            txtDownloadDirectory.BackColor = System.Drawing.Color.White;
            txtDownloadDirectory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            txtDownloadDirectory.Location = new System.Drawing.Point(24, 126);
            txtDownloadDirectory.Name = "txtDownloadDirectory";
            txtDownloadDirectory.Size = new System.Drawing.Size(443, 23);
            txtDownloadDirectory.TabIndex = 8;
            // 
            // labelDownloadsDir
            // 
            labelDownloadsDir.AutoSize = true;
            labelDownloadsDir.BackColor = System.Drawing.Color.Transparent;
            labelDownloadsDir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelDownloadsDir.Location = new System.Drawing.Point(21, 101);
            labelDownloadsDir.Name = "labelDownloadsDir";
            labelDownloadsDir.Size = new System.Drawing.Size(114, 15);
            labelDownloadsDir.TabIndex = 7;
            labelDownloadsDir.Text = "Download directory:";
            // 
            // btnChangeEmail
            // 
            btnChangeEmail.AutoSize = true;
            btnChangeEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnChangeEmail.LinkColor = System.Drawing.Color.RoyalBlue;
            btnChangeEmail.Location = new System.Drawing.Point(452, 134);
            btnChangeEmail.Name = "btnChangeEmail";
            btnChangeEmail.Size = new System.Drawing.Size(80, 15);
            btnChangeEmail.TabIndex = 25;
            btnChangeEmail.TabStop = true;
            btnChangeEmail.Text = "Change email";
            // 
            // labelHeader
            // 
            labelHeader.AutoSize = true;
            labelHeader.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelHeader.ForeColor = System.Drawing.Color.Black;
            labelHeader.Location = new System.Drawing.Point(20, 20);
            labelHeader.Name = "labelHeader";
            labelHeader.Size = new System.Drawing.Size(147, 19);
            labelHeader.TabIndex = 24;
            labelHeader.Text = "Membership Details";
            // 
            // btnLogOut
            // 
            btnLogOut.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnLogOut.LinkColor = System.Drawing.Color.RoyalBlue;
            btnLogOut.Location = new System.Drawing.Point(13, 318);
            btnLogOut.Name = "btnLogOut";
            btnLogOut.Size = new System.Drawing.Size(669, 27);
            btnLogOut.TabIndex = 23;
            btnLogOut.TabStop = true;
            btnLogOut.Text = "Remove my login details from this computer";
            btnLogOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassword
            // 
            txtPassword.BackColor = System.Drawing.Color.White;
            txtPassword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            txtPassword.Location = new System.Drawing.Point(242, 170);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(202, 23);
            txtPassword.TabIndex = 19;
            // 
            // labelPassword
            // 
            labelPassword.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelPassword.Location = new System.Drawing.Point(9, 170);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new System.Drawing.Size(227, 20);
            labelPassword.TabIndex = 20;
            labelPassword.Text = "Registration Key or Password:";
            labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmailAddress
            // 
            txtEmailAddress.BackColor = System.Drawing.Color.White;
            txtEmailAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            txtEmailAddress.Location = new System.Drawing.Point(242, 132);
            txtEmailAddress.Name = "txtEmailAddress";
            txtEmailAddress.Size = new System.Drawing.Size(202, 23);
            txtEmailAddress.TabIndex = 17;
            // 
            // labelEmail
            // 
            labelEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            labelEmail.Location = new System.Drawing.Point(21, 132);
            labelEmail.Name = "labelEmail";
            labelEmail.Size = new System.Drawing.Size(215, 21);
            labelEmail.TabIndex = 18;
            labelEmail.Text = "Email Address:";
            labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdbPremium
            // 
            rdbPremium.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rdbPremium.Location = new System.Drawing.Point(242, 99);
            rdbPremium.Name = "rdbPremium";
            rdbPremium.Size = new System.Drawing.Size(243, 19);
            rdbPremium.TabIndex = 16;
            rdbPremium.TabStop = true;
            rdbPremium.Text = "Premium";
            rdbPremium.UseVisualStyleBackColor = true;
            // 
            // rdbGuest
            // 
            rdbGuest.Checked = true;
            rdbGuest.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rdbGuest.Location = new System.Drawing.Point(242, 72);
            rdbGuest.Name = "rdbGuest";
            rdbGuest.Size = new System.Drawing.Size(243, 19);
            rdbGuest.TabIndex = 15;
            rdbGuest.TabStop = true;
            rdbGuest.Text = "Guest";
            rdbGuest.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog1
            // 
            folderBrowserDialog1.Description = "Please choose the directory  GalnoTra will use for downloads";
            // 
            // panelMemberShip
            // 
            panelMemberShip.BackColor = System.Drawing.Color.Transparent;
            panelMemberShip.Controls.Add(chkShowHide);
            panelMemberShip.Controls.Add(btnOK);
            panelMemberShip.Controls.Add(btnChangeEmail);
            panelMemberShip.Controls.Add(labelHeader);
            panelMemberShip.Controls.Add(txtEmailAddress);
            panelMemberShip.Controls.Add(btnLogOut);
            panelMemberShip.Controls.Add(rdbGuest);
            panelMemberShip.Controls.Add(rdbPremium);
            panelMemberShip.Controls.Add(labelEmail);
            panelMemberShip.Controls.Add(txtPassword);
            panelMemberShip.Controls.Add(labelPassword);
            panelMemberShip.Cursor = System.Windows.Forms.Cursors.Default;
            panelMemberShip.Location = new System.Drawing.Point(0, 52);
            panelMemberShip.Margin = new Padding(0);
            panelMemberShip.Name = "panelMemberShip";
            panelMemberShip.Size = new System.Drawing.Size(682, 345);
            panelMemberShip.TabIndex = 9;
            // 
            // chkShowHide
            // 
            chkShowHide.AutoSize = true;
            chkShowHide.BackColor = System.Drawing.Color.Transparent;
            chkShowHide.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chkShowHide.Location = new System.Drawing.Point(455, 172);
            chkShowHide.Name = "chkShowHide";
            chkShowHide.Size = new System.Drawing.Size(85, 19);
            chkShowHide.TabIndex = 134;
            chkShowHide.Text = "Show/Hide";
            chkShowHide.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            btnOK.BackColor = System.Drawing.Color.Transparent;
            btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnOK.Image = Properties.Images.rs2009_options_member_ok_btn;
            btnOK.Location = new System.Drawing.Point(276, 210);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(125, 35);
            btnOK.TabIndex = 112;
            btnOK.Text = "OK";
            btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnApply4
            // 
            btnApply4.BackColor = System.Drawing.Color.Transparent;
            btnApply4.Cursor = System.Windows.Forms.Cursors.Hand;
            btnApply4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnApply4.Image = Properties.Images.rs2009_options_apply_btn;
            btnApply4.Location = new System.Drawing.Point(274, 403);
            btnApply4.Name = "btnApply4";
            btnApply4.Size = new System.Drawing.Size(125, 42);
            btnApply4.TabIndex = 116;
            btnApply4.Text = "Apply";
            btnApply4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK4
            // 
            btnOK4.BackColor = System.Drawing.Color.Transparent;
            btnOK4.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOK4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnOK4.Image = Properties.Images.rs2009_options_ok_btn;
            btnOK4.Location = new System.Drawing.Point(405, 403);
            btnOK4.Name = "btnOK4";
            btnOK4.Size = new System.Drawing.Size(125, 42);
            btnOK4.TabIndex = 121;
            btnOK4.Text = "OK";
            btnOK4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpgrade
            // 
            btnUpgrade.BackColor = System.Drawing.Color.Transparent;
            btnUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUpgrade.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnUpgrade.ForeColor = System.Drawing.Color.White;
            btnUpgrade.Image = Properties.Images.rs2009_options_member_upgrade_btn;
            btnUpgrade.Location = new System.Drawing.Point(121, 400);
            btnUpgrade.Name = "btnUpgrade";
            btnUpgrade.Size = new System.Drawing.Size(436, 45);
            btnUpgrade.TabIndex = 114;
            btnUpgrade.Text = "Upgrade to Premuim Membership Now";
            btnUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel4
            // 
            btnCancel4.BackColor = System.Drawing.Color.Transparent;
            btnCancel4.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCancel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnCancel4.Image = Properties.Images.rs2009_options_cancel_btn;
            btnCancel4.Location = new System.Drawing.Point(536, 400);
            btnCancel4.Name = "btnCancel4";
            btnCancel4.Size = new System.Drawing.Size(125, 42);
            btnCancel4.TabIndex = 122;
            btnCancel4.Text = "Cancel";
            btnCancel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAdditional
            // 
            panelAdditional.Controls.Add(lnkKnowledgeBase);
            panelAdditional.Controls.Add(chkShowReminder);
            panelAdditional.Controls.Add(lblVersion);
            panelAdditional.Controls.Add(btnChangeLanguage);
            panelAdditional.Controls.Add(btnDiagnostics2);
            panelAdditional.Controls.Add(btnConfigureRestorePoints2);
            panelAdditional.Controls.Add(labelHeader3);
            panelAdditional.Controls.Add(labelForSupport);
            panelAdditional.Controls.Add(btnDiagnostics);
            panelAdditional.Controls.Add(chkTray);
            panelAdditional.Controls.Add(checkBoxLoadOnStartUp);
            panelAdditional.Controls.Add(chkOops);
            panelAdditional.Controls.Add(chkDisplayMessages);
            panelAdditional.Controls.Add(btnConfigureRestorePoints);
            panelAdditional.Location = new System.Drawing.Point(0, 52);
            panelAdditional.Name = "panelAdditional";
            panelAdditional.Size = new System.Drawing.Size(682, 345);
            panelAdditional.TabIndex = 106;
            // 
            // lnkKnowledgeBase
            // 
            lnkKnowledgeBase.BackColor = System.Drawing.Color.Transparent;
            lnkKnowledgeBase.Location = new System.Drawing.Point(230, 199);
            lnkKnowledgeBase.Name = "lnkKnowledgeBase";
            lnkKnowledgeBase.Size = new System.Drawing.Size(214, 36);
            lnkKnowledgeBase.TabIndex = 127;
            lnkKnowledgeBase.TabStop = true;
            lnkKnowledgeBase.Text = "Knowledge base: Using Restore Points";
            lnkKnowledgeBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowReminder
            // 
            chkShowReminder.AutoSize = true;
            chkShowReminder.BackColor = System.Drawing.Color.Transparent;
            chkShowReminder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chkShowReminder.Location = new System.Drawing.Point(25, 130);
            chkShowReminder.Name = "chkShowReminder";
            chkShowReminder.Size = new System.Drawing.Size(217, 19);
            chkShowReminder.TabIndex = 124;
            chkShowReminder.Text = "Display reminder for updates ratings";
            chkShowReminder.UseVisualStyleBackColor = true;
            // 
            // btnChangeLanguage
            // 
            btnChangeLanguage.BackColor = System.Drawing.Color.Transparent;
            btnChangeLanguage.Cursor = System.Windows.Forms.Cursors.Hand;
            btnChangeLanguage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnChangeLanguage.Image = Properties.Images.rs2009_white_bg_btn;
            btnChangeLanguage.Location = new System.Drawing.Point(479, 20);
            btnChangeLanguage.Name = "btnChangeLanguage";
            btnChangeLanguage.Size = new System.Drawing.Size(182, 43);
            btnChangeLanguage.TabIndex = 123;
            btnChangeLanguage.Text = "Change Language";
            btnChangeLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDiagnostics2
            // 
            btnDiagnostics2.BackColor = System.Drawing.Color.Transparent;
            btnDiagnostics2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiagnostics2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnDiagnostics2.Image = Properties.Images.rs2009_options_diag_btn;
            btnDiagnostics2.Location = new System.Drawing.Point(22, 283);
            btnDiagnostics2.Name = "btnDiagnostics2";
            btnDiagnostics2.Size = new System.Drawing.Size(155, 35);
            btnDiagnostics2.TabIndex = 122;
            btnDiagnostics2.Text = "Diagnostic Mode";
            btnDiagnostics2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConfigureRestorePoints2
            // 
            btnConfigureRestorePoints2.BackColor = System.Drawing.Color.Transparent;
            btnConfigureRestorePoints2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnConfigureRestorePoints2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnConfigureRestorePoints2.Image = Properties.Images.rs2009_options_config_btn;
            btnConfigureRestorePoints2.Location = new System.Drawing.Point(20, 194);
            btnConfigureRestorePoints2.Name = "btnConfigureRestorePoints2";
            btnConfigureRestorePoints2.Size = new System.Drawing.Size(202, 50);
            btnConfigureRestorePoints2.TabIndex = 121;
            btnConfigureRestorePoints2.Text = "Configure Restore Points";
            btnConfigureRestorePoints2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHeader3
            // 
            labelHeader3.AutoSize = true;
            labelHeader3.BackColor = System.Drawing.Color.Transparent;
            labelHeader3.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold);
            labelHeader3.ForeColor = System.Drawing.Color.Black;
            labelHeader3.Location = new System.Drawing.Point(20, 20);
            labelHeader3.Name = "labelHeader3";
            labelHeader3.Size = new System.Drawing.Size(140, 19);
            labelHeader3.TabIndex = 117;
            labelHeader3.Text = "Additional Options";
            // 
            // checkBoxLoadOnStartUp
            // 
            checkBoxLoadOnStartUp.AutoSize = true;
            checkBoxLoadOnStartUp.BackColor = System.Drawing.Color.Transparent;
            checkBoxLoadOnStartUp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            checkBoxLoadOnStartUp.Location = new System.Drawing.Point(25, 105);
            checkBoxLoadOnStartUp.Name = "checkBoxLoadOnStartUp";
            checkBoxLoadOnStartUp.Size = new System.Drawing.Size(106, 19);
            checkBoxLoadOnStartUp.TabIndex = 17;
            checkBoxLoadOnStartUp.Text = "Run on StartUp";
            checkBoxLoadOnStartUp.UseVisualStyleBackColor = true;
            // 
            // panelDownloads
            // 
            panelDownloads.BackColor = System.Drawing.Color.Transparent;
            panelDownloads.Controls.Add(btnChooseFolder);
            panelDownloads.Controls.Add(labelHeader2);
            panelDownloads.Controls.Add(txtDownloadDirectory);
            panelDownloads.Controls.Add(rdbDeleteDownloads);
            panelDownloads.Controls.Add(labelDays);
            panelDownloads.Controls.Add(rdbKeepDownloads);
            panelDownloads.Controls.Add(nudDays);
            panelDownloads.Controls.Add(btnDirectoryDefault);
            panelDownloads.Controls.Add(labelDownloadsDir);
            panelDownloads.Location = new System.Drawing.Point(0, 52);
            panelDownloads.Name = "panelDownloads";
            panelDownloads.Size = new System.Drawing.Size(682, 345);
            panelDownloads.TabIndex = 26;
            // 
            // btnChooseFolder
            // 
            btnChooseFolder.BackColor = System.Drawing.Color.Transparent;
            btnChooseFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            btnChooseFolder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btnChooseFolder.Image = Properties.Images.rs2009_white_bg_btn;
            btnChooseFolder.Location = new System.Drawing.Point(473, 116);
            btnChooseFolder.Name = "btnChooseFolder";
            btnChooseFolder.Size = new System.Drawing.Size(199, 45);
            btnChooseFolder.TabIndex = 122;
            btnChooseFolder.Text = "Browse";
            btnChooseFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxSteps
            // 
            pictureBoxSteps.BackgroundImage = Properties.Images.rs2009_options_downloads;
            pictureBoxSteps.Controls.Add(flowPanelButtons);
            pictureBoxSteps.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBoxSteps.Location = new System.Drawing.Point(10, 0);
            pictureBoxSteps.Name = "pictureBoxSteps";
            pictureBoxSteps.Size = new System.Drawing.Size(664, 46);
            pictureBoxSteps.TabIndex = 110;
            // 
            // flowPanelButtons
            // 
            flowPanelButtons.Controls.Add(lblMembership);
            flowPanelButtons.Controls.Add(lblDownloads);
            flowPanelButtons.Controls.Add(lblAdditionalOptions);
            flowPanelButtons.Controls.Add(lblAutoscan);
            flowPanelButtons.Location = new System.Drawing.Point(15, 3);
            flowPanelButtons.Name = "flowPanelButtons";
            flowPanelButtons.Size = new System.Drawing.Size(484, 30);
            flowPanelButtons.TabIndex = 0;
            // 
            // lblMembership
            // 
            lblMembership.AutoEllipsis = true;
            lblMembership.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMembership.ForeColor = System.Drawing.Color.White;
            lblMembership.Location = new System.Drawing.Point(0, 0);
            lblMembership.Margin = new Padding(0, 0, 1, 0);
            lblMembership.Name = "lblMembership";
            lblMembership.Size = new System.Drawing.Size(120, 30);
            lblMembership.TabIndex = 0;
            lblMembership.Text = "Membership";
            lblMembership.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDownloads
            // 
            lblDownloads.AutoEllipsis = true;
            lblDownloads.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDownloads.ForeColor = System.Drawing.Color.White;
            lblDownloads.Location = new System.Drawing.Point(121, 0);
            lblDownloads.Margin = new Padding(0, 0, 1, 0);
            lblDownloads.Name = "lblDownloads";
            lblDownloads.Size = new System.Drawing.Size(120, 30);
            lblDownloads.TabIndex = 1;
            lblDownloads.Text = "Downloads";
            lblDownloads.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAdditionalOptions
            // 
            lblAdditionalOptions.AutoEllipsis = true;
            lblAdditionalOptions.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAdditionalOptions.ForeColor = System.Drawing.Color.White;
            lblAdditionalOptions.Location = new System.Drawing.Point(242, 0);
            lblAdditionalOptions.Margin = new Padding(0, 0, 1, 0);
            lblAdditionalOptions.Name = "lblAdditionalOptions";
            lblAdditionalOptions.Size = new System.Drawing.Size(120, 30);
            lblAdditionalOptions.TabIndex = 2;
            lblAdditionalOptions.Text = "Additional Options";
            lblAdditionalOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAutoscan
            // 
            lblAutoscan.AutoEllipsis = true;
            lblAutoscan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAutoscan.ForeColor = System.Drawing.Color.White;
            lblAutoscan.Location = new System.Drawing.Point(363, 0);
            lblAutoscan.Margin = new Padding(0, 0, 1, 0);
            lblAutoscan.Name = "lblAutoscan";
            lblAutoscan.Size = new System.Drawing.Size(120, 30);
            lblAutoscan.TabIndex = 3;
            lblAutoscan.Text = "Autoscan";
            lblAutoscan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAutoscan
            // 
            panelAutoscan.Controls.Add(cbAutoscanAMPM);
            panelAutoscan.Controls.Add(nudAutoscanMinute);
            panelAutoscan.Controls.Add(nudAutoscanHour);
            panelAutoscan.Controls.Add(rdbDNU3);
            panelAutoscan.Controls.Add(lblDownloadNewUpdates);
            panelAutoscan.Controls.Add(rdbDNU1);
            panelAutoscan.Controls.Add(rdbDNU2);
            panelAutoscan.Controls.Add(chkAutoscan);
            panelAutoscan.Controls.Add(labelHeader4);
            panelAutoscan.Location = new System.Drawing.Point(0, 52);
            panelAutoscan.Name = "panelAutoscan";
            panelAutoscan.Size = new System.Drawing.Size(682, 345);
            panelAutoscan.TabIndex = 117;
            // 
            // cbAutoscanAMPM
            // 
            cbAutoscanAMPM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cbAutoscanAMPM.FormattingEnabled = true;
            cbAutoscanAMPM.Items.AddRange(new object[] { "AM", "PM" });
            cbAutoscanAMPM.Location = new System.Drawing.Point(285, 149);
            cbAutoscanAMPM.Name = "cbAutoscanAMPM";
            cbAutoscanAMPM.Size = new System.Drawing.Size(62, 23);
            cbAutoscanAMPM.TabIndex = 120;
            // 
            // nudAutoscanMinute
            // 
            nudAutoscanMinute.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            nudAutoscanMinute.Location = new System.Drawing.Point(230, 149);
            nudAutoscanMinute.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            nudAutoscanMinute.Name = "nudAutoscanMinute";
            nudAutoscanMinute.Size = new System.Drawing.Size(41, 23);
            nudAutoscanMinute.TabIndex = 119;
            nudAutoscanMinute.Value = new decimal(new int[] { 23, 0, 0, 0 });
            // 
            // nudAutoscanHour
            // 
            nudAutoscanHour.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            nudAutoscanHour.Location = new System.Drawing.Point(175, 149);
            nudAutoscanHour.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            nudAutoscanHour.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudAutoscanHour.Name = "nudAutoscanHour";
            nudAutoscanHour.Size = new System.Drawing.Size(41, 23);
            nudAutoscanHour.TabIndex = 118;
            nudAutoscanHour.Value = new decimal(new int[] { 11, 0, 0, 0 });
            // 
            // rdbDNU3
            // 
            rdbDNU3.AutoSize = true;
            rdbDNU3.BackColor = System.Drawing.Color.Transparent;
            rdbDNU3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rdbDNU3.Location = new System.Drawing.Point(23, 175);
            rdbDNU3.Name = "rdbDNU3";
            rdbDNU3.Size = new System.Drawing.Size(186, 19);
            rdbDNU3.TabIndex = 117;
            rdbDNU3.TabStop = true;
            rdbDNU3.Text = "Notify me but don't download";
            rdbDNU3.UseVisualStyleBackColor = false;
            // 
            // lblDownloadNewUpdates
            // 
            lblDownloadNewUpdates.AutoSize = true;
            lblDownloadNewUpdates.BackColor = System.Drawing.Color.Transparent;
            lblDownloadNewUpdates.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lblDownloadNewUpdates.ForeColor = System.Drawing.Color.Black;
            lblDownloadNewUpdates.Location = new System.Drawing.Point(20, 97);
            lblDownloadNewUpdates.Name = "lblDownloadNewUpdates";
            lblDownloadNewUpdates.Size = new System.Drawing.Size(144, 15);
            lblDownloadNewUpdates.TabIndex = 116;
            lblDownloadNewUpdates.Text = "Download New Updates";
            // 
            // rdbDNU1
            // 
            rdbDNU1.AutoSize = true;
            rdbDNU1.BackColor = System.Drawing.Color.Transparent;
            rdbDNU1.Checked = true;
            rdbDNU1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rdbDNU1.Location = new System.Drawing.Point(23, 125);
            rdbDNU1.Name = "rdbDNU1";
            rdbDNU1.Size = new System.Drawing.Size(169, 19);
            rdbDNU1.TabIndex = 114;
            rdbDNU1.TabStop = true;
            rdbDNU1.Text = "As soon as they're available";
            rdbDNU1.UseVisualStyleBackColor = false;
            // 
            // rdbDNU2
            // 
            rdbDNU2.AutoSize = true;
            rdbDNU2.BackColor = System.Drawing.Color.Transparent;
            rdbDNU2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rdbDNU2.Location = new System.Drawing.Point(23, 150);
            rdbDNU2.Name = "rdbDNU2";
            rdbDNU2.Size = new System.Drawing.Size(88, 19);
            rdbDNU2.TabIndex = 115;
            rdbDNU2.TabStop = true;
            rdbDNU2.Text = "Every day at";
            rdbDNU2.UseVisualStyleBackColor = false;
            // 
            // chkAutoscan
            // 
            chkAutoscan.AutoSize = true;
            chkAutoscan.BackColor = System.Drawing.Color.Transparent;
            chkAutoscan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chkAutoscan.Location = new System.Drawing.Point(25, 61);
            chkAutoscan.Name = "chkAutoscan";
            chkAutoscan.Size = new System.Drawing.Size(112, 19);
            chkAutoscan.TabIndex = 113;
            chkAutoscan.Text = "Enable autoscan";
            chkAutoscan.UseVisualStyleBackColor = false;
            // 
            // labelHeader4
            // 
            labelHeader4.AutoSize = true;
            labelHeader4.BackColor = System.Drawing.Color.Transparent;
            labelHeader4.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold);
            labelHeader4.ForeColor = System.Drawing.Color.Black;
            labelHeader4.Location = new System.Drawing.Point(20, 20);
            labelHeader4.Name = "labelHeader4";
            labelHeader4.Size = new System.Drawing.Size(133, 19);
            labelHeader4.TabIndex = 112;
            labelHeader4.Text = "Autoscan Options";
            // 
            // ScrOptions
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            BackgroundImage = Properties.Images.screen_background;
            Controls.Add(panelAdditional);
            Controls.Add(panelAutoscan);
            Controls.Add(panelMemberShip);
            Controls.Add(panelDownloads);
            Controls.Add(btnApply4);
            Controls.Add(btnUpgrade);
            Controls.Add(btnOK4);
            Controls.Add(btnCancel4);
            Controls.Add(pictureBoxSteps);
            DoubleBuffered = true;
            Margin = new Padding(0);
            Name = "ScrOptions";
            Size = new System.Drawing.Size(682, 451);
            ((System.ComponentModel.ISupportInitialize)(nudDays)).EndInit();
            panelMemberShip.ResumeLayout(false);
            panelMemberShip.PerformLayout();
            panelAdditional.ResumeLayout(false);
            panelAdditional.PerformLayout();
            panelDownloads.ResumeLayout(false);
            panelDownloads.PerformLayout();
            pictureBoxSteps.ResumeLayout(false);
            flowPanelButtons.ResumeLayout(false);
            panelAutoscan.ResumeLayout(false);
            panelAutoscan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudAutoscanMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudAutoscanHour)).EndInit();
            ResumeLayout(false);

        }
        #endregion

        #region Public accessors
        public Panel PanelMembership { get { return panelMemberShip; } }
        public Panel PanelAdditional { get { return panelAdditional; } }
        public Panel PanelAutoscan { get { return panelAutoscan; } }
        public Panel PanelDownloads { get { return panelDownloads; } }
        
        public Control OptionsHeader { get { return pictureBoxSteps; } }
        /// <summary>
        /// These Labels act as buttons and are exposed as Control, so handlers can rely only on
        /// Control members such as Click.
        /// </summary>
        public Control BtnApply { get { return btnApply4; } }
        public Control BtnOk { get { return btnOK4; } }
        public Control BtnUpgrade { get { return btnUpgrade; } }
        public Control BtnCancel { get { return btnCancel4; } }
        public Control BtnBrowse { get { return btnChooseFolder; } }
        public Control BtnDirectoryDefault { get { return btnDirectoryDefault; } }
        /// <summary>
        /// Returns the Label versions; the Button versions of these commands stay hidden.
        /// </summary>
        public Control BtnRestorePoints { get { return btnConfigureRestorePoints2; } }
        public Control BtnDiagnostics { get { return btnDiagnostics2; } }
        public Control BtnLanguage { get { return btnChangeLanguage; } }

        public RadioButton RdbGuest { get { return rdbGuest; } }
        public RadioButton RdbPremium { get { return rdbPremium; } }

        public RadioButton RdbDeleteDownloads { get { return rdbDeleteDownloads; } }
        public RadioButton RdbKeepDownloads { get { return rdbKeepDownloads; } }

        public RadioButton RdbDNU1 { get { return rdbDNU1; } }
        public RadioButton RdbDNU2 { get { return rdbDNU2; } }
        public RadioButton RdbDNU3 { get { return rdbDNU3; } }

        public CheckBox ChkTray { get { return chkTray; } }
        public CheckBox ChkDisplayMessages { get { return chkDisplayMessages; } }
        public CheckBox CheckBoxLoadOnStartUp { get { return checkBoxLoadOnStartUp; } }
        public CheckBox ChkShowReminder { get { return chkShowReminder; } }

        public CheckBox ChkOops { get { return chkOops; } }

        public CheckBox ChkAutoscan { get { return chkAutoscan; } }
        public ComboBox CbAutoscanAMPM { get { return cbAutoscanAMPM; } }

        
        public NumericUpDown NudDays { get { return nudDays; } }
        public NumericUpDown NudAutoscanHour { get { return nudAutoscanHour; } }
        public NumericUpDown NudAutoscanMinute { get { return nudAutoscanMinute; } }

        public TextBox TxtDownloadDirectory { get { return txtDownloadDirectory; } }
        public TextBox TxtEmailAddress { get { return txtEmailAddress; } }
        public TextBox TxtPassword { get { return txtPassword; } }

        public FolderBrowserDialog FbdDirectory { get { return folderBrowserDialog1; } }

        public LinkLabel LnkLogOut { get { return btnLogOut; } }
        public LinkLabel LnkChangeEmail { get { return btnChangeEmail; } }
        public Label LblDownloadNewUpdates { get { return lblDownloadNewUpdates; } }
        /// <summary>
        /// Each getter reads the resource property on every access; nothing is cached here.
        /// </summary>
        public System.Drawing.Bitmap ImgHeaderMembership { get { return Properties.Images.rs2009_options_member; } }
        public System.Drawing.Bitmap ImgHeaderDownloads { get { return Properties.Images.rs2009_options_downloads; } }
        public System.Drawing.Bitmap ImgHeaderAdditional { get { return Properties.Images.rs2009_options_additional; } }
        public System.Drawing.Bitmap ImgHeaderAutoscan { get { return Properties.Images.rs2009_options_autoscan; } }

        public Label LabelMembership { get { return lblMembership; } }
        public Label LabelAdditional { get { return lblAdditionalOptions; } }
        public Label LabelAutoscan { get { return lblAutoscan; } }
        public Label LabelDownloads { get { return lblDownloads; } }
        /// <summary>
        /// The OK label inside the membership panel, distinct from BtnOk at the bottom of the
        /// screen.
        /// </summary>
        public Control BtnMemberOk { get { return btnOK; } }
        public Label LblVersion { get { return lblVersion; } }
        public CheckBox ChkShowHide { get { return chkShowHide; } }

        public LinkLabel LnkKnowledgeBase { get { return lnkKnowledgeBase; } }
        #endregion
    }
}
