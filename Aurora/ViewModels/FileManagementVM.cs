using CommonUI.Collections;
using CommonUI.Helpers;
using CommonUI.Properties;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using Common.Helpers;
using Settings = CommonUI.Properties.Settings;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    public class FileManagementVM : ViewModelSupport.ViewModelBase
    {
        #region Constructors
        public FileManagementVM(HomeVM homeVM)
        {
            this.HomeVM = homeVM;

            // The old format is purged before the first fill, so those entries are never
            // displayed.
            FileMRU = new FileMRU();
            // Drops MRU entries whose extension is .BMAVDX.
            FileMRU.RemoveOldFormats(new string[] { ".BMAVDX" });
            // FileMRU_Changed only raises a property change and does not rebuild the list. Every
            // change made to FileMRU here is therefore followed by UpdateMostRecentlyUsedFiles.
            FileMRU.Changed += FileMRU_Changed;
            // This first fill also creates _recentFiles through the RecentFiles getter. Later code
            // that uses the field directly relies on that.
            UpdateMostRecentlyUsedFiles();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The MRU collection
        /// </summary>
        private FileMRU FileMRU { get; }

        private RecentFilesCollection _recentFiles;

        public HomeVM HomeVM { get; }

        /// <summary>
        /// The recent files collection
        /// </summary>
        public RecentFilesCollection RecentFiles
        {
            get
            {
                if (_recentFiles == null)
                {
                    // Shares this FileMRU so the collection can sort its entries in MRU order.
                    _recentFiles = new RecentFilesCollection(FileMRU);
                    _recentFiles.CollectionChanged += _recentFiles_CollectionChanged;
                }

                return _recentFiles;
            }
        }
        /// <summary>
        /// True if the TIMP file is desired to be shown
        /// </summary>
        public bool AreTimpFilesVisible
        {
            // Read from settings on every get, not cached. A changed setting takes effect in the
            // list only after a refill.
            get { return Settings.Default.ActivateTimp; }
        }
        /// <summary>
        /// True if the huddle file is desired to be shown
        /// </summary>
        public bool AreHuddleFilesVisible
        {
            get { return Settings.Default.ActivateHuddle; }
        }
        /// <summary>
        /// True if the Kanab file is desired to be shown
        /// </summary>
        public bool AreKanabFilesVisible
        {
            get { return Settings.Default.ActivateKanab; }
        }
        /// <summary>
        /// True if the Zalviro file is desired to be shown
        /// </summary>
        public bool AreZalviroFilesVisible
        {
            get { return Settings.Default.ActivateZalviro; }
        }
        /// <summary>
        /// True if the BMA360D file is desired to be shown
        /// </summary>
        public bool AreBMA360DanteFilesVisible
        {
            get { return Settings.Default.ActivateBMA360Dante; }
        }

        private RecentFileData _selectedRecentFile;
        /// <summary>
        /// The currently selected file entry.  Used by the commands (open, remove, delete, open containing folder)
        /// </summary>
        public RecentFileData SelectedRecentFile
        {
            get
            {
                return _selectedRecentFile;
            }

            set
            {
                _selectedRecentFile = value;
                RaisePropertyChanged("SelectedRecentFile");
            }
        }
        #endregion

        /// <summary>
        /// Invokes from the HomeVM to Raise a property changed upon the file mru
        /// </summary>
        /// <param name="propertyName"></param>
        internal void RaisePropertyChangedInvokeMethod(string propertyName)
        {
            RaisePropertyChanged(propertyName);
            // The visibility flags are applied only when the list is filled, so a refill must
            // follow any change to them.
            UpdateMostRecentlyUsedFiles();
        }

        internal void PersistFileEntry(string fileName)
        {
            // The MRU changes first, then the list is refilled from it.
            FileMRU.InsertFilePath(fileName);
            UpdateMostRecentlyUsedFiles();
        }

        #region Commands

        #region New Command
        private ICommand _newCommand;
        /// <summary>
        /// Command to create a new file
        /// </summary>
        public ICommand NewCommand
        {
            get
            {
                if (_newCommand == null)
                {
                    // Created once on first access. Later gets return the same instance.
                    _newCommand = new RelayCommand(param => ExecuteNewCommand(param), param => CanExecuteNewCommand(param));
                }

                return _newCommand;
            }
        }

        /// <summary>
        /// Executes the new file command. Will create a NewFile Pane
        /// </summary>
        /// <param name="e"></param>
        private void ExecuteNewCommand(object e)
        {
            HomeVM.NewFileCommand.Execute(e);
        }

        /// <summary>
        /// Determines whether or not the New File Command can be executed.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CanExecuteNewCommand(object e)
        {
            return true;
        }
        #endregion

        #region Browse Command
        private ICommand _browseCommand;
        /// <summary>
        /// The Browse Command
        /// </summary>
        public ICommand BrowseCommand
        {
            get
            {
                if (_browseCommand == null)
                {
                    _browseCommand = new RelayCommand(param => ExecuteBrowseCommand(param), param => CanExecuteBrowseCommand(param));
                }

                return _browseCommand;
            }
        }

        /// <summary>
        /// Executes the open file dialog
        /// </summary>
        /// <param name="e"></param>
        private void ExecuteBrowseCommand(object e)
        {
            HomeVM.OpenFileCommand.Execute(e);
        }

        /// <summary>
        /// Determines if the open file dialog can execute
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CanExecuteBrowseCommand(object e)
        {
            return true;
        }
        #endregion

        #region Open Command
        private ICommand _openCommand;
        /// <summary> 
        /// Command to open the file for the selected recent file.
        /// </summary>
        public ICommand OpenCommand
        {
            get
            {
                if (_openCommand == null)
                {
                    _openCommand = new RelayCommand(param => ExecuteOpenCommand(param), param => CanExecuteOpenCommand(param));
                }

                return _openCommand;
            }
        }

        /// <summary>
        /// Executes the Open Command, opening the selected recent file.
        /// </summary>
        /// <param name="e"></param>
        private void ExecuteOpenCommand(object e)
        {
            // Precondition: SelectedRecentFile is non-null. This relies on CanExecuteOpenCommand
            // being honored before execution.
            HomeVM.OpenFile(SelectedRecentFile.FilePath);
        }

        /// <summary>
        /// Determines if the Open Command can execute.  Requires a selected recent file.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CanExecuteOpenCommand(object e)
        {
            return SelectedRecentFile != null;
        }
        #endregion

        #region Remove Command
        private ICommand _removeMRUCommand;
        /// <summary>
        /// The remove command removes a most recently used entry
        /// </summary>
        public ICommand RemoveMRUCommand
        {
            get
            {
                if (_removeMRUCommand == null)
                {
                    _removeMRUCommand = new RelayCommand(param => ExecuteRemoveMRUCommand(param), param => CanExecuteRemoveMRUCommand(param));
                }

                return _removeMRUCommand;
            }
        }

        /// <summary>
        /// Executes the Remove Command, removing the currently selected file.
        /// </summary>
        /// <param name="e"></param>
        private void ExecuteRemoveMRUCommand(object e)
        {
            // Removes the MRU entry only. The file on disk is left untouched.
            this.FileMRU.RemoveFilePath(SelectedRecentFile.FilePath);
            UpdateMostRecentlyUsedFiles();
        }

        /// <summary>
        /// Determines if the Remove Command can execute.  Requires a selected recent file.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CanExecuteRemoveMRUCommand(object e)
        {
            return SelectedRecentFile != null;
        }
        #endregion

        #region Delete Command

        private ICommand _deleteMRUCommand;
        /// <summary>
        /// The delete command removes MRU entry and the file from the hard drive
        /// </summary>
        public ICommand DeleteMRUCommand
        {
            get
            {
                if (_deleteMRUCommand == null)
                {
                    _deleteMRUCommand = new RelayCommand(param => ExecuteDeleteMRUCommand(param), param => CanExecuteDeleteMRUCommand(param));
                }

                return _deleteMRUCommand;
            }
        }

        /// <summary>
        /// Executes the Delete Command, removing the currently selected file.
        /// </summary>
        /// <param name="e"></param>
        private void ExecuteDeleteMRUCommand(object e)
        {
            // Nothing changes unless the user answers Yes. On No, both the file and the entry
            // stay.
            if (C1MessageBox.Show(Resources.DeleteFilesWarningMessage, Resources.Delete, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                //check if the file exists, otherwise delete invokes a major error. Could be on an external drive that was unplugged
                if (File.Exists(SelectedRecentFile.FilePath))
                    File.Delete(SelectedRecentFile.FilePath);

                // The entry is removed even when the file was already missing, so stale entries
                // can be cleared this way. If File.Delete throws, the exception propagates and
                // this line is not reached.
                FileMRU.RemoveFilePath(SelectedRecentFile.FilePath);
                UpdateMostRecentlyUsedFiles();
            }
        }

        /// <summary>
        /// Determines if the Delete Command can execute.  Requires a selected recent file.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CanExecuteDeleteMRUCommand(object e)
        {
            return SelectedRecentFile != null;
        }
        #endregion

        #region RemoveAll Command
        private ICommand _removeAllMRUCommand;
        /// <summary>
        /// The remove all command removes every most recently used entry
        /// </summary>
        public ICommand RemoveAllMRUCommand
        {
            get
            {
                if (_removeAllMRUCommand == null)
                {
                    _removeAllMRUCommand = new RelayCommand(param => ExecuteRemoveAllMRUCommand(param), param => CanExecuteRemoveAllMRUCommand(param));
                }

                return _removeAllMRUCommand;
            }
        }

        /// <summary>
        /// Executes the Remove All Command, removing all recent files.
        /// </summary>
        /// <param name="e"></param>
        private void ExecuteRemoveAllMRUCommand(object e)
        {
            this.FileMRU.RemoveAllFilePaths();
            UpdateMostRecentlyUsedFiles();
        }

        /// <summary>
        /// Determines if the Remove All Command can execute.  
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CanExecuteRemoveAllMRUCommand(object e)
        {
            // Checks the filtered RecentFiles rather than the MRU itself.
            return (RecentFiles.Count > 0);
        }
        #endregion

        #region Open Containing Folder Command
        private ICommand _0penContainingFolderCommand;
        /// <summary>
        /// This command either opens the containing folder and selects the file, or just open the containing with nothing selected.
        /// </summary>
        public ICommand OpenContainingFolderCommand
        {
            get
            {
                if (_0penContainingFolderCommand == null)
                {
                    _0penContainingFolderCommand = new RelayCommand(param => ExecuteOpenContainingFolderCommand(param), param => CanExecuteOpenContainingFolderCommand(param));
                }
                return _0penContainingFolderCommand;
            }
        }

        /// <summary>
        /// Executes the OpenContainingFolderCommand, checking to see if the file still exists first.
        /// </summary>
        /// <param name="e"></param>
        private void ExecuteOpenContainingFolderCommand(object e)
        {
            if (File.Exists(SelectedRecentFile.FilePath))
            {
                // The path is quoted so that paths with spaces stay one argument, e.g. /select,
                // "C:\My Files\a.x". Explorer opens with the file highlighted.
                Process.Start("explorer.exe", "/select, \"" + SelectedRecentFile.FilePath + "\"");
            }
            else
            {
                //the file no longer exists, so the directory is taken from the path string alone
                string directoryOnly = System.IO.Path.GetDirectoryName(SelectedRecentFile.FilePath);

                // GetDirectoryName returns null for a root or empty path, and
                // Directory.Exists(null) is false. Those cases end in the not-found message.
                if (Directory.Exists(directoryOnly))
                {
                    Process.Start("explorer.exe", directoryOnly);
                }
                else
                {
                    C1MessageBox.Show(Resources.FolderNotFoundExclamation, Resources.Error, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Determines if the command can execute by checking if there is a selected file field.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool CanExecuteOpenContainingFolderCommand(object e)
        {
            return SelectedRecentFile != null;
        }
        #endregion


        #endregion

        /// <summary>
        /// Refills the recent files collection with the MRU entries of the product types that are displayed
        /// </summary>
        private void UpdateMostRecentlyUsedFiles()
        {
            // Rebuilt from scratch on every call, so the displayed list is always a fresh filter
            // of the current MRU.
            RecentFiles.Clear();

            foreach (RecentFileData fileData in FileMRU.RecentFiles)
            {
                // The extension, including its dot, decides the product. Products with no case
                // below are never displayed.
                switch (AdminUtils.FileExtToDeviceFamily(Path.GetExtension(fileData.FilePath)))
                {
                    case Common.EProduct.Timp:
                        if (AreTimpFilesVisible)
                        {

                            // The field is used directly because the RecentFiles call above
                            // guarantees it exists.
                            _recentFiles.AddItem(Common.EProduct.Timp, fileData);
                        }


                        break;
                    case Common.EProduct.Kanab:
                        if (AreKanabFilesVisible)
                        {

                            _recentFiles.AddItem(Common.EProduct.Kanab, fileData);
                        }


                        break;
                    case Common.EProduct.Huddle:
                        if (AreHuddleFilesVisible)
                        {

                            _recentFiles.AddItem(Common.EProduct.Huddle, fileData);
                        }


                        break;
                    case Common.EProduct.Zalviro:
                        if (AreZalviroFilesVisible)
                        {

                            _recentFiles.AddItem(Common.EProduct.Zalviro, fileData);
                        }


                        break;
                    case Common.EProduct.BMA360Dante:
                        if (AreBMA360DanteFilesVisible)
                        {

                            _recentFiles.AddItem(Common.EProduct.BMA360Dante, fileData);
                        }



                        break;
                }
            }
            // One explicit notification after the whole refill, in addition to any the collection
            // raised while it was filled.
            RaisePropertyChanged("RecentFiles");
        }

        #region Event Handlers
        private void FileMRU_Changed()
        {
            RaisePropertyChanged("RecentFiles");
        }

        private void _recentFiles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged("RecentFiles");
        }
        #endregion // Event handlers

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The field is non-null here because the constructor's refill always creates it.
            _recentFiles.CollectionChanged -= _recentFiles_CollectionChanged;
            FileMRU.Changed -= FileMRU_Changed;
            RecentFiles?.Dispose();

            base.Dispose(disposing);
        }
        #endregion
    }
}
