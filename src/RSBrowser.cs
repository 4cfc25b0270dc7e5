/*
 * Declares no members of its own; all its behaviour comes from SharedBrowser.
 */
using RSShared;

namespace normeno
{
    class RSBrowser : SharedBrowser
    {
    }
}
