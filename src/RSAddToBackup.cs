/*
 * Creates the add-to-pack form, stores it in the inherited _form field, and connects its load,
 * click and link events to inherited handlers.
 */
using RSShared;


namespace normeno
{
	internal class RSAddToBackup : SharedAddToBackup
	{
		public RSAddToBackup()
		{
			var frmAddToPack = new FrmAddToPack();
			_form = frmAddToPack;
			frmAddToPack.Load += AddToBackup_Load;
			frmAddToPack.AddToBackup.Click += AddItemsToBackup_Click;
			frmAddToPack.ManagePack.LinkClicked += ManagePack_LinkClicked;
		}
	}
}
