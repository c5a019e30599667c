using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace HoopsControlLibrary
{
    /// <summary>
    /// Relays an element's mouse moves at most once per interval. A move inside the interval is held,
    /// and only the latest held move is raised when the interval ends.
    /// </summary>
    public class ThrottledMouseMoveEvent
    {
        public event MouseEventHandler ThrottledMouseMove;

        private readonly DispatcherTimer _timer;
        private object _pendingSender;
        private MouseEventArgs _pendingArgs;

        public ThrottledMouseMoveEvent(UIElement element)
        {
            _timer = new DispatcherTimer(DispatcherPriority.Input, element.Dispatcher) { Interval = TimeSpan.FromMilliseconds(20) };
            _timer.Tick += Timer_Tick;
            element.MouseMove += Element_MouseMove;
        }

        private void Element_MouseMove(object sender, MouseEventArgs e)
        {
            if (_timer.IsEnabled)
            {
                _pendingSender = sender;
                _pendingArgs = e;
                return;
            }
            ThrottledMouseMove?.Invoke(sender, e);
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            if (_pendingArgs == null)
                return;
            MouseEventArgs args = _pendingArgs;
            _pendingArgs = null;
            ThrottledMouseMove?.Invoke(_pendingSender, args);
            _timer.Start();
        }
    }
}
