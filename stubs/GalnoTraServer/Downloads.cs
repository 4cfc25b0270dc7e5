// Stands in for the product service's download files: /files/<file> answers a
// generated file of the size the catalog gives for the item with that file name.
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace GalnoTraServer
{
    public partial class Handlers
    {
        public void files(HttpListenerContext context)
        {
            string name = WebUtility.UrlDecode(context.Request.Url.AbsolutePath.Trim('/').Substring("files".Length).TrimStart('/'));
            var item = Catalog.Items.FirstOrDefault(i => (string)i.Attribute("file") == name);
            var response = context.Response;
            if (item == null)
            {
                response.StatusCode = 404;
                response.Close();
                return;
            }
            long size = (long)item.Attribute("size");
            response.ContentType = "application/octet-stream";
            response.ContentLength64 = size;
            var buffer = new byte[8192];
            for (int i = 0; i < buffer.Length; i++)
                buffer[i] = (byte)(i * 31);
            try
            {
                for (long sent = 0; sent < size; sent += buffer.Length)
                    response.OutputStream.Write(buffer, 0, (int)Math.Min(buffer.Length, size - sent));
                response.Close();
            }
            catch (Exception ex) when (ex is IOException || ex is HttpListenerException)
            {
                // The program stopped the download, or could not write the file, and closed the connection.
                response.Abort();
            }
        }
    }
}
