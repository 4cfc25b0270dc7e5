/*
 * Shows an item's name in bold above a details list with rating and comment columns, plus rate and
 * OK buttons, with Enter pressing OK. Nothing is filled here; the controls are exposed through
 * read-only properties.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    public class FrmLocationComments : FrmSmallBase, ILocationCommentsForm
    {
        private Label lblItemName;
        private ListView lstComments;
        private Button btnRateIt;
        private Button btnOk;

        public FrmLocationComments()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the buttons it writes to.
            Localize();
        }

        private void Localize()
        {
            this.labelHeader.Text = Resources.UserComments;
            this.btnRateIt.Text = Resources.RateIt;
            this.btnOk.Text = Resources.OkBtn;
        }

        public Control BtnOk { get { return btnOk; } }
        public Control BtnRateIt { get { return btnRateIt; } }
        public Label LblItemName { get { return lblItemName; } }
        public ListView LstComments { get { return lstComments; } }

        private void InitializeComponent()
        {
            this.lblItemName = new Label();
            this.lstComments = new ListView();
            this.btnRateIt = new Button();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new Point(12, 50);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new Size(560, 20);
            this.lblItemName.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.Controls.Add(this.lblItemName);
            // 
            // lstComments
            // 
            this.lstComments.Location = new Point(12, 78);
            this.lstComments.Name = "lstComments";
            this.lstComments.Size = new Size(560, 200);
            this.lstComments.View = View.Details;
            this.lstComments.FullRowSelect = true;
            this.lstComments.Columns.Add(Resources.RatingShort, 60);
            this.lstComments.Columns.Add(Resources.Comment, 480);
            this.Controls.Add(this.lstComments);
            // 
            // btnRateIt
            // 
            this.btnRateIt.Location = new Point(312, 292);
            this.btnRateIt.Name = "btnRateIt";
            this.btnRateIt.Size = new Size(127, 30);
            this.Controls.Add(this.btnRateIt);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(445, 292);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(127, 30);
            this.Controls.Add(this.btnOk);
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(584, 336);
            this.Name = "FrmLocationComments";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
