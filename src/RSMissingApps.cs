/*
 * Creates the missing-apps form and wires its events; activating an entry in the app list runs the
 * same handler as the more-info link.
 */
using RSShared;

namespace normeno
{
    class RSMissingApps : SharedMissingApps
    {
        public RSMissingApps()
        {
            _form = new FrmMissingApps();
            Form.Load += MissingApps_Load;
            _form.LnkMoreInfo.LinkClicked += lnkMoreInfo_LinkClicked;
            _form.LstApps.ItemActivate += lnkMoreInfo_LinkClicked;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
