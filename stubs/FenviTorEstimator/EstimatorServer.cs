// Stand-in for the supplier's REST auto-quote estimator, which 001's getCostEstimateFromFenviTor
// calls: a POST of the singlet XML with a sign-in token in the "Authorize" header. A small local
// HTTP server: it prices the singlet from its edge diameter and thickness for 1, 10 and 100 lenses
// (lines Lenses Number=".." Cost=".."), and answers Error-Code/Error-Message for a singlet it
// can't price; 401 without a token.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace FenviTorEstimator
{
    public class EstimatorServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <param name="prefix">e.g. http://127.0.0.1:18732/ (serves every path below it)</param>
        public EstimatorServer(string prefix)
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
                    string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    if (string.IsNullOrEmpty(context.Request.Headers["Authorize"]))
                    {
                        context.Response.StatusCode = 401;
                        context.Response.Close();
                        continue;
                    }
                    byte[] reply = Encoding.UTF8.GetBytes(Answer(request));
                    context.Response.ContentType = "application/xml; charset=utf-8";
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        /// <summary>Singlet XML in, quote lines out.</summary>
        public static string Answer(string singletXml)
        {
            XDocument singlet;
            try { singlet = XDocument.Parse(singletXml.TrimStart('\uFEFF')); }
            catch (Exception) { return Error(4, "The singlet could not be read"); }

            if (string.IsNullOrWhiteSpace((string)singlet.Descendants().Select(e => e.Attribute("material_type")).FirstOrDefault(a => a != null)))
                return Error(2, "Material not given");

            double unitBase = 30 + 1.5 * Number(singlet, "edge_diameter") + 4 * Number(singlet, "thickness");
            var reply = new StringBuilder("<Quote>\n");
            foreach (int number in new[] { 1, 10, 100 })
            {
                double cost = Math.Round(unitBase * (1 + 5.0 / number), 2);
                reply.AppendFormat(CultureInfo.InvariantCulture, "<Lenses Number=\"{0}\" Cost=\"{1}\"/>\n", number, cost);
            }
            return reply.Append("</Quote>\n").ToString();
        }

        static string Error(int code, string text)
        {
            return string.Format("<Quote>\n<Error Error-Code=\"{0}\" Error-Message=\"{1}\"/>\n</Quote>\n", code, text);
        }

        static double Number(XDocument doc, string name)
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
