/*
 * Keeps the list of estimate providers in memory. At construction the list is loaded from an XML
 * file of provider elements with name, url and an optional id attribute; if that file does not
 * exist, a built-in list of three entries is used instead. AddProvider appends a provider that is
 * not already in the list and raises ProviderAdded with it. ContainsProvider checks membership,
 * and GetProviders hands out the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using CostEstimateAssist.Model;

using System.Xml.Linq;

namespace CostEstimateAssist.DataAccess
{
  public class EstimateProviderAddedEventArgs : EventArgs
  {
    public EstimateProviderAddedEventArgs(EstimateProvider newProvider)
    {
      NewProvider = newProvider;
    }

    public EstimateProvider NewProvider
    {
      get;
      private set;
    }
  }
  public class EstimateProviderRepository
  {
    /// <summary>
    /// Created once in the constructor and never replaced, so every member reads from and adds to
    /// this same instance.
    /// </summary>
    private readonly List<EstimateProvider> _providers;

    public EstimateProviderRepository(string providerrDataFile)
    {
      _providers = LoadProviders(providerrDataFile);
    }

    public event EventHandler<EstimateProviderAddedEventArgs> ProviderAdded;

    public void AddProvider(EstimateProvider provider)
    {
      if (provider == null)
      {
        throw new ArgumentNullException("provider");
      }

      // A duplicate, as List.Contains judges it for EstimateProvider, is skipped silently and
      // raises no event.
      if (!_providers.Contains(provider))
      {
        _providers.Add(provider);

        // Copying the delegate to a local first means a subscriber detaching between the null
        // check and the call cannot cause a null invocation.
        var handler = ProviderAdded;
        if (handler != null)
        {
          handler(this, new EstimateProviderAddedEventArgs(provider));
        }
      }
    }

    public bool ContainsProvider(EstimateProvider provider)
    {
      if (provider == null)
      {
        throw new ArgumentNullException("provider");
      }

      return _providers.Contains(provider);
    }

    /// <summary>
    /// Returns the backing list itself, not a copy, so callers see providers added later.
    /// </summary>
    public IEnumerable<EstimateProvider> GetProviders()
    {
      return _providers;
    }

    private static List<EstimateProvider> LoadProviders(string providerDataFile)
    {


      // A missing file is not an error: the defaults below are used, and providers loaded from a
      // file are never merged with them.
      if (File.Exists(providerDataFile))
      {
        using (var stream = File.OpenRead(providerDataFile))
        using (var reader = XmlReader.Create(stream))
        {
          // The root element must be named providers; otherwise Element returns null and the chain
          // throws NullReferenceException.
          return XDocument.Load(reader)
              .Element("providers")
              .Elements("provider")
              .Select(p => GetProvider(p))
              .ToList();
        }
      }
      else
      {
        return new List<EstimateProvider>()
                {
                    new EstimateProvider("Zalnolio", "http://estimator.supplier-one.example/EstimatorApi.php", ProviderID.Zalnolio),
                    new EstimateProvider("Zalnolio Test Server", "http://estimator-test.supplier-one.example/EstimatorApi.php", ProviderID.ZalnolioTestServer),
                    new EstimateProvider("FenviTor", "http://api.supplier-two.example/autoquote", ProviderID.FenviTor)
                };
      }
    }

    private static EstimateProvider GetProvider(XElement element)
    {
      // The name and url attributes are required, since a missing one makes Attribute return null
      // and .Value throw; id is optional and stays Unknown when absent.
      string name = element.Attribute("name").Value;
      string uri = element.Attribute("url").Value;
      ProviderID id = ProviderID.Unknown;
      var idAtt = element.Attribute("id");
      if (idAtt!=null)
      {
        // On failure id becomes Unknown; numeric text also parses, e.g. id="1001" gives
        // ZalnolioTestServer.
        Enum.TryParse(idAtt.Value, out id);
      }

      return new EstimateProvider(name, uri, id);
    }
  }
}
