using RSShared;

namespace normeno
{
    class RSForgotPassword : SharedForgotPassword
    {
    }
}
