using RSShared;

namespace normeno
{
    class RSFeedback : SharedFeedback
    {
    }
}
