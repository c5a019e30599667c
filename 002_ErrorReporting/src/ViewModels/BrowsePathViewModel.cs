using System;
using ErrorReporting.Interfaces;

namespace ErrorReporting.ViewModels
{
	/// <summary>
	/// A folder chosen in the settings; BrowseDirectoryCommand sets BrowsePath.
	/// </summary>
	public class BrowsePathViewModel : NotifyBase, IBrowsePathViewModel
	{
		Uri _BrowsePath;

		public Uri BrowsePath
		{
			get => _BrowsePath;
			set
			{
				_BrowsePath = value;
				NotifyPropertyChanged("BrowsePath");
			}
		}
	}
}
