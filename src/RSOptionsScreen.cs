/*
 * Options screen for this product: it builds a ScrOptions control, stores it in the base class's
 * _screen, and subscribes the base class's handlers to the screen's buttons, links, radio buttons,
 * checkboxes and section labels. It also supplies the paid-version link, the version of the entry
 * assembly and the product name for the base to use. Localize updates the screen's texts before
 * the base's.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno
{
    public class RSOptionsScreen : SharedOptionsScreen
    {
        public override void Localize()
        {
            // The screen's own texts are set first, then the base's.
            screen.Localize();
            base.Localize();
        }

        /// <summary>
        /// Same object as _screen with its concrete type, assigned last in the constructor, so it
        /// is null until the constructor ends.
        /// </summary>
        ScrOptions screen;
        public RSOptionsScreen()
            : base()
        {
            // The local gives access to ScrOptions itself for its Load event before it is stored
            // as _screen.
            ScrOptions so = new ScrOptions();
            _screen = so;
            so.Load += Options_Load;
            _screen.LnkLogOut.LinkClicked += new LinkLabelLinkClickedEventHandler(btnLogOut_LinkClicked);
            // Mono places a link's drawn and clickable text as if aligned top left: aligned so, it shows whole.
            _screen.LnkLogOut.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            _screen.BtnOk.Click += btnOK_Click;
            _screen.BtnMemberOk.Click += btnMemberOK_Click;
            _screen.RdbGuest.Click += rdbGuest_Click;
            _screen.RdbPremium.Click += rdbPremium_Click;
            _screen.ChkTray.CheckedChanged += chkTray_CheckedChanged;
            _screen.BtnApply.Click += btnApply_Click;
            _screen.BtnBrowse.Click += btnChooseFolder_Click;
            // This button has two handlers, this one on Click and another on CheckedChanged
            // further down, so one click that checks it can run both.
            _screen.RdbDeleteDownloads.Click += rdbDeleteDownloads_CheckedChanged;
            _screen.BtnDirectoryDefault.Click += btnDirectoryDefault_Click;
            _screen.BtnRestorePoints.Click += btnConfigureRestorePoints_Click;
            _screen.BtnCancel.Click += btnCancel_click;
            _screen.RdbDeleteDownloads.CheckedChanged += rdbDeleteDownloads_CheckedChanged_1;
            _screen.BtnDiagnostics.Click += btnDiagnostics_Click;
            _screen.LnkChangeEmail.LinkClicked += btnChangeEmail_LinkClicked;
            _screen.BtnUpgrade.Click += btnUpgrade_Click;
            _screen.ChkAutoscan.CheckedChanged += chkAutoscan_CheckedChanged;
            // Each of the three buttons has its own handler, and every button whose state flips
            // raises CheckedChanged.
            _screen.RdbDNU1.CheckedChanged += rdbDNU1_CheckedChanged;
            _screen.RdbDNU2.CheckedChanged += rdbDNU2_CheckedChanged;
            _screen.RdbDNU3.CheckedChanged += rdbDNU3_CheckedChanged;
            _screen.BtnLanguage.Click += btnChangeLanguage_Click;
            // The section labels react on MouseDown, so they respond on press rather than on a
            // completed click.
            _screen.LabelMembership.MouseDown += lblMembership_MouseDown;
            _screen.LabelAdditional.MouseDown += lblAdditional_MouseDown;
            _screen.LabelAutoscan.MouseDown += lblAutoscan_MouseDown;
            _screen.LabelDownloads.MouseDown += lblDownloads_MouseDown;
            _screen.ChkShowHide.CheckedChanged += ChkShowHide_CheckedChanged;

            _screen.LnkKnowledgeBase.LinkClicked += LnkKnowledgeBase_LinkClicked;
            _screen.LnkKnowledgeBase.TextAlign = System.Drawing.ContentAlignment.TopLeft; // as the log-out link
            // Set after all subscriptions, the last step of construction.
            screen = so;
        }

        protected override void OpenPaidVersion()
        {
            // Opens the same paid-version link that FrmRegister uses.
            Utils.OpenPaidVersionLink ();
        }

        protected override string ProductVersion
        {
            get
            {
                // Reads the executable's assembly rather than this class's, and Version.ToString
                // gives all four parts, for example 2.1.0.0.
                return Assembly.GetEntryAssembly().GetName ().Version.ToString();
            }
        }

        protected override string ClientName
        {
            get
            {
                // The same product name that FrmRegister puts into its texts.
                return RSShared.Properties.Resources.GalnoTra;
            }
        }
    }
}
