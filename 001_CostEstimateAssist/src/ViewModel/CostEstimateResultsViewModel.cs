/*
 * Requests unit-cost estimates for the session's parts from each included provider and quantity,
 * and shows the results in a bound collection. RefreshEstimates validates the session and queues
 * one CostEstimate per provider, part and quantity, keeping an index-aligned list of (selection,
 * part) pairs. It hands both to doEstimateQueries, which runs the requests in parallel on a
 * background task and passes each result to the UI thread through a captured dispatcher.
 * getCostEstimate picks the transport by provider name: a generated service client for the
 * Zalnolio entries, or an HTTP POST for FenviTor. GetCostEstimates is a separate static, blocking
 * path that loads a part from an XML file and returns the same rows as a flat list.
 */
using CostEstimateAssist.DataAccess;
using CostEstimateAssist.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security;
using CostEstimateAssist.Model;
using System.Xml.Linq;
using System.ServiceModel;
using CostEstimateAssist.Web.Zalnolio.Estimator;
using System.Windows;
using Alvanor.Iso10110;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Threading;
using CostEstimateAssist.Properties;
using CostEstimateAssist.ZENRIZA;
using System.Globalization;
using CostEstimateAssist.View;
using System.Windows.Input;

namespace CostEstimateAssist.ViewModel
{
    /// <summary>
    /// Keeps no estimate data of its own: parts, quantities, provider selections and estimates all
    /// live in the SessionData passed in, and the dialogs are handed that same session's
    /// collections.
    /// </summary>
    public class CostEstimateResultsViewModel : NotificationObject
    {
        private ICommand _commandRefresh;
        /// <summary>
        /// Each command setter raises PropertyChanged only when the value actually changes; all
        /// four commands are assigned once, in the constructor.
        /// </summary>
        public ICommand CommandRefresh
        {
            get { return _commandRefresh; }
            private set
            {
                if (Equals(_commandRefresh, value))
                    return;
                _commandRefresh = value;
                OnPropertyChanged("CommandRefresh");
            }
        }

        private ICommand _commandEditQuantities;
        public ICommand CommandEditQuantities
        {
            get { return _commandEditQuantities; }
            private set
            {
                if (Equals(_commandEditQuantities, value))
                    return;
                _commandEditQuantities = value;
                OnPropertyChanged("CommandEditQuantities");
            }
        }

        private ICommand _commandEditProviders;
        public ICommand CommandEditProviders
        {
            get { return _commandEditProviders; }
            private set
            {
                if (Equals(_commandEditProviders, value))
                    return;
                _commandEditProviders = value;
                OnPropertyChanged("CommandEditProviders");
            }
        }

        private ICommand _commandEditProvidersWithoutIncludeOption;
        public ICommand CommandEditProvidersWithoutIncludeOption
        {
            get { return _commandEditProvidersWithoutIncludeOption; }
            private set
            {
                if (Equals(_commandEditProvidersWithoutIncludeOption, value))
                    return;
                _commandEditProvidersWithoutIncludeOption = value;
                OnPropertyChanged("CommandEditProvidersWithoutIncludeOption");
            }
        }

        ObservableCollection<CostEstimate> costEstimates;
        /// <summary>
        /// Bound to the results view. A refresh replaces this instance, and background callbacks
        /// compare it against the instance they captured, so results from an older refresh are
        /// dropped once a newer refresh has swapped in a new collection.
        /// </summary>
        public ObservableCollection<CostEstimate> CostEstimates
        {
            get { return costEstimates; }
            set
            {
                if (Equals(costEstimates, value))
                    return;
                costEstimates = value;
                OnPropertyChanged("CostEstimates");
            }
        }

        /// <summary>
        /// The shared session; every command reads from or edits its collections instead of keeping
        /// copies.
        /// </summary>
        private readonly SessionData session;
        private readonly EstimateProviderRepository _providerRepository;
        private readonly PasswordManager _passwordManager;

