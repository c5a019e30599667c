/*
 * Holds one license key's state for WPF data binding and derives display strings, sort keys,
 * visibilities and expiry flags from plain properties that the caller sets. Most derived values
 * are recomputed on every read from Features, the seat counts, the dates and the LicenseType bit
 * flags, and they raise no change notification. Only IsDefault and IsDefaultTB raise
 * PropertyChanged. These two share one backing field, and each invokes OnBecomeDefault when set to
 * true, so the owner learns which key became default. FeatureInfo describes one entry of the
 * Features sequence that most of these values are built from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using BrileVio.Properties;

namespace BrileVio
{
    public class KeyInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field shared by IsDefault and IsDefaultTB, so setting either one changes what
        /// both return.
        /// </summary>
        bool isDefault = false;
        public event PropertyChangedEventHandler PropertyChanged;

        public string KeyId { get; set; }
        public bool IsLocal { get; set; }
        public string Host { get; set; }
        public bool IsDetachable { get; set; }
        public bool IsDetached { get; set; }
        public bool IsHardware { get; set; }
        public bool IsNetwork { get; set; }
        public bool IsCloned { get; set; }
        /// <summary>
        /// Collapsed rather than hidden, so a key that is not cloned takes no layout space for the
        /// indicator.
        /// </summary>
        public Visibility StatusVisibility => IsCloned ? Visibility.Visible : Visibility.Collapsed;

        public string KeyType
        {
            get
            {
                // Detached is checked before hardware, so a detached hardware key reports the
                // detached text with its DetachExpire date. Every non-local key shows the network
                // text with its Host.
                if (IsLocal)
                {
                    if (IsDetached)
                        return string.Format(CultureInfo.CurrentCulture, Resources.KeyTypeLocalDetached, DetachExpire);
                    if (IsHardware)
                        return Resources.KeyTypeHardware;

                    return Resources.KeyTypeLocal;
                }
                return string.Format(CultureInfo.CurrentCulture, Resources.KeyTypeNetwork, Host);
            }
        }

        public IEnumerable<FeatureInfo> Features { get; set; }

        public FeatureType FeatureTypeID
        {
            get
            {
                if (Features != null)
                {
                    // Returns the type of the first feature whose id is nonzero and whose type is
                    // known, skipping id-0 entries. It falls back to Unknown when none qualifies
                    // or Features is null.
                    foreach (FeatureInfo next in Features)
                    {
                        if (next.FeatureId != 0 && next.LicenseType != FeatureType.Unknown)
                            return next.LicenseType;
                    }
                }
                return FeatureType.Unknown;
            }
        }

        public string FeatureNames
        {
            get
            {
                if (Features != null)
                    return Features.Aggregate("", (string text, FeatureInfo next) => text + next.FeatureName + "\n").Trim();

                return Resources.FeatureNameUnknown;
            }
        }

        public DateTime ExpirationDate { get; set; }
        /// <summary>
        /// Recomputed against the current time on each read; an expiration exactly at or before now
        /// counts as expired.
        /// </summary>
        public bool SupportExpired => ExpirationDate <= DateTime.Now;

        public string KeyNumber { get; set; }

        public int ProductId { get; set; }
        public string LicenseProductName { get; set; }
        public string ProductName
        {
            get
            {
                string product = null;
                string serverProduct = null;

                if (Features != null)
                {
                    // Every feature is visited, so a later feature of the same group overwrites an
                    // earlier one and the last client-side and last server-side names win.
                    foreach (FeatureInfo feature in Features)
                    {
                        switch (feature.LicenseType)
                        {
                            case FeatureType.ELVERIAServerSigning:
                                serverProduct = AppName;
                                break;
                            case FeatureType.ELVERIAServerDeveloper:
                                serverProduct = AppName + " " + Resources.Developer;
                                break;
                            case FeatureType.ELVERIAServerClient:
                                product = AppName;
                                break;
                            case FeatureType.STOPAnalysis:
                                product = "STAR Module";
                                break;
                            case FeatureType.HPCCluster:
                                product = "HPC Cluster";
                                break;
                            case FeatureType.OpticStudio:
                                product = "OpticStudio";
                                // Only these four feature ids add an edition suffix; any other id
                                // leaves the bare name.
                                switch (feature.FeatureId)
                                {
                                    case 13: product += " Premium"; break;
                                    case 12: product += " Professional"; break;
                                    case 11: product += " Standard"; break;
                                    case 29: product += " HPC"; break;
                                }
                                break;
                            case FeatureType.OpticsViewer:
                                product = "OpticsViewer";
                                break;
                        }
                    }
                }

                string returnValue = product;
                // With no client-side product, LicenseProductName is used. A server name is then
                // appended in parentheses, e.g. a client feature plus a server developer feature
                // with AppName "X" gives "X (X <Developer text>)". With only a server feature and
                // a null LicenseProductName, the result is " (X)".
                if (string.IsNullOrWhiteSpace(returnValue))
                    returnValue = LicenseProductName;

                if (!string.IsNullOrWhiteSpace(serverProduct))
                    returnValue = $"{returnValue} ({serverProduct})";

                return returnValue;
            }
        }

        public string AppName { get; set; }
        public string AppID { get; set; }
        public int LicenseType { get; set; }
        /// <summary>
        /// Only keys with no AppID and no feature of id 27 may become default.
        /// </summary>
        public bool CanBeDefault => (string.IsNullOrEmpty(AppID) && !Features.Select(f => f.FeatureId).Contains(27));
        public string DefaultButtonContent
        {
            get
            {
                // Decided by FeatureTypeID, i.e. by the first qualifying feature only.
                if (this.FeatureTypeID == FeatureType.STOPAnalysis)
                    return Resources.LabelEnable;

                return Resources.LabelDefault;
            }
        }

        public int DetachMaxDays { get; set; }
        public string ParentId { get; set; }
        public DateTime DetachExpire { get; set; }
        public bool KeyExpired
        {
            get
            {
                // A DetachExpire at or before the fixed start date never counts as expired, so an
                // unset default(DateTime) does not flag the key.
                DateTime myStartDate = new DateTime(2015, 1, 1);
                return (myStartDate < DetachExpire && DetachExpire <= DateTime.Now);
            }
        }

        /// <summary>
        /// A null or empty Features makes the key invalid.
        /// </summary>
        public bool IsValid => (this.Features?.Any() == true);

        public Action<KeyInfo> OnBecomeDefault { get; set; }
        public bool IsDefault
        {
            get => isDefault;
            set
            {
                // Nothing happens unless the value really changes. On true, OnBecomeDefault runs
                // before PropertyChanged. On false, the IsDefaultTB notification is queued on the
                // current thread's dispatcher at DataBind priority instead of being raised now.
                // The IsDefault notification itself is always raised synchronously.
                if (isDefault != value)
                {
                    isDefault = value;
                    
                    if (value)
                        OnBecomeDefault?.Invoke(this);

                    if (!value)
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => NotifyPropertyChanged(nameof(IsDefaultTB))), DispatcherPriority.DataBind);
                    
                    NotifyPropertyChanged(nameof(IsDefault));
                }
            }
        }

        public int NumDetached { get; set; }
        public int MaxSeats { get; set; }
        public int FreeSeats { get; set; }

        /// <summary>
        /// Negative means unlimited, zero means unknown, and positive shows the number, e.g. -1, 0
        /// and 5 give the unlimited text, the unknown text and "5". FreeSeats has no unknown case,
        /// so 0 shows "0".
        /// </summary>
        public string MaxSeatInfo => MaxSeats < 0 ? Resources.SeatsInfoUnlimited : MaxSeats < 1 ? Resources.MessageUnknown : MaxSeats.ToString();
        public string FreeSeatInfo => FreeSeats < 0 ? Resources.SeatsInfoUnlimited : FreeSeats.ToString();
        public string SeatsInfo => string.Format(CultureInfo.CurrentCulture, Resources.SeatsInfo, MaxSeatInfo, FreeSeatInfo);
        /// <summary>
        /// Seat info is shown only for network keys that are not detached.
        /// </summary>
        public Visibility SeatsInfoVisibility => IsNetwork && !IsDetached ? Visibility.Visible : Visibility.Collapsed;

        public bool IsActivated { get; set; }
        /// <summary>
        /// Sort key: 0 for a key that is not a named user, 1 for a named user not activated, and 2
        /// for a named user that is activated.
        /// </summary>
        public int IsActivatedSort => IsNamedUser ? IsActivated ? 2 : 1 : 0;

        /// <summary>
        /// LicenseType is read as bit flags: bit 2 marks a named user and bit 1 a subscription, so
        /// a value of 3 sets both.
        /// </summary>
        public bool IsNamedUser => 2 == (2 & LicenseType);

        public bool IsSubscription => 1 == (1 & LicenseType);
        /// <summary>
        /// Month abbreviation and digits come from the current culture, since no format provider is
        /// passed.
        /// </summary>
        public string SupportSubscriptionExpire => this.ExpirationDate.ToString("MMM dd yyyy");

        /// <summary>
        /// Indicates whether this key is to be allowed to expire; or whether it is considered an "evergreen" key.
        /// </summary>
        public bool DoesKeyExpire { get; set; }

        /// <summary>
        /// Empty when MaxSeats is zero or negative, so unlimited keys also get "". For example, 10
        /// max and 4 free gives "10 \ 4".
        /// </summary>
        public string SeatsInfoShort => this.MaxSeats <= 0 ? string.Empty : $"{this.MaxSeatInfo} \\ {this.FreeSeatInfo}";
        /// <summary>
        /// Non-network keys get -1 so that they group apart from network keys.
        /// </summary>
        public int SeatsInfoShortSort => this.IsNetwork ? this.MaxSeats : -1;
        public bool IsDefaultTB
        {
            get => isDefault;
            set
            {
                // Unlike IsDefault, this setter raises only its own notification and queues
                // nothing, so bindings to IsDefault are not told about the change.
                if (isDefault != value)
                {
                    isDefault = value;

                    if (value)
                        OnBecomeDefault?.Invoke(this);

                    NotifyPropertyChanged(nameof(IsDefaultTB));
                }
            }
        }
        public bool CanTransfer  => this.IsLocal && !this.IsHardware && !this.IsDetached;
        public bool CanUpdate => this.IsLocal && !this.IsDetached;

        /// <summary>
        /// Support expiry always counts; detach expiry counts only while the key is detached.
        /// </summary>
        public bool IsAnyExpired => this.SupportExpired || (this.IsDetached && this.KeyExpired);
        public bool IsDetachExpired => this.IsDetached && this.KeyExpired;
        public string AnyExpire
        {
            get
            {
                // A nonblank KeyError replaces the date text.
                if (string.IsNullOrWhiteSpace(KeyError))
                    return this.AnyExpireDate.ToString("MMM dd yyyy");

                return KeyError;
            }
        }
        /// <summary>
        /// Detached keys report their detach end; all other keys report the support expiration.
        /// </summary>
        public DateTime AnyExpireDate => this.IsDetached ? DetachExpire : this.ExpirationDate;
        public string KeyError { get; set; }
        /// <summary>
        /// Shows the key number normally, or a details label when the key carries an error.
        /// </summary>
        public string LicenseKeyDetails => string.IsNullOrWhiteSpace(KeyError) ? KeyNumber : Resources.LabelDetails;

        /// <summary>
        /// Indicates whether this key can be checked in/out to/from a dedicated host.
        /// </summary>
        public bool CanCheckInOut => (this.IsDetached && this.FoundParent) || (this.IsDetachable && !this.IsLocal && !this.FoundSibling);

        /// <summary>
        /// Indicates whether a local HASP dongle supporting this key was found under a network key server.
        /// </summary>
        public bool FoundParent
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates whether a local HASP dongle supporting this key was found as a detached key.
        /// </summary>
        public bool FoundSibling
        {
            get;
            set;
        }

        /// <summary>
        /// Does nothing when no handler is attached, and is raised on the calling thread.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// One feature of a key; KeyInfo reads its FeatureId, FeatureName and LicenseType.
    /// </summary>
    public class FeatureInfo
    {
        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        public bool Expired { get; set; }
        public bool DoesExpire { get; set; }
        public FeatureType LicenseType { get; set; }
    }
}
