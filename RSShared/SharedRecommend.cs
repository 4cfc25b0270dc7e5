using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedRecommend : SharedDialog<Form>
    {
    }
}