        /// <summary>
        /// Each dependency is checked before it is stored, so a null argument throws
        /// ArgumentNullException naming that parameter and no command is created.
        /// </summary>
        public CostEstimateResultsViewModel(SessionData session, EstimateProviderRepository providerRepository, PasswordManager passwordManager)
        {
            if (session == null) throw new ArgumentNullException("session");
            this.session = session;
            if (providerRepository == null) throw new ArgumentNullException("providerRepository");
            _providerRepository = providerRepository;
            if (passwordManager == null) throw new ArgumentNullException("passwordManager");
            _passwordManager = passwordManager;

            // The command parameter is ignored by every command; each lambda just calls the
            // matching private method.
            CommandRefresh = new RelayCommand(param => RefreshEstimates());
            CommandEditQuantities = new RelayCommand(param => ShowQuantities());
            CommandEditProviders = new RelayCommand(param => ShowProviders());
            CommandEditProvidersWithoutIncludeOption = new RelayCommand(param => ShowProvidersWithoutIncludeOption());

            // initialize provider selections for other UI objects (note that this does not include interaction with secure key store...)
            new ProviderListViewModel(_providerRepository, this.session.ProviderSelections, _passwordManager, true, true);
        }

        /// <summary>
        /// Opens the provider dialog with includeIncludeOption set to true. It differs from
        /// ShowProvidersWithoutIncludeOption only in that flag, and both pass false as the last
        /// argument, where the constructor passes true.
        /// </summary>
        void ShowProviders()
        {
            bool includeIncludeOption = true;
            var vm = new ProviderListViewModel(_providerRepository, session.ProviderSelections, _passwordManager, includeIncludeOption, false);
            // Owning the dialog by the main window keeps it over that window; ShowDialog blocks
            // here until the dialog closes.
            ProviderListView dialog = new ProviderListView() { DataContext = vm, Owner = Application.Current.MainWindow };
            dialog.ShowDialog();
        }

        void ShowProvidersWithoutIncludeOption()
        {
            bool includeIncludeOption = false;
            var vm = new ProviderListViewModel(_providerRepository, session.ProviderSelections, _passwordManager, includeIncludeOption, false);
            ProviderListView dialog = new ProviderListView() { DataContext = vm, Owner = Application.Current.MainWindow };
            dialog.ShowDialog();
        }

        /// <summary>
        /// Hands the session's Quantities collection to the dialog's view model, so the next
        /// refresh uses whatever quantities are left after editing.
        /// </summary>
        void ShowQuantities()
        {
            var vm = new QuantityListViewModel(session.Quantities);
            QuantitiesView dialog = new QuantitiesView() { DataContext = vm, Owner = Application.Current.MainWindow };
            dialog.ShowDialog();
        }

        /// <summary>
        /// Runs on the UI thread from CommandRefresh. The checks run in this order: at least one
        /// part, then at least one included provider, then credentials for every included provider.
        /// The first failed check shows its message and returns before any request is queued.
        /// </summary>
        void RefreshEstimates()
        {
            WaitCursorHelper.Show();

            SessionData data = session;

            int numProviders = data.ProviderSelections.Count;
            int numQuantities = data.Quantities.Count;
            int numParts = data.Parts.Count;
            // Clearing before validation means a refresh that fails a check still leaves the
            // results list empty instead of showing stale rows.
            data.Estimates.Clear();
            CostEstimates = data.Estimates; // redisplay the cost estimates

            if (numParts == 0)
            {
                MessageBox.Show(Resources.Error_OneOrMorePartsNeeded);
                return;
            }

            // Counts included selections and flags any that lack login info, a user name or a
            // password hash. One bad included selection blocks the whole refresh, and excluded
            // selections are never checked. The test matches IsValidProvider.
            int numInclude = 0;
            bool invalidCredentials = false;
            foreach (ProviderSelection selection in data.ProviderSelections)
            {
                if (selection.Include)
                {
                    numInclude += 1;
                    if (selection.LoginInfo == null || string.IsNullOrWhiteSpace(selection.LoginInfo.UserName) || string.IsNullOrWhiteSpace(selection.LoginInfo.PasswordHash))
                        invalidCredentials = true;
                }
            }
            // When nothing is included, this message wins even if credentials are also missing.
            if (numInclude == 0)
            {
                MessageBox.Show(Resources.Error_AtLeastOneProviderNeeded);
                return;
            }

            if (invalidCredentials)
            {
                MessageBox.Show(Resources.Error_CredentialsNeeded);
                return;
            }

            // Kept index-aligned with data.Estimates: every Add to Estimates below is paired with
            // one Add here, so index i in both lists describes the same request, and
            // doEstimateQueries depends on that pairing.
            List<Tuple<ProviderSelection, Part>> costDataItems = new List<Tuple<ProviderSelection, Part>>();

            foreach (ProviderSelection selection in data.ProviderSelections)
            {
                if (selection.Include)
                {
                    foreach (Part part in data.Parts)
                    {
                        foreach (QuantityData quantity in data.Quantities)
                        {
                            // Add to estimates ObservableCollection
                            CostEstimate estimate = new CostEstimate(part, quantity.Value, 0) { Message = Resources.Requesting_Cost_Estimate, Provider = selection.Provider.Name };
                            // Example: two included non-FenviTor providers, three parts and two
                            // quantities queue 2×3×2 = 12 rows; one included FenviTor provider
                            // with the same three parts adds 3 more.
                            data.Estimates.Add(estimate);

                            // Also add to supporting processing structure
                            costDataItems.Add(new Tuple<ProviderSelection, Part>(selection, part));

                            // FenviTor reports its own quantities, so only one estimate per part is
                            // queued for it, carrying the first quantity. With no quantities
                            // defined, nothing is queued for any provider.
                            if (selection.Provider.ID == ProviderID.FenviTor)
                                break; // ignore part quantities, since FenviTor doesn't support this
                        }
                    }
                }
            }

            // create a new collection object specifically for binding to the UI; do NOT call Clear() on this collection.
            CostEstimates = new ObservableCollection<CostEstimate>();

            // Launch the estimate query
            doEstimateQueries(data, costDataItems);
        }

