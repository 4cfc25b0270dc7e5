using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedHelp : SharedDialog<Form>
    {
    }
}
