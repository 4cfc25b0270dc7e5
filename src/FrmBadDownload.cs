using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmBadDownload : FrmSmallBase, IBadDownloadForm
    {
        private Button btnStart;
        private Button btnClose;

        public FrmBadDownload()
        {
            InitializeComponent();
        }

        public Control BtnStart { get { return btnStart; } }
        public Control BtnClose { get { return btnClose; } }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnStart = new Button();
            this.btnStart.Location = new Point(12, 50);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(150, 23);
            this.Controls.Add(this.btnStart);
            this.btnClose = new Button();
            this.btnClose.Location = new Point(12, 81);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(150, 23);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new Size(584, 132);
            this.Name = "FrmBadDownload";
            this.ResumeLayout(false);
        }
    }
}
