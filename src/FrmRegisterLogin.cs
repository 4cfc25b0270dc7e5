/*
 * Asks for an e-mail address and a masked registration key, with a show check box, a log-in button
 * that Enter presses, two links, and help and close buttons. Nothing is wired here; every control
 * that takes input or clicks is exposed through a property.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    /// <summary>
    /// Log in with the member's e-mail address and registration key.
    /// </summary>
    public class FrmRegisterLogin : FrmSmallBase, IRegisterLoginForm
    {
        private Label labelPleaseEnter;
        private Label labelEmail;
        private TextBox txtEmail;
        private Label labelKey;
        /// <summary>
        /// PasswordChar '*' shows each typed character as an asterisk; no handler in this form ties
        /// the show check box to it.
        /// </summary>
        private TextBox txtKey;
        private CheckBox chkShowHide;
        private Button btnRegister;
        private LinkLabel lnkForgotKey;
        private LinkLabel lnkPurchase;
        private Button btnHelp;
        private Button btnClose;

        public FrmRegisterLogin()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            labelHeader.Text = RSShared.Properties.Resources.LoginActivate;
            labelPleaseEnter.Text = RSShared.Properties.Resources.PleaseEnterInfo;
            labelEmail.Text = RSShared.Properties.Resources.EmailAddress;
            labelKey.Text = RSShared.Properties.Resources.RegistrationKeyOrPassword;
            chkShowHide.Text = RSShared.Properties.Resources.Show;
            // The button reuses the header's LoginActivate text.
            btnRegister.Text = RSShared.Properties.Resources.LoginActivate;
            lnkForgotKey.Text = RSShared.Properties.Resources.ForgotKey;
            lnkPurchase.Text = RSShared.Properties.Resources.Upgrade;
            btnHelp.Text = RSShared.Properties.Resources.Help;
            btnClose.Text = RSShared.Properties.Resources.Close;
        }

        public Control BtnClose { get { return btnClose; } }
        public Control BtnHelp { get { return btnHelp; } }
        public Control BtnRegister { get { return btnRegister; } }
        public LinkLabel LnkForgotKey { get { return lnkForgotKey; } }
        public LinkLabel LnkPurchase { get { return lnkPurchase; } }
        public CheckBox ChkShowHide { get { return chkShowHide; } }
        public TextBox TxtEmail { get { return txtEmail; } }
        public TextBox TxtKey { get { return txtKey; } }

        /// <summary>
        /// Tab indexes run 1 to 11 from the top down, so Tab goes from e-mail to key to the show
        /// check box and then to the log-in button.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPleaseEnter = new Label();
            this.labelEmail = new Label();
            this.txtEmail = new TextBox();
            this.labelKey = new Label();
            this.txtKey = new TextBox();
            this.chkShowHide = new CheckBox();
            this.btnRegister = new Button();
            this.lnkForgotKey = new LinkLabel();
            this.lnkPurchase = new LinkLabel();
            this.btnHelp = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // labelPleaseEnter
            // 
            this.labelPleaseEnter.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPleaseEnter.Location = new Point(12, 48);
            this.labelPleaseEnter.Name = "labelPleaseEnter";
            this.labelPleaseEnter.Size = new Size(520, 32);
            this.labelPleaseEnter.TabIndex = 1;
            // 
            // labelEmail
            // 
            this.labelEmail.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelEmail.Location = new Point(12, 88);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new Size(190, 23);
            this.labelEmail.TabIndex = 2;
            this.labelEmail.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtEmail.Location = new Point(208, 88);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(220, 23);
            this.txtEmail.TabIndex = 3;
            // 
            // labelKey
            // 
            this.labelKey.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelKey.Location = new Point(12, 120);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new Size(190, 23);
            this.labelKey.TabIndex = 4;
            this.labelKey.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtKey.Location = new Point(208, 120);
            this.txtKey.Name = "txtKey";
            this.txtKey.PasswordChar = '*';
            this.txtKey.Size = new Size(220, 23);
            this.txtKey.TabIndex = 5;
            // 
            // chkShowHide
            // 
            this.chkShowHide.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkShowHide.Location = new Point(436, 120);
            this.chkShowHide.Name = "chkShowHide";
            this.chkShowHide.Size = new Size(80, 23);
            this.chkShowHide.TabIndex = 6;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new Point(208, 154);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(220, 30);
            this.btnRegister.TabIndex = 7;
            // 
            // lnkForgotKey
            // 
            this.lnkForgotKey.AutoSize = true;
            this.lnkForgotKey.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkForgotKey.LinkColor = Color.RoyalBlue;
            this.lnkForgotKey.Location = new Point(12, 206);
            this.lnkForgotKey.Name = "lnkForgotKey";
            this.lnkForgotKey.TabIndex = 8;
            this.lnkForgotKey.TabStop = true;
            // 
            // lnkPurchase
            // 
            this.lnkPurchase.AutoSize = true;
            this.lnkPurchase.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkPurchase.LinkColor = Color.RoyalBlue;
            this.lnkPurchase.Location = new Point(12, 228);
            this.lnkPurchase.Name = "lnkPurchase";
            this.lnkPurchase.TabIndex = 9;
            this.lnkPurchase.TabStop = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(356, 216);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(100, 27);
            this.btnHelp.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(464, 216);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 27);
            this.btnClose.TabIndex = 11;
            // 
            // FrmRegisterLogin
            // 
            this.AcceptButton = this.btnRegister;
            this.ClientSize = new Size(584, 257);
            this.Controls.Add(this.labelPleaseEnter);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.chkShowHide);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.lnkForgotKey);
            this.Controls.Add(this.lnkPurchase);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmRegisterLogin";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
