/*
 * Tests of the main window and startup: which screen a new user or a member first sees, moving
 * from the header to the options screen, the refusal of a second running copy, and
 * ControllerFactory's error for a type it has no mapping for. OpenMain creates the main window
 * through ControllerFactory and shows it, and each test that opens one disposes it at the end.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using RSShared;
using Xunit;

namespace normeno.Tests
{
    public class ShellTests
    {
        private static SharedMainForm OpenMain()
        {
            var main = ControllerFactory.New<SharedMainForm>();
            main.Show();
            return main;
        }

        [Fact]
        public void MainWindowOpensOnScanningScreenForNewUser()
        {
            TestEnv.Start();
            var main = OpenMain();
            Assert.IsAssignableFrom<SharedScanningScreen>(main.ActiveScr);
            // The scan goes on in the background; its end is waited for so it does not write into the next test.
            TestEnv.Pump(() => !(main.ActiveScr is SharedScanningScreen));
            main.Form.Dispose();
        }

        [Fact]
        public void MainWindowOpensOnStartScreenForMember()
        {
            TestEnv.Start();
            TestEnv.Member();
            var main = OpenMain();
            // Member state written by TestEnv.Member makes the window open on the start screen,
            // with no scan.
            Assert.IsAssignableFrom<SharedStartScreen>(main.ActiveScr);
            main.Form.Dispose();
        }

        [Fact]
        public void HeaderOptionsShowsOptionsScreen()
        {
            TestEnv.Start();
            TestEnv.Member();
            var main = OpenMain();
            // The header is the control held by FrmMain's NavigatePanel.
            var header = (Headerpane)((FrmMain)main.Form).NavigatePanel.Control;
            Assert.True(header.pOptions.Visible);
            TestEnv.Click(header.LblOptions);
            Assert.IsAssignableFrom<SharedOptionsScreen>(main.ActiveScr);
            // The options screen's control is placed directly in the main form's Controls.
            Assert.Contains(main.ActiveScr.Control, main.Form.Controls.Cast<Control>());
            main.Form.Dispose();
        }

        [Fact]
        public void SecondStartIsRefusedUnderMono()
        {
            // This process takes the single instance first; the finally block frees it for later
            // tests.
            Assert.True(SingleInstance.Start());
            try
            {
                // The second start is another process, as Mono's named mutexes stay within one.
                var second = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\"") { UseShellExecute = false });
                // The second copy counts as refused if it exits within 20 s; one still running
                // after that is killed and the test fails.
                bool refused = second.WaitForExit(20000);
                if (!refused)
                    second.Kill();
                Assert.True(refused);
            }
            finally
            {
                SingleInstance.Stop();
            }
        }

        [Fact]
        public void NewOfUnmappedBaseFailsPlainly()
        {
            TestEnv.Start();
            // IDisposable has no mapping, so New throws, and the message names the type.
            var ex = Assert.Throws<InvalidOperationException>(() => ControllerFactory.New<IDisposable>());
            Assert.Contains("IDisposable", ex.Message);
        }
    }
}
