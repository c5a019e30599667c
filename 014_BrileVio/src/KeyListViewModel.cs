/*
 * Backs the key list view: it holds the keys, a filtered and sorted view of them, visibility flags
 * for the action buttons and the loading state. Actions go through a KeyCommands object built in
 * the constructor; a refresh sets the loading state and runs its refresh command, and the callback
 * handed to KeyCommands then calls UpdateKeys with the new list. UpdateKeys replaces Keys, applies
 * any pending default key, rebuilds KeyView and clears the loading state. KeyView is rebuilt
 * whenever Keys or VisibleKeys changes.
 */
namespace BrileVio;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using ViewModels;

public class KeyListViewModel : INotifyPropertyChanged {

    // UI Props
    private AlvanorProductType visibleKeys;
    private KeyViewMode viewMode;

    private Visibility showTransfer;
    private Visibility showDefault;
    private Visibility showCheckOut;
    private Visibility showUpdate;
    private Visibility showTroubleshoot;
    private KeyInfo? selectedKey;
    private bool showSelectedDetails;
    private bool isLoading;

    // non-UI Props
    private LicenseManager _LM;
    private Action<IList<KeyInfo>>? _onKeysUpdated;
    /// <summary>
    /// Key number to make default once the next refreshed list arrives; set by RefreshKeys and
    /// cleared by UpdateKeys.
    /// </summary>
    private string? _newDefaultLicense;

