using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedPackAdded : SharedDialog<Form>
    {
    }
}
