using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface INoteForm
    {
        Control BtnSubmit { get; }
    }

    public abstract class SharedNote : SharedDialog<INoteForm>
    {
        protected void btnOk_Click(object sender, EventArgs e)
        {
        }
    }
}
