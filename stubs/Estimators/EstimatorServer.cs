// Stand-in for the suppliers' estimator web services that 001 calls: what both share. A small local HTTP server that
// answers each request with the estimator's reply, and the checks both make on a singlet before pricing it.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Estimators
{
    public abstract class EstimatorServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _contentType;

        /// <param name="prefix">e.g. http://127.0.0.1:18731/ (serves every path below it)</param>
        protected EstimatorServer(string prefix, string contentType)
        {
            _contentType = contentType;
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
                    string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    if (!Authorized(context.Request))
                    {
                        context.Response.StatusCode = 401;
                        context.Response.Close();
                        continue;
                    }
                    byte[] reply = Encoding.UTF8.GetBytes(Answer(request));
                    context.Response.ContentType = _contentType;
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        protected virtual bool Authorized(HttpListenerRequest request)
        {
            return true;
        }

        /// <summary>The request's body in, the reply's body out.</summary>
        protected abstract string Answer(string request);

        /// <summary>The estimator's error answer.</summary>
        protected abstract string Error(int code, string text);

        /// <summary>A singlet that can be read and names its material is priced; else the error answer.</summary>
        protected string Price(string singletXml, Func<XDocument, string> price)
        {
            XDocument singlet;
            try { singlet = XDocument.Parse(singletXml.TrimStart('\uFEFF')); }
            catch (Exception) { return Error(4, "The singlet could not be read"); }

            if (string.IsNullOrWhiteSpace((string)singlet.Descendants().Select(e => e.Attribute("material_type")).FirstOrDefault(a => a != null)))
                return Error(2, "Material not given");
            return price(singlet);
        }

        protected static double Number(XDocument doc, string name)
        {
            XAttribute value = doc.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Attribute("value")).FirstOrDefault(a => a != null);
            return value == null ? 0 : double.Parse(value.Value, CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
