// Stand-in for the supplier's SOAP estimator web service (operation GetEstimate(singletXml, quantity)
// with an AuthHeaderElement of user name and password), which 001's Web/Zalnolio clients call.
// It prices the singlet from its edge diameter and thickness for the requested quantity, and
// answers <errors> for a request it can't price.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Estimators
{
    public class ZalnolioEstimator : EstimatorServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Service = "http://estimator.zalnoliosi.com/";

        /// <param name="prefix">e.g. http://127.0.0.1:18731/ (serves every path below it)</param>
        public ZalnolioEstimator(string prefix) : base(prefix, "text/xml; charset=utf-8")
        {
        }

        /// <summary>SOAP request envelope in, SOAP response envelope out.</summary>
        protected override string Answer(string envelope)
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
                result = Price(Value(doc, "singletXml"), singlet =>
                {
                    // Unit cost: a base by size, with a set-up share spread over the quantity.
                    double unitCost = Math.Round((25 + 2 * Number(singlet, "edge_diameter") + 3 * Number(singlet, "thickness")) * (1 + 10.0 / quantity), 2);
                    return new XElement("singlet_estimate", new XElement("estimate_line",
                        new XElement("quantity", quantity),
                        new XElement("unit_cost", unitCost.ToString(CultureInfo.InvariantCulture)))).ToString();
                });

            return new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Service + "GetEstimateResponse", new XElement(members + "result", result))))).ToString();
        }

        protected override string Error(int code, string text)
        {
            return new XElement("singlet_estimate", new XElement("errors",
                new XElement("error", new XAttribute("code", code), text))).ToString();
        }

        static string Value(XDocument doc, string name)
        {
            return doc.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault();
        }
    }
}
