/*
 * Creates the post-results screen for the base class and wires its load and Next events to the
 * base handlers.
 */
using RSShared;

namespace normeno
{
    class RSPostResults : SharedPostResults
    {
        public RSPostResults()
        {
            _screen = new ScrPostResults();
            _screen.Load += PostResults_Load;
            _screen.BtnNext.Click += btnNext_Click;
        }
    }
}
