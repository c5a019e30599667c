/*
 * Tracks the state of a key-list load for binding: Loading, NoKeysFound, Ready or Error. Each
 * state change goes through SetStatus, which replaces Keys and raises change notifications for
 * Status and Keys. A new instance starts in Loading.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace BrileVio
{
    public class KeyStatusInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public KeyListStatus Status { get; private set; }

        public List<KeyInfo> Keys { get; private set; }

        public string ErrorMessage { get; private set; }

        public KeyStatusInfo()
        {
            this.SetStatusLoading();
        }

        public void SetStatusNoKeys()
        {
            this.SetStatus(KeyListStatus.NoKeysFound);
        }

        public void SetStatusLoading()
        {
            this.SetStatus(KeyListStatus.Loading);
        }

        public void SetStatusReady(IEnumerable<KeyInfo> keys)
        {
            this.SetStatus(KeyListStatus.Ready, keys);
        }

        public void SetStatusError(string errorMessage)
        {
            // The message is set and announced before the status changes, so a listener reacting
            // to Error sees the new text. Later statuses leave the message unchanged.
            this.ErrorMessage = errorMessage;
            this.NotifyPropertyChanged(nameof(ErrorMessage));
            this.SetStatus(KeyListStatus.Error);
        }

        private void SetStatus(KeyListStatus status, IEnumerable<KeyInfo> keys = null)
        {
            this.Status = status;
            
            // Every status except Ready passes no keys, so Keys becomes null. Ready copies the
            // sequence once into a new list, so later changes to the caller's collection do not
            // alter Keys.
            if (keys == null)
                this.Keys = null;
            else
                this.Keys = new List<KeyInfo>(keys);

            this.NotifyPropertyChanged(nameof(Status));
            this.NotifyPropertyChanged(nameof(Keys));
        }

        private void NotifyPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    }
}
