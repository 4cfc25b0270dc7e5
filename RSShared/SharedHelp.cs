namespace RSShared
{
    /// <summary>
    /// Help has no window of its own: it opens the help page.
    /// </summary>
    public abstract class SharedHelp
    {
        public void Show()
        {
            SharedUtils.OpenHelp();
        }
    }
}