        /// <summary>
        /// Returns at once; the network work runs on a Task. It captures the index-aligned lists,
        /// the collection being displayed, and the dispatcher of the calling thread, which is the
        /// thread that ran RefreshEstimates. Every UI change goes through that dispatcher.
        /// </summary>
        void doEstimateQueries(SessionData data, List<Tuple<ProviderSelection, Part>> costDataItems)
        {
            // The count is taken before the task starts, so the loop bound stays fixed even if
            // data.Estimates changes later.
            int numEstimates = data.Estimates.Count;
            // The worker reads a copied list, so later changes to data.Estimates cannot shift the
            // indices it pairs with costDataItems.
            List<CostEstimate> estimates = data.Estimates.ToList();
            // Serves as a token: each callback checks that CostEstimates is still this same
            // instance before writing, so a newer refresh silently discards this run's updates.
            ObservableCollection<CostEstimate> displayedEstimates = CostEstimates;
            Dispatcher UIdispatcher = Dispatcher.CurrentDispatcher;
            Task.Factory.StartNew(() =>
            {
                // Starts at -1 so the first Interlocked.Increment yields slot 0. Every row shown,
                // including extra FenviTor rows, takes the next slot from this counter.
                int estIdx = -1;
                // Iterations run concurrently in no fixed order. The display slot comes from the
                // shared counter rather than from iEst, so rows appear in the order requests
                // start, not in queue order.
                Parallel.For(0, numEstimates, iEst =>
                {
                    int outIdx = Interlocked.Increment(ref estIdx);

                    CostEstimate estimate = estimates[iEst];

                    // Update initial CostEstimate item to show messages on UI
                    UIdispatcher.Invoke(() =>
                    {
                        // Invoke is synchronous, so the worker waits until the UI thread has
                        // written the placeholder row before the request is sent.
                        if (CostEstimates == displayedEstimates)
                            UpdateItem(outIdx, estimate, estimate.Message, 0);
                    });

                    // Get queried data
                    var d = costDataItems[iEst];
                    // Uses the same index as the estimate, relying on the pairing built in
                    // RefreshEstimates.
                    ProviderSelection selection = d.Item1;
                    Part part = d.Item2;

                    try
                    {
                        var first = true;

                        // The enumerable is lazy, so the network call happens while this loop
                        // runs, and an exception from the provider surfaces here to be caught
                        // below. An exception ends the loop, and the error is written to whichever
                        // slot and estimate are current at that moment.
                        foreach (Tuple<uint, double, string> item in getCostEstimate(selection.Provider, selection.LoginInfo, estimate.Quantity, part))
                        {
                            // The first result reuses the queued estimate and its slot; later
                            // results (only FenviTor yields more than one) get a new CostEstimate
                            // and a new slot.
                            if (!first)
                            {
                                outIdx = Interlocked.Increment(ref estIdx);
                                // Example: FenviTor reports quantities 1, 10 and 100. Quantity 1
                                // updates the queued row in its slot, while 10 and 100 each get a
                                // fresh CostEstimate with the same part and provider, plus two
                                // further slots.
                                estimate = new CostEstimate(estimate.PartData, item.Item1, item.Item2) { Provider = estimate.Provider };
                            }
                            else
                            {
                                // For Zalnolio this echoes the requested quantity; for FenviTor it
                                // replaces the queued first quantity with the one the service
                                // reported.
                                estimate.Quantity = item.Item1;
                            }

                            uint quantity = item.Item1;
                            double cost = item.Item2;
                            string message = item.Item3;
                            // An empty message means a result with no remark: FenviTor rows always
                            // arrive with an empty message, and Zalnolio ones do when no error
                            // elements came back. The timestamp then shows when the value was
                            // fetched.
                            if (string.IsNullOrEmpty(message))
                            {
                                message = Resources.RetrievedOn + " " + DateTime.Now.ToString(); // update message to indicate data retrieval time
                            }

                            // Update CostEstimate to reflect new data
                            UIdispatcher.Invoke(() =>
                            {
                                // outIdx and estimate are reassigned on later passes, but Invoke
                                // blocks until this lambda has run, so it sees the values of the
                                // current pass.
                                if (CostEstimates == displayedEstimates)
                                    UpdateItem(outIdx, estimate, message, cost);
                            });

                            // After the first pass, every further row takes a new slot and a new
                            // CostEstimate.
                            first = false;
                        }
                    }
                    catch (Exception e)
                    {
                        // Attach error message to CostEstimate item
                        UIdispatcher.Invoke(() =>
                         {
                             // A NaN unit cost marks the row as failed, with the exception text
                             // shown as its message.
                             if (CostEstimates == displayedEstimates)
                                 UpdateItem(outIdx, estimate, e.Message, double.NaN);
                         });
                    }
                });
                // Runs only after Parallel.For returns, when every request has finished; it still
                // runs on the background thread, and only a non-empty message is shown.
                string pingResultMessage = GetPingResultMessage(ZENRIZA_Manager.PingAlvanorWeb());
                if (!string.IsNullOrWhiteSpace(pingResultMessage))
                {
                    UIdispatcher.Invoke(()=>
                    {
                        // The MessageBox result is returned from the lambda but is not used by the
                        // caller.
                        return MessageBox.Show(pingResultMessage);
                    });                    
                }
            });
        }

