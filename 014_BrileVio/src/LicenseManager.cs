/*
 * Manages the license keys that the local license manager reports. It lists those keys, logs into
 * a key session, and activates, updates, detaches and transfers licenses through a remote service
 * client. It also verifies named-user authorizations, which are stored as signed XML files. Most
 * operations follow the same path: get an XML status or update text from KeyOperation, read it
 * with the NodeValue and AttributeValue helpers, call the service, then install any returned
 * update on the key and turn failures into LicenseManagerException. Create hands out one shared
 * instance, which keeps the open key session in keyOperation together with KeyId, Features,
 * ExpirationDate and KeyNumber; Login fills these and Logout resets them. Machine fingerprints are
 * computed once per process and cached in static fields, and named-user checks compare the
 * fingerprint saved in an authorization file with the current one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Xml;
using BrileVio.Properties;
using System.Management;
using System.Text;
using BrileVio.QuateVioReference;
using ErrorReporting.QuateVioReference;
using BrileVio.ViewModels;
using BrileVio.Views;
using System.Net;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace BrileVio
{


    /// <summary>
    /// Core class that handles interaction with KeyManager and license manager services.
    /// </summary>
    public class LicenseManager
    {
        /// <summary>
        /// Pattern used by IsInvalidProductName. Its last alternative matches any run of one to
        /// three digits, so any product name containing even a single digit counts as invalid, as
        /// does any name containing one of the literal alternatives.
        /// </summary>
        private Regex invalidProductName = new Regex("OGDAR|114811|Product|[0-9]{1,3}", RegexOptions.Compiled | RegexOptions.Singleline);

        public static bool IsAutoRun
        {
            get;
            set;
        }

        /// <summary>
        /// If true, force retrieval of update when the key was not added to the key manager server.
        /// </summary>
        public static bool IsAutoMode
        {
            get;
            set;
        }

        /// <summary>
        /// If true, skip and retrieve any updates that might be available.
        /// </summary>
        public static bool IsUpdateMode
        {
            get;
            set;
        }

        /// <summary>
        /// Cache for GetComparableFingerPrint. It stays null until the key runtime returns a
        /// fingerprint, so a failed read is tried again on the next call instead of being
        /// remembered.
        /// </summary>
        private static string _origFP = null;
        /// <summary>
        /// Cache for GetRobustFingerprint. Once set it is reused for the rest of the process, so a
        /// change of host name, user, disk or CPU made while the program runs is not seen until
        /// restart.
        /// </summary>
        private static string _robustFP = null;

        /// <summary>
        /// Builds the list of keys in several passes: the admin key list, per-key feature data from
        /// the admin port, the admin product list, key info plus a local login per key, the detach
        /// status, and a last pass that links parents and siblings. If the first admin query is not
        /// OK or returns blank XML, every later pass is skipped and an empty list comes back.
        /// LoadXml calls outside the try blocks throw on malformed XML and end the whole method.
        /// </summary>
        public List<KeyInfo> KeyList()
        {
            //
            // Establish successful admin login.
            //
            KeyOperation operation = new KeyOperation();
            // The admin session must be open before any GetAdmin call below. Its result is not
            // checked; only the status of each later query decides whether its XML is parsed.
            operation.AdminLogin();

            //
            // Read key information.
            //
            KeyOperation.AdminStatus adminStatus;
            string xml;
            adminStatus = operation.GetAdminAllKeyInfo(out xml);
            Trace.TraceInformation(string.Format(CultureInfo.InvariantCulture,
                "adminGet AdminAllKeyFormat status={0}", adminStatus));
            var keys = new List<KeyInfo>();
            if (adminStatus == KeyOperation.AdminStatus.StatusOk && !string.IsNullOrWhiteSpace(xml))
            {
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                // Each element under admin_response describes one key. Elements without a
                // non-blank haspid are skipped, because the id is needed for every later lookup.
                foreach (XmlNode hasp in doc.SelectNodes("/admin_response/hasp"))
                {
                    //
                    // The key number is required to determine if the key belongs to our subclass of HASP key.
                    //
                    var keyId = NodeValue(hasp.SelectSingleNode("haspid"));
                    if (!string.IsNullOrWhiteSpace(keyId))
                    {
                        // The flags are read as integers with fallbacks. A missing islocal counts
                        // as local (fallback 1), while a missing detachable or cloned counts as
                        // false (fallback 0). A key counts as hardware when it reports any
                        // non-blank hw_version text.
                        var keyInfo = new KeyInfo
                        {
                            KeyId = keyId,
                            IsLocal = 0 != NodeValue(hasp.SelectSingleNode("islocal"), 1),
                            Host = NodeValue(hasp.SelectSingleNode("hostname")),
                            IsDetachable = 0 != NodeValue(hasp.SelectSingleNode("detachable"), 0),
                            IsHardware = !string.IsNullOrWhiteSpace(NodeValue(hasp.SelectSingleNode("hw_version"))),
                            IsCloned = 0 != NodeValue(hasp.SelectSingleNode("cloned"), 0),
                        };
                        // Errors while reading features are logged and ignored, so one unreadable
                        // key does not stop the whole list; the key keeps the flags set above.
                        try
                        {
                            //
                            // Parse detach information from "feature" element.
                            //
                            adminStatus = operation.GetAdminKeyFeatures(keyId, out xml);
                            if (adminStatus == KeyOperation.AdminStatus.StatusOk && !string.IsNullOrWhiteSpace(xml))
                            {
                                var docFeature = new XmlDocument();
                                docFeature.LoadXml(xml);
                                // Only features with a positive id are used. Each one overwrites
                                // IsNetwork, MaxSeats and FreeSeats, and possibly DetachExpire, so
                                // when several qualify the last one in document order decides.
                                foreach (XmlNode feature in docFeature.SelectNodes("/admin_response/feature"))
                                {
                                    var featureId = NodeValue(feature.SelectSingleNode("featureid"), -1);
                                    if (featureId > 0)
                                    {
                                        var localNetText = NodeValue(feature.SelectSingleNode("localnettext"));
                                        // Network means the localnettext value contains Net in any
                                        // letter case. For example, Local/Net gives true and Local
                                        // gives false.
                                        keyInfo.IsNetwork = !string.IsNullOrEmpty(localNetText) && -1 != localNetText.IndexOf("Net", StringComparison.OrdinalIgnoreCase);
                                        var detachedCount = NodeValue(feature.SelectSingleNode("detachedcount"), 0);
                                        var loginLimit = NodeValue(feature.SelectSingleNode("loginlimit"), -1);
                                        var loginCount = NodeValue(feature.SelectSingleNode("logincount"), -1);
                                        keyInfo.MaxSeats = loginLimit;
                                        // Missing or unparsable loginlimit or logincount fall back
                                        // to -1 and make the free-seat count unknown (-1), while a
                                        // missing detachedcount counts as zero. Example: limit 10,
                                        // 3 logged in and 2 detached gives 5 free seats; limit 5,
                                        // 4 logged in and 3 detached gives -2, which Math.Max
                                        // raises to -1.
                                        if (loginLimit < 0 || loginCount < 0 || detachedCount < 0)
                                        {
                                            keyInfo.FreeSeats = -1;
                                        }
                                        else
                                        {
                                            keyInfo.FreeSeats = Math.Max(-1, loginLimit - loginCount - detachedCount);
                                        }
                                        var expDate = NodeValue(feature.SelectSingleNode("licenserestrictions/exp_date"));
                                        long expSeconds;
                                        // exp_date is read as whole seconds since the Unix epoch;
                                        // for example, 86400 gives one day after the epoch. Blank,
                                        // non-numeric, zero or negative values leave DetachExpire
                                        // unchanged.
                                        if (!string.IsNullOrWhiteSpace(expDate) && long.TryParse(expDate, out expSeconds) && 0L < expSeconds)
                                        {
                                            keyInfo.DetachExpire = new DateTime(1970, 1, 1).AddSeconds(expSeconds);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            Trace.WriteLine(string.Format("Error retrieving feature information: {0}", exc.Message));
                        }
                        // Keys that are neither network nor local are dropped here, before any
                        // further queries are made for them.
                        if (keyInfo.IsNetwork || keyInfo.IsLocal)
                        {
                            keys.Add(keyInfo);
                        }
                    }
                }
                xml = null;
                // Products are collected only to supply DetachMaxDays and ParentId to matching
                // keys further down. Each entry needs a non-negative productid and a non-blank
                // haspid, and a missing detachmaxdays is stored as -1.
                var products = new List<ProductInfo>();
                adminStatus = operation.GetAdminProducts(out xml);
                Trace.TraceInformation(string.Format(CultureInfo.InvariantCulture,
                    "adminGet AdminAllProductFormat status={0}", adminStatus));
                // When the product query fails, the list stays empty and every key keeps its
                // default DetachMaxDays and ParentId.
                if (adminStatus == KeyOperation.AdminStatus.StatusOk && !string.IsNullOrWhiteSpace(xml))
                {
                    doc = new XmlDocument();
                    doc.LoadXml(xml);
                    foreach (XmlNode product in doc.SelectNodes("/admin_response/product"))
                    {
                        var productId = NodeValue(product.SelectSingleNode("productid"), -1);
                        var haspId = NodeValue(product.SelectSingleNode("haspid"));
                        if (0 <= productId && !string.IsNullOrWhiteSpace(haspId))
                        {
                            products.Add(new ProductInfo
                            {
                                KeyId = haspId.Trim(),
                                ProductId = productId,
                                ParentId = NodeValue(product.SelectSingleNode("parentid")),
                                
                                // If NodeValue returns non provided flag. In this case if can not retrieve detachmaxdays that
                                // means that we are trying to collect information not from detachable key therefore set -1.
                                DetachMaxDays = NodeValue(product.SelectSingleNode("detachmaxdays"), -1),

                                MaxSeats = NodeValue(product.SelectSingleNode("maxseats"), 0),
                                FreeSeats = NodeValue(product.SelectSingleNode("seatsfree"), 0),
                            });
                        }
                    }
                }
                // Second pass over the keys kept so far: it reads key info for features and
                // product, then logs into each key to read the data file stored on it.
                foreach (var keyInfo in keys)
                {
                    //
                    // Collect key information to update the KeyInfo object.
                    //
                    KeyOperation.Status keyStatus;
                    // Key info is queried without a login. A failed query only skips the feature
                    // and product data; the login below still runs.
                    keyStatus = KeyOperation.GetKeyInfo(keyInfo.KeyId, out xml);
                    Trace.TraceInformation(string.Format(CultureInfo.InvariantCulture,
                        "KeyOperation.GetKeyInfo KeyId({0}) status={1}", keyInfo.KeyId, keyStatus));
                    if (keyStatus == KeyOperation.Status.StatusOk && !string.IsNullOrWhiteSpace(xml))
                    {
                        var docKeyInfo = new XmlDocument();
                        docKeyInfo.LoadXml(xml);
                        var features = new List<FeatureInfo>();
                        // Features with a missing, non-numeric or negative id are skipped. A
                        // missing or unreadable expired value gives false, because bool.TryParse
                        // leaves false on failure.
                        foreach (XmlNode feature in docKeyInfo.SelectNodes("/hasp_info/feature"))
                        {
                            var featureIdStr = AttributeValue(feature, "id");
                            var expiredStr = AttributeValue(feature, "expired");
                            int featureId = -1;
                            if (!string.IsNullOrWhiteSpace(featureIdStr) && int.TryParse(featureIdStr, NumberStyles.Integer, CultureInfo.InvariantCulture, out featureId) && 0 <= featureId)
                            {
                                bool expired;
                                bool.TryParse(expiredStr, out expired);

                                // Ids not named in the switch fall to the default branch, which
                                // keeps the same type as this starting value; id 0 maps to
                                // DefaultFeature.
                                FeatureType featureType = FeatureType.OpticStudio;

                                // Must match correct FeatureType;
                                switch (featureId)
                                {
                                    case 22:
                                        featureType = FeatureType.ELVERIAServerClient;
                                        break;
                                    case 23:
                                        featureType = FeatureType.ELVERIAServerDeveloper;
                                        break;
                                    case 21:
                                        featureType = FeatureType.ELVERIAServerSigning;
                                        break;
                                    case 24:
                                        featureType = FeatureType.STOPAnalysis;
                                        break;
                                    case 27:
                                        featureType = FeatureType.OpticsViewer;
                                        break;
                                    case 28:
                                        featureType = FeatureType.HPCCluster;
                                        break;
                                    case 0:
                                        featureType = FeatureType.DefaultFeature;
                                        break;
                                    default:
                                        featureType = FeatureType.OpticStudio;
                                        break;
                                }

                                var license_type = AttributeValue(feature, "license_type");
                                bool doesExpire = false;
                                // A feature counts as expiring only when license_type equals
                                // expiration, compared without regard to letter case. Any other or
                                // missing value means it does not expire.
                                if (!string.IsNullOrWhiteSpace(license_type) && 0 == string.Compare(license_type, "expiration", true))
                                {
                                    doesExpire = true;
                                }

                                features.Add(new FeatureInfo
                                {
                                    FeatureId = featureId,
                                    FeatureName = AttributeValue(feature, "name"),
                                    Expired = expired,
                                    LicenseType = featureType,
                                    DoesExpire = doesExpire
                                });
                            }
                        }
                        // Features is assigned only when at least one valid feature was found, so
                        // a key without any keeps whatever value it already had.
                        if (0 < features.Count)
                        {
                            keyInfo.Features = features;

                            // NOTE: examine features to see if a key expires
                            foreach (var feature in features)
                            {
                                // One expiring feature is enough to mark the whole key as
                                // expiring, so the scan stops at the first one.
                                if (feature.DoesExpire)
                                {
                                    keyInfo.DoesKeyExpire = true;
                                    break;
                                }
                            }
                        }
                        // When several product elements carry a non-negative id, the last one sets
                        // both ProductId and LicenseProductName.
                        foreach (XmlNode product in docKeyInfo.SelectNodes("/hasp_info/product"))
                        {
                            var id = NodeValue(product.SelectSingleNode("id"), -1);
                            var name = NodeValue(product.SelectSingleNode("name"));
                            if (0 <= id)
                            {
                                keyInfo.ProductId = id;
                                keyInfo.LicenseProductName = name;
                            }
                        }
                        // Both product id and key id must match, so a product entry listed under a
                        // different key is never applied to this one.
                        var productInfo = products.Find(p => p.ProductId == keyInfo.ProductId && p.KeyId == keyInfo.KeyId);
                        if (productInfo != null)
                        {
                            keyInfo.DetachMaxDays = productInfo.DetachMaxDays;
                            keyInfo.ParentId = productInfo.ParentId;
                        }
                    }
                    // A fresh KeyOperation per key, closed by the Logout at the end of this
                    // iteration whatever the login outcome.
                    var local = new KeyOperation();
                    //
                    // Attempt to log into key to read additional license information.
                    //
                    keyStatus = local.Login(keyInfo.KeyId);
                    Trace.TraceInformation(string.Format(CultureInfo.InvariantCulture,
                        "local.Login Key({0}) status={1}", keyInfo.KeyId, keyStatus));
                    // AlreadyLoggedIn is accepted like success, so a key that already has an open
                    // session is still read.
                    if (keyStatus == KeyOperation.Status.StatusOk || keyStatus == KeyOperation.Status.AlreadyLoggedIn)
                    {
                        //
                        // Read ReadOnly file from key.
                        //
                        local.ReadFile(d => keyInfo.ExpirationDate = d, n => keyInfo.KeyNumber = n ?? Resources.KeyNumberUnknown, ai => keyInfo.AppID = ai, lt => keyInfo.LicenseType = lt);
                        // AppID is mapped to a display name. A non-blank id not listed gets the
                        // UnknownProduct text, and a blank AppID leaves AppName untouched.
                        if (!string.IsNullOrWhiteSpace(keyInfo.AppID))
                        {
                            switch (keyInfo.AppID)
                            {
                                case "LENS_MECHANIX":
                                    keyInfo.AppName = "LensMechanix";
                                    break;
                                case "LENS_MECHANIX_CREO":
                                    keyInfo.AppName = "LensMechanixCreo";
                                    break;
                                case "OPTICS_BUILDER":
                                    keyInfo.AppName = "OpticsBuilder";
                                    break;
                                default:
                                    keyInfo.AppName = Resources.UnknownProduct;
                                    break;
                            }
                        }
                        // Check if key is verified, but do not prompt / pop up an error
                        // We are just trying to see if we can do a transparent verification
                        try
                        {
                            // - IFF named-user AND keynumber+keyid are verified:
                            var isNamedUserVerified = false;
                            // Only named-user keys are checked against the saved authorization
                            // file; every other key ends with IsActivated set to false.
                            if (keyInfo.IsNamedUser)
                            {
                                isNamedUserVerified = IsNamedUserVerified(keyInfo.KeyNumber, keyInfo.KeyId);
                            }
                            // - Grey out "Activate" button (it is pointless and confusing to prompt for an activation code when the key is already activated).
                            keyInfo.IsActivated = isNamedUserVerified;
                        }
                        catch (Exception exc)
                        {
                            // When verification throws, IsActivated is not assigned and keeps the
                            // value it had before.
                            Trace.WriteLine(string.Format("Error verifying key: {0}", exc.Message));
                        }
                    }
                    else
                    {
                        // On a failed login the error text is stored as both KeyNumber and
                        // KeyError. For example, FeatureExpired becomes the ErrorKeyExpired
                        // resource text.
                        string keyNumber = GetKeyErrorString(keyStatus);
                        keyInfo.KeyNumber = keyNumber;
                        keyInfo.KeyError = keyNumber;
                    }
                    // Runs after both branches, so each per-key session is closed before the next
                    // key is tried.
                    local.Logout();
                }
                //
                // Read information for any keys that have been detached.
                //
                KeyOperation.Status detachStatus;
                // The detach report lists keys. Those whose attached child element has the text
                // true mark the key with the same id, after trimming, as detached; the comparison
                // is exact and case-sensitive.
                detachStatus = KeyOperation.GetDetachInfo(out xml);
                Trace.TraceInformation(string.Format(CultureInfo.InvariantCulture,
                    "KeyOperation.GetDetachInfo status={0}", detachStatus));
                if (detachStatus == KeyOperation.Status.StatusOk && !string.IsNullOrWhiteSpace(xml))
                {
                    doc = new XmlDocument();
                    doc.LoadXml(xml);
                    foreach (XmlNode hasp in doc.SelectNodes("/hasp_info/hasp[attached='true']"))
                    {
                        var id = NodeValue(hasp.SelectSingleNode("id"));
                        if (!string.IsNullOrWhiteSpace(id))
                        {
                            id = id.Trim();
                            var key = keys.Find(k => k.KeyId == id);
                            if (key != null)
                            {
                                key.IsDetached = true;
                            }
                        }
                    }
                }
            }
            // Final pass. When the admin query failed it still runs, but over an empty list.
            foreach (var key in keys)
            {
                // A hardware key with an empty name, or a name the pattern matches, gets a name
                // looked up by product id. If no name is found, the old name stays.
                if (key.IsHardware && IsInvalidProductName(key.LicenseProductName))
                {
                    key.LicenseProductName = HLProductName(key.ProductId) ?? key.LicenseProductName;
                }
                // A detached key has found its parent when any listed key's id equals its
                // ParentId, ignoring letter case.
                if (key.IsDetached)
                {
                    key.FoundParent = keys.Any(k => StringComparer.OrdinalIgnoreCase.Equals(k.KeyId, key.ParentId));
                }
                // For a detachable key that is not local, a sibling is any other listed key whose
                // ParentId names this key, again ignoring letter case.
                if (key.IsDetachable && !key.IsLocal)
                {
                    key.FoundSibling = keys.Any(k => !ReferenceEquals(k, key) && StringComparer.OrdinalIgnoreCase.Equals(k.ParentId, key.KeyId));
                }
            }
            return keys;
        }

        /// <summary>
        /// Maps a login status to the text shown for a failed key. Two statuses have their own
        /// texts; any other puts the enum member's name into the KeyErrorDefault format, so
        /// AccessDenied, for example, appears by that name.
        /// </summary>
        private string GetKeyErrorString(KeyOperation.Status keyStatus)
        {
            switch (keyStatus)
            {
                case KeyOperation.Status.FeatureExpired:
                    return Resources.ErrorKeyExpired;
                case KeyOperation.Status.TooOldLM:
                    return Resources.KeyErrorTooOldLM;
            }
            return string.Format(Resources.KeyErrorDefault, Enum.GetName(typeof(KeyOperation.Status), keyStatus));
        }

        /// <summary>
        /// Null or empty names count as invalid, as do names the pattern matches.
        /// </summary>
        private bool IsInvalidProductName(string productName)
        {
            return string.IsNullOrEmpty(productName) || invalidProductName.IsMatch(productName);
        }

        /// <summary>
        /// Resolves a product name from ProductList.xml, cached in a folder named after the
        /// executing assembly under the local application data folder. If the cache has no match,
        /// it downloads the list from the service, overwrites the cache and looks again. Any error
        /// gives null, which the caller treats as keeping the current name.
        /// </summary>
        private string HLProductName(int productId)
        {
            try
            {
                var pfile = Path.Combine(
                  Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                  Assembly.GetExecutingAssembly().GetName().Name, "ProductList.xml");
                // Reads the cache. Any load or query error is logged and treated as no match, so a
                // damaged cache file leads to a fresh download.
                Func<string> getName = () =>
                {
                    try
                    {
                        if (File.Exists(pfile))
                        {
                            var doc = new XmlDocument();
                            doc.Load(pfile);
                            // Example: product id 7 builds the query
                            // /Features/Product[ProductID=7]/ProductName, and the trimmed text of
                            // the first match is returned.
                            var xmlNode = doc.SelectSingleNode(string.Format(CultureInfo.InvariantCulture, "/Features/Product[ProductID={0}]/ProductName", productId));
                            if (xmlNode != null)
                            {
                                return xmlNode.InnerText.Trim();
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        Trace.TraceError("HLProductName getName Exception: {0}", exc.ToString());
                    }
                    return null;
                };
                var result = getName();
                // A blank name counts as not found, so an empty ProductName entry also triggers
                // the download.
                if (string.IsNullOrWhiteSpace(result))
                {
                    using (var client = new OpticStudioServiceClient())
                    {
                        var data = client.ProductList();
                        // An empty reply leaves any existing cache untouched, and the second
                        // lookup then reads the same file again.
                        if(!string.IsNullOrWhiteSpace(data))
                        {
                            var directory = Path.GetDirectoryName(pfile);
                            if (!Directory.Exists(directory))
                            {
                                // The folder has to be created the first time, before any cache
                                // has been written.
                                Directory.CreateDirectory(directory);
                            }
                            File.WriteAllText(pfile, data.Trim());
                        }
                    }
                    result = getName();
                }
                return result;
            }
            catch (Exception exc)
            {
                Trace.TraceError("HLProductName Exception: {0}", exc.ToString());
            }
            return null;
        }

        /// <summary>
        /// Returns the node's InnerText without trimming, or null when the node is missing.
        /// </summary>
        private static string NodeValue(XmlNode xmlNode)
        {
            if (null != xmlNode)
            {
                return xmlNode.InnerText;
            }
            return null;
        }

        /// <summary>
        /// Parses the node text as an invariant-culture integer. Missing, blank or non-numeric text
        /// returns fallback, so 12 gives 12 and abc gives the fallback. Callers pick -1 or 0 as
        /// fallback to tell a missing value apart from a real one.
        /// </summary>
        private static int NodeValue(XmlNode xmlNode, int fallback)
        {
            var value = NodeValue(xmlNode);
            int intValue;
            if (!string.IsNullOrWhiteSpace(value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out intValue))
            {
                return intValue;
            }
            return fallback;
        }

        /// <summary>
        /// Returns the trimmed attribute value, or null when the node or the attribute is missing.
        /// </summary>
        private static string AttributeValue(XmlNode node, string attributeName)
        {
            if (null != node)
            {
                var attribute = node.Attributes[attributeName];
                if (attribute != null)
                {
                    var value = attribute.Value.Trim();
                    return value;
                }
            }
            return null;
        }

        /// <summary>
        /// Same check as IsNamedUserVerifiedEx, with diagnostic messages discarded.
        /// </summary>
        public static bool IsNamedUserVerified(string keyNumber, string keyId)
        {
            StringBuilder messages = null;
            return IsNamedUserVerifiedEx(keyNumber, keyId, ref messages);
        }

        /// <summary>
        /// Checks the saved authorization file for this key number. A blank keyId returns false
        /// without touching the disk. The file is keyNumber.xml in BrileVio\Authorization under the
        /// local application data folder, the same path both VerifyNamedLicense overloads write to.
        /// When messages is not null, reasons for failure are appended to it.
        /// </summary>
        public static bool IsNamedUserVerifiedEx(string keyNumber, string keyId, ref StringBuilder messages)
        {
            if ((!string.IsNullOrWhiteSpace(keyId)))
            {
                var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "BrileVio", "Authorization", string.Concat(keyNumber, ".xml"));
                if (VerifyKeyXmlEx(file, keyNumber, ref messages))
                {
                    Trace.TraceInformation("LicenseManager.VerifyNamedLicense: successfully validated existing authorization");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as VerifyKeyXmlEx without collecting messages.
        /// </summary>
        private static bool VerifyKeyXml(string file, string keyNumber)
        {
            StringBuilder messages = null;
            return VerifyKeyXmlEx(file, keyNumber, ref messages);
        }

        /// <summary>
        /// Accepts the file only when it exists, its LicenseNumber equals keyNumber, its
        /// Fingerprint is non-blank and passes MatchRobustFingerprint, and its Expiration parses
        /// and lies in the future. Its embedded signature must also verify against the first
        /// certificate in the signature's key info. A missing element, a failed check or any
        /// exception returns false, and messages, when given, collects the reasons.
        /// </summary>
        private static bool VerifyKeyXmlEx(string file, string keyNumber, ref StringBuilder messages)
        {
            try
            {
                if (File.Exists(file))
                {
                    var doc = new XmlDocument();
                    doc.Load(file);
                    // The prefixes z and s only name the namespaces for the queries below;
                    // matching goes by namespace URI, so the prefixes used inside the file don't
                    // matter.
                    var manager = new XmlNamespaceManager(doc.NameTable);
                    manager.AddNamespace("z", "https://alvanor.com/LicenseAuthorization");
                    manager.AddNamespace("s", "http://www.w3.org/2000/09/xmldsig#");
                    var test = NodeValue(doc.SelectSingleNode("/z:AlvanorLicenseAuthorization/z:LicenseNumber", manager));
                    var fp = NodeValue(doc.SelectSingleNode("/z:AlvanorLicenseAuthorization/z:Fingerprint", manager));
                    var expiration = NodeValue(doc.SelectSingleNode("/z:AlvanorLicenseAuthorization/z:Expiration", manager));
                    DateTime expire;
                    // An unparsable or missing expiration becomes DateTime.MinValue, so the expiry
                    // test further down fails.
                    if (!DateTime.TryParse(expiration, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out expire))
                    {
                        expire = DateTime.MinValue;  // if we can't parse the expiration time we assume expired
                        if (messages != null)
                        {
                            messages.AppendLine("activation expired (" + expire.ToString() + ")");
                        }
                    }

                    // These checks only add diagnostic messages; the decision itself is made in
                    // the nested conditions below.
                    if (test != keyNumber)
                    {
                        if (messages != null)
                        {
                            messages.AppendLine("key numbers don't match");
                        }
                    }
                    // MatchRobustFingerprint runs here and again below; both calls reuse the
                    // cached current fingerprint instead of querying the hardware twice.
                    if (!MatchRobustFingerprint(fp))
                    {
                        if (messages != null)
                        {
                            messages.AppendLine("fingerprints don't match (" + fp + ")");
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(test) && test == keyNumber)
                    {
                        if (!string.IsNullOrWhiteSpace(fp) && MatchRobustFingerprint(fp))
                        {
                            if (!string.IsNullOrWhiteSpace(expiration) && DateTime.UtcNow < expire)
                            {
                                // The signature must be an s:Signature element directly under the
                                // root element.
                                var sig = doc.SelectSingleNode("/z:AlvanorLicenseAuthorization/s:Signature", manager) as XmlElement;
                                if (sig != null)
                                {
                                    var signed = new SignedXml(doc);
                                    signed.LoadXml(sig);
                                    // Uses the first X509 key info clause that carries a
                                    // certificate and returns its check result at once, so later
                                    // clauses are never examined. If no clause has a certificate,
                                    // the method falls through to false.
                                    foreach (var x in signed.KeyInfo)
                                    {
                                        var data = x as KeyInfoX509Data;
                                        if (data != null)
                                        {
                                            if (data.Certificates != null && 0 < data.Certificates.Count)
                                            {
                                                var cert = (X509Certificate2)data.Certificates[0];
                                                var verified = signed.CheckSignature(cert, true);
                                                if (!verified)
                                                {
                                                    if (messages != null)
                                                    {
                                                        messages.AppendLine("signature check failed");
                                                    }
                                                }
                                                return verified;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    if (messages != null)
                    {
                        messages.AppendLine("no verification file");
                    }
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine(string.Format("Error verifying key xml: {0}", exc.Message));
                if (messages != null)
                {
                    messages.AppendLine(string.Format("error verifying key xml: {0}", exc.Message));
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the host fingerprint of type SL-AdminMode from the key runtime and caches it in
        /// _origFP after the first successful read. A non-OK status returns null, which is tried
        /// again next time. Both the fifth robust component and the old-style comparison in
        /// MatchRobustFingerprint use this value.
        /// </summary>
        internal static string GetComparableFingerPrint()
        {
            if (_origFP != null)
            {
                return _origFP;
            }
            string xml;
            if (KeyOperation.GetFingerprint(out xml) == KeyOperation.Status.StatusOk)
            {
                var keyInfo = new XmlDocument();
                keyInfo.LoadXml(xml);
                _origFP = NodeValue(keyInfo.SelectSingleNode("/hasp_info/host_fingerprint[@type='SL-AdminMode']"));
            }
            return _origFP;
        }

        /// <summary>
        /// Joins host name and domain. Host pc1 with domain corp.local gives pc1.corp.local, and a
        /// host name already ending in .corp.local is left as it is. An empty domain gives pc1
        /// followed by a bare dot. Any error gives the fixed text Unknown_FQDN, which still hashes
        /// to a stable component.
        /// </summary>
        private static string GetFQDN()
        {
            try
            {
                string domainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
                string hostName = Dns.GetHostName();
                domainName = "." + domainName;
                if (!hostName.EndsWith(domainName))  // if hostname does not already include domain name
                {
                    hostName += domainName;   // add the domain name part
                }

                return hostName;
            }
            catch
            {
            }
            return "Unknown_FQDN";
        }

        /// <summary>
        /// Current user name, or Unknown_UserName when it is blank or cannot be read.
        /// </summary>
        private static string GetUserName()
        {
            try
            {
                string s = Environment.UserName;
                if (!string.IsNullOrWhiteSpace(s))
                    return s;
            }
            catch
            {
            }
            return "Unknown_UserName";
        }

        /// <summary>
        /// Follows WMI associations from a logical drive such as C: to its partitions, and from
        /// each partition to its physical disk. It returns the first non-blank disk serial; no
        /// match or any error gives Unknown_HD.
        /// </summary>
        private static string GetHDSerialByLetter(string driveLetter)
        {
            try
            {
                using (var dlToPartition = new ManagementObjectSearcher("ASSOCIATORS " +
                           "OF {Win32_LogicalDisk.DeviceID='" + driveLetter + "'} " +
                           "WHERE ResultClass=Win32_DiskPartition"))
                {
                    foreach (ManagementObject o in dlToPartition.Get())
                    {
                        var devId = o["DeviceID"]?.ToString();
                        using (var partitionToDrive = new ManagementObjectSearcher("ASSOCIATORS " +
                                   "OF {Win32_DiskPartition.DeviceID='" + devId + "'} " +
                                   "WHERE ResultClass=Win32_DiskDrive"))
                        {
                            foreach (ManagementObject drive in partitionToDrive.Get())
                            {
                                var serial = drive["SerialNumber"] as string;
                                if (!string.IsNullOrWhiteSpace(serial))
                                {
                                    return serial;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return "Unknown_HD";
        }

        /// <summary>
        /// Uses the drive of the local application data folder: a path such as
        /// C:\Users\x\AppData\Local gives C:. So the serial comes from the disk holding per-user
        /// data. A path without a drive letter, or any error, returns a fixed unknown text instead.
        /// </summary>
        private static string GetHDSerial()
        {
            try
            {
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                var pos = folder.IndexOf(':');
                if (pos > 0)
                {
                    return GetHDSerialByLetter(folder.Substring(0, pos + 1));
                }
            }
            catch
            {
            }
            return "Uknown_HD";
        }

        /// <summary>
        /// Stores ProcessorId per DeviceID in a sorted dictionary, so the value returned belongs to
        /// the lowest DeviceID in sort order, whatever order WMI enumerates processors in. A
        /// missing property makes ToString throw, which, like any other error, gives Unknown_CPU.
        /// </summary>
        private static string GetCPUInfo()
        {


            try
            {
                var cpuInfo = new SortedDictionary<string, string>();

                using (var mos = new ManagementObjectSearcher("select * from Win32_Processor"))
                {
                    foreach (var info in mos.Get())
                    {
                        ManagementObject mo = (ManagementObject)info;

                        var deviceId = mo["DeviceID"].ToString();
                        var procId = mo["ProcessorId"].ToString();

                        if (!string.IsNullOrWhiteSpace(deviceId) && !string.IsNullOrWhiteSpace(procId))
                        {
                            cpuInfo[deviceId] = procId;
                        }
                    }
                }

                var result1 = cpuInfo.Values.FirstOrDefault();

                if (!string.IsNullOrWhiteSpace(result1))
                {
                    var result2 = result1;
                    return result2;
                }
            }
            catch
            {
            }

            return "Unknown_CPU";
        }
        /// <summary>
        /// Old type of fingerprint - not robust and not secure
        /// </summary>
        /// <returns></returns>
        private static string GetOldFingerprint()
        {
            // Falls back to Unknown_OFP when the key runtime gives no fingerprint or throws, so
            // the robust fingerprint can always be built.
            try
            {
                var prev = GetComparableFingerPrint();
                if (!string.IsNullOrWhiteSpace(prev))
                {
                    return prev;
                }
            }
            catch
            {
            }
            return "Unknown_OFP";
        }

        /// <summary>
        /// Writes len bytes starting at start, two lowercase hex digits per byte; len defaults to
        /// the whole array. Example: bytes 0x0A and 0xFF give 0aff.
        /// </summary>
        private static string ByteArrayToString(byte[] bytes, int start = 0, int len = -1)
        {
            if (len < 0)
                len = bytes.Length;
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = 0; i < len; i++)
            {
                sb.AppendFormat("{0:x2}", bytes[i + start]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Turns one component into 32 lowercase hex characters: SHA-256 of its UTF-8 bytes, bytes
        /// 5 through 20 only. Every component thus has the same width in the joined fingerprint,
        /// whatever the input length.
        /// </summary>
        private static string HashString(string s)
        {
            byte[] toHash = Encoding.UTF8.GetBytes(s);
            HashAlgorithm hasher = SHA256.Create();
            byte[] hashResult = hasher.ComputeHash(toHash);

            // truncate at 128 bits (32 hex characters), skipping the first 5 bytes
            string hashString = ByteArrayToString(hashResult, 5, 16);
            return hashString;
        }
        /// <summary>
        /// Joins the hashes of five components in a fixed order: FQDN, user name, disk serial, CPU
        /// id, old fingerprint. That gives 5 × 32 = 160 hex characters, and MatchRobustFingerprint
        /// relies on this order and width to compare component by component. The result is cached
        /// in _robustFP for the process.
        /// </summary>
        internal static string GetRobustFingerprint()
        {
            if (_robustFP != null)
            {
                return _robustFP;
            }
            string[] componentsToHash =
            {
                GetFQDN(),
                GetUserName(),
                GetHDSerial(),
                GetCPUInfo(),
                GetOldFingerprint()
            };

            StringBuilder sb = new StringBuilder();
            foreach (string component in componentsToHash)
            {
                sb.Append(HashString(component));
            }
            _robustFP = sb.ToString();
            return _robustFP;
        }


        /// <summary>
        /// Splits s into consecutive pieces of portionLen characters; 160 characters with a length
        /// of 32 give five pieces. The pieces are produced lazily as the caller enumerates.
        /// </summary>
        private static IEnumerable<string> GetStringPortions(string s, int portionLen)
        {
            while(s.Length > 0)
            {
                var fetch = Math.Min(s.Length, portionLen);
                yield return s.Substring(0, fetch);
                s = s.Substring(portionLen);
            }
        }

        /// <summary>
        /// Requires the first two components to match and at least one of the remaining three; otherwise falls back to the old fingerprint.
        /// </summary>
        /// <param name="prevFP">Previous fingerprint</param>
        /// <returns>true if previous fingerprint sufficiently matches current fingerprint</returns>
        public static bool MatchRobustFingerprint(string prevFP)
        {
            // A blank saved fingerprint never matches, not even through the old-style comparison.
            if (string.IsNullOrWhiteSpace(prevFP))
            {
                return false;
            }
            // Deferred, so the old fingerprint is read only when the robust comparison fails.
            Func<bool> oldFP = () => GetOldFingerprint() == prevFP;
            string currFP = GetRobustFingerprint();
            if (currFP == prevFP)
            {
                return true;
            }

            // Both fingerprints must have the same size.
            if (currFP.Length != prevFP.Length)
            {
                return oldFP();
            }
            // Example: a saved value from the same host and user but a new disk matches in
            // portions 0 and 1, differs in portion 2 and matches in portion 3 (CPU), so the check
            // passes. If the user name changed, portion 1 differs, and only the whole saved value
            // equalling the old fingerprint can still pass.
            var prevK = GetStringPortions(prevFP, 32).ToArray();
            var currK = GetStringPortions(currFP, 32).ToArray();

            // Let the check be robust enough
            if (prevK.Length < 5 || currK.Length < 5)
            {
                return oldFP();
            }

            // First 2 components must match
            if (prevK[0] != currK[0] || prevK[1] != currK[1])
            {
                return oldFP();
            }

            // At least one of the remaining components must match
            // or
            // Use old FP system 
            for (int k = 2; k < 5; k++)
            {
                // Indices 2, 3 and 4 hold the disk, CPU and old-fingerprint hashes; one equal pair
                // among them is enough.
                if (prevK[k] == currK[k])
                {
                    return true;
                }
            }
            // Last resort: the whole saved value must equal the current old-style fingerprint
            // string.
            return oldFP();
        }

        /// <summary>
        /// Gets the Id of the key that is logged into.
        /// </summary>
        public string KeyId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the collection of all features covered by the license.
        /// </summary>
        public IEnumerable<int> Features
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the expiration date for the license.
        /// </summary>
        public DateTime ExpirationDate
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the license number for the license.
        /// </summary>
        public string KeyNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the release date of the License Manager application.
        /// </summary>
        public DateTime ReleaseDate
        {
            // Derived from the assembly version: major is the year after 2000, minor the month,
            // build the day. A minor or build that is not a valid month or day makes the DateTime
            // constructor throw.
            get
            {
                var version = GetType().Assembly.GetName().Version;
                var year = version.Major;
                var month = version.Minor;
                var day = version.Build;
                return new DateTime(2000 + year, month, day);
            }
        }

        /// <summary>
        /// Instance handed out by Create. The private constructor also stores itself here, so any
        /// later construction replaces it.
        /// </summary>
        private static LicenseManager TheInstance
        {
            get;
            set;
        }

        /// <summary>
        /// Factory method for the License Manager.
        /// </summary>
        /// <returns>A new instance of the License Manager.</returns>
        public static LicenseManager Create()
        {
            // Creates the instance on first use and returns the same one afterwards, until another
            // construction replaces it.
            if (null == TheInstance)
            {
                TheInstance = new LicenseManager();
            }
            return TheInstance;
        }

        /// <summary>
        /// Registers itself as the shared instance. CheckForKeyUpdates builds its own instance
        /// through this constructor, and that instance then becomes the one Create returns.
        /// </summary>
        private LicenseManager()
        {
            TheInstance = this;
        }


        /// <summary>
        /// Main method for logging into a set of features that are covered by a key. 
        /// </summary>
        public void Login()
        {
            // Closes any earlier session first, so the manager starts from the logged-out state
            // whether or not this login succeeds.
            Logout();

            #region Try common apps in turn...
            // Feature ids are tried in this order, and the first one that logs in is kept.
            var featureIds = new[] { 29, 13, 12, 11 };
            int? usedFeatureId = null;
            string username = null;
            string password = null;

            var login = new AlvanorLoginDialog();
            // When there is no owner window the dialog is made topmost, so it does not open hidden
            // behind other windows.
            login.Owner = BrileVio.ViewModels.KeyCommands.GetWindow();
            // ReSharper disable once PossibleInvalidOperationException
            if (login.Owner == null) login.Topmost = true;
            // A cancelled dialog returns without trying any feature and without throwing, leaving
            // the manager logged out.
            if (login.ShowDialog() == true)
            {
                username = (login.DataContext as AlvanorLoginDialogVM)?.Username;
                password = (login.DataContext as AlvanorLoginDialogVM)?.Password;

                // Only LicenseManagerNoKeyException moves on to the next id. Any other exception,
                // such as a failed named-user check, ends the loop and propagates to the caller.
                foreach (var featureId in featureIds)
                {
                    try
                    {
                        Login(featureId, username, password);
                        usedFeatureId = featureId;
                        break;
                    }
                    catch (LicenseManagerNoKeyException) { }
                }
                // No id could log in, so the caller is told that no key was found.
                if (!usedFeatureId.HasValue)
                {
                    throw new LicenseManagerNoKeyException();
                }
            }
            #endregion Try common apps in turn...
        }


        /// <summary>
        /// Shows the login dialog, prefilled with username when one is given. Returns true only
        /// when the dialog is confirmed and both fields are non-blank. On cancel, password is set
        /// to empty and username is left unchanged.
        /// </summary>
        public static bool GetMyAlvanorCredentials(ref string username, out string password)
        {
            var login = new AlvanorLoginDialog();
            if (!string.IsNullOrWhiteSpace(username))
            {
                login.Username = username;
            }

            login.Owner = BrileVio.ViewModels.KeyCommands.GetWindow();
            // ReSharper disable once PossibleInvalidOperationException
            if (login.Owner == null) login.Topmost = true;
            if (login.ShowDialog() == true)
            {
                username = login.Username;
                password = login.Password;
                return !string.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(password);
            }
            password = string.Empty;
            return false;
        }

        /// <summary>
        /// Encrypts the password with ClientRSAHelper before sending it. A null or empty token
        /// throws with MessageUsernamePasswordFailure, so callers get either a token or an
        /// exception.
        /// </summary>
        public string GetAccessToken(string email, string pw)
        {
            string encryptedText = ClientRSAHelper.EncryptString(pw);
            var client = new OpticStudioServiceClient();
            var accessToken = client.AuthenticateUser(email, encryptedText);
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new System.Exception(Resources.MessageUsernamePasswordFailure);
            }
            return accessToken;
        }

        /// <summary>
        /// Test login that reports its outcome as text; accessToken is set only when authentication
        /// returns a non-empty token.
        /// </summary>
        public string TestLogin(out string accessToken)
        {
            accessToken = null;
            // This dialog gets no owner and is always shown topmost.
            var loginDialog = new AlvanorLoginDialog { Topmost = true };
            if (loginDialog.ShowDialog() == true)
            {
                var username = (loginDialog.DataContext as AlvanorLoginDialogVM)?.Username;
                var password = (loginDialog.DataContext as AlvanorLoginDialogVM)?.Password;
                if (string.IsNullOrWhiteSpace(username))
                {
                    return "No user name entered";
                }
                if (string.IsNullOrWhiteSpace(password))
                {
                    return "No password entered";
                }
                string encryptedText = ClientRSAHelper.EncryptString(password);
                var client = new OpticStudioServiceClient();
                var auth = client.AuthenticateUser(username, encryptedText);
                if (string.IsNullOrEmpty(auth))
                {
                    return "Username / password combination not recognized by Auth0";
                }
                accessToken = auth; // only retrieved in TestVerifyKeyXml -t option
                return "Authorization token: " + accessToken;
            }
            return "Cancelled";
        }

        /// <summary>
        /// Reports the named-user status of key as text. It opens a session on the key, reads
        /// session and key info, and reads the data file stored on the key. Keys whose license type
        /// has the bit value 2 set are then checked against the saved authorization. With
        /// skipNonNamedUser true, every failure and every non-named key returns null instead of a
        /// message. It replaces keyOperation and KeyId, and leaves the session open on the paths
        /// that get as far as the license type.
        /// </summary>
        public string CheckNUStatus(KeyInfo key, string accessToken = null, bool skipNonNamedUser = true)
        {
            Logout();
            keyOperation = new KeyOperation();
            KeyOperation.Status status = keyOperation.Login(key.KeyId);
            //
            // Start LM session.
            //
            if (status != KeyOperation.Status.StatusOk)
            {
                Logout();
                // Logout runs before returning, so a failed step leaves no half-open session.
                return skipNonNamedUser ? null : ("Cannot login to key: " + status.ToString());
            }

            //
            // Initiate transaction to read session information.
            //
            string xml;
            status = keyOperation.GetSessionInfo(out xml);
            if (status != KeyOperation.Status.StatusOk)
            {
                Logout();
                return skipNonNamedUser ? null : ("Cannot retrieve session info: " + status.ToString());
            }

            //
            // Extract the key number from the XML document. This is displayed in the top left corner.
            //
            KeyId = ExtractKeyId(xml);

            //
            // Read key information.
            //
            status = KeyOperation.GetKeyInfo(KeyId, out xml);
            if (status != KeyOperation.Status.StatusOk)
            {
                Logout();
                return skipNonNamedUser ? null : ("Cannot retrieve key info: " + status.ToString());
            }

            // Filled by the last ReadFile callback; it stays 0 if that callback never runs, which
            // leads to the non-named path.
            int licenseType = 0;
            // query key for its encrypted number and its expiration date.
            if (!keyOperation.ReadFile(d => this.ExpirationDate = d, n => this.KeyNumber = n ?? Resources.KeyNumberUnknown, _ => { }, lt => licenseType = lt))
            {
                Logout();
                return skipNonNamedUser ? null : ("Failed to read key data");
            }

            // Bit value 2 selects the named-user path: types 2, 3 and 6 take it, while 1 and 4 do
            // not.
            if (2 == (2 & licenseType))
            {
                // - If key is verified (as a named user license):
                StringBuilder messages = new StringBuilder();
                // Uses the number and id carried by the key argument, not the values just read
                // into this instance.
                bool isVerified = LicenseManager.IsNamedUserVerifiedEx(key.KeyNumber, key.KeyId, ref messages);
                if (!isVerified && !string.IsNullOrWhiteSpace(accessToken))
                {
                    // - If user is authenticated using Auth0
                    //      - Check to see if the key is NU key in HQ but not locally activated
                    //      - If so, then activate the key for the current FP
                    if (LicenseManager.VerifyNamedLicense(key.KeyNumber, accessToken))
                    {
                        // Runs a second pass with no token, so the service is asked at most once;
                        // it re-reads the key and reports from the file that was just saved.
                        return CheckNUStatus(key, null, true);
                    }
                }
                return isVerified ? "Named user verified" : ("Named user unverified: " + messages.ToString());
            }
            else
            {
                return skipNonNamedUser ? null : "Not named user";
            }
        }

        /// <summary>
        /// Opens an admin session, turns on the license manager's log and logs off again. Returns
        /// true only when the enable call reports OK; the admin login result is not checked.
        /// </summary>
        public bool EnableSentineLog()
        {
            //
            // Login to admin port and enable sentinel log.
            //
            var operation = new KeyOperation();
            operation.AdminLogin();
            var status = operation.AdminEnableLogging();
            operation.AdminLogoff(); // always log off to receive proper KeyId
            return status == KeyOperation.AdminStatus.StatusOk;
        }

        /// <summary>
        /// Opens a session for one feature id and loads KeyId, Features, ExpirationDate and
        /// KeyNumber from it. Every failure status found below logs out before throwing.
        /// ContainerNotFound throws LicenseManagerNoKeyException, which the public Login takes as a
        /// reason to try the next id. Other failures throw LicenseManagerException with the status
        /// in the message.
        /// </summary>
        private void Login(int featureId, string username, string password)
        {
            Trace.TraceInformation("LicenseManager.Login({0})", featureId);
            //
            // Establish a new LM session.
            //
            keyOperation = new KeyOperation();
            // Logs in by feature id here, whereas KeyList and CheckNUStatus log in by key id.
            var status = keyOperation.Login(featureId);
            Trace.TraceInformation("keyOperation.Login status={0}", status.ToString());
            if (status != KeyOperation.Status.StatusOk)
            {
                if (KeyOperation.Status.ContainerNotFound == status)
                {
                    Logout();
                    throw new LicenseManagerNoKeyException();
                }
                else
                {
                    Logout();
                    throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorKeyLoginFailed, status));
                }
            }
            //
            // Initiate transaction to read session information.
            //
            string xml;
            status = keyOperation.GetSessionInfo(out xml);
            Trace.TraceInformation("keyOperation.GetSessionInfo status=" + status.ToString());
            if (status != KeyOperation.Status.StatusOk)
            {
                Logout();
                throw new LicenseManagerException(
                    string.Format(CultureInfo.CurrentCulture, Resources.ErrorGetKeyInfoFailed, status));
            }
            //
            // Extract the key number from the XML document. This is displayed in the top left corner.
            //
            KeyId = ExtractKeyId(xml);
            //
            // Read key information.
            //
            status = KeyOperation.GetKeyInfo(KeyId, out xml);
            Trace.TraceInformation("keyOperation.GetKeyInfo status={0}", status.ToString());
            if (status != KeyOperation.Status.StatusOk)
            {
                Logout();
                throw new LicenseManagerException(
                    string.Format(CultureInfo.CurrentCulture, Resources.ErrorGetFeatureList, status));
            }
            //
            // Extract the array of features covered by the license. This is displayed in the checklist.
            //
            Features = ParseFeatureList(xml).Distinct().ToArray();
            // Set by the ReadFile callback below; 0 means no named-user check.
            int licenseType = 0;

            //
            // Bugid: 104572: query key for its encrypted number and its expiration date.
            //
            if (!keyOperation.ReadFile(d => this.ExpirationDate = d, n => this.KeyNumber = n ?? Resources.KeyNumberUnknown, _ => {  }, lt => licenseType = lt))
            {
                Logout();
                throw new LicenseManagerException(Resources.ErrorGetReadOnlyMemory);
            }

            // A named-user key also needs a valid authorization, which VerifyNamedLicense may
            // obtain from the service with the credentials entered in the dialog.
            if (2 == (2 & licenseType))
            {
                if (!VerifyNamedLicense(KeyNumber, KeyId, username, password))
                {
                    Logout();
                    throw new LicenseManagerException("Named license verification failed");
                }
            }
        }

        /// <summary>
        /// Closes the key session if one is open and puts every session value back in its
        /// not-logged-in state. Calling it with no session open only resets the values.
        /// </summary>
        public void Logout()
        {
            if (null != keyOperation)
            {
                keyOperation.Logout();
                keyOperation = null;
            }
            KeyId = null;
            Features = Enumerable.Empty<int>();
            ExpirationDate = DateTime.MinValue;
            KeyNumber = Resources.KeyNumberNotLoggedIn;
        }


        /// <summary>
        /// Returns true when the saved authorization is valid. Otherwise, in interactive mode, it
        /// asks for credentials, gets an access token and asks the service for a new authorization.
        /// Interactive failures show their message in a message box. Non-interactive mode never
        /// prompts and returns false, and a cancelled dialog also returns false.
        /// </summary>
        public static bool DoVerification(string keyNumber, string keyId, bool interactive = true)
        {
            try
            {
                if (IsNamedUserVerified(keyNumber, keyId))
                {
                    return true;
                }
                else if (interactive)
                {
                    string un = string.Empty;
                    string pw = string.Empty;
                    if (LicenseManager.GetMyAlvanorCredentials(ref un, out pw))
                    {
                        // The shared instance is used only to call GetAccessToken, which throws
                        // when the credentials are rejected.
                        var service = LicenseManager.Create();
                        var accessToken = service.GetAccessToken(un, pw);
                        if (LicenseManager.VerifyNamedLicense(keyNumber, accessToken))
                        {
                            return true;
                        }
                        // Reached when the credentials were accepted but no valid authorization
                        // could be obtained; the catch below shows this text.
                        throw new System.Exception(BrileVio.Properties.Resources.MessageYouAreNotAuthorizedToUseThisKey);
                    }
                }
            }
            catch (System.Exception exc)
            {
                if (interactive)
                {
                    System.Windows.MessageBox.Show(exc.Message);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true at once if a valid authorization file exists. Otherwise it authenticates
        /// with the credentials and sends the token, key number and current robust fingerprint to
        /// the service. The XML that comes back is written over the file and verified like any
        /// saved file. A blank keyId, username or password returns false before any file or network
        /// access.
        /// </summary>
        public static bool VerifyNamedLicense(string keyNumber, string keyId, string username, string password)
        {
            if ((!string.IsNullOrWhiteSpace(keyId)) && (!string.IsNullOrWhiteSpace(username)) && (!string.IsNullOrWhiteSpace(password)))
            {
                var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), 
                    "BrileVio", "Authorization", string.Concat(keyNumber, ".xml"));
                if (VerifyKeyXml(file, keyNumber))
                {
                    Trace.TraceInformation("LicenseManager.VerifyNamedLicense: successfully validated existing authorization");
                    return true;
                }
                
                // Reached only when no valid authorization is saved, so the credentials are sent
                // to the service only in that case.
                string encryptedText = ClientRSAHelper.EncryptString(password);
                
                Trace.TraceInformation("LicenseManager.VerifyNamedLicense: obtaining new authorization");
                var client = new OpticStudioServiceClient();
                var accessToken = client.AuthenticateUser(username, encryptedText);
                if (string.IsNullOrEmpty(accessToken))
                {
                    return false;
                }
                var authorization = accessToken;  // in new API, the token is the new fingerprint / authorization
                if (!string.IsNullOrWhiteSpace(authorization))
                {
                    var fp = GetRobustFingerprint();
                    if (!string.IsNullOrWhiteSpace(fp))
                    {
                        // A non-blank reply is taken as the new authorization XML.
                        var xml = client.ValidateLicense(authorization, keyNumber, fp);
                        if (!string.IsNullOrWhiteSpace(xml))
                        {
                            var dir = Path.GetDirectoryName(file);
                            if (dir != null && !Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }
                            // The file is read back immediately, so the stored copy is exactly
                            // what gets checked; a reply that fails the check stays on disk and
                            // the method returns false.
                            File.WriteAllText(file, xml, Encoding.UTF8);
                            return VerifyKeyXml(file, keyNumber);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same flow as the credential overload, but it starts from an existing access token. A
        /// blank token allows only the saved-file check, and unlike the other overload no keyId is
        /// needed.
        /// </summary>
        public static bool VerifyNamedLicense(string keyNumber, string accessToken)
        {
            var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "BrileVio", "Authorization", string.Concat(keyNumber, ".xml"));
            if (VerifyKeyXml(file, keyNumber))
            {
                Trace.TraceInformation("LicenseManager.VerifyNamedLicense: successfully validated existing authorization");
                return true;
            }

            if (!string.IsNullOrWhiteSpace(accessToken))
            {
                var fp = GetRobustFingerprint();
                if (!string.IsNullOrWhiteSpace(fp))
                {
                    var client = new OpticStudioServiceClient();
                    var xml = client.ValidateLicense(accessToken, keyNumber, fp);
                    if (!string.IsNullOrWhiteSpace(xml))
                    {
                        var dir = Path.GetDirectoryName(file);
                        if (dir != null && !Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        File.WriteAllText(file, xml, Encoding.UTF8);
                        return VerifyKeyXml(file, keyNumber);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Activates a license. It reads the machine fingerprint from the key runtime, sends it
        /// with the activation key to the service and installs the update that comes back. It then
        /// reports the install status to the service and throws if the install failed. Service
        /// faults are mapped to resource messages by their numeric detail, and any other exception
        /// becomes ErrorActivationException.
        /// </summary>
        public void Activate(string activationKey)
        {
            Trace.TraceInformation("Activating with key: {0}", activationKey);

            KeyOperation.Status keyStatus;
            string profile;
            // Uses the same GetFingerprint call that GetComparableFingerPrint parses, but sends
            // the whole returned text.
            keyStatus = KeyOperation.GetFingerprint(out profile);
            Trace.TraceInformation("Activate KeyOperation.GetFingerprint status for fingerprint=" + keyStatus.ToString());
            if (keyStatus != KeyOperation.Status.StatusOk || string.IsNullOrWhiteSpace(profile))
            {
                throw new LicenseManagerException(Resources.ErrorGetFingerprint);
            }

            string updatev2c = null;
            try
            {
                using (var client = new OpticStudioServiceClient())
                {
                    updatev2c = client.Activate(activationKey, profile);
                }
                Trace.TraceInformation("Activation is successful. v2c:\n{0}", updatev2c);
            }
            catch (System.ServiceModel.FaultException<int> exc)
            {
                // This handler comes before the general one, so the fault's detail picks the
                // message. The LicenseManagerException thrown here is not caught by the next
                // handler, because handlers of one try block do not catch each other's throws.
                Trace.TraceError("client.Activate Fault: {0}, Details: {1}", exc.Code, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 2014: // Bad key, key does not appear to be one of our activation keys.
                    case 2015: // activation limit reached, key expired
                        throw new LicenseManagerException(Resources.ErrorBadActivationKey, exc);
                    case 2017: // key is invalid
                        throw new LicenseManagerException(Resources.ErrorInvalidV2C, exc);
                    case 2016: // unknown exception, not sure why it is thrown.
                    default:
                        throw new LicenseManagerException(Resources.ErrorActivationFailed, exc);
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("client.Activate Exception: {0}", exc.ToString());
                throw new LicenseManagerException(Resources.ErrorActivationException, exc);
            }
            // A blank reply that came without a fault is treated as an internal error.
            if (string.IsNullOrWhiteSpace(updatev2c))
            {
                throw new LicenseManagerException(Resources.ErrorInternal);
            }

            keyStatus = KeyOperation.InstallUpdate(updatev2c);
            Trace.TraceInformation("KeyOperation.InstallUpdate status: {0}", keyStatus.ToString());

            // Attempt to notify server about status of the activation.  Ignore connection issues.
            try
            {
                // The report is sent before the status check, so the server hears about failed
                // installs too; errors while reporting are only logged.
                using (var client = new OpticStudioServiceClient())
                {
                    client.ClientInstallationResult(activationKey, string.Format(CultureInfo.CurrentCulture, "Activation on {0} returns status {1}", Environment.MachineName, keyStatus.ToString()));
                }
                Trace.TraceInformation("Activation status reported back to server.");
            }
            catch (Exception exc)
            {
                Trace.TraceError("client.ClientInstallationResult Exception: {0}", exc.ToString());
            }

            if (keyStatus != KeyOperation.Status.StatusOk)
            {
                throw new LicenseManagerException(Resources.ErrorActivationUpdate);
            }
        }

        /// <summary>
        /// Opens a service client for one update and disposes of it afterwards.
        /// </summary>
        public void UpdateKey(string updateKey, KeyInfo keyInfo)
        {
            using (var client = new OpticStudioServiceClient())
            {
                UpdateKey(client, updateKey, keyInfo);
            }
        }

        /// <summary>
        /// Downloads the update for updateKey and this key id, installs it, then calls
        /// CloseRecipient on the service. UpdateAlreadyAdded counts as installed, so an update that
        /// was installed earlier but never closed gets closed now. Any other install status throws
        /// ErrorActivationUpdate without closing.
        /// </summary>
        private void UpdateKey(OpticStudioServiceClient client, string updateKey, KeyInfo keyInfo)
        {
            Trace.TraceInformation("UpdateKey with updateKey: {0}, keyInfo.KeyId: {1}", updateKey, keyInfo.KeyId);
            string updatev2c = null;
            try
            {
                updatev2c = client.Update(updateKey, keyInfo.KeyId);
                Trace.TraceInformation("UpdateKey Activation is successful. v2c:\n{0}", updatev2c);
            }
            catch (System.ServiceModel.FaultException<int> exc)
            {
                Trace.TraceError("client.Update Fault: {0}, Details: {1}", exc.Code, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 3129:
                        throw new LicenseManagerException(Resources.ErrorUpdateNotFound, exc);
                    case 3125: // Update not found or update not recognized as to you. (e.g. this update is not meant for this key)
                    default:
                        throw new LicenseManagerException(Resources.ErrorRecipientException, exc);
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("UpdateKey client.Activate Exception: {0}", exc.ToString());
                throw new LicenseManagerException(Resources.ErrorUpdateException, exc);
            }
            if (string.IsNullOrWhiteSpace(updatev2c))
            {
                throw new LicenseManagerException(Resources.ErrorInternal);
            }

            KeyOperation.Status hlResult = KeyOperation.InstallUpdate(updatev2c);
            Trace.TraceInformation("UpdateKey KeyOperation.InstallUpdate status: {0}", hlResult.ToString());
            switch (hlResult)
            {
                case KeyOperation.Status.StatusOk:
                case KeyOperation.Status.UpdateAlreadyAdded: // The HASP update is already added.
                    try
                    {
                        // Emptied result is important for server.  Ensure this updateKey was fully added.
                        client.CloseRecipient(updateKey);
                        Trace.TraceInformation("LicenseManager.UpdateKey updateKey {0} closed.", updateKey);
                    }
                    catch (FaultException<int> exc)
                    {
                        Trace.TraceError("LicenseManager.UpdateKey CloseRecipient Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                        throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorClosingTransfer, updateKey), exc);
                    }
                    catch (Exception exc)
                    {
                        Trace.TraceError("LicenseManager.UpdateKey CloseRecipient Exception:\n" + exc.ToString());
                        throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorClosingTransfer, updateKey), exc);
                    }
                    break;
                default:
                    throw new LicenseManagerException(Resources.ErrorActivationUpdate);
            }
        }

        /// <summary>
        /// Keeps asking the service for the next update for this key and applying it, until
        /// FindUpdate returns null or empty. Returns whether any update was applied. An exception
        /// from UpdateKey ends the loop and propagates.
        /// </summary>
        private bool AutoUpdateKey(OpticStudioServiceClient client, KeyInfo keyInfo)
        {
            bool updated = false;
            while (true)
            {
                var updateKey = client.FindUpdate(keyInfo.KeyId);
                if (string.IsNullOrEmpty(updateKey))
                {
                    break;
                }
                UpdateKey(client, updateKey, keyInfo);
                updated = true;
            }
            return updated;
        }

        /// <summary>
        /// Applies pending updates to every local key that KeyList returns, using one shared
        /// client. The |= operator is used so that AutoUpdateKey still runs for each key after one
        /// update has been found.
        /// </summary>
        private bool AutoUpdate()
        {
            bool updated = false;
            var keyInfos = KeyList();
            using (var client = new OpticStudioServiceClient())
            {
                foreach (var keyInfo in keyInfos.Where(key => key.IsLocal))
                {
                    updated |= AutoUpdateKey(client, keyInfo);
                }
            }
            return updated;
        }
        /// <summary>
        /// Queues the work on a thread pool thread and returns at once. The check is skipped when
        /// Settings.xml records one less than a day ago. Otherwise it updates the keys, stores the
        /// current UTC time in round-trip format, and calls aOnUpdated if anything was applied.
        /// aOnComp is called last in every case, even after an exception, and both callbacks run on
        /// the pool thread.
        /// </summary>
        public static void CheckForKeyUpdates(Action aOnUpdated = null, Action aOnComp = null)
        {
            ThreadPool.QueueUserWorkItem(_ =>
                                         {
                                             try
                                             {
                                                 var sfile = Path.Combine(
                                                     Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                                     Assembly.GetExecutingAssembly().GetName().Name, "Settings.xml");
                                                 // MinValue means never checked, so a missing file or
                                                 // an unreadable time leads to a check.
                                                 var last = DateTime.MinValue;
                                                 if (File.Exists(sfile))
                                                 {
                                                     var doc = new XmlDocument();
                                                     doc.Load(sfile);
                                                     // The null-conditional chain turns a missing element
                                                     // or attribute into null and then into an empty
                                                     // string, which fails the parse.
                                                     var xmlAttribute = doc.SelectSingleNode("/BrileVio/KeyUpdate")?.Attributes?["time"];
                                                     // The O format expects the round-trip form written
                                                     // below; on failure TryParseExact sets last to
                                                     // MinValue.
                                                     DateTime.TryParseExact((xmlAttribute == null ? null : xmlAttribute.Value) ?? string.Empty,
                                                         "O", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out last);
                                                 }
                                                 // Example: 23 hours after the stored time the check
                                                 // is skipped, and 25 hours after it a check runs.
                                                 if (last.AddDays(1d) < DateTime.UtcNow)
                                                 {
                                                     Trace.TraceInformation("LicenseManager.CheckForKeyUpdates checking for updates.");
                                                     // The background work gets a separate instance, and
                                                     // constructing it makes it the one Create returns.
                                                     var lm = new LicenseManager();
                                                     var updated = lm.AutoUpdate();
                                                     // The time is stored only after AutoUpdate returns,
                                                     // so a run that throws is tried again on the next
                                                     // call instead of a day later.
                                                     last = DateTime.UtcNow;
                                                     var directory = Path.GetDirectoryName(sfile);
                                                     if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                                                     {
                                                         Directory.CreateDirectory(directory);
                                                     }
                                                     // The file is rewritten whole, holding only the
                                                     // KeyUpdate element.
                                                     File.WriteAllText(sfile,
                                                        string.Format(CultureInfo.InvariantCulture,
                                                            "<?xml version=\"1.0\" encoding=\"utf-8\"?><BrileVio><KeyUpdate time=\"{0:O}\"/></BrileVio>",
                                                            last), Encoding.UTF8);
                                                     if (updated)
                                                     {
                                                         aOnUpdated?.Invoke();
                                                     }
                                                 }
                                                 else
                                                 {
                                                     Trace.TraceInformation("LicenseManager.CheckForKeyUpdates keys are expected to be up to date.");
                                                 }
                                             }
                                             catch (Exception exc)
                                             {
                                                 Trace.TraceError("LicenseManager.CheckForUpdates exception:\r\n{0}", exc.ToString());
                                             }
                                             aOnComp?.Invoke();
                                         });
        }

        /// <summary>
        /// Asks the service to register this machine's transfer recipient profile and returns the
        /// id it sends back. The id must be a GUID in braces, such as
        /// {01234567-89ab-cdef-0123-456789abcdef}; otherwise ErrorTransferIdInvalid is thrown.
        /// GetTransferRecipient throws before any service call if the profile cannot be read.
        /// </summary>
        public string RegisterRecipient()
        {
            var recipient = GetTransferRecipient();
            string res = null;
            try
            {
                using (var client = new OpticStudioServiceClient())
                {
                    res = client.RegisterRecipient(recipient);
                }
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.RegisterRecipient Fault: {0}, Detail: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // DB error when trying to register recipient.
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 3122:
                    default:
                        throw new LicenseManagerException(Resources.ErrorCreateRehostFailed, exc);
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.RegisterRecipient Exception:\n{0}", exc.ToString());
                throw new LicenseManagerException(Resources.ErrorServiceException, exc);
            }
            if (!Regex.IsMatch(res, @"^\{[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\}$", RegexOptions.Singleline))
            {
                throw new LicenseManagerException(Resources.ErrorTransferIdInvalid);
            }
            return res;
        }

        /// <summary>
        /// Sends the license on keyInfo to a recipient that registered with RegisterRecipient. It
        /// fetches the recipient data, locks the source on the service, creates the transfer
        /// certificate locally and stores it on the service, where GetKey picks it up. The lock is
        /// taken before the local transfer, so a failed transfer can release it with UnlockSource.
        /// </summary>
        public void PushKey(string recipientId, KeyInfo keyInfo)
        {
            if (string.IsNullOrWhiteSpace(recipientId))
            {
                throw new ArgumentNullException("recipientId");
            }
            if (keyInfo == null)
            {
                throw new ArgumentNullException("keyInfo");
            }
            // This client is closed explicitly at the end rather than by a using block.
            var client = new OpticStudioServiceClient();

            //
            // Read the recipient data that was registered by the receiving client.
            //
            string recipientInfo = null;
            try
            {
                recipientInfo = client.GetRecipient(recipientId);
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.PushKey GetRecipient Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 3129:
                        throw new LicenseManagerException(Resources.ErrorRecipientNotFound, exc);
                    case 3125:
                    default:
                        throw new LicenseManagerException(Resources.ErrorRecipientException, exc);
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.PushKey GetRecipient Exception:\n" + exc.ToString());
                throw new LicenseManagerException(Resources.ErrorRecipientException, exc);
            }

            //
            // Ensure recipient meta data is 'as expected'
            //
            if (string.IsNullOrWhiteSpace(recipientInfo) || !Regex.IsMatch(recipientInfo, @"\<license_manager.*\<host_fingerprint", RegexOptions.Singleline))
            {
                // The recipient data must contain a license_manager tag followed somewhere later
                // by a host_fingerprint tag; Singleline lets the match span line breaks.
                throw new LicenseManagerException(Resources.ErrorBadRecipientInfo);
            }

            //
            // Logout from existing session.
            //
            Logout();

            //
            // Instruct server to ready itself for transfer to this client.
            //
            bool locked = false;
            // By this point Logout has ended this instance's own session, so it holds no session
            // on the key during the transfer.
            try
            {
                locked = client.LockSource(recipientId);
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.PushKey GetRecipient Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 3125:
                    default:
                        throw new LicenseManagerException(Resources.ErrorRecipientException, exc);
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.PushKey GetRecipient Exception:\n" + exc.ToString());
                throw new LicenseManagerException(Resources.ErrorRecipientException, exc);
            }

            // A false result from LockSource is reported as ErrorAlreadyLocked.
            if (!locked)
            {
                throw new LicenseManagerException(Resources.ErrorAlreadyLocked);
            }

            //
            // Rehost license to recipient HASP key
            //
            string certificate;
            // AlreadyLoggedIn together with a certificate counts as success. AlreadyLoggedIn
            // without one is reported as a locked network or standalone key, depending on
            // IsNetwork.
            KeyOperation.Status hlResult = KeyOperation.TransferAway(keyInfo.KeyId, recipientInfo, out certificate);
            Trace.TraceInformation("LicenseManager.PushKey KeyOperation.TransferAway status: {0}", hlResult.ToString());
            if (
                (KeyOperation.Status.StatusOk != hlResult && KeyOperation.Status.AlreadyLoggedIn != hlResult)
                || string.IsNullOrWhiteSpace(certificate)
                )
            {
                Trace.TraceError("LicenseManager.PushKey can not rehost license. HaspStatus={0}, info={1}", hlResult, certificate ?? "NULL");
                try
                {
                    // Unlock errors are only logged, so the transfer error below is the one
                    // reported.
                    client.UnlockSource(recipientId);
                }
                catch (Exception exc)
                {
                    Trace.TraceError("LicenseManager.PushKey UnlockSource Exception:\n" + exc.ToString());
                    // igored to use most relevant error reports
                }
                if (KeyOperation.Status.AlreadyLoggedIn == hlResult)
                {
                    if (keyInfo.IsNetwork)
                    {
                        throw new LicenseManagerException(Resources.ErrorTransferNetworkLocked);
                    }
                    else
                    {
                        throw new LicenseManagerException(Resources.ErrorTransferStandaloneLocked);
                    }
                }
                throw new LicenseManagerException(Resources.ErrorRehostTransferFailed);
            }

            //
            // Store V2C (license rehost) on server
            //
            try
            {
                // The certificate is stored only after the local transfer has produced one.
                client.SetCertificate(recipientId, certificate);
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.PushKey SetCertificate Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 3129:
                        throw new LicenseManagerException(Resources.ErrorRecipientNotFound, exc);
                    case 3125:
                    default:
                        throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRehostFileFailed, recipientId));
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.PushKey SetCertificate Exception:\n" + exc.ToString());
                throw new LicenseManagerException(Resources.ErrorRehostException, exc);
            }

            //
            // Close our connection to the service
            //
            try
            {
                // Close errors are only logged, because the certificate is already stored on the
                // service.
                client.Close();
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.PushKey close client exception:\n" + exc.ToString());
                // exception does not affect getting the data on the client. 
            }
        }

        /// <summary>
        /// Receiving side of PushKey. It fetches the certificate stored for recipientId, checks its
        /// shape, installs it and then closes the recipient on the service. On CloneDetected, the
        /// message names the host the certificate was made for.
        /// </summary>
        public void GetKey(string recipientId)
        {
            if (string.IsNullOrWhiteSpace(recipientId))
            {
                throw new ArgumentNullException("recipientId");
            }
            var client = new OpticStudioServiceClient();

            //
            // Load license rehost V2C file from server.
            //
            string certificate = null;
            try
            {
                certificate = client.GetCertificate(recipientId);
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.GetKey GetCertificate Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 3128:
                        throw new LicenseManagerException(Resources.ErrorRecipientNotFound, exc);
                    case 3129:
                        throw new LicenseManagerException(Resources.ErrorRehostFileNotFound, exc);
                    case 3125:
                    default:
                        throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRehostGetCertFailed, recipientId));
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.GetKey GetCertificate Exception:\n" + exc.ToString());
                throw new LicenseManagerException(Resources.ErrorRehostGetCertException, exc);
            }

            // The certificate must contain a closing v2c tag followed later by a closing hasp_info
            // tag; Singleline lets the match span lines.
            if (string.IsNullOrWhiteSpace(certificate) || !Regex.IsMatch(certificate, @"\</v2c\>.*\</hasp_info\>", RegexOptions.Singleline))
            {
                Trace.TraceError("LicenseManager.GetKey failed to get correct certificate for recipient {0}", recipientId);
                throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRehostBadCert, recipientId));
            }
            var hlResult = KeyOperation.InstallUpdate(certificate);
            Trace.TraceInformation("LicenseManager.GetKey KeyOperation.InstallUpdate status: {0}", hlResult.ToString());
            if (hlResult != KeyOperation.Status.StatusOk)
            {
                // The host named in the message comes from the certificate's description, or is
                // the unknown text if it cannot be read.
                if (hlResult == KeyOperation.Status.CloneDetected)
                {
                    throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRehostBadTarget, RecipientFromTransferCertificate(certificate)));
                }
                throw new LicenseManagerException(Resources.ErrorRehostUpdateFailed);
            }

            //
            // Close V2C communication session with server.
            //
            try
            {
                // The recipient is closed only after a successful install, so a failed install
                // does not close it.
                client.CloseRecipient(recipientId);
                Trace.TraceInformation("LicenseManager.GetKey Recipient {0} closed.", recipientId);
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.GetKey CloseRecipient Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorClosingTransfer, recipientId), exc);
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.GetKey CloseRecipient Exception:\n" + exc.ToString());
                throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorClosingTransfer, recipientId), exc);
            }

            try
            {
                client.Close();
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.GetKey close client exception:\n" + exc.ToString());
                // exception does not affect getting the data on the client.  
            }
        }

        /// <summary>
        /// Starts a transfer on the service, which returns a transfer id and recipient data. It
        /// then moves the license off the local key into a certificate and uploads it together with
        /// the email address. If the local step fails, the service transfer is closed and an error
        /// is thrown. Returns the service result, and through transferId the id the receiver passes
        /// to TransferIn.
        /// </summary>
        public bool TransferAway(KeyInfo keyInfo, string email, out string transferId)
        {
            transferId = null;
            string transferClientId = null;
            string recipientInfo = null;
            try
            {
                using (var client = new OpticStudioServiceClient())
                {
                    var transferIds = client.CreateTransfer();
                    transferClientId = transferIds.Item1;
                    recipientInfo = transferIds.Item2;
                }
            }
            catch (System.ServiceModel.FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.TransferAway Fault: {0}, Detail: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 3000: // Failed to attempt to create transfer job.
                    case 3121:
                    default:
                        throw new LicenseManagerException(Resources.ErrorCreateRehostFailed, exc);
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.TransferAway Exception:\n{0}", exc.ToString());
                throw new LicenseManagerException(Resources.ErrorServiceException, exc);
            }

            //
            // Rehost license to recipient HASP key
            //
            Logout();
            string certificate;
            // Logout runs just before this, so this instance holds no session on the key while the
            // license is moved.
            KeyOperation.Status hlResult = KeyOperation.TransferAway(keyInfo.KeyId, recipientInfo, out certificate);
            if (
                (KeyOperation.Status.StatusOk != hlResult && KeyOperation.Status.AlreadyLoggedIn != hlResult)
                || string.IsNullOrWhiteSpace(certificate)
                )
            {
                Trace.TraceError("LicenseManager.TransferAway can not rehost license. HaspStatus={0}, info={1}", hlResult, certificate ?? "NULL");
                try
                {
                    using (var client = new OpticStudioServiceClient())
                    {
                        // Closing is attempted so the service transfer does not stay open after
                        // the local step failed; its errors are only logged.
                        client.CloseTransfer(transferClientId);
                    }
                }
                catch (Exception exc)
                {
                    Trace.TraceError("LicenseManager.TransferAway CloseTransfer Exception:\n" + exc.ToString());
                }
                if (KeyOperation.Status.AlreadyLoggedIn == hlResult)
                {
                    if (keyInfo.IsNetwork)
                    {
                        throw new LicenseManagerException(Resources.ErrorTransferNetworkLocked);
                    }
                    else
                    {
                        throw new LicenseManagerException(Resources.ErrorTransferStandaloneLocked);
                    }
                }
                throw new LicenseManagerException(Resources.ErrorRehostTransferFailed);
            }

            bool result = false;
            try
            {
                using (var client = new OpticStudioServiceClient())
                {
                    result = client.TransferAway(transferClientId, certificate, email);
                }
            }
            catch (System.ServiceModel.FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.TransferAway Fault: {0}, Detail: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                    default:
                        throw new LicenseManagerException(Resources.ErrorCreateRehostFailed, exc);
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.TransferAway Exception:\n{0}", exc.ToString());
                throw new LicenseManagerException(Resources.ErrorServiceException, exc);
            }

            //
            // Named User license must start and end with vertical bar to work in command-line argument
            //
            if (keyInfo.IsNamedUser && !string.IsNullOrWhiteSpace(transferClientId))
            {
                // Example: an id abc becomes |abc| for named-user keys; other keys get the id
                // unchanged.
                transferClientId = "|" + transferClientId + "|";
            }
            transferId = transferClientId;
            return result;
        }

        /// <summary>
        /// Receiving side of TransferAway. It sends this machine's recipient fingerprint with the
        /// transfer id and installs the certificate the service returns. It then reports the
        /// install status, and only after a successful install closes the transfer and the client.
        /// The report is sent before the status check, so failures reach the service too.
        /// </summary>
        public void TransferIn(string transferId)
        {
            if (string.IsNullOrWhiteSpace(transferId))
            {
                throw new ArgumentNullException("transferId");
            }
            KeyOperation.Status keyStatus;
            //
            // Read fingerprint of this client.
            //
            string fingerprint;
            // A non-OK status or a blank fingerprint stops the method before any service call.
            keyStatus = KeyOperation.GetRecipient(out fingerprint);
            Trace.TraceInformation("TransferIn KeyOperation.GetRecipient status for fingerprint=" + keyStatus.ToString());
            if (keyStatus != KeyOperation.Status.StatusOk || string.IsNullOrWhiteSpace(fingerprint))
            {
                throw new LicenseManagerException(Resources.ErrorGetFingerprint);
            }
            // This client is closed explicitly at the end rather than by a using block.
            var client = new OpticStudioServiceClient();
            string certificate = null;
            try
            {
                certificate = client.TransferIn(transferId, fingerprint);
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.TransferIn TransferIn Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                switch (exc.Detail)
                {
                    case 1923: // Do not know cause, interface error
                        throw new LicenseManagerException(Resources.ErrorInternal, exc);
                    case 3128:
                        throw new LicenseManagerException(Resources.ErrorRecipientNotFound, exc);
                    case 3129:
                        throw new LicenseManagerException(Resources.ErrorRehostFileNotFound, exc);
                    case 3125:
                    default:
                        throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRehostGetCertFailed, transferId));
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.TransferIn GetCertificate Exception:\n" + exc.ToString());
                throw new LicenseManagerException(Resources.ErrorRehostGetCertException, exc);
            }

            // The same shape check as in GetKey: a closing v2c tag followed later by a closing
            // hasp_info tag.
            if (string.IsNullOrWhiteSpace(certificate) || !Regex.IsMatch(certificate, @"\</v2c\>.*\</hasp_info\>", RegexOptions.Singleline))
            {
                Trace.TraceError("LicenseManager.TransferIn failed to get correct certificate for recipient {0}", transferId);
                throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRehostBadCert, transferId));
            }
            keyStatus = KeyOperation.InstallUpdate(certificate);
            Trace.TraceInformation("LicenseManager.TransferIn KeyOperation.InstallUpdate status: {0}", keyStatus.ToString());
            // Attempt to notify server about status of the activation.  Ignore connection issues.
            try
            {
                client.ClientInstallationResult(transferId, string.Format(CultureInfo.CurrentCulture, "TransferIn on {0} returns status {1}",
                                                    Environment.MachineName, keyStatus.ToString()));
                Trace.TraceInformation("TransferIn status reported back to server.");
            }
            catch (Exception exc)
            {
                Trace.TraceError("client.ClientInstallationResult Exception: {0}", exc.ToString());
            }

            if (keyStatus != KeyOperation.Status.StatusOk)
            {
                if (keyStatus == KeyOperation.Status.CloneDetected)
                {
                    throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorRehostBadTarget, RecipientFromTransferCertificate(certificate)));
                }
                throw new LicenseManagerException(Resources.ErrorRehostUpdateFailed);
            }

            //
            // Close V2C communication session with server.
            //
            try
            {
                // Reached only after a successful install, so a failed install leaves the transfer
                // open.
                client.CloseTransfer(transferId);
                Trace.TraceInformation("LicenseManager.TransferIn Transfer {0} closed.", transferId);
            }
            catch (FaultException<int> exc)
            {
                Trace.TraceError("LicenseManager.TransferIn CloseTransfer Fault: {0}, Details: {1}", exc, exc.Detail.ToString());
                throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorClosingTransfer, transferId), exc);
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.TransferIn CloseTransfer Exception:\n" + exc.ToString());
                throw new LicenseManagerException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorClosingTransfer, transferId), exc);
            }
            try
            {
                client.Close();
            }
            catch (Exception exc)
            {
                Trace.TraceError("LicenseManager.TransferIn close client exception:\n" + exc.ToString());
                // exception does not affect getting the data on the client.  
            }
        }

        /// <summary>
        /// Detaches a license from keyInfo to this machine, for up to DetachMaxDays, using this
        /// machine's recipient profile. An error is raised only when the status is not OK and no
        /// update text came back; a non-OK status with update text still goes on to InstallUpdate.
        /// AccessDenied names the key's host in the message.
        /// </summary>
        public void DetachKey(KeyInfo keyInfo)
        {
            if (keyInfo == null)
            {
                throw new ArgumentNullException("keyInfo");
            }
            string updateRecipient = GetTransferRecipient();
            KeyOperation.Status hlResult;
            string detach;
            hlResult = KeyOperation.Detach(keyInfo.ProductId, keyInfo.DetachMaxDays, keyInfo.KeyId, updateRecipient, out detach);
            Trace.TraceInformation("LicenseManager.DetachKey Hasp.Transfer status={0}", hlResult);
            if ((hlResult != KeyOperation.Status.StatusOk) && string.IsNullOrWhiteSpace(detach))
            {
                //
                // Show error message.
                //
                if (KeyOperation.Status.AccessDenied == hlResult)
                {
                    throw new LicenseManagerException(string.Format(CultureInfo.InvariantCulture, Resources.ErrorDetachDenied, keyInfo.Host));
                }
                throw new LicenseManagerException(string.Format(CultureInfo.InvariantCulture, Resources.ErrorDetachFailed, hlResult));
            }

            //
            // Update key if detach information is available.
            //
            hlResult = KeyOperation.InstallUpdate(detach);
            // A failed install after a successful detach request is reported as
            // ErrorDetachUpdateFailed.
            Trace.TraceInformation("LicenseManager.DetachKey KeyOperation.InstallUpdate status={0}", hlResult);
            if (hlResult != KeyOperation.Status.StatusOk)
            {
                throw new LicenseManagerException(Resources.ErrorDetachUpdateFailed);
            }
        }

        /// <summary>
        /// Returns a detached license early. It logs out, builds a cancel update for keyId and this
        /// recipient, and installs it. As in DetachKey, only a non-OK status without update text
        /// throws before the install.
        /// </summary>
        public void CancelDetachKey(string keyId)
        {
            if (string.IsNullOrWhiteSpace(keyId))
            {
                throw new ArgumentNullException("keyId");
            }
            Logout();
            string updateRecipient = GetTransferRecipient();
            KeyOperation.Status hlResult;
            string cancel;
            hlResult = KeyOperation.CancelDetach(keyId, updateRecipient, out cancel);
            Trace.TraceInformation("LicenseManager.CancelDetachKey KeyOperation.CancelDetach status={0}", hlResult);
            if ((hlResult != KeyOperation.Status.StatusOk) && string.IsNullOrWhiteSpace(cancel))
            {
                throw new LicenseManagerException(Resources.ErrorRehostException);
            }
            hlResult = KeyOperation.InstallUpdate(cancel);
            Trace.TraceInformation("LicenseManager.CancelDetachKey Hasp.Update status={0}", hlResult);
            if (hlResult != KeyOperation.Status.StatusOk)
            {
                throw new LicenseManagerException(Resources.ErrorCancelDetachUpdateFailed);
            }
        }

        /// <summary>
        /// Yields the ids of features that carry locked, usable and id attributes. The query tests
        /// only that these attributes exist, so their values do not matter, and ids that do not
        /// parse as integers are skipped. Evaluation is lazy: the XML is parsed when the result is
        /// first enumerated.
        /// </summary>
        private static IEnumerable<int> ParseFeatureList(string xml)
        {
            var keyInfo = new XmlDocument();
            keyInfo.LoadXml(xml);
            var nodes = keyInfo.SelectNodes("/hasp_info/feature[@locked and @usable and @id]");
            foreach (XmlNode node in nodes)
            {
                int featureId;
                // The query above guarantees the id attribute exists, so only its text can fail
                // the parse.
                if (int.TryParse(node.Attributes?["id"].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out featureId))
                {
                    yield return featureId;
                }
            }
        }

        /// <summary>
        /// Key session opened by Login or CheckNUStatus, or null when logged out; Logout closes and
        /// clears it.
        /// </summary>
        private KeyOperation keyOperation;

        /// <summary>
        /// Returns the untrimmed text of the first haspid in the session XML, or logs the XML and
        /// returns null when there is none.
        /// </summary>
        private static string ExtractKeyId(string xml)
        {
            var keyInfo = new XmlDocument();
            keyInfo.LoadXml(xml);
            var nodes = keyInfo.SelectNodes("/hasp_info/keyspec/hasp/haspid");
            foreach (XmlNode node in nodes)
            {
                var keyId = node.InnerText;
                return keyId;
            }
            Trace.TraceError("Failed to extract KeyId from SessionInfo: {0}", xml);
            return null;
        }


        /// <summary>
        /// Reads this machine's recipient profile from the key runtime. A failure or a blank
        /// profile throws ErrorGetTransferRecipient, so callers never receive an empty value.
        /// </summary>
        private static string GetTransferRecipient()
        {
            KeyOperation.Status keyStatus;
            string profile;
            keyStatus = KeyOperation.GetRecipient(out profile);
            Trace.TraceInformation(string.Format(CultureInfo.InvariantCulture,
                "Getting recipient: KeyOperation.GetRecipient status={0}", keyStatus.ToString()));
            if ((keyStatus != KeyOperation.Status.StatusOk) || string.IsNullOrWhiteSpace(profile))
            {
                throw new LicenseManagerException(Resources.ErrorGetTransferRecipient);
            }
            return profile;
        }

        /// <summary>
        /// Reads the recipient host from the certificate's description. The description holds table
        /// rows, and the one whose first cell is recipient_host carries the host name in bold in
        /// its second cell. A parse error or no match returns the MessageUnknown text.
        /// </summary>
        private static string RecipientFromTransferCertificate(string certificate)
        {
            string result = Resources.MessageUnknown;
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(certificate);
                var description = NodeValue(doc.SelectSingleNode("/hasp_info/description"));
                if (!string.IsNullOrWhiteSpace(description))
                {
                    // The name group is greedy, so when several rows share one line it runs to the
                    // last closing bold-cell-row sequence on that line.
                    var match = Regex.Match(description, @"\<tr\>\<td\>recipient_host\</td\>\<td\>\<b\>(?<name>.*)\</b\>\</td\>\</tr\>.*", RegexOptions.Multiline);
                    if (match?.Success == true)
                    {
                        var host = match.Groups["name"].Value;
                        if (!string.IsNullOrWhiteSpace(host))
                        {
                            result = host;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                Trace.TraceError(exc.ToString());
            } 
            return result;
        }


        /// <summary>
        /// Asks the service for license data for a calling version and serial code, and copies the
        /// fields into the out parameters. A fault with detail 4001 becomes ErrorZ01File and any
        /// other fault becomes ErrorInternal. Exceptions that are not faults pass through
        /// unchanged.
        /// </summary>
        public static void QueryLicenseData(int callingVersion, string serialCode,
          out int foundVersion, out string versionString,
          out int edition1, out int edition2, out int expiration1, out int expiration2
          )
        {
            try
            {
                LicenseDataInfo res;
                using (var client = new OpticStudioServiceClient())
                {
                    res = client.QueryLicenseData(callingVersion, serialCode);
                }
                foundVersion = res.FoundVersion;
                versionString = res.VersionString;
                edition1 = res.Edition1;
                edition2 = res.Edition2;
                expiration1 = res.Expiration1;
                expiration2 = res.Expiration2;
            }
            catch (System.ServiceModel.FaultException<int> exc)
            {
                Trace.TraceError("client.Activate Fault: {0}, Details: {1}", exc.Code, exc.Detail.ToString());
                // The FaultException version is a legacy interface from the slip days.  Legacy Z01 response will leave
                // the Alvanor_License.z01 empty to cause this error code and report the specific issue.
                if (exc.Detail == 4001)
                {
                    // This error can indicate that the installation might have failed or did not have administrative rights to install.
                    throw new LicenseManagerException(Resources.ErrorZ01File, exc);
                }
                else
                {
                    throw new LicenseManagerException(Resources.ErrorInternal, exc);
                }
            }
        }

        /// <summary>
        /// Same pattern for application data: the version is packed into one integer, and detail
        /// 4002 selects ErrorZ01File.
        /// </summary>
        public static void QueryLMXAppData(int callingVersion, string serialCode,
          out int foundVersion, out string versionData
          )
        {
            try
            {
                LMXAppDataInfo res;
                using (var client = new OpticStudioServiceClient())
                {
                    res = client.QueryLMXApplicationData(callingVersion, serialCode);
                }
                // Packing gives major × 1,000,000 + minor × 10,000 + build; for example, 20, 3 and
                // 1234 give 20031234. Minor must stay below 100 and build below 10,000 for the
                // parts not to overlap.
                foundVersion = res.MajorVersion; foundVersion *= 100;
                foundVersion += res.MinorVersion; foundVersion *= 10000;
                foundVersion += res.BuildVersion;
                versionData = res.AppData;
            }
            catch (System.ServiceModel.FaultException<int> exc)
            {
                Trace.TraceError("client.Activate Fault: {0}, Details: {1}", exc.Code, exc.Detail.ToString());
                // The FaultException version is a legacy interface from the slip days.  Legacy Z01 response will leave
                // the Alvanor_License.z01 empty to cause this error code and report the specific issue.
                if (exc.Detail == 4002)
                {
                    // This error can indicate that the installation might have failed or did not have administrative rights to install.
                    throw new LicenseManagerException(Resources.ErrorZ01File, exc);
                }
                else
                {
                    throw new LicenseManagerException(Resources.ErrorInternal, exc);
                }
            }
        }

        /// <summary>
        /// Same as QueryLMXAppData, but for the application named by appId, with the same version
        /// packing and fault mapping.
        /// </summary>
        public static void QueryHeadlessAppData(string appId, int callingVersion, string serialCode,
                                                 out int foundVersion, out string versionData
                                                 )
        {
            try
            {
                LMXAppDataInfo res;
                using (var client = new OpticStudioServiceClient())
                {
                    res = client.QueryHeadlessApplicationData(appId, callingVersion, serialCode);
                }
                // The same packing as in QueryLMXAppData, so both methods' results can be compared
                // directly.
                foundVersion = res.MajorVersion; foundVersion *= 100;
                foundVersion += res.MinorVersion; foundVersion *= 10000;
                foundVersion += res.BuildVersion;
                versionData = res.AppData;
            }
            catch (System.ServiceModel.FaultException<int> exc)
            {
                Trace.TraceError("client.Activate Fault: {0}, Details: {1}", exc.Code, exc.Detail.ToString());
                // The FaultException version is a legacy interface from the slip days.  Legacy Z01 response will leave
                // the Alvanor_License.z01 empty to cause this error code and report the specific issue.
                if (exc.Detail == 4002)
                {
                    // This error can indicate that the installation might have failed or did not have administrative rights to install.
                    throw new LicenseManagerException(Resources.ErrorZ01File, exc);
                }
                else
                {
                    throw new LicenseManagerException(Resources.ErrorInternal, exc);
                }
            }
        }


        /// <summary>
        /// Reads a value from the product's key under HKEY_LOCAL_MACHINE\Software and returns true
        /// when it is a non-zero integer. A missing key or value, a value that is not an integer
        /// (the cast throws), or any access error returns false.
        /// </summary>
        private static bool GetRegistryDword(string val)
        {
            try
            {
                var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Alvanor", false);
                if (key == null)
                {
                    return false;
                }
                object o = key.GetValue(val);
                if (o == null)
                {
                    return false;
                }
                int value = (int)o;
                return value != 0;
            }
            catch
            {
            }
            return false;
        }
        // default to false because we assume that the server is LOCAL (SBS)
        public static bool IsCloudVersion()
        {
            return GetRegistryDword("IsCloudVersion");
        }
        /// <summary>
        /// Each of these flags reads one named value, and a missing value gives false.
        /// </summary>
        public static bool UseEchoServer()
        {
            return GetRegistryDword("UseEchoServer");
        }
        public static bool IsCloudTrialVersion()
        {
            return GetRegistryDword("IsCloudTrialVersion");
        }
        public static bool IsCloudBetaVersion()
        {
            return GetRegistryDword("IsCloudBetaVersion");
        }
        /// <summary>
        /// Uploads xml as one file named from userId and timeSlice; for example, user u1 and slice
        /// 7 give u1_7.zud. The file goes up in a single chunk at offset 0, and the transfer is
        /// then closed. ASCII encoding replaces characters outside ASCII with question marks.
        /// Returns true on success; faults are rethrown as LicenseManagerException, other system
        /// exceptions are logged and give false, and other exceptions pass through.
        /// </summary>
        public static bool SendUsageData(int timeSlice, string userId, string xml)
        {
            try
            {
                using (var client = new OpticStudioServiceClient())
                {
                    var id = client.OpenFileTransfer(userId);
                    var buffer = System.Text.Encoding.ASCII.GetBytes(xml);
                    var file = string.Format("{0}_{1}.zud", userId, timeSlice);
                    long offset = 0;
                    client.TransferFileChunk(id, file, offset, buffer);
                    client.CloseFileTransfer(id);
                }
                return true;
            }
            catch (System.SystemException exc)
            {
                // FaultException derives from SystemException, so faults reach this handler and
                // are told apart from other errors here.
                if (exc is System.ServiceModel.FaultException<int>)
                {
                    var fault = exc as System.ServiceModel.FaultException<int>;
                    Trace.TraceError("client.Activate Fault: {0}, Details: {1}", fault.Code, fault.Detail.ToString());
                    // The FaultException version is a legacy interface from the slip days.  Legacy Z01 response will leave
                    // the Alvanor_License.z01 empty to cause this error code and report the specific issue.
                    if (fault.Detail == 4002)
                    {
                        // This error can indicate that the installation might have failed or did not have administrative rights to install.
                        throw new LicenseManagerException(Resources.ErrorZ01File, fault);
                    }
                    else
                    {
                        throw new LicenseManagerException(Resources.ErrorInternal, fault);
                    }
                }
                else
                {
                    Trace.TraceError("WebException: " + exc.Message);
                }
            }
            return false;
        }
    }
}
