/*
 * Lists programs by name, vendor and version in a single-select details list, with a more-info
 * link and a close button that Enter presses. The rows and the link target are not set here; they
 * are reached through the exposed properties.
 */
using System.Drawing;
using System.Windows.Forms;
using RSShared;
using Resources = RSShared.Properties.Resources;

namespace normeno
{
    /// <summary>
    /// The missing programs: the recommended programs the scan did not find, with their pages.
    /// </summary>
    public class FrmMissingApps : FrmSmallBase, IMissingAppsForm
    {
        private ListView lstApps;
        private ColumnHeader colName;
        private ColumnHeader colVendor;
        private ColumnHeader colVersion;
        private LinkLabel lnkMoreInfo;
        private Button btnClose;

        public FrmMissingApps()
        {
            InitializeComponent();
            Localize();
        }

        public void Localize()
        {
            // TrimEnd drops every trailing colon from the resource text, so a text ending in ':'
            // reads as a plain header.
            labelHeader.Text = Resources.MissingPrograms.TrimEnd(':');
            colName.Text = Resources.Name;
            colVendor.Text = Resources.Vendor;
            colVersion.Text = Resources.Version;
            lnkMoreInfo.Text = Resources.MoreInfo;
            btnClose.Text = Resources.Close;
        }

        public ListView LstApps { get { return lstApps; } }
        public LinkLabel LnkMoreInfo { get { return lnkMoreInfo; } }
        public Control BtnClose { get { return btnClose; } }

        private void InitializeComponent()
        {
            this.lstApps = new ListView();
            this.colName = new ColumnHeader();
            this.colVendor = new ColumnHeader();
            this.colVersion = new ColumnHeader();
            this.lnkMoreInfo = new LinkLabel();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lstApps
            // 
            this.lstApps.Columns.AddRange(new ColumnHeader[] { this.colName, this.colVendor, this.colVersion });
            this.lstApps.FullRowSelect = true;
            this.lstApps.HideSelection = false;
            this.lstApps.Location = new Point(12, 50);
            this.lstApps.MultiSelect = false;
            this.lstApps.Name = "lstApps";
            this.lstApps.Size = new Size(560, 200);
            this.lstApps.TabIndex = 1;
            this.lstApps.View = View.Details;
            this.colName.Width = 260;
            this.colVendor.Width = 160;
            this.colVersion.Width = 120;
            // 
            // lnkMoreInfo
            // 
            this.lnkMoreInfo.AutoSize = true;
            this.lnkMoreInfo.Location = new Point(12, 266);
            this.lnkMoreInfo.Name = "lnkMoreInfo";
            this.lnkMoreInfo.TabIndex = 2;
            this.lnkMoreInfo.TabStop = true;
            this.lnkMoreInfo.Text = "More Info";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(472, 261);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            // 
            // FrmMissingApps
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new Size(584, 300);
            this.Controls.Add(this.lstApps);
            this.Controls.Add(this.lnkMoreInfo);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmMissingApps";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
