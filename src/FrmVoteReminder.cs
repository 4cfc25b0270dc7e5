/*
 * Builds the reminder's layout, then overwrites the designer's English captions with resource
 * strings; the properties hand the controls to the class that supplies their behaviour.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    /// <summary>
    /// Reminder to rate a downloaded update, with a "don't show again" box. RSVoteReminder
    /// attaches the handlers.
    /// </summary>
    public class FrmVoteReminder : FrmSmallBase, IVoteReminderForm
    {
        private Label labelText;
        private CheckBox chkDontShow;
        private Label btnRateIt;
        private Label btnClose;

        public FrmVoteReminder()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the resource strings replace designer texts
            // such as "Rate It" and "Close".
            Localize();
        }

        private void Localize()
        {
            labelHeader.Text = RSShared.Properties.Resources.VoteHeader;
            chkDontShow.Text = RSShared.Properties.Resources.DontShowReminder;
            btnRateIt.Text = RSShared.Properties.Resources.RateIt;
            btnClose.Text = RSShared.Properties.Resources.Close;
        }

        /// <summary>
        /// Neither the constructor nor Localize sets this label's text, so the caller fills it
        /// through LblText.
        /// </summary>
        public Label LblText { get { return labelText; } }
        public CheckBox ChkDontShow { get { return chkDontShow; } }
        /// <summary>
        /// Both buttons are Labels with a hand cursor and an image, typed here as Control so that
        /// Click handlers can be attached.
        /// </summary>
        public Control BtnRateIt { get { return btnRateIt; } }
        public Control BtnClose { get { return btnClose; } }

        private void InitializeComponent()
        {
            this.labelText = new Label();
            this.chkDontShow = new CheckBox();
            this.btnRateIt = new Label();
            this.btnClose = new Label();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.BackColor = Color.Transparent;
            this.labelText.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.labelText.Location = new Point(12, 60);
            this.labelText.Name = "labelText";
            this.labelText.Size = new Size(568, 90);
            this.labelText.TabIndex = 1;
            // 
            // chkDontShow
            // 
            this.chkDontShow.AutoSize = true;
            this.chkDontShow.BackColor = Color.Transparent;
            this.chkDontShow.Location = new Point(12, 196);
            this.chkDontShow.Name = "chkDontShow";
            this.chkDontShow.TabIndex = 2;
            this.chkDontShow.UseVisualStyleBackColor = false;
            // 
            // btnRateIt
            // 
            this.btnRateIt.BackColor = Color.Transparent;
            this.btnRateIt.Cursor = Cursors.Hand;
            this.btnRateIt.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnRateIt.Image = global::normeno.Properties.Images.rs2009_options_cancel_btn;
            this.btnRateIt.Location = new Point(320, 183);
            this.btnRateIt.Name = "btnRateIt";
            this.btnRateIt.Size = new Size(127, 42);
            this.btnRateIt.TabIndex = 3;
            this.btnRateIt.Text = "Rate It";
            this.btnRateIt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.Image = global::normeno.Properties.Images.rs2009_options_cancel_btn;
            this.btnClose.Location = new Point(453, 183);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(127, 42);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmVoteReminder
            // 
            this.ClientSize = new Size(592, 234);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRateIt);
            this.Controls.Add(this.chkDontShow);
            this.Controls.Add(this.labelText);
            this.Name = "FrmVoteReminder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
