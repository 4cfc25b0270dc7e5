/*
 * Checks the service for a newer build and, when one is offered, downloads its files beside the
 * program on a background thread while the dialog shows progress. Check fills the file list from
 * the answer before showing the dialog. DownloadAll touches the form only through BeginInvoke, and
 * it closes the dialog with OK or Cancel. Only OK leads to Restart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using RSShared.Properties;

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
        /// The files of the newer version: name and address.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _files = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Where the files go: beside the program.
        /// </summary>
        protected virtual string ProgramFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Asks the service for a newer version, and updates when there is one.
        /// </summary>
        public void Check()
        {
            XmlElement answer;
            try
            {
                // An unreachable service or a refusal (ServiceOfflineException is a
                // ServiceException) ends the check quietly.
                answer = Service.Call("update", "build", BuildName, "version", AssemblyVersion.ToString());
            }
            catch (ServiceException)
            {
                return;
            }
            // For example, an answer of 2.1.0 against a running 2.0.5 goes on to update; an equal
            // or lower version stops here.
            if (new Version(answer.GetAttribute("version")) <= AssemblyVersion)
                return;
            foreach (XmlElement file in answer.SelectNodes("file"))
                _files.Add(new KeyValuePair<string, string>(file.GetAttribute("name"), file.GetAttribute("url")));
            if (ShowDialog() == DialogResult.OK)
                Restart();
        }

        /// <summary>
        /// Starts the program again, after letting go of the single-instance mutex.
        /// </summary>
        protected virtual void Restart()
        {
            // The mutex is released so that the new process can become the single instance before
            // this one exits.
            SingleInstance.Stop();
            Process.Start(Application.ExecutablePath);
            Environment.Exit(0);
        }

        protected void AutoUpdate_Load(object sender, EventArgs e)
        {
            _form.ProgressBar.Maximum = 100;
            ShowFile(0, "");
            // A background thread keeps the dialog responsive, and it does not hold the process
            // open.
            new Thread(DownloadAll) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Downloads each file beside the program (a file in use is moved aside first), then
        /// closes the dialog: OK when all arrived.
        /// </summary>
        private void DownloadAll()
        {
            var result = DialogResult.OK;
            try
            {
                for (int i = 0; i < _files.Count; i++)
                {
                    // n copies i so that each queued label update shows the index from when it was
                    // posted.
                    int n = i;
                    var name = _files[i].Key;
                    var path = Path.Combine(ProgramFolder, name);
                    Form.BeginInvoke((Action)(() => ShowFile(n, name)));
                    // Progress is a percentage: 512 KB of 2 MB gives 25. An unknown length (total
                    // -1) shows 0.
                    Service.Download(_files[i].Value, path + ".new", (done, total) =>
                        Form.BeginInvoke((Action)(() => _form.ProgressBar.Value = total > 0 ? (int)(done * 100 / total) : 0)), null);
                    // Any earlier .old file is deleted first, because File.Move fails when the
                    // target exists. The current file is then moved aside and .new takes its name.
                    if (File.Exists(path))
                    {
                        File.Delete(path + ".old");
                        File.Move(path, path + ".old");
                    }
                    File.Move(path + ".new", path);
                }
            }
            catch (Exception ex) when (ex is ServiceException || ex is IOException)
            {
                // The first failure stops the remaining files, and Cancel means no restart. Files
                // already replaced stay replaced.
                result = DialogResult.Cancel;
            }
            // Closing must run on the UI thread.
            Form.BeginInvoke((Action)(() => Close(result)));
        }

        private void ShowFile(int done, string name)
        {
            _form.DownloadingFileNameLabel.Text = name;
            _form.HowMuchLabel.Text = string.Format(Resources.FilesUpdated01, done, _files.Count);
            _form.ProgressBar.Value = 0;
        }
    }
}
