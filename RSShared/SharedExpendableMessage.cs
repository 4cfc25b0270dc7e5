using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedExpendableMessage : SharedDialog<Form>
    {
    }
}
