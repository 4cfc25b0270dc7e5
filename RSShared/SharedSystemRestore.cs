using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface ISystemRestoreForm
    {
        ComboBox DrpOptions { get; }
        Control BtnStart { get; }
        Control BtnClose { get; }
        LinkLabel LnkKnowledgeBase { get; }
    }

    /// <summary>
    /// Asks for a restore point before installing, and keeps the choice of the drop-down
    /// (RestorePointMode). OK means "create one now".
    /// </summary>
    public abstract class SharedSystemRestore : SharedDialog<ISystemRestoreForm>
    {
        private static bool _notThisSession;

        /// <summary>
        /// Whether installing asks first: always, or until "not this session" is chosen in this
        /// session; never when the option is never.
        /// </summary>
        public static bool ShouldAsk
        {
            get
            {
                int mode = SharedSettings.Current.RestorePointMode;
                return mode == 0 || (mode == 1 && !_notThisSession);
            }
        }

        protected void systemrestore_Load(object sender, EventArgs e)
        {
            _form.DrpOptions.SelectedIndex = SharedSettings.Current.RestorePointMode;
        }

        protected void BtnStart_Click(object sender, EventArgs e)
        {
            SaveChoice();
            Close(DialogResult.OK);
        }

        protected void BtnClose_Click(object sender, EventArgs e)
        {
            SaveChoice();
            Close(DialogResult.Cancel);
        }

        protected void LnkKnowledgeBase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SharedUtils.OpenKnowledgeBase();
        }

        private void SaveChoice()
        {
            var settings = SharedSettings.Current;
            settings.RestorePointMode = _form.DrpOptions.SelectedIndex;
            settings.Save();
            _notThisSession = settings.RestorePointMode == 1;
        }
    }
}
