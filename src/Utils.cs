using RSShared;

namespace normeno
{
    static class Utils
    {
        public static void OpenPaidVersionLink()
        {
            SharedUtils.OpenPaidVersion();
        }
    }

    static class MessageUtils
    {
        /// <summary>
        /// Messages without a caption of their own carry the product's name.
        /// </summary>
        public static void Init()
        {
            var show = SharedMessageUtils.ShowMessage;
            SharedMessageUtils.ShowMessage = (text, caption, buttons, icon) =>
                show(text, string.IsNullOrEmpty(caption) ? RSShared.Properties.Resources.GalnoTra2010 : caption, buttons, icon);
        }
    }
}
