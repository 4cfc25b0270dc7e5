using System.Windows.Forms;

namespace RSShared
{
    /// <summary>
    /// Base of the dialog controllers: the form is kept by the interface it implements.
    /// </summary>
    public abstract class SharedDialog<TForm> where TForm : class
    {
        protected TForm _form;

        protected Form Form
        {
            get { return (Form)(object)_form; }
        }

        public DialogResult ShowDialog()
        {
            using (Form)
                return Form.ShowDialog();
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (Form)
                return Form.ShowDialog(owner);
        }

        protected void Close(DialogResult result)
        {
            Form.DialogResult = result;
            Form.Close();
        }
    }
}
