using RSShared;

namespace normeno
{
    class RSDownloadsScreen : SharedDownloadsScreen
    {
    }
}
