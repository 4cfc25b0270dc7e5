using RSShared;

namespace normeno
{
    class RSFeedback : SharedFeedback
    {
        public RSFeedback()
        {
            var f = new FrmFeedback();
            _form = f;
            f.Load += Feedback_Load;
            _form.BtnSend.Click += btnSend_Click;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
