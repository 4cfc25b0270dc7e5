using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// Feedback on the program, opened from the start screen.
    /// </summary>
    public class FrmFeedback : FrmSmallBase, IFeedbackForm
    {
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblFeedback;
        private TextBox txtFeedback;
        private Button btnSend;
        private Button btnClose;

        public FrmFeedback()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            this.labelHeader.Text = Resources.Feedback;
            this.lblEmail.Text = Resources.EmailAddress;
            this.lblFeedback.Text = Resources.YourFeedback;
            this.btnSend.Text = Resources.Send;
            this.btnClose.Text = Resources.Close;
        }

        public TextBox TxtEmail { get { return txtEmail; } }
        public TextBox TxtFeedback { get { return txtFeedback; } }
        public Control BtnSend { get { return btnSend; } }
        public Control BtnClose { get { return btnClose; } }

        private void InitializeComponent()
        {
            this.lblEmail = new Label();
            this.txtEmail = new TextBox();
            this.lblFeedback = new Label();
            this.txtFeedback = new TextBox();
            this.btnSend = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new Point(12, 50);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(560, 20);
            this.Controls.Add(this.lblEmail);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(12, 70);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(560, 20);
            this.Controls.Add(this.txtEmail);
            // 
            // lblFeedback
            // 
            this.lblFeedback.Location = new Point(12, 100);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new Size(560, 20);
            this.Controls.Add(this.lblFeedback);
            // 
            // txtFeedback
            // 
            this.txtFeedback.Location = new Point(12, 120);
            this.txtFeedback.Name = "txtFeedback";
            this.txtFeedback.Size = new Size(560, 100);
            this.txtFeedback.Multiline = true;
            this.txtFeedback.ScrollBars = ScrollBars.Vertical;
            this.Controls.Add(this.txtFeedback);
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(312, 234);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(127, 30);
            this.Controls.Add(this.btnSend);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(445, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(127, 30);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(584, 278);
            this.Name = "FrmFeedback";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
