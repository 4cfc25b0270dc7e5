// Stand-in for the product's service: a small HTTP server that does the
// service's work from the data files in data/. Start: mono GalnoTraServer.exe <port> [store folder]
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace GalnoTraServer
{
    /// <summary>
    /// A refusal the service answers as &lt;error&gt;text&lt;/error&gt;.
    /// </summary>
    public class Refused : Exception
    {
        public Refused(string message) : base(message) { }
    }

    /// <summary>
    /// The service's actions: a request to /action calls the public method of that name, which
    /// takes the form's fields and returns the answer's root element. A method that takes the
    /// HttpListenerContext writes its answer itself.
    /// </summary>
    public partial class Handlers
    {
        public string DataDir;
        public string StoreDir;
        public Catalog Catalog;
        public readonly object Lock = new object();

        /// <summary>
        /// The path of a file the stand-in keeps in its store.
        /// </summary>
        public string Store(string name)
        {
            Directory.CreateDirectory(StoreDir);
            return Path.Combine(StoreDir, name);
        }

        /// <summary>
        /// Appends a record to a store file, one element a record.
        /// </summary>
        public void Append(string file, XElement record)
        {
            lock (Lock)
                File.AppendAllText(Store(file), record.ToString(SaveOptions.DisableFormatting) + Environment.NewLine);
        }
    }

    public class Server
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly Handlers Handlers = new Handlers();

        public Server(int port, string dataDir, string storeDir)
        {
            Handlers.DataDir = dataDir;
            Handlers.StoreDir = storeDir;
            Handlers.Catalog = new Catalog(Path.Combine(dataDir, "catalog.xml"));
            _listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private static NameValueCollection Fields(HttpListenerRequest request)
        {
            var fields = new NameValueCollection();
            string text = request.Url.Query.TrimStart('?');
            if (request.HasEntityBody)
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    text += "&" + reader.ReadToEnd();
            foreach (var pair in text.Split('&'))
            {
                if (pair.Length == 0)
                    continue;
                var kv = pair.Split(new[] { '=' }, 2);
                fields.Add(Uri.UnescapeDataString(kv[0].Replace('+', ' ')), kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "");
            }
            return fields;
        }

        private void Answer(HttpListenerContext context)
        {
            var response = context.Response;
            XElement answer;
            try
            {
                string action = context.Request.Url.AbsolutePath.Trim('/').Split('/')[0];
                var method = typeof(Handlers).GetMethod(action, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (method == null || method.DeclaringType != typeof(Handlers))
                {
                    response.StatusCode = 404;
                    response.Close();
                    return;
                }
                Console.WriteLine("{0} {1}", context.Request.HttpMethod, context.Request.Url.PathAndQuery);
                if (method.GetParameters()[0].ParameterType == typeof(HttpListenerContext))
                {
                    method.Invoke(Handlers, new object[] { context });
                    return;
                }
                answer = (XElement)method.Invoke(Handlers, new object[] { Fields(context.Request) });
            }
            catch (TargetInvocationException ex) when (ex.InnerException is Refused)
            {
                answer = new XElement("error", ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                response.StatusCode = 500;
                response.Close();
                return;
            }
            var bytes = Encoding.UTF8.GetBytes(answer.ToString());
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8642;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string store = args.Length > 1 ? args[1] : Path.Combine(data, "store");
            new Server(port, data, store).Start();
            Console.WriteLine("GalnoTra service stand-in on port {0}, store {1}", port, store);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
