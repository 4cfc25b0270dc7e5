using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using GalnoTraServer;
using Microsoft.Win32;
using RSShared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace normeno.Tests
{
    /// <summary>
    /// The program as it starts (Program.Init), the service stand-in on a free port, a clean
    /// settings key and results file, and messages recorded instead of shown.
    /// </summary>
    public static class TestEnv
    {
        public static Server Server;
        public static string StoreDir;
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer;

        public static void Start()
        {
            if (Server == null)
            {
                Program.Init();
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                StoreDir = Path.Combine(Path.GetTempPath(), "galnotra-store-" + port);
                Server = new Server(port, Path.Combine(Path.GetDirectoryName(typeof(TestEnv).Assembly.Location), "data"), StoreDir);
                Server.Start();
                Service.BaseUrl = "http://localhost:" + port + "/";
                SharedMessageUtils.ShowMessage = (text, caption, buttons, icon) => { Messages.Add(text); return Answer; };
            }
            if (Directory.Exists(StoreDir))
                Directory.Delete(StoreDir, true);
            Registry.CurrentUser.DeleteSubKeyTree(SharedProgram._program.RegMainKey, false);
            new ScanResults().Save();
            SharedSettings.Current = null;
            Messages.Clear();
            Answer = DialogResult.OK;
        }

        /// <summary>
        /// The member state, written into the settings as a test's own step.
        /// </summary>
        public static void Member()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(SharedProgram._program.RegMainKey))
            {
                key.SetValue("Authenticated", "True");
                key.SetValue("Email", "member@example.com");
            }
            SharedSettings.Current = null;
        }

        public static string Store(string name)
        {
            return Path.Combine(StoreDir, name);
        }

        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Clicks a control (button, label button or link) as the user would.
        /// </summary>
        public static void Click(Control c)
        {
            if (c is LinkLabel link)
                typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            else
                typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the message loop until done holds, for 20 s at most, and asserts it.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            for (var end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end;)
                Application.DoEvents();
            Assert.True(done());
        }

        /// <summary>
        /// Shows a screen's control in a new form; the test disposes it with screen.Control.FindForm().Dispose().
        /// </summary>
        public static T Host<T>(T screen) where T : SharedScreen
        {
            var form = new Form();
            form.Controls.Add(screen.Control);
            form.Show();
            Application.DoEvents();
            return screen;
        }

        /// <summary>
        /// Acts on the next shown form that is a T (a form or a form's interface) once it is shown,
        /// since a modal dialog blocks the test. When none shows within 10 s the modal forms are closed.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : class
        {
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += delegate
            {
                var form = Application.OpenForms.Cast<Form>().Where(f => f.Visible).OfType<T>().FirstOrDefault();
                if (form == null && ++ticks < 200)
                    return;
                timer.Dispose();
                if (form != null)
                    act(form);
                else
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        f.Close();
            };
            timer.Start();
        }
    }
}
