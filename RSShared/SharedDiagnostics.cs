/*
 * Builds a plain-text report and sends it to the service with the user's e-mail. The report holds
 * the program, OS and runtime versions, every setting as key=value, and one tab-separated line per
 * inventory item. It is written to diagnostics.txt in the scan results folder before sending. Step
 * moves the progress bar through four stages as the work goes on. A service failure is shown in a
 * message box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface ISharedDiagnosticsForm
    {
        ProgressBar Progress { get; }
        Control BtnStart { get; }
        Control BtnClose { get; }
    }

    /// <summary>
    /// Gathers the program's version, the operating system, the settings and the inventory into a
    /// file, and sends it to the service for the support team.
    /// </summary>
    public abstract class SharedDiagnostics : SharedDialog<ISharedDiagnosticsForm>
    {
        public static string FilePath
        {
            get { return Path.Combine(ScanResults.Folder, "diagnostics.txt"); }
        }

        protected void btnStart_Click(object sender, EventArgs e)
        {
            var text = new StringBuilder();
            Step(0, 4);
            text.AppendLine("Program: " + Application.ProductName + " " + Application.ProductVersion);
            text.AppendLine("OS: " + Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " 64-bit" : ""));
            text.AppendLine("CLR: " + Environment.Version);
            Step(1, 4);
            text.AppendLine("[Settings]");
            foreach (var pair in SharedSettings.Current.Values)
                text.AppendLine(pair.Key + "=" + pair.Value);
            Step(2, 4);
            text.AppendLine("[Inventory]");
            foreach (var item in Inventory.Read())
                text.AppendLine(item.Type + "\t" + item.Name + "\t" + item.Version + "\t" + item.Vendor);
            // CreateDirectory makes the folder if it is missing and does nothing when it already
            // exists.
            Directory.CreateDirectory(ScanResults.Folder);
            File.WriteAllText(FilePath, text.ToString());
            Step(3, 4);
            try
            {
                // The file is read back, so the text sent is exactly what was saved.
                Service.Call("diagnostics", "email", SharedSettings.Current.Email, "file", File.ReadAllText(FilePath));
                Step(4, 4);
                SharedMessageUtils.Show(string.Format(Resources.DiagnosticsSent, Resources.GalnoTra), string.Format(Resources.Diagnostics0, Resources.GalnoTra), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, string.Format(Resources.Diagnostics0, Resources.GalnoTra), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.OK);
        }

        private void Step(int done, int total)
        {
            _form.Progress.Maximum = total;
            _form.Progress.Value = done;
            // Refresh repaints the bar at once. All the work runs on the form's thread, so without
            // it the bar would not redraw until the click handler returns.
            _form.Progress.Refresh();
        }
    }
}
