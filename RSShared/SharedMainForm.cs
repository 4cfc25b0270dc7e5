using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IMainForm
    {
        SharedHeader NavigatePanel { get; }
        Control BtnClose { get; }
        Control BtnHelp { get; }
        Control BtnMinimize { get; }
    }

    /// <summary>
    /// The main window: the header above, and one screen at a time below it.
    /// </summary>
    public abstract class SharedMainForm
    {
        private IMainForm _mainForm;

        /// <summary>
        /// Setting the form also hooks its closing, so every main form goes to the tray or asks first,
        /// and applies the member state to its header (the form's own setup leaves it blank).
        /// </summary>
        protected IMainForm _form
        {
            get { return _mainForm; }
            set
            {
                _mainForm = value;
                ((Form)value).FormClosing += Main_FormClosing;
                value.NavigatePanel.CheckRegister();
            }
        }

        public SharedScreen ActiveScr { get; private set; }

        /// <summary>
        /// The header, whose navigation CheckRegister shows or hides by the member state.
        /// </summary>
        public SharedHeader Header
        {
            get { return _form.NavigatePanel; }
        }

        public abstract Point ScreenLocationUpperLeft { get; }
        public abstract Padding ScreenMargin { get; }
        public abstract Padding ScreenPadding { get; }
        public abstract Size FormClientSize { get; }

        public Form Form
        {
            get { return (Form)_form; }
        }

        public bool Visible
        {
            get { return Form.Visible; }
            set { Form.Visible = value; }
        }

        public FormWindowState WindowState
        {
            get { return Form.WindowState; }
            set { Form.WindowState = value; }
        }

        public void Show()
        {
            Form.Show();
        }

        public void Activate()
        {
            // Without a window manager (Mono under X) activating does not raise the window, so it is brought to the front too,
            // and an open dialog over it after it.
            Form.BringToFront();
            Form.Activate();
            foreach (Form f in Application.OpenForms)
                if (f.Modal)
                {
                    f.BringToFront();
                    f.Activate();
                }
        }

        public virtual void Localize()
        {
            _form.NavigatePanel.CheckRegister();
        }

        /// <summary>
        /// Disposes the active screen and places the new one below the header.
        /// </summary>
        public void NavigateScr(SharedScreen screen)
        {
            var form = Form;
            form.SuspendLayout();
            if (ActiveScr != null)
            {
                form.Controls.Remove(ActiveScr.Control);
                ActiveScr.Control.Dispose();
            }
            screen.ParentController = this;
            var c = screen.Control;
            c.Location = new Point(ScreenLocationUpperLeft.X, ScreenLocationUpperLeft.Y);
            c.Margin = ScreenMargin;
            c.Padding = ScreenPadding;
            form.Controls.Add(c);
            c.BringToFront();
            ActiveScr = screen;
            form.ResumeLayout(true);
        }

        protected virtual void Main_Load(object sender, EventArgs e)
        {
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Form.Close();
        }

        protected void FrmMain_HelpButtonClicked(object sender, EventArgs e)
        {
            ControllerFactory.New<SharedHelp>().Show();
        }

        /// <summary>
        /// Closing goes to the tray when the tray option is on, else asks the shutdown question.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing || SharedProgram.Quitting)
                return;
            e.Cancel = true;
            if (SharedSettings.Current.ShouldTray)
            {
                Form.Hide();
                SharedProgram.ni.Visible = true;
                // The balloon of the last download or autoscan gives way to the one of working in the background.
                SharedProgram._program.LocalizeNotify();
                SharedProgram.ni.ShowBalloonTip(3000);
            }
            else if (SharedProgram._program.ShowShutdownMessage() == DialogResult.Yes)
            {
                SharedProgram.ExitProgram();
            }
        }
    }
}
