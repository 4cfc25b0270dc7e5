using System;
using System.Windows.Forms;
using Microsoft.Win32;
using normeno;
using RSShared;
using Xunit;

namespace normeno.Tests
{
    public class ShellTests
    {
        [Fact]
        public void MainWindowOpensOnScanningScreenForNewUser()
        {
            Program.Init();
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\GalnoTra\RS2008", false);
            SharedSettings.Current = null;
            var main = ControllerFactory.New<SharedMainForm>();
            main.Show();
            Application.DoEvents();
            Assert.IsAssignableFrom<SharedScanningScreen>(main.ActiveScr);
            main.Form.Dispose();
        }
    }
}
