/*
 * Shows a small top-most window with a marquee progress bar while a restore point is created on a
 * worker thread, then closes itself with the outcome as its DialogResult. Loading the form starts
 * the worker. The worker sets the public result field to OK only when creation returns true. The
 * completion handler copies result into DialogResult and closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace normeno
{
    public class FrmCreatingRestorePoint : Form
    {
        private IContainer components;
        private ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Stays No unless creation reports success, so a false return leaves the dialog result as
        /// No.
        /// </summary>
        public DialogResult result = DialogResult.No;

        public FrmCreatingRestorePoint()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource title replaces the designer's fixed
            // text.
            Localize();
        }

        private void Localize ()
        {
            this.Text = RSShared.Properties.Resources.CreatingRestorePoint;
        }

        /// <summary>
        /// Runs on a worker thread, so it only sets result and touches no controls.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RSShared.RestorePointManager.CreateRestorePoint())
            {
                result = DialogResult.OK;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started it, so the form can be
            // closed here.
            this.DialogResult = result;
            this.Close();
        }

        private void CreatingRestorePoint_Load(object sender, EventArgs e)
        {
            // Starting from Load means work begins only once the dialog is being shown, not when
            // it is merely constructed.
            backgroundWorker1.RunWorkerAsync();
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
            this.progressBar1 = new ProgressBar();
            this.backgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(6, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(274, 14);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // CreatingRestorePoint
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(284, 19);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreatingRestorePoint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Creating a restore point";
            this.TopMost = true;
            this.Load += new EventHandler(this.CreatingRestorePoint_Load);
            this.ResumeLayout(false);
        }
    }
}
