using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmRegisterScan : FrmSmallBase, IRegisterScanForm
    {


        public FrmRegisterScan()
        {
            InitializeComponent();
        }



        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ClientSize = new Size(584, 70);
            this.Name = "FrmRegisterScan";
            this.ResumeLayout(false);
        }
    }
}
