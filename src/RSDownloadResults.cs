using RSShared;

namespace normeno
{
    class RSDownloadResults : SharedDownloadResults
    {
    }
}
