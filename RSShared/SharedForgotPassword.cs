using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedForgotPassword : SharedDialog<Form>
    {
    }
}
