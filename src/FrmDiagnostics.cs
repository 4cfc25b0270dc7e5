/*
 * Diagnostics dialog view. It lays out an explanatory label, a progress bar and two image-backed
 * labels that act as buttons. It then replaces their designer text with localized resource
 * strings. The progress bar and both buttons are exposed through properties, so an outside
 * controller can attach click handlers and drive progress.
 */
using System.Drawing;
using System.Windows.Forms;

namespace normeno
{
    public class FrmDiagnostics : FrmSmallBase, RSShared.ISharedDiagnosticsForm
    {
        private System.ComponentModel.IContainer components;
        private Label labelDiagnoisticsMode;
        private ProgressBar progressBar;
        private Label btnStart;
        private Label btnClose;

        public FrmDiagnostics()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which assigns placeholder text that these
            // localized strings overwrite.
            Localize();
        }

        void Localize()
        {
            labelHeader.Text = string.Format(RSShared.Properties.Resources.Diagnostics0, RSShared.Properties.Resources.GalnoTra);
            labelDiagnoisticsMode.Text = string.Format(RSShared.Properties.Resources.DiagnosticsMode0, RSShared.Properties.Resources.GalnoTra);
            btnClose.Text = RSShared.Properties.Resources.Close;
            btnStart.Text = RSShared.Properties.Resources.GatherDiagnosticInformation;
        }

        public ProgressBar Progress
        {
            get { return progressBar; }
        }

        /// <summary>
        /// Exposed as Control because the button is really a Label, so callers only rely on Click.
        /// </summary>
        public Control BtnStart
        {
            get { return btnStart; }
        }

        public Control BtnClose
        {
            get { return btnClose; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiagnostics));
            this.labelDiagnoisticsMode = new Label();
            this.progressBar = new ProgressBar();
            this.btnStart = new Label();
            this.btnClose = new Label();
            this.SuspendLayout();
            // 
            // labelDiagnoisticsMode
            // 
            this.labelDiagnoisticsMode.AutoEllipsis = true;
            this.labelDiagnoisticsMode.BackColor = Color.Transparent;
            this.labelDiagnoisticsMode.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelDiagnoisticsMode.Location = new Point(12, 85);
            this.labelDiagnoisticsMode.Name = "labelDiagnoisticsMode";
            this.labelDiagnoisticsMode.Size = new Size(568, 58);
            this.labelDiagnoisticsMode.TabIndex = 0;
            this.labelDiagnoisticsMode.Text = "Diagnostics mode is used by GalnoTra's support team to help analyze possible installation problems in your system.  Please use this function only when directed to do so by GalnoTra's support team.";
            this.labelDiagnoisticsMode.TextAlign = ContentAlignment.TopCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(117, 146);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(357, 27);
            this.progressBar.TabIndex = 3;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = Color.Transparent;
            this.btnStart.Cursor = Cursors.Hand;
            this.btnStart.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnStart.Image = normeno.Properties.Images.rs2009_my_downloads_deleteAll_btn;
            this.btnStart.Location = new Point(258, 183);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(189, 42);
            this.btnStart.TabIndex = 125;
            this.btnStart.Text = "Gather information";
            this.btnStart.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.Image = normeno.Properties.Images.rs2009_options_cancel_btn;
            this.btnClose.Location = new Point(453, 183);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(127, 42);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmDiagnostics
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(592, 234);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.labelDiagnoisticsMode);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FrmDiagnostics";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.labelDiagnoisticsMode, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.labelHeader, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
