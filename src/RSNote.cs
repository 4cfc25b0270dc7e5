/*
 * Creates the note form and wires its submit button to the shared OK handler.
 */
namespace normeno
{
    class RSNote : RSShared.SharedNote
    {
        public RSNote()
        {
            _form = new FrmNote();

            _form.BtnSubmit.Click += btnOk_Click;
        }
    }
}
