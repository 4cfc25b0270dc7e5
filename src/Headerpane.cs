/*
 * The header of the main window: a logo at the left and a flow panel holding six same-sized
 * clickable panels, each with a caption label along its bottom. InitializeComponent builds the
 * panels in one loop, so panels[i] and labels[i] always belong to the same entry. Localize and the
 * named properties then address each entry by a fixed index.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using Resources = RSShared.Properties.Resources;

namespace normeno
{
    /// <summary>
    /// The header of the main window: the logo and six navigation panels, each with a label.
    /// </summary>
    public class Headerpane : UserControl, IHeaderScreen
    {
        private PictureBox logo;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Both arrays have length 6 and are filled in InitializeComponent; the order home, scan,
        /// backups, downloads, options, register comes only from the indices used in Localize and
        /// the properties.
        /// </summary>
        private Panel[] panels;
        private Label[] labels;

        public Headerpane()
        {
            InitializeComponent();
            Localize();
        }

        /// <summary>
        /// This method is public, so it can be called again to reapply the captions from Resources.
        /// </summary>
        public void Localize()
        {
            labels[0].Text = Resources.Home;
            labels[1].Text = Resources.Scan;
            labels[2].Text = Resources.BackupAndPacksMenu;
            labels[3].Text = Resources.Downloads;
            labels[4].Text = Resources.Options;
            labels[5].Text = Resources.Register;
        }

        public Panel pHome { get { return panels[0]; } }
        public Panel pScan { get { return panels[1]; } }
        public Panel pBackups { get { return panels[2]; } }
        public Panel pDownloads { get { return panels[3]; } }
        public Panel pOptions { get { return panels[4]; } }
        public Panel pRegister { get { return panels[5]; } }
        public Label LblHome { get { return labels[0]; } }
        public Label LblScan { get { return labels[1]; } }
        public Label LblBackups { get { return labels[2]; } }
        public Label LblDownloads { get { return labels[3]; } }
        public Label LblOptions { get { return labels[4]; } }
        public Label LblRegister { get { return labels[5]; } }
        public Control Logo { get { return logo; } }
        /// <summary>
        /// pMajor is the flow panel itself, the container of all six panels.
        /// </summary>
        public Control pMajor { get { return flowLayoutPanel1; } }

        /// <summary>
        /// Six 80 px panels with zero margins take 480 of the flow panel's 482 px, so they fit on
        /// one row from x = 140; each label sits at y = 47 with height 28, ending at 75 inside its
        /// 77 px panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.logo = new PictureBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panels = new Panel[6];
            this.labels = new Label[6];
            this.SuspendLayout();
            // 
            // logo
            // 
            this.logo.BackColor = Color.Transparent;
            this.logo.Location = new Point(10, 10);
            this.logo.Name = "logo";
            this.logo.Size = new Size(150, 57);
            this.logo.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = Color.Transparent;
            this.flowLayoutPanel1.Location = new Point(140, 0);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(482, 77);
            for (int i = 0; i < 6; i++)
            {
                var label = new Label();
                label.Cursor = Cursors.Hand;
                label.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                label.ForeColor = Color.White;
                label.Location = new Point(0, 47);
                label.Size = new Size(80, 28);
                label.TextAlign = ContentAlignment.MiddleCenter;
                var panel = new Panel();
                panel.BackColor = Color.Transparent;
                panel.Cursor = Cursors.Hand;
                panel.Margin = new Padding(0);
                panel.Size = new Size(80, 77);
                panel.Controls.Add(label);
                this.labels[i] = label;
                this.panels[i] = panel;
                this.flowLayoutPanel1.Controls.Add(panel);
            }
            // 
            // Headerpane
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.logo);
            this.Margin = new Padding(0);
            this.Name = "Headerpane";
            this.Size = new Size(682, 77);
            this.ResumeLayout(false);
        }
    }
}
