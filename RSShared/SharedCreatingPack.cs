using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedCreatingPack : SharedDialog<Form>
    {
    }
}
