using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedDownloadResults : SharedDialog<Form>
    {
    }
}
