using RSShared.Properties;

namespace RSShared
{
    /// <summary>
    /// The user's feedback on the program, sent to the service as the report is.
    /// </summary>
    public abstract class SharedFeedback : SharedReportTo
    {
        protected override string Action { get { return "feedback"; } }
        protected override string SentNotice { get { return Resources.FeedbackSent; } }
    }
}
