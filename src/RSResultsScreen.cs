using System;
using System.Windows.Forms;
using RSShared;
using RSShared.Properties;

namespace normeno {
    public class RSResultsScreen : SharedResultsScreen {
        /// <summary>
        /// Builds the ScrResults form and attaches its buttons, menu items, sort combo box, list
        /// drawing, mouse and check events, and help-icon hovers to handlers on this class or its
        /// base, so the handlers receive this form's events.
        /// </summary>
        public RSResultsScreen() {
            _screen = new ScrResults();
            _screen.Load += Results_Load;

            _screen.BtnDownloadAll.Click += btnDownloadAll_Click;
            _screen.BtnEnd.Click += btnEnd_Click;
            _screen.miArchive.Click += miArchive_Click;
            _screen.miHide.Click += miHide_Click;
            _screen.miNameError.Click += miNameError_Click;
            _screen.LnkPackAll.LinkClicked += lnk_PackAll_LinkClicked;
            _screen.CbSort.SelectedIndexChanged += comboBoxSort_SelectedIndexChanged;

            _screen.LstResults.DrawColumnHeader += SharedResultsTable_DrawColumnHeader;
            _screen.LstResults.DrawItem += SharedResultsTable_DrawItem;
            _screen.LstResults.DrawSubItem += SharedResultsTable_DrawSubItem;
            _screen.LstResults.ColumnWidthChanging += SharedResultsTable_ColumnWidthChanging;
            _screen.LstResults.MouseDown += SharedResultsTable_MouseDown;
            _screen.LstResults.MouseMove += SharedResultsTable_MouseMove;
            _screen.LstResults.ItemChecked += SharedResultsTable_ItemChecked;
            _screen.LstResults.ColumnClick += SharedResultsTable_ColumnClick;

            // The three help icons share one MouseEnter handler, so that handler has to work out
            // from the sender which tip to show.
            _screen.PbHelpDrivers.MouseEnter += pbHelpTip_MouseEnter;
            _screen.PbHelpSoftware.MouseEnter += pbHelpTip_MouseEnter;
            _screen.PbHelpRecommended.MouseEnter += pbHelpTip_MouseEnter;

            // Tells the base class that this screen has a downloading screen.
            hasDownloadingScreen = true;
        }

        /// <summary>
        /// Switches the screen to pack mode: it shows the pack name as the title, makes BtnEnd a
        /// Close button and swaps the header and alert images.
        /// </summary>
        protected override void InitiatePackMode() {
            _screen.LblTitle.Text = PackName;
            _screen.LblTitle.Visible = true;
            _screen.BtnEnd.Text = Resources.Close;
            _screen.BtnEnd.Visible = true;
            _screen.Header.BackgroundImage = _screen.ImgPackModeHeader;
            _screen.PackModebackupHeader.Visible = true;
            _screen.PackModeHeader.Visible = false;
            _screen.pbAlert.BackgroundImage = _screen.ImgPackModeAlert;
            // Sorting, pack-all, download-all and the recommended filter are all hidden, so the
            // results list cannot be re-sorted or bulk-acted on in this mode.
            _screen.LblSort.Visible = _screen.CbSort.Visible = false;
            _screen.LnkPackAll.Visible = false;
            _screen.BtnDownloadAll.Visible = false;
            // Indexes 1 and 2 assume the list has at least three columns. Widening them to 220 and
            // 170 uses the room the hidden controls leave free.
            _screen.LstResults.Columns[2].Width = 170;
            _screen.LstResults.Columns[1].Width = 220;
            _screen.ChkRecommended.Visible = false;
            _screen.PbHelpRecommended.Visible = false;
        }

        protected override void SetResultsGUI() {
            // Builds a new 10-point bold font from the button's current font family.
            var newFont = new System.Drawing.Font(_screen.BtnDownloadAll.Font.FontFamily, 10, System.Drawing.FontStyle.Bold);
            _screen.BtnDownloadAll.Font = newFont;
            _screen.BtnDownloadAll.Text = Resources.DownloadSelectedItems;

            // The download button is restyled before the base runs, so any change the base makes
            // to this button wins.
            base.SetResultsGUI();
        }

