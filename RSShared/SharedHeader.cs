/*
 * Runs the main window's header: navigation panels whose background image follows the mouse, and
 * surfaces that drag the window. Three dictionaries map each panel to its ordinary, hovered and
 * pressed image. A handler can be raised by the panel itself or by the label on it; NavPanel
 * resolves either to the panel. Each navigation click shows the pressed image and asks the parent
 * controller to show a new screen, while Register opens a modal dialog instead. The drag handlers
 * of the three surfaces share one pressed flag and one start point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IHeaderScreen
    {
        Panel pHome { get; }
        Panel pScan { get; }
        Panel pBackups { get; }
        Panel pDownloads { get; }
        Panel pOptions { get; }
        Panel pRegister { get; }
        Label LblHome { get; }
        Label LblScan { get; }
        Label LblBackups { get; }
        Label LblDownloads { get; }
        Label LblOptions { get; }
        Label LblRegister { get; }
        Control Logo { get; }
        Control pMajor { get; }
    }

    /// <summary>
    /// The header of the main form: six navigation panels, each with a label over it, and a
    /// surface that drags the borderless window.
    /// </summary>
    public abstract class SharedHeader : SharedScreen<IHeaderScreen>
    {
        /// <summary>
        /// Keyed by panel. A panel missing from a dictionary keeps whatever image it has, because
        /// SetNavImage only changes panels it finds. The ordinary set must be assigned before
        /// OnLoad runs, since OnLoad iterates it.
        /// </summary>
        protected Dictionary<Panel, Image> _ordinaryNavImages;
        protected Dictionary<Panel, Image> _hoveredNavImages;
        protected Dictionary<Panel, Image> _downNavImages;

        /// <summary>
        /// The press point in the coordinates of the control that was pressed, not of the screen.
        /// </summary>
        private Point _dragStart;
        private bool _dragging;

        /// <summary>
        /// Does nothing here; the main form calls it when the form is set and on Localize.
        /// </summary>
        public virtual void CheckRegister()
        {
        }

        /// <summary>
        /// The panel a navigation event came from, whether the panel itself or its label.
        /// </summary>
        private Panel NavPanel(object sender)
        {
            // A label's parent is taken when the sender is not itself a panel. A sender that is
            // not a Control makes the cast throw. When neither the sender nor its parent is a
            // panel, the result is null and no image changes.
            var c = (Control)sender;
            return c as Panel ?? c.Parent as Panel;
        }

        private void SetNavImage(object sender, Dictionary<Panel, Image> images)
        {
            var p = NavPanel(sender);
            Image img;
            if (p != null && images.TryGetValue(p, out img))
                p.BackgroundImage = img;
        }

        private void Navigate(object sender, SharedScreen screen)
        {
            // The pressed image stays until MouseLeave puts the ordinary one back.
            SetNavImage(sender, _downNavImages);
            ParentController.NavigateScr(screen);
        }

        protected void OnLoad(object sender, EventArgs e)
        {
            foreach (var pair in _ordinaryNavImages)
                pair.Key.BackgroundImage = pair.Value;
        }

        protected void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            SetNavImage(sender, _hoveredNavImages);
        }

        protected void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            SetNavImage(sender, _ordinaryNavImages);
        }

        protected void pictureBoxHome_Click(object sender, EventArgs e)
        {
            Navigate(sender, ControllerFactory.New<SharedStartScreen>());
        }

        protected void pictureBoxScan_Click(object sender, EventArgs e)
        {
            Navigate(sender, ControllerFactory.New<SharedScanningScreen>());
        }

        protected void pictureBoxBackup_Click(object sender, EventArgs e)
        {
            Navigate(sender, ControllerFactory.New<SharedBackupsScreen>());
        }

        protected void pictureBoxDownload_Click(object sender, EventArgs e)
        {
            Navigate(sender, ControllerFactory.New<SharedDownloadsScreen>());
        }

        protected void pictureBoxOptions_Click(object sender, EventArgs e)
        {
            Navigate(sender, ControllerFactory.New<SharedOptionsScreen>());
        }

        protected void pictureBoxRegister_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the panel shows its pressed image for as long as the register
            // dialog is open. Afterwards the ordinary image returns, even if the mouse is still
            // over the panel.
            SetNavImage(sender, _downNavImages);
            ControllerFactory.New<SharedRegister>().ShowDialog(Control.FindForm());
            SetNavImage(sender, _ordinaryNavImages);
        }

        private void DragDown(MouseEventArgs e)
        {
            // Only the left button starts a drag, but any button's release ends it.
            if (e.Button != MouseButtons.Left)
                return;
            _dragging = true;
            _dragStart = e.Location;
        }

        private void DragMove(MouseEventArgs e)
        {
            if (!_dragging)
                return;
            var form = Control.FindForm();
            // The pressed control moves along with the form, so the offset from the press point is
            // the cursor's travel since the last move. For example, with a press at (10,5) and a
            // move event at (14,7), the form shifts by (4,2), which puts the grab point back under
            // the cursor.
            form.Location = new Point(form.Left + e.X - _dragStart.X, form.Top + e.Y - _dragStart.Y);
        }

        /// <summary>
        /// All three surfaces share the same drag state, so a drag started on one ends with a
        /// release on any of them.
        /// </summary>
        protected void Headerpane_MouseDown(object sender, MouseEventArgs e) { DragDown(e); }
        protected void Headerpane_MouseUp(object sender, MouseEventArgs e) { _dragging = false; }
        protected void Headerpane_MouseMove(object sender, MouseEventArgs e) { DragMove(e); }
        protected void pictureBoxLogo_MouseDown(object sender, MouseEventArgs e) { DragDown(e); }
        protected void pictureBoxLogo_MouseUp(object sender, MouseEventArgs e) { _dragging = false; }
        protected void pictureBoxLogo_MouseMove(object sender, MouseEventArgs e) { DragMove(e); }
        protected void flowLayoutPanel1_MouseDown(object sender, MouseEventArgs e) { DragDown(e); }
        protected void flowLayoutPanel1_MouseUp(object sender, MouseEventArgs e) { _dragging = false; }
        protected void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e) { DragMove(e); }
    }
}
