using System.Collections.Generic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface INonpaidDownload
    {
        event EventHandler Load;
        System.Windows.Forms.Control BtnFree { get; }
        System.Windows.Forms.Control BtnPrimium { get; }
        System.Windows.Forms.TableLayoutPanel PanelResultsBar { get; }
        System.Windows.Forms.Label LblPercentGreen { get; }
        System.Windows.Forms.Label LblPercentOrange { get; }
        System.Windows.Forms.Label LblPercentRed { get; }
        System.Windows.Forms.Label LblScannedCount { get; }
        System.Windows.Forms.Label LblUpToDateCount { get; }
        System.Windows.Forms.Label LblFunctionalCount { get; }
        System.Windows.Forms.Label LblCriticalCount { get; }
        System.Windows.Forms.Panel PanelResults { get; }
        System.Windows.Forms.Panel PanelLogin { get; }
        System.Windows.Forms.Panel PanelStats { get; }
        System.Windows.Forms.Panel PanelSelectVersion { get; }
        System.Windows.Forms.ListView LstResults { get; }
        System.Windows.Forms.Control BtnDownloadResults { get; }
        System.Windows.Forms.Control BtnUpgradePremium { get; }
        System.Windows.Forms.TextBox TxtEmail { get; }
        System.Windows.Forms.TextBox TxtPassword { get; }
        System.Windows.Forms.CheckBox ChkShowHide { get; }
        System.Windows.Forms.Control BtnLogin { get; }
        System.Windows.Forms.Control BtnClose { get; }
        System.Windows.Forms.Control BtnHelp { get; }
        System.Windows.Forms.LinkLabel LnkForgotKey { get; }
        System.Windows.Forms.Label LblUpdatesTitle { get; }
    }

    public abstract class SharedNonpaidDownload : SharedScreen<INonpaidDownload>
    {
        public List<ScanItem> Items { get; set; }

    }
}
