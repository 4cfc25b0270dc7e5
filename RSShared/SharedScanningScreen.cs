using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedScanningScreen : SharedScreen<Control>
    {
    }
}
