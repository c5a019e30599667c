using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using BrileVio.Properties;

namespace BrileVio.ViewModels
{
    /// <summary>
    /// Main VM for LicenseManagerControlV2
    /// </summary>
    public class LicenseManagerControlV2VM : ViewModelBase
    {
        #region Constructor and init

        /// <summary>
        /// Compared against uppercased input; its length is used to strip the prefix.
        /// </summary>
        const string NUPrefix = "ZU-";

        bool _isReady = true;
        /// <summary>
        /// Flags to check if the control is ready to handle tasks
        /// </summary>
        public bool IsReady
        {
            get { return _isReady; }
            set
            {
                _isReady = value;
                // Raised on every assignment, even when the value is unchanged.
                OnPropertyChanged("IsReady");
            }
        }

        private string _licenseNumber = string.Empty;
        private string _activationCode = string.Empty;
        private string _transferCode = string.Empty;
        private string _email = string.Empty;
        private string _password = string.Empty;
        private int _currentTabIndex = 0;
        private bool _showSuccess = false;
        private bool _showBusy;
        private bool _showTroubleshooting = true;
        private string _nextButtonText;
        private KeyListViewModel _keysViewModel;
        private bool _showLoginFields = false;
        private string _troubleshootingStatus;

        /// <summary>
        /// Zero-based index to indicate the active UI tab
        /// </summary>
        public int CurrentTabIndex
        {
            get { return _currentTabIndex; }
            set
            {
                // note: IsViewMode will be reset when embedded in LM
                if (value != _currentTabIndex)
                {
                    _currentTabIndex = value;
                    // reset for future updates
                    KeysViewModel.ShowSelectedDetails = false;
                    UpdateTab();
                    ValidateInputs();
                    OnPropertyChanged("CurrentTabIndex");
                }
            }
        }

        /// <summary>
        /// Flag to indicate successful activation
        /// </summary>
        public bool ShowSuccess
        {
            get { return _showSuccess; }
            set
            {
                if (value != _showSuccess)
                {
                    _showSuccess = value;
                    OnPropertyChanged("ShowSuccess");
                }
            }
        }

        /// <summary>
        /// Flag to indicate possible long running task
        /// </summary>
        public bool ShowBusy
        {
            get { return _showBusy; }
            set
            {
                if (value != _showBusy)
                {
                    _showBusy = value;
                    OnPropertyChanged("ShowBusy");
                }
            }
        }

        /// <summary>
        /// Next button caption
        /// </summary>
        public string NextButtonText
        {
            get { return _nextButtonText; }
            private set
            {
                if (value!= _nextButtonText)
                {
                    _nextButtonText = value;
                    OnPropertyChanged("NextButtonText");
                }
            }
        }

        /// <summary>
        /// VM for the List of keys
        /// </summary>
        public KeyListViewModel KeysViewModel 
        { 
            get { return _keysViewModel;}
            set
            {
                if (value != _keysViewModel)
                {
                    _keysViewModel = value;
                    OnPropertyChanged("KeysViewModel");
                }
            }
        }

        /// <summary>
        /// List of all currently supported products
        /// </summary>
        public ObservableCollection<string> ProductTypes { get; private set; }

        /// <summary>
        /// Flag used to flip some logic to show login fields if a Named User activation or transfer key is entered
        /// </summary>
        public bool ShowLoginFields
        {
            get
            {
                return _showLoginFields;
            }
            private set
            {
                if (value != _showLoginFields)
                {
                    _showLoginFields = value;
                    OnPropertyChanged("ShowLoginFields");
                }
            }
        }

        /// <summary>
        /// The license number entered by the user
        /// </summary>
        public string LicenseNumber
        {
            get { return _licenseNumber; }
            set
            {
                if (value != _licenseNumber)
                {
                    if (value != null)
                    {
                        // Null is ignored and the value is stored uppercase. The equality test
                        // compares the raw input, so retyping the same text in lowercase still
                        // revalidates.
                        _licenseNumber = value.ToUpper();
                        ValidateInputs();
                        OnPropertyChanged("LicenseNumber");
                    }
                }
            }
        }

        /// <summary>
        /// The activation key entered by the user
        /// </summary>
        public string ActivationCode
        {
            get { return _activationCode; }
            set
            {
                if ((value != _activationCode) )
                {
                    if (value != null)
                    {
                        _activationCode = value;
                        // ShowLoginFields is updated before ValidateInputs so the login-field
                        // requirement is checked against the new code. Editing either code
                        // overwrites the flag, so it follows the code edited last.
                        ShowLoginFields = IsNamedUserActivation(value);
                        ValidateInputs();
                        OnPropertyChanged("ActivationCode");
                    }
                }
            }
        }

        /// <summary>
        /// The transfer license as generated by netlm and entered by the user
        /// </summary>
        public string TransferCode
        {
            get { return _transferCode; }
            set
            {
                if ((value != _transferCode) )
                {
                    if (value != null)
                    {
                        _transferCode = value;
                        // Same ordering as ActivationCode: the flag is set before validation.
                        ShowLoginFields = IsNamedUserTransfer(value);
                        ValidateInputs();
                        OnPropertyChanged("TransferCode");
                    }
                }
            }
        }

        /// <summary>
        /// Needed for Named User activation with a code starting with "ZU-"
        /// </summary>
        public string Email
        {
            get { return _email; }
            set
            {
                // No equality test and no change notification; null is ignored.
                if (value != null)
                {
                    _email = value;
                    ValidateInputs();
                }
            }
        }

