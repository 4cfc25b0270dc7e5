using System;
using System.Windows.Forms;

namespace RSShared
{
    public interface ICreatePackForm
    {
        TextBox TxtName { get; }
        TextBox TxtDescription { get; }
        Button BtnCreate { get; }
        Button BtnCancel { get; }
    }

    /// <summary>
    /// Asks for the new pack's name and description, then has the service make it while the
    /// creating-pack dialog shows; OK when the pack was made.
    /// </summary>
    public abstract class SharedCreatePack : SharedDialog<ICreatePackForm>
    {
        protected void btnCreate_Click(object sender, EventArgs e)
        {
            var name = _form.TxtName.Text.Trim();
            if (name.Length == 0)
            {
                SharedMessageUtils.Show(Properties.Resources.PackNameRequired, Properties.Resources.CreateBackup, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var creating = ControllerFactory.New<SharedCreatingPack>();
            creating.PackName = name;
            creating.Description = _form.TxtDescription.Text.Trim();
            if (creating.ShowDialog(Form) == DialogResult.OK)
                Close(DialogResult.OK);
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Close(DialogResult.Cancel);
        }
    }
}
