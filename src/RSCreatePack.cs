using RSShared;

namespace normeno
{
    class RSCreatePack : SharedCreatePack
    {
    }
}
