/*
 * Reports what was added to a pack with a message line, a bold item list and an OK button that
 * Enter presses. The item list ends in an ellipsis when its text overflows the 428 by 100 pixel
 * area.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// Notice of the items added to a pack.
    /// </summary>
    public class FrmPackAdded : FrmSmallBase, IPackAddedForm
    {
        private Label lblMessage;
        private Label lblItems;
        private Button btnOK;

        public FrmPackAdded()
        {
            InitializeComponent();
            labelHeader.Text = Resources.AddToPack;
            btnOK.Text = Resources.OkBtn;
        }

        public Label LblMessage { get { return lblMessage; } }
        public Label LblItems { get { return lblItems; } }
        public Button BtnOK { get { return btnOK; } }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblItems = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 50);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(440, 20);
            // 
            // lblItems
            // 
            this.lblItems.AutoEllipsis = true;
            this.lblItems.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.lblItems.Location = new Point(24, 74);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new Size(428, 100);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(352, 182);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.TabIndex = 1;
            // 
            // FrmPackAdded
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(464, 222);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmPackAdded";
            this.ResumeLayout(false);
        }
    }
}
