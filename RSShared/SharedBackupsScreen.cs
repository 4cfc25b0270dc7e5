using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IBackupsScreen
    {
        event EventHandler Load;
        Control BtnClose { get; }
        Control BtnCreatePack { get; }
        LinkLabel LnkManageAccount { get; }
        LinkLabel LnkLogout { get; }
        TorlariaView LstResults { get; }
        Control DownloadsHeader { get; }
        Control HeaderPanel { get; }
    }

    public abstract class SharedBackupsScreen : SharedScreen<IBackupsScreen>
    {
    }
}
