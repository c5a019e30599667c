/*
 * Runs the main window of the cost-estimate tool. It owns the current SessionData and rebuilds the
 * part-list and cost-estimate-results view models each time that session is replaced. Each menu
 * command is a RelayCommand that ignores its parameter and calls one private handler. New and Open
 * first call initializeData, which makes a fresh session and provider repository, and then
 * InitializeViewModels, which has to come second because both child view models take objects from
 * that session. Project and part-list files are chosen through Win32 file dialogs, and the
 * PasswordManager's login entries are saved when the main window closes.
 */
using CostEstimateAssist.DataAccess;
using CostEstimateAssist.Helpers;
using CostEstimateAssist.Model;
using CostEstimateAssist.Properties;
using CostEstimateAssist.View;
using Microsoft.Win32;
using System.ComponentModel;
using System.Windows;

namespace CostEstimateAssist.ViewModel
{
    using ZENRIZA;

    public class MainWindowViewModel : NotificationObject
    {
        private const string ProjectFileExtension = ".zcproj";
        private const string PartListExtension = ".partlist";

        /// <summary>
        /// Path passed to a new EstimateProviderRepository on every call to initializeData, so the
        /// provider list is reread from disk for each new or opened project.
        /// </summary>
        private string _providerDataFile;
        /// <summary>
        /// Shared with CostEstimateResultsViewModel and extended in OpenProject; its login entries
        /// are written out in MainWindow_Closing.
        /// </summary>
        private PasswordManager _passwordManager;
        private EstimateProviderRepository _providerRepository;
        private ZENRIZA_Manager _API;
        private SessionData _session;
        private PartListViewModel _partList;
        private CostEstimateResultsViewModel _costEstimateResults;
        private System.Windows.Input.ICommand _newProjectCommand;
        private System.Windows.Input.ICommand _openProjectCommand;
        private System.Windows.Input.ICommand _saveProjectCommand;
        private System.Windows.Input.ICommand _saveAsProjectCommand;
        private System.Windows.Input.ICommand _importPartsCommand;
        private System.Windows.Input.ICommand _exportPartsCommand;
        private System.Windows.Input.ICommand _helpAboutCommand;
        private System.Windows.Input.ICommand _closeCommand;

        /// <summary>
        /// Public setter, unlike the others here; it raises the change only when a different
        /// session object is assigned.
        /// </summary>
        public SessionData Session
        {
            get { return _session; }
            set
            {
                if (Equals(_session, value))
                    return;
                _session = value;
                OnPropertyChanged("Session");
            }
        }

        public PartListViewModel PartList
        {
            get { return _partList; }
            private set
            {
                if (Equals(_partList, value))
                    return;
                _partList = value;
                OnPropertyChanged("PartList");
            }
        }

        public CostEstimateResultsViewModel CostEstimateResults
        {
            get { return _costEstimateResults; }
            private set
            {
                if (Equals(_costEstimateResults, value))
                    return;
                _costEstimateResults = value;
                OnPropertyChanged("CostEstimateResults");
            }
        }

        public System.Windows.Input.ICommand NewProjectCommand
        {
            get { return _newProjectCommand; }
            private set
            {
                if (Equals(_newProjectCommand, value))
                    return;
                _newProjectCommand = value;
                OnPropertyChanged("NewProjectCommand");
            }
        }

        public System.Windows.Input.ICommand OpenProjectCommand
        {
            get { return _openProjectCommand; }
            private set
            {
                if (Equals(_openProjectCommand, value))
                    return;
                _openProjectCommand = value;
                OnPropertyChanged("OpenProjectCommand");
            }
        }

        public System.Windows.Input.ICommand SaveProjectCommand
        {
            get { return _saveProjectCommand; }
            private set
            {
                if (Equals(_saveProjectCommand, value))
                    return;
                _saveProjectCommand = value;
                OnPropertyChanged("SaveProjectCommand");
            }
        }

        public System.Windows.Input.ICommand SaveAsProjectCommand
        {
            get { return _saveAsProjectCommand; }
            private set
            {
                if (Equals(_saveAsProjectCommand, value))
                    return;
                _saveAsProjectCommand = value;
                OnPropertyChanged("SaveAsProjectCommand");
            }
        }

        public System.Windows.Input.ICommand ImportPartsCommand
        {
            get { return _importPartsCommand; }
            private set
            {
                if (Equals(_importPartsCommand, value))
                    return;
                _importPartsCommand = value;
                OnPropertyChanged("ImportPartsCommand");
            }
        }

        public System.Windows.Input.ICommand ExportPartsCommand
        {
            get { return _exportPartsCommand; }
            private set
            {
                if (Equals(_exportPartsCommand, value))
                    return;
                _exportPartsCommand = value;
                OnPropertyChanged("ExportPartsCommand");
            }
        }

        public System.Windows.Input.ICommand HelpAboutCommand
        {
            get { return _helpAboutCommand; }
            private set
            {
                if (Equals(_helpAboutCommand, value))
                    return;
                _helpAboutCommand = value;
                OnPropertyChanged("HelpAboutCommand");
            }
        }

        public System.Windows.Input.ICommand CloseCommand
        {
            get { return _closeCommand; }
            private set
            {
                if (Equals(_closeCommand, value))
                    return;
                _closeCommand = value;
                OnPropertyChanged("CloseCommand");
            }
        }

