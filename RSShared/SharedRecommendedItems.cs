using System.Windows.Forms;

namespace RSShared
{
    public abstract class SharedRecommendedItems : SharedDialog<Form>
    {
    }
}
