using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface ISystemRestoreForm
    {
        ComboBox DrpOptions { get; }
        Control BtnStart { get; }
        Control BtnClose { get; }
        LinkLabel LnkKnowledgeBase { get; }
    }

    public abstract class SharedSystemRestore : SharedDialog<ISystemRestoreForm>
    {
        protected void systemrestore_Load(object sender, EventArgs e)
        {
        }

        protected void BtnStart_Click(object sender, EventArgs e)
        {
        }

        protected void BtnClose_Click(object sender, EventArgs e)
        {
        }

        protected void LnkKnowledgeBase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
