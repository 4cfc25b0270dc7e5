using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace RSShared
{
    public interface IChooseLanguageForm
    {
        ListBox LstLanguages { get; }
        Control BtnOk { get; }
    }

    /// <summary>
    /// The language of the program: offered on the first run and from the options; the choice is
    /// saved and applied at once.
    /// </summary>
    public abstract class SharedChooseLanguage : SharedDialog<IChooseLanguageForm>
    {
        /// <summary>
        /// The neutral English, and every culture that has a satellite resource assembly beside
        /// the program.
        /// </summary>
        public static List<CultureInfo> Languages()
        {
            var list = new List<CultureInfo> { CultureInfo.GetCultureInfo("en") };
            var folder = Path.GetDirectoryName(typeof(SharedChooseLanguage).Assembly.Location);
            foreach (var dir in Directory.GetDirectories(folder))
            {
                if (!File.Exists(Path.Combine(dir, "RSShared.resources.dll")))
                    continue;
                try { list.Add(CultureInfo.GetCultureInfo(Path.GetFileName(dir))); }
                catch (ArgumentException) { }
            }
            return list;
        }

        /// <summary>
        /// Saves the language, and relabels the main window, its screen and the tray menus.
        /// </summary>
        public static void Apply(CultureInfo language)
        {
            var settings = SharedSettings.Current;
            settings.Language = language.Name;
            settings.Save();
            settings.ApplyLanguage();
            SharedProgram._program.LocalizeMainForm();
            if (SharedProgram.ni != null)
                SharedProgram._program.LocalizeNotify();
        }

        protected void ChooseLanguage_Load(object sender, EventArgs e)
        {
            var list = _form.LstLanguages;
            list.DisplayMember = "NativeName";
            foreach (var language in Languages())
            {
                list.Items.Add(language);
                if (language.Name == SharedSettings.Current.Language || list.SelectedIndex < 0)
                    list.SelectedItem = language;
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            if (_form.LstLanguages.SelectedItem != null)
                Apply((CultureInfo)_form.LstLanguages.SelectedItem);
            Close(DialogResult.OK);
        }
    }
}
