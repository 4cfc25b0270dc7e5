using RSShared;

namespace normeno
{
    class RSPostResults : SharedPostResults
    {
    }
}
