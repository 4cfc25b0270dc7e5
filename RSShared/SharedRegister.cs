using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IRegisterForm
    {
        LinkLabel LnkMember { get; }
    }

    public abstract class SharedRegister : SharedDialog<IRegisterForm>
    {
    }
}
