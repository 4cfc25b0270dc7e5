/*
 * Declares no members of its own; all its behaviour comes from SharedHelp.
 */
using RSShared;

namespace normeno
{
    class RSHelp : SharedHelp
    {
    }
}
