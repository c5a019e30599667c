/*
 * Hosts the WPF license manager panel: it exposes dependency properties and ICommand objects for
 * XAML bindings, and each command pairs an action with an availability check that reads the
 * current LicenseManager, the key list and TransferCode. The key list is loaded on a worker task
 * by UpdateKeyList and applied back on the UI thread. The updatingKeys flag blocks overlapping
 * loads and stops DefaultKey changes from being written back while keys or the config file are
 * being read. The default key lives in a KYID line of a config file whose path is resolved once
 * and cached, while other feature types keep theirs in per-user registry values. Actions that
 * change keys validate the key setup first, call into LicenseManager, then reload the key list and
 * report the outcome in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using BrileVio.Views;


namespace BrileVio
{
    /// <summary>
    /// Interaction logic for LicenseManagerControl.xaml
    /// </summary>
    public partial class LicenseManagerControl :
        UserControl
    {
        /// <summary>
        /// Set from outside the control; every change reloads the key list through
        /// OnPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty LicenseManagerProperty = DependencyProperty.Register(
            "LicenseManager",
            typeof(LicenseManager),
            typeof(LicenseManagerControl));

        /// <summary>
        /// Holds the load state and the keys shown by the panel; the constructor assigns a fresh
        /// instance, and KeyList reads its Keys.
        /// </summary>
        public static readonly DependencyProperty KeyInfoProperty = DependencyProperty.Register(
            "KeyInfo",
            typeof(KeyStatusInfo),
            typeof(LicenseManagerControl));

        /// <summary>
        /// Selected tab index; set to 1 when the first load finds no keys and back to 0 after a
        /// successful activation.
        /// </summary>
        public static readonly DependencyProperty CurrentTabProperty = DependencyProperty.Register(
            "CurrentTab",
            typeof(int),
            typeof(LicenseManagerControl));

        /// <summary>
        /// Code produced by InitiateTransfer; while it is non-empty, starting another transfer,
        /// detaching and cancelling a detach are all unavailable.
        /// </summary>
        public static readonly DependencyProperty TransferCodeProperty = DependencyProperty.Register(
            "TransferCode",
            typeof(string),
            typeof(LicenseManagerControl));

        /// <summary>
        /// Text typed by the user; each change re-evaluates command availability, so the activate
        /// command follows the code format as it is typed.
        /// </summary>
        public static readonly DependencyProperty ActivationCodeProperty = DependencyProperty.Register(
            "ActivationCode",
            typeof(string),
            typeof(LicenseManagerControl));

        public static readonly DependencyProperty CommandCloseProperty = DependencyProperty.Register(
            "CommandClose",
            typeof(ICommand),
            typeof(LicenseManagerControl));

        /// <summary>
        /// KeyId of the default key as read from or written to the KYID line; "0" goes with
        /// UseOldKey and null means no default is set.
        /// </summary>
        public static readonly DependencyProperty DefaultKeyProperty = DependencyProperty.Register(
            "DefaultKey",
            typeof(string),
            typeof(LicenseManagerControl));

        /// <summary>
        /// Collapsed by default; UpdateCommands shows it only when the config file exists and there
        /// are at least two keys.
        /// </summary>
        public static readonly DependencyProperty KeySelectorVisibilityProperty = DependencyProperty.Register(
            "KeySelectorVisibility",
            typeof(Visibility),
            typeof(LicenseManagerControl),
            new PropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// Collapsed by default; UpdateCommands shows it whenever the config file exists.
        /// </summary>
        public static readonly DependencyProperty UseOldKeyVisibilityProperty = DependencyProperty.Register(
            "UseOldKeyVisibility",
            typeof(Visibility),
            typeof(LicenseManagerControl),
            new PropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// Switches DefaultKey between the reserved value "0" and no default; see the UseOldKey
        /// branch of OnPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty UseOldKeyProperty = DependencyProperty.Register(
            "UseOldKey",
            typeof(bool),
            typeof(LicenseManagerControl));

        /// <summary>
        /// Text describing the black key, filled asynchronously by DetectBlackKey; null when
        /// nothing could be read.
        /// </summary>
        public static readonly DependencyProperty BlackKeyInfoProperty = DependencyProperty.Register(
            "BlackKeyInfo",
            typeof(string),
            typeof(LicenseManagerControl));

        /// <summary>
        /// Created once in the constructor as LambdaCommand instances; UpdateCommands casts them
        /// back to LambdaCommand to raise NotityChanged.
        /// </summary>
        public ICommand CommandActivate { get; private set; }
        public ICommand CommandInitiate { get; private set; }
        public ICommand CommandComplete { get; private set; }
        public ICommand CommandTransfer { get; private set; }
        public ICommand CommandUpdate { get; private set; }
        public ICommand CommandDetach { get; private set; }
        public ICommand CommandCancelDetach { get; private set; }
        public ICommand CommandAttemptToFix { get; private set; }
        public ICommand CommandRefresh { get; private set; }
        public ICommand CommandResetDefaultKey { get; private set; }
        public ICommand CommandLogin { get; private set; }
        public ICommand CommandReportStatus { get; private set; }
        public ICommand CommandVerifyAll { get; private set; }
        public ICommand CommandUnVerifyAll { get; private set; }
        public ICommand CommandShowNewUI { get; private set; }

        /// <summary>
        /// Plain property without change notification, so UpdateNamedUserStatus pushes each new
        /// value to the txtNUS binding by hand.
        /// </summary>
        public string NamedUserStatus { get; private set; }
        /// <summary>
        /// View model for the key list view; built in the constructor and fed by UpdateKeyList
        /// through SetKeys.
        /// </summary>
        public KeyListViewModel KeysViewModel { get; private set; }

        public LicenseManager LicenseManager {
            get { return (LicenseManager)GetValue(LicenseManagerProperty); }
            set { SetValue(LicenseManagerProperty, value); }
        }

        public KeyStatusInfo KeyInfo
        {
            get { return (KeyStatusInfo)GetValue(KeyInfoProperty); }
            set { SetValue(KeyInfoProperty, value); }
        }

        /// <summary>
        /// Shortcut to KeyInfo.Keys; the availability checks treat a null list as having no keys.
        /// </summary>
        public List<KeyInfo> KeyList
        {
            get { return KeyInfo.Keys; }
        }

        public int CurrentTab
        {
            get { return (int)GetValue(CurrentTabProperty); }
            set { SetValue(CurrentTabProperty, value); }
        }

        public string TransferCode
        {
            // Null is read back as an empty string, so callers can test the code without a null
            // check.
            get { return (string)GetValue(TransferCodeProperty) ?? string.Empty; }
            set { SetValue(TransferCodeProperty, value); }
        }

        public string ActivationCode
        {
            get { return (string)GetValue(ActivationCodeProperty) ?? string.Empty; }
            set { SetValue(ActivationCodeProperty, value); }
        }

        public ICommand CommandClose
        {
            get { return (ICommand)GetValue(CommandCloseProperty); }
            set { SetValue(CommandCloseProperty, value); }
        }

        public string DefaultKey
        {
            get { return (string)GetValue(DefaultKeyProperty); }
            set { SetValue(DefaultKeyProperty, value); }
        }

        public Visibility KeySelectorVisibility
        {
            get { return (Visibility)GetValue(KeySelectorVisibilityProperty); }
            set { SetValue(KeySelectorVisibilityProperty, value); }
        }

        public Visibility UseOldKeyVisibility
        {
            get { return (Visibility)GetValue(UseOldKeyVisibilityProperty); }
            set { SetValue(UseOldKeyVisibilityProperty, value); }
        }

        public bool UseOldKey
        {
            get { return (bool)GetValue(UseOldKeyProperty); }
            set { SetValue(UseOldKeyProperty, value); }
        }

        public string BlackKeyInfo
        {
            get { return (string)GetValue(BlackKeyInfoProperty); }
            set { SetValue(BlackKeyInfoProperty, value); }
        }

        /// <summary>
        /// The three patterns accept the 8-4-4-4-12 hexadecimal form bare, inside braces and inside
        /// parentheses respectively.
        /// </summary>
        private readonly Regex activationKeyValid;
        private readonly Regex transferCodeValid;
        private readonly Regex transfer2CodeValid;
        /// <summary>
        /// Set while keys load or while the config is read; it makes UpdateKeyList ignore new calls
        /// and stops DefaultKey changes from being saved.
        /// </summary>
        private bool updatingKeys = false;
        /// <summary>
        /// Set during AttemptToFix so CanFix turns false and the fix command cannot start a second
        /// attempt while one runs.
        /// </summary>
        private bool attemptingToFix = false;
        /// <summary>
        /// Cleared after the first completed load, so only an empty result at startup switches to
        /// tab 1.
        /// </summary>
        private bool IsFirstKeyLoad = true;

        public LicenseManagerControl()
        {
            // set up preferred localization culture before loading resources
            Properties.Resources.Culture = PreferedCulture();
            // The black key text comes from resources, so this runs after the culture is chosen;
            // it returns at once and fills BlackKeyInfo later.
            DetectBlackKey();

            // Created before anything reads KeyList, which dereferences KeyInfo without a null
            // check.
            KeyInfo = new KeyStatusInfo();

            const RegexOptions RegExpOptions = RegexOptions.CultureInvariant | RegexOptions.Singleline | RegexOptions.Compiled;
            // Example: 0123abcd-0000-1111-2222-333344445555 matches this bare form, and the same
            // text wrapped in parentheses matches transfer2CodeValid instead.
            activationKeyValid = new Regex(@"^[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}$", RegExpOptions);
            transferCodeValid = new Regex(@"^\{[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\}$", RegExpOptions);
            transfer2CodeValid = new Regex(@"^\([0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\)$", RegExpOptions);

            // The per-key commands cast their parameter to KeyInfo, so any other parameter reaches
            // the checks as null, and each of those checks then returns false.
            CommandActivate = new LambdaCommand(Activate, IsActivateAvailable);
            CommandInitiate = new LambdaCommand(InitiateTransfer, IsInitiateTransferAvailable);
            CommandComplete = new LambdaCommand(CompleteTransfer, IsCompleteTransferAvailable);
            CommandTransfer = new LambdaCommand(o => Transfer(o as KeyInfo), o => IsTransferAvailable(o as KeyInfo));
            CommandUpdate = new LambdaCommand(o => Update(o as KeyInfo), o => IsUpdateAvailable(o as KeyInfo));
            CommandDetach = new LambdaCommand(o => Detach(o as KeyInfo), o => IsDetachAvailable(o as KeyInfo));
            CommandCancelDetach = new LambdaCommand(o => CancelDetach(o as KeyInfo), o => IsCancelDetachAvailable(o as KeyInfo));
            CommandAttemptToFix = new LambdaCommand(o => AttemptToFix(o as KeyInfo), o => CanFix(o as KeyInfo));
            CommandLogin = new LambdaCommand(TestLogin, null);
            CommandReportStatus = new LambdaCommand(ReportStatus, null);
            CommandVerifyAll = new LambdaCommand(VerifyAll, null);
            CommandUnVerifyAll = new LambdaCommand(UnverifyAll, null);
            CommandShowNewUI = new LambdaCommand(ShowNewUI, null);


            // Refresh is called without a completion callback, so a manual refresh only re-detects
            // the black key and reloads the list.
            CommandRefresh = new LambdaCommand(() => Refresh(null));

            CommandResetDefaultKey = new LambdaCommand(ResetDefaultKey);

            // Runs before InitializeComponent, so DefaultKey and UseOldKey already hold the config
            // values when bindings first read them; updatingKeys is raised meanwhile so the values
            // are not saved straight back.
            ReadDefaultKey();
            // The view model gets its manager from LicenseManager.Create, because the
            // LicenseManager dependency property has no value yet at this point.
            KeysViewModel = new KeyListViewModel(BrileVio.LicenseManager.Create(), null);
            InitializeComponent();

            // Setup validation and the product preselection wait until the control is loaded, when
            // a parent window can be found for message boxes.
            Loaded += LicenseManagerControlLoaded;


        }

        /// <summary>
        /// Assigns the status text and forces the txtNUS binding to re-read it, because
        /// NamedUserStatus raises no change notification.
        /// </summary>
        private void UpdateNamedUserStatus(string status)
        {
            NamedUserStatus = status;
            txtNUS.GetBindingExpression(TextBox.TextProperty).UpdateTarget();

            // update UI immediately
            System.Windows.Application.Current.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Loaded);

        }
        
        /// <summary>
        /// Shows the text returned by LicenseManager.TestLogin, or the exception message if the
        /// call throws.
        /// </summary>
        private void TestLogin(object o)
        {
            try
            {
                string status = "";
                UpdateNamedUserStatus(LicenseManager.TestLogin(out status));
            }
            catch (Exception e)
            {
                UpdateNamedUserStatus(e.Message);
            }
        }
        /// <summary>
        /// Builds one line per key in the form "KeyNumber: status", passing a null session, so this
        /// report needs no login.
        /// </summary>
        private void ReportStatus(object o)
        {
            try
            {
                UpdateNamedUserStatus("Checking all statuses...");
                StringBuilder tmp = new StringBuilder();
                foreach (KeyInfo k in KeyList)
                {
                    tmp.Append(k.KeyNumber);
                    tmp.Append(": ");
                    // A failing key contributes its exception message as its status, and the loop
                    // goes on with the next key.
                    try
                    {
                        tmp.AppendLine(LicenseManager.CheckNUStatus(k, null, true));
                    }
                    catch (Exception e2)
                    {
                        tmp.AppendLine(e2.Message);
                    }
                }
                UpdateNamedUserStatus(tmp.ToString());
            }
            catch (Exception e)
            {
                UpdateNamedUserStatus(e.Message);
            }
        }
        /// <summary>
        /// Same report as ReportStatus, but it first obtains a login session and passes it to each
        /// CheckNUStatus call, then queues a key list reload.
        /// </summary>
        private void VerifyAll(object o)
        {
            try
            {
                // check that we're logged in & have a session
                string status;
                string loginsession;
                status = LicenseManager.TestLogin(out loginsession);
                // A null session means no usable login; the status text is shown and the return
                // also skips the reload at the end.
                if (loginsession == null)
                {
                    UpdateNamedUserStatus(status);
                    return;
                }

                UpdateNamedUserStatus("Updating all licenses...");
                StringBuilder tmp = new StringBuilder();
                foreach (KeyInfo k in KeyList)
                {
                    tmp.Append(k.KeyNumber);
                    tmp.Append(": ");
                    try
                    {
                        tmp.AppendLine(LicenseManager.CheckNUStatus(k, loginsession, true));
                    }
                    catch (Exception e2)
                    {
                        tmp.AppendLine(e2.Message);
                    }
                }
                UpdateNamedUserStatus(tmp.ToString());
            }
            catch (Exception e)
            {
                UpdateNamedUserStatus(e.Message);
            }
            // Reached after success or after any caught exception, so the key list is refreshed to
            // show changed statuses in both cases.
            QueueUpdateKeyList();
        }
        /// <summary>
        /// Moves the stored authorization files aside instead of deleting them, then reruns
        /// ReportStatus and queues a key list reload.
        /// </summary>
        private void UnverifyAll(object o)
        {
            try
            {
                UpdateNamedUserStatus("Unverifying licenses...");
                // If this folder does not exist, GetFiles throws, the message is shown, and the
                // reload below still runs.
                string dirpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BrileVio", "Authorization");
                // Only files directly in the folder are listed, so subfolders made by earlier runs
                // stay where they are.
                string[] files = Directory.GetFiles(dirpath);
                if (files.Length > 0)
                {
                    string newpath;
                    // Picks random names until one is free, so an earlier backup folder is never
                    // reused or merged into.
                    do
                    {
                        newpath = Path.Combine(dirpath, Path.GetRandomFileName());
                    }
                    while (Directory.Exists(newpath));
                    Directory.CreateDirectory(newpath);

                    foreach (string filepath in files)
                        File.Move(filepath, Path.Combine(newpath, Path.GetFileName(filepath)));
                }
                UpdateNamedUserStatus("Checking all statuses...");
                ReportStatus(o);
            }
            catch (Exception e)
            {
                UpdateNamedUserStatus(e.Message);
            }
            QueueUpdateKeyList();

        }
        /// <summary>
        /// Opens MainWindowV2 modally and closes the window hosting this control once the new one
        /// has loaded; ShowDialog returns only after the new window closes.
        /// </summary>
        private void ShowNewUI(object a)
        {
            var parent=Window.GetWindow(this);

            var win=new MainWindowV2();
            win.Loaded += (s,e)=>parent?.Close();
            win.ShowDialog();
        }
        /// <summary>
        /// Calls LicenseManager.Login when a manager is set; a failure is traced and, when a parent
        /// window exists, shown as an error.
        /// </summary>
        private void Login(object a)
        {
            try
            {
                LicenseManager?.Login();
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
                var win = Window.GetWindow(this);
                if (win != null)
                    MessageBox.Show(win, e.Message, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        private void LicenseManagerControlLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Queued through the dispatcher so the validation and its possible message boxes
                // run after loading finishes, not inside the Loaded handler.
                Dispatcher.BeginInvoke(new Action(() =>
                    IsKeySetupValid()));
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());;
                var win = Window.GetWindow(this);
                MessageBox.Show(win, ex.Message, win.Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }

            try
            {
                // Preselects the product filter from two marker files beside the executable: the
                // first alone selects index 1, the second alone index 2, and neither or both
                // select index 0.
                bool bOpticStudio = false;
                bool bLensMechanix = false;
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                if (File.Exists(Path.Combine(dir, "OpticStudio.exe")))
                    bOpticStudio = true;
                if (File.Exists(Path.Combine(dir, "LensMechanix.dll")))
                    bLensMechanix = true;
                if (bOpticStudio && bLensMechanix)
                    bOpticStudio = bLensMechanix = false;   // too ambiguous to show

                if (bOpticStudio)
                    cboProducts.SelectedIndex = 1;  // OpticStudio
                else if (bLensMechanix)
                    cboProducts.SelectedIndex = 2;  // LensMechanix
                else
                    cboProducts.SelectedIndex = 0;  // Just show everything

            }
            catch 
            {
            }
        }
        /// <summary>
        /// Routes property changes to the work they need: a new manager reloads keys, code and
        /// close-command changes refresh command state, UseOldKey resets DefaultKey, and DefaultKey
        /// changes are saved and mirrored onto each key.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            try
            {
                if (e.Property == LicenseManagerProperty)
                {
                    UpdateKeyList();
                }
                else if (e.Property == TransferCodeProperty ||
                    e.Property == CommandCloseProperty ||
                    e.Property == ActivationCodeProperty)
                {
                    UpdateCommands();
                }
                else if (e.Property == UseOldKeyProperty)
                {
                    // Setting DefaultKey here re-enters OnPropertyChanged, which saves the new
                    // value unless updatingKeys is set.
                    DefaultKey = UseOldKey ? "0" : null;
                    // The notice about having no default appears only for a user change: not while
                    // keys load or the config is read, and only when the key selector is visible;
                    // BeginInvoke lets the property change finish first.
                    if (!updatingKeys && !UseOldKey && KeySelectorVisibility == Visibility.Visible)
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                            {
                                Window win = Window.GetWindow(this);
                                MessageBox.Show(win, BrileVio.Properties.Resources.MessageNoDefaultKey, win.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                            }));
                    }
                }
                else if (e.Property == DefaultKeyProperty)
                {
                    // updatingKeys is raised by ReadDefaultKey and UpdateKeyList, so values coming
                    // from the file or from a load are not written back.
                    if (!updatingKeys)
                    {
                        // For this feature type SaveDefaultKey rewrites the KYID line of the
                        // config file rather than a registry value.
                        SaveDefaultKey(FeatureType.OpticStudio, DefaultKey);
                        List<KeyInfo> keys = KeyList;
                        if (keys != null && 0 < keys.Count)
                        {
                            string defaultkey = DefaultKey;
                            // Keys whose KeyId equals the new value are marked default and every
                            // other key is cleared.
                            foreach (var key in keys)
                                key.IsDefault = key.KeyId == defaultkey;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                Window win = Window.GetWindow(this);
                MessageBox.Show(win, ex.Message, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                
            }

        }

        /// <summary>
        /// Makes each transfer and key command re-query its availability, then recomputes the two
        /// visibility properties.
        /// </summary>
        private void UpdateCommands()
        {
            ((LambdaCommand) CommandActivate).NotityChanged();
            ((LambdaCommand) CommandInitiate).NotityChanged();
            ((LambdaCommand) CommandComplete).NotityChanged();
            ((LambdaCommand) CommandTransfer).NotityChanged();
            ((LambdaCommand) CommandUpdate).NotityChanged();
            ((LambdaCommand) CommandDetach).NotityChanged();
            ((LambdaCommand) CommandCancelDetach).NotityChanged();

            // ConfigFilePath tries to create the file when it is missing, so this is usually true;
            // it is false when that creation failed or the file was removed since.
            bool bUsesConfigFile = File.Exists(ConfigFilePath());
            Visibility v =  Visibility.Collapsed;
            // Example: a config file with three keys shows the selector, while one key or no
            // config file keeps it collapsed.
            if (bUsesConfigFile && KeyList != null && 1 < KeyList.Count)
                v = Visibility.Visible;
            KeySelectorVisibility = v;

            UseOldKeyVisibility = bUsesConfigFile ? Visibility.Visible : Visibility.Collapsed;

        }

        /// <summary>
        /// Loads the key list on a worker task and applies the result on the UI thread; a call made
        /// while a load is running returns at once, and its callback is never run.
        /// </summary>
        private void UpdateKeyList(Action<List<KeyInfo>> aTaskOnCompletion = null)
        {
            if (updatingKeys) return;

            updatingKeys = true;
            // Both status holders show a loading state until the continuation below replaces it.
            KeyInfo.SetStatusLoading();
            KeysViewModel.SetStatusLoading();

            // Handler for task completion
            var taskResult = new Action<Task<List<KeyInfo>>>(t =>
                {
                    List<KeyInfo> keyList = null;
                    try
                    {
                        // A faulted task reports the messages of all its inner exceptions, one per
                        // line.
                        if (t.IsFaulted)
                        {
                            AggregateException exc = t.Exception;
                            if (exc != null)
                            {
                                StringBuilder message = new StringBuilder();
                                foreach (Exception e in exc.InnerExceptions)
                                    message.AppendLine(e.Message);
                                KeyInfo.SetStatusError(message.ToString());
                            }
                            else
                            {
                                Exception e = t.Exception;
                                KeyInfo.SetStatusError(e.Message);
                            }

                        }
                        else if (t.IsCompleted)
                        {
                            keyList = t.Result;
                            // A null or empty result is treated as no keys; the first such result
                            // at startup switches to tab 1.
                            if (keyList == null || keyList.Count < 1)
                            {
                                KeyInfo.SetStatusNoKeys();
                                if (IsFirstKeyLoad)
                                {
                                    CurrentTab = 1;
                                }
                            }
                            else KeyInfo.SetStatusReady(keyList);

                            // Runs for both empty and non-empty results, so the view model and
                            // command state follow the latest completed list.
                            IsFirstKeyLoad = false;
                            KeysViewModel.SetKeys(keyList);
                            UpdateCommands();
                        }
                    }
                    catch (Exception e)
                    {
                        KeyInfo.SetStatusError(e.Message);
                    }
                    finally
                    {
                        // Cleared in finally so a throw in the handler cannot leave later loads
                        // blocked; the callback then receives the list, or null after a fault.
                        updatingKeys = false;
                        if (aTaskOnCompletion != null)
                            aTaskOnCompletion(keyList);
                    }
                });


            // Create task to read key list asynchronously
            LicenseManager lm = LicenseManager;
            // The manager and DefaultKey are read here on the UI thread because dependency
            // properties cannot be read from the worker task.
            string defaultKey = DefaultKey;
            Func<List<KeyInfo>> loadKeys = () =>
                {
                    List<KeyInfo> keys = null;
                    if (lm != null)
                    {
                        // Only valid keys are kept, and an empty result becomes null so the
                        // handler treats it as no keys.
                        keys = (from k in lm.KeyList()
                                where k.IsValid
                                select k).ToList();
                        if (keys.Count < 1)
                            keys = null;
                    }
                    if (keys != null && 0 < keys.Count)
                    {
                        // Sorted by KeyNumber in ordinal order ignoring case, so "ab12" and "AB12"
                        // compare equal.
                        keys.Sort((k1, k2) => StringComparer.OrdinalIgnoreCase.Compare(k1.KeyNumber, k2.KeyNumber));
                        foreach (var key in keys)
                        {
                            key.IsDefault = key.KeyId == defaultKey;
                            // When a key later becomes default, this callback sets DefaultKey,
                            // which OnPropertyChanged saves and mirrors onto the other keys.
                            key.OnBecomeDefault = k =>
                                {
                                    if (k.IsDefault)
                                        DefaultKey = k.KeyId;
                                };
                        }
                    }
                    return keys;
                };

            // The continuation uses the synchronization context captured here, so UpdateKeyList
            // must be called from the UI thread.
            Task.Factory.StartNew(loadKeys).ContinueWith(taskResult, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Defers Refresh to the dispatcher, so the reload starts after the current handler has
        /// returned instead of inside it.
        /// </summary>
        private void QueueUpdateKeyList(Action<List<KeyInfo>> aTaskOnCompletion = null)
        {
            Dispatcher.BeginInvoke(new Action(() => Refresh(aTaskOnCompletion)));
        }

        /// <summary>
        /// Re-detects the black key and reloads keys; errors are traced and shown instead of
        /// propagating out of command handlers.
        /// </summary>
        private void Refresh(Action<List<KeyInfo>> aTaskOnCompletion = null)
        {
            try
            {
                DetectBlackKey();
                UpdateKeyList(aTaskOnCompletion);
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
                Window win = Window.GetWindow(this);
                MessageBox.Show(win, e.Message, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Restores the reserved default: "0" when the old key is selected, otherwise no default;
        /// the change is saved through OnPropertyChanged.
        /// </summary>
        private void ResetDefaultKey()
        {
            try
            {
                DefaultKey = UseOldKey ? "0" : null;
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
                Window win = Window.GetWindow(this);
                MessageBox.Show(win, e.Message, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// True only with a manager set and a trimmed code in bare or parenthesized form; braced
        /// codes are refused here.
        /// </summary>
        private bool IsActivateAvailable()
        {
            if (LicenseManager != null)
            {
                string activationcode = ActivationCode?.Trim();
                return activationcode != null && (activationKeyValid.IsMatch(activationcode) || transfer2CodeValid.IsMatch(activationcode));
            }
            return false;
        }


        /// <summary>
        /// Checks the vendor setup first and the key service second, showing an error for the first
        /// failure found and returning false.
        /// </summary>
        private bool IsKeySetupValid()
        {
            if (!KeySetupValidator.IsVendorSetupValid())
            {
                Trace.TraceError("Vendor DLL not found.");
                Window win = Window.GetWindow(this);
                MessageBox.Show(win, BrileVio.Properties.Resources.ErrorVendorDllMissing, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            if (!KeySetupValidator.IsKeyServiceRunning())
            {
                Trace.TraceError("Service is not running.");
                Window win = Window.GetWindow(this);
                MessageBox.Show(win, BrileVio.Properties.Resources.ErrorKeyServiceNotRunning, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A parenthesized code is handed to TransferIn and a bare one to Activate; the result is
        /// logged, the key list reloaded, and the outcome shown.
        /// </summary>
        private void Activate()
        {
            if (IsActivateAvailable())
            {
                if (!IsKeySetupValid())
                    return;

                LicenseManager lm = LicenseManager;
                // Trimmed the same way as in IsActivateAvailable, which has just confirmed a
                // pattern match, so the first character checked below exists.
                string activationcode = ActivationCode.Trim();
                string message = null;
                bool bActivation = false;
                try
                {
                    if (activationcode[0] == '(')
                    {
                        lm.TransferIn(activationcode);
                    }
                    else
                    {
                        lm.Activate(activationcode);
                    }
                    LogEvent(String.Format(CultureInfo.InvariantCulture,
                        "Key {0} activated or transfered successfully", activationcode), EventLogEntryType.Information);
                    bActivation = true;
                    // Clearing the code on success also re-evaluates command state through
                    // OnPropertyChanged.
                    ActivationCode = string.Empty;   // make sure it is empty if successful
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.ToString());
                    LogEvent(String.Format(CultureInfo.InvariantCulture,
                       "Key {0} activation failed: {1}", activationcode, e.ToString()), EventLogEntryType.Error);
                    message = e.Message;
                }

                UpdateKeyList();

                Window win = Window.GetWindow(this);
                MessageBox.Show(win, message ?? BrileVio.Properties.Resources.MessageActivationSuccessful, win.Title, MessageBoxButton.OK,
                    message == null ? MessageBoxImage.Information : MessageBoxImage.Error);
                if (bActivation)
                {
                    // Only a successful activation switches back to tab 0.
                    CurrentTab = 0;
                }

            }

        }

        /// <summary>
        /// Allows one recipient registration at a time: a code already held blocks another.
        /// </summary>
        private bool IsInitiateTransferAvailable()
        {
            return LicenseManager != null && string.IsNullOrEmpty(TransferCode);
        }

        private void InitiateTransfer()
        {
            if (IsInitiateTransferAvailable())
            {
                LicenseManager lm = LicenseManager;
                string message = null;
                string transferCode = null;
                try
                {

                    // Storing the returned code in TransferCode also makes detach and cancel
                    // detach unavailable until it is cleared.
                    transferCode = lm.RegisterRecipient();
                    TransferCode = transferCode;
                    message = BrileVio.Properties.Resources.MessageTransferCode;
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.ToString());
                    message = e.Message;
                }
                // message is set on both paths; the icon is an error when no usable code came
                // back.
                if (message != null)
                {
                    Window win = Window.GetWindow(this);
                    MessageBox.Show(win, message, win.Title, MessageBoxButton.OK,
                        string.IsNullOrWhiteSpace(transferCode) ? MessageBoxImage.Error : MessageBoxImage.Information);
                }
            }
        }

        private bool IsCompleteTransferAvailable()
        {
            return LicenseManager != null;
        }

        /// <summary>
        /// Asks for a parenthesized transfer code through GetCodeDialog, transfers the license in,
        /// clears TransferCode whatever the outcome, reloads keys and reports.
        /// </summary>
        private void CompleteTransfer()
        {
            if (IsCompleteTransferAvailable())
            {
                Window win = Window.GetWindow(this);
                GetCodeDialog dlg = new GetCodeDialog(
                    BrileVio.Properties.Resources.MessageCompleteTransfer,
                    BrileVio.Properties.Resources.LabelTransferCode,
                    @"^\([0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\)$")
                { Title = win.Title, Owner = win };
                if (dlg.ShowDialog() == true)
                {
                    string transferCode = dlg.Code.Trim();
                    LicenseManager lm = LicenseManager;
                    string message = null;
                    try
                    {
                        lm.TransferIn(transferCode);
                        TransferCode = string.Empty;
                    }
                    catch (Exception e)
                    {
                        message = e.Message;
                    }
                    // Cleared after failures too, so a failed transfer does not keep blocking
                    // detach and new transfers.
                    TransferCode = string.Empty;

                    UpdateKeyList();

                    MessageBox.Show(win, message ?? BrileVio.Properties.Resources.MessageTransferComplete, win.Title, MessageBoxButton.OK,
                        message == null ? MessageBoxImage.Information : MessageBoxImage.Error);
                }


            }
        }

        /// <summary>
        /// Only local, non-hardware keys that are not detached can be transferred away.
        /// </summary>
        private bool IsTransferAvailable(KeyInfo keyInfo)
        {
            return LicenseManager != null && (keyInfo != null) && keyInfo.IsLocal && !keyInfo.IsHardware && !keyInfo.IsDetached;
        }

        /// <summary>
        /// Asks for an optional email, transfers the key away and shows the resulting code; a
        /// message box appears only on failure.
        /// </summary>
        private void Transfer(KeyInfo keyInfo)
        {
            if (IsTransferAvailable(keyInfo))
            {
                if (!IsKeySetupValid())
                    return;

                Window win = Window.GetWindow(this);
                TransferAwayDialog questionDlg = new TransferAwayDialog() { Owner = win };
                if (questionDlg.ShowDialog() == true)
                {
                    string email = questionDlg.Email;
                    // A blank email becomes null, so TransferAway receives no address.
                    if (string.IsNullOrWhiteSpace(email))
                        email = null;

                    string message = null;
                    try
                    {
                        string code;
                        bool codeSent = LicenseManager.TransferAway(keyInfo, email, out code);
                        // The email is passed to the confirm dialog only when TransferAway reports
                        // that the code was sent.
                        new TransferConfirmDialog(code, codeSent ? email : null) { Owner = win }.ShowDialog();
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(e.ToString());
                        message = e.Message;
                    }

                    UpdateKeyList();

                    if (message != null)
                    {
                        MessageBox.Show(win, message ?? BrileVio.Properties.Resources.MessageLicenseTransfered, win.Title, MessageBoxButton.OK,
                            message == null ? MessageBoxImage.Information : MessageBoxImage.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike transfer, hardware keys pass this check as long as they are local and not
        /// detached.
        /// </summary>
        private bool IsUpdateAvailable(KeyInfo keyInfo)
        {
            return LicenseManager != null && (keyInfo != null) && keyInfo.IsLocal && !keyInfo.IsDetached;
        }

        /// <summary>
        /// Takes an update code in square brackets through GetCodeDialog, applies it with
        /// UpdateKey, logs the result, reloads keys and reports.
        /// </summary>
        private void Update(KeyInfo keyInfo)
        {
            if (IsUpdateAvailable(keyInfo))
            {
                if (!IsKeySetupValid())
                    return;

                LicenseManager lm = LicenseManager;
                Window win = Window.GetWindow(this);
                GetCodeDialog dlg = new GetCodeDialog(
                    BrileVio.Properties.Resources.MessageUpdateKey,
                    BrileVio.Properties.Resources.LabelUpdateCode,
                    @"^\[[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\]$")
                {
                    Title = win.Title,
                    Owner = win
                };

                if (dlg.ShowDialog() == true)
                {
                    string activationcode = dlg.Code.Trim();

                    string message = null;
                    try
                    {
                        lm.UpdateKey(activationcode, keyInfo);
                        LogEvent(String.Format(CultureInfo.InvariantCulture,
                            "Key {0} updated successfully", keyInfo.KeyId), EventLogEntryType.Information);
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(e.ToString());
                        LogEvent(String.Format(CultureInfo.InvariantCulture,
                            "Key {0} update failed: {1}", keyInfo.KeyId, e.ToString()), EventLogEntryType.Error);
                        message = e.Message;
                    }

                    UpdateKeyList();

                    MessageBox.Show(win, message ?? BrileVio.Properties.Resources.MessageUpdateSuccessful, win.Title, MessageBoxButton.OK,
                        message == null ? MessageBoxImage.Information : MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Allowed for non-local, detachable keys with a non-negative ProductId, when no transfer
        /// code is pending and no detached key already covers this key's features.
        /// </summary>
        private bool IsDetachAvailable(KeyInfo keyInfo)
        {
            if (LicenseManager != null && (keyInfo != null) && !keyInfo.IsLocal && keyInfo.IsDetachable)
            {
                List<KeyInfo> keyList = KeyList;
                // A detached key covers keyInfo when each of its feature ids also belongs to
                // keyInfo. Example: detached {A,B} against keyInfo {A,B,C} leaves nothing after
                // Except, so detach is refused; a null key list refuses it as well.
                bool bAlreadyDetached = keyList == null || keyList.Any(k =>
                    {
                        return k.IsDetached && !k.Features.Select(f => f.FeatureId).Except(keyInfo.Features.Select(f => f.FeatureId)).Any();
                    });
                if (!bAlreadyDetached && 0 <= keyInfo.ProductId)
                {
                    return string.IsNullOrWhiteSpace(TransferCode);
                }
            }
            return false;
        }

        /// <summary>
        /// Detaches the key, then queues a reload; after a success the reload's callback makes the
        /// new detached copy the default.
        /// </summary>
        private void Detach(KeyInfo keyInfo)
        {
            if (IsDetachAvailable(keyInfo))
            {
                if (!IsKeySetupValid())
                    return;

                LicenseManager lm = LicenseManager;
                string message = null;
                bool detached = false;
                try
                {
                    lm.DetachKey(keyInfo);
                    detached = true;
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.ToString());
                    message = e.Message;
                }

                // The reload is queued so it starts after this handler, and its callback receives
                // the freshly loaded list.
                if (detached)
                    QueueUpdateKeyList(keyList => SetDetachedAsDefault(keyList, keyInfo));
                else
                    QueueUpdateKeyList();

                Window win = Window.GetWindow(this);
                MessageBox.Show(win, message ?? BrileVio.Properties.Resources.MessageDetachSuccessful, win.Title, MessageBoxButton.OK,
                    message == null ? MessageBoxImage.Information : MessageBoxImage.Error);

            }

        }

        /// <summary>
        /// Marks the first local, detached key that can be default and whose ParentId equals the
        /// parent's KeyId; returns whether one was found.
        /// </summary>
        private bool SetDetachedAsDefault(IEnumerable<KeyInfo> keys, KeyInfo parent)
        {
            if (keys != null && parent != null)
            {
                foreach (var k in keys)
                {
                    if (k.CanBeDefault && k.IsDetached && k.IsLocal && k.ParentId == parent.KeyId)
                    {
                        k.IsDefault = true;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Marks the first key that can be default and whose KeyId equals oldDefault.ParentId;
        /// returns whether one was found.
        /// </summary>
        private bool SetDetachedParentAsDefault(IEnumerable<KeyInfo> keys, KeyInfo oldDefault)
        {
            if (keys != null && oldDefault != null)
            {
                foreach (var k in keys)
                {
                    if (k.CanBeDefault && k.KeyId == oldDefault.ParentId)
                    {
                        k.IsDefault = true;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Allowed for a local detached key when no transfer code is pending and its parent is in
        /// the list, comparing KeyId with ParentId ignoring case.
        /// </summary>
        private bool IsCancelDetachAvailable(KeyInfo keyInfo)
        {
            if (LicenseManager != null && (keyInfo?.IsLocal == true) && keyInfo.IsDetached)
            {
                if (string.IsNullOrWhiteSpace(TransferCode))
                {
                    List<KeyInfo> keyList = KeyList;
                    if (keyList == null)
                        return false;
                    return keyList.Any(k => StringComparer.OrdinalIgnoreCase.Equals(k.KeyId, keyInfo.ParentId));
                }
            }
            return false;
        }

        private void CancelDetach(KeyInfo keyInfo)
        {
            if (IsCancelDetachAvailable(keyInfo))
            {
                if (!IsKeySetupValid())
                    return;

                LicenseManager lm = LicenseManager;
                string message = null;
                bool cancelled = false;

                // Recorded before the call so that, after the reload, the default passes to the
                // parent only if this key held it.
                bool oldDefault = keyInfo.IsDefault;
                try
                {
                    lm.CancelDetachKey(keyInfo.KeyId);
                    cancelled = true;
                }
                catch (Exception e)
                {
                    Trace.TraceError(e.ToString());
                    message = e.Message;
                }

                // Only a successful cancel of the default key moves the default to the parent.
                if (cancelled && oldDefault)
                    QueueUpdateKeyList(keyList => SetDetachedParentAsDefault(KeyList, keyInfo));
                else
                    QueueUpdateKeyList();

                Window win = Window.GetWindow(this);
                if (win != null)
                {
                    MessageBox.Show(win, message ?? BrileVio.Properties.Resources.MessageCancelDetachSuccessful, win.Title, MessageBoxButton.OK,
                        message == null ? MessageBoxImage.Information : MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Requires a cloned key that can be transferred and no fix attempt already running.
        /// </summary>
        private bool CanFix(KeyInfo keyInfo)
        {
            return !attemptingToFix && keyInfo?.IsCloned == true && IsTransferAvailable(keyInfo);
        }

        /// <summary>
        /// Tries to repair a cloned key by transferring it away without an email and transferring
        /// the returned code straight back in.
        /// </summary>
        private void AttemptToFix(KeyInfo keyInfo)
        {
            try
            {
                if (CanFix(keyInfo))
                {
                    // The flag is raised and the command notified first, so the command stays
                    // unavailable for the whole attempt.
                    attemptingToFix = true;
                    ((LambdaCommand)CommandAttemptToFix).NotityChanged();

                    // This early return leaves the flag set; the finally block below clears it and
                    // notifies the command again.
                    if (!IsKeySetupValid())
                        return;

                    string message = null;

                    try
                    {
                        LicenseManager lm = LicenseManager;
                        string transferCode;
                        lm.TransferAway(keyInfo, null, out transferCode);
                        // Without a code there is nothing to transfer back, and only the key list
                        // reload follows.
                        if (!string.IsNullOrEmpty(transferCode))
                        {
                            lm.TransferIn(transferCode);
                        }
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(e.ToString());
                        message = e.Message;
                    }

                    // Cleared before the reload is queued, so CanFix can turn true again; the
                    // finally block acts only when this line was not reached.
                    attemptingToFix = false;

                    QueueUpdateKeyList();

                    if (message != null)
                    {
                        Window win = Window.GetWindow(this);
                        MessageBox.Show(win, message, win.Title, MessageBoxButton.OK,
                            message == null ? MessageBoxImage.Information : MessageBoxImage.Error);
                    }

                }
            }
            finally
            {
                if (attemptingToFix)
                {
                    attemptingToFix = false;
                    ((LambdaCommand)CommandAttemptToFix).NotityChanged();
                }
            }
        }

        /// <summary>
        /// Returns the folder named by the registry value when that folder exists, otherwise a
        /// fixed folder under the user's documents.
        /// </summary>
        public static string GetAlvanorRoot()
        {
            RegistryKey engineKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Alvanor");
            if (engineKey != null)
            {
                string alvanorRoot = engineKey.GetValue("AlvanorRoot") as string;
                // The registry value is used only if it names an existing folder. Otherwise
                // Alvanor under the user's documents folder is used.
                if (!string.IsNullOrWhiteSpace(alvanorRoot) && Directory.Exists(alvanorRoot))
                    return alvanorRoot;
            }
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Alvanor");
        }

        /// <summary>
        /// Filled on first use and then returned for the rest of the process, even if the file is
        /// later removed.
        /// </summary>
        private static string _ConfigFilePath=null;
        /// <summary>
        /// Resolves the config file under the Configs folder of the root, creating folder and file
        /// when missing; creation errors are swallowed and the path is cached either way.
        /// </summary>
        internal static string ConfigFilePath()
        {
            if (string.IsNullOrWhiteSpace(_ConfigFilePath))
            {
                string configuration = Path.Combine(GetAlvanorRoot(), @"Configs");
                if (!Directory.Exists(configuration))
                {
                    try
                    {
                        Directory.CreateDirectory(configuration);
                    }
                    catch
                    {
                        // OpticStudio won't be able to start, but maybe it keeps the license manager happy
                    }
                }

                configuration = Path.Combine(configuration, @"OpticStudio.CFG");
                if (!File.Exists(configuration))
                {
                    try
                    {
                        // A new file holds a bare KYID line, which ReadDefaultKey reads as an
                        // empty default key.
                        File.WriteAllText(configuration, "KYID");
                    }
                    catch
                    {
                    }
                }

                _ConfigFilePath = configuration;
            }
            return _ConfigFilePath;
        }

        /// <summary>
        /// Reads the first line matching the KYID pattern into UseOldKey and DefaultKey;
        /// updatingKeys is raised so these assignments are not saved back.
        /// </summary>
        private void ReadDefaultKey()
        {
            try
            {
                updatingKeys = true;

                string configuration = ConfigFilePath();
                if (File.Exists(configuration))
                {
                    using (StreamReader r = new StreamReader(configuration))
                    {
                        string line;
                        while ((line = r.ReadLine()) != null)
                        {
                            // The pattern is unanchored and case-insensitive, so any line
                            // containing KYID matches. Example: "KYID 12" gives keyId "12", while
                            // "KYID" alone gives an empty keyId.
                            Match m = defaultKey.Match(line);
                            if (m?.Success == true)
                            {
                                var keyid = m.Groups["keyId"].Value.Trim();
                                // UseOldKey is assigned first because its change handler
                                // overwrites DefaultKey; the next line then restores the value
                                // read from the file.
                                UseOldKey = keyid == "0";
                                DefaultKey = keyid;
                                return;
                            }
                        }
                    }
                    // didn't find an active KYID line
                    UseOldKey = false;
                    // A file without a KYID line leaves no default; a missing file leaves both
                    // properties untouched.
                    DefaultKey = null;
                }

            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
                Window win = Window.GetWindow(this);
                MessageBox.Show(win, e.Message, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                updatingKeys = false;
            }
        }

        /// <summary>
        /// Numeric LANG values read from the config file; only the Japanese, Chinese and German
        /// values get their own culture below.
        /// </summary>
        enum AlvanorLanguageId
        {
            LANGUAGE_ENG = 0,
            LANGUAGE_JAP = 1,
            LANGUAGE_CHI = 2,
            LANGUAGE_RUS = 3,
            LANGUAGE_GER = 4,
            LANGUAGE_FRE = 5,
            LANGUAGE_KOR = 6,
        };
        /// <summary>
        /// Maps the number on the first LANG line of the config file to a culture name, falling
        /// back to the OS UI culture; the OS culture is still kept when its name starts with the
        /// chosen one, so de-DE survives a choice of de.
        /// </summary>
        private CultureInfo PreferedCulture()
        {
            // Default language uses the OperatingSystem locale, if it is a Alvanor supported language...
            string language = CultureInfo.CurrentUICulture.Name;
            try
            {
                string configuration = ConfigFilePath();
                if (File.Exists(configuration))
                {
                    using (StreamReader r = new StreamReader(configuration))
                    {
                        string line;
                        while ((line = r.ReadLine()) != null)
                        {
                            // Example: "LANG 4" gives langId 4, mapped to de; a LANG line without
                            // digits fails TryParse and the search stops with the OS language.
                            Match m = languageId.Match(line);
                            if (m?.Success == true)
                            {
                                int langId;
                                if (!int.TryParse(m.Groups["langId"].Value.Trim(), out langId))
                                    break;

                                switch ((AlvanorLanguageId)langId)
                                {
                                    case AlvanorLanguageId.LANGUAGE_JAP: language = "ja"; break;
                                    case AlvanorLanguageId.LANGUAGE_CHI: language = "zh-Hans"; break;
                                    case AlvanorLanguageId.LANGUAGE_GER: language = "de"; break; 
                                    // Every other number, including values outside the enum,
                                    // selects en-US.
                                    default: language = "en-US"; break;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
                Window win = Window.GetWindow(this);
                MessageBox.Show(win, e.Message, win.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }


            // Make sure Alvanor language overrides OS local.
            // Example: Company_user_language wants Alvanor in English, but the OS language is set to
            // simplified Chinese
            if (CultureInfo.CurrentUICulture.Name.StartsWith(language, StringComparison.OrdinalIgnoreCase))
                return CultureInfo.CurrentUICulture;
            else
                return CultureInfo.GetCultureInfo(language);
        }

        /// <summary>
        /// Maps a feature type to its registry value name; every other type, including the one kept
        /// in the config file, gets an empty name.
        /// </summary>
        internal static string GetDefaultKeyRegistryName(FeatureType type)
        {
            switch (type)
            {
                case FeatureType.OpticsViewer:
                    return "ZOVDefault";
                case FeatureType.STOPAnalysis:
                    return "STARDefault";
                case FeatureType.ELVERIAServerClient:
                    return "ZOBDefault";
                default:
                    return string.Empty;
            }


        }

        /// <summary>
        /// Both patterns are unanchored, so they match the keyword anywhere in a line, in any case;
        /// the digit groups are optional and come back empty when absent.
        /// </summary>
        private static readonly Regex defaultKey = new Regex(@"\s*KYID(?<keyId>\s+\d+)?.*",
            RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.IgnoreCase);

        private static readonly Regex languageId = new Regex(@"\s*LANG\s+(?<langId>\d+)?.*",
            RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// Returns the registry default for a feature type, or an empty string when the type has no
        /// value name, the value is missing, or the read throws.
        /// </summary>
        internal static string ReadDefaultKey(FeatureType type)
        {
            string keyId = string.Empty;
            string regName = GetDefaultKeyRegistryName(type);
            if (!string.IsNullOrWhiteSpace(regName))
            {
                try
                {
                    // The SOFTWARE key is opened read-only, and a missing subkey at either level
                    // leaves the empty result.
                    RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE", false)?.OpenSubKey("Alvanor");
                    object value = rk?.GetValue(regName);
                    if (value != null)
                    {
                        keyId = value.ToString();
                    }
                }
                catch (Exception)
                {

                }
            }

            return keyId;
        }

        /// <summary>
        /// Returns false when SOFTWARE cannot be opened or the write throws. A missing Alvanor
        /// subkey is created, and a null keyId is stored as an empty string.
        /// </summary>
        internal static bool WriteDefaultKey(FeatureType type, string keyId)
        {
            string regName = GetDefaultKeyRegistryName(type);
            if (!string.IsNullOrWhiteSpace(regName))
            {
                try
                {
                    string subkeyName = @"SOFTWARE";
                    RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkeyName, true);
                    if (rk == null)
                        return false;
                    rk = rk.OpenSubKey("Alvanor", true);
                    if (rk == null)
                        rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subkeyName + @"\Alvanor", true);
                    if (rk != null)
                    {
                        if (keyId == null)
                            keyId = string.Empty;
                        rk.SetValue(regName, keyId);
                        return true;
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        /// <summary>
        /// For the config-file feature type, rewrites the file so that exactly one KYID line holds
        /// the key; other types go to the registry through WriteDefaultKey.
        /// </summary>
        internal static void SaveDefaultKey(FeatureType type, string keyId)
        {

            if (type == FeatureType.OpticStudio)
            {
                // Attempt to write to the .CFG file instead of the registry
                string path = ConfigFilePath();
                if (File.Exists(path))
                {
                    // File must be Unicode
                    string replacement = string.Format("KYID {0}", keyId);

                    // Example: with keyId 7 the first KYID line becomes "KYID 7", later KYID lines
                    // are dropped, and a file with none gets "KYID 7" appended; a null keyId
                    // writes "KYID" followed by a space.
                    StringBuilder data = new StringBuilder();
                    using (StreamReader r = new StreamReader(path))
                    {
                        string line;
                        while ((line = r.ReadLine()) != null)
                        {
                            Match m = defaultKey.Match(line);
                            if (m.Success)
                            {
                                // replacement becomes null after the first match, which is how any
                                // further KYID lines are removed.
                                if (replacement != null)
                                    data.AppendLine(replacement);
                                replacement = null;

                            }
                            else
                            {
                                data.AppendLine(line);
                            }
                        }
                        if (replacement != null)
                            data.AppendLine(replacement);   // if no KYID line, add one!
                    }
                    // The whole file is rewritten as UTF-16 after the reader is closed; a missing
                    // file is left alone.
                    File.WriteAllText(path, data.ToString(), Encoding.Unicode);
                }
            }
            else
            {
                WriteDefaultKey(type, keyId);
            }


        }

        /// <summary>
        /// Writes to the Application event log under a fixed source name, with Information mapped
        /// to 300, Error to 100 and any other type to 200; any failure is sent to Trace instead.
        /// </summary>
        internal static void LogEvent(string text, EventLogEntryType type)
        {
            try
            {
                if (EventLog.Exists("Application"))
                {
                    int eventid;
                    switch (type)
                    {
                    case EventLogEntryType.Information:
                        eventid = 300;
                        break;
                    case EventLogEntryType.Error:
                        eventid = 100;
                        break;
                    default:
                        eventid = 200;
                        break;
                    }


                    EventLog.WriteEntry("AlvanorOpticStudio", text, type, eventid);
                }
            }
            catch (Exception ex)
            {   // Couldn't write to the event log for some reason. Write to Trace instead.
                Trace.TraceError("LicenseManager.LogEvent Exception:\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs LoadBlackKey on the thread pool and, once the await resumes on the UI thread,
        /// replaces the loading text with the result, which may be null.
        /// </summary>
        private async void DetectBlackKey()
        {
            BlackKeyInfo = BrileVio.Properties.Resources.MessageBlackKeyLoading;
            string text = null;
            await Task.Run(() => text = LoadBlackKey());
            BlackKeyInfo = text;
        }



        /// <summary>
        /// Loads the engine assembly from this assembly's folder when both it and the executable
        /// are present, and calls a parameterless static BlackKeyInfo method through reflection.
        /// </summary>
        internal static string LoadBlackKey()
        {
            Trace.TraceInformation("Entering LoadBlackKey()");

            try
            {
                string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string path = Path.Combine(dir, "AlvanorEngine.dll");
                if (File.Exists(path) && File.Exists(Path.Combine(dir, "OpticStudio.exe")))
                {
                    var engine = System.Reflection.Assembly.LoadFile(path);
                    if (engine != null)
                    {


                        Type featureType = engine.GetType("AlvanorEngine.Feature");
                        if (featureType != null)
                        {
                            MethodInfo method = featureType.GetMethod("BlackKeyInfo");
                            if (method != null)
                            {
                                Tuple<int, int, int> tup = method.Invoke(null, null) as Tuple<int, int, int>;
                                // Item1 must be positive to count as a key; otherwise the
                                // not-found message is returned, while missing files, type or
                                // method, or any exception give null.
                                if (tup != null && 0 < tup.Item1)
                                {
                                    int hkey = tup.Item1;

                                    // Key type 1) Standard, 2) Professional or 3) Premium
                                    string ktype = null;
                                    switch (tup.Item3)
                                    {
                                        case 1: ktype = "Standard"; break;
                                        case 2: ktype = "Professional"; break;
                                        case 3: ktype = "Premium"; break;
                                        default: ktype = BrileVio.Properties.Resources.MessageUnknown; break;
                                    }


                                    // Item2 packs the end date as digits: Item2 / 10000 added to
                                    // 2000 is the year, the next two digits the month and the last
                                    // two the day; zero or less shows the unknown text.
                                    string ends = (0 < tup.Item2) ? new DateTime(2000 + tup.Item2 / 10000, (tup.Item2 / 100) % 100, tup.Item2 % 100).ToString("d", CultureInfo.CurrentCulture) : BrileVio.Properties.Resources.MessageUnknown;

                                    // The resource is formatted with key number, type name and end
                                    // date as arguments 0, 1 and 2.
                                    return string.Format(CultureInfo.CurrentCulture, BrileVio.Properties.Resources.MessageBlackKeyInfo, hkey, ktype, ends);
                                }
                                else return BrileVio.Properties.Resources.MessageBlackKeyNotFound;
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error detecting black key: {0}", e.ToString());
            }


            return null;
        }



        private void cboProducts_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Maps the selected view index onto the view model's mode; index 0 and any other value,
        /// such as -1 with nothing selected, give ViewKeys.
        /// </summary>
        private void cboViews_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var vm=KeysViewModel;
            switch (cboViews.SelectedIndex)
            {
                case 0:
                default:
                    vm.ViewMode = KeyViewMode.ViewKeys;
                    break;

                case 1:
                    vm.ViewMode = KeyViewMode.SendKeys;
                    break;

                case 2:
                    vm.ViewMode = KeyViewMode.Network;
                    break;
            }
        }
    }
}
