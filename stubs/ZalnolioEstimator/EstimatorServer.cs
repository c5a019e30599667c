// Stand-in for the supplier's SOAP estimator web service (operation GetEstimate(singletXml, quantity)
// with an AuthHeaderElement of user name and password), which 001's Web/Zalnolio clients call.
// A small local HTTP server: it prices the singlet from its edge diameter and thickness for the
// requested quantity, and answers <errors> for a request it can't price.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ZalnolioEstimator
{
    public class EstimatorServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Service = "http://estimator.zalnoliosi.com/";

        private readonly HttpListener _listener = new HttpListener();

        /// <param name="prefix">e.g. http://127.0.0.1:18731/ (serves every path below it)</param>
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
                    byte[] reply = Encoding.UTF8.GetBytes(Answer(request));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        /// <summary>SOAP request envelope in, SOAP response envelope out.</summary>
        public static string Answer(string envelope)
        {
            XDocument doc = XDocument.Parse(envelope);
            // Mono's WCF client writes the header by its field names and the body members in the
            // wrapper's namespace: both forms are read, and the result is answered in the form of
            // the request's members.
            string user = Value(doc, "username") ?? Value(doc, "usernameField"), password = Value(doc, "password") ?? Value(doc, "passwordField");
            XNamespace members = doc.Descendants().First(e => e.Name.LocalName == "singletXml").Name.Namespace;
            string result;
            int quantity;
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(password))
                result = Error(1, "Login failed");
            else if (!int.TryParse(Value(doc, "quantity"), out quantity) || quantity < 1)
                result = Error(3, "Quantity must be at least 1");
            else
                result = Price(Value(doc, "singletXml"), quantity);

            return new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Service + "GetEstimateResponse", new XElement(members + "result", result))))).ToString();
        }

        static string Price(string singletXml, int quantity)
        {
            XDocument singlet;
            try { singlet = XDocument.Parse(singletXml.TrimStart('\uFEFF')); }
            catch (Exception) { return Error(4, "The singlet could not be read"); }

            if (string.IsNullOrWhiteSpace((string)singlet.Descendants().Select(e => e.Attribute("material_type")).FirstOrDefault(a => a != null)))
                return Error(2, "Material not given");

            // Unit cost: a base by size, with a set-up share spread over the quantity.
            double unitCost = Math.Round((25 + 2 * Number(singlet, "edge_diameter") + 3 * Number(singlet, "thickness")) * (1 + 10.0 / quantity), 2);
            return new XElement("singlet_estimate", new XElement("estimate_line",
                new XElement("quantity", quantity),
                new XElement("unit_cost", unitCost.ToString(CultureInfo.InvariantCulture)))).ToString();
        }

        static string Error(int code, string text)
        {
            return new XElement("singlet_estimate", new XElement("errors",
                new XElement("error", new XAttribute("code", code), text))).ToString();
        }

        static string Value(XDocument doc, string name)
        {
            return doc.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault();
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
