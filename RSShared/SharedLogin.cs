using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedLogin : SharedDialog<Form>
    {
    }
}
