/*
 * Creates FrmCreatePack for the base class and routes its Create and Cancel clicks to the base
 * handlers.
 */
using RSShared;

namespace normeno
{
    class RSCreatePack : SharedCreatePack
    {
        public RSCreatePack()
        {
            _form = new FrmCreatePack();
            _form.BtnCreate.Click += btnCreate_Click;
            _form.BtnCancel.Click += btnCancel_Click;
        }
    }
}
