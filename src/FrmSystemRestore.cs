/*
 * Shows a prompt that offers to create a restore point before installing. FrmSystemRestore lays
 * out the controls and fills their text from shared resources. RSSystemRestore creates the form,
 * stores it in the inherited _form field, and attaches the inherited Load, click and link handlers
 * to the controls the form exposes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    public class FrmSystemRestore : FrmSmallBase, ISystemRestoreForm
    {
        private IContainer components;
        private Label labelText;
        private PictureBox pictureBox1;
        private ComboBox drpOptions;
        private Label btnStart;
        private Label btnClose;
        private LinkLabel lnkKnowledgeBase;

        public FrmSystemRestore()
        {
            InitializeComponent();
            // Localize must follow InitializeComponent because it writes to the controls created
            // there, and its resource strings replace the designer texts.
            Localize();
        }

        void Localize()
        {
            labelHeader.Text = RSShared.Properties.Resources.BeforeInstalling;
            labelText.Text = RSShared.Properties.Resources.RestorePointText;
            btnStart.Text = RSShared.Properties.Resources.CreateRestorePoint;
            btnClose.Text = RSShared.Properties.Resources.NoThankYou;

            // The combo box is a DropDownList, so these three entries are the only values a user
            // can pick, and their order sets each entry's index.
            drpOptions.Items.AddRange(new object[]
{
                RSShared.Properties.Resources.RestorePointAlways,
                RSShared.Properties.Resources.RestorePointNotThisSession,
                RSShared.Properties.Resources.RestorePointNever
});
        }

        public ComboBox DrpOptions => drpOptions;

        public Control BtnStart => btnStart;

        public Control BtnClose => btnClose;

        public LinkLabel LnkKnowledgeBase => lnkKnowledgeBase;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemRestore));
            this.labelText = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.drpOptions = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.lnkKnowledgeBase = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.BackColor = System.Drawing.Color.Transparent;
            this.labelText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelText.Location = new System.Drawing.Point(99, 79);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(481, 68);
            this.labelText.TabIndex = 0;
            this.labelText.Text = resources.GetString("labelText.Text");
            this.labelText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = normeno.Properties.Images.rs2009_alert_info;
            this.pictureBox1.Location = new System.Drawing.Point(36, 79);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(57, 58);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // drpOptions
            // 
            this.drpOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpOptions.FormattingEnabled = true;
            this.drpOptions.Location = new System.Drawing.Point(156, 150);
            this.drpOptions.Name = "drpOptions";
            this.drpOptions.Size = new System.Drawing.Size(305, 23);
            this.drpOptions.TabIndex = 5;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnStart.Image = normeno.Properties.Images.rs2009_my_downloads_deleteAll_btn;
            this.btnStart.Location = new System.Drawing.Point(258, 183);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(189, 42);
            this.btnStart.TabIndex = 125;
            this.btnStart.Text = "Create a Restore Point";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.Image = normeno.Properties.Images.rs2009_options_cancel_btn;
            this.btnClose.Location = new System.Drawing.Point(453, 183);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(127, 42);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "No, thank you";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lnkKnowledgeBase
            // 
            this.lnkKnowledgeBase.BackColor = System.Drawing.Color.Transparent;
            this.lnkKnowledgeBase.Location = new System.Drawing.Point(12, 183);
            this.lnkKnowledgeBase.Name = "lnkKnowledgeBase";
            this.lnkKnowledgeBase.Size = new System.Drawing.Size(240, 42);
            this.lnkKnowledgeBase.TabIndex = 126;
            this.lnkKnowledgeBase.TabStop = true;
            this.lnkKnowledgeBase.Text = "Knowledge base: Using Restore Points";
            this.lnkKnowledgeBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmSystemRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 234);
            this.ControlBox = false;
            this.Controls.Add(this.lnkKnowledgeBase);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.drpOptions);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.pictureBox1);
            this.MinimizeBox = false;
            this.Name = "FrmSystemRestore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.labelText, 0);
            this.Controls.SetChildIndex(this.drpOptions, 0);
            this.Controls.SetChildIndex(this.labelHeader, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.lnkKnowledgeBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    internal class RSSystemRestore : SharedSystemRestore
    {
        public RSSystemRestore()
        {
            var form = new FrmSystemRestore();
            // _form has to be set first, because the following lines reach the form's controls
            // through it.
            _form = form;
            form.Load += systemrestore_Load;
            _form.BtnStart.Click += BtnStart_Click;
            _form.BtnClose.Click += BtnClose_Click;
            _form.LnkKnowledgeBase.LinkClicked += LnkKnowledgeBase_LinkClicked;
            // Mono places a link's drawn and clickable text as if aligned top left: aligned so, it shows whole.
            _form.LnkKnowledgeBase.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        }
    }
}
