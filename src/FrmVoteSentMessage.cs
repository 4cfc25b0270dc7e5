/*
 * Message window, built on FrmSmallBase, telling the user a vote was sent, with a don't-show
 * checkbox and an OK label. It handles no clicks itself. BtnOK and ChkDontShow let the caller act
 * on OK and read the checkbox.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using normeno.Properties;
using RSShared.Properties;

namespace normeno
{
	public class FrmVoteSentMessage : FrmSmallBase, IVoteSentMessage
	{
		private System.ComponentModel.IContainer components;
		private CheckBox chkDontShow;
		protected LinkLabel linkLabelMessage;
		private Label lblHeader;
		private Label buttonOK;

		public FrmVoteSentMessage()
		{
			InitializeComponent();
			// A zero-length link area makes no text clickable, so the LinkLabel shows its message
			// as plain text.
			linkLabelMessage.LinkArea = new LinkArea(0, 0);
			Localize();
		}

		private void Localize()
		{
			linkLabelMessage.Text = RSShared.Properties.Resources.VoteSendedMessage;
			lblHeader.Text = RSShared.Properties.Resources.VoteSended;
			chkDontShow.Text = RSShared.Properties.Resources.DontShowReminder;
			buttonOK.Text = RSShared.Properties.Resources.OkBtn;
		}

        public Control BtnOK
        {
            get { return buttonOK; }
        }
        public CheckBox ChkDontShow
        {
            get { return chkDontShow; }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Empties the inherited labelHeader so only lblHeader shows a title. Each SetChildIndex(…,
		/// 0) brings its control to the front, so buttonOK, moved last, ends up on top.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkDontShow = new CheckBox();
			this.linkLabelMessage = new LinkLabel();
			this.lblHeader = new Label();
			this.buttonOK = new Label();
			this.SuspendLayout();
			// 
			// labelHeader
			// 
			this.labelHeader.Size = new Size(0, 26);
			this.labelHeader.Text = "";
			// 
			// chkDontShow
			// 
			this.chkDontShow.AutoSize = true;
			this.chkDontShow.BackColor = Color.Transparent;
			this.chkDontShow.Location = new Point(12, 196);
			this.chkDontShow.Name = "chkDontShow";
			this.chkDontShow.Size = new Size(82, 19);
			this.chkDontShow.TabIndex = 128;
			this.chkDontShow.Text = "checkBox1";
			this.chkDontShow.UseVisualStyleBackColor = false;
			// 
			// linkLabelMessage
			// 
			this.linkLabelMessage.BackColor = Color.Transparent;
			this.linkLabelMessage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.linkLabelMessage.Location = new Point(12, 79);
			this.linkLabelMessage.Name = "linkLabelMessage";
			this.linkLabelMessage.Size = new Size(568, 93);
			this.linkLabelMessage.TabIndex = 129;
			this.linkLabelMessage.TabStop = true;
			this.linkLabelMessage.Text = "linkLabelMessage";
			this.linkLabelMessage.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblHeader
			// 
			this.lblHeader.AutoSize = true;
			this.lblHeader.BackColor = Color.Transparent;
			this.lblHeader.Font = new Font("Corbel", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.lblHeader.ForeColor = Color.White;
			this.lblHeader.Location = new Point(12, 27);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new Size(55, 26);
			this.lblHeader.TabIndex = 133;
			this.lblHeader.Text = "Help";
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = Color.Transparent;
			this.buttonOK.Cursor = Cursors.Hand;
			this.buttonOK.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.buttonOK.Image = global::normeno.Properties.Images.rs2009_options_cancel_btn;
			this.buttonOK.Location = new Point(453, 183);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(127, 42);
			this.buttonOK.TabIndex = 134;
			this.buttonOK.Text = "OK";
			this.buttonOK.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// FrmVoteSentMessage
			// 
			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(592, 234);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.linkLabelMessage);
			this.Controls.Add(this.chkDontShow);
			this.Name = "FrmVoteSentMessage";
			this.Controls.SetChildIndex(this.chkDontShow, 0);
			this.Controls.SetChildIndex(this.labelHeader, 0);
			this.Controls.SetChildIndex(this.linkLabelMessage, 0);
			this.Controls.SetChildIndex(this.lblHeader, 0);
			this.Controls.SetChildIndex(this.buttonOK, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
