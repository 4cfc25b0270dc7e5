using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IRegisterLoginForm
    {
        Control BtnClose { get; }
        Control BtnHelp { get; }
        Control BtnRegister { get; }
        LinkLabel LnkForgotKey { get; }
        CheckBox ChkShowHide { get; }
    }

    public abstract class SharedRegisterLogin : SharedDialog<IRegisterLoginForm>
    {
        protected virtual void ShowPaidPage()
        {
        }

        protected void FrmRegisterLogin_Load(object sender, EventArgs e)
        {
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected void btnHelp_Click(object sender, EventArgs e)
        {
        }

        protected void btnRegister_Click(object sender, EventArgs e)
        {
        }

        protected void btnForgotKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        protected void ChkShowHide_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
