/*
 * A scan results screen: the designer lays out placeholder counts, percentages and colored bar
 * segments, and the constructor then swaps the static captions for localized resource strings.
 * Read-only properties hand the count labels and bar panels to other code through IPostResults, so
 * that code can write real numbers and resize the bar columns. The recommended-category properties
 * return null because this layout has no such row.
 */
using System;
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    /// <summary>
    /// Screen class. User sees results from scan and proposition to view details.
    /// </summary>
    public partial class ScrPostResults : UserControl, IPostResults
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ScrPostResults()
        {
            // Must run before Localize, which writes to the labels this call creates.
            InitializeComponent();

            // Replaces the designer's English captions; the count and percent labels keep their
            // placeholder values until other code sets them.
            Localize();
        }

        /// <summary>
        /// Localize text. Should be used if dynamic language switch is necessary.
        /// </summary>
        public virtual void Localize()
        {
            lblScan.Text = RSShared.Properties.Resources.Scan;
            lblResults.Text = RSShared.Properties.Resources.Results;
            lblDownload.Text = RSShared.Properties.Resources.Download;
            lblInstall.Text = RSShared.Properties.Resources.Install;
            // The trailing colon is appended here, not taken from the resource string.
            label1.Text = RSShared.Properties.Resources.ScanResults + ":";
            lblTotalScannedText.Text = RSShared.Properties.Resources.TotalScanned + ":";
            lblUpToDateText.Text = RSShared.Properties.Resources.UpToDateFiles + ":";
            lblFuntionalText.Text = RSShared.Properties.Resources.FunctionalUpdatesRequired + ":";
            // One chained assignment gives the overall, drivers and software critical labels the
            // same caption.
            lblCriticalText.Text = lblCriticalDriversText.Text = lblCriticalSoftwareText.Text = RSShared.Properties.Resources.CriticalUpdatesRequired + ":";
            lblByCategoryText.Text = RSShared.Properties.Resources.ResultsByCategory + ":";
            lblTotalDriversText.Text = RSShared.Properties.Resources.TotalDrivers + ":";
            lblTotalSoftwareText.Text = RSShared.Properties.Resources.TotalSoftware + ":";
            // ToUpper uses the current culture's casing rules.
            btnNext.Text = RSShared.Properties.Resources.Next.ToUpper();
        }

        /// <summary>
        /// The button is a Label styled with an image, so it is exposed as Control.
        /// </summary>
        public Control BtnNext
        {
            get { return btnNext; }
        }

        public Label LblUpdatesTitle
        {
            get { return lblUpdatesTitle; }
        }

        /// <summary>
        /// Columns are 62.5% and 37.5% of whatever is left after a fixed 187 px third column; at
        /// 638 px that leaves 451 px, about 281 and 169 px.
        /// </summary>
        public TableLayoutPanel PanelResultsBar
        {
            get { return pResultsBar; }
        }

        public Label LblPercentGreen
        {
            get { return lblResultsPercentGreen; }
        }

        public Label LblPercentOrange
        {
            get { return lblResultsPercentOrange; }
        }

        public Label LblPercentRed
        {
            get { return lblResultsPercentRed; }
        }

        public Label LblScannedCount
        {
            get { return lblScannedCount; }
        }

        public Label LblUpToDateCount
        {
            get { return lblUpToDateCount; }
        }

        public Label LblFunctionalCount
        {
            get { return lblFunctionalCount; }
        }

        public Label LblCriticalCount
        {
            get { return lblCriticalCount; }
        }

        /// <summary>
        /// The first column is a fixed 100 px and the second takes the rest of the 604 px width, so
        /// the red part starts at 100 px and is 504 px wide.
        /// </summary>
        public TableLayoutPanel PanelDriversBar
        {
            get { return pDriversBar; }
        }

        public Label LblTotalDriversCount
        {
            get { return lblTotalDriversCount; }
        }

        public Label LblCriticalDriversCount
        {
            get { return lblCriticalDriversCount; }
        }

        /// <summary>
        /// Two fixed 20 px columns, with the third taking the rest: 604 − 40 = 564 px for red.
        /// </summary>
        public TableLayoutPanel PanelSoftwareBar
        {
            get { return pSoftwareBar; }
        }

        public Label LblTotalSoftwareCount
        {
            get { return lblTotalSoftwareCount; }
        }

        public Label LblFunctionalSoftwareCount
        {
            get { return lblFunctionalSoftwareCount; }
        }

        public Label LblCriticalSoftwareCount
        {
            get { return lblCriticalSoftwareCount; }
        }

        /// <summary>
        /// This and the next two getters return null, so code using IPostResults gets no
        /// recommended bar or labels from this screen.
        /// </summary>
        public TableLayoutPanel PanelRecommendedBar
        {
            get { return null; }
        }

        public Label LblRecommendedCount
        {
            get { return null; }
        }

        public Label LblCriticalRecommendedCount
        {
            get { return null; }
        }
    }
}
