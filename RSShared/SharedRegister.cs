using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IRegisterForm
    {
        LinkLabel LnkMember { get; }
    }

    /// <summary>
    /// The upgrade prompt (the form itself opens the paid page); "I'm a member" logs in.
    /// </summary>
    public abstract class SharedRegister : SharedDialog<IRegisterForm>
    {
        protected void lnkMember_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ControllerFactory.New<SharedRegisterLogin>().ShowDialog(Form) == DialogResult.OK)
                Close(DialogResult.OK);
        }
    }
}
