using RSShared;

namespace normeno
{
    class RSNonpaidDownload : SharedNonpaidDownload
    {
    }
}
