/*
 * Shows what the scan found in two red bold lines, filled through LblDrivers and LblSoftware,
 * between two texts that string.Format builds from resources with the GalnoTra resource in place
 * of {0}. It offers upgrade, free and member choices, all exposed for other code to wire.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    /// <summary>
    /// What the scan found, and the choice between the premium version, the free one and log-in.
    /// </summary>
    public class FrmRegisterScan : FrmSmallBase, IRegisterScanForm
    {
        private Label labelFreeVersion;
        private Label lblDrivers;
        private Label lblSoftware;
        private Label labelToKeep;
        /// <summary>
        /// A Label made to look like a button, with a hand cursor and an image behind white centred
        /// text. It is exposed as Control so its Click can be hooked like a button's.
        /// </summary>
        private Label btnUpgrade;
        private Button btnFree;
        private LinkLabel lnkMember;

        public FrmRegisterScan()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            labelHeader.Text = RSShared.Properties.Resources.Register;
            labelFreeVersion.Text = string.Format(RSShared.Properties.Resources.FreeVersion0, RSShared.Properties.Resources.GalnoTra);
            labelToKeep.Text = string.Format(RSShared.Properties.Resources.ToKeep0, RSShared.Properties.Resources.GalnoTra);
            btnUpgrade.Text = RSShared.Properties.Resources.Upgrade;
            btnFree.Text = RSShared.Properties.Resources.GoFree;
            lnkMember.Text = RSShared.Properties.Resources.Member;
        }

        public Label LblDrivers { get { return lblDrivers; } }
        public Label LblSoftware { get { return lblSoftware; } }
        public Control BtnUpgrade { get { return btnUpgrade; } }
        public Control BtnFree { get { return btnFree; } }
        public LinkLabel LnkMember { get { return lnkMember; } }

        private void InitializeComponent()
        {
            this.labelFreeVersion = new Label();
            this.lblDrivers = new Label();
            this.lblSoftware = new Label();
            this.labelToKeep = new Label();
            this.btnUpgrade = new Label();
            this.btnFree = new Button();
            this.lnkMember = new LinkLabel();
            this.SuspendLayout();
            // 
            // labelFreeVersion
            // 
            this.labelFreeVersion.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelFreeVersion.Location = new Point(16, 48);
            this.labelFreeVersion.Name = "labelFreeVersion";
            this.labelFreeVersion.Size = new Size(555, 36);
            this.labelFreeVersion.TabIndex = 1;
            // 
            // lblDrivers
            // 
            this.lblDrivers.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDrivers.ForeColor = Color.Firebrick;
            this.lblDrivers.Location = new Point(16, 90);
            this.lblDrivers.Name = "lblDrivers";
            this.lblDrivers.Size = new Size(555, 24);
            this.lblDrivers.TabIndex = 2;
            // 
            // lblSoftware
            // 
            this.lblSoftware.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSoftware.ForeColor = Color.Firebrick;
            this.lblSoftware.Location = new Point(16, 116);
            this.lblSoftware.Name = "lblSoftware";
            this.lblSoftware.Size = new Size(555, 24);
            this.lblSoftware.TabIndex = 3;
            // 
            // labelToKeep
            // 
            this.labelToKeep.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelToKeep.Location = new Point(16, 148);
            this.labelToKeep.Name = "labelToKeep";
            this.labelToKeep.Size = new Size(555, 36);
            this.labelToKeep.TabIndex = 4;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Cursor = Cursors.Hand;
            this.btnUpgrade.Font = new Font("Corbel", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnUpgrade.ForeColor = Color.White;
            this.btnUpgrade.Image = global::normeno.Properties.Images.rs2009_register_upgrade;
            this.btnUpgrade.Location = new Point(75, 192);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new Size(436, 45);
            this.btnUpgrade.TabIndex = 5;
            this.btnUpgrade.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnFree
            // 
            this.btnFree.Location = new Point(224, 248);
            this.btnFree.Name = "btnFree";
            this.btnFree.Size = new Size(138, 30);
            this.btnFree.TabIndex = 6;
            // 
            // lnkMember
            // 
            this.lnkMember.AutoSize = true;
            this.lnkMember.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkMember.Location = new Point(249, 290);
            this.lnkMember.Name = "lnkMember";
            this.lnkMember.TabIndex = 7;
            this.lnkMember.TabStop = true;
            // 
            // FrmRegisterScan
            // 
            this.ClientSize = new Size(584, 318);
            this.Controls.Add(this.labelFreeVersion);
            this.Controls.Add(this.lblDrivers);
            this.Controls.Add(this.lblSoftware);
            this.Controls.Add(this.labelToKeep);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.btnFree);
            this.Controls.Add(this.lnkMember);
            this.Name = "FrmRegisterScan";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
