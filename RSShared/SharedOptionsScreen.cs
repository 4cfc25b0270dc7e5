using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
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

    public abstract class SharedOptionsScreen : SharedScreen<IOptionsScreen>
    {
        public virtual void Localize()
        {
        }

        protected virtual void OpenPaidVersion()
        {
        }

        protected abstract string ProductVersion { get; }

        protected abstract string ClientName { get; }

        protected void Options_Load(object sender, EventArgs e)
        {
        }

        protected void btnLogOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Membership.LogOut();
            Membership.CheckRegister();
            Navigate(ControllerFactory.New<SharedScanningScreen>());
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
        }

        protected void btnMemberOK_Click(object sender, EventArgs e)
        {
            Membership.TryLogIn(_screen.TxtEmailAddress.Text, _screen.TxtPassword.Text);
        }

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
        }

        protected void btnApply_Click(object sender, EventArgs e)
        {
        }

        protected void btnChooseFolder_Click(object sender, EventArgs e)
        {
        }

        protected void rdbDeleteDownloads_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected void btnDirectoryDefault_Click(object sender, EventArgs e)
        {
        }

        protected void btnConfigureRestorePoints_Click(object sender, EventArgs e)
        {
        }

        protected void btnCancel_click(object sender, EventArgs e)
        {
        }

        protected void rdbDeleteDownloads_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        protected void btnDiagnostics_Click(object sender, EventArgs e)
        {
        }

        protected void btnChangeEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControllerFactory.New<SharedChangeEmail>().ShowDialog(Control.FindForm());
            _screen.TxtEmailAddress.Text = SharedSettings.Current.Email;
        }

        protected void btnUpgrade_Click(object sender, EventArgs e)
        {
            OpenPaidVersion();
        }

        protected void chkAutoscan_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected void rdbDNU1_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected void rdbDNU2_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected void rdbDNU3_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected void btnChangeLanguage_Click(object sender, EventArgs e)
        {
        }

        protected void lblMembership_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected void lblAdditional_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected void lblAutoscan_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected void lblDownloads_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected void ChkShowHide_CheckedChanged(object sender, EventArgs e)
        {
            Membership.ShowKey(_screen.TxtPassword, _screen.ChkShowHide.Checked);
        }

        protected void LnkKnowledgeBase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
