using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IAddToBackupForm
    {

    }

    public abstract class SharedAddToBackup : SharedDialog<IAddToBackupForm>
    {
        protected void AddToBackup_Load(object sender, EventArgs e)
        {
        }

        protected void AddItemsToBackup_Click(object sender, EventArgs e)
        {
        }

        protected void ManagePack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
