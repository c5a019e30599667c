/*
 * Keeps a list of parts for a WPF editor. Commands bound from the view add a blank part, read a
 * part from an ISO 10110 XML file, export a chosen part to XML, delete a part, or build a part
 * from a lens in a design file opened through the ZENRIZA_Manager. The lens path has two steps.
 * NewPartFromLensZentatroFile checks the connection, asks for a file and fills TheLenses with a
 * placeholder followed by one label per lens. A later change of LensNumber from the view is then
 * caught by PartListViewModel_LensNumberPropertyChanged, which creates the part. Each property
 * setter skips unchanged values before raising PropertyChanged, and failures in import, export and
 * the lens file step go to StatusMessage and IsStatusVisible instead of being thrown.
 */
namespace CostEstimateAssist.ViewModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using CostEstimateAssist.ZENRIZA;

    /// <summary>
    /// Edits the session's part collection in place. Parts come from a blank entry, an ISO 10110
    /// XML file, or a lens chosen from a design file opened through ELVERIA-API.
    /// </summary>
    public class PartListViewModel : NotificationObject
    {
        /// <summary>
        /// The collection given to the constructor; parts are added and removed on it directly, so
        /// observers of that collection see every change.
        /// </summary>
        private ObservableCollection<Model.Part> _parts;
        private Model.Part _currentPart;
        private ICommand _newPartCommand;
        private ICommand _newFromXmlCommand;
        private ICommand _newFromZentatroCommand;
        private ICommand _deletePartCommand;
        private ICommand _exportToXmlPartCommand;

        public ObservableCollection<Model.Part> Parts
        {
            get { return _parts; }
            private set
            {
                if (Equals(_parts, value))
                    return;
                _parts = value;
                OnPropertyChanged("Parts");
            }
        }

        public Model.Part CurrentPart
        {
            get { return _currentPart; }
            set
            {
                if (Equals(_currentPart, value))
                    return;
                _currentPart = value;
                OnPropertyChanged("CurrentPart");
            }
        }

        public ICommand NewPartCommand
        {
            get { return _newPartCommand; }
            private set
            {
                if (Equals(_newPartCommand, value))
                    return;
                _newPartCommand = value;
                OnPropertyChanged("NewPartCommand");
            }
        }

        public ICommand NewFromXmlCommand
        {
            get { return _newFromXmlCommand; }
            private set
            {
                if (Equals(_newFromXmlCommand, value))
                    return;
                _newFromXmlCommand = value;
                OnPropertyChanged("NewFromXmlCommand");
            }
        }

        public ICommand NewFromZentatroCommand
        {
            get { return _newFromZentatroCommand; }
            private set
            {
                if (Equals(_newFromZentatroCommand, value))
                    return;
                _newFromZentatroCommand = value;
                OnPropertyChanged("NewFromZentatroCommand");
            }
        }

        public ICommand DeletePartCommand
        {
            get { return _deletePartCommand; }
            private set
            {
                if (Equals(_deletePartCommand, value))
                    return;
                _deletePartCommand = value;
                OnPropertyChanged("DeletePartCommand");
            }
        }

        public ICommand ExportToXMLPartCommand
        {
            get { return _exportToXmlPartCommand; }
            private set
            {
                if (Equals(_exportToXmlPartCommand, value))
                    return;
                _exportToXmlPartCommand = value;
                OnPropertyChanged("ExportToXMLPartCommand");
            }
        }

        /// <summary>
        /// Set in the constructor and set to null by InitAlvanorConnection when its connection
        /// check fails; both lens methods read lens data through it.
        /// </summary>
        private ZENRIZA_Manager zenrizaManager;

        private ObservableCollection<string> _theLenses;
        /// <summary>
        /// Selection list for the view: index 0 is a placeholder or message, and index n is the
        /// label of lens n, which is element n - 1 of zenrizaManager.TheLenses.
        /// </summary>
        public ObservableCollection<string> TheLenses
        {
            get { return _theLenses; }
            set
            {
                if (Equals(_theLenses, value))
                    return;
                _theLenses = value;
                // IsLensVisible is computed from this list and has no setter, so its change is
                // raised here as well.
                OnPropertyChanged("IsLensVisible");
                OnPropertyChanged("TheLenses");
            }
        }

        private int _lensNumber;
        /// <summary>
        /// Index into TheLenses chosen in the view; 0 means the placeholder, and any value above 0
        /// makes the subscribed handler create a part.
        /// </summary>
        public int LensNumber
        {
            get { return _lensNumber; }
            set
            {
                if (_lensNumber == value)
                    return;
                _lensNumber = value;
                OnPropertyChanged("LensNumber");
            }
        }

        public bool IsLensVisible
        {
            get
            {
                // A list set by NewPartFromLensZentatroFile always holds at least the placeholder,
                // so this is true even when the file defines no lenses and the list shows its
                // message instead.
                return TheLenses != null && TheLenses.Count > 0;
            }
        }

        private string _statusMessage;
        public string StatusMessage
        {
            get { return _statusMessage; }
            set
            {
                // Ordinal comparison, so only an exact text change raises the notification.
                if (string.Equals(_statusMessage, value, StringComparison.Ordinal))
                    return;
                _statusMessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        private bool _isStatusVisible;
        public bool IsStatusVisible
        {
            get { return _isStatusVisible; }
            set
            {
                if (_isStatusVisible == value)
                    return;
                _isStatusVisible = value;
                OnPropertyChanged("IsStatusVisible");
            }
        }

        private bool _isNewFromZentatroDisabled;
        public bool IsNewFromZENTATRODisabled
        {
            get { return _isNewFromZentatroDisabled; }
            set
            {
                if (_isNewFromZentatroDisabled == value)
                    return;
                _isNewFromZentatroDisabled = value;
                // IsNewFromZENTATROEnabled is the inverse of this flag and has no setter, so its change
                // is raised here.
                OnPropertyChanged("IsNewFromZENTATROEnabled");
                OnPropertyChanged("IsNewFromZENTATRODisabled");
            }
        }

        public bool IsNewFromZENTATROEnabled
        {
            get
            {
                return !IsNewFromZENTATRODisabled;
            }
        }

        private string _zentatroFilename;
        public string ZentatroFilename
        {
            get { return _zentatroFilename; }
            set
            {
                if (string.Equals(_zentatroFilename, value, StringComparison.Ordinal))
                    return;
                _zentatroFilename = value;
                OnPropertyChanged("ZentatroFilename");
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for a null parts collection; api is stored without a check.
        /// </summary>
        public PartListViewModel(ZENRIZA_Manager api, ObservableCollection<Model.Part> parts)
        {
            if (parts == null)
                throw new ArgumentNullException("parts");

            zenrizaManager = api;

            Parts = parts;

            // DeletePart and ExportToXMLPart receive the command parameter cast with "as", so a
            // parameter that is not a Part becomes null and both methods then do nothing.
            NewPartCommand = new RelayCommand(param => NewPart());
            NewFromXmlCommand = new RelayCommand(param => NewPartFromIsoXmlFile());
            NewFromZentatroCommand = new RelayCommand(param => NewPartFromLensZentatroFile());
            DeletePartCommand = new RelayCommand(param => DeletePart(param as Model.Part));
            ExportToXMLPartCommand = new RelayCommand(param => ExportToXMLPart(param as Model.Part));

            // Null when the collection starts empty.
            CurrentPart = Parts.FirstOrDefault();
        }

        private void NewPart()
        {
            var newPart = new Model.Part();
            AddPart(newPart);
        }

        private void AddPart(Model.Part newPart)
        {
            Parts.Add(newPart);
        }

        private void RemovePart()
        {
            if (CurrentPart != null)
                Parts.Remove(CurrentPart);
        }

        /// <summary>
        /// Public so callers can delete without the command; a null part or a part not in Parts
        /// leaves the collection unchanged.
        /// </summary>
        public void DeletePart(Model.Part part)
        {
            if (part != null)
            {
                if (Parts.Contains(part))
                    Parts.Remove(part);
            }
        }

        public void ExportToXMLPart(Model.Part part)
        {
            // Status is cleared before the checks, so an earlier message disappears even when this
            // call returns early.
            StatusMessage = "";
            IsStatusVisible = false;

            if (part == null)
                return;

            // Only parts held in this list can be exported.
            if (!Parts.Contains(part))
                return;

            var aFileDlg = new Microsoft.Win32.SaveFileDialog();
            aFileDlg.DefaultExt = ".xml";
            aFileDlg.Filter = Properties.Resources.FileFilterIsoElementXml;
            aFileDlg.InitialDirectory = null;
            bool? result = aFileDlg.ShowDialog();
            // Nothing is written when the dialog is cancelled or closed.
            if (result == true)
            {
                try
                {
                    part.exportSingletXml(aFileDlg.FileName);
                }
                catch (Exception exp)
                {
                    // The exception message is shown in the status area and the list is left as it
                    // was.
                    StatusMessage = "Export Failed: " + exp.Message;
                    IsStatusVisible = true;
                }
            }
        }

        /// <summary>
        /// The part is created and added only after ReadXML returns, so a file that fails to read
        /// adds nothing; FileName keeps the source path of the part.
        /// </summary>
        private void NewPartFromIsoXmlFile()
        {
            var aFileDlg = new Microsoft.Win32.OpenFileDialog();
            aFileDlg.DefaultExt = ".xml";
            aFileDlg.Filter = Properties.Resources.FileFilterIsoElementXml;
            aFileDlg.InitialDirectory = null;
            bool? result = aFileDlg.ShowDialog();
            if (result == true)
            {
                try
                {
                    var entry = Alvanor.Iso10110.Iso10110XMLReader.ReadXML(aFileDlg.FileName);
                    var newPart = new Model.Part();
                    newPart.AlvanorSinglet = entry;
                    newPart.FileName = aFileDlg.FileName;

                    AddPart(newPart);
                }
                catch (Exception exp)
                {
                    StatusMessage = "Import Failed: " + exp.Message;
                    IsStatusVisible = true;
                }
            }
        }

        /// <summary>
        /// InitAlvanorConnection
        /// </summary>
        /// <returns>true if the connection was good</returns>
        private bool InitAlvanorConnection()
        {
            // Runs the manager's connection check and reads IsOK; on failure the manager's error
            // text is shown and the lens command is disabled.
            zenrizaManager.CheckConnection();
            bool retVal = zenrizaManager.IsOK;
            if (!retVal)
            {
                StatusMessage = zenrizaManager.ErrorMessages;
                IsStatusVisible = true;
                // From here on zenrizaManager is null and IsNewFromZENTATROEnabled is false, which
                // lets the view turn off the lens command.
                zenrizaManager = null;
                IsNewFromZENTATRODisabled = true;
            }
            return retVal;
        }

        private void NewPartFromLensZentatroFile()
        {
            StatusMessage = "";
            IsStatusVisible = false;
            // The handler is detached for the whole run and attached again in finally, so after
            // each run exactly one subscription exists. Because LensNumber = 0 near the end runs
            // while it is detached, that reset cannot create a part.
            PropertyChanged -= PartListViewModel_LensNumberPropertyChanged;
            try
            {
                if (!InitAlvanorConnection())
                    return;

                // SamplesDirectory is the first choice of start folder for the dialog.
                var filepath = zenrizaManager?.SamplesDirectory;

                var aFileDlg = new Microsoft.Win32.OpenFileDialog();
                aFileDlg.Filter = Properties.Resources.FileFilterAlvanorFile;
                aFileDlg.InitialDirectory = filepath;

                // When the UI reports a system file that exists on disk, the dialog opens in that
                // file's folder instead of the samples folder.
                var runningSystemFileName = zenrizaManager.GetUISystemFile();
                if (!string.IsNullOrWhiteSpace(runningSystemFileName) && System.IO.File.Exists(runningSystemFileName))
                {
                    var runningSystemDir = System.IO.Path.GetDirectoryName(runningSystemFileName);
                    aFileDlg.InitialDirectory = runningSystemDir;
                }

                bool? result = aFileDlg.ShowDialog();
                if (result == true)
                {
                    // If the file cannot be opened, ZentatroFilename and the lens list keep their
                    // previous values.
                    if (!zenrizaManager.OpenLensFile(aFileDlg.FileName))
                        return;
                    ZentatroFilename = aFileDlg.FileName;
                }
                else
                    return;

                var theName = zenrizaManager.SystemName;

                var newLensNumbers = new ObservableCollection<string>();
                // The first entry takes index 0, so each real lens label sits at its lens number.
                if (zenrizaManager.TheLenses.Count == 0)
                    newLensNumbers.Add("No Lenses defined in this file.");
                else
                    newLensNumbers.Add("Select Lens...");

                // Numbering starts at 1 to match the label's position in the list; for example,
                // the second lens gets "Lens 2" at index 2.
                int lIndx = 1;
                // Fill in the Lens Number selection list
                foreach (var lens in zenrizaManager.TheLenses)
                {
                    var surface1 = lens.LeftSurface;
                    var surface2 = lens.RightSurface;
                    newLensNumbers.Add(string.Format("Lens {0}: Surfaces {1} & {2}", lIndx, surface1.SurfaceRowAsString, surface2.SurfaceRowAsString));
                    ++lIndx;
                }

                // Replacing the whole list raises one notification for the view instead of one for
                // each added label.
                TheLenses = newLensNumbers;
                // Returns the selection to the placeholder so that a later choice always differs
                // from the current value and raises the change.
                LensNumber = 0;
            }
            catch (Exception exp)
            {
                // Any exception from the connection check, the dialog, opening the file or
                // building the list ends here; the previous lens list is kept if it had not yet
                // been replaced.
                StatusMessage = "Alvanor connection failed... " + exp.Message;
                IsStatusVisible = true;
            }
            finally
            {
                PropertyChanged += PartListViewModel_LensNumberPropertyChanged;
            }
        }

        /// <summary>
        /// Runs on every property change once subscribed, but acts only when LensNumber moves to a
        /// lens entry.
        /// </summary>
        void PartListViewModel_LensNumberPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "LensNumber" && LensNumber > 0)
            {
                try
                {
                    var newPart = new Model.Part();
                    // LensNumber counts the placeholder, so 1 less gives the manager's index;
                    // LensNumber 2 selects zenrizaManager.TheLenses[1].
                    newPart.setAlvanorDataObject(zenrizaManager.TheLenses[LensNumber - 1].CreateSingletEntry(zenrizaManager));
                    // Indexes TheLenses with the placeholder included, so the label matches the
                    // chosen entry, e.g. "design.zentatro: Lens 2: Surfaces 3 & 4".
                    newPart.FileName = $"{System.IO.Path.GetFileName(ZentatroFilename)}: {TheLenses[LensNumber]}";
                    // FolderName keeps the design file's folder, while FileName keeps only its
                    // file name and the lens label.
                    newPart.FolderName = $"{System.IO.Path.GetDirectoryName(ZentatroFilename)}";
                    // Reset after the label is built, since building the label reads LensNumber.
                    // This assignment raises PropertyChanged again and re-enters this handler,
                    // which stops because LensNumber is now 0.
                    LensNumber = 0;
                    AddPart(newPart);
                }
                catch (Exception)
                {
                    // ignore
                }
            }
        }
    }
}
