/*
 * Creates the register/login form, stores it in _form, and wires its buttons, forgot-key link and
 * show/hide checkbox to inherited handlers.
 */
using RSShared;


namespace normeno
{
	internal class RSRegisterLogin : SharedRegisterLogin
	{
		/// <summary>
		/// Replaces the base paid-page step with a call to Utils.OpenPaidVersionLink.
		/// </summary>
		protected override void ShowPaidPage()
		{
		    Utils.OpenPaidVersionLink();
		}

		public RSRegisterLogin()
		{
			var frm = new FrmRegisterLogin();
			_form = frm;
			frm.Load += FrmRegisterLogin_Load;
			_form.BtnClose.Click += btnClose_Click;
			_form.BtnHelp.Click += btnHelp_Click;
			_form.BtnRegister.Click += btnRegister_Click;
			_form.LnkForgotKey.LinkClicked += btnForgotKey_LinkClicked;
			_form.ChkShowHide.CheckedChanged += ChkShowHide_CheckedChanged;
		}
	}
}
