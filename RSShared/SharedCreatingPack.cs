using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RSShared
{
    public interface ICreatingPackForm
    {
        event EventHandler Shown;
        Label LblPackName { get; }
    }

    /// <summary>
    /// Shows progress while the service makes the pack; closes with OK when it is made, or tells
    /// the service's refusal and closes with Cancel.
    /// </summary>
    public abstract class SharedCreatingPack : SharedDialog<ICreatingPackForm>
    {
        public string PackName { get; set; }
        public string Description { get; set; }

        protected void CreatingPack_Shown(object sender, EventArgs e)
        {
            _form.LblPackName.Text = PackName;
            var worker = new BackgroundWorker();
            worker.DoWork += (s, a) => Pack.Create(PackName, Description);
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                SharedMessageUtils.Show(e.Error.Message, Properties.Resources.CreateBackup, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close(e.Error == null ? DialogResult.OK : DialogResult.Cancel);
        }
    }
}
