/*
 * Builds a fixed-size scan screen with no automatic scaling: a header panel holding the step
 * label, then a title, a progress bar and a status label. Callers drive the progress and status
 * through the two exposed properties.
 */
using System.Drawing;
using System.Windows.Forms;
using normeno.Properties;
using RSShared;
using Resources = RSShared.Properties.Resources;

namespace normeno
{
    /// <summary>
    /// Screen shown while the scan runs: the steps header, a title, the progress and its text.
    /// </summary>
    public class ScrScanning : UserControl, IScanningScreen
    {
        private Panel pictureBoxSteps;
        private Label lblScan;
        private Label lblTitle;
        private Label lblStatus;
        private ProgressBar pbProgress;

        public ScrScanning()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels and sets English defaults
            // that this then replaces.
            Localize();
        }

        public void Localize()
        {
            lblScan.Text = Resources.Scan;
            lblTitle.Text = Resources.ScanningYourPC;
        }

        public Label LblStatus { get { return lblStatus; } }
        public ProgressBar PbProgress { get { return pbProgress; } }

        private void InitializeComponent()
        {
            this.pictureBoxSteps = new Panel();
            this.lblScan = new Label();
            this.lblTitle = new Label();
            this.lblStatus = new Label();
            this.pbProgress = new ProgressBar();
            this.pictureBoxSteps.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxSteps
            // 
            this.pictureBoxSteps.BackColor = Color.Transparent;
            this.pictureBoxSteps.BackgroundImage = Images.navigation_2;
            this.pictureBoxSteps.Controls.Add(this.lblScan);
            this.pictureBoxSteps.Location = new Point(10, 0);
            this.pictureBoxSteps.Name = "pictureBoxSteps";
            this.pictureBoxSteps.Size = new Size(664, 46);
            this.pictureBoxSteps.TabIndex = 0;
            // 
            // lblScan
            // 
            this.lblScan.BackColor = Color.Transparent;
            this.lblScan.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lblScan.ForeColor = Color.White;
            this.lblScan.Location = new Point(15, 4);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new Size(158, 28);
            this.lblScan.TabIndex = 0;
            this.lblScan.Text = "Scan";
            this.lblScan.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.Location = new Point(40, 120);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(600, 26);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Scanning your PC...";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new Point(40, 170);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(600, 26);
            this.pbProgress.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lblStatus.Location = new Point(40, 210);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(600, 60);
            this.lblStatus.TabIndex = 3;
            // 
            // ScrScanning
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Images.screen_background;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureBoxSteps);
            this.DoubleBuffered = true;
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.Margin = new Padding(0);
            this.Name = "ScrScanning";
            this.Size = new Size(682, 451);
            this.pictureBoxSteps.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
