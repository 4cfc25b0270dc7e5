/*
 * Main application window. It is borderless, with a header panel across the top and two small
 * picture boxes used as close and help buttons, whose images swap on mouse hover. It exposes the
 * header and buttons through properties so a controller can wire navigation and clicks. It also
 * reacts to a single-instance message by restoring itself and coming to the front.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmMain : Form, IMainForm
    {
        private System.ComponentModel.IContainer components;
        internal RSHeader headerpane1;
        private PictureBox btnClose;
        private PictureBox btnHelp;

        /// <summary>
        /// Localize follows InitializeComponent so that the resource title replaces the designer
        /// title.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            Localize();
        }

        const int WM_QUERYENDSESSION = 0x0011;

        /// <summary>
        /// Localizes the header panel too, so a language change refreshes both the window caption
        /// and the header.
        /// </summary>
        public void Localize()
        {
            this.Text = RSShared.Properties.Resources.GalnoTra2010;
            this.headerpane1.Localize();
        }

        /// <summary>
        /// When another launch signals through WM_SHOWFIRSTINSTANCE, the window is un-minimized and
        /// raised. The message still reaches base.WndProc afterwards, so default handling is
        /// unaffected.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (message.Msg == SingleInstance.WM_SHOWFIRSTINSTANCE)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                WinApi.ShowToFront(this.Handle);
            }
            base.WndProc(ref message);
        }

        /// <summary>
        /// Enter and leave handlers come in pairs: leaving restores exactly the image set in
        /// InitializeComponent, so no hover image is left behind.
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            this.btnClose.Image = Properties.Images.rs2009_close_hover_pic;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            this.btnClose.Image = Properties.Images.rs2009_close_pic;
        }

        private void btnHelp_MouseEnter(object sender, EventArgs e)
        {
            this.btnHelp.Image = Properties.Images.rs2009_help_hover_pic;
        }

        private void btnHelp_MouseLeave(object sender, EventArgs e)
        {
            this.btnHelp.Image = Properties.Images.rs2009_help_pic;
        }

        public SharedHeader NavigatePanel
        {
            get { return this.headerpane1; }
        }

        public Control BtnClose
        {
            get { return btnClose; }
        }

        public Control BtnHelp
        {
            get { return btnHelp; }
        }

        /// <summary>
        /// Always null, because this window has no minimize control; consumers of this property
        /// must null-check before attaching handlers.
        /// </summary>
        public Control BtnMinimize
        {
            get { return null; }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.btnClose = new PictureBox();
            this.btnHelp = new PictureBox();
            this.headerpane1 = new RSHeader();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // headerpane1
            // 
            this.headerpane1.Control.BackgroundImage = Properties.Images.header_blank;
            this.headerpane1.Control.Location = new Point(0, 0);
            this.headerpane1.Control.Margin = new Padding(0);
            this.headerpane1.Control.Name = "headerpane1";
            this.headerpane1.Control.Size = new Size(682, 77);
            this.headerpane1.Control.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.White;
            this.btnClose.BackgroundImageLayout = ImageLayout.Center;
            this.btnClose.Image = Properties.Images.rs2009_close_pic;
            this.btnClose.Location = new Point(652, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(18, 18);
            this.btnClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            this.btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = Color.CornflowerBlue;
            this.btnHelp.Image = Properties.Images.rs2009_help_pic;
            this.btnHelp.Location = new Point(628, 12);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(18, 18);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.TabStop = false;
            this.btnHelp.MouseLeave += new EventHandler(this.btnHelp_MouseLeave);
            this.btnHelp.MouseEnter += new EventHandler(this.btnHelp_MouseEnter);
            // 
            // FrmMain
            // 
            this.BackColor = Color.White;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(682, 528);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.headerpane1.Control);
            this.FormBorderStyle = FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = Properties.Images.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GalnoTra";
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
