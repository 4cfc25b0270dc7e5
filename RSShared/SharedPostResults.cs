using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IPostResults
    {
        event EventHandler Load;
        Control BtnNext { get; }
        Label LblUpdatesTitle { get; }
        TableLayoutPanel PanelResultsBar { get; }
        Label LblPercentGreen { get; }
        Label LblPercentOrange { get; }
        Label LblPercentRed { get; }
        Label LblScannedCount { get; }
        Label LblUpToDateCount { get; }
        Label LblFunctionalCount { get; }
        Label LblCriticalCount { get; }
        TableLayoutPanel PanelDriversBar { get; }
        Label LblTotalDriversCount { get; }
        Label LblCriticalDriversCount { get; }
        TableLayoutPanel PanelSoftwareBar { get; }
        Label LblTotalSoftwareCount { get; }
        Label LblFunctionalSoftwareCount { get; }
        Label LblCriticalSoftwareCount { get; }
        TableLayoutPanel PanelRecommendedBar { get; }
        Label LblRecommendedCount { get; }
        Label LblCriticalRecommendedCount { get; }
    }

    public abstract class SharedPostResults : SharedScreen<IPostResults>
    {
    }
}
