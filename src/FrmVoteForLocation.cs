/*
 * Defines a fixed-size dialog in which the user rates an update from 1 to 10, picks one of four
 * preset review comments or types their own, and chooses whether to post to Facebook. The form
 * holds no voting logic of its own. It builds and localizes its controls, then hands them out
 * through read-only properties so outside code working through IVotingForm can attach handlers and
 * read the user's choices. Localization must run after the controls are created, and a
 * build-version check can hide the Facebook option.
 */
namespace normeno
{
    using RSShared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FrmVoteForLocation : Form, IVotingForm
    {
        private IContainer components;
        private CheckBox chkFacebook;
        private Label lblVoteHeader;
        private Label lblComment;
        private Panel panel1;
        private RadioButton rbComment4;
        private RadioButton rbComment3;
        private RadioButton rbComment2;
        private RadioButton rbComment1;
        private RadioButton rbRate10;
        private RadioButton rbRate9;
        private RadioButton rbRate8;
        private RadioButton rbRate7;
        private RadioButton rbRate6;
        private RadioButton rbRate5;
        private RadioButton rbRate4;
        private RadioButton rbRate3;
        private RadioButton rbRate2;
        private RadioButton rbRate1;
        /// <summary>
        /// btnOk is a Label drawn with an image rather than a Button, so BtnSubmit returns it typed
        /// as Control and its Click event serves as the submit action.
        /// </summary>
        private Label btnOk;
        private Label lblGood;
        private Label lblBad;
        private Label lblVote;
        private Label lblItemName;
        private Label lblUpdateName;
        private Label label1;
        private Panel panel2;
        private WaterMarkTextBox txtComments;

        public FrmVoteForLocation()
        {
            // InitializeComponent has to run first, because Localize writes to controls that stay
            // null until it creates them.
            this.InitializeComponent();
            this.Localize();
            // For build versions starting with "ZL" the Facebook box is both unchecked and hidden;
            // the designer leaves it checked, so hiding it alone would still report Checked as
            // true through ChkFacebook.
            if (normeno.Properties.Settings.Default.BuildVersion.StartsWith("ZL"))
            {
                this.chkFacebook.Checked = false;
                this.chkFacebook.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the English designer texts, including the comment box watermark, with strings
        /// from the shared resources; the 1 to 10 rating labels and lblItemName keep their designer
        /// text.
        /// </summary>
        private void Localize()
        {
            this.txtComments.WaterMarkText = RSShared.Properties.Resources.AddYourReviewHere;
            this.lblVoteHeader.Text = RSShared.Properties.Resources.VoteHeader;
            this.lblUpdateName.Text = RSShared.Properties.Resources.UpdateName;
            this.lblVote.Text = RSShared.Properties.Resources.RateThisUpdate;
            this.lblComment.Text = RSShared.Properties.Resources.ReviewIt;
            this.lblBad.Text = RSShared.Properties.Resources.Bad;
            this.lblGood.Text = RSShared.Properties.Resources.Good;
            this.btnOk.Text = RSShared.Properties.Resources.OkBtn;
            this.rbComment1.Text = RSShared.Properties.Resources.VoteComment1;
            this.rbComment2.Text = RSShared.Properties.Resources.VoteComment2;
            this.rbComment3.Text = RSShared.Properties.Resources.VoteComment3;
            this.rbComment4.Text = RSShared.Properties.Resources.VoteComment4;
            this.chkFacebook.Text = RSShared.Properties.Resources.PostToFacebook;
        }

        /// <summary>
        /// Callers set the item shown here; until they do, the designer placeholder "Item Name"
        /// remains.
        /// </summary>
        public System.Windows.Forms.Label LblItemName
        {
            get
            {
                return this.lblItemName;
            }
        }

        public TextBox TxtComments
        {
            get
            {
                return this.txtComments;
            }
        }

        public Control BtnSubmit
        {
            get
            {
                return this.btnOk;
            }
        }

        /// <summary>
        /// Each rating button has its own property, so a reader of the vote checks each one to find
        /// the selected value; RbRate1 sits at the left end, beside the red Bad label.
        /// </summary>
        public RadioButton RbRate1
        {
            get
            {
                return this.rbRate1;
            }
        }

        public RadioButton RbRate2
        {
            get
            {
                return this.rbRate2;
            }
        }

        public RadioButton RbRate3
        {
            get
            {
                return this.rbRate3;
            }
        }

        public RadioButton RbRate4
        {
            get
            {
                return this.rbRate4;
            }
        }

        public RadioButton RbRate5
        {
            get
            {
                return this.rbRate5;
            }
        }

        public RadioButton RbRate6
        {
            get
            {
                return this.rbRate6;
            }
        }

        public RadioButton RbRate7
        {
            get
            {
                return this.rbRate7;
            }
        }

        public RadioButton RbRate8
        {
            get
            {
                return this.rbRate8;
            }
        }

        public RadioButton RbRate9
        {
            get
            {
                return this.rbRate9;
            }
        }

        public RadioButton RbRate10
        {
            get
            {
                return this.rbRate10;
            }
        }

        /// <summary>
        /// The four preset comments share panel1 with txtComments and form one radio group,
        /// separate from the ratings.
        /// </summary>
        public RadioButton RbComment1
        {
            get
            {
                return this.rbComment1;
            }
        }

        public RadioButton RbComment2
        {
            get
            {
                return this.rbComment2;
            }
        }

        public RadioButton RbComment3
        {
            get
            {
                return this.rbComment3;
            }
        }

        public RadioButton RbComment4
        {
            get
            {
                return this.rbComment4;
            }
        }

        public System.Windows.Forms.CheckBox ChkFacebook
        {
            get
            {
                return this.chkFacebook;
            }
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base Form release
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets its position, font and designer text. The rating buttons
        /// go in panel2 and the comment buttons in panel1; because WinForms groups radio buttons by
        /// container, choosing a rating never clears a comment choice or the reverse. Layout is
        /// suspended while children are added and resumed at the end, so positions are computed
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmVoteForLocation));
            this.lblVoteHeader = new Label();
            this.lblComment = new Label();
            this.panel1 = new Panel();
            this.rbComment4 = new RadioButton();
            this.rbComment3 = new RadioButton();
            this.rbComment2 = new RadioButton();
            this.rbComment1 = new RadioButton();
            this.rbRate10 = new RadioButton();
            this.rbRate9 = new RadioButton();
            this.rbRate8 = new RadioButton();
            this.rbRate7 = new RadioButton();
            this.rbRate6 = new RadioButton();
            this.rbRate5 = new RadioButton();
            this.rbRate4 = new RadioButton();
            this.rbRate3 = new RadioButton();
            this.rbRate2 = new RadioButton();
            this.rbRate1 = new RadioButton();
            this.btnOk = new Label();
            this.lblGood = new Label();
            this.lblBad = new Label();
            this.lblVote = new Label();
            this.lblItemName = new Label();
            this.lblUpdateName = new Label();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.chkFacebook = new CheckBox();
            this.txtComments = new WaterMarkTextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.lblVoteHeader.AutoSize = true;
            this.lblVoteHeader.BackColor = Color.Transparent;
            this.lblVoteHeader.Font = new Font("Corbel", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblVoteHeader.ForeColor = Color.White;
            this.lblVoteHeader.Location = new Point(12, 0x1c);
            this.lblVoteHeader.Name = "lblVoteHeader";
            this.lblVoteHeader.Size = new Size(0x7f, 0x1a);
            this.lblVoteHeader.TabIndex = 0;
            this.lblVoteHeader.Text = "Rate Update";
            this.lblComment.BackColor = Color.Transparent;
            this.lblComment.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblComment.Location = new Point(0x1b, 0x8d);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new Size(560, 13);
            this.lblComment.TabIndex = 0x34;
            this.lblComment.Text = "Review it!  Select a comment, or add one of your own";
            this.lblComment.TextAlign = ContentAlignment.MiddleLeft;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.txtComments);
            this.panel1.Controls.Add(this.rbComment4);
            this.panel1.Controls.Add(this.rbComment3);
            this.panel1.Controls.Add(this.rbComment2);
            this.panel1.Controls.Add(this.rbComment1);
            this.panel1.Location = new Point(0x10, 0x9d);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x23b, 0x9b);
            this.panel1.TabIndex = 0x41;
            this.rbComment4.AutoSize = true;
            this.rbComment4.Location = new Point(130, 0x48);
            this.rbComment4.Name = "rbComment4";
            this.rbComment4.Size = new Size(0xd3, 0x11);
            this.rbComment4.TabIndex = 12;
            this.rbComment4.Text = "Caused crash or problem with computer";
            this.rbComment4.UseVisualStyleBackColor = true;
            this.rbComment3.AutoSize = true;
            this.rbComment3.Location = new Point(130, 0x31);
            this.rbComment3.Name = "rbComment3";
            this.rbComment3.Size = new Size(0x73, 0x11);
            this.rbComment3.TabIndex = 11;
            this.rbComment3.Text = "Installation problem";
            this.rbComment3.UseVisualStyleBackColor = true;
            this.rbComment2.AutoSize = true;
            this.rbComment2.Location = new Point(130, 0x1a);
            this.rbComment2.Name = "rbComment2";
            this.rbComment2.Size = new Size(0xe8, 0x11);
            this.rbComment2.TabIndex = 10;
            this.rbComment2.Text = "Smooth update, but haven't seen results yet";
            this.rbComment2.UseVisualStyleBackColor = true;
            this.rbComment1.AutoSize = true;
            this.rbComment1.Location = new Point(130, 3);
            this.rbComment1.Name = "rbComment1";
            this.rbComment1.Size = new Size(0xc4, 0x11);
            this.rbComment1.TabIndex = 9;
            this.rbComment1.Text = "Excellent: improved PC performance";
            this.rbComment1.UseVisualStyleBackColor = true;
            this.rbRate10.BackColor = Color.Transparent;
            this.rbRate10.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate10.Location = new Point(260, 7);
            this.rbRate10.Name = "rbRate10";
            this.rbRate10.Size = new Size(30, 0x1d);
            this.rbRate10.TabIndex = 0x3f;
            this.rbRate10.TabStop = true;
            this.rbRate10.Text = "10";
            this.rbRate10.TextAlign = ContentAlignment.TopCenter;
            this.rbRate10.UseVisualStyleBackColor = false;
            this.rbRate9.BackColor = Color.Transparent;
            this.rbRate9.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate9.Location = new Point(0xe8, 7);
            this.rbRate9.Name = "rbRate9";
            this.rbRate9.Size = new Size(0x16, 0x1d);
            this.rbRate9.TabIndex = 0x3e;
            this.rbRate9.TabStop = true;
            this.rbRate9.Text = "9";
            this.rbRate9.TextAlign = ContentAlignment.TopCenter;
            this.rbRate9.UseVisualStyleBackColor = false;
            this.rbRate8.BackColor = Color.Transparent;
            this.rbRate8.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate8.Location = new Point(0xcc, 7);
            this.rbRate8.Name = "rbRate8";
            this.rbRate8.Size = new Size(0x16, 0x1d);
            this.rbRate8.TabIndex = 0x3d;
            this.rbRate8.TabStop = true;
            this.rbRate8.Text = "8";
            this.rbRate8.TextAlign = ContentAlignment.TopCenter;
            this.rbRate8.UseVisualStyleBackColor = false;
            this.rbRate7.BackColor = Color.Transparent;
            this.rbRate7.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate7.Location = new Point(0xb0, 7);
            this.rbRate7.Name = "rbRate7";
            this.rbRate7.Size = new Size(0x16, 0x1d);
            this.rbRate7.TabIndex = 60;
            this.rbRate7.TabStop = true;
            this.rbRate7.Text = "7";
            this.rbRate7.TextAlign = ContentAlignment.TopCenter;
            this.rbRate7.UseVisualStyleBackColor = false;
            this.rbRate6.BackColor = Color.Transparent;
            this.rbRate6.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate6.Location = new Point(0x94, 7);
            this.rbRate6.Name = "rbRate6";
            this.rbRate6.Size = new Size(0x16, 0x1d);
            this.rbRate6.TabIndex = 0x3b;
            this.rbRate6.TabStop = true;
            this.rbRate6.Text = "6";
            this.rbRate6.TextAlign = ContentAlignment.TopCenter;
            this.rbRate6.UseVisualStyleBackColor = false;
            this.rbRate5.BackColor = Color.Transparent;
            this.rbRate5.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate5.Location = new Point(120, 7);
            this.rbRate5.Name = "rbRate5";
            this.rbRate5.Size = new Size(0x16, 0x1d);
            this.rbRate5.TabIndex = 0x3a;
            this.rbRate5.TabStop = true;
            this.rbRate5.Text = "5";
            this.rbRate5.TextAlign = ContentAlignment.TopCenter;
            this.rbRate5.UseVisualStyleBackColor = false;
            this.rbRate4.BackColor = Color.Transparent;
            this.rbRate4.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate4.Location = new Point(0x5c, 7);
            this.rbRate4.Name = "rbRate4";
            this.rbRate4.Size = new Size(0x16, 0x1d);
            this.rbRate4.TabIndex = 0x39;
            this.rbRate4.TabStop = true;
            this.rbRate4.Text = "4";
            this.rbRate4.TextAlign = ContentAlignment.TopCenter;
            this.rbRate4.UseVisualStyleBackColor = false;
            this.rbRate3.BackColor = Color.Transparent;
            this.rbRate3.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate3.Location = new Point(0x40, 7);
            this.rbRate3.Name = "rbRate3";
            this.rbRate3.Size = new Size(0x16, 0x1d);
            this.rbRate3.TabIndex = 0x38;
            this.rbRate3.TabStop = true;
            this.rbRate3.Text = "3";
            this.rbRate3.TextAlign = ContentAlignment.TopCenter;
            this.rbRate3.UseVisualStyleBackColor = false;
            this.rbRate2.BackColor = Color.Transparent;
            this.rbRate2.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate2.Location = new Point(0x24, 7);
            this.rbRate2.Name = "rbRate2";
            this.rbRate2.Size = new Size(0x16, 0x1d);
            this.rbRate2.TabIndex = 0x37;
            this.rbRate2.TabStop = true;
            this.rbRate2.Text = "2";
            this.rbRate2.TextAlign = ContentAlignment.TopCenter;
            this.rbRate2.UseVisualStyleBackColor = false;
            this.rbRate1.BackColor = Color.Transparent;
            this.rbRate1.CheckAlign = ContentAlignment.BottomCenter;
            this.rbRate1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.rbRate1.Location = new Point(8, 7);
            this.rbRate1.Name = "rbRate1";
            this.rbRate1.Size = new Size(0x16, 0x1d);
            this.rbRate1.TabIndex = 0x36;
            this.rbRate1.TabStop = true;
            this.rbRate1.Text = "1";
            this.rbRate1.TextAlign = ContentAlignment.TopCenter;
            this.rbRate1.UseVisualStyleBackColor = false;
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.btnOk.Image = normeno.Properties.Images.rs2009_friend_cancel_btn;
            this.btnOk.Location = new Point(0x1c3, 0x159);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x7f, 0x2a);
            this.btnOk.TabIndex = 0x35;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = ContentAlignment.MiddleCenter;
            this.lblGood.BackColor = Color.Transparent;
            this.lblGood.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblGood.ForeColor = Color.Green;
            this.lblGood.Location = new Point(0x201, 0x74);
            this.lblGood.Name = "lblGood";
            this.lblGood.Size = new Size(0x41, 13);
            this.lblGood.TabIndex = 0x33;
            this.lblGood.Text = "Good";
            this.lblBad.BackColor = Color.Transparent;
            this.lblBad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblBad.ForeColor = Color.Red;
            this.lblBad.Location = new Point(0x92, 0x74);
            this.lblBad.Name = "lblBad";
            this.lblBad.Size = new Size(50, 13);
            this.lblBad.TabIndex = 50;
            this.lblBad.Text = "Bad";
            this.lblVote.BackColor = Color.Transparent;
            this.lblVote.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblVote.Location = new Point(7, 0x74);
            this.lblVote.Name = "lblVote";
            this.lblVote.Size = new Size(0x83, 13);
            this.lblVote.TabIndex = 0x31;
            this.lblVote.Text = "Rate This Update:";
            this.lblVote.TextAlign = ContentAlignment.MiddleRight;
            this.lblItemName.BackColor = Color.Transparent;
            this.lblItemName.Location = new Point(0x92, 0x54);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new Size(0x1b0, 13);
            this.lblItemName.TabIndex = 0x30;
            this.lblItemName.Text = "Item Name";
            this.lblUpdateName.BackColor = Color.Transparent;
            this.lblUpdateName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.lblUpdateName.Location = new Point(7, 0x54);
            this.lblUpdateName.Name = "lblUpdateName";
            this.lblUpdateName.Size = new Size(0x83, 13);
            this.lblUpdateName.TabIndex = 0x2f;
            this.lblUpdateName.Text = "Update Name:";
            this.lblUpdateName.TextAlign = ContentAlignment.MiddleRight;
            this.label1.BackColor = Color.IndianRed;
            this.label1.Location = new Point(0x10, 0x1b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x100, 5);
            this.label1.TabIndex = 0x40;
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.rbRate1);
            this.panel2.Controls.Add(this.rbRate2);
            this.panel2.Controls.Add(this.rbRate10);
            this.panel2.Controls.Add(this.rbRate3);
            this.panel2.Controls.Add(this.rbRate9);
            this.panel2.Controls.Add(this.rbRate4);
            this.panel2.Controls.Add(this.rbRate8);
            this.panel2.Controls.Add(this.rbRate5);
            this.panel2.Controls.Add(this.rbRate7);
            this.panel2.Controls.Add(this.rbRate6);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(0xbf, 0x61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x126, 0x2c);
            this.panel2.TabIndex = 0x42;
            this.chkFacebook.AutoSize = true;
            this.chkFacebook.BackColor = Color.Transparent;
            this.chkFacebook.Checked = true;
            this.chkFacebook.CheckState = CheckState.Checked;
            this.chkFacebook.Location = new Point(0x92, 0x13e);
            this.chkFacebook.Name = "chkFacebook";
            this.chkFacebook.Size = new Size(110, 0x11);
            this.chkFacebook.TabIndex = 0x43;
            this.chkFacebook.Text = "Post to Facebook";
            this.chkFacebook.UseVisualStyleBackColor = false;
            this.txtComments.BackColor = SystemColors.Window;
            this.txtComments.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtComments.Location = new Point(130, 0x5f);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new Size(0x1b0, 0x39);
            this.txtComments.TabIndex = 14;
            this.txtComments.WaterMarkColor = Color.Gray;
            this.txtComments.WaterMarkText = "Add your review here";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = normeno.Properties.Images.rs2009_friend_bg;
            base.ClientSize = new Size(0x24f, 0x18c);
            base.Controls.Add(this.chkFacebook);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.lblComment);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblGood);
            base.Controls.Add(this.lblBad);
            base.Controls.Add(this.lblVote);
            base.Controls.Add(this.lblItemName);
            base.Controls.Add(this.lblUpdateName);
            base.Controls.Add(this.lblVoteHeader);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmVoteForLocation";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
