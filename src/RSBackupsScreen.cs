using RSShared;

namespace normeno
{
    class RSBackupsScreen : SharedBackupsScreen
    {
    }
}
