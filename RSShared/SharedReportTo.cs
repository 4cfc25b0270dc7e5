using System;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IReportToForm
    {
        Control BtnSubmit { get; }
        Control BtnClose { get; }
    }

    public abstract class SharedReportTo : SharedDialog<IReportToForm>
    {
        protected void ReportToGalnotra_Load(object sender, EventArgs e)
        {
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
