using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmReportToGalnotra : FrmSmallBase, IReportToForm
    {
        private Button btnSubmit;
        private Button btnClose;

        public FrmReportToGalnotra()
        {
            InitializeComponent();
        }

        public Control BtnSubmit { get { return btnSubmit; } }
        public Control BtnClose { get { return btnClose; } }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnSubmit = new Button();
            this.btnSubmit.Location = new Point(12, 50);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(150, 23);
            this.Controls.Add(this.btnSubmit);
            this.btnClose = new Button();
            this.btnClose.Location = new Point(12, 81);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(150, 23);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new Size(584, 132);
            this.Name = "FrmReportToGalnotra";
            this.ResumeLayout(false);
        }
    }
}
