using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmLocationComments : FrmSmallBase, ILocationCommentsForm
    {
        private Button btnOk;
        private Button btnRateIt;

        public FrmLocationComments()
        {
            InitializeComponent();
        }

        public Control BtnOk { get { return btnOk; } }
        public Control BtnRateIt { get { return btnRateIt; } }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnOk = new Button();
            this.btnOk.Location = new Point(12, 50);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(150, 23);
            this.Controls.Add(this.btnOk);
            this.btnRateIt = new Button();
            this.btnRateIt.Location = new Point(12, 81);
            this.btnRateIt.Name = "btnRateIt";
            this.btnRateIt.Size = new Size(150, 23);
            this.Controls.Add(this.btnRateIt);
            this.ClientSize = new Size(584, 132);
            this.Name = "FrmLocationComments";
            this.ResumeLayout(false);
        }
    }
}
