// Stand-in web servers' shared part: a small local HTTP server loop on one address prefix. Each stand-in
// (the estimators, the version-file download, the support service) answers a request in its own way.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Estimators
{
    public abstract class HttpServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <param name="prefix">e.g. http://127.0.0.1:18731/ (serves every path below it)</param>
        protected HttpServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }

                try
                {
                    Answer(context.Request, context.Response);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        /// <summary>Answers one request; the loop closes the response.</summary>
        protected abstract void Answer(HttpListenerRequest request, HttpListenerResponse response);

        /// <summary>The request's body as text.</summary>
        protected static string Text(HttpListenerRequest request)
        {
            return new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
        }

        protected static void Reply(HttpListenerResponse response, string contentType, byte[] reply)
        {
            response.ContentType = contentType;
            response.OutputStream.Write(reply, 0, reply.Length);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
