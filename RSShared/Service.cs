using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace RSShared
{
    /// <summary>
    /// The one client of the product's service: form-encoded requests, small XML answers.
    /// </summary>
    public static class Service
    {
        private static string _baseUrl;

        /// <summary>
        /// The service address, from ServiceUrl in the program's configuration; ends with '/'.
        /// </summary>
        public static string BaseUrl
        {
            get
            {
                if (_baseUrl == null)
                    BaseUrl = ConfigurationManager.AppSettings["ServiceUrl"] ?? "http://localhost:8642/";
                return _baseUrl;
            }
            set { _baseUrl = value.EndsWith("/") ? value : value + "/"; }
        }

        /// <summary>
        /// Sends an action with its name/value pairs and returns the root of the answer.
        /// Throws ServiceOfflineException when the service cannot be reached, and
        /// ServiceException with the service's own message when it refuses.
        /// </summary>
        public static XmlElement Call(string action, params string[] nameValues)
        {
            var form = new NameValueCollection();
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                form.Add(nameValues[i], nameValues[i + 1]);
            byte[] answer;
            try
            {
                using (var client = new WebClient())
                    answer = client.UploadValues(BaseUrl + action, form);
            }
            catch (WebException ex)
            {
                throw new ServiceOfflineException(ex);
            }
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(answer));
            if (doc.DocumentElement.Name == "error")
                throw new ServiceException(doc.DocumentElement.InnerText);
            return doc.DocumentElement;
        }

        /// <summary>
        /// Downloads a file to path, reporting the bytes done and the total; stops when cancel
        /// returns true, leaving no partial file. Returns false when cancelled. A connection that
        /// breaks mid-file leaves no partial file either.
        /// </summary>
        public static bool Download(string url, string path, Action<long, long> progress, Func<bool> cancel)
        {
            var request = WebRequest.Create(new Uri(new Uri(BaseUrl), url));
            bool begun = false;
            try
            {
                using (var response = request.GetResponse())
                using (var input = response.GetResponseStream())
                using (var output = File.Create(path))
                {
                    begun = true;
                    var buffer = new byte[8192];
                    long done = 0, total = response.ContentLength;
                    int n;
                    while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (cancel != null && cancel())
                        {
                            output.Close();
                            File.Delete(path);
                            return false;
                        }
                        output.Write(buffer, 0, n);
                        done += n;
                        if (progress != null)
                            progress(done, total);
                    }
                    // Mono ends the stream without an error when the connection closes early.
                    if (total > 0 && done < total)
                        throw new WebException("The connection closed before the whole file came.", WebExceptionStatus.ConnectionClosed);
                }
            }
            catch (WebException ex)
            {
                if (begun)
                    File.Delete(path);
                throw new ServiceOfflineException(ex);
            }
            return true;
        }
    }

    public class ServiceException : Exception
    {
        public ServiceException(string message) : base(message) { }
        public ServiceException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// The service could not be reached; the message is the product's offline text.
    /// </summary>
    public class ServiceOfflineException : ServiceException
    {
        public ServiceOfflineException(Exception inner)
            : base(string.Format(Properties.Resources.IsOffline, Properties.Resources.GalnoTra), inner) { }
    }
}
