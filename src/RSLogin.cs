/*
 * Passes a new FrmRegisterLogin to the SharedLogin constructor and adds nothing else.
 */
using RSShared;

namespace normeno
{
    class RSLogin : SharedLogin
    {
        public RSLogin() : base(new FrmRegisterLogin())
        {
        }
    }
}