    /// <summary>
    /// Changing the product rebuilds KeyView so the filter is applied again; no change notice is
    /// raised for this property itself.
    /// </summary>
    public AlvanorProductType VisibleKeys {
        get => visibleKeys;
        set {
            visibleKeys = value;
            // invokes sort logic
            BindKeys();
        }
    }
    public KeyViewMode ViewMode {
        get => viewMode;
        set {
            viewMode = value;
            // Each mode sets all five button visibilities, and the default label shares the
            // ViewKeys branch, so any other mode value behaves like ViewKeys. Each Show setter
            // raises its own notice, while ViewMode raises none.
            switch(value) {
                case KeyViewMode.Network:
                    this.ShowCheckOut = Visibility.Hidden;
                    this.ShowTransfer = Visibility.Hidden;
                    this.ShowDefault = Visibility.Hidden;
                    this.ShowUpdate = Visibility.Visible;
                    this.ShowTroubleshoot = Visibility.Visible;
                    break;
                case KeyViewMode.SendKeys:
                    this.ShowCheckOut = Visibility.Hidden;
                    this.ShowTransfer = Visibility.Visible;
                    this.ShowDefault = Visibility.Hidden;
                    this.ShowUpdate = Visibility.Hidden;
                    this.ShowTroubleshoot = Visibility.Hidden;
                    break;
                default:
                case KeyViewMode.ViewKeys:
                    this.ShowCheckOut = Visibility.Visible;
                    this.ShowTransfer = Visibility.Hidden;
                    this.ShowDefault = Visibility.Visible;
                    this.ShowUpdate = Visibility.Hidden;
                    this.ShowTroubleshoot = Visibility.Hidden;
                    break;
            }
        }
    }
    public Visibility ShowTransfer {
        get => showTransfer;
        private set {
            showTransfer = value;
            OnPropertyChanged();
        }
    }
    public Visibility ShowDefault {
        get => showDefault;
        private set {
            showDefault = value;
            OnPropertyChanged();
        }
    }
    public Visibility ShowCheckOut {
        get => showCheckOut;
        private set {
            showCheckOut = value;
            OnPropertyChanged();
        }
    }
    public Visibility ShowUpdate {
        get => showUpdate;
        private set {
            showUpdate = value;
            OnPropertyChanged();
        }
    }
    public Visibility ShowTroubleshoot {
        get => showTroubleshoot;
        private set {
            showTroubleshoot = value;
            OnPropertyChanged();
        }
    }
    public KeyInfo? SelectedKey {
        get => selectedKey;
        set {
            selectedKey = value;
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// DetailsVisibility and KeysVisibility are computed from this flag, so both get change notices
    /// along with the flag itself.
    /// </summary>
    public bool ShowSelectedDetails {
        get => showSelectedDetails;
        set {
            showSelectedDetails = value;
            // invokes visibility logic
            OnPropertyChanged(nameof(DetailsVisibility));
            OnPropertyChanged(nameof(KeysVisibility));
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// Holds no state of its own; setting it goes through the ShowSelectedDetails setter, so the
    /// notice raised carries the name ShowSelectedDetails, not ShowKeyList.
    /// </summary>
    public bool ShowKeyList {
        get => !ShowSelectedDetails;
        set => ShowSelectedDetails = !value;
    }
    /// <summary>
    /// IsReady and the two message visibilities are computed from this flag, so each gets its own
    /// change notice.
    /// </summary>
    public bool IsLoading {
        get => isLoading;
        private set {
            isLoading = value;
            // invokes visibility logic
            OnPropertyChanged();
            OnPropertyChanged(nameof(IsReady));
            OnPropertyChanged(nameof(ShowDetailsMessage));
            OnPropertyChanged(nameof(ShowRefreshingMessage));
        }
    }
    public bool IsReady => !isLoading;

    // Vis props
    public Visibility DetailsVisibility => ShowSelectedDetails ? Visibility.Visible : Visibility.Hidden;
    public Visibility KeysVisibility => ShowKeyList ? Visibility.Visible : Visibility.Hidden;
    public Visibility ShowDetailsMessage => IsLoading ? Visibility.Hidden : Visibility.Visible;
    public Visibility ShowRefreshingMessage => IsLoading ? Visibility.Visible : Visibility.Hidden;

    // Commands
    public ICommand ShowKeyListCommand { get; private set; }
    public ICommand TransferCommand { get; private set; }
    public ICommand DefaultCommand { get; private set; }
    public ICommand CheckoutCommand { get; private set; }
    public ICommand UpdateCommand { get; private set; }
    public ICommand TroubleshootCommand { get; set; }

    /// <summary>
    /// Replaced by a new collection on each update rather than changed in place, and its setter
    /// raises no notice; the list is shown through KeyView.
    /// </summary>
    public ObservableCollection<KeyInfo> Keys { get; private set; }

    public CollectionView? KeyView { get; private set; }

    // Sorting object
    static KeySorter sorter = new KeySorter();

    // Sorts keys based on IsDefault, IsDetached, IsActivated, IsLocal, and then
    //  an alphanumeric compare
    class KeySorter : IComparer {
        /// <summary>
        /// Null sorts before any key. For each flag in turn the key having it comes first, so for
        /// two non-default keys where only x is detached the result is -1 and x sorts first; keys
        /// equal on all four flags fall back to key number.
        /// </summary>
        public int Compare(object x, object y) {
            var xKey = x as KeyInfo;
            var yKey = y as KeyInfo;
            if(xKey == null)
                return yKey == null ? 0 : -1;
            if(yKey == null)
                return 1; // this means that x > y since it is non-null

            if(xKey.IsDefault) {
                if(!yKey.IsDefault)
                    return -1;
            } else if(yKey.IsDefault)
                return 1;

            if(xKey.IsDetached) {
                if(!yKey.IsDetached)
                    return -1;
            } else if(yKey.IsDetached)
                return 1;

            if(xKey.IsActivated) {
                if(!yKey.IsActivated)
                    return -1;
            } else if(yKey.IsActivated)
                return 1;

            if(xKey.IsLocal) {
                if(!yKey.IsLocal)
                    return -1;
            } else if(yKey.IsLocal)
                return 1;

            return xKey.KeyNumber.CompareTo(yKey.KeyNumber);
        }
    }

    // Constructed using a lambda
    public KeyListViewModel(LicenseManager lm, Action<IList<KeyInfo>>? keysUpdatedCallback = null) {
        _LM = lm;
        _onKeysUpdated = keysUpdatedCallback;
        // keyCommands needs access to key list and offers 
        //  a callback for after the commands are executed
        //  e.g. transfers, update
        Commands = new(lm,
            () => UpdateKeys(Commands.KeyList),
            () => SetStatusLoading()
        );
        // The Commands lambdas above read Commands only when invoked, after it has been assigned.
        // The field is set here instead of VisibleKeys because that setter calls BindKeys, and
        // Keys does not exist until below.
        visibleKeys = AlvanorProductType.OpticStudio;
        ViewMode = KeyViewMode.ViewKeys;
        ShowKeyListCommand =
            new LambdaCommand(() => ShowKeyList = true);
        TransferCommand = new LambdaCommand(Transfer);
        DefaultCommand = new LambdaCommand(Default);
        CheckoutCommand = new LambdaCommand(Checkout);
        UpdateCommand = new LambdaCommand(Update);
        Keys = new ObservableCollection<KeyInfo>();
        BindKeys();
    }

    public KeyCommands Commands { get; private set; }
    public LicenseManager LM => _LM;
    public event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged([CallerMemberName] string? property = null) {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
    }

    public void SetKeys(IEnumerable<KeyInfo> keys) {
        Commands.SetKeys(keys);
    }

    // Fires a work item,
    //  when complete the .Commands.KeyList will have a list of keys
    public void RefreshKeys(string? newDefaultLicense = null) {
        // A blank argument keeps any default key still pending from an earlier call.
        if(!string.IsNullOrWhiteSpace(newDefaultLicense))
            _newDefaultLicense = newDefaultLicense;
        SetStatusLoading(); // display the 'refreshing ' message
        Commands.CommandRefresh.Execute(null);
    }

    // a callback that is hooked up to .Commands to update this
    //  ViewModel when the key list is ready
    protected void UpdateKeys(IEnumerable<KeyInfo>? keys) {
        // A null list yields an empty collection, so Keys is never null after an update.
        if(keys == null)
            Keys = new ObservableCollection<KeyInfo>();
        else
            Keys = new ObservableCollection<KeyInfo>(keys);
        // The match ignores case and stops at the first hit, running DefaultCommand, the command
        // built on Default. The pending number is cleared only when the list is non-empty, so an
        // empty result keeps it for the next refresh.
        if(!string.IsNullOrWhiteSpace(_newDefaultLicense) && Keys.Count > 0) {
            foreach(var key in Keys) {
                if(string.Compare(_newDefaultLicense, key.KeyNumber, true) == 0) {
                    this.DefaultCommand.Execute(key);
                    break;
                }
            }
            _newDefaultLicense = null;
        }
        // Keys is now a new collection, so KeyView must be rebuilt to show it; the external
        // callback runs last and receives the final Keys.
        BindKeys();
        IsLoading = false;
        _onKeysUpdated?.Invoke(Keys);
    }

    public void SetStatusLoading() {
        IsLoading = true;
    }

    /// <summary>
    /// Each call creates a fresh view over the current Keys with the filter and the shared sorter,
    /// and raises the KeyView notice so bindings switch to it.
    /// </summary>
    protected void BindKeys() {
        var lcv = new ListCollectionView(Keys) {
            // FilterKey() passes/blocks keys that match the active tab 
            Filter = FilterKey,
            CustomSort = sorter
        };
        KeyView = lcv;
        OnPropertyChanged("KeyView");
    }

    /// <summary>
    /// Items that are not KeyInfo pass. A key passes when any feature other than the default
    /// feature maps to a product in VisibleKeys; a key with no features, or only the default
    /// feature, is hidden.
    /// </summary>
    bool FilterKey(object obj) {
        var ki = obj as KeyInfo;
        if(ki == null) return true;
        foreach(var info in ki!.Features) {
            if(info.FeatureId != (int)FeatureType.DefaultFeature) {
                if(DoesFeatureMatch(info, VisibleKeys))
                    return true;
            }
        }
        return false;
    }

    void Transfer(object obj) {
        Commands.CommandTransfer.Execute(obj);
    }

    public void ResetDefaultKey() {
        // the current product needs to go green and black has to go away
        Commands.CommandResetDefaultKey.Execute(VisibleKeys);
        // Both this method and UseBlackKey follow their command with RefreshKeys, which sets the
        // loading state and reloads the list.
        RefreshKeys();
    }

    public void UseBlackKey() {
        Commands.CommandUseBlackKey.Execute(null);
        RefreshKeys();
    }

    void UpdateKeyIsDefault(KeyInfo ki, bool isDefault) {
    }

    void Default(object obj) {
        var key = obj as KeyInfo;

        // Selecting the default key again clears it
        if(key != null && key.IsDefault) {
            key.IsDefault = false;
            // The reset command here receives the key's FeatureTypeID, whereas ResetDefaultKey
            // passes VisibleKeys.
            this.Commands.CommandResetDefaultKey.Execute(key.FeatureTypeID);
            return;
        }

        // Don't allow network keys to be selected
        if(key == null || !key.CanBeDefault)
            return;

        // If keys is a named key, we need to know if the current
        //  user has permissions to use the key

        bool abortSelection = false;

        // A named-user key becomes default only if it is already verified or passes verification
        // with a token from stored credentials; those paths set IsDefault themselves and also set
        // abortSelection. Missing credentials or a failed verification refresh the list and leave
        // the key unchanged, a failure also showing its message.
        if(key.IsNamedUser) {

            try {
                // First, see if the key is already verified

                if(LicenseManager.IsNamedUserVerified(key.KeyNumber, key.KeyId)) {
                    key.IsDefault = true;
                    abortSelection = true;
                } else {
                    string username = string.Empty;
                    string password;

                    if(LicenseManager.GetMyAlvanorCredentials(ref username, out password)) {
                        var accessToken = LM.GetAccessToken(username, password);
                        if(LicenseManager.VerifyNamedLicense(key.KeyNumber, accessToken)) {
                            key.IsDefault = true;
                            abortSelection = true;
                            this.RefreshKeys();
                        } else
                            throw new Exception(Properties.Resources.MessageYouAreNotAuthorizedToUseThisKey);
                    } else {
                        this.RefreshKeys();
                        abortSelection = true;
                    }
                }
            } catch(Exception ex) {
                this.RefreshKeys();
                MessageBox.Show(KeyCommands.GetWindow(), ex.Message);
                abortSelection = true;
            }
        }

        // Reached with abortSelection false only for keys that are not named-user keys.
        if(!abortSelection && key != null) {
            key.IsDefault = true;
        }

    }

    void Checkout(object obj) {
        var key = obj as KeyInfo;
        // A detached key has its detach cancelled; otherwise a detachable key is detached, and
        // null or other keys are ignored.
        if(key?.IsDetached == true) {
            Commands.CommandCancelDetach.Execute(key);
        } else if(key?.IsDetachable == true)
            Commands.CommandDetach.Execute(key);
    }

    /// <summary>
    /// The key is null when the parameter is not a KeyInfo, and is passed on unchanged.
    /// </summary>
    void Update(object obj) {
        var key = obj as KeyInfo;
        Commands.CommandUpdate.Execute(key);
    }

    /// <summary>
    /// Treats the product values as bit flags: a feature matches when its product shares any bit
    /// with the given product, so a combined value matches several products and a zero product
    /// matches none.
    /// </summary>
    public static bool DoesFeatureMatch(FeatureInfo feature, AlvanorProductType product) {
        int f = (int)KeyListViewModel.GetProduct(feature);
        int p = (int)product;
        return (f & p) != 0;
    }

    public static AlvanorProductType GetProduct(FeatureInfo feature) {
        // HPCCluster and every unlisted license type count as OpticStudio; the three ELVERIAServer
        // types count as OpticsBuilder.
        switch(feature.LicenseType) {
            case FeatureType.OpticStudio:
                return AlvanorProductType.OpticStudio;
            case FeatureType.STOPAnalysis:
                return AlvanorProductType.STOPModule;
            case FeatureType.HPCCluster:
                return AlvanorProductType.OpticStudio;
            case FeatureType.ELVERIAServerClient:
            case FeatureType.ELVERIAServerDeveloper:
            case FeatureType.ELVERIAServerSigning:
                return AlvanorProductType.OpticsBuilder;
            case FeatureType.OpticsViewer:
                return AlvanorProductType.OpticsViewer;
            default:
                return AlvanorProductType.OpticStudio;
        }
    }
}