        public MainWindowViewModel(ZENRIZA_Manager api, string providerDataFile, PasswordManager passwords)
        {
            _providerDataFile = providerDataFile;
            _passwordManager = passwords;
            _API = api;

            // Requires App.Current.MainWindow to exist when this view model is built. The handler
            // is attached once, for the lifetime of this object.
            App.Current.MainWindow.Closing += MainWindow_Closing;

            NewProjectCommand = new RelayCommand(param => NewProject());
            OpenProjectCommand = new RelayCommand(param => OpenProject());
            SaveProjectCommand = new RelayCommand(param => SaveProject());
            SaveAsProjectCommand = new RelayCommand(param => SaveAsProject());
            ImportPartsCommand = new RelayCommand(param => ImportParts());
            ExportPartsCommand = new RelayCommand(param => ExportParts());
            HelpAboutCommand = new RelayCommand(param => HelpAbout());
            // Closing the window raises Closing, so this command also saves the login entries.
            CloseCommand = new RelayCommand(param => App.Current.MainWindow.Close());

            // Order matters here: InitializeViewModels reads Session and _providerRepository,
            // which initializeData sets.
            initializeData();
            InitializeViewModels();
        }

        /// <summary>
        /// Replaces the session with an empty one seeded with quantities 2, 5 and 10, and rebuilds
        /// the provider repository. Every new or opened project starts from this state.
        /// </summary>
        private void initializeData()
        {
            var session = new SessionData();
            session.Quantities.Add(new QuantityData(2));
            session.Quantities.Add(new QuantityData(5));
            session.Quantities.Add(new QuantityData(10));
            Session = session;

            _providerRepository = new EstimateProviderRepository(_providerDataFile);
        }

        private void InitializeViewModels()
        {
            // PartList is handed the session's own Parts collection, so the parts it adds or
            // deletes are the ones the session saves.
            PartList = new PartListViewModel(_API, Session.Parts);
            CostEstimateResults = new CostEstimateResultsViewModel(Session, _providerRepository, _passwordManager);
        }

        /// <summary>
        /// Never sets e.Cancel, so the window closes after the login entries are saved.
        /// </summary>
        void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            WaitCursorHelper.Show();
            _passwordManager.SaveLoginEntries();
        }

        /// <summary>
        /// Discards the current session without saving it. The old child view models are replaced,
        /// not cleared.
        /// </summary>
        private void NewProject()
        {
            WaitCursorHelper.Show();
            initializeData();
            InitializeViewModels();
        }

        private void OpenProject()
        {
            WaitCursorHelper.Show();
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ProjectFileExtension;
            dlg.Filter = Resources.FileFilterCostEstimateProject;

            bool? result = dlg.ShowDialog();

            // Cancelling the dialog leaves the current session and view models untouched.
            if (result == true)
            {
                // A fresh session is made before loading, so the load starts from the defaults
                // rather than from the previous project.
                initializeData();
                Session.LoadFromFile(dlg.FileName);
                // Each provider in the loaded project gets a password-manager entry keyed by
                // provider name, created if missing, so the dictionary lookup below always finds
                // its key.
                foreach (var ps in Session.ProviderSelections)
                {
                    if (!_passwordManager.ContainsProviderEntry(ps.Provider.Name))
                        _passwordManager.AddNewEntry(ps.Provider.Name);

                    ps.LoginInfo = _passwordManager.LoginEntries[ps.Provider.Name];
                }
                // Built after loading, so both view models see the session's loaded parts and
                // provider selections.
                InitializeViewModels();

                // Only the Open path pushes stored estimates into the results view; New leaves the
                // freshly built results view model as constructed.
                ShowCostEstimateResults();
            }
        }

        private void SaveProject()
        {
            // A session with no file name yet, such as a new project, falls back to Save As.
            if (!string.IsNullOrWhiteSpace(Session.FileName))
            {
                Session.SaveToFile(Session.FileName);
            }
            else
            {
                SaveAsProject();
            }
        }

        private void SaveAsProject()
        {
            WaitCursorHelper.Show();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ProjectFileExtension;
            dlg.Filter = Resources.FileFilterCostEstimateProject;

            bool? result = dlg.ShowDialog();

            if (result == true)
            {
                Session.SaveToFile(dlg.FileName);

            }
        }

        private void ImportParts()
        {
            WaitCursorHelper.Show();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = PartListExtension;
            dlg.Filter = Resources.FileFilterPartList;

            bool? result = dlg.ShowDialog();

            if (result == true)
            {
                // The repository works on the session's own Parts collection, the same one
                // PartList shows.
                var repo = new PartRepository(Session.Parts);
                repo.LoadParts(dlg.FileName);
            }
        }

        private void ExportParts()
        {
            WaitCursorHelper.Show();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = PartListExtension;
            dlg.Filter = Resources.FileFilterPartList;

            var repo = new PartRepository(Session.Parts);
            bool? result = dlg.ShowDialog();

            // Cancelling writes nothing, even though the repository was already created.
            if (result == true)
            {
                repo.SaveToFile(dlg.FileName);
            }
        }

        private void ShowCostEstimateResults()
        {
            WaitCursorHelper.Show();
            // Replaces the results view model's estimates with those the session holds.
            CostEstimateResults.CostEstimates = Session.Estimates;
        }

        private void HelpAbout()
        {
            DialogAbout dialog = new DialogAbout();
            dialog.ShowDialog();
        }
    }
}
