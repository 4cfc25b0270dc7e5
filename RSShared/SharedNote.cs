using System;
using System.Drawing;
using System.Windows.Forms;
using RSShared.Properties;

namespace RSShared
{
    public interface INoteForm
    {
        Control BtnSubmit { get; }
        Label LblText { get; }
    }

    /// <summary>
    /// The notice shown after something was sent to the service.
    /// </summary>
    public abstract class SharedNote : SharedDialog<INoteForm>
    {
        public static void Show(string text)
        {
            var note = ControllerFactory.New<SharedNote>();
            note._form.LblText.Text = text;
            note.ShowDialog();
        }

        /// <summary>
        /// Sends an action to the service; shows the service's refusal, or else the notice (when
        /// one is given). Returns whether it was sent.
        /// </summary>
        public static bool Send(string notice, string action, params string[] nameValues)
        {
            try
            {
                Service.Call(action, nameValues);
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, Resources.GalnoTra, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (notice != null)
                Show(notice);
            return true;
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            Close(DialogResult.OK);
        }
    }
}
