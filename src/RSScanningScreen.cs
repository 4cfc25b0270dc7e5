using RSShared;

namespace normeno
{
    class RSScanningScreen : SharedScanningScreen
    {
    }
}
