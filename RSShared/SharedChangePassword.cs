using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedChangePassword : SharedDialog<Form>
    {
    }
}
