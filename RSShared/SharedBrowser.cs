using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedBrowser : SharedDialog<Form>
    {
    }
}
