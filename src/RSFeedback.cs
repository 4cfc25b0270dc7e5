/*
 * Creates the feedback form, stores it in the base class's _form, and wires its load, submit and
 * close events to the base handlers.
 */
using RSShared;

namespace normeno
{
    class RSFeedback : SharedFeedback
    {
        public RSFeedback()
        {
            var f = new FrmFeedback();
            _form = f;
            f.Load += ReportToGalnotra_Load;
            _form.BtnSubmit.Click += btnSubmit_Click;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
