using RSShared;

namespace normeno
{
    class RSMissingApps : SharedMissingApps
    {
    }
}
