using RSShared;

namespace normeno
{
    class RSPackAdded : SharedPackAdded
    {
    }
}
