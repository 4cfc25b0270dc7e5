using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedVoteReminder : SharedDialog<Form>
    {
    }
}
