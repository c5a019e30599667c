using System;
using System.Diagnostics;
using System.Windows;
using CostEstimateAssist.Properties;
using Microsoft.Win32;

namespace CostEstimateAssist.Model
{
	/// <summary>
	/// A vendor's display name, website and ID. An Unknown ID is derived from the name, both on
	/// construction and after deserialization.
	/// </summary>
	[Serializable()]
	public class EstimateProvider : System.ComponentModel.IDataErrorInfo
	{
        public enum BrowserApplication
        {
            Unknown,
            InternetExplorer,
            Firefox,
            Chrome
        }

		public EstimateProvider(string providerName, string url, ProviderID id)
		{
			Name = providerName;

			Url = url;

			ID = id;

			// Only an Unknown ID is looked up. An explicit ID is kept even if it does not match
			// the name.
			if (id == ProviderID.Unknown)
			{
				LookupID();
			}
		}

		/// <summary>
		/// The empty name gives an Unknown ID and fails both validations.
		/// </summary>
		public EstimateProvider()
			: this("", "",ProviderID.Unknown)
		{
		}

		public string Name { get; set; }

		public string Url { get; set; }

		public ProviderID ID { get; set; }

		#region IDataErrorInfo Members

		public string Error
		{
			get { return null; }
		}

		public string this[string propertyName]
		{
			get
			{
				return this.GetValidationError(propertyName);
			}
		}

		/// <summary>
		/// Only Name and Url are validated; any other property name reports no error.
		/// </summary>
		string GetValidationError(string propertyName)
		{
			string error = null;

			switch (propertyName)
			{
				case "Name":
					error = this.ValidateName();
					break;

				case "Url":
					error = this.ValidateUrl();
					break;
			}

			return error;
		}

		string ValidateName()
		{
			if (string.IsNullOrWhiteSpace(Name))
			{
				return Resources.Error_MissingDataProviderName;
			}

			return null;
		}

		string ValidateUrl()
		{
			if (string.IsNullOrWhiteSpace(Url))
			{
				return Resources.Error_MissingDataProviderUrl;
			}

			return null;
		}

		#endregion // IDataErrorInfo Members

		/// <summary>
		/// Deserialization does not run the constructor, so data saved with an Unknown ID gets it
		/// derived here.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized()]
		private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			if (ID == ProviderID.Unknown)
			{
				LookupID();
			}
		}

		public void LookupID()
		{
			ID = LookupID(Name);
		}

		/// <summary>
		/// Names must match exactly, case included; anything else maps to Unknown. GetProvider is
		/// the reverse mapping and must be kept in step.
		/// </summary>
		public static ProviderID LookupID(string id)
		{
			switch (id)
			{
				case "Zalnolio":
					return ProviderID.Zalnolio;

				case "Zalnolio Test Server":
					return ProviderID.ZalnolioTestServer;
										
				case "FenviTor":
					return ProviderID.FenviTor;

				default:
					return ProviderID.Unknown;
			}
		}

		/// <summary>
		/// Unknown maps to an empty string.
		/// </summary>
		public static string GetProvider(ProviderID id)
		{
			switch (id)
			{
				case ProviderID.Zalnolio:
					return "Zalnolio";

				case ProviderID.ZalnolioTestServer:
					return "Zalnolio Test Server";
				
				case ProviderID.FenviTor:
					return "FenviTor";

				default:
					return "";
			}
		}

		/// <summary>
		/// Url is used unless the vendor is FenviTor, or Zalnolio with a default browser other than
		/// Firefox or Chrome. Those cases open fixed pages. A blank result opens nothing.
		/// </summary>
		public void OpenUrl()
		{
			string urlToOpen = Url;

			// If it is set to check the Browser then we need to open up the right URL
			if(ID == ProviderID.Zalnolio)
			{
				BrowserApplication defaultBrowser = GetDefaultWebBrowser();

				// Currently we are assuming IE for the default when we do not know that Firefox or Chrome are the default
				if((defaultBrowser != BrowserApplication.Firefox) && 
					(defaultBrowser != BrowserApplication.Chrome))
				{
					urlToOpen = "https://www.zalnoliosi.com/ordering-from-zalnolio/the-estimator/";
				}
			}
			
			if(ID == ProviderID.FenviTor)
			{
				urlToOpen = "https://info.fenvitoroptics.com/fenvitor-precision-optics-cost-estimator";
			}

			if(!string.IsNullOrWhiteSpace(urlToOpen))
			{
				OpenLink(urlToOpen);
			}
        }

		/// <summary>
		/// Errors from the fallback launch are shown to the user, not thrown.
		/// </summary>
		public static void OpenLink(string sUrl)
		{
			try
			{
				// This opens the default browser with the specified link
				Process.Start(sUrl);
			}
			catch
			{
				try
				{
					// This works as a last resort in case the default browser can't be opened.
					Process.Start(new ProcessStartInfo("IExplore.exe", sUrl));
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.Message);
				}
			}
		}

        /// <summary>
        /// Reads the current user's http handler choice from the registry. A missing key or value,
        /// an unlisted program ID, or any read error all give Unknown.
        /// </summary>
        public static BrowserApplication GetDefaultWebBrowser()
        {
            try
            {
                using (RegistryKey UserChoiceKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
                {

                    if (UserChoiceKey == null)
                    {
                        return BrowserApplication.Unknown;
                    }

                    //Get Browser Program ID
                    object progIdValue = UserChoiceKey.GetValue("Progid");

                    if (progIdValue == null)
                    {
                        return BrowserApplication.Unknown;
                    }

                    switch (progIdValue.ToString())
                    {
                        case "IE.HTTP":
                            return BrowserApplication.InternetExplorer;
                        case "FirefoxURL":
                            return BrowserApplication.Firefox;
                        case "ChromeHTML":
                            return BrowserApplication.Chrome;
                        default:
                            return BrowserApplication.Unknown;
                    }
                }
            }
            catch
            {
                return BrowserApplication.Unknown;
            }
        }
    }
}
