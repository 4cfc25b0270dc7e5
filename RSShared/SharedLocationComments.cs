using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface ILocationCommentsForm
    {
        Control BtnOk { get; }
        Control BtnRateIt { get; }
    }

    public abstract class SharedLocationComments : SharedDialog<ILocationCommentsForm>
    {
        protected void LocationComments_Load(object sender, EventArgs e)
        {
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
        }

        protected void btnRateIt_Click(object sender, EventArgs e)
        {
        }
    }
}
