using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmNote : FrmSmallBase, INoteForm
    {
        private Button btnSubmit;

        public FrmNote()
        {
            InitializeComponent();
        }

        public Control BtnSubmit { get { return btnSubmit; } }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnSubmit = new Button();
            this.btnSubmit.Location = new Point(12, 50);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(150, 23);
            this.Controls.Add(this.btnSubmit);
            this.ClientSize = new Size(584, 101);
            this.Name = "FrmNote";
            this.ResumeLayout(false);
        }
    }
}
