/*
 * Loads the stored settings into an options form reached through IOptionsScreen, lets the user
 * change them across four sections, and writes them back. Options_Load fills the controls from
 * SharedSettings.Current and opens the downloads section. Most handlers only change which controls
 * are enabled or visible, or open another dialog, while Apply and OK call Save. Save copies the
 * controls back into the same settings object and saves it, then updates the tray icon and the
 * current user's Run registry entry. The update-download choice is carried in the
 * _downloadNewUpdates field rather than read from the radio buttons at save time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RSShared
{
    /// <summary>
    /// Gives the shared options logic typed access to an edition's form controls and header images,
    /// so one controller can drive any form that implements it.
    /// </summary>
    public interface IOptionsScreen
    {
        Panel PanelMembership { get; }
        Panel PanelAdditional { get; }
        Panel PanelAutoscan { get; }
        Panel PanelDownloads { get; }
        Control OptionsHeader { get; }
        Control BtnApply { get; }
        Control BtnOk { get; }
        Control BtnUpgrade { get; }
        Control BtnCancel { get; }
        Control BtnBrowse { get; }
        Control BtnDirectoryDefault { get; }
        Control BtnRestorePoints { get; }
        Control BtnDiagnostics { get; }
        Control BtnLanguage { get; }
        RadioButton RdbGuest { get; }
        RadioButton RdbPremium { get; }
        RadioButton RdbDeleteDownloads { get; }
        RadioButton RdbKeepDownloads { get; }
        RadioButton RdbDNU1 { get; }
        RadioButton RdbDNU2 { get; }
        RadioButton RdbDNU3 { get; }
        CheckBox ChkTray { get; }
        CheckBox ChkDisplayMessages { get; }
        CheckBox CheckBoxLoadOnStartUp { get; }
        CheckBox ChkShowReminder { get; }
        CheckBox ChkOops { get; }
        CheckBox ChkAutoscan { get; }
        ComboBox CbAutoscanAMPM { get; }
        NumericUpDown NudDays { get; }
        NumericUpDown NudAutoscanHour { get; }
        NumericUpDown NudAutoscanMinute { get; }
        TextBox TxtDownloadDirectory { get; }
        TextBox TxtEmailAddress { get; }
        TextBox TxtPassword { get; }
        FolderBrowserDialog FbdDirectory { get; }
        LinkLabel LnkLogOut { get; }
        LinkLabel LnkChangeEmail { get; }
        Label LblDownloadNewUpdates { get; }
        System.Drawing.Bitmap ImgHeaderMembership { get; }
        System.Drawing.Bitmap ImgHeaderDownloads { get; }
        System.Drawing.Bitmap ImgHeaderAdditional { get; }
        System.Drawing.Bitmap ImgHeaderAutoscan { get; }
        Label LabelMembership { get; }
        Label LabelAdditional { get; }
        Label LabelAutoscan { get; }
        Label LabelDownloads { get; }
        Control BtnMemberOk { get; }
        Label LblVersion { get; }
        CheckBox ChkShowHide { get; }
        LinkLabel LnkKnowledgeBase { get; }
    }

    /// <summary>
    /// Editions derive from this class, supplying ProductVersion and ClientName and optionally
    /// OpenPaidVersion; every handler works on the _screen form.
    /// </summary>
    public abstract class SharedOptionsScreen : SharedScreen<IOptionsScreen>
    {
        public override void Localize()
        {
        }

        protected virtual void OpenPaidVersion()
        {
        }

        protected abstract string ProductVersion { get; }

        /// <summary>
        /// Also names the value that Save writes to, or deletes from, the Run registry key.
        /// </summary>
        protected abstract string ClientName { get; }

        /// <summary>
        /// Copies each stored setting into its control; each pair of radio buttons is set both
        /// ways, so exactly one of the pair starts checked.
        /// </summary>
        protected void Options_Load(object sender, EventArgs e)
        {
            var settings = SharedSettings.Current;
            _screen.TxtEmailAddress.Text = settings.Email;
            _screen.RdbPremium.Checked = settings.Authenticated;
            _screen.RdbGuest.Checked = !settings.Authenticated;
            _screen.TxtDownloadDirectory.Text = settings.DownloadFolder;
            _screen.RdbDeleteDownloads.Checked = settings.DeleteDownloads;
            _screen.RdbKeepDownloads.Checked = !settings.DeleteDownloads;
            // Clamps the stored value into the control's range, because setting Value outside
            // Minimum..Maximum throws; with a Maximum of 365, a stored 500 would show as 365.
            _screen.NudDays.Value = Math.Max(_screen.NudDays.Minimum, Math.Min(_screen.NudDays.Maximum, settings.DeleteDownloadsDays));
            // The days only matter when downloads are deleted, so the box starts disabled
            // otherwise; rdbDeleteDownloads_CheckedChanged keeps it in step afterwards.
            _screen.NudDays.Enabled = settings.DeleteDownloads;
            _screen.ChkTray.Checked = settings.ShouldTray;
            _screen.ChkDisplayMessages.Checked = settings.DisplayMessages;
            _screen.CheckBoxLoadOnStartUp.Checked = settings.RunOnStartUp;
            _screen.ChkShowReminder.Checked = settings.ShowVoteReminder;
            _screen.ChkOops.Checked = settings.RestoreReminder;
            _screen.ChkAutoscan.Checked = settings.AutoScan;
            var time = settings.AutoScanTime;
            // Converts the 24-hour time to a 12-hour clock: hour 0 shows as 12 AM, 13 as 1 PM, and
            // 12 as 12 PM.
            _screen.NudAutoscanHour.Value = time.Hour % 12 == 0 ? 12 : time.Hour % 12;
            _screen.NudAutoscanMinute.Value = time.Minute;
            // Index 0 is AM and 1 is PM; Save relies on the same mapping.
            _screen.CbAutoscanAMPM.SelectedIndex = time.Hour < 12 ? 0 : 1;
            // A stored value other than 0, 1 or 2 leaves all three radios unchecked, and Save
            // writes it back unchanged unless the user picks one.
            _downloadNewUpdates = settings.DownloadNewUpdates;
            _screen.RdbDNU1.Checked = _downloadNewUpdates == 0;
            _screen.RdbDNU2.Checked = _downloadNewUpdates == 1;
            _screen.RdbDNU3.Checked = _downloadNewUpdates == 2;
            // Must come after the autoscan checkbox is set, because it reads that checkbox to
            // enable the time and download-choice controls.
            EnableAutoscan();
            // The screen always opens on the downloads section.
            ShowPanel(_screen.PanelDownloads, _screen.ImgHeaderDownloads);
        }

        protected void btnLogOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogOut();
        }

        /// <summary>
        /// Saves and returns to the start screen; Cancel leaves without saving, so changes made
        /// since the last Apply are lost.
        /// </summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            Save();
            Navigate(ControllerFactory.New<SharedStartScreen>());
        }

        /// <summary>
        /// The boolean from TryLogIn is not used here, unlike the register log-in dialog, which
        /// closes only on success.
        /// </summary>
        protected void btnMemberOK_Click(object sender, EventArgs e)
        {
            Membership.TryLogIn(_screen.TxtEmailAddress.Text, _screen.TxtPassword.Text);
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, so the member fields follow the user's choice
        /// and not the checks made in Options_Load.
        /// </summary>
        protected void rdbGuest_Click(object sender, EventArgs e)
        {
            EnableMemberFields(false);
        }

        protected void rdbPremium_Click(object sender, EventArgs e)
        {
            EnableMemberFields(true);
        }

        /// <summary>
        /// The e-mail, key and Member OK are for the premium choice only.
        /// </summary>
        private void EnableMemberFields(bool enabled)
        {
            _screen.TxtEmailAddress.Enabled = _screen.TxtPassword.Enabled = _screen.ChkShowHide.Enabled = _screen.BtnMemberOk.Enabled = enabled;
        }

        protected void chkTray_CheckedChanged(object sender, EventArgs e)
        {
            // The icon follows the option when it is saved.
        }

        /// <summary>
        /// Saves without leaving the screen.
        /// </summary>
        protected void btnApply_Click(object sender, EventArgs e)
        {
            Save();
        }

        protected void btnChooseFolder_Click(object sender, EventArgs e)
        {
            // Starts the browser at the folder already typed; cancelling the dialog leaves the
            // text as it was.
            _screen.FbdDirectory.SelectedPath = _screen.TxtDownloadDirectory.Text;
            if (_screen.FbdDirectory.ShowDialog() == DialogResult.OK)
                _screen.TxtDownloadDirectory.Text = _screen.FbdDirectory.SelectedPath;
        }

        /// <summary>
        /// Reads only the delete radio, so choosing Keep (which unchecks Delete) disables the days
        /// box.
        /// </summary>
        protected void rdbDeleteDownloads_CheckedChanged(object sender, EventArgs e)
        {
            _screen.NudDays.Enabled = _screen.RdbDeleteDownloads.Checked;
        }

        protected void btnDirectoryDefault_Click(object sender, EventArgs e)
        {
            // Only fills the box; nothing is stored until Apply or OK.
            _screen.TxtDownloadDirectory.Text = SharedSettings.DefaultDownloadFolder;
        }

        protected void btnConfigureRestorePoints_Click(object sender, EventArgs e)
        {
            // A restore point is attempted only after the configuration dialog returns OK; a false
            // result from CreateRestorePoint shows an error, and cancelling shows nothing.
            if (ControllerFactory.New<SharedSystemRestore>().ShowDialog() == DialogResult.OK && !RestorePointManager.CreateRestorePoint())
                SharedMessageUtils.Show(Properties.Resources.SystemRestorePointCouldNotBeCreated, Properties.Resources.SystemRestore, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected void btnCancel_click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedStartScreen>());
        }

        /// <summary>
        /// A second event wiring that routes to the same handler.
        /// </summary>
        protected void rdbDeleteDownloads_CheckedChanged_1(object sender, EventArgs e)
        {
            rdbDeleteDownloads_CheckedChanged(sender, e);
        }

        protected void btnDiagnostics_Click(object sender, EventArgs e)
        {
            ControllerFactory.New<SharedDiagnostics>().ShowDialog();
        }

        protected void btnChangeEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the dialog owned by this form, then re-reads the e-mail from the settings so
            // the box shows the stored value.
            ControllerFactory.New<SharedChangeEmail>().ShowDialog(Control.FindForm());
            _screen.TxtEmailAddress.Text = SharedSettings.Current.Email;
        }

        protected void btnUpgrade_Click(object sender, EventArgs e)
        {
            OpenPaidVersion();
        }

        protected void chkAutoscan_CheckedChanged(object sender, EventArgs e)
        {
            EnableAutoscan();
        }

        /// <summary>
        /// Each radio acts only when it becomes checked, because CheckedChanged also fires on the
        /// radio being unchecked; the field then holds the last choice for Save.
        /// </summary>
        protected void rdbDNU1_CheckedChanged(object sender, EventArgs e)
        {
            if (_screen.RdbDNU1.Checked)
                _downloadNewUpdates = 0;
        }

        protected void rdbDNU2_CheckedChanged(object sender, EventArgs e)
        {
            if (_screen.RdbDNU2.Checked)
                _downloadNewUpdates = 1;
        }

        protected void rdbDNU3_CheckedChanged(object sender, EventArgs e)
        {
            if (_screen.RdbDNU3.Checked)
                _downloadNewUpdates = 2;
        }

        protected void btnChangeLanguage_Click(object sender, EventArgs e)
        {
            ControllerFactory.New<SharedChooseLanguage>().ShowDialog();
        }

        /// <summary>
        /// The four section labels switch panels on mouse down; ShowPanel also swaps the header
        /// image and the bottom buttons.
        /// </summary>
        protected void lblMembership_MouseDown(object sender, MouseEventArgs e)
        {
            ShowPanel(_screen.PanelMembership, _screen.ImgHeaderMembership);
        }

        protected void lblAdditional_MouseDown(object sender, MouseEventArgs e)
        {
            ShowPanel(_screen.PanelAdditional, _screen.ImgHeaderAdditional);
        }

        protected void lblAutoscan_MouseDown(object sender, MouseEventArgs e)
        {
            ShowPanel(_screen.PanelAutoscan, _screen.ImgHeaderAutoscan);
        }

        protected void lblDownloads_MouseDown(object sender, MouseEventArgs e)
        {
            ShowPanel(_screen.PanelDownloads, _screen.ImgHeaderDownloads);
        }

        protected void ChkShowHide_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the key text through the same Membership helper that the register
            // log-in uses.
            Membership.ShowKey(_screen.TxtPassword, _screen.ChkShowHide.Checked);
        }

        protected void LnkKnowledgeBase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SharedUtils.OpenKnowledgeBase();
        }

        /// <summary>
        /// The per-user Windows Run key; a value under it starts the program when the user logs on.
        /// </summary>
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// The download-new-updates choice: 0 as soon as available, 1 every day, 2 notify only.
        /// </summary>
        private int _downloadNewUpdates;

        /// <summary>
        /// Shows one section's panel and its header image; Upgrade stands in place of the
        /// Apply/OK/Cancel row on the membership section of a free user.
        /// </summary>
        private void ShowPanel(Panel panel, Bitmap header)
        {
            // Compares each of the four panels with the one passed, so only that panel stays
            // visible.
            foreach (var p in new[] { _screen.PanelMembership, _screen.PanelDownloads, _screen.PanelAdditional, _screen.PanelAutoscan })
                p.Visible = p == panel;
            // For example, a guest on Membership sees only Upgrade, while a member there, or
            // anyone on the other sections, sees Apply, OK and Cancel.
            bool upgrade = panel == _screen.PanelMembership && !SharedSettings.Current.Authenticated;
            _screen.BtnUpgrade.Visible = upgrade;
            _screen.BtnApply.Visible = _screen.BtnOk.Visible = _screen.BtnCancel.Visible = !upgrade;
            _screen.OptionsHeader.BackgroundImage = header;
        }

        private void EnableAutoscan()
        {
            // One checkbox enables or disables the hour, minute and AM/PM controls, the
            // download-choice label and its three radios together.
            bool on = _screen.ChkAutoscan.Checked;
            foreach (var c in new Control[] { _screen.NudAutoscanHour, _screen.NudAutoscanMinute, _screen.CbAutoscanAMPM, _screen.LblDownloadNewUpdates, _screen.RdbDNU1, _screen.RdbDNU2, _screen.RdbDNU3 })
                c.Enabled = on;
        }

        /// <summary>
        /// Writes every option to the settings; the tray icon and the Run entry follow at once.
        /// </summary>
        private void Save()
        {
            var settings = SharedSettings.Current;
            // Blank or whitespace-only text falls back to the default folder; any other text is
            // stored as typed, without trimming.
            settings.DownloadFolder = _screen.TxtDownloadDirectory.Text.Trim().Length == 0 ? SharedSettings.DefaultDownloadFolder : _screen.TxtDownloadDirectory.Text;
            settings.DeleteDownloads = _screen.RdbDeleteDownloads.Checked;
            settings.DeleteDownloadsDays = (int)_screen.NudDays.Value;
            settings.ShouldTray = _screen.ChkTray.Checked;
            settings.DisplayMessages = _screen.ChkDisplayMessages.Checked;
            settings.RunOnStartUp = _screen.CheckBoxLoadOnStartUp.Checked;
            settings.ShowVoteReminder = _screen.ChkShowReminder.Checked;
            settings.RestoreReminder = _screen.ChkOops.Checked;
            settings.AutoScan = _screen.ChkAutoscan.Checked;
            // Converts back to 24-hour time: 12 AM gives 12 % 12 + 0 = 0, 7 PM gives 7 + 12 = 19,
            // and 12 PM gives 0 + 12 = 12.
            int hour = (int)_screen.NudAutoscanHour.Value % 12 + (_screen.CbAutoscanAMPM.SelectedIndex == 1 ? 12 : 0);
            // Only the time of day is meaningful; the date part is the day Save runs.
            settings.AutoScanTime = DateTime.Today.AddHours(hour).AddMinutes((int)_screen.NudAutoscanMinute.Value);
            settings.DownloadNewUpdates = _downloadNewUpdates;
            // The settings are persisted before the tray and registry steps, so they are already
            // stored if the registry step throws.
            settings.Save();

            // The tray icon may not exist, so it is checked for null before it follows ShouldTray.
            if (SharedProgram.ni != null)
                SharedProgram.ni.Visible = settings.ShouldTray;
            // CreateSubKey opens the key, creating it if absent, and the using block closes it.
            using (var run = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (settings.RunOnStartUp)
                    run.SetValue(ClientName, "\"" + Application.ExecutablePath + "\"");
                else
                    run.DeleteValue(ClientName, false);
            }
        }
    }
}
