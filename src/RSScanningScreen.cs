/*
 * Creates the scanning screen for the base class and runs Scanning_Load when it loads.
 */
using RSShared;

namespace normeno
{
    class RSScanningScreen : SharedScanningScreen
    {
        public RSScanningScreen()
        {
            _screen = new ScrScanning();
            _screen.Load += Scanning_Load;
        }
    }
}
