using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedChooseLanguage : SharedDialog<Form>
    {
    }
}
