using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmRegisterLogin : FrmSmallBase, IRegisterLoginForm
    {
        private Button btnClose;
        private Button btnHelp;
        private Button btnRegister;
        private LinkLabel lnkForgotKey;
        private CheckBox chkShowHide;

        public FrmRegisterLogin()
        {
            InitializeComponent();
        }

        public Control BtnClose { get { return btnClose; } }
        public Control BtnHelp { get { return btnHelp; } }
        public Control BtnRegister { get { return btnRegister; } }
        public LinkLabel LnkForgotKey { get { return lnkForgotKey; } }
        public CheckBox ChkShowHide { get { return chkShowHide; } }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnClose = new Button();
            this.btnClose.Location = new Point(12, 50);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(150, 23);
            this.Controls.Add(this.btnClose);
            this.btnHelp = new Button();
            this.btnHelp.Location = new Point(12, 81);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(150, 23);
            this.Controls.Add(this.btnHelp);
            this.btnRegister = new Button();
            this.btnRegister.Location = new Point(12, 112);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(150, 23);
            this.Controls.Add(this.btnRegister);
            this.lnkForgotKey = new LinkLabel();
            this.lnkForgotKey.Location = new Point(12, 143);
            this.lnkForgotKey.Name = "lnkForgotKey";
            this.lnkForgotKey.Size = new Size(150, 23);
            this.Controls.Add(this.lnkForgotKey);
            this.chkShowHide = new CheckBox();
            this.chkShowHide.Location = new Point(12, 174);
            this.chkShowHide.Name = "chkShowHide";
            this.chkShowHide.Size = new Size(150, 23);
            this.Controls.Add(this.chkShowHide);
            this.ClientSize = new Size(584, 225);
            this.Name = "FrmRegisterLogin";
            this.ResumeLayout(false);
        }
    }
}
