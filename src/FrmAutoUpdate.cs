/*
 * Shows a fixed, centered, taskbar-less progress dialog for an update. The constructor builds the
 * controls, then fills the header and status texts from shared resources. ProgressBar,
 * DownloadingFileNameLabel and HowMuchLabel hand the live controls to the code that drives the
 * update through IAutoUpdateForm.
 */
using System;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
	public class FrmAutoUpdate : FrmSmallBase, IAutoUpdateForm
	{
	  private System.ComponentModel.IContainer components;
	    private System.Windows.Forms.Label labelGalnoTraUpdated;
		private System.Windows.Forms.ProgressBar progressBar2;
		private System.Windows.Forms.Label lblDownloadingFileName;
		private System.Windows.Forms.Label lblHowMuch;

		public FrmAutoUpdate()
		{
			InitializeComponent();

			// Must run after InitializeComponent, because it overwrites the designer's placeholder
			// texts on labels that InitializeComponent creates.
			Localize();
		}

		private void Localize()
		{
			labelHeader.Text = String.Format(Resources.AutoUpdate0, Resources.GalnoTra);
			
			labelGalnoTraUpdated.Text = String.Format(Resources.Updated, Resources.GalnoTra);
		}

		public ProgressBar ProgressBar
		{
			get { return progressBar2; }
		}

		public Label DownloadingFileNameLabel
		{
			get { return lblDownloadingFileName; }
		}

		public Label HowMuchLabel
		{
			get { return lblHowMuch; }
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Designer generated code
		private void InitializeComponent()
		{
			this.labelGalnoTraUpdated = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.lblDownloadingFileName = new System.Windows.Forms.Label();
			this.lblHowMuch = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelGalnoTraUpdated
			// 
			this.labelGalnoTraUpdated.BackColor = System.Drawing.Color.Transparent;
			this.labelGalnoTraUpdated.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelGalnoTraUpdated.Location = new System.Drawing.Point(12, 93);
			this.labelGalnoTraUpdated.Name = "labelGalnoTraUpdated";
			this.labelGalnoTraUpdated.Size = new System.Drawing.Size(568, 17);
			this.labelGalnoTraUpdated.TabIndex = 1;
			this.labelGalnoTraUpdated.Text = "GalnoTra is being updated to the latest version";
			this.labelGalnoTraUpdated.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(145, 149);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(294, 23);
			this.progressBar2.TabIndex = 2;
			// 
			// lblDownloadingFileName
			// 
			this.lblDownloadingFileName.BackColor = System.Drawing.Color.Transparent;
			this.lblDownloadingFileName.Location = new System.Drawing.Point(12, 124);
			this.lblDownloadingFileName.Name = "lblDownloadingFileName";
			this.lblDownloadingFileName.Size = new System.Drawing.Size(568, 15);
			this.lblDownloadingFileName.TabIndex = 4;
			this.lblDownloadingFileName.Text = "Filename";
			this.lblDownloadingFileName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblHowMuch
			// 
			this.lblHowMuch.BackColor = System.Drawing.Color.Transparent;
			this.lblHowMuch.Location = new System.Drawing.Point(12, 181);
			this.lblHowMuch.Name = "lblHowMuch";
			this.lblHowMuch.Size = new System.Drawing.Size(567, 16);
			this.lblHowMuch.TabIndex = 5;
			this.lblHowMuch.Text = "(0 of 5 files updated)";
			this.lblHowMuch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FrmAutoUpdate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(591, 233);
			this.ControlBox = false;
			this.Controls.Add(this.lblDownloadingFileName);
			this.Controls.Add(this.lblHowMuch);
			this.Controls.Add(this.labelGalnoTraUpdated);
			this.Controls.Add(this.progressBar2);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FrmAutoUpdate";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Controls.SetChildIndex(this.progressBar2, 0);
			this.Controls.SetChildIndex(this.labelGalnoTraUpdated, 0);
			this.Controls.SetChildIndex(this.lblHowMuch, 0);
			this.Controls.SetChildIndex(this.lblDownloadingFileName, 0);
			this.Controls.SetChildIndex(this.labelHeader, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
