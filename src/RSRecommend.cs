/*
 * Creates the recommend form, stores it in the base class's _form, and wires its load, send and
 * close events.
 */
using RSShared;

namespace normeno
{
    class RSRecommend : SharedRecommend
    {
        public RSRecommend()
        {
            var f = new FrmRecommend();
            _form = f;
            f.Load += Recommend_Load;
            _form.BtnSend.Click += btnSend_Click;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
