using RSShared;

namespace normeno
{
    class RSDownloadResults : SharedDownloadResults
    {
        /// <summary>
        /// Gets its own FrmEmail, as the change-email and forgot-password controllers do.
        /// </summary>
        public RSDownloadResults() : base(new FrmEmail())
        {
        }
    }
}
