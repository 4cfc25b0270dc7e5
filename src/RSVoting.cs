/*
 * Creates the voting form, stores it in the inherited _form, and connects its load, submit-click,
 * comment-selection and comment-box-enter events to handlers inherited from SharedVoting.
 */
namespace normeno
{
    using RSShared;
    using System;

    internal class RSVoting : SharedVoting
    {
        public RSVoting()
        {
            FrmVoteForLocation form = new FrmVoteForLocation();
            base._form = form;
            // Load is attached through the concrete form variable, while the other events go
            // through the _form properties.
            form.Load += new EventHandler(base.FrmVoteForLocation_Load);
            base._form.BtnSubmit.Click += new EventHandler(base.btnOk_Click);
            // All four preset comment buttons share one handler, which receives the changed button
            // as sender.
            base._form.RbComment1.CheckedChanged += new EventHandler(base.RbComment_CheckedChanged);
            base._form.RbComment2.CheckedChanged += new EventHandler(base.RbComment_CheckedChanged);
            base._form.RbComment3.CheckedChanged += new EventHandler(base.RbComment_CheckedChanged);
            base._form.RbComment4.CheckedChanged += new EventHandler(base.RbComment_CheckedChanged);
            base._form.TxtComments.Enter += new EventHandler(base.TxtComments_Enter);
        }
    }
}
