/*
 * Creates a named pack on a background thread while this dialog is shown, then reports the outcome
 * on the form's thread and closes. The caller sets PackName and Description before showing the
 * dialog. The Shown handler starts the work. Created either records the time of the last backup or
 * shows the service's message.
 */
using System;
using System.Threading;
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
            new Thread(() =>
            {
                ServiceException error = null;
                try
                {
                    Pack.Create(PackName, Description);
                }
                catch (ServiceException ex)
                {
                    error = ex;
                }
                // BeginInvoke carries the result back to the form's thread, because Created
                // touches controls and closes the form, which the worker thread never does.
                Form.BeginInvoke((Action)(() => Created(error)));
            }) { IsBackground = true }.Start();
        }

        private void Created(ServiceException error)
        {
            if (error != null)
                SharedMessageUtils.Show(error.Message, Properties.Resources.CreateBackup, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                SharedSettings.Current.LastBackup = DateTime.Now;
                SharedSettings.Current.Save();
            }
            Close(error == null ? DialogResult.OK : DialogResult.Cancel);
        }
    }
}
