using System.Windows.Forms;

namespace RSShared
{
    /// <summary>
    /// A screen shown inside the main form. ParentController is the main form hosting it.
    /// </summary>
    public abstract class SharedScreen
    {
        public abstract Control Control { get; }

        public SharedMainForm ParentController { get; set; }

        public virtual void Localize()
        {
        }

        /// <summary>
        /// Shows another screen in the main form that hosts this one.
        /// </summary>
        protected void Navigate(SharedScreen screen)
        {
            var main = ParentController ?? SharedProgram.LastForm;
            main.NavigateScr(screen);
        }

        /// <summary>
        /// Logs the member out and goes back to the scanning screen, the navigation hidden.
        /// </summary>
        protected void LogOut()
        {
            Membership.LogOut();
            Membership.CheckRegister();
            Navigate(ControllerFactory.New<SharedScanningScreen>());
        }
    }

    public abstract class SharedScreen<TScreen> : SharedScreen where TScreen : class
    {
        protected TScreen _screen;

        public override Control Control
        {
            get { return (Control)(object)_screen; }
        }
    }
}
