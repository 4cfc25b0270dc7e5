using RSShared;

namespace normeno
{
    class RSVoteReminder : SharedVoteReminder
    {
    }
}
