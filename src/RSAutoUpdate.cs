/*
 * Gives SharedAutoUpdate this application's update form, its build name from settings and the
 * entry assembly's version. The form's Load event is wired to AutoUpdate_Load before the form is
 * stored in _form.
 */
using RSShared;
using System.Reflection;

namespace normeno
{
    public class RSAutoUpdate : SharedAutoUpdate
    {
        public RSAutoUpdate()
        {
            FrmAutoUpdate form = new FrmAutoUpdate();
            form.Load += AutoUpdate_Load;

            base._form = form;
        }

        protected override string BuildName
        {
            get { return Properties.Settings.Default.BuildVersion; }
        }

        protected override System.Version AssemblyVersion
        {
            get { return Assembly.GetEntryAssembly().GetName().Version; }
        }
    }
}
