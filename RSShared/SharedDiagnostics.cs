using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface ISharedDiagnosticsForm
    {
        ProgressBar Progress { get; }
        Control BtnStart { get; }
        Control BtnClose { get; }
    }

    public abstract class SharedDiagnostics : SharedDialog<ISharedDiagnosticsForm>
    {
        protected void btnStart_Click(object sender, EventArgs e)
        {
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
