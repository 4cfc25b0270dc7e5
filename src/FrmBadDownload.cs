/*
 * Form for reporting a failed download: a bold item name, a multi-line box for what went wrong,
 * and Send and Close buttons, all exposed through IBadDownloadForm.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    public class FrmBadDownload : FrmSmallBase, IBadDownloadForm
    {
        private Label lblItemName;
        private Label lblWhat;
        /// <summary>
        /// Multiline with a vertical scroll bar, so a longer report scrolls within the box's
        /// 100-pixel height.
        /// </summary>
        private TextBox txtComments;
        private Button btnStart;
        private Button btnClose;

        public FrmBadDownload()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            this.labelHeader.Text = Resources.ReportBadDownload;
            this.lblWhat.Text = Resources.WhatWentWrong;
            this.btnStart.Text = Resources.Send;
            this.btnClose.Text = Resources.Close;
        }

        public Control BtnStart { get { return btnStart; } }
        public Control BtnClose { get { return btnClose; } }
        public Label LblItemName { get { return lblItemName; } }
        public TextBox TxtComments { get { return txtComments; } }

        /// <summary>
        /// Each control is added to Controls right after it is set up; CancelButton makes Esc click
        /// Close, and no AcceptButton is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblItemName = new Label();
            this.lblWhat = new Label();
            this.txtComments = new TextBox();
            this.btnStart = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new Point(12, 50);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new Size(560, 20);
            this.lblItemName.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.Controls.Add(this.lblItemName);
            // 
            // lblWhat
            // 
            this.lblWhat.Location = new Point(12, 78);
            this.lblWhat.Name = "lblWhat";
            this.lblWhat.Size = new Size(560, 20);
            this.Controls.Add(this.lblWhat);
            // 
            // txtComments
            // 
            this.txtComments.Location = new Point(12, 98);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new Size(560, 100);
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = ScrollBars.Vertical;
            this.Controls.Add(this.txtComments);
            // 
            // btnStart
            // 
            this.btnStart.Location = new Point(312, 212);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(127, 30);
            this.Controls.Add(this.btnStart);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(445, 212);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(127, 30);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(584, 256);
            this.Name = "FrmBadDownload";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
