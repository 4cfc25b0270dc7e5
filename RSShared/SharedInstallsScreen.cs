using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IInstallsScreen
    {
        System.Windows.Forms.Control BtnStopDownloads { get; }
        System.Windows.Forms.ListView LstResults { get; }
    }

    public abstract class SharedInstallsScreen : SharedScreen<IInstallsScreen>
    {
        protected abstract string ClientName { get; }

        protected void ScrInstalls_Load(object sender, EventArgs e)
        {
        }

        protected void button1_Click(object sender, EventArgs e)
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
