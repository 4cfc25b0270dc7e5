using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
    }
}
