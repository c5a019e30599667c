/*
 * Builds the provider list used to pick estimate providers by reconciling a saved list of
 * selections with the providers the repository currently returns. The constructor first drops
 * selections whose provider name the repository no longer has. It then appends a selection for
 * each repository provider not yet listed, and ties every selection to its login entry in the
 * password manager. CurrentProvider starts at the first selection, and OpenUrlCommand opens that
 * provider's page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CostEstimateAssist.Model;
using CostEstimateAssist.DataAccess;
using System.Windows.Input;

namespace CostEstimateAssist.ViewModel
{
	public class ProviderListViewModel : NotificationObject
	{
		private List<ProviderSelection> providersVal;
		public List<ProviderSelection> Providers
		{
			get { return providersVal; }
			set
			{
				// List does not override Equals, so only assigning the same list instance is
				// skipped; a different list with equal contents still raises the notice.
				if (object.Equals(providersVal, value))
				{
					return;
				}

				providersVal = value;

				OnPropertyChanged("Providers");
			}
		}

		private ProviderSelection currentProviderVal;
		public ProviderSelection CurrentProvider
		{
			get { return currentProviderVal; }
			set
			{
				if (object.Equals(currentProviderVal, value))
				{
					return;
				}

				currentProviderVal = value;

				OnPropertyChanged("CurrentProvider");
			}
		}

		private PasswordManager passwordsVal;
		public PasswordManager Passwords
		{
			get { return passwordsVal; }
			set
			{
				if (object.Equals(passwordsVal, value))
				{
					return;
				}

				passwordsVal = value;

				OnPropertyChanged("Passwords");
			}
		}

		private bool showIncludeVal;
		public bool ShowInclude
		{
			get { return showIncludeVal; }
			set
			{
				if (showIncludeVal == value)
				{
					return;
				}

				showIncludeVal = value;

				OnPropertyChanged("ShowInclude");
			}
		}

		public ProviderListViewModel(EstimateProviderRepository providerRepository, List<ProviderSelection> providers, PasswordManager passwordManager, bool showIncludeColumn, bool autoSetInclude = false)
		{
			if (providerRepository == null)
			{
				throw new ArgumentNullException("providerRepository");
			}

			if (providers == null)
			{
				throw new ArgumentNullException("providers");
			}

			// This is the caller's list itself, not a copy, so the removals and additions below
			// change the list the caller holds.
			List<ProviderSelection> selectedProviders = providers;

			ProviderListViewModel.removeUnsupportedProviders(providerRepository, selectedProviders);

			Providers = selectedProviders;

			// A repository provider with no selection of the same name is appended with Include
			// set to true and no login yet; for example, saved A with repository A and B yields A
			// then B.
			foreach (EstimateProvider provider in providerRepository.GetProviders())
			{
				bool providerFound = false;

				foreach (ProviderSelection selection in Providers)
				{
					if (string.Compare(provider.Name, selection.Provider.Name) == 0)
					{
						providerFound = true;
						break;
					}
				}

				if (!providerFound)
				{
					Providers.Add(new ProviderSelection(provider, true, null));
				}
			}

			Passwords = passwordManager;
	
			// Missing entries are created first so that the lookup below finds one for every
			// provider name.
			foreach (ProviderSelection selection in Providers)
			{
				if (!Passwords.ContainsProviderEntry(selection.Provider.Name))
				{
					Passwords.AddNewEntry(selection.Provider.Name);
				}

				selection.LoginInfo = Passwords.LoginEntries[selection.Provider.Name];

				// This overrides any saved Include: it is true only when both the user name and
				// the password hash are non-blank.
				if(autoSetInclude)
				{
					selection.Include = !string.IsNullOrWhiteSpace(selection.LoginInfo.UserName) && !string.IsNullOrWhiteSpace(selection.LoginInfo.PasswordHash);
				}
			}

			ShowInclude = showIncludeColumn;

			// The parameter is ignored; the command acts on whichever provider is current when it
			// runs.
			OpenUrlCommand = new RelayCommand(
				(param) =>
				{
					this.OpenUrl();
				});

			// This stays null for an empty list, which OpenUrl checks for.
			CurrentProvider = Providers.FirstOrDefault();
		}

		/// <summary>
		/// A selection is kept when string.Compare finds a repository provider name equal to its
		/// own; for example, saved A and C with repository A and B leaves only A.
		/// </summary>
		public static void removeUnsupportedProviders(EstimateProviderRepository providerRepository, List<ProviderSelection> listToCleanUp)
		{
            // Remove any providers from the ProviderSelection list that is not in the list of EstimateProviders
            // This allows us to set the saved values but still not try to re-add EstimateProviders that have been removed

            List<ProviderSelection> itemsToRemove = new List<ProviderSelection>();

            foreach (ProviderSelection selection in listToCleanUp)
            {
                bool providerFound = false;

                foreach (EstimateProvider provider in providerRepository.GetProviders())
                {
                    if (string.Compare(provider.Name, selection.Provider.Name) == 0)
                    {
                        providerFound = true;
                        break;
                    }
                }

                if (!providerFound)
                {
                    itemsToRemove.Add(selection);
                }
            }

            // Removal waits until the scan ends because changing a List while a foreach walks it
            // throws.
            foreach (ProviderSelection item in itemsToRemove)
            {
                listToCleanUp.Remove(item);
            }
        }

        private ICommand OpenUrlCommandVal;
		public ICommand OpenUrlCommand
		{
			get { return OpenUrlCommandVal; }
			private set
			{
				if (object.Equals(OpenUrlCommandVal, value))
				{
					return;
				}

				OpenUrlCommandVal = value;

				OnPropertyChanged("OpenUrlCommand");
			}
		}

		private void OpenUrl()
		{
			if ((CurrentProvider != null) && (CurrentProvider.Provider != null))
			{
				CurrentProvider.Provider.OpenUrl();
			}
		}
	}
}
