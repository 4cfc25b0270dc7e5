using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IVotingForm
    {
        System.Windows.Forms.Label LblItemName { get; }
        TextBox TxtComments { get; }
        Control BtnSubmit { get; }
        RadioButton RbRate1 { get; }
        RadioButton RbRate2 { get; }
        RadioButton RbRate3 { get; }
        RadioButton RbRate4 { get; }
        RadioButton RbRate5 { get; }
        RadioButton RbRate6 { get; }
        RadioButton RbRate7 { get; }
        RadioButton RbRate8 { get; }
        RadioButton RbRate9 { get; }
        RadioButton RbRate10 { get; }
        RadioButton RbComment1 { get; }
        RadioButton RbComment2 { get; }
        RadioButton RbComment3 { get; }
        RadioButton RbComment4 { get; }
        System.Windows.Forms.CheckBox ChkFacebook { get; }
    }

    public abstract class SharedVoting : SharedDialog<IVotingForm>
    {
        public ScanItem Item { get; set; }

        protected void FrmVoteForLocation_Load(object sender, EventArgs e)
        {
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
        }

        protected void RbComment_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected void TxtComments_Enter(object sender, EventArgs e)
        {
        }
    }
}
