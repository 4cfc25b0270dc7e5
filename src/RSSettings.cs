using RSShared;

namespace normeno
{
    /// <summary>
    /// This edition's settings; Program.Init maps SharedSettings to it.
    /// </summary>
    class RSSettings : SharedSettings
    {
    }
}
