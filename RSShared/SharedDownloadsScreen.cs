using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedDownloadsScreen : SharedScreen<Control>
    {
    }
}
