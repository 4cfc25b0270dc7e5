using RSShared.Properties;

namespace normeno
{
    /// <summary>
    /// Feedback on the program, opened from the start screen: the report form with its own texts.
    /// </summary>
    public class FrmFeedback : FrmReportToGalnotra
    {
        protected override void Localize()
        {
            base.Localize();
            this.labelHeader.Text = Resources.Feedback;
            this.lblReport.Text = Resources.YourFeedback;
        }
    }
}
