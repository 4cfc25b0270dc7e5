using System.Windows.Forms;
using RSShared;

namespace normeno
{
    /// <summary>
    /// Builds the form, assigns _form, then hooks the shared handlers.
    /// </summary>
    internal class RSLocationComments : SharedLocationComments
    {
        public RSLocationComments()
        {
            var form = new FrmLocationComments();
            _form = form;
            form.Load += LocationComments_Load;
            _form.BtnOk.Click += btnOk_Click;
            _form.BtnRateIt.Click += btnRateIt_Click;
        }
    }
}
