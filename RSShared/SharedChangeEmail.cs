using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedChangeEmail : SharedDialog<Form>
    {
    }
}
