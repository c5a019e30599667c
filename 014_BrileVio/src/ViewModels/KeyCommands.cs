/*
 * Manages license keys for a WPF view: it keeps the default key chosen for each feature type and
 * exposes commands to refresh, transfer, update, detach, cancel a detach and reset defaults. Each
 * command action checks its own availability predicate again, validates the key setup, runs a
 * LicenseManager call, reports the outcome in a message box and reloads the key list. The list is
 * loaded on a background task and published on the UI thread through KeyStatusInfo, then the
 * caller's loading and updated callbacks are invoked. The _DefaultKeys map is shared by both
 * paths: it is snapshotted under its lock before a load and applied to every loaded key's
 * IsDefault flag.
 */
using Dongles;
using sntl.licensing.client;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BrileVio.Properties;

namespace BrileVio.ViewModels
{
    /// <summary>
    /// Holds the command objects, the current key status and the default-key map; one instance
    /// serves one license view and needs LicenseManager set for any key command to become
    /// available.
    /// </summary>
    public class KeyCommands
    {
        public ICommand CommandRefresh { get; private set; }
        public ICommand CommandTransfer { get; set; }
        public ICommand CommandResetDefaultKey { get; set; }
        public ICommand CommandUseBlackKey { get; set; }
        public ICommand CommandDetach { get; set; }
        public ICommand CommandCancelDetach { get; set; }
        public ICommand CommandUpdate { get; set; }


        public LicenseManager LicenseManager { get; private set; }
        public KeyStatusInfo KeyInfo { get; private set; }
        /// <summary>
        /// Pass-through to the key list held by KeyStatusInfo, so it reflects whatever the last
        /// status update stored there.
        /// </summary>
        public System.Collections.Generic.List<KeyInfo> KeyList { get { return KeyInfo.Keys; } }

        /// <summary>
        /// Maps each feature type to its default key id; a stored value may be null or empty, which
        /// means no default.
        /// </summary>
        private Dictionary<FeatureType, string> _DefaultKeys = new Dictionary<FeatureType, string>();
        /// <summary>
        /// Returns string.Empty only when the feature type has no entry; an entry stored as null
        /// (as ReadDefaultKey does for OpticStudio when the config has no KYID line) comes back as
        /// null.
        /// </summary>
        public string GetDefaultKey(FeatureType ft)
        {
            lock (_DefaultKeys)
            {
                string ret;
                if (_DefaultKeys.TryGetValue(ft, out ret))
                    return ret;
                return string.Empty;
            }
        }

