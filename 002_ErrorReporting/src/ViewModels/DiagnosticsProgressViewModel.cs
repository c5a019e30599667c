/*
 * Holds the percentage and status text for the diagnostics progress window, raising a change
 * notification on every assignment so bound controls refresh.
 */
namespace ErrorReporting.ViewModels
{
	public class DiagnosticsProgressViewModel : NotifyBase
	{
		int _CurrentProgress;

		public int CurrentProgress
		{
			get => _CurrentProgress;
            set
			{
				_CurrentProgress = value;
				NotifyPropertyChanged("CurrentProgress");
			}
		}

        string _ProgressOutput;

		public string ProgressOutput
		{
			get => _ProgressOutput;
            set
			{
				_ProgressOutput = value;
				NotifyPropertyChanged("ProgressOutput");
			}
		}
	}
}
