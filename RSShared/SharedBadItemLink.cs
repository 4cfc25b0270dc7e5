using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedBadItemLink : SharedDialog<Form>
    {
    }
}