        /// <summary>
        /// Needed for Named User activation with a code starting with "ZU-"
        /// </summary>
        public string Password
        {
            get { return _password; }
            set
            {
                if (value != null)
                {
                    _password = value;
                    ValidateInputs();
                    UpdatePassword?.Execute(_password); // so we can get it from the LM
                }
            }
        }

        /// <summary>
        /// Flag to show test / troubleshooting info
        /// </summary>
        private bool ShowTroubleshooting
        {
            get { return _showTroubleshooting; }
            set
            {
                // The private flag raises only the two Visibility properties derived from it.
                // Those two are always opposite, and Hidden keeps layout space.
                _showTroubleshooting = value;
                OnPropertyChanged("ShowTroubleshootingInfo");
                OnPropertyChanged("ShowRegistrationInfo");
            }
        }

        /// <summary>
        /// FlowDocument of the troubleshooting status
        /// </summary>
        public System.Windows.Documents.FlowDocument Document { get; private set; } 

        /// <summary>
        /// Status string for the test mode
        /// </summary>
        public string TroubleshootingStatus
        {
            get { return _troubleshootingStatus; }
            set
            {
                if (value != _troubleshootingStatus)
                {
                    // Null is stored as empty so BuildDocument always gets a string. Every change
                    // rebuilds Document.
                    _troubleshootingStatus = value ?? string.Empty;
                    Document = BuildDocument(_troubleshootingStatus);
                    OnPropertyChanged("TroubleshootingStatus");
                    OnPropertyChanged("Document");
                }
            }
        }
        #endregion

        #region Exposed bindings

        /// <summary>
        /// UI Index in the product key info for display purposes
        /// </summary>
        public int ProductIndex
        {
            get
            {
                // Any VisibleKeys value outside the five listed falls back to 0.
                switch (KeysViewModel.VisibleKeys)
                {
                    case AlvanorProductType.OpticStudio:
                        return 0;
                    case AlvanorProductType.OpticsBuilder:
                        return 1;
                    case AlvanorProductType.OpticsViewer:
                        return 2;
                    case AlvanorProductType.STOPModule:
                        return 3;
                    case AlvanorProductType.All:
                        return 4;
                    default:
                        return 0;
                }
            }
            set
            {
                // Values outside 0–4 leave VisibleKeys unchanged, but the notifications are still
                // raised.
                switch (value)
                {
                    case 0:
                        KeysViewModel.VisibleKeys = AlvanorProductType.OpticStudio;
                        break;
                    case 1:
                        KeysViewModel.VisibleKeys = AlvanorProductType.OpticsBuilder;
                        break;
                    case 2:
                        KeysViewModel.VisibleKeys = AlvanorProductType.OpticsViewer;
                        break;
                    case 3:
                        KeysViewModel.VisibleKeys = AlvanorProductType.STOPModule;
                        break;
                    case 4:
                        KeysViewModel.VisibleKeys = AlvanorProductType.All;
                        break;
                    default:
                        break;
                }
                OnPropertyChanged("ProductIndex");
                OnPropertyChanged("ShowBlackKeyInfo");
                OnPropertyChanged("ShowOldKeyButton");
            }
        }

        /// <summary>
        /// Flag if OpticStudio should be shown
        /// </summary>
        public bool IsOpticStudioVisible
        {
            get
            {
                // Index 4 means All products, which includes OpticStudio.
                return ProductIndex == 0 || ProductIndex == 4;
            }
        }

