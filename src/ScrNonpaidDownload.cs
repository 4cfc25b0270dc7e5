/*
 * A user control with a step banner, a scan summary with a three-colour bar, a free-or-premium
 * choice, a results list and a login form. The constructor builds the controls, then swaps their
 * designer texts for resource strings. The properties expose the inner controls through
 * RSShared.INonpaidDownload so outside code can fill the counts, attach handlers and show or hide
 * the panels. The control has no event handlers of its own.
 */
using System;

namespace normeno
{
    public partial class ScrNonpaidDownload : System.Windows.Forms.UserControl, RSShared.INonpaidDownload
    {
        public ScrNonpaidDownload()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to the controls created there.
            Localize();
        }

        /// <summary>
        /// Only the controls listed here get resource text; the rest keep their designer English,
        /// such as label2, lblTitleFree, the feature labels and lblUpdatesTitle.
        /// </summary>
        public virtual void Localize()
        {
             lblScan .Text = RSShared.Properties.Resources.Scan;
            lblResults.Text = RSShared.Properties.Resources.Results;
            lblDownload.Text = RSShared.Properties.Resources.Download;
            lblInstall.Text = RSShared.Properties.Resources.Install;
            // The colon is appended here, so these resource strings must not end with one.
            label1.Text = RSShared.Properties.Resources.ScanResults + ":";
            lblTotalScannedText.Text = RSShared.Properties.Resources.TotalScanned + ":";
            lblUpToDateText.Text = RSShared.Properties.Resources.UpToDateFiles + ":";
            lblFuntionalText.Text = RSShared.Properties.Resources.FunctionalUpdatesRequired + ":";
            lblCriticalText.Text = RSShared.Properties.Resources.CriticalUpdatesRequired + ":";
            btnFree.Text = RSShared.Properties.Resources.GoFree;
            btnPremium.Text = RSShared.Properties.Resources.GoPremium;
            lblThankYouText.Text = RSShared.Properties.Resources.ThankYouForPurchasing;
            lblPleaseEnterInfoText.Text = RSShared.Properties.Resources.PleaseEnterInfo;
            labelEmail.Text = RSShared.Properties.Resources.EmailAddress;
            labelPassword.Text = RSShared.Properties.Resources.RegistrationKeyOrPassword;
            chkShowHide.Text = RSShared.Properties.Resources.Show;
            btnLogin.Text = RSShared.Properties.Resources.LoginActivate;
            lnkForgotKey.Text = RSShared.Properties.Resources.ForgotKey;
            btnHelp.Text = RSShared.Properties.Resources.Help;
            btnClose.Text = RSShared.Properties.Resources.Close;
            // ToUpper follows the current culture, so the casing depends on the user's locale.
            btnDownloadResults.Text = RSShared.Properties.Resources.DownloadResults.ToUpper();
        }

        #region INSTALL UI

        /// <summary>
        /// Typed as Control because the designer uses Labels with a hand cursor as buttons.
        /// </summary>
        public System.Windows.Forms.Control BtnFree
        {
            get { return btnFree; }
        }

        public System.Windows.Forms.Control BtnPrimium
        {
            get { return btnPremium; }
        }

        /// <summary>
        /// Two percent columns share the width left after a fixed 187-pixel column: 638 - 187 =
        /// 451, so 62.5% gives 281 and 37.5% gives 169, matching the designer sizes. Callers can
        /// change these styles to resize the bars.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel PanelResultsBar
        {
            get { return pResultsBar; }
        }

        public System.Windows.Forms.Label LblPercentGreen
        {
            get { return lblResultsPercentGreen; }
        }

        public System.Windows.Forms.Label LblPercentOrange
        {
            get { return lblResultsPercentOrange; }
        }

        public System.Windows.Forms.Label LblPercentRed
        {
            get { return lblResultsPercentRed; }
        }

        public System.Windows.Forms.Label LblScannedCount
        {
            get { return lblScannedCount; }
        }

        public System.Windows.Forms.Label LblUpToDateCount
        {
            get { return lblUpToDateCount; }
        }

        public System.Windows.Forms.Label LblFunctionalCount
        {
            get { return lblFunctionalCount; }
        }

        public System.Windows.Forms.Label LblCriticalCount
        {
            get { return lblCriticalCount; }
        }

        /// <summary>
        /// Shares its bounds, (0,182) and 682x269, with PanelLogin. The login panel starts hidden,
        /// so which one shows depends on the caller.
        /// </summary>
        public System.Windows.Forms.Panel PanelResults
        {
            get { return pResults; }
        }

        public System.Windows.Forms.Panel PanelLogin
        {
            get { return pLogin; }
        }

        public System.Windows.Forms.Panel PanelStats
        {
            get { return pStats; }
        }

        /// <summary>
        /// Starts at the same point as PanelStats but is 405 pixels tall instead of 136, so it also
        /// covers the results and login area.
        /// </summary>
        public System.Windows.Forms.Panel PanelSelectVersion
        {
            get { return pSelectVersion; }
        }

        /// <summary>
        /// OwnerDraw is on, so rows are painted only if the caller handles the draw events. The
        /// first column has zero width.
        /// </summary>
        public System.Windows.Forms.ListView LstResults
        {
            get { return lstResults; }
        }

        public System.Windows.Forms.Control BtnDownloadResults
        {
            get { return btnDownloadResults; }
        }

        /// <summary>
        /// This control has no such button, so callers of the interface must allow for null.
        /// </summary>
        public System.Windows.Forms.Control BtnUpgradePremium { get { return null; } }

        #endregion

        #region SELECT VERSION

        public System.Windows.Forms.TextBox TxtEmail { get { return txtEmailAddress; } }
        /// <summary>
        /// Masked with '*'. Only an outside handler on ChkShowHide can reveal it.
        /// </summary>
        public System.Windows.Forms.TextBox TxtPassword { get { return txtPassword; } }
        public System.Windows.Forms.CheckBox ChkShowHide { get { return chkShowHide; } }
        public System.Windows.Forms.Control BtnLogin { get { return btnLogin; } }
        public System.Windows.Forms.Control BtnClose { get { return btnClose; } }
        public System.Windows.Forms.Control BtnHelp { get { return btnHelp; } }
        public System.Windows.Forms.LinkLabel LnkForgotKey { get { return lnkForgotKey; } }
        public System.Windows.Forms.Label LblUpdatesTitle { get { return lblUpdatesTitle; } }

        #endregion
    }
}
