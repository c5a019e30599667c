// Stand-in for the supplier's REST auto-quote estimator, which 001's getCostEstimateFromFenviTor
// calls: a POST of the singlet XML with a sign-in token in the "Authorize" header. It prices the
// singlet from its edge diameter and thickness for 1, 10 and 100 lenses (lines Lenses Number=".."
// Cost=".."), and answers Error-Code/Error-Message for a singlet it can't price; 401 without a token.
using System;
using System.Globalization;
using System.Net;
using System.Text;

namespace Estimators
{
    public class FenviTorEstimator : EstimatorServer
    {
        /// <param name="prefix">e.g. http://127.0.0.1:18732/ (serves every path below it)</param>
        public FenviTorEstimator(string prefix) : base(prefix, "application/xml; charset=utf-8")
        {
        }

        protected override bool Authorized(HttpListenerRequest request)
        {
            return !string.IsNullOrEmpty(request.Headers["Authorize"]);
        }

        /// <summary>Singlet XML in, quote lines out.</summary>
        protected override string Answer(string singletXml)
        {
            return Price(singletXml, singlet =>
            {
                double unitBase = 30 + 1.5 * Number(singlet, "edge_diameter") + 4 * Number(singlet, "thickness");
                var reply = new StringBuilder("<Quote>\n");
                foreach (int number in new[] { 1, 10, 100 })
                {
                    double cost = Math.Round(unitBase * (1 + 5.0 / number), 2);
                    reply.AppendFormat(CultureInfo.InvariantCulture, "<Lenses Number=\"{0}\" Cost=\"{1}\"/>\n", number, cost);
                }
                return reply.Append("</Quote>\n").ToString();
            });
        }

        protected override string Error(int code, string text)
        {
            return string.Format("<Quote>\n<Error Error-Code=\"{0}\" Error-Message=\"{1}\"/>\n</Quote>\n", code, text);
        }
    }
}
