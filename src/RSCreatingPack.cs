using RSShared;

namespace normeno
{
    class RSCreatingPack : SharedCreatingPack
    {
    }
}