        /// <summary>
        /// Shows the register dialog modally with the driver and software counts. If the dialog
        /// returns Retry, the login dialog opens next.
        /// </summary>
        protected override bool ShowRegisterForm() {
            SharedRegisterScan registerScanForm = ControllerFactory.New<SharedRegisterScan>();
            registerScanForm.OutOfDateDrivesCount = OutOfDateDriversCount;
            registerScanForm.OutOfDateSoftwareCount = OutOfDateSoftwareCount;
            registerScanForm.TotalDriversCount = TotalDriversCount;
            registerScanForm.TotalSoftwareCount = TotalSoftwareCount;
            if(registerScanForm.ShowDialog() == DialogResult.Retry) {
                ControllerFactory.New<SharedRegisterLogin>().ShowDialog();
            }
            // The result comes from the stored authentication state rather than the dialog result,
            // so a login completed in the nested login dialog also counts as success.
            return RSSettings.Current.Authenticated;
        }

        /// <summary>
        /// Works like ShowRegisterForm, but the dialog is owned by the form hosting Control. The
        /// authentication flag is mapped to OK or Cancel.
        /// </summary>
        protected override DialogResult ShowRegisterWindow() {
            SharedRegisterScan registerScanWindow = ControllerFactory.New<SharedRegisterScan>();
            registerScanWindow.OutOfDateDrivesCount = OutOfDateDriversCount;
            registerScanWindow.OutOfDateSoftwareCount = OutOfDateSoftwareCount;
            registerScanWindow.TotalDriversCount = TotalDriversCount;
            registerScanWindow.TotalSoftwareCount = TotalSoftwareCount;
            if(registerScanWindow.ShowDialog(Control.FindForm()) == DialogResult.Retry) {
                ControllerFactory.New<SharedRegisterLogin>().ShowDialog();
            }
            return RSSettings.Current.Authenticated ? DialogResult.OK : DialogResult.Cancel;
        }

        protected override void FillCBSort() {
            // The order of this array is the order of the entries in the combo box.
            _screen.CbSort.DataSource = new[] {new CBSortElement {Text = Resources.SortDrivers, Value = RSShared.SortOrder.Drivers},
                                               new CBSortElement {Text = Resources.SortSoftware, Value = RSShared.SortOrder.Software},
                                               new CBSortElement {Text = Resources.SortMissing, Value = RSShared.SortOrder.Missing},
                                               new CBSortElement {Text = Resources.SortRecommended, Value = RSShared.SortOrder.Recommended}};
            // Drivers matches the first entry, which keeps the stored sort order in step with the
            // combo box's initial selection.
            CurrentSortOrder = RSShared.SortOrder.Drivers;
        }

        protected override void AddItems() {
            // Items are always added through the variant that takes recommended entries into
            // account, whatever the base does by default.
            AddItemsInOrderWithRecommended();
        }

	    void BtnEmailResults_Click(object sender, EventArgs e) {
		    ControllerFactory.New<SharedDownloadResults>().ShowDialog();
	    }
    }

    class RestorePointManager : RSShared.RestorePointManager {
        /// <summary>
        /// Shows a restore-point progress form and loops until the user gets an outcome other than
        /// Retry. On success or Ignore the process exits with code 0, and on Abort it exits with
        /// code -1.
        /// </summary>
        public static void DoRestorePoint() {
            while(true) {
                // The wait cursor covers the time the modal form is open. It is reset before any
                // message box appears.
                Cursor.Current = Cursors.WaitCursor;

                var restorePoint = new FrmCreatingRestorePoint();
                DialogResult frmResult = restorePoint.ShowDialog();
                // The form is disposed right after its result is read, so each retry makes a fresh
                // form.
                restorePoint.Dispose();

                Cursor.Current = Cursors.Default;

                if(frmResult == DialogResult.OK) {
                    SharedMessageUtils.Show(Resources.SystemRestorePointCreated, Resources.SystemRestore, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Environment.Exit(0);
                    return;
                }

                DialogResult result = SharedMessageUtils.Show(Resources.SystemRestorePointCouldNotBeCreated,
                                                               Resources.SystemRestore, MessageBoxButtons.AbortRetryIgnore,
                                                               MessageBoxIcon.Error);

                switch(result) {
                    case DialogResult.Abort:
                        Environment.Exit(-1);
                        return;
                    case DialogResult.Retry:
                        continue;
                    case DialogResult.Ignore:
                        Environment.Exit(0);
                        return;
                    // Any other answer, for example a closed message box, returns to the caller
                    // without ending the process.
                    default:
                        return;
                }
            }
        }
    }
}
