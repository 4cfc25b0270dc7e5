using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IDownloadingScreen
    {
        Control BtnStop { get; }
        ListView LstResults { get; }
    }

    public abstract class SharedDownloadingScreen : SharedScreen<IDownloadingScreen>
    {
        protected abstract string ClientName { get; }

        protected void ScrDownloads_Load(object sender, EventArgs e)
        {
        }

        protected void label3_Click(object sender, EventArgs e)
        {
        }

        protected void lstResults_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
        }

        protected void lstResults_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        protected void lstResults_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
        }

        protected void lstResults_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected void lstResults_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
