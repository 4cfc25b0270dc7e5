/*
 * One e-mail prompt serves several requests; the caller sets the header text through LblHeader,
 * because Localize sets only the label and the buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    /// <summary>
    /// Asks for an e-mail address: forgot key, change e-mail and e-mail results.
    /// </summary>
    public class FrmEmail : FrmSmallBase, IEmailForm
    {
        private Label labelEmail;
        private TextBox txtEmail;
        private Button btnOk;
        private Button btnCancel;

        public FrmEmail()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            // These resource texts replace the English defaults set in InitializeComponent.
            labelEmail.Text = RSShared.Properties.Resources.EmailAddress;
            btnOk.Text = RSShared.Properties.Resources.OkBtn;
            btnCancel.Text = RSShared.Properties.Resources.Cancel;
        }

        public Label LblHeader { get { return labelHeader; } }
        public TextBox TxtEmail { get { return txtEmail; } }
        public Control BtnOk { get { return btnOk; } }
        public Control BtnCancel { get { return btnCancel; } }

        /// <summary>
        /// AcceptButton is OK and CancelButton is Cancel, so Enter and Esc click them.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelEmail = new Label();
            this.txtEmail = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // labelEmail
            // 
            this.labelEmail.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelEmail.Location = new Point(12, 58);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new Size(120, 23);
            this.labelEmail.TabIndex = 1;
            this.labelEmail.Text = "Email Address:";
            this.labelEmail.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtEmail.Location = new Point(138, 58);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(250, 23);
            this.txtEmail.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(212, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 27);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(303, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // FrmEmail
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(404, 141);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmEmail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
