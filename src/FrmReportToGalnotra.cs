/*
 * A form with an e-mail box, a multiline report box, a send button and a close button that Esc
 * presses. Its texts are set by a virtual Localize that a subclass can extend.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// A text written to GalnoTra with the sender's e-mail; the feedback form is the same form.
    /// </summary>
    public class FrmReportToGalnotra : FrmSmallBase, IReportToForm
    {
        private Label lblEmail;
        private TextBox txtEmail;
        protected Label lblReport;
        private TextBox txtReport;
        private Button btnSubmit;
        private Button btnClose;

        public FrmReportToGalnotra()
        {
            InitializeComponent();
            // Localize is virtual, so in a subclass such as FrmFeedback this call runs the
            // override, which calls this version first and then replaces the header and lblReport
            // texts.
            Localize();
        }

        protected virtual void Localize()
        {
            this.labelHeader.Text = Resources.ReportToGalnotra;
            this.lblEmail.Text = Resources.EmailAddress;
            this.lblReport.Text = Resources.YourReport;
            this.btnSubmit.Text = Resources.Send;
            this.btnClose.Text = Resources.Close;
        }

        public Control BtnSubmit { get { return btnSubmit; } }
        public Control BtnClose { get { return btnClose; } }
        public TextBox TxtEmail { get { return txtEmail; } }
        public TextBox TxtReport { get { return txtReport; } }

        private void InitializeComponent()
        {
            this.lblEmail = new Label();
            this.txtEmail = new TextBox();
            this.lblReport = new Label();
            this.txtReport = new TextBox();
            this.btnSubmit = new Button();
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
            // lblReport
            // 
            this.lblReport.Location = new Point(12, 100);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new Size(560, 20);
            this.Controls.Add(this.lblReport);
            // 
            // txtReport
            // 
            this.txtReport.Location = new Point(12, 120);
            this.txtReport.Name = "txtReport";
            this.txtReport.Size = new Size(560, 100);
            this.txtReport.Multiline = true;
            this.txtReport.ScrollBars = ScrollBars.Vertical;
            this.Controls.Add(this.txtReport);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(312, 234);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(127, 30);
            this.Controls.Add(this.btnSubmit);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(445, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(127, 30);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(584, 278);
            this.Name = "FrmReportToGalnotra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
