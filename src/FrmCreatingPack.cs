/*
 * Progress form for pack creation: a bold pack name above a marquee bar, which shows activity
 * rather than a percentage.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// Progress while the service makes a pack; it has no buttons and closes itself.
    /// </summary>
    public class FrmCreatingPack : FrmSmallBase, ICreatingPackForm
    {
        private Label lblPackName;
        private ProgressBar progressBar;

        public FrmCreatingPack()
        {
            InitializeComponent();
            labelHeader.Text = Resources.CreatingPack;
        }

        public Label LblPackName { get { return lblPackName; } }

        /// <summary>
        /// With ControlBox false the title bar has no close box, so the user cannot dismiss the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPackName = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblPackName
            // 
            this.lblPackName.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblPackName.Location = new Point(12, 50);
            this.lblPackName.Name = "lblPackName";
            this.lblPackName.Size = new Size(440, 20);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(12, 78);
            this.progressBar.MarqueeAnimationSpeed = 30;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(440, 20);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            // 
            // FrmCreatingPack
            // 
            this.ClientSize = new Size(464, 112);
            this.ControlBox = false;
            this.Controls.Add(this.lblPackName);
            this.Controls.Add(this.progressBar);
            this.Name = "FrmCreatingPack";
            this.ResumeLayout(false);
        }
    }
}
