using RSShared;

namespace normeno
{
    class RSLogin : SharedLogin
    {
    }
}
