using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedCreatePack : SharedDialog<Form>
    {
    }
}
