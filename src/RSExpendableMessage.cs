/*
 * Declares no members of its own; all its behaviour comes from SharedExpendableMessage.
 */
using RSShared;

namespace normeno
{
    class RSExpendableMessage : SharedExpendableMessage
    {
    }
}
