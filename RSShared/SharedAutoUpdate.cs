using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IAutoUpdateForm
    {
        ProgressBar ProgressBar { get; }
        Label DownloadingFileNameLabel { get; }
        Label HowMuchLabel { get; }
    }

    public abstract class SharedAutoUpdate : SharedDialog<IAutoUpdateForm>
    {
        protected abstract string BuildName { get; }

        protected abstract System.Version AssemblyVersion { get; }

        /// <summary>
        /// Asks the service for a newer version, and updates when there is one.
        /// </summary>
        public void Check()
        {
        }

        protected void AutoUpdate_Load(object sender, EventArgs e)
        {
        }
    }
}
