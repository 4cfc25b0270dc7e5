using RSShared;

namespace normeno
{
    class RSDetails : SharedDetails
    {
    }
}
