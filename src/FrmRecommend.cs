/*
 * Takes a friend's e-mail address and a message for an item whose name is shown in bold, with send
 * and close buttons, and Esc presses close. The form sends nothing itself; its text boxes and
 * buttons are exposed so other code can read and wire them.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// Send this file to a friend: the friend's e-mail address and a message.
    /// </summary>
    public class FrmRecommend : FrmSmallBase, IRecommendForm
    {
        private Label lblItemName;
        private Label lblFriendEmail;
        private TextBox txtFriendEmail;
        private Label lblMessage;
        /// <summary>
        /// Multiline with a vertical scroll bar, so text longer than its 80-pixel height scrolls.
        /// </summary>
        private TextBox txtMessage;
        private Button btnSend;
        private Button btnClose;

        public FrmRecommend()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            this.labelHeader.Text = Resources.SendThisFileToFriend;
            this.lblFriendEmail.Text = Resources.FriendEmail;
            this.lblMessage.Text = Resources.Message;
            this.btnSend.Text = Resources.Send;
            this.btnClose.Text = Resources.Close;
        }

        public Label LblItemName { get { return lblItemName; } }
        public TextBox TxtFriendEmail { get { return txtFriendEmail; } }
        public TextBox TxtMessage { get { return txtMessage; } }
        public Control BtnSend { get { return btnSend; } }
        public Control BtnClose { get { return btnClose; } }

        private void InitializeComponent()
        {
            this.lblItemName = new Label();
            this.lblFriendEmail = new Label();
            this.txtFriendEmail = new TextBox();
            this.lblMessage = new Label();
            this.txtMessage = new TextBox();
            this.btnSend = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new Point(12, 50);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new Size(560, 20);
            this.lblItemName.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.Controls.Add(this.lblItemName);
            // 
            // lblFriendEmail
            // 
            this.lblFriendEmail.Location = new Point(12, 78);
            this.lblFriendEmail.Name = "lblFriendEmail";
            this.lblFriendEmail.Size = new Size(560, 20);
            this.Controls.Add(this.lblFriendEmail);
            // 
            // txtFriendEmail
            // 
            this.txtFriendEmail.Location = new Point(12, 98);
            this.txtFriendEmail.Name = "txtFriendEmail";
            this.txtFriendEmail.Size = new Size(560, 20);
            this.Controls.Add(this.txtFriendEmail);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new Point(12, 128);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(560, 20);
            this.Controls.Add(this.lblMessage);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new Point(12, 148);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new Size(560, 80);
            this.txtMessage.Multiline = true;
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
            this.Controls.Add(this.txtMessage);
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(312, 242);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(127, 30);
            this.Controls.Add(this.btnSend);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(445, 242);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(127, 30);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(584, 286);
            this.Name = "FrmRecommend";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
