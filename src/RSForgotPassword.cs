/*
 * Passes a new FrmEmail to the SharedForgotPassword constructor and adds nothing else.
 */
using RSShared;

namespace normeno
{
    class RSForgotPassword : SharedForgotPassword
    {
        public RSForgotPassword() : base(new FrmEmail())
        {
        }
    }
}
