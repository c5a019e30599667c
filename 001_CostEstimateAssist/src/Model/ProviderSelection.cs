using System.Xml.Serialization;

namespace CostEstimateAssist.Model
{
	/// <summary>
	/// Contains info about the estimate provider server.
	/// </summary>
	[System.Serializable()]
	public class ProviderSelection : object
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ProviderSelection()
		{
			// XmlSerializer uses this constructor, so after a session load every selection gets a
			// fresh empty login, since LoginInfo is not in the file.
			Provider = new EstimateProvider();
			Include = false;
			LoginInfo = new ProviderLogin();
		}

		/// <summary>
		/// Overloaded constructor
		/// </summary>
		/// <param name="provider"></param>
		public ProviderSelection(EstimateProvider provider)
		{
			Provider = provider;
			Include = false;
			LoginInfo = new ProviderLogin();
		}

		/// <summary>
		/// Overloaded constructor
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="include"></param>
		/// <param name="logInfo"></param>
		public ProviderSelection(EstimateProvider provider, bool include, ProviderLogin logInfo = null)
		{
			Provider = provider;
			Include = include;
			// A null logInfo becomes an empty login, so every constructor leaves LoginInfo
			// non-null.
			LoginInfo = (logInfo == null) ? new ProviderLogin() : logInfo;
		}

		/// <summary>
		/// A provider selection
		/// </summary>
		public EstimateProvider Provider { get; set; }

		/// <summary>
		/// Flag indicating if the provider is included in estimate calcs
		/// </summary>
		public bool Include { get; set; }

		/// <summary>
		/// Login stuff that is not serialized.  Some providers include login info here,
		/// others will pass empty.
		/// </summary>
		[XmlIgnore]
		public ProviderLogin LoginInfo { get; set; }
	}
}
