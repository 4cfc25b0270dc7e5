/*
 * Binds the bad-download controller to its form, wiring the form's load event and button clicks to
 * the inherited handlers.
 */
using RSShared;
using RSShared.Properties;

namespace normeno
{
    class RSBadDownload : SharedBadDownload
    {
        public RSBadDownload()
        {
            var f = new FrmBadDownload();
            _form = f;
            f.Load += BadDownload_Load;
            _form.BtnStart.Click += btnStart_Click;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
