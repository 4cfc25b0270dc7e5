using RSShared;

namespace normeno
{
    class RSChangeEmail : SharedChangeEmail
    {
    }
}
