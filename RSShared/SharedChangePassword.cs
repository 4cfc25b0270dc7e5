namespace RSShared
{
    /// <summary>
    /// Registered by the edition; nothing opens it yet.
    /// </summary>
    public abstract class SharedChangePassword
    {
    }
}
