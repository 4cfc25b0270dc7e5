/*
 * Creates the language-choice form, stores it in the base class's _form, and attaches the base
 * load and OK handlers to it.
 */
using RSShared;

namespace normeno
{
    class RSChooseLanguage : SharedChooseLanguage
    {
        public RSChooseLanguage()
        {
            var form = new FrmChooseLanguage();
            _form = form;
            form.Load += ChooseLanguage_Load;
            _form.BtnOk.Click += btnOk_Click;
        }
    }
}
