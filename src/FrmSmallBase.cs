/*
 * A base dialog for the small forms: its constructor creates the header label and makes the window
 * a white, fixed-size dialog centred on its parent, with no minimize or maximize box and no
 * taskbar entry. Derived forms build their own controls afterwards and then set labelHeader.Text,
 * which works because the base constructor has already created the label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace normeno
{
    /// <summary>
    /// The fixed dialog the small forms derive from, with its header label.
    /// </summary>
    public class FrmSmallBase : Form
    {
        /// <summary>
        /// The base constructor creates this label before any derived constructor body runs, so
        /// subclasses can set its Text; it is 560 px wide from x = 12.
        /// </summary>
        protected Label labelHeader;

        public FrmSmallBase()
        {
            this.labelHeader = new Label();
            this.SuspendLayout();
            this.labelHeader.BackColor = Color.Transparent;
            this.labelHeader.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelHeader.ForeColor = Color.SteelBlue;
            this.labelHeader.Location = new Point(12, 12);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new Size(560, 30);
            this.labelHeader.TabIndex = 0;
            // With no autoscaling, the fixed pixel positions here and in the derived forms stay as
            // laid out at any system DPI.
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.labelHeader);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Properties.Images.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = RSShared.Properties.Resources.GalnoTra2010;
            this.ResumeLayout(false);
        }
    }
}