        /// <summary>
        /// Flag to show the troubleshooting info (used to bind UI controls)
        /// </summary>
        public System.Windows.Visibility ShowTroubleshootingInfo
        {
            get
            {
                if (_showTroubleshooting)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Flag to hide the troubleshooting info
        /// </summary>
        public System.Windows.Visibility ShowRegistrationInfo
        {
            get
            {
                if (_showTroubleshooting)
                {
                    return System.Windows.Visibility.Hidden;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Update the key list with the black-listed key
        /// </summary>
        public bool UseOldKey
        {
            get; set;
        }

        /// <summary>
        /// The visibility of the Use Old Key button
        /// </summary>
        public Visibility UseOldKeyVisibility
        {
            get; set;
        }

        /// <summary>
        /// The visibility of the Use Old Key button based on product type
        /// </summary>
        public Visibility ShowOldKeyButton
        {
            get
            {
                // Needs both OpticStudio in view (index 0 or 4) and the config file, which set
                // UseOldKeyVisibility in the constructor.
                if (IsOpticStudioVisible && UseOldKeyVisibility == Visibility.Visible)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// For debugging, hide special product key UI
        /// </summary>
        public Visibility KeySelectorVisibility
        {
            get; set;
        }
        #endregion

        #region Dependent bindings
        /// <summary>
        /// Info about the blacklisted key
        /// </summary>
        public string BlackKeyInfo
        {
            get;
            private set;
        }

        /// <summary>
        /// Show / hide info on the black key based on active key type
        /// </summary>
        public bool ShowBlackKeyInfo
        {
            get 
            {
                // True during loading as well, because the loading message is non-empty.
                return !string.IsNullOrEmpty(BlackKeyInfo) && IsOpticStudioVisible;
            }
        }
        #endregion

        #region Exposed commands

        /// <summary>
        /// The context-dependent command for the "Next" button
        /// </summary>
        public ICommand NextButtonCommand { get; private set; }

        /// <summary>
        /// Enabled flag for the "Next" button
        /// </summary>
        public bool NextButtonEnabled { get; private set; }

        /// <summary>
        /// Cancel/close command
        /// </summary>
        public ICommand ExitCommand { get; private set; }

        /// <summary>
        /// Troubleshooting command
        /// </summary>
        public ICommand TroubleshootCommand { get; private set; }

        /// <summary>
        /// Command to register a license key (send keys)
        /// </summary>
        public ICommand RegisterLicensesCommand { get; private set; }

        /// <summary>
        /// Use the local UI to start the service and enable logging
        /// </summary>
        public ICommand EnableLoggingCommand { get; private set; }

        /// <summary>
        /// Trigger log display
        /// </summary>
        public ICommand ViewLogsCommand { get; private set; }

        /// <summary>
        /// Check / restart HASP service
        /// </summary>
        public ICommand CheckDriversCommand { get; private set; }

        /// <summary>
        /// Command to sent new keys to Sentinel
        /// </summary>
        public ICommand DoRegistrationCommand { get; private set; }

        /// <summary>
        /// Command to cancel resestting keys
        /// </summary>
        public ICommand CancelRegistrationCommand { get; private set; }

        /// <summary>
        /// Refresh the keys
        /// </summary>
        public ICommand RefreshCommand { get; private set; }

        /// <summary>
        /// Update the key list in the LM with the local password
        /// </summary>
        public ICommand UpdatePassword { get; set; }

        /// <summary>
        /// Adds the old key back to the list
        /// </summary>
        public ICommand UseOldKeyCommand { get; private set; }

        /// <summary>
        /// Removes the old key
        /// </summary>
        public ICommand ResetDefaultKeyCommand { get; private set; }

        /// <summary>
        /// Check license status
        /// </summary>
        public ICommand CheckLicensesCommand { get; private set; }

        /// <summary>
        /// Show the confirmation for the automatic driver check
        /// </summary>
        public ICommand ConfirmDriversCommand { get; private set; }

        public ICommand CancelDriversCommand { get; private set; }
        #endregion

        #region Delegates
        /// <summary>
        /// Close LM window
        /// </summary>
        public Action CloseLM { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public LicenseManagerControlV2VM()
        {
            TroubleshootingStatus = Resources.MessageInitialMessage;
            // Init LM
            LicenseManager lm = LicenseManager.Create();
            // KeysViewModel must exist before CurrentTabIndex is assigned, because the tab setter
            // and UpdateTab dereference it.
            KeysViewModel = new KeyListViewModel(lm, OnKeysUpdated);
            KeysViewModel.TroubleshootCommand = new LambdaCommand(troubleshoot);

            // Init UI
            NextButtonText = Resources.LabelNext;

            // init commands
            NextButtonCommand = new LambdaCommand(nextButton);
            TroubleshootCommand = new LambdaCommand(troubleshoot);
            ExitCommand = new LambdaCommand(exit);
            RegisterLicensesCommand = new LambdaCommand(RegisterLicenses);
            EnableLoggingCommand = new LambdaCommand(EnableLogging);
            ViewLogsCommand = new LambdaCommand(ViewLogs);
            CheckDriversCommand = new LambdaCommand(CheckDrivers);
            ConfirmDriversCommand = new LambdaCommand(ConfirmCheckDrivers);
            CancelDriversCommand = new LambdaCommand(CancelCheckDrivers);
            DoRegistrationCommand = new LambdaCommand(DoRegistration);
            CancelRegistrationCommand = new LambdaCommand(CancelRegistration);
            RefreshCommand = new LambdaCommand(Refresh);
            UseOldKeyCommand = new LambdaCommand(UseBlackKey);
            ResetDefaultKeyCommand = new LambdaCommand(ResetDefaultKey);
            CheckLicensesCommand = new LambdaCommand(CheckLicenses);

            // The presence of the config file gates both the key selector and the old-key button.
            bool exists = File.Exists(LicenseManagerControl.ConfigFilePath());
            KeySelectorVisibility = exists ? Visibility.Visible : Visibility.Collapsed;
            UseOldKeyVisibility = exists ? Visibility.Visible : Visibility.Collapsed;
            // The order must match the ProductIndex mapping: 0 OpticStudio, 1 OpticsBuilder, 2
            // OpticsViewer, 3 the module, 4 All.
            ProductTypes = new ObservableCollection<string>(new[] { Resources.ProductOpticStudio, Resources.ProductOpticsBuilder,
                Resources.ProductOpticsViewer, Resources.ProductSTARModule, Resources.ProductAllProducts });

            // initial state
            CurrentTabIndex = 1; //Show the keys in "View Mode"
            // Setting CurrentTabIndex above already ran UpdateTab and ValidateInputs, since the
            // value changed from 0. These calls repeat them for the initial state.
            UpdateTab();
            ValidateInputs();
            // Fire-and-forget. The loading message shows until LoadBlackKey returns on the thread
            // pool.
            DetectBlackKey();
            KeysViewModel.RefreshKeys();
            try
            {
                var path = System.AppDomain.CurrentDomain.BaseDirectory;
                ProductIndex = 0;
            }
            catch 
            { 
            }
        }

        /// <summary>
        /// Detect blacklisted black key
        /// </summary>
        private async void DetectBlackKey()
        {
            BlackKeyInfo = Resources.MessageBlackKeyLoading;
            string text = null;
            await Task.Run(() => text = LicenseManagerControl.LoadBlackKey());
            // The await resumes on the constructor's UI context, so the property is set on the UI
            // thread. BlackKeyInfo has no notifying setter, hence the explicit notification.
            this.BlackKeyInfo = text;
            OnPropertyChanged("BlackKeyInfo");
        }

        /// <summary>
        /// Check and inspect the up-to-date keys info
        /// </summary>
        /// <param name="keys"></param>
        private void OnKeysUpdated(IList<KeyInfo> keys)
        {
            // Takes UseOldKey from the key commands when they exist, and keeps the current value
            // when any link in the chain is null.
            bool? useOldKey = KeysViewModel?.Commands?.UseOldKey;
            this.UseOldKey = useOldKey ?? this.UseOldKey;
            OnPropertyChanged("UseOldKey");

            // display the view mode on launch 
            if (keys != null)
            {
                // Only the first non-null key list picks the start tab. A null list does not use
                // up the flag. The tab is changed only if the user is still on tab 1, so a tab
                // chosen before the keys arrive is kept. With keys the view stays on 1, with saved
                // authorization files it goes to 5, otherwise to 0.
                if (_firstTime)
                {
                    _firstTime = false;
                    if (CurrentTabIndex == 1)
                    {
                        // Assigning 1 while already on tab 1 is a no-op, because the
                        // CurrentTabIndex setter ignores equal values.
                        if (HasValidLicense(keys))
                            CurrentTabIndex = 1;
                        else if (GetVerificationCount() > 0)
                            CurrentTabIndex = 5;
                        else
                            CurrentTabIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Flag for the first key update after launch
        /// </summary>
        bool _firstTime = true;

        /// <summary>
        /// Check if the local list of keys has a valid license
        /// </summary>
        /// <param name="keys"><see cref="IList{KeyInfo}"/> with valid keys</param>
        /// <returns></returns>
        private bool HasValidLicense(IList<KeyInfo> keys)
        {
            // Any key at all counts as a valid license.
            return keys.Count > 0;
        }

        private static int GetVerificationCount()
        {
            try
            {
                // Counts *.xml files under LocalApplicationData\BrileVio\Authorization. A missing
                // folder or access error counts as 0.
                return Directory.GetFiles(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BrileVio", "Authorization"), "*.xml").Length;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region Command handlers
        /// <summary>
        /// Context-dependent action for "Next" button handler
        /// </summary>
        private void nextButton()
        {
            try
            {
                // Only tabs 0 and 3 act on Next. On any other tab nothing happens here, but the
                // finally block still runs.
                switch (CurrentTabIndex)
                {
                    case 0: // token activation
                        if (ShowSuccess)
                        {
                            ShowSuccess = false;
                            // 1-view keys
                            CurrentTabIndex = 1;
                        }
                        else
                        {
                            // activate
                            ShowBusy = true;
                            string license = LicenseNumber.Trim();
                            string act = ActivationCode.Trim();
                            string email = Email.Trim();
                            string password = Password.Trim();
                            // The transfer check must run before the activation check.
                            // Guid.TryParse also accepts a GUID wrapped in parentheses, so a plain
                            // transfer code "(G)" would otherwise pass ValidateActivation and be
                            // sent to Activate. Running this first gives the user the specific
                            // "this is a transfer code" message instead.
                            if (ValidateTransfer(act))
                            {
                                // User is trying to use a transfer back code in the Activate field
                                throw new Exception(Resources.MessageActivationIsTransfer);
                            }
                            if (!ValidateLicense(license))
                            {
                                throw new Exception(Resources.MessageLicenseNumberInvalid);
                            }
                            if (!ValidateActivation(act))
                            {
                                throw new Exception(Resources.MessageActivationCodeInvalid);
                            }
                            if (!IsHASPValid())
                            {
                                throw new Exception(Resources.ErrorKeyServiceFailure);
                            }
                            if (ShowLoginFields)
                            {
                                // Named user-- verify key permission
                                string endToken = KeysViewModel.LM.GetAccessToken(email, password);
                                // Every failure in the check, including an exception thrown by
                                // VerifyNamedLicense itself, becomes the same not-authorized
                                // message. GetAccessToken sits outside this try, so its own error
                                // message reaches the user unchanged.
                                try
                                {
                                    // Note: this only works for Named Users
                                    if (!LicenseManager.VerifyNamedLicense(license, endToken))
                                    {
                                        throw new Exception(Resources.MessageYouAreNotAuthorizedToUseThisKey);
                                    }
                                }
                                catch
                                {
                                    throw new Exception(Resources.MessageYouAreNotAuthorizedToUseThisKey);
                                }
                                // strip off ZU-
                                act = act.Substring(NUPrefix.Length);
                            }
                            // For named users act has already lost its first three characters. The
                            // cut is by length, so a lowercase "zu-" is removed too, because
                            // ShowLoginFields matched it case-insensitively.
                            KeysViewModel.LM.Activate(act);
                            ShowBusy = false;
                            ShowSuccess = true;
                            // Clearing the codes through their setters also resets ShowLoginFields
                            // and revalidates. RefreshKeys below uses the local license copy taken
                            // before LicenseNumber was cleared.
                            ActivationCode = string.Empty;
                            Password = string.Empty;
                            LicenseNumber = string.Empty;
                            // update UI
                            UpdateTab();
                            ValidateInputs();
                            KeysViewModel.RefreshKeys(license);
                        }

                        break;

                    case 3: // tranfer-back
                        if (ShowSuccess)
                        {
                            ShowSuccess = false; // reset UI
                            // 1-view keys
                            CurrentTabIndex = 1;
                        }
                        else
                        {
                            // do transfer
                            ShowBusy = true;
                            string license = LicenseNumber.Trim();
                            string transfer = TransferCode.Trim();
                            string email = Email.Trim();
                            string password = Password.Trim();
                            if (!ValidateLicense(license))
                            {
                                throw new Exception(Resources.MessageLicenseNumberInvalid);
                            }
                            if (!ValidateTransfer(transfer))
                            {
                                throw new Exception(Resources.MessageTransferCodeInvalid);
                            }
                            if (!IsHASPValid())
                            {
                                throw new Exception(Resources.ErrorKeyServiceFailure);
                            }

                            if (ShowLoginFields)
                            {
                                // Named user-- verify key permission
                                string endToken = KeysViewModel.LM.GetAccessToken(email, password);
                                try
                                {
                                    // Note: this only works for Named Users
                                    if (!LicenseManager.VerifyNamedLicense(license, endToken))
                                    {
                                        throw new Exception(Resources.MessageYouAreNotAuthorizedToUseThisKey);
                                    }
                                }
                                catch
                                {
                                    throw new Exception(Resources.MessageYouAreNotAuthorizedToUseThisKey);
                                }
                            }
                            // strip the pipe characters from the transfer code before importing it
                            transfer = transfer.Trim('|');
                            // Only the outer pipes are removed here, so TransferIn receives the
                            // code with its parentheses, such as "(G)".
                            KeysViewModel.LM.TransferIn(transfer);
                            ShowBusy = false;
                            ShowSuccess = true;
                            TransferCode = string.Empty;
                            Password = string.Empty;
                            LicenseNumber = string.Empty;
                            UpdateTab();
                            ValidateInputs();
                            KeysViewModel.RefreshKeys(license);
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
            finally
            {
                ShowBusy = false;
                // The password is always cleared, whether the step succeeded or failed, so a retry
                // needs it typed again. The Password setter also pushes the empty value through
                // UpdatePassword.
                Password = string.Empty;
                ValidateInputs();
            }
        }

        protected void ShowError(string error)
        {
            MessageBox.Show(KeyCommands.GetWindow(), error, Resources.LabelError);
        }

        /// <summary>
        /// Cancel command handler
        /// </summary>
        private void exit()
        {
            CloseLM?.Invoke();
        }

        /// <summary>
        /// Test-mode launcher
        /// </summary>
        private void troubleshoot()
        {
            CurrentTabIndex = 5;
        }
        #endregion

        #region Private helpers(s)
        /// <summary>
        /// Show info in a message box
        /// </summary>
        /// <param name="msg">The info to show</param>
        public void ShowInfo(string msg)
        {
            MessageBox.Show(KeyCommands.GetWindow(), msg, Resources.LabelInformation);
        }

        /// <summary>
        /// Classifies a transfer code. It is named-user when it starts or ends with '|', and it is
        /// valid only when it is a parenthesised GUID and, if named, has a pipe at both ends. With
        /// G a GUID: "|(G)|" is named and valid, "(G)" is valid and not named, "|(G)" is named but
        /// invalid, and a bare "G" is invalid. Null or whitespace input leaves both flags false.
        /// </summary>
        static void GetTransferInfo(string transferCode, out bool isValidGUID, out bool isNamedUser)
        {
            isValidGUID = isNamedUser = false;
            if (string.IsNullOrWhiteSpace(transferCode))
                return;
            transferCode = transferCode.Trim().ToUpper();
            // trans2 strips pipes and parentheses in one pass, so only the bare GUID is parsed.
            // The paren check below runs on transferCode, which still has its parentheses.
            string trans2 = transferCode.Trim(new char[] { '|', '(', ')' });
            isNamedUser = transferCode.StartsWith("|") || transferCode.EndsWith("|");
            if (isNamedUser)
            {
                isValidGUID = transferCode.StartsWith("|") && transferCode.EndsWith("|");
                // strip off pipes.
                transferCode = transferCode.Trim(new char[] { '|' });
            }
            else
                isValidGUID = true;
            // For the non-named branch, isValidGUID starts true so only the parenthesis and GUID
            // checks decide the result.
            isValidGUID = isValidGUID && transferCode.StartsWith("(") && transferCode.EndsWith(")") && Guid.TryParse(trans2, out var dummy);
        }

        /// <summary>
        /// Validate the input for the various tabs and set the button state
        /// </summary>
        private void ValidateInputs()
        {
            try
            {
                // validate form
                switch (CurrentTabIndex)
                {
                    case 0:
                        // token activation
                        NextButtonEnabled = false;
                        if (ShowSuccess)
                        {
                            NextButtonEnabled = true;
                        }
                        else
                        {
                            bool foundError = !string.IsNullOrWhiteSpace(LicenseNumber)
                                && !string.IsNullOrWhiteSpace(ActivationCode);
                            if (ShowLoginFields)
                            {
                                foundError &= !string.IsNullOrWhiteSpace(Email)
                                    && !string.IsNullOrWhiteSpace(Password);
                            }

                            // Despite its name, foundError is true when every required field is
                            // filled, and that value becomes the button's enabled state.
                            if (foundError != NextButtonEnabled)
                            {
                                NextButtonEnabled = foundError;
                            }
                        }

                        break;
                    case 3:
                        // tranfer back
                        NextButtonEnabled = false;
                        if (ShowSuccess)
                        {
                            NextButtonEnabled = true;
                        }
                        else
                        {
                            bool foundError = !string.IsNullOrWhiteSpace(LicenseNumber)
                                              && !string.IsNullOrWhiteSpace(TransferCode);

                            if (ShowLoginFields)
                            {
                                foundError &= !string.IsNullOrWhiteSpace(Email)
                                              && !string.IsNullOrWhiteSpace(Password);
                            }
                            if (foundError != NextButtonEnabled)
                            {
                                NextButtonEnabled = foundError;
                            }
                        }
                        break;

                    // Tab 5 serves two views. Troubleshooting always enables Next, while
                    // registration needs both email and password.
                    case 5: // troubleshoot/registration
                        if (ShowTroubleshooting)
                            NextButtonEnabled = true;
                        else
                        {
                            NextButtonEnabled = !string.IsNullOrWhiteSpace(this.Email)
                                && !string.IsNullOrWhiteSpace(this.Password);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
            finally
            {
                // NextButtonEnabled is an auto-property with no change notification, so the change
                // is always raised here, even when an exception was shown.
                OnPropertyChanged("NextButtonEnabled");
            }
        }

        /// <summary>
        /// Validate the password
        /// </summary>
        /// <param name="password">The user password</param>
        /// <returns></returns>
        private bool ValidatePassword(string password)
        {
            return !string.IsNullOrWhiteSpace(password);
        }

        /// <summary>
        /// Validate the email address using a simple regex
        /// </summary>
        /// <param name="email">The email address</param>
        /// <returns></returns>
        private bool ValidateEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) 
            {
                return false; 
            }

            Regex pattern = new Regex(@"\w+@\w+", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            return pattern.Match(email).Success;
        }

        /// <summary>
        /// Validate the activation key
        /// </summary>
        /// <param name="activationCode">The provided activation key</param>
        /// <returns></returns>
        private bool ValidateActivation(string activationCode) 
        {
            if (string.IsNullOrWhiteSpace(activationCode))
            {
                return false;
            }

            // remove any spaces and newline characters
            activationCode = activationCode.Trim().ToUpper();

            // Convert from NU to regular code
            if(activationCode.StartsWith(NUPrefix))
            {
                activationCode = activationCode.Substring(NUPrefix.Length);
            }
            // After the optional "ZU-" prefix is removed, any format Guid.TryParse accepts passes,
            // including braces or parentheses around the GUID.
            return Guid.TryParse(activationCode, out var dummy);
        }

        /// <summary>
        /// Validate the transfer key
        /// </summary>
        /// <param name="transferCode">The entered transfer back code</param>
        /// <returns></returns>
        private bool ValidateTransfer(string transferCode)
        {
            GetTransferInfo(transferCode, out bool isValidGUID, out bool isNamed);
            return isValidGUID;
        }

        /// <summary>
        /// Validate the license
        /// </summary>
        /// <param name="licenseNumber">The license string to validate</param>
        /// <returns></returns>
        private bool ValidateLicense(string licenseNumber) 
        {
            // One of L, M or T followed by exactly six digits, in either case; for example
            // "L123456" passes and "L12345" fails. The input must not be null.
            Regex pattern = new Regex(@"^[LMT][0-9]{6}$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            return pattern.Match(licenseNumber).Success;
        }

        /// <summary>
        /// Check HASP related issues for local instances
        /// </summary>
        /// <returns>True is HASP is configured properly, False otherwise</returns>
        private bool IsHASPValid()
        {
            // The checks run in order and stop at the first failure.
            return KeySetupValidator.IsVendorSetupValid() && KeySetupValidator.IsKeyServiceInstalled() && KeySetupValidator.IsKeyServiceRunning();
        }

        /// <summary>
        /// Update the tab states
        /// </summary>
        private void UpdateTab()
        {
            switch (CurrentTabIndex)
            {
                case 0:
                    // token activation
                    if (ShowSuccess)
                    {
                        NextButtonText = Resources.LabelDone;
                    }
                    else
                    {
                        NextButtonText = Resources.LabelActivate;
                    }
                    break;
                case 3: // transfer back 
                    if (ShowSuccess)
                    {
                        NextButtonText = Resources.LabelDone;
                    }
                    else
                    {
                        NextButtonText = Resources.LabelActivate;
                    }

                    break;
                case 1:
                    // view keys - VM manages the details
                    KeysViewModel.ViewMode = KeyViewMode.ViewKeys;
                    break;
                case 2:
                    // send keys
                    KeysViewModel.ViewMode = KeyViewMode.SendKeys;
                    break;
                case 4:
                    // network register
                    KeysViewModel.ViewMode = KeyViewMode.Network;
                    break;
            }
        }

        /// <summary>
        /// Check if the key is a named user activation
        /// </summary>
        /// <param name="value">Activation key</param>
        /// <returns>True if valid, False otherwise</returns>
        public static bool IsNamedUserActivation(string value)
        {
            // Case-insensitive, and surrounding whitespace is ignored.
            return !string.IsNullOrWhiteSpace(value) && value.ToUpper().Trim().StartsWith(NUPrefix);
        }

        /// <summary>
        /// Check if the key is a named user transfer
        /// </summary>
        /// <param name="value">Transfer key</param>
        /// <returns>True if valid, False otherwise</returns>
        public static bool IsNamedUserTransfer(string value)
        {
            GetTransferInfo(value, out bool isValidGUID, out bool isNamed);
            // Requires both a valid shape and the pipes. A half-piped code such as "|(G)" does not
            // show the login fields.
            return isValidGUID && isNamed;
        }

        /// <summary>
        /// Convert the text into a a FlowDocument to made links clickable
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        static System.Windows.Documents.FlowDocument BuildDocument(string text)
        {
            var doc = new System.Windows.Documents.FlowDocument();
            // A link must start with http: or https: and end on a word character or '/'. So a full
            // stop or colon right after a URL stays plain text.
            var regExUrl = new Regex(@"(?<link>(http|https):(\w|\.|/|:|\?|&|=|@)+(\w|/))", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            // Each input line becomes its own Paragraph. Empty text yields a document with no
            // blocks.
            using (var sr = new StringReader(text))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    var paragraph = new System.Windows.Documents.Paragraph();
                    var match = regExUrl.Match(line);
                    int last = 0;
                    while (match.Success) 
                    { 
                        // The text between the previous match and this one goes in as a plain Run,
                        // so the original text order is kept.
                        paragraph.Inlines.Add(new System.Windows.Documents.Run(line.Substring(last, match.Index - last)));
                        last = match.Index + match.Length;
                        string url = match.Value;
                        paragraph.Inlines.Add(new System.Windows.Documents.Hyperlink(new System.Windows.Documents.Run(url)) { NavigateUri = new Uri(url) });
                        match = match.NextMatch();
                    }
                    // Adds the text after the last link, or the whole line when nothing matched.
                    paragraph.Inlines.Add(new System.Windows.Documents.Run(line.Substring(last)));
                    doc.Blocks.Add(paragraph);
                    line = sr.ReadLine();
                }
            }
            return doc;
        }
        #endregion

        #region Troubleshooting 

        #region Bindings and vars
        /// <summary>
        /// Private variable for confirming automatic driver update
        /// </summary>
        bool confirmCheckDrivers { get; set; } = false;

        /// <summary>
        /// Ask confirmation for our updating automatic tool
        /// </summary>
        private void ConfirmCheckDrivers()
        {
            confirmCheckDrivers = true;
            OnPropertyChanged("ConfirmCheckDriversInfo");
        }

        /// <summary>
        /// Canceling our automatic tool
        /// </summary>
        public void CancelCheckDrivers()
        {
            confirmCheckDrivers = false;
            OnPropertyChanged("ConfirmCheckDriversInfo");
        }

        /// <summary>
        /// Flag to show confirmation of automatic updating driver
        /// </summary>
        public Visibility ConfirmCheckDriversInfo
        {
            get
            {
                if (confirmCheckDrivers)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
        }
        #endregion


        #region Command handlers

        /// <summary>
        /// Check the installation for service etc. problems
        /// </summary>
        private void CheckLicenses()
        {
            // Starting any troubleshooting action hides the driver confirmation prompt.
            CancelCheckDrivers();
            try
            {
                IsReady = false;
                TroubleshootingStatus = string.Empty;

                // Snapshot of the keys. The loop below runs on a worker thread, and RefreshKeys
                // may replace the live collection meanwhile.
                var keys = new List<KeyInfo>(KeysViewModel.Keys);
                TroubleshootingStatus = "Checking licenses..." + Environment.NewLine + Environment.NewLine +
                    $"Current fingerprint: {LicenseManager.GetRobustFingerprint()}{Environment.NewLine}" +
                    $"Original fingerprint: {LicenseManager.GetComparableFingerPrint()}{Environment.NewLine}" +
                    Environment.NewLine;
                IsReady = false;
                // The continuation uses FromCurrentSynchronizationContext, so this method must be
                // entered on the UI thread. The continuation runs whether the task faulted or not.
                // Each key catches its own exception, so one failing key does not stop the rest.
                Task.Factory.StartNew(() => 
                {
                    foreach(var key in keys)
                    {
                        string status = $"{key.KeyNumber}: ";
                        try
                        {
                            string keyStatus = KeysViewModel.LM.CheckNUStatus(key, null, true);
                            if (string.IsNullOrWhiteSpace(keyStatus))
                            {
                                // A key with a blank status adds no line at all, not even its
                                // number.
                                continue;
                            }
                            // Leading and trailing CR/LF are dropped and inner line breaks become
                            // "; ", so each key takes exactly one status line.
                            keyStatus = keyStatus.Trim(new char[] { '\r', '\n' });
                            status += keyStatus.Replace(Environment.NewLine, "; ");
                        }
                        catch(Exception ex)
                        {
                            status += ex.Message;
                        }
                        AddTSStatus(status);
                    }
                }).ContinueWith((_) =>
                {
                    ShowTroubleshooting = true;
                    IsReady = true;
                    // to check the status
                    KeysViewModel.RefreshKeys();
                    ValidateInputs();
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Show the registration tab
        /// </summary>
        private void RegisterLicenses()
        {
            // Switches tab 5 from troubleshooting to registration, which makes Next depend on the
            // email and password.
            ShowTroubleshooting = false;
            ValidateInputs();
        }

        /// <summary>
        /// Cancel the troubleshooting command
        /// </summary>
        private void CancelRegistration()
        {
            ShowTroubleshooting = true;
            ValidateInputs();
        }

        /// <summary>
        /// Activate the HASP log
        /// </summary>
        private void EnableLogging()
        {
            CancelCheckDrivers();
            try
            {
                // Activate the HASP log
                KeysViewModel.LM.EnableSentineLog();
                System.Windows.MessageBox.Show(Resources.MessageErrorLogEnabled);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                Trace.TraceError(ex.Message);
            }
        }

        /// <summary>
        /// Show the logs
        /// </summary>
        private void ViewLogs()
        {
            CancelCheckDrivers();
            try
            {
                // Process.Start on a folder path opens it through the shell. Failures are only
                // traced.
                Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SafeNet Sentinel", "Sentinel LDK"));
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.Message);
            }
        }

        /// <summary>
        /// Add a message to the TS mode messages
        /// </summary>
        /// <param name="status">The message to show</param>
        private void AddTSStatus(string status)
        {
            // Called from background tasks, so the append is marshalled to the UI thread. Each
            // append rebuilds the whole Document through the TroubleshootingStatus setter.
            Application.Current.Dispatcher.Invoke(() => { return this.TroubleshootingStatus += status + Environment.NewLine; });
            // The empty Render-priority Invoke blocks until the dispatcher has worked through
            // pending work up to render priority. This lets each status line appear before the
            // next key or step is processed. Application.Current must be non-null here.
            Application.Current.Dispatcher.Invoke(() => { }, DispatcherPriority.Render);
        }

        /// <summary>
        /// Check/restart the HASP service
        /// </summary>
        private void CheckDrivers()
        {
            CancelCheckDrivers();
            try
            {
                IsReady = false;
                TroubleshootingStatus = string.Empty;
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Escalation order: report OK if all three checks pass. Otherwise try an
                        // elevated restart. If that fails, run an elevated reinstall, confirm the
                        // vendor setup, then restart once more and check that the service is
                        // running. Each elevated step blocks this worker thread until the child
                        // process exits.
                        if (KeySetupValidator.IsVendorSetupValid() && KeySetupValidator.IsKeyServiceInstalled() && KeySetupValidator.IsKeyServiceRunning())
                        {
                            AddTSStatus(Resources.MessageHASPServiceOK);
                        }
                        else
                        {
                            AddTSStatus(Resources.MessageHASPServiceNotRunningAttemptingToRestart);
                            if (KeySetupValidator.RestartKeyService(RestartHasp))
                            {
                                AddTSStatus("\t" + Resources.MessageServiceRestartedSuccessfully);
                            }
                            else
                            {
                                AddTSStatus(Resources.MessageHASPVendorLibraryNotFoundAttemptingToReinstall);
                                ReinstallHasp();
                                if (!KeySetupValidator.IsVendorSetupValid())
                                {
                                    AddTSStatus("\t" + Resources.MessageReinstallFailed);
                                }
                                else 
                                {
                                    AddTSStatus("\t" + Resources.MessageReinstalledSuccessfully);

                                    AddTSStatus(Resources.MessageHASPServiceNotRunningAttemptingToRestart);
                                    KeySetupValidator.RestartKeyService(RestartHasp);
                                    if (KeySetupValidator.IsKeyServiceRunning())
                                    { 
                                        AddTSStatus(Resources.MessageHASPServiceOK);
                                    }
                                    else 
                                    {
                                        AddTSStatus("\t" + Resources.MessageServiceFailedToRestart);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This also catches a declined elevation prompt, which makes Process.Start
                        // throw. The message then shows as a status line instead of a dialog.
                        AddTSStatus(ex.Message);
                    }
                }).ContinueWith((_) =>
                {
                    IsReady = true;
                    KeysViewModel.RefreshKeys();
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Add the Black key back
        /// </summary>
        private void UseBlackKey()
        {
            KeysViewModel?.UseBlackKey();
            OnPropertyChanged("UseOldKey");
        }

        /// <summary>
        /// Remove the Black key back
        /// </summary>
        private void ResetDefaultKey()
        {
            KeysViewModel?.ResetDefaultKey();
            OnPropertyChanged("UseOldKey");
        }

        /// <summary>
        /// Refresh the Key list
        /// </summary>
        private void Refresh()
        {
            KeysViewModel.RefreshKeys();
        }

        /// <summary>
        /// Use a runas process to re-install BrileVio.exe -hasp  and wait for it to finish
        /// </summary>
        public static void ReinstallHasp()
        {
            string executablePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrileVio.exe");
            using (Process p = new Process())
            {
                p.StartInfo = new ProcessStartInfo(executablePath, "-hasp");
                // The "runas" verb works only with shell execute, which is the .NET Framework
                // default for ProcessStartInfo. If the user declines the prompt, Process.Start
                // throws.
                p.StartInfo.Verb = "runas"; // this will always re-prompt for admin elevation
                p.EnableRaisingEvents = true;

                p.Start();
                // Blocks the caller until the elevated process exits, so call this only from a
                // worker thread.
                p.WaitForExit();
            }
        }

        /// <summary>
        /// Use a runas process to restart the HASP service with BrileVio.exe -restarthasp and wait for it to finish
        /// </summary>
        public static void RestartHasp()
        {
            string executablePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrileVio.exe");
            using (Process p = new Process())
            {
                p.StartInfo = new ProcessStartInfo(executablePath, "-restarthasp");
                p.StartInfo.Verb = "runas"; // this will always re-prompt for admin elevation
                p.EnableRaisingEvents = true;

                p.Start();
                p.WaitForExit();
            }
        }

        private void DoRegistration()
        {
            try
            {
                string email = this.Email.Trim();
                string password = this.Password.Trim();
                // The token is fetched on the UI thread before the task starts. If it fails,
                // ShowError reports it and no key is processed.
                string accessToken = KeysViewModel.LM.GetAccessToken(email, password);

                var keys = new List<KeyInfo>(KeysViewModel.Keys);
                TroubleshootingStatus = Resources.MessageRegisteringLicenses;
                IsReady = false;
                Task.Factory.StartNew(() =>
                {
                    foreach (var key in keys)
                    {
                        string status = $"{key.KeyNumber}: ";
                        try
                        {
                            // Unlike CheckLicenses, this passes the access token and appends the
                            // raw status, so blank results and line breaks are kept.
                            status += KeysViewModel.LM.CheckNUStatus(key, accessToken, true);
                        }
                        catch (Exception ex)
                        {
                            status += ex.Message;
                        }
                        AddTSStatus(status);
                    }
                }).ContinueWith((_) =>
                {
                    ShowTroubleshooting = true;
                    IsReady = true;
                    // to check the status
                    KeysViewModel.RefreshKeys();
                    ValidateInputs();

                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }
        #endregion

        #endregion
    }
}
