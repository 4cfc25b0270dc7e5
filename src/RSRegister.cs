using RSShared;

namespace normeno
{
    class RSRegister : SharedRegister
    {
    }
}
