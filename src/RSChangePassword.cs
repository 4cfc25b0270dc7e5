/*
 * Declares no members of its own; all its behaviour comes from SharedChangePassword.
 */
using RSShared;

namespace normeno
{
    class RSChangePassword : SharedChangePassword
    {
    }
}
