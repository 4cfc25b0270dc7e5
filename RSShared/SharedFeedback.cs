using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedFeedback : SharedDialog<Form>
    {
    }
}
