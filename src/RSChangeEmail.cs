/*
 * Passes a new FrmEmail to the SharedChangeEmail constructor and adds nothing else.
 */
using RSShared;

namespace normeno
{
    class RSChangeEmail : SharedChangeEmail
    {
        public RSChangeEmail() : base(new FrmEmail())
        {
        }
    }
}
