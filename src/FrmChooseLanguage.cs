/*
 * Form side of the language choice: a list of languages and an OK control, handed to the shared
 * language controller through IChooseLanguageForm.
 */
using System.Drawing;
using System.Windows.Forms;

namespace normeno
{
    /// <summary>
    /// The language list with its OK button, for the shared language controller.
    /// </summary>
    public class FrmChooseLanguage : FrmSmallBase, RSShared.IChooseLanguageForm
    {
        private ListBox lstLanguages;
        /// <summary>
        /// OK is a Label drawn with an image and a hand cursor, and it is exposed as a plain
        /// Control rather than a Button.
        /// </summary>
        private Label btnOk;

        public FrmChooseLanguage()
        {
            InitializeComponent();
            Localize();
        }

        void Localize()
        {
            labelHeader.Text = RSShared.Properties.Resources.ChangeLanguage;
            btnOk.Text = RSShared.Properties.Resources.OkBtn;
        }

        public ListBox LstLanguages
        {
            get { return lstLanguages; }
        }

        public Control BtnOk
        {
            get { return btnOk; }
        }

        private void InitializeComponent()
        {
            this.lstLanguages = new ListBox();
            this.btnOk = new Label();
            this.SuspendLayout();
            // 
            // lstLanguages
            // 
            this.lstLanguages.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lstLanguages.Location = new Point(17, 55);
            this.lstLanguages.Name = "lstLanguages";
            this.lstLanguages.Size = new Size(326, 124);
            this.lstLanguages.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Image = normeno.Properties.Images.rs2009_options_ok_btn;
            this.btnOk.Location = new Point(216, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(127, 42);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmChooseLanguage
            // 
            this.ClientSize = new Size(360, 244);
            this.Controls.Add(this.lstLanguages);
            this.Controls.Add(this.btnOk);
            this.Name = "FrmChooseLanguage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.labelHeader, 0);
            this.ResumeLayout(false);
        }
    }
}