        /// <summary>
        /// Turns the version check into text for the user; a failed ping, an up-to-date result and
        /// any unlisted value give null, so the caller shows nothing for them.
        /// </summary>
        private static string GetPingResultMessage(ZENRIZA_Manager.PingResult ret)
        {
            switch (ret)
            {
                case ZENRIZA_Manager.PingResult.PingFailed:
                    return null;
                case ZENRIZA_Manager.PingResult.UpToDate:
                    return null;
                case ZENRIZA_Manager.PingResult.NewerVersionAvailable:
                    return "New Cost Estimator features are available in the latest version of Optic Studio";
                case ZENRIZA_Manager.PingResult.IncompatibleVersion:
                    return "Warning - a newer version of the Cost Estimator may be required to use this service";
                default:
                    return null;
            }
        }

        /// <summary>
        /// True only when login info exists and both the user name and the password hash contain
        /// non-whitespace characters.
        /// </summary>
        static bool IsValidProvider(ProviderSelection selection)
        {
            if (selection.LoginInfo == null || string.IsNullOrWhiteSpace(selection.LoginInfo.UserName) || string.IsNullOrWhiteSpace(selection.LoginInfo.PasswordHash))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Blocking, UI-free counterpart of RefreshEstimates for a single part read from an XML
        /// file. Each input produces rows of (provider, quantity, unit cost, message), where a NaN
        /// cost marks an exception and a null provider marks the version message. Row order across
        /// providers follows completion, not input order.
        /// </summary>
        public static List<Tuple<EstimateProvider, uint, double, string>> GetCostEstimates(string partXMLFile, List<ProviderSelection> providers, List<uint> quantities)
        {
            // Reads the file through Iso10110XMLReader; an unreadable file throws out of this
            // method before any request is made.
            singlet_entry data = Iso10110XMLReader.ReadXML(partXMLFile);

            Part part = new Part();
            part.AlvanorSinglet = data;
            part.FileName = partXMLFile;

            // Example: provider A (valid, not FenviTor), provider B (invalid) and quantities [1,
            // 10] give inputs (A,1), (A,10) and (B,0). That is three estimate iterations plus one
            // ping iteration.
            List<Tuple<ProviderSelection, uint>> inputs = new List<Tuple<ProviderSelection, uint>>();
            foreach (ProviderSelection p in providers)
            {
                if (IsValidProvider(p))
                {
                    if (p.Provider.ID == ProviderID.FenviTor)
                    {
                        inputs.Add(new Tuple<ProviderSelection, uint>(p, 0)); // placeholder value for quantity, since this is ignored by providers
                        continue;
                    }

                    foreach (uint quantity in quantities)
                    {
                        inputs.Add(new Tuple<ProviderSelection, uint>(p, quantity));
                    }
                }
                else
                {
                    // Invalid selections still get an input, so the caller receives one row per
                    // such provider, carrying the credentials message instead of a cost.
                    inputs.Add(new Tuple<ProviderSelection, uint>(p, 0)); // placeholder value for quantity, will be used to hold the error message
                }
            }

            // Shared by all iterations; every Add is done under a lock on this list.
            List<Tuple<EstimateProvider, uint, double, string>> results = new List<Tuple<EstimateProvider, uint, double, string>>();

            int numResults = inputs.Count;

            Tuple<EstimateProvider, uint, double, string> pingResult = null;

            Parallel.For(0, numResults + 1, resultIdx => // need to add one to numResults so the loop waits until all estimates are complete, and then check for a new available web service
            {
                if (resultIdx == numResults) // last index; do ping of server
                {
                    string pingResultMessage = GetPingResultMessage(ZENRIZA_Manager.PingAlvanorWeb());
                    if (!string.IsNullOrWhiteSpace(pingResultMessage))
                    {
                        pingResult = new Tuple<EstimateProvider, uint, double, string>(null, 0, 0, pingResultMessage);
                    }
                    return;
                }

                Tuple<ProviderSelection, uint> input = inputs[resultIdx];

                ProviderSelection selection = input.Item1;
                EstimateProvider provider = selection.Provider;
                uint quantity = input.Item2;

                // Same test as IsValidProvider, so only the placeholder inputs added for invalid
                // selections take this branch, each giving cost 0 and the credentials-needed
                // message.
                if (selection.LoginInfo == null || string.IsNullOrWhiteSpace(selection.LoginInfo.UserName) || string.IsNullOrWhiteSpace(selection.LoginInfo.PasswordHash))
                {
                    lock (results)
                    {
                        results.Add(new Tuple<EstimateProvider, uint, double, string>(provider, quantity, 0, Resources.Error_CredentialsNeeded));
                    }
                    return;
                }

                try
                {
                    // Each yielded row is added as it arrives; if the provider throws partway,
                    // rows already added stay, and one more row with quantity 0, a NaN cost and
                    // the exception text is appended.
                    foreach (Tuple<uint, double, string> item in getCostEstimate(provider, selection.LoginInfo, quantity, part))
                    {
                        lock (results)
                        {
                            results.Add(new Tuple<EstimateProvider, uint, double, string>(provider, item.Item1, item.Item2, item.Item3));
                        }
                    }
                }
                catch (Exception e)
                {
                    lock (results)
                    {
                        results.Add(new Tuple<EstimateProvider, uint, double, string>(provider, 0, double.NaN, e.Message));
                    }
                }
            });

            // Added only after Parallel.For returns, when every iteration has finished, so the
            // version message, when present, is always the last row.
            if (pingResult != null)
                results.Add(pingResult);

            return results;
        }

        /// <summary>
        /// Runs on the UI thread, inside the dispatcher calls in doEstimateQueries. Slots can
        /// arrive out of order, so blank CostEstimates are appended until the index exists.
        /// Example: with 1 item and a result for slot 3, three blanks are added, giving 4 items,
        /// and slot 3 is then replaced.
        /// </summary>
        void UpdateItem(int iEst, CostEstimate est, string message, double cost)
        {
            WaitCursorHelper.Show();

            while (CostEstimates.Count <= iEst)
            {
                CostEstimates.Add(new CostEstimate());
            }
            
            // Replacing by index puts the passed object in the slot; Message and UnitCost are then
            // set on that same object, and the default view is refreshed so any sorting or
            // grouping takes the new values.
            CostEstimates[iEst] = est;
            CostEstimates[iEst].Message = message;
        
            CostEstimates[iEst].UnitCost = cost;

            CollectionViewSource.GetDefaultView(CostEstimates).Refresh();
        }

        /// <summary>
        /// Function for retrieving cost estimates for one part from a single provider
        /// </summary>
        static IEnumerable<Tuple<uint, double, string>> getCostEstimate(EstimateProvider provider, ProviderLogin login, uint quantity, Part part)
        {
            // Yields (quantity, unit cost, message), dispatching on the exact provider name.
            // Zalnolio providers yield one row for the requested quantity, FenviTor one row per
            // quantity it reports, and unknown names one row with cost 0 and a not-available
            // message. Nothing here runs until the caller starts enumerating.
            Tuple<double, string> estimateTuple = new Tuple<double, string>(0.0, "");

            // The part's XML is built once per call and sent unchanged to whichever service the
            // name selects.
            string partXML = part.getIsoXml();

            switch (provider.Name)
            {
                case "Zalnolio":
                    estimateTuple = getCostEstimateFromZalnolio(login, quantity, partXML);

                    yield return new Tuple<uint, double, string>(quantity, estimateTuple.Item1, estimateTuple.Item2);
                    break;
                case "Zalnolio Test Server":
                    estimateTuple = getCostEstimateFromZalnolioTest(login, quantity, partXML);

                    yield return new Tuple<uint, double, string>(quantity, estimateTuple.Item1, estimateTuple.Item2);
                    break;
                case "FenviTor":
                    foreach (Tuple<int, double> result in getCostEstimateFromFenviTor(login, partXML))
                    {
                        // Quantity is cast from int; the FenviTor parser only yields quantities
                        // matched as digits, so the value is never negative.
                        yield return new Tuple<uint, double, string>((uint)result.Item1, result.Item2, string.Empty);
                    }
                    break;
                default:                // dummy values
                    estimateTuple = new Tuple<double, string>(0.0, Resources.Message_ProviderNotAvailable);

                    yield return new Tuple<uint, double, string>(quantity, estimateTuple.Item1, estimateTuple.Item2);
                    break;
            }
            
        }

        /// <summary>
        /// Returns the direct children named estimate_line of every singlet_estimate element
        /// anywhere in the document, in document order.
        /// </summary>
        static IEnumerable<XElement> getZalnolioEstimateLines(XDocument xmlDocument)
        {

            return from el in xmlDocument.Descendants("singlet_estimate").Elements()
                   where el.Name == "estimate_line"
                   select el;

        }

        /// <summary>
        /// The first quantity element at any depth below the line, or null; a null here makes the
        /// caller's Parse throw, which its catch turns into a message.
        /// </summary>
        static XElement getZalnolioQuantityElement(XElement estimateLineElement)
        {

            return estimateLineElement.Descendants("quantity").FirstOrDefault();
        }

        static XElement getZalnolioUnitCostElement(XElement estimateLineElement)
        {

            return estimateLineElement.Descendants("unit_cost").FirstOrDefault();
        }

        /// <summary>
        /// Direct children named error of every errors element anywhere in the document.
        /// </summary>
        static IEnumerable<XElement> getZalnolioErrorLines(XDocument xmlDocument)
        {
            return from el in xmlDocument.Descendants("errors").Elements()
                   where el.Name == "error"
                   select el;
        }

        /// <summary>
        /// Example: an error element with code 12 and text "Bad size" becomes "[Code 12] Bad size".
        /// An error without a code attribute throws, which the callers' catch blocks turn into a
        /// message.
        /// </summary>
        static List<string> getZalnolioErrorMessages(XDocument xmlDocument)
        {
            List<string> errorMessages = new List<string>();
            foreach (XElement el in getZalnolioErrorLines(xmlDocument))
            {
                string errorMessage = "[Code " + el.Attribute("code").Value + "] " + el.Value;
                errorMessages.Add(errorMessage);
            }

            return errorMessages;
        }

        /// <summary>
        /// Returns (unit cost, message). The cost stays 0 when no estimate_line matches the
        /// requested quantity. Any failure, including missing or unparsable elements, is turned
        /// into a message rather than an exception. getCostEstimateFromZalnolioTest must stay
        /// identical apart from the proxy types and endpoint name.
        /// </summary>
        static Tuple<double, string> getCostEstimateFromZalnolio(ProviderLogin login, uint quantity, string partXML)
        {
            Tuple<double, string> estimateTuple = new Tuple<double, string>(0.0, "");

            double estimate = 0;
            string message = "";

            try
            {
                // The stored PasswordHash is passed through DecryptString and ToInsecureString
                // before it goes into the header; the user name is sent as stored.
                AuthHeader header = new AuthHeader();
                header.username = login.UserName;
                header.password = login.PasswordHash.DecryptString().ToInsecureString();

                string xmlBody = partXML;

                // Create the client and execute the call to get the estimate results
                EstimatorApiPortTypeClient client = new EstimatorApiPortTypeClient("EstimatorApiPort");

                // "EstimatorApiPort" names the endpoint configuration the client is built from.
                // The header is passed by ref as the generated contract requires. The quantity is
                // sent as an int.
                string res = client.GetEstimate(ref header, xmlBody, (int)quantity);

                // If an XML document was returned, parse it for the estimate and display it...                
                if (!string.IsNullOrEmpty(res))
                {
                    // Malformed XML throws here and lands in the catch below, so the cost stays 0.
                    XDocument xmlDoc = XDocument.Parse(res);
                    
                    foreach (XElement el in getZalnolioEstimateLines(xmlDoc))
                    {
                        //The XML for the estimates will have an element for each quantity/unit cost.
                        var quantityElement = getZalnolioQuantityElement(el);
                        var unitCost = getZalnolioUnitCostElement(el);

                        // Takes the first line whose quantity equals the requested one; the other
                        // lines are ignored.
                        if (uint.Parse(quantityElement.Value) == quantity)
                        {
                            // Invariant culture, so a reply such as "12.50" parses the same on any
                            // machine locale.
                            estimate = double.Parse(unitCost.Value, CultureInfo.InvariantCulture);
                            break;
                        }
                    }

                    // Error elements are appended even when a matching cost was found, so a row
                    // can carry both a price and warnings.
                    message = getZalnolioMessageSummary(message, xmlDoc);
                }

            }
            catch (Exception err)
            {
                // Service faults may carry an XML error document in their text. If it parses, the
                // message is the generic error line followed by the formatted error lines;
                // otherwise the raw exception text is shown.
                message = Resources.Message_ZalnolioEstimatorError;
                string msg = err.Message; // in case parsing below fails, save the original message so we have something to display
                try
                {
                    XDocument xmlDoc = XDocument.Parse(err.Message);
                    message = getZalnolioMessageSummary(message, xmlDoc);
                }
                catch // fall back to displaying the original error message if parsing above fails
                {
                    message = msg;
                }
            }

            return new Tuple<double, string>(estimate, message);
        }

        static Tuple<double, string> getCostEstimateFromZalnolioTest(ProviderLogin login, uint quantity, string partXML)
        {
            Tuple<double, string> estimateTuple = new Tuple<double, string>(0.0, "");

            double estimate = 0;
            string message = "";

            try
            {
                CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader header = new CostEstimateAssist.Web.Zalnolio.EstimatorTest.AuthHeader();
                header.username = login.UserName;
                header.password = login.PasswordHash.DecryptString().ToInsecureString();

                string xmlBody = partXML;

                // Create the client and execute the call to get the estimate results
                CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortTypeClient client = new CostEstimateAssist.Web.Zalnolio.EstimatorTest.EstimatorApiPortTypeClient("EstimatorApiPort2");

                // "EstimatorApiPort2" selects the test endpoint configuration; the parsing that
                // follows matches getCostEstimateFromZalnolio step for step.
                string res = client.GetEstimate(ref header, xmlBody, (int)quantity);

                // If an XML document was returned, parse it for the estimate and display it...
                if (!string.IsNullOrEmpty(res))
                {
                    XDocument xmlDoc = XDocument.Parse(res);                  

                    foreach (XElement el in getZalnolioEstimateLines(xmlDoc))
                    {
                        //The XML for the estimates will have an element for each quantity/unit cost.
                        var quantityElement = getZalnolioQuantityElement(el);
                        var unitCost = getZalnolioUnitCostElement(el);

                        if (uint.Parse(quantityElement.Value) == quantity)
                        {
                            estimate = double.Parse(unitCost.Value, CultureInfo.InvariantCulture);
                            break;
                        }
                    }

                    message = getZalnolioMessageSummary(message, xmlDoc);
                }                
            }
            catch (Exception err)
            {
                message = Resources.Message_ZalnolioEstimatorError;
                string msg = err.Message; // in case parsing below fails, save the original message so we have something to display
                try
                {
                    XDocument xmlDoc = XDocument.Parse(err.Message);
                    message = getZalnolioMessageSummary(message, xmlDoc);
                }
                catch // fall back to displaying the original error message if parsing above fails
                {
                    message = msg;
                }
            }

            return new Tuple<double, string>(estimate, message);
        }

        /// <summary>
        /// Appends the formatted error lines to message, separated by newlines and with none after
        /// the last. Example: "X" with errors a and b gives "X⏎a⏎b"; an empty message with no
        /// errors stays empty, which the caller then replaces with a retrieval time.
        /// </summary>
        private static string getZalnolioMessageSummary(string message, XDocument xmlDoc)
        {
            List<string> errorMessages = getZalnolioErrorMessages(xmlDoc);
           
            if (!string.IsNullOrEmpty(message))
                message += Environment.NewLine;

            for (int i = 0; i < errorMessages.Count; i++)
            {
                message += errorMessages[i];
                if (i != errorMessages.Count - 1)
                    message += Environment.NewLine;
            }

            return message;
        }

        /// <summary>
        /// An iterator method, so nothing below runs, not even creating the request, until the
        /// caller starts enumerating. The part XML is POSTed to the address under the
        /// FenviTorEstimatorAddress app setting, and the reply is scanned with regular expressions
        /// rather than parsed as XML.
        /// </summary>
        static IEnumerable<Tuple<int, double>> getCostEstimateFromFenviTor(ProviderLogin login, string partXML)
        {
            // Create url, write, and retrieve HTTP request

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["FenviTorEstimatorAddress"]);

            string creds;
            // Any failure while getting credentials is rethrown as a plain Exception prefixed with
            // "Authentication error: ", and that text becomes the row's message.
            try
            {
                using (FenviTorCognitoHelper c = new FenviTorCognitoHelper())
                {
                    creds = c.GetCreds(login.UserName, login.PasswordHash.DecryptString().ToInsecureString());

                    // The token returned by GetCreds is sent in a header named "Authorize", as
                    // written here.
                    request.Headers.Add("Authorize", creds);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Authentication error: " + e.Message);
            }

            // The HTTP POST document is actually the singlet xml file...

            byte[] byteArray = Encoding.UTF8.GetBytes(partXML);

            request.ContentType = "application/xml; encoding='utf-8'";
            // ContentLength is the UTF-8 byte count, not the string length; for example "é" counts
            // as two bytes.
            request.ContentLength = byteArray.Length;
            request.Method = "POST";

            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(byteArray, 0, byteArray.Length);

                requestStream.Close();

                // GetResponse throws WebException for error statuses, and that exception
                // propagates to the caller.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                // Check for HTTP OK

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Stream responseStream = response.GetResponseStream();

                    string responseStr = new StreamReader(responseStream).ReadToEnd();

                    // Parse reply string for cost estimate price

                    RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Compiled;
                    // Matches attributes like Lenses Number="10" Cost="4.5" in either letter case.
                    // The cost group is greedy and runs to the last quote on that line.
                    Regex r = new Regex(@"Lenses\s+Number=""(\d+)""\s+Cost=""(.*)""", options);

                    MatchCollection mc = r.Matches(responseStr);

                    bool hasResult = false;
                    foreach (Match m in mc)
                    {
                        int quantity;
                        double cost;

                        // A match whose number does not fit an int or whose cost is not an
                        // invariant-culture number is skipped without error.
                        if (int.TryParse(m.Groups[1].Value, out quantity) && double.TryParse(m.Groups[2].Value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out cost))
                        {
                            hasResult = true;

                            yield return new Tuple<int, double>(quantity, cost);
                        }
                    }

                    // Runs only when no row was produced. Each Error-Code/Error-Message pair is
                    // formatted as "(7) text" on its own line, and the exception is thrown even
                    // when no error pair matched, in which case its message is empty.
                    if (!hasResult)
                    {
                        RegexOptions optionsError = RegexOptions.IgnoreCase | RegexOptions.Compiled;
                        Regex rError = new Regex(@"Error-Code=""(\d+)""\s+Error-Message=""(.*)""", optionsError);

                        StringBuilder sbError = new StringBuilder();

                        MatchCollection mcError = rError.Matches(responseStr);
                        foreach (Match m in mcError)
                        {
                            sbError.AppendLine(string.Format("({0}) {1}", m.Groups[1].Value, m.Groups[2].Value));
                        }

                        throw new Exception(sbError.ToString());
                    }
                }
            }
        }

    }
}
