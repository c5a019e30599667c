/*
 * Tests CostEstimateResultsViewModel.GetCostEstimates against two local estimator services, one
 * reached through WCF and one through HTTP. xUnit builds a new instance for each test, so the
 * _soap and _rest servers live for one test and are stopped in Dispose. The static constructor
 * first registers the WCF contracts, then makes one call through each SOAP endpoint. Each test
 * writes a part XML and builds provider selections with or without a user name. It then requests
 * quantities and checks the result tuples: provider, quantity, cost and message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CostEstimateAssist.DataAccess;
using CostEstimateAssist.Model;
using CostEstimateAssist.ViewModel;
using Xunit;

namespace CostEstimateAssist.Tests
{
    /// <summary>
    /// The real clients (WCF for the SOAP estimator, HttpWebRequest for the REST one) against the
    /// local stand-ins, at the addresses of 001's app.config.
    /// </summary>
    public class EstimateTests : IDisposable
    {
        /// <summary>
        /// The ports must match the client endpoints the program is configured with, or the
        /// estimators receive no calls.
        /// </summary>
        readonly Estimators.ZalnolioEstimator _soap = new Estimators.ZalnolioEstimator("http://127.0.0.1:18731/");
        readonly Estimators.FenviTorEstimator _rest = new Estimators.FenviTorEstimator("http://127.0.0.1:18732/");

        static EstimateTests()
        {
            // Registers both generated port types before any client is created.
            MonoWcf.KnowContracts(typeof(Web.Zalnolio.Estimator.EstimatorApiPortType), typeof(Web.Zalnolio.EstimatorTest.EstimatorApiPortType));
            // Mono's WCF sets itself up lazily and not thread-safely (configuration, channels,
            // serializers): the program asks for its estimates in parallel, so each client calls once here first.
            using (new Estimators.ZalnolioEstimator("http://127.0.0.1:18731/"))
            {
                var header = new Web.Zalnolio.Estimator.AuthHeader { username = "user", password = "s3cret" };
                // The header is passed by ref, as the generated signature needs; the endpoint
                // names "EstimatorApiPort" and "EstimatorApiPort2" select the two configured
                // endpoints, and the results are discarded.
                new Web.Zalnolio.Estimator.EstimatorApiPortTypeClient("EstimatorApiPort").GetEstimate(ref header, "<singlet/>", 1);
                var testHeader = new Web.Zalnolio.EstimatorTest.AuthHeader { username = "user", password = "s3cret" };
                new Web.Zalnolio.EstimatorTest.EstimatorApiPortTypeClient("EstimatorApiPort2").GetEstimate(ref testHeader, "<singlet/>", 1);
            }
        }

        public void Dispose()
        {
            _soap.Dispose();
            _rest.Dispose();
        }

        static string PartFile(string material)
        {
            // Default part: edge diameter 15, thickness 5.
            var part = new Part { PartName = "Lens A" };
            part.Material.Material = material;
            string file = Path.Combine(TestFiles.NewFolder(), "lens.xml");
            part.exportSingletXml(file);
            return file;
        }

        static List<ProviderSelection> Providers(bool withLogin)
        {
            // Every provider is selected, and a password hash is always set; only the user name
            // switches between "user" and empty, and the empty name is what produces
            // Error_CredentialsNeeded.
            return new EstimateProviderRepository("none.xml").GetProviders().Select(p => new ProviderSelection(p, true, new ProviderLogin
            {
                UserName = withLogin ? "user" : "",
                PasswordHash = StringEncryption.EncryptString(StringEncryption.ToSecureString("s3cret"))
            })).ToList();
        }

        [Fact]
        public void EachEstimatorQuotesThePart()
        {
            var results = CostEstimateResultsViewModel.GetCostEstimates(PartFile("N-BK7"), Providers(true), new List<uint> { 2, 10 });

            // Joins "cost;message" for every matching row with "|", so a duplicated row shows as
            // "x;|y;" and fails; an empty message leaves a trailing ";", as in "420;" for Zalnolio
            // at quantity 2.
            string Row(string provider, uint quantity) => string.Join("|", results.Where(r => r.Item1.Name == provider && r.Item2 == quantity).Select(r => r.Item3 + ";" + r.Item4));
            Assert.Equal("420;", Row("Zalnolio", 2));
            Assert.Equal("140;", Row("Zalnolio", 10));
            Assert.Equal("140;", Row("Zalnolio Test Server", 10));
            // Rows follow the quantities the service returns, not only the requested 2 and 10, as
            // the FenviTor row at quantity 1 shows; the count of 7 totals every row from every
            // provider.
            Assert.Equal("435;", Row("FenviTor", 1));
            Assert.Equal("108.75;", Row("FenviTor", 10));
            Assert.Equal(7, results.Count);
        }

        [Fact]
        public void CostsReadUnderADecimalCommaCulture()
        {
            var culture = CultureInfo.CurrentCulture;
            // de-DE writes decimals with a comma, so this checks that the returned costs are
            // parsed independently of the current culture; the old culture is restored in finally
            // so later tests on this thread are unaffected.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var results = CostEstimateResultsViewModel.GetCostEstimates(PartFile("N-BK7"), Providers(true), new List<uint> { 3 });
                Assert.Equal(303.33, results.Single(r => r.Item1.Name == "Zalnolio").Item3);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void UnpricedPartsAndMissingLoginsGiveMessages()
        {
            // An empty material makes each service return an error: the SOAP one as a "[Code 2]"
            // message, the REST one as a NaN cost with padded text, hence the Trim.
            var results = CostEstimateResultsViewModel.GetCostEstimates(PartFile(""), Providers(true), new List<uint> { 2 });
            Assert.Equal("[Code 2] Material not given", results.Single(r => r.Item1.Name == "Zalnolio").Item4);
            var rest = results.Single(r => r.Item1.Name == "FenviTor");
            Assert.True(double.IsNaN(rest.Item3));
            Assert.Equal("(2) Material not given", rest.Item4.Trim());

            results = CostEstimateResultsViewModel.GetCostEstimates(PartFile("N-BK7"), Providers(false), new List<uint> { 2 });
            // With no user name, every row carries the credentials message, whatever the provider.
            Assert.All(results, r => Assert.Equal(Properties.Resources.Error_CredentialsNeeded, r.Item4));
        }
    }
}
