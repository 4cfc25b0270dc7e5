/*
 * Upgrade prompt that lists premium features, with every text taken from shared resources over the
 * designer defaults. Opening the window and clicking the purchase label both call
 * Utils.OpenPaidVersionLink. The form attaches nothing to the member link and instead hands it out
 * through LnkMember, so the caller decides what that click does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using normeno.Properties;
using RSShared;
using RSShared.Properties;

namespace normeno
{
	public class FrmRegister : Form, IRegisterForm
	{
		private System.ComponentModel.IContainer components;
		private Label labelToKeep;
		private Label labelFreeVersion;
		private Label labelHeader;
		/// <summary>
		/// A Label with an image, a hand cursor and centred text serves as the purchase button.
		/// </summary>
		private Label btnPurchase;
		private Label labelPremiumLets;
		private PictureBox pictureBoxChecks;
		private Label labelPremium1;
		private Label labelPremium2;
		private Label labelPremium3;
		private Label labelPremium4;
		private LinkLabel linkLabelMember;

		public FrmRegister()
		{
			InitializeComponent();
			Localize();
		}

		private void Localize()
		{
			labelHeader.Text = RSShared.Properties.Resources.Register;
            // The product name is passed as the single format argument, so it fills each {0} in
            // these resource strings.
            labelFreeVersion.Text = String.Format(RSShared.Properties.Resources.FreeVersion0, RSShared.Properties.Resources.GalnoTra);
            labelToKeep.Text = String.Format(RSShared.Properties.Resources.ToKeep0, RSShared.Properties.Resources.GalnoTra);
		    labelPremiumLets.Text = RSShared.Properties.Resources.PremiumLets;
		    labelPremium1.Text = RSShared.Properties.Resources.PremiumDesc1;
		    labelPremium2.Text = RSShared.Properties.Resources.PremiumDesc2;
		    labelPremium3.Text = RSShared.Properties.Resources.PremiumDesc3;
		    labelPremium4.Text = RSShared.Properties.Resources.PremiumDesc4;
		    btnPurchase.Text = RSShared.Properties.Resources.Upgrade;
            linkLabelMember.Text = RSShared.Properties.Resources.Member;
		}

		private void btnPurchase_Click(object sender, EventArgs e)
		{
			Utils.OpenPaidVersionLink();
		}

		/// <summary>
		/// Load fires once per shown instance, so the paid link opens as soon as the window
		/// appears, before any click.
		/// </summary>
		private void FrmRegister_Load(object sender, EventArgs e)
		{
			Utils.OpenPaidVersionLink();
		}


        /// <summary>
        /// Exposed so the caller can subscribe to LinkClicked, because this form handles no click
        /// on it.
        /// </summary>
        public LinkLabel LnkMember
        {
            get { return linkLabelMember; }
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
		/// Lays out controls in fixed pixels; AutoScaleMode None keeps these positions unscaled on
		/// any DPI or font setting.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegister));
			this.labelToKeep = new Label();
			this.labelFreeVersion = new Label();
			this.labelHeader = new Label();
			this.btnPurchase = new Label();
			this.labelPremiumLets = new Label();
			this.pictureBoxChecks = new PictureBox();
			this.labelPremium1 = new Label();
			this.labelPremium2 = new Label();
			this.labelPremium3 = new Label();
			this.labelPremium4 = new Label();
			this.linkLabelMember = new LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxChecks)).BeginInit();
			this.SuspendLayout();
			// 
			// labelToKeep
			// 
			this.labelToKeep.BackColor = Color.Transparent;
			this.labelToKeep.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelToKeep.Location = new Point(16, 129);
			this.labelToKeep.Name = "labelToKeep";
			this.labelToKeep.Size = new Size(555, 46);
			this.labelToKeep.TabIndex = 8;
			this.labelToKeep.Text = "To keep your system properly updated  upgrade to the Premium Version of GalnoTra today.";
			// 
			// labelFreeVersion
			// 
			this.labelFreeVersion.BackColor = Color.Transparent;
			this.labelFreeVersion.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.labelFreeVersion.Location = new Point(16, 87);
			this.labelFreeVersion.Name = "labelFreeVersion";
			this.labelFreeVersion.Size = new Size(555, 40);
			this.labelFreeVersion.TabIndex = 16;
			this.labelFreeVersion.Text = "The free versions of GalnoTra only allows you to scan for newer version of your system drivers and software";
			// 
			// labelHeader
			// 
			this.labelHeader.AutoSize = true;
			this.labelHeader.BackColor = Color.Transparent;
			this.labelHeader.Font = new Font("Corbel", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.labelHeader.ForeColor = Color.White;
			this.labelHeader.Location = new Point(14, 27);
			this.labelHeader.Name = "labelHeader";
			this.labelHeader.Size = new Size(88, 26);
			this.labelHeader.TabIndex = 18;
			this.labelHeader.Text = "Register";
			// 
			// btnPurchase
			// 
			this.btnPurchase.BackColor = Color.Transparent;
			this.btnPurchase.Cursor = Cursors.Hand;
			this.btnPurchase.Font = new Font("Corbel", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.btnPurchase.ForeColor = Color.White;
			this.btnPurchase.Image = global::normeno.Properties.Images.rs2009_register_upgrade;
			this.btnPurchase.Location = new Point(75, 302);
			this.btnPurchase.Name = "btnPurchase";
			this.btnPurchase.Size = new Size(436, 45);
			this.btnPurchase.TabIndex = 115;
			this.btnPurchase.Text = "Upgrade to Premuim Membership Now";
			this.btnPurchase.TextAlign = ContentAlignment.MiddleCenter;
			this.btnPurchase.Click += new EventHandler(this.btnPurchase_Click);
			// 
			// labelPremiumLets
			// 
			this.labelPremiumLets.BackColor = Color.Transparent;
			this.labelPremiumLets.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.labelPremiumLets.Location = new Point(76, 184);
			this.labelPremiumLets.Name = "labelPremiumLets";
			this.labelPremiumLets.Size = new Size(478, 17);
			this.labelPremiumLets.TabIndex = 116;
			this.labelPremiumLets.Text = "The Premium Version let's you:";
			// 
			// pictureBoxChecks
			// 
			this.pictureBoxChecks.Image = global::normeno.Properties.Images.rs2009_register_checks;
			this.pictureBoxChecks.Location = new Point(79, 204);
			this.pictureBoxChecks.Name = "pictureBoxChecks";
			this.pictureBoxChecks.Size = new Size(28, 77);
			this.pictureBoxChecks.TabIndex = 117;
			this.pictureBoxChecks.TabStop = false;
			// 
			// labelPremium1
			// 
			this.labelPremium1.BackColor = Color.Transparent;
			this.labelPremium1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.labelPremium1.Location = new Point(110, 207);
			this.labelPremium1.Name = "labelPremium1";
			this.labelPremium1.Size = new Size(441, 18);
			this.labelPremium1.TabIndex = 118;
			this.labelPremium1.Text = "Download the most recent hardware drivers";
			// 
			// labelPremium2
			// 
			this.labelPremium2.BackColor = Color.Transparent;
			this.labelPremium2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.labelPremium2.Location = new Point(110, 225);
			this.labelPremium2.Name = "labelPremium2";
			this.labelPremium2.Size = new Size(441, 18);
			this.labelPremium2.TabIndex = 119;
			this.labelPremium2.Text = "Download the latest updates for your software programs";
			// 
			// labelPremium3
			// 
			this.labelPremium3.BackColor = Color.Transparent;
			this.labelPremium3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.labelPremium3.Location = new Point(110, 244);
			this.labelPremium3.Name = "labelPremium3";
			this.labelPremium3.Size = new Size(441, 18);
			this.labelPremium3.TabIndex = 120;
			this.labelPremium3.Text = "Prevent system configuration errors";
			// 
			// labelPremium4
			// 
			this.labelPremium4.BackColor = Color.Transparent;
			this.labelPremium4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.labelPremium4.Location = new Point(110, 263);
			this.labelPremium4.Name = "labelPremium4";
			this.labelPremium4.Size = new Size(441, 18);
			this.labelPremium4.TabIndex = 121;
			this.labelPremium4.Text = "Get VIP tech support";
			// 
			// linkLabelMember
			// 
			this.linkLabelMember.AutoSize = true;
			this.linkLabelMember.BackColor = Color.Transparent;
			this.linkLabelMember.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.linkLabelMember.Location = new Point(249, 361);
			this.linkLabelMember.Name = "linkLabelMember";
			this.linkLabelMember.Size = new Size(81, 15);
			this.linkLabelMember.TabIndex = 122;
			this.linkLabelMember.TabStop = true;
			this.linkLabelMember.Text = "I'm a member";
			// 
			// FrmRegister
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.BackgroundImage = global::normeno.Properties.Images.rs2009_register_bg;
			this.ClientSize = new Size(592, 397);
			this.Controls.Add(this.linkLabelMember);
			this.Controls.Add(this.labelPremium4);
			this.Controls.Add(this.labelPremium3);
			this.Controls.Add(this.labelPremium2);
			this.Controls.Add(this.labelPremium1);
			this.Controls.Add(this.pictureBoxChecks);
			this.Controls.Add(this.labelPremiumLets);
			this.Controls.Add(this.btnPurchase);
			this.Controls.Add(this.labelHeader);
			this.Controls.Add(this.labelFreeVersion);
			this.Controls.Add(this.labelToKeep);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FrmRegister";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.FrmRegister_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxChecks)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
