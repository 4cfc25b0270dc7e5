using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmAddToPack : FrmSmallBase, IAddToBackupForm
    {
        private Button addToBackup;
        private LinkLabel managePack;

        public FrmAddToPack()
        {
            InitializeComponent();
        }

        public Button AddToBackup { get { return addToBackup; } }
        public LinkLabel ManagePack { get { return managePack; } }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.addToBackup = new Button();
            this.addToBackup.Location = new Point(12, 50);
            this.addToBackup.Name = "addToBackup";
            this.addToBackup.Size = new Size(150, 23);
            this.Controls.Add(this.addToBackup);
            this.managePack = new LinkLabel();
            this.managePack.Location = new Point(12, 81);
            this.managePack.Name = "managePack";
            this.managePack.Size = new Size(150, 23);
            this.Controls.Add(this.managePack);
            this.ClientSize = new Size(584, 132);
            this.Name = "FrmAddToPack";
            this.ResumeLayout(false);
        }
    }
}
