/*
 * Creates FrmPackAdded for the base class and wires its load and OK events to the base handlers.
 */
using RSShared;

namespace normeno
{
    class RSPackAdded : SharedPackAdded
    {
        public RSPackAdded()
        {
            _form = new FrmPackAdded();
            _form.Load += PackAdded_Load;
            _form.BtnOK.Click += btnOK_Click;
        }
    }
}
