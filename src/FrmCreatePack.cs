/*
 * Form for a new pack's name and description, with its fields and its Create and Cancel buttons
 * exposed through ICreatePackForm; Enter clicks Create and Esc clicks Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// Name and description of a new pack.
    /// </summary>
    public class FrmCreatePack : FrmSmallBase, ICreatePackForm
    {
        private Label lblName;
        /// <summary>
        /// Limited to 100 characters, the same limit as the new-pack name box on the add-to-pack
        /// form.
        /// </summary>
        private TextBox txtName;
        private Label lblDescription;
        private TextBox txtDescription;
        private Button btnCreate;
        private Button btnCancel;

        public FrmCreatePack()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            // The header and the Create button share the CreateBackup text.
            labelHeader.Text = Resources.CreateBackup;
            lblName.Text = Resources.PackName;
            lblDescription.Text = Resources.PackDescription;
            btnCreate.Text = Resources.CreateBackup;
            btnCancel.Text = Resources.Cancel;
        }

        public TextBox TxtName { get { return txtName; } }
        public TextBox TxtDescription { get { return txtDescription; } }
        public Button BtnCreate { get { return btnCreate; } }
        public Button BtnCancel { get { return btnCancel; } }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblDescription = new Label();
            this.txtDescription = new TextBox();
            this.btnCreate = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new Point(12, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(100, 23);
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(120, 55);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(340, 23);
            this.txtName.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new Point(12, 88);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(100, 23);
            this.lblDescription.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(120, 88);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(340, 60);
            this.txtDescription.TabIndex = 2;
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new Point(254, 162);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new Size(100, 28);
            this.btnCreate.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(360, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.TabIndex = 4;
            // 
            // FrmCreatePack
            // 
            this.AcceptButton = this.btnCreate;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(476, 204);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmCreatePack";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
