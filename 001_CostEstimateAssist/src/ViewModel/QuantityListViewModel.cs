/*
 * Exposes a list of quantity rows to the view, along with a delete command that removes a row from
 * that same collection. The constructor rejects null and stores the caller's collection by
 * reference, so a removal changes the caller's collection and, through ObservableCollection,
 * notifies bound views.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CostEstimateAssist.Model;
using System.Windows.Input;

namespace CostEstimateAssist.ViewModel
{
	public class QuantityListViewModel : NotificationObject
	{
		private ICommand CommandDeleteVal;
		public ICommand CommandDelete
		{
			get { return CommandDeleteVal; }
			private set
			{
				if (object.Equals(CommandDeleteVal, value))
				{
					return;
				}

				CommandDeleteVal = value;

				OnPropertyChanged("CommandDelete");
			}
		}

		private ObservableCollection<QuantityData> quantitiesVal;
		public ObservableCollection<QuantityData> Quantities
		{
			get { return quantitiesVal; }
			set
			{
				if (object.Equals(quantitiesVal, value))
				{
					return;
				}

				quantitiesVal = value;

				OnPropertyChanged("Quantities");
			}
		}

		public QuantityListViewModel(ObservableCollection<QuantityData> quantities)
		{
			if (quantities == null)
			{
				throw new ArgumentNullException("quantities");
			}

			Quantities = quantities;

			CommandDelete = new RelayCommand(
				(param) =>
				{
					// param will be the the object that you are commanding to be provided in your XAML
					QuantityData data = (param as QuantityData);

					this.DeleteObject(data);
				});
		}

		public void DeleteObject(QuantityData data)
		{
			// A null parameter, a parameter that is not a QuantityData (the cast yields null) or a
			// row already gone from the list is ignored.
			if ((data != null) && Quantities.Contains(data))
			{
				Quantities.Remove(data);
			}
		}
	}
}
