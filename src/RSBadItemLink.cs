/*
 * Declares no members of its own; all its behaviour comes from SharedBadItemLink.
 */
using RSShared;

namespace normeno
{
    class RSBadItemLink : SharedBadItemLink
    {
    }
}
