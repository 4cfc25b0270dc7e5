/*
 * Handles the member log-in form: the e-mail is prefilled from the settings, the key can be shown
 * or hidden, and help, forgotten-key and purchase open their own windows. SharedRegister treats an
 * OK result as a completed log-in.
 */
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
        LinkLabel LnkPurchase { get; }
        CheckBox ChkShowHide { get; }
        TextBox TxtEmail { get; }
        TextBox TxtKey { get; }
    }

    /// <summary>
    /// The member's log-in: closes with OK only when the service accepted it.
    /// </summary>
    public abstract class SharedRegisterLogin : SharedDialog<IRegisterLoginForm>
    {
        /// <summary>
        /// The base does nothing; derived dialogs override this to open the paid page.
        /// </summary>
        protected virtual void ShowPaidPage()
        {
        }

        protected void FrmRegisterLogin_Load(object sender, EventArgs e)
        {
            _form.TxtEmail.Text = SharedSettings.Current.Email;
            // The edition's constructor wires the other controls; the paid page link is wired here.
            _form.LnkPurchase.LinkClicked += delegate { ShowPaidPage(); };
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }

        protected void btnHelp_Click(object sender, EventArgs e)
        {
            ControllerFactory.New<SharedHelp>().Show();
        }

        protected void btnRegister_Click(object sender, EventArgs e)
        {
            // Any other outcome leaves the dialog open with the entered text.
            if (Membership.TryLogIn(_form.TxtEmail.Text, _form.TxtKey.Text))
                Close(DialogResult.OK);
        }

        protected void btnForgotKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Owned by this form, so it stays in front of it.
            ControllerFactory.New<SharedForgotPassword>().ShowDialog(Form);
        }

        protected void ChkShowHide_CheckedChanged(object sender, EventArgs e)
        {
            Membership.ShowKey(_form.TxtKey, _form.ChkShowHide.Checked);
        }
    }
}
