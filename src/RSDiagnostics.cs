/*
 * Binds the diagnostics controller to FrmDiagnostics and routes its two buttons to the inherited
 * click handlers.
 */
using RSShared;
using RSShared.Properties;

namespace normeno
{
    class RSDiagnostics : SharedDiagnostics
    {
        public RSDiagnostics()
        {
            _form = new FrmDiagnostics();
            _form.BtnStart.Click += btnStart_Click;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
