/*
 * Attaches the load, upgrade, free and member-link handlers to _form without creating it here, so
 * the base constructor must already have set _form.
 */
using RSShared;

namespace normeno
{
    class RSRegisterScan : SharedRegisterScan
    {
        public RSRegisterScan()
        {
            _form.Load += RegisterScan_Load;
            _form.BtnUpgrade.Click += btnUpgrade_Click;
            _form.BtnFree.Click += btnFree_Click;
            _form.LnkMember.LinkClicked += lnkMember_LinkClicked;
        }
    }
}