        public void SetDefaultKey(FeatureType ft, string keyId)
        {
            lock (_DefaultKeys)
            {
                _DefaultKeys[ft] = keyId;
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock, so a background key load can read it while the UI
        /// thread changes defaults.
        /// </summary>
        public IDictionary<FeatureType, string> GetDefaultKeys()
        {
            lock (_DefaultKeys)
                return new Dictionary<FeatureType, string>(_DefaultKeys);
        }

        /// <summary>
        /// When true, the OpticStudio default is written as key id "0" on reset; it is set from the
        /// config file and cleared whenever a real key becomes the OpticStudio default.
        /// </summary>
        public bool UseOldKey { get; private set; }
        public string BlackKeyInfo { get; private set; }

        /// <summary>
        /// Callbacks given by the owner: keysLoading runs before a list load starts, and
        /// keysUpdated runs after each load finishes or after SetKeys.
        /// </summary>
        Action keysLoading;
        Action keysUpdated;

        /// <summary>
        /// The commands are created before LicenseManager is assigned, which works because their
        /// predicates read LicenseManager only when evaluated. Only the defaults are read here; the
        /// key list stays empty until Refresh runs.
        /// </summary>
        public KeyCommands(LicenseManager lm, Action aKeysUpdated, Action aKeysLoading)
        {
            CommandTransfer = new LambdaCommand(o => Transfer(o as KeyInfo), 
                o => IsTransferAvailable(o as KeyInfo));

            CommandUpdate = new LambdaCommand(o => Update(o as KeyInfo), 
                o => IsUpdateAvailable(o as KeyInfo));

            CommandDetach = new LambdaCommand(o => Detach(o as KeyInfo), 
                o => IsDetachAvailable2(o as KeyInfo));
            CommandCancelDetach = new LambdaCommand(o => CancelDetach(o as KeyInfo), 
                o => IsCancelDetachAvailable(o as KeyInfo));
            CommandRefresh = new LambdaCommand(() => Refresh());
            // Takes a FeatureType or AlvanorProductType parameter; any other value does nothing.
            CommandResetDefaultKey = new LambdaCommand(ResetDefaultKey);
            CommandUseBlackKey = new LambdaCommand(UseBlackKey);

            LicenseManager = lm;
            KeyInfo = new KeyStatusInfo();
            keysUpdated = aKeysUpdated;
            keysLoading = aKeysLoading;

            ReadDefaultKey();
        }

        /// <summary>
        /// Re-entrancy guard: UpdateKeyList returns at once while it is true, so only one load runs
        /// at a time, and none starts while defaults are being read.
        /// </summary>
        private bool updatingKeys = false;

        #region Default key and Update Commands

        /// <summary>
        /// Matches KYID anywhere in a line, with an optional whitespace-separated number. "KYID
        /// 1234" gives keyId "1234" after trimming, "KYID 0" gives "0", and a bare "KYID" gives an
        /// empty group.
        /// </summary>
        static readonly Regex defaultKey = new Regex(@"\s*KYID(?<keyId>\s+\d+)?.*",
            (RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant));

        /// <summary>
        /// Fills _DefaultKeys for four feature types. OpticStudio comes from the first KYID line of
        /// the server config file; the others come from LicenseManagerControl. If any step throws,
        /// a message box is shown and the feature types not yet reached keep their previous values.
        /// </summary>
        private void ReadDefaultKey()
        {
            try
            {
                updatingKeys = true;
                foreach (var ft in new[] { FeatureType.OpticStudio, FeatureType.OpticsViewer, FeatureType.STOPAnalysis, FeatureType.ELVERIAServerClient })
                {
                    if (ft == FeatureType.OpticStudio)
                    {
                        // Get the default key from the server config file
                        bool foundKeyInFile = false;
                        string configFile = LicenseManagerControl.ConfigFilePath();
                        if (File.Exists(configFile))
                        {
                            using (var reader = new StreamReader(configFile))
                            {
                                string line;
                                while ((line = reader.ReadLine()) != null)
                                {
                                    Match m = defaultKey.Match(line);
                                    // Only the first matching line counts. A bare KYID still
                                    // counts as found and stores an empty key id, while "0"
                                    // selects the old-key mode.
                                    if (m.Success)
                                    {
                                        string keyId = m.Groups["keyId"].Value.Trim();
                                        UseOldKey = (keyId == "0");

                                        SetDefaultKey(FeatureType.OpticStudio, keyId);
                                        foundKeyInFile = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // With no config file or no KYID line, old-key mode is turned off and
                        // OpticStudio has no default.
                        if (foundKeyInFile == false)
                        {
                            UseOldKey = false;
                            SetDefaultKey(FeatureType.OpticStudio, null);
                        }
                    }
                    else
                    {
                        SetDefaultKey(ft, LicenseManagerControl.ReadDefaultKey(ft));
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                Window w = GetWindow();
                MessageBox.Show(w, ex.Message, w.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                updatingKeys = false;
            }
        }

        #endregion

        #region Key Report

        /// <summary>
        /// Writes one CSV row: null becomes empty, each value is trimmed and its commas become
        /// semicolons so columns stay aligned. For example, ("A, B", null) writes "A; B," and then
        /// a newline.
        /// </summary>
        static void WriteReportData(StreamWriter sw, params string[] data)
        {
            for (int i = 0; i < data.Length; ++i)
            {
                string sz = data[i] ?? string.Empty;
                sz = sz.Trim();
                sz = sz.Replace(',', ';');

                if (0 < i)
                    sw.Write(',');
                sw.Write(sz);
            }
            sw.WriteLine();
        }

        /// <summary>
        /// Writes a header comment line, then one row per key in list order; the file is
        /// overwritten. The activation column is filled only for named-user keys, and the
        /// expiration date uses the yyyyMMdd pattern.
        /// </summary>
        internal static void CreateKeyReport(IList<KeyInfo> keys, string reportFile)
        {
            using (StreamWriter sw = new StreamWriter(reportFile))
            {
                sw.WriteLine("# Key Number, Key ID, Total Seats, Available Seats, Product ID, Product, Local?, Checked out?, Location, Expiration, Subscription?, Activated?");

                foreach (var k in keys)
                    WriteReportData(sw,
                        k.KeyNumber,
                        k.KeyId,
                        k.MaxSeats.ToString(),
                        k.FreeSeats.ToString(),
                        k.ProductId.ToString(),
                        k.ProductName,
                        k.IsLocal.ToString(),
                        k.IsDetached.ToString(),
                        k.Host,
                        k.AnyExpireDate.ToString("yyyyMMdd"),
                        k.IsSubscription.ToString(),
                        (k.IsNamedUser ? k.IsActivated.ToString() : string.Empty));
            }
        }

        #endregion

        #region Transfer Command

        /// <summary>
        /// Transfer needs a local, software (non-hardware) key that is not itself a detached key. A
        /// null keyInfo makes the comparison false, so the later members are never read.
        /// </summary>
        bool IsTransferAvailable(KeyInfo keyInfo)
        {
            return this.LicenseManager != null && keyInfo?.IsLocal == true && !keyInfo.IsHardware && !keyInfo.IsDetached;
        }

        /// <summary>
        /// Checks in order that the vendor setup is valid and then that the key service is running.
        /// The first failing check shows its own error and stops, so the user sees one message at
        /// most.
        /// </summary>
        bool IsKeySetupValid()
        {
            if (!KeySetupValidator.IsVendorSetupValid())
            {
                Trace.TraceError("Vendor DLL not found.");
                Window w = GetWindow();
                MessageBox.Show(w, Resources.ErrorVendorDllMissing, w.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            if (!KeySetupValidator.IsKeyServiceRunning())
            {
                Trace.TraceError("Service is not running.");
                Window w = GetWindow();
                MessageBox.Show(w, Resources.ErrorKeyServiceNotRunning, w.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The availability check is repeated because the command may run without its predicate
        /// being re-evaluated. Named-user keys first show an authorization notice, then the
        /// transfer dialog collects an optional email.
        /// </summary>
        void Transfer(KeyInfo keyInfo)
        {
            if (IsTransferAvailable(keyInfo))
            {
                if (!IsKeySetupValid())
                    // failed to the validation
                    return;

                Window w = GetWindow();

                if (keyInfo.IsNamedUser)
                {
                    MessageBox.Show(w, Resources.MessageTransferAuthorizationText, 
                        Resources.MessageTransferAuthorizationCaption);
                }

                TransferAwayDialog dlg = new TransferAwayDialog { Owner = w };
                if (dlg.ShowDialog() == true)
                {
                    string email = dlg.Email;
                    // A blank or whitespace email is passed as null.
                    if (string.IsNullOrWhiteSpace(email)) email = null;

                    string errorMsg = null;
                    try
                    {
                        string answer;
                        bool success = this.LicenseManager.TransferAway(keyInfo, email, out answer);
                        // The answer text is always shown; the email is shown only when the
                        // transfer succeeded.
                        TransferConfirmDialog confirm = new TransferConfirmDialog(answer, (success ? email : null)) { Owner = w };
                        confirm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError(ex.ToString());
                        errorMsg = ex.Message;
                    }
                    // These steps run whether the transfer succeeded or threw: a key that was the
                    // default loses that status, the list reloads, and only then is any error
                    // shown.
                    if (keyInfo.IsDefault)
                        ResetDefaultKey(keyInfo.FeatureTypeID);
                    this.UpdateKeyList();
                    if (errorMsg != null)
                        MessageBox.Show(w, errorMsg, w.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        #endregion

        #region Update Command

        /// <summary>
        /// Unlike transfer, update also allows hardware keys; the key must still be local and not
        /// detached.
        /// </summary>
        bool IsUpdateAvailable(KeyInfo keyInfo)
        {
            return this.LicenseManager != null && keyInfo?.IsLocal == true && !keyInfo.IsDetached;
        }

        void Update(KeyInfo keyInfo)
        {
            if (IsUpdateAvailable(keyInfo))
            {
                if (!IsKeySetupValid())
                    // failed to the validation
                    return;

                LicenseManager lm = this.LicenseManager;
                Window w = GetWindow();
                // The dialog accepts only a bracketed GUID, that is "[" followed by 8-4-4-4-12 hex
                // digit groups and then "]".
                GetCodeDialog dlg = new GetCodeDialog(Resources.MessageUpdateKey,
                    Resources.LabelUpdateCode,
                    @"^\[[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\]$")
                { Title = w.Title, Owner = w };

                if (dlg.ShowDialog() == true)
                {
                    string code = dlg.Code.Trim();
                    string errorMsg = null;

                    try
                    {
                        // Success and failure are both written to the event log; the failure entry
                        // includes the full exception text.
                        lm.UpdateKey(code, keyInfo);

                        LicenseManagerControl.LogEvent(String.Format(CultureInfo.InvariantCulture,
                            "Key {0} updated successfully", keyInfo.KeyId), System.Diagnostics.EventLogEntryType.Information);
                    }
                    catch (System.Exception ex)
                    {
                        Trace.TraceError(ex.ToString());

                        LicenseManagerControl.LogEvent(String.Format(CultureInfo.InvariantCulture,
                            "Key {0} update failed: {1}", keyInfo.KeyId, ex.ToString()), System.Diagnostics.EventLogEntryType.Error);

                        errorMsg = ex.Message;
                    }
                    // The reload starts in the background, so the result message appears while the
                    // list is still loading.
                    UpdateKeyList();

                    MessageBox.Show(w, errorMsg ?? Resources.MessageUpdateSuccessful, w.Title, MessageBoxButton.OK, 
                        (errorMsg == null) ? MessageBoxImage.Information : MessageBoxImage.Error);
                }
            }
        }
        #endregion

        #region Detach Command

        bool IsDetachAvailable(KeyInfo keyInfo)
        {
            if (this.LicenseManager != null)
            {
                if (keyInfo?.IsLocal == false && keyInfo.IsDetachable)
                {
                    // No detached key may hold only features of this key
                    if (this.KeyList?.Any(k => (k.IsDetached &&
                        !k.Features.Select(f => f.FeatureId).Except(keyInfo.Features.Select(f => f.FeatureId)).Any())) == false)
                        return 0 <= keyInfo.ProductId;
                }
            }
            return false;
        }

        /// <summary>
        /// Detach needs a non-local, detachable key with a non-negative ProductId. A null keyInfo
        /// yields false before IsDetachable is read.
        /// </summary>
        bool IsDetachAvailable2(KeyInfo keyInfo)
        {
            return this.LicenseManager != null && 
                keyInfo?.IsLocal == false && 
                keyInfo.IsDetachable && !(0 > keyInfo.ProductId);
        }

        void Detach(KeyInfo keyInfo)
        {
            if (IsDetachAvailable2(keyInfo))
            {

                if (!IsKeySetupValid())
                    // failed to the validation
                    return;

                LicenseManager lm = this.LicenseManager;
                string errorMsg = null;

                // A named-user key that is not yet verified needs the user's credentials and an
                // access token. A failed verification throws, so its message is reported and the
                // detach is skipped.
                if (keyInfo?.IsNamedUser == true)
                {
                    try
                    {
                        if (!BrileVio.LicenseManager.IsNamedUserVerified(keyInfo.KeyNumber, keyInfo.KeyId))
                        {
                            string username = string.Empty;
                            string password;
                            if (BrileVio.LicenseManager.GetMyAlvanorCredentials(ref username, out password))
                            {
                                string token = lm.GetAccessToken(username, password);

                                if (!BrileVio.LicenseManager.VerifyNamedLicense(keyInfo.KeyNumber, token))
                                    throw new Exception(Resources.MessageYouAreNotAuthorizedToUseThisKey);
                            }
                            else
                                // Credentials are not available, stop the detach now
                                return;
                        }
                    }
                    catch (Exception ex)
                    {
                        errorMsg = ex.Message;
                    }
                }

                bool success = false;
                // The detach and the list reload run only if the named-user check produced no
                // error.
                if (errorMsg == null)
                {
                    try
                    {
                        lm.DetachKey(keyInfo);
                        success = true;
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError(ex.ToString());
                        errorMsg = ex.Message;
                    }

                    // After a successful detach, the reload's completion step makes the new local
                    // detached copy of this key the default.
                    if (success)
                        QueueUpdateKeyList(keyList => SetDetachedAsDefault(keyList, keyInfo));
                    else
                        QueueUpdateKeyList();
                }

                Window w = GetWindow();
                MessageBox.Show(w, errorMsg ?? Resources.MessageDetachSuccessful, w.Title, MessageBoxButton.OK, 
                    (errorMsg == null) ? MessageBoxImage.Information : MessageBoxImage.Error);
            }
        }


        /// <summary>
        /// Marks only the first key that can be default, is detached and local, and has ParentId
        /// equal to the parent's KeyId (case-sensitive). It returns false when the reload produced
        /// no list (null) or no key matches.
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
        /// Gives the default back to the key whose KeyId equals the cancelled key's ParentId; only
        /// the first such key that can be default is marked.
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

        #endregion

        #region CancelDetach Command

        /// <summary>
        /// Cancelling needs a local detached key whose parent is in the current list; here the
        /// ParentId comparison ignores case.
        /// </summary>
        bool IsCancelDetachAvailable(KeyInfo keyInfo)
        {
            if (this.LicenseManager != null)
            {
                if (keyInfo?.IsLocal == true && keyInfo.IsDetached)
                {
                    return this.KeyList?.Any(k => string.Equals(k.KeyId, keyInfo.ParentId, StringComparison.OrdinalIgnoreCase)) == true;
                }
            }
            return false;
        }


        void CancelDetach(KeyInfo keyInfo)
        {
            if (IsCancelDetachAvailable(keyInfo))
            {
                if (!IsKeySetupValid())
                    // failed to the validation
                    return;

                LicenseManager lm = this.LicenseManager;
                string errorMsg = null;
                bool success = false;

                // Captured before the call, because keyInfo belongs to the list that the reload
                // replaces.
                bool resetDefault = keyInfo.IsDefault;

                try
                {
                    lm.CancelDetachKey(keyInfo.KeyId);
                    success = true;
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                    errorMsg = ex.Message;
                }

                if (success && resetDefault)
                    QueueUpdateKeyList(_ => SetDetachedParentAsDefault(this.KeyList, keyInfo));
                else
                    QueueUpdateKeyList();

                Window w = GetWindow();
                MessageBox.Show(w, errorMsg ?? Resources.MessageCancelDetachSuccessful, w.Title, MessageBoxButton.OK, 
                    (errorMsg == null) ? MessageBoxImage.Information : MessageBoxImage.Error);
            }
        }
        #endregion


        #region UI Methods and Commands

        /// <summary>
        /// Marks a load in progress, signals loading and then fetches keys on a thread-pool task.
        /// The continuation runs on the synchronization context of the calling thread, so this must
        /// be called from a thread that has one, such as the UI thread.
        /// </summary>
        void UpdateKeyList(Action<List<KeyInfo>> aTaskOnCompletion = null)
        {
            if (updatingKeys)
                return;
            updatingKeys = true;

            if (keysLoading != null)
                keysLoading();
            KeyInfo.SetStatusLoading();

            Action<Task<List<KeyInfo>>> updateTask = t =>
            {
                List<KeyInfo> keyList = null;

                try
                {
                    // A faulted task is also complete, so it must be tested first; all inner
                    // exception messages are joined one per line into the error status.
                    if (t.IsFaulted)
                    {
                        // handle exceptions
                        AggregateException aggEx = t.Exception;
                        if (aggEx != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            foreach (var ex in aggEx.InnerExceptions)
                                sb.AppendLine(ex.Message);
                            KeyInfo.SetStatusError(sb.ToString());
                        }
                        else
                        {
                            Exception ex = t.Exception;
                            if (ex != null)
                                KeyInfo.SetStatusError(ex.Message);
                        }
                    }
                    else if (t.IsCompleted)
                    {
                        keyList = t.Result;
                        // A null or empty result shows the no-keys status instead of an empty
                        // ready list.
                        if (keyList == null || keyList.Count < 1)
                            KeyInfo.SetStatusNoKeys();
                        else
                            KeyInfo.SetStatusReady(keyList);
                    }
                }
                catch (Exception ex)
                {
                    KeyInfo.SetStatusError(ex.Message);
                }
                finally
                {
                    // The guard is cleared before the callbacks, so a callback that changes a
                    // default and triggers another Refresh can start a new load.
                    updatingKeys = false;

                    // keyList is null after an error or when there are no keys, so the completion
                    // action must accept null.
                    if (aTaskOnCompletion != null)
                        aTaskOnCompletion(keyList);

                    if (keysUpdated != null)
                        keysUpdated();
                }
            };


            // The manager and a copy of the defaults are captured on the calling thread, so the
            // background task reads neither field directly.
            LicenseManager licenseManager = this.LicenseManager;
            IDictionary<FeatureType, string> defaultKeys = GetDefaultKeys();
            Func<List<KeyInfo>> task = () =>
            {
                List<KeyInfo> keyList = null;
                if (licenseManager != null)
                {
                    // Invalid keys are dropped, and an empty result becomes null.
                    keyList = licenseManager.KeyList().Where(k => k.IsValid).ToList();
                    if (keyList.Count < 1)
                        keyList = null;
                }

                // Set Default Key
                if (keyList != null && 0 < keyList.Count)
                {
                    // Keys are ordered by KeyNumber, ignoring case.
                    keyList.Sort((k1, k2) => StringComparer.OrdinalIgnoreCase.Compare(k1.KeyNumber, k2.KeyNumber));
                    foreach (var k in keyList)
                    {
                        string defaultKey;
                        // A key is default only if its KeyId exactly equals the stored default for
                        // its feature type. With {OpticStudio: "123"}, the OpticStudio key "123"
                        // becomes default, other OpticStudio keys do not, and keys whose type has
                        // no entry never do.
                        if (defaultKeys.TryGetValue(k.FeatureTypeID, out defaultKey))
                            k.IsDefault = (k.KeyId == defaultKey);
                        else
                            k.IsDefault = false;

                        // Each key is wired back to UpdateDefaultKey so that a default chosen in
                        // the view is stored here.
                        k.OnBecomeDefault = this.UpdateDefaultKey;
                    }
                }


                return keyList;
            };
            Task.Factory.StartNew(task).ContinueWith(updateTask, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Acts only when k is now the default: it records the key id, turns off old-key mode for
        /// OpticStudio, clears the flag on the other keys of the same feature type, saves the
        /// choice and reloads.
        /// </summary>
        private void UpdateDefaultKey(KeyInfo k)
        {
            if (k?.IsDefault == true)
            {
                string keyId = k.KeyId;
                this.SetDefaultKey(k.FeatureTypeID, keyId);

                // if we are setting a new default, disable the oldKey feature in ELVERIAServer.config file
                if (k.FeatureTypeID == FeatureType.OpticStudio)
                    UseOldKey = false;

                // reset default flag in the list
                foreach (var key in this.KeyList)
                {
                    if (key.FeatureTypeID == k.FeatureTypeID)
                        key.IsDefault = (key.KeyId == keyId);
                }

                LicenseManagerControl.SaveDefaultKey(k.FeatureTypeID, keyId);

                Refresh();
            }
        }

        /// <summary>
        /// Publishes a ready status for the given keys without loading anything, then notifies the
        /// owner.
        /// </summary>
        public void SetKeys(IEnumerable<KeyInfo> keys)
        {
            this.KeyInfo.SetStatusReady(keys);
            if (this.keysUpdated != null)
                this.keysUpdated();
        }

        /// <summary>
        /// Posts the refresh to the application dispatcher instead of running it inline, so it runs
        /// later on the UI thread.
        /// </summary>
        private void QueueUpdateKeyList(Action<List<KeyInfo>> aTaskOnCompletion = null)
        {
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                this.Refresh(aTaskOnCompletion);
            }));
        }
        /// <summary>
        /// Starts the black-key text load and the key list load. DetectBlackKey returns at its
        /// first await, so both loads proceed together.
        /// </summary>
        private void Refresh(Action<List<KeyInfo>> aTaskOnCompletion = null)
        {
            try
            {
                DetectBlackKey();
                UpdateKeyList(aTaskOnCompletion);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                Window w = GetWindow();
                MessageBox.Show(w, ex.Message, w.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Toggles old-key mode and rewrites the default for every feature type that
        /// GetViewedFeatures gives for OpticStudio, so the stored OpticStudio value switches
        /// between "0" and null.
        /// </summary>
        void UseBlackKey()
        {
            UseOldKey = !UseOldKey;
            ResetDefaultKey(AlvanorProductType.OpticStudio);
        }

        /// <summary>
        /// Tests each product flag separately, so a combined value yields several feature types in
        /// this fixed order; OpticsBuilder maps to ELVERIAServerClient and STOPModule to
        /// STOPAnalysis.
        /// </summary>
        public static IEnumerable<FeatureType> GetViewedFeatures(AlvanorProductType products)
        {
            if (AlvanorProductType.OpticStudio == (products & AlvanorProductType.OpticStudio))
                yield return FeatureType.OpticStudio;
            if (AlvanorProductType.OpticsBuilder == (products & AlvanorProductType.OpticsBuilder))
                yield return FeatureType.ELVERIAServerClient;
            if (AlvanorProductType.OpticsViewer == (products & AlvanorProductType.OpticsViewer))
                yield return FeatureType.OpticsViewer;
            if (AlvanorProductType.STOPModule == (products & AlvanorProductType.STOPModule))
                yield return FeatureType.STOPAnalysis;
        }
        /// <summary>
        /// Clears the default for one feature type, both in memory and in saved settings. For
        /// OpticStudio with old-key mode on, the reset value is "0" instead of null.
        /// </summary>
        void ResetDefaultKeyByFeature(FeatureType ft)
        {
            try
            {
                string keyId = null;
                if (ft == FeatureType.OpticStudio)
                {
                    keyId = UseOldKey ? "0" : null;
                }
                SetDefaultKey(ft, keyId);
                LicenseManagerControl.SaveDefaultKey(ft, keyId);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                Window w = GetWindow();
                MessageBox.Show(w, ex.Message, w.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// Accepts a single FeatureType or a product flags value expanded through
        /// GetViewedFeatures. Errors are shown per call, and an error inside
        /// ResetDefaultKeyByFeature does not stop the remaining feature types.
        /// </summary>
        void ResetDefaultKey(object arg)
        {
            try
            {
                if (arg is FeatureType)
                {
                    var ft = (FeatureType)arg;
                    ResetDefaultKeyByFeature(ft);
                }
                else if (arg is AlvanorProductType)
                {
                    var pt = (AlvanorProductType)arg;
                    var fts = GetViewedFeatures(pt);
                    foreach (var ft in fts)
                        ResetDefaultKeyByFeature(ft);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                Window w = GetWindow();
                MessageBox.Show(w, ex.Message, w.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Shows the loading text right away, loads the real text on a thread-pool task and assigns
        /// it after the await on the captured context.
        /// </summary>
        async void DetectBlackKey()
        {
            BlackKeyInfo = Resources.MessageBlackKeyLoading;
            string text = null;
            await Task.Run(() => text = LicenseManagerControl.LoadBlackKey());
            BlackKeyInfo = text;
        }

        /// <summary>
        /// Lazily walks the visual tree depth-first, yielding each child before its descendants.
        /// </summary>
        static IEnumerable<DependencyObject> FindVisualChildren(DependencyObject depObj)
        {
            if (depObj != null)
            {
                for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(depObj, i);
                    yield return child;
                    foreach (var childOfChild in FindVisualChildren(child))
                        yield return childOfChild;
                }
            }
        }
        // Return the current active dialog window.
        internal static Window GetWindow(DependencyObject view = null)
        {
            // A window is added once for each matching child, so a window holding two license
            // controls appears twice; this does not change which window is returned.
            List<Window> results = new List<Window>();
            foreach (Window window in Application.Current.Windows)
            {
                foreach (DependencyObject child in FindVisualChildren(window))
                {
                    if (view != null)
                    {
                        // search for the desired view
                        if (child == view)
                            results.Add(window);
                    }
                    else
                    {
                        // search for any LicenseManagerControl
                        if (child is LicenseManagerControl ||
                            child is BrileVio.Views.LicenseManagerControlV2)
                            results.Add(window);
                    }
                }
            }
            // An owned window, such as a dialog, wins over an unowned one. Otherwise the first
            // match is returned, and null when nothing matches.
            foreach (var w in results)
            {
                if (w.Owner != null)
                    return w;
            }
            if (0 < results.Count)
                return results[0];
            return null;
        }

        #endregion

    }
}
