/*
 * Creates FrmRegister for the base class and wires only its member link here.
 */
using RSShared;

namespace normeno
{
    class RSRegister : SharedRegister
    {
        public RSRegister()
        {
            _form = new FrmRegister();
            _form.LnkMember.LinkClicked += lnkMember_LinkClicked;
        }
    }
}
