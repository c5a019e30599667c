// Stand-in for the suppliers' estimator web services that 001 calls: what both share. Each request on the
// HTTP server loop is answered with the estimator's reply, and the checks both make on a singlet before pricing it.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Estimators
{
    public abstract class EstimatorServer : HttpServer
    {
        private readonly string _contentType;

        /// <param name="prefix">e.g. http://127.0.0.1:18731/ (serves every path below it)</param>
        protected EstimatorServer(string prefix, string contentType) : base(prefix)
        {
            _contentType = contentType;
        }

        protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string body = Text(request);
            if (!Authorized(request))
                response.StatusCode = 401;
            else
                Reply(response, _contentType, Encoding.UTF8.GetBytes(Answer(body)));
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
    }
}
