/*
 * Creates FrmCreatingPack for the base class and runs CreatingPack_Shown when the form is first
 * shown.
 */
using RSShared;

namespace normeno
{
    class RSCreatingPack : SharedCreatingPack
    {
        public RSCreatingPack()
        {
            _form = new FrmCreatingPack();
            _form.Shown += CreatingPack_Shown;
        }
    }
}
