/*
 * A small notice with a header, a text label and an OK button that Enter presses. The label starts
 * empty and is reached through LblText.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// The notice that something was sent; its text is set by SharedNote.Show.
    /// </summary>
    public class FrmNote : FrmSmallBase, INoteForm
    {
        private Label lblText;
        private Button btnSubmit;

        public FrmNote()
        {
            InitializeComponent();
            Localize();
        }

        private void Localize()
        {
            this.labelHeader.Text = Resources.SentHeader;
            this.btnSubmit.Text = Resources.OkBtn;
        }

        public Control BtnSubmit { get { return btnSubmit; } }
        /// <summary>
        /// The label wraps whatever it is given inside its fixed 560 by 60 pixel area.
        /// </summary>
        public Label LblText { get { return lblText; } }

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.btnSubmit = new Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new Point(12, 50);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(560, 60);
            this.Controls.Add(this.lblText);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(445, 120);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(127, 30);
            this.Controls.Add(this.btnSubmit);
            this.AcceptButton = this.btnSubmit;
            this.ClientSize = new Size(584, 165);
            this.Name = "FrmNote";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
