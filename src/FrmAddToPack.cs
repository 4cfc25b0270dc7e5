/*
 * Form side of the add-to-pack dialog. It lays out a list of existing packs and a box for a new
 * pack name, and exposes these controls and its two actions through IAddToBackupForm to the code
 * that fills and handles them.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// Chooses the pack the items go to, or names a new one.
    /// </summary>
    public class FrmAddToPack : FrmSmallBase, IAddToBackupForm
    {
        private Label lblChoose;
        /// <summary>
        /// DropDownList style lets the user pick an entry but not type one.
        /// </summary>
        private ComboBox cbPacks;
        private Label lblNewPack;
        private TextBox txtNewPack;
        private Button addToBackup;
        private LinkLabel managePack;

        public FrmAddToPack()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            labelHeader.Text = Resources.AddToPack;
            lblChoose.Text = Resources.AddToThisPack;
            lblNewPack.Text = Resources.OrNameNewPack;
            addToBackup.Text = Resources.AddToPack;
            managePack.Text = Resources.ManagePack;
        }

        public Button AddToBackup { get { return addToBackup; } }
        public LinkLabel ManagePack { get { return managePack; } }
        public ComboBox CbPacks { get { return cbPacks; } }
        public TextBox TxtNewPack { get { return txtNewPack; } }

        private void InitializeComponent()
        {
            this.lblChoose = new Label();
            this.cbPacks = new ComboBox();
            this.lblNewPack = new Label();
            this.txtNewPack = new TextBox();
            this.addToBackup = new Button();
            this.managePack = new LinkLabel();
            this.SuspendLayout();
            // 
            // lblChoose
            // 
            this.lblChoose.Location = new Point(12, 55);
            this.lblChoose.Name = "lblChoose";
            this.lblChoose.Size = new Size(150, 23);
            this.lblChoose.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbPacks
            // 
            this.cbPacks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPacks.Location = new Point(170, 55);
            this.cbPacks.Name = "cbPacks";
            this.cbPacks.Size = new Size(290, 23);
            this.cbPacks.TabIndex = 1;
            // 
            // lblNewPack
            // 
            this.lblNewPack.Location = new Point(12, 88);
            this.lblNewPack.Name = "lblNewPack";
            this.lblNewPack.Size = new Size(150, 23);
            this.lblNewPack.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtNewPack
            // 
            this.txtNewPack.Location = new Point(170, 88);
            this.txtNewPack.MaxLength = 100;
            this.txtNewPack.Name = "txtNewPack";
            this.txtNewPack.Size = new Size(290, 23);
            this.txtNewPack.TabIndex = 2;
            // 
            // addToBackup
            // 
            this.addToBackup.Location = new Point(330, 126);
            this.addToBackup.Name = "addToBackup";
            this.addToBackup.Size = new Size(130, 28);
            this.addToBackup.TabIndex = 3;
            // 
            // managePack
            // 
            this.managePack.LinkColor = Color.RoyalBlue;
            this.managePack.Location = new Point(12, 132);
            this.managePack.Name = "managePack";
            this.managePack.Size = new Size(250, 20);
            this.managePack.TabIndex = 4;
            this.managePack.TabStop = true;
            // 
            // FrmAddToPack
            // 
            this.AcceptButton = this.addToBackup;
            this.ClientSize = new Size(476, 168);
            this.Controls.Add(this.lblChoose);
            this.Controls.Add(this.cbPacks);
            this.Controls.Add(this.lblNewPack);
            this.Controls.Add(this.txtNewPack);
            this.Controls.Add(this.addToBackup);
            this.Controls.Add(this.managePack);
            this.Name = "FrmAddToPack";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
