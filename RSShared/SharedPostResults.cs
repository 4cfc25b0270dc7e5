/*
 * Summarises the last saved scan on one screen: counts per status, their percentages, and
 * proportional coloured bars, both overall and for drivers and software, plus recommended items
 * when the form has that bar. PostResults_Load reads ScanResults once and derives every figure
 * from it. It relies on the static helpers Percent and SetBar. Next moves on to the results list.
 */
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

    /// <summary>
    /// The counts of the last scan: totals, percentages and bars; Next shows the results list.
    /// </summary>
    public abstract class SharedPostResults : SharedScreen<IPostResults>
    {
        protected void PostResults_Load(object sender, EventArgs e)
        {
            var results = ScanResults.Load();
            int scanned = results.Scanned(), upToDate = results.Count(ItemStatus.UpToDate);
            int functional = results.Count(ItemStatus.Functional), critical = results.Count(ItemStatus.Critical);
            // The labels' shares and the bar's widths are both of the items the catalog knows.
            int known = upToDate + functional + critical;

            _screen.LblUpdatesTitle.Text = results.OutOfDate > 0
                ? string.Format(Properties.Resources.NumberUpdatesAvailable1, results.OutOfDate)
                : Properties.Resources.YourPCIsUpToDate;
            _screen.LblScannedCount.Text = scanned.ToString();
            _screen.LblUpToDateCount.Text = upToDate.ToString();
            _screen.LblFunctionalCount.Text = functional.ToString();
            _screen.LblCriticalCount.Text = critical.ToString();
            // Each share is rounded separately, so the three need not add to 100: one item of each
            // status gives 33%, 33% and 33%.
            _screen.LblPercentGreen.Text = Percent(upToDate, known) + "%";
            _screen.LblPercentOrange.Text = Percent(functional, known) + "%";
            _screen.LblPercentRed.Text = Percent(critical, known) + "%";
            // The bar's columns get the green, orange and red widths, in that order.
            SetBar(_screen.PanelResultsBar, upToDate, functional, critical);

            _screen.LblTotalDriversCount.Text = results.Scanned(ItemType.Driver).ToString();
            int criticalDrivers = results.Count(ItemStatus.Critical, ItemType.Driver);
            _screen.LblCriticalDriversCount.Text = criticalDrivers.ToString();
            // The drivers bar has two segments: up-to-date plus functional drivers, against
            // critical drivers.
            SetBar(_screen.PanelDriversBar, results.Count(ItemStatus.UpToDate, ItemType.Driver) + results.Count(ItemStatus.Functional, ItemType.Driver), criticalDrivers);

            _screen.LblTotalSoftwareCount.Text = results.Scanned(ItemType.Software).ToString();
            int functionalSoftware = results.Count(ItemStatus.Functional, ItemType.Software);
            int criticalSoftware = results.Count(ItemStatus.Critical, ItemType.Software);
            _screen.LblFunctionalSoftwareCount.Text = functionalSoftware.ToString();
            _screen.LblCriticalSoftwareCount.Text = criticalSoftware.ToString();
            SetBar(_screen.PanelSoftwareBar, results.Count(ItemStatus.UpToDate, ItemType.Software), functionalSoftware, criticalSoftware);

            // Skipped when the edition's form has no recommended bar.
            if (_screen.PanelRecommendedBar != null)
            {
                int missing = results.Count(ItemStatus.Missing);
                _screen.LblRecommendedCount.Text = missing.ToString();
                // Both recommended labels show the same missing count.
                _screen.LblCriticalRecommendedCount.Text = missing.ToString();
                // With a zero first segment, the bar is all second segment once any item is
                // missing; with none missing, SetBar falls back to a full first column.
                SetBar(_screen.PanelRecommendedBar, 0, missing);
            }
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            Navigate(ControllerFactory.New<SharedResultsScreen>());
        }

        internal static int Percent(int count, int total)
        {
            // Math.Round rounds halves to even by default: 1 of 8 is 12.5 and shows 12, while 3 of
            // 8 is 37.5 and shows 38. A zero total gives 0 instead of dividing by zero.
            return total == 0 ? 0 : (int)Math.Round(100.0 * count / total);
        }

        /// <summary>
        /// Gives each column of the bar its share of the width (green, orange, red from the left).
        /// </summary>
        internal static void SetBar(TableLayoutPanel bar, params int[] counts)
        {
            // The sum turns each count into a percentage of the bar's width.
            int total = 0;
            foreach (var c in counts)
                total += c;
            // Layout is suspended so that all the column changes are laid out once, at
            // ResumeLayout(true).
            bar.SuspendLayout();
            // Stops at the shorter of the counts and the bar's columns, so extra counts are
            // ignored and extra columns keep their styles.
            for (int i = 0; i < counts.Length && i < bar.ColumnStyles.Count; i++)
            {
                // For example, counts of 3, 1 and 0 give 75%, 25% and 0%; when every count is
                // zero, the first column gets 100%.
                bar.ColumnStyles[i] = new ColumnStyle(SizeType.Percent, total == 0 ? (i == 0 ? 100 : 0) : 100f * counts[i] / total);
                // Hides the control in each empty segment; when every count is zero, only the
                // first stays visible.
                bar.GetControlFromPosition(i, 0).Visible = total == 0 ? i == 0 : counts[i] > 0;
            }
            bar.ResumeLayout(true);
        }
    }
}
