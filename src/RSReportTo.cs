/*
 * Binds the report controller to its form, wiring the form's load event and its submit and close
 * buttons.
 */
using RSShared;

namespace normeno
{
    class RSReportTo : SharedReportTo
    {
        public RSReportTo()
        {
            var f = new FrmReportToGalnotra();
            _form = f;
            f.Load += this.ReportToGalnotra_Load;
            _form.BtnSubmit.Click += btnSubmit_Click;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
