/*
 * Runs the inventory read and the scan on a BackgroundWorker that the screen's Load handler
 * starts, so the UI thread stays free while the bar and label follow its progress. Each report
 * carries a percentage and the status text as user state. On completion a ServiceException is
 * shown in the label and a warning box, any other error is rethrown, and success fills the bar and
 * moves to the post-results screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface IScanningScreen
    {
        event EventHandler Load;
        Label LblStatus { get; }
        ProgressBar PbProgress { get; }
    }

    /// <summary>
    /// Reads the inventory and sends it to the service in the background, showing the progress;
    /// then the post-results screen. When the service cannot be reached the screen says so.
    /// </summary>
    public abstract class SharedScanningScreen : SharedScreen<IScanningScreen>
    {
        private BackgroundWorker _worker;

        protected void Scanning_Load(object sender, EventArgs e)
        {
            _worker = new BackgroundWorker { WorkerReportsProgress = true };
            _worker.DoWork += (s, a) =>
            {
                _worker.ReportProgress(10, Resources.ReadingInventory);
                var inventory = Inventory.Read();
                // The 50 step passes the inventory's item count into the SendingInventory format
                // string.
                _worker.ReportProgress(50, string.Format(Resources.SendingInventory, inventory.Count));
                a.Result = Scanner.Scan(inventory);
            };
            _worker.ProgressChanged += worker_ProgressChanged;
            _worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            _worker.RunWorkerAsync();
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both handlers stop once the screen's control is disposed, because the worker keeps
            // running and would otherwise write to disposed controls.
            if (Control.IsDisposed)
                return;
            _screen.PbProgress.Value = e.ProgressPercentage;
            _screen.LblStatus.Text = (string)e.UserState;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Control.IsDisposed)
                return;
            if (e.Error is ServiceException)
            {
                _screen.PbProgress.Value = 0;
                _screen.LblStatus.Text = e.Error.Message;
                SharedMessageUtils.Show(e.Error.Message, Resources.GalnoTra, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Rethrowing raises the error on the thread that handles completion instead of leaving
            // it unseen in e.Error.
            if (e.Error != null)
                throw e.Error;
            _screen.PbProgress.Value = 100;
            Navigate(ControllerFactory.New<SharedPostResults>());
        }
    }
}
