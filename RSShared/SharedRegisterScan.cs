using System.Windows.Forms;

namespace RSShared
{
    public interface IRegisterScanForm
    {
    }

    public abstract class SharedRegisterScan : SharedDialog<IRegisterScanForm>
    {
        protected SharedRegisterScan()
        {
            _form = ControllerFactory.New<IRegisterScanForm>();
        }

        public int OutOfDateDrivesCount { get; set; }
        public int OutOfDateSoftwareCount { get; set; }
        public int TotalDriversCount { get; set; }
        public int TotalSoftwareCount { get; set; }
    }
}
