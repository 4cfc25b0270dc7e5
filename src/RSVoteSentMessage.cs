using RSShared;

namespace normeno
{
    class RSVoteSentMessage : SharedVoteSentMessage
    {
    }
}
