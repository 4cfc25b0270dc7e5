using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IBadDownloadForm
    {
        Control BtnStart { get; }
        Control BtnClose { get; }
    }

    public abstract class SharedBadDownload : SharedDialog<IBadDownloadForm>
    {
        protected void BadDownload_Load(object sender, EventArgs e)
        {
        }

        protected void btnStart_Click(object sender, EventArgs e)
        {
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
