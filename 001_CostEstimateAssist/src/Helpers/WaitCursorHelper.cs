using System;
using System.Windows.Input;
using System.Windows;
using System.Windows.Threading;

namespace CostEstimateAssist.Helpers
{
    /// <summary>
    /// Simple static helper that provides a mechanism to force the cursor busy in a way that
    /// doesn't require a main thread (and return back to the main thread).  E.g., call from a 
    /// background thread during an I/O op.
    /// </summary>
    public static class WaitCursorHelper
    {
		/// <summary>
		/// Indicates that the system is busy and will be returning the wait cursor.
		/// </summary>
		static bool IsBusy { get; set; } = false;

		/// <summary>
		/// Show the wait cursor
		/// </summary>
		public static void Show() { Show(true); }

		/// <summary>
		/// Show the busy cursor and sets the busy flag
		/// </summary>
		/// <param name="busy">Indicates that the system is busy and will return the wait cursor.</param>
		static void Show(bool busy)
        {
            Dispatcher dispatcher = Application.Current.Dispatcher;
            if (!dispatcher.CheckAccess())
            {
                dispatcher.BeginInvoke(new Action(() => Show(busy)));
                return;
            }

            // Repeated Show calls while busy create no extra timers.
            if (busy != IsBusy)
            {
                IsBusy = busy;
                // Mouse.OverrideCursor applies across the whole application until set back to
                // null.
                Mouse.OverrideCursor = busy ? Cursors.Wait : null;
				if (IsBusy)
				{
					// A zero interval at ApplicationIdle priority fires once the dispatcher has
					// finished pending work; this constructor also starts the timer.
					new DispatcherTimer(TimeSpan.FromSeconds(0), DispatcherPriority.ApplicationIdle,
						dispatcherTimer_Tick, Application.Current.Dispatcher);
				}
			}
		}

		private static void dispatcherTimer_Tick(object sender, EventArgs e)
		{
			DispatcherTimer dispatcherTimer = sender as DispatcherTimer;

			if (dispatcherTimer != null)
			{
        // Reset cursor and flag
				Show(false);

        // Stop the timer from firing again and kill the object
        dispatcherTimer.Stop();
			}
		}
	}
}
