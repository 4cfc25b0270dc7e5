namespace normeno
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using RSShared;

    /// <summary>
    /// Start screen that wires its own ScrStart controls to the handlers inherited from
    /// SharedStartScreen.
    /// </summary>
    internal class RSStartScreen : SharedStartScreen
    {
        public RSStartScreen()
        {
            // The screen is assigned to base._screen before any wiring, because every subscription
            // after it goes through base._screen.
            ScrStart start = new ScrStart();
            base._screen = start;
            // The Load handler goes on the local variable, since the ScrStart type is what exposes
            // Load here.
            start.Load += new EventHandler(this.Start_Load);
            base._screen.BtnScan.Click += new EventHandler(this.btnScan_Click);
            base._screen.LblLicense.Click += new EventHandler(this.lblLicense_Click);
            base._screen.LblLicense.MouseEnter += new EventHandler(this.lblLicense_MouseEnter);
            base._screen.LblLicense.MouseLeave += new EventHandler(this.lblLicense_MouseLeave);
            base._screen.LabelItemsFound.Click += new EventHandler(this.labelItemsFoundText_Click);
            base._screen.LabelDownloadsReady.Click += new EventHandler(this.labelDownloadsReadyText_Click);
            base._screen.LabelMissingPrograms.Click += new EventHandler(this.labelMissingPrograms_Click);
            base._screen.labelItemsSavedInBackup.Click += new EventHandler(this.labelItemsSavedInBackup_Click);
            base._screen.LnkFeedback.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkFeedback_LinkClicked);
            // Mono places a link's drawn and clickable text as if aligned top left: aligned so, it shows whole.
            base._screen.LnkFeedback.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // Mono paints no line that its label cannot hold whole, and the status panel's labels are
            // a little shorter than their font's line: they are given its height.
            foreach (Control c in base._screen.LabelStatus.Parent.Controls)
                c.Height = Math.Max(c.Height, c.Font.Height);
        }
    }
}
