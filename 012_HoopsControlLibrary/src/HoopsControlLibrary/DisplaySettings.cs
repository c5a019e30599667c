/*
 * Holds per-item display state identified by an integer key: whether to draw the item and at what
 * opacity, starting as drawn and fully opaque. The key can be read but changes only through
 * UpdateKey.
 */
using System;
using System.ComponentModel;

namespace HoopsControlLibrary
{
    public class DisplaySettings : INotifyPropertyChanged
    {
        
        public double Opacity { get; set; }
        private int _key;
        public int Key { get { return _key; } }
        public bool Draw { get; set; }

        public DisplaySettings(int key)
        {
            _key = key;
            Draw = true;
            Opacity = 1.0;
        }

        public void UpdateKey(int newKey)
        {
            _key = newKey;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
