using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedMissingApps : SharedDialog<Form>
    {
    }
}
