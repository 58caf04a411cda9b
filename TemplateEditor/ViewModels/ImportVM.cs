/*
 * Drives the import dialog by letting the user pick a template file, list its templates as
 * selectable wrappers, and import the chosen ones into TemplateManager. The Open command loads a
 * CTemplateLibrary from the file and assigns it to ImportTemplateLibrary. That setter rebuilds
 * TemplateList and selects every entry, which fills SelectedTemplateList through the same
 * PropertyChanged chain the selection commands use. Import compares the selection with the
 * templates already held, asks the user how to resolve any clashes, then calls ImportTemplateFile
 * with the stored file path. A file must therefore be opened before import, and ImportCommand
 * stays disabled until something is selected. CloseDialogEvent fires on a successful import or on
 * cancel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Templates;
using DmsProtocol_V1;
using Microsoft.Win32;
using System.ComponentModel;
using System.Linq;
using ViewModelSupport;

namespace TemplateEditor.ViewModels
{
    public class ImportVM: ViewModelBase
    {
        #region Fields
        private readonly TemplateManager _TemplateManager;

        /// <summary>
        /// Library read from the chosen file. Assigning it through the property rebuilds the list
        /// and selects every entry.
        /// </summary>
        private CTemplateLibrary _ImportTemplateLibrary;

        private ObservableCollection<SelectableTemplateItemWrapper> _TemplateList;

        private List<SelectableTemplateItemWrapper> _SelectedTemplateList;

        /// <summary>
        /// Path of the opened file, later passed to ImportTemplateFile. It stays null until the
        /// user confirms the open dialog.
        /// </summary>
        private string _ImportTemplateFile;

        private ICommand _importCommand;

        private ICommand _cancelCommand;

        private ICommand _openCommand;

        private readonly ICommand _SelectTemplatesCommand;
        private readonly ICommand _DeselectTemplatesCommand;
        #endregion
        #region Constructors
        public ImportVM(TemplateManager templateManager)
        {
            _TemplateManager = templateManager;

            // Hooked while the list is still empty, so every wrapper added later by
            // RefreshTemplateList gets its PropertyChanged handler.
            TemplateList.CollectionChanged += TemplateList_CollectionChanged;
            // The string argument is ignored. Each command sets IsSelected on all wrappers, and
            // every change is mirrored into SelectedTemplateList.
            _SelectTemplatesCommand = new DelegateCommand<string>(groupName => { SetIsSelectedTemplatesProperty(true); });
            _DeselectTemplatesCommand = new DelegateCommand<string>(groupName => { SetIsSelectedTemplatesProperty(false); });
        }
        #endregion
        private void TemplateList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Clear arrives as a Reset with no OldItems, so wrappers removed that way keep this
            // handler attached.
            if (e.NewItems != null)
                foreach (var item in e.NewItems)
                    ((SelectableTemplateItemWrapper)item).PropertyChanged += new PropertyChangedEventHandler(Template_PropertyChanged);

            if (e.OldItems != null)
                foreach (var item in e.OldItems)
                    ((SelectableTemplateItemWrapper)item).PropertyChanged -= new PropertyChangedEventHandler(Template_PropertyChanged);
        }

        private void Template_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any wrapper property change re-raises TemplateList, but only IsSelected updates the
            // selection list; a sender that is not a wrapper becomes null and is ignored.
            if (e.PropertyName == "IsSelected")
            {
                HandleMultiSelect(sender as SelectableTemplateItemWrapper);
            }
            RaisePropertyChanged(nameof(TemplateList));
        }

        /// <summary>
        /// Check if the template has been selected or deselected. After that, add or remove the selected template to selectedTemplates.
        /// </summary>
        /// <param name="template"></param>
        private void HandleMultiSelect(SelectableTemplateItemWrapper template)
        {
            if (template != null)
            {
                if (template.IsSelected)
                {
                    // Matching uses TemplateIdentifier and Name together, so an identical pair is
                    // added once and unselecting removes every entry with that pair.
                    if (!SelectedTemplateList.Any(t => t.TemplateIdentifier.Equals(template.TemplateIdentifier) && t.Name == template.Name))
                    {
                        SelectedTemplateList.Add(template);
                    }
                }
                else
                {
                    SelectedTemplateList.RemoveAll(t => t.TemplateIdentifier.Equals(template.TemplateIdentifier) && t.Name == template.Name);
                }

                // Notifies bindings of ImportCommand after each selection change; CanImportCommand
                // reads the count.
                RaisePropertyChanged(nameof(ImportCommand));
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Only the collection handler is detached; the per-wrapper subscriptions remain.
            TemplateList.CollectionChanged -= TemplateList_CollectionChanged;
        }
        #region Properties

        public CTemplateLibrary ImportTemplateLibrary
        {
            get => _ImportTemplateLibrary;
            // The setter raises no change notification of its own. It rebuilds the list and then
            // ticks every wrapper, so a freshly opened file starts fully selected. With a null
            // value the earlier list is kept and all of its entries are ticked again.
            set
            {
                _ImportTemplateLibrary = value;
                RefreshTemplateList();
                SelectAllTemplates();
            }
        }

        public TemplateManager TemplateManager
        {
            get => _TemplateManager;
        }

        public ObservableCollection<SelectableTemplateItemWrapper> TemplateList
        {
            get
            {
                if (_TemplateList == null)
                {
                    _TemplateList = new ObservableCollection<SelectableTemplateItemWrapper>();
                }

                return _TemplateList;
            }
        }

        public List<SelectableTemplateItemWrapper> SelectedTemplateList
        {
            get
            {
                if (_SelectedTemplateList == null)
                {
                    _SelectedTemplateList = new List<SelectableTemplateItemWrapper>();
                }
                return _SelectedTemplateList;
            }
        }
        public string ImportTemplateFile
        {
            get => _ImportTemplateFile;
            set
            {
                _ImportTemplateFile = value;
                RaisePropertyChanged(nameof(ImportTemplateFile));
            }
        }

        #endregion
        #region Methods
        private void RefreshTemplateList()
        {
            if (ImportTemplateLibrary != null)
            {
                // Clear raises a Reset without OldItems, so SelectedTemplateList is emptied
                // here explicitly to drop wrappers from an earlier file.
                SelectedTemplateList.Clear();
                TemplateList.Clear();
                // A null result leaves the list empty after the clears above, so nothing is
                // selected and ImportCommand stays disabled.
                List<CC1Template> templates = ImportTemplateLibrary.GetAllTemplates();
                if (templates == null)
                {
                    return;
                }
                foreach (var template in templates)
                {
                    TemplateList.Add(new SelectableTemplateItemWrapper(template));
                }
            }
        }

        private void SetIsSelectedTemplatesProperty(bool isSelected)
        {
            foreach (var template in TemplateList)
            {
                template.IsSelected = isSelected;
            }
        }

        private void OpenTemplatesFile()
        {
            // Filter files by extension
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments),
                Filter = $"{ExConstants.PROCONSOLE_TEMPLATE_EXT_NAME} (*{ExConstants.PROCONSOLE_TEMPLATE_EXT})|*{ExConstants.PROCONSOLE_TEMPLATE_EXT}"
            };

            // Show open file dialog box
            if (openFileDialog.ShowDialog() == true)
            {
                // The library is assigned before the path, and this rebuilds and selects the list
                // first. If the dialog is cancelled, neither value changes.
                ImportTemplateLibrary = TemplateManager.GetTemplateLibraryFromFile(openFileDialog.FileName);
                ImportTemplateFile = openFileDialog.FileName;
            }
        }

        private bool ImportTemplates()
        {
           // Collects the selected templates that clash with ones already held, while building the
           // name/identifier list that is passed to the import call.
           List<CC1Template> allTemplates = TemplateManager.GetAllTemplates();
           List<CC1Template> conflictTemplatesList = new();

           List<Tuple<string, TemplateIdentifier>> importTemplateList = new();

            foreach (var templateWrapper in SelectedTemplateList)
            {

                importTemplateList.Add(new Tuple<string, TemplateIdentifier>(templateWrapper.Name, templateWrapper.TemplateIdentifier));

                // A clash means a case-insensitive name match plus equal template type and
                // device-type byte. For example, importing "alarm" when "Alarm" exists with the
                // same type and devices counts as one conflict.
                if (allTemplates.Any(t => t.Name.Equals(templateWrapper.Name, StringComparison.OrdinalIgnoreCase) && t.TemplateType == templateWrapper.TemplateIdentifier.DataType && t.DeviceTypes == (byte)templateWrapper.TemplateIdentifier.DeviceTypes))
                {
                    conflictTemplatesList.Add(templateWrapper.Template);
                }
            }

            bool bReplaceAll = false;
            bool bSkipAll = false;
            bool bCancel = false;

            int conflictCount = conflictTemplatesList.Count;
            if (conflictCount > 0)
            {
                // One dialog answer applies to all conflicts. Replace sets replace-all, Skip sets
                // skip-all, and MakeCopy leaves both flags false while "_copy" is passed to the
                // import call. Any other result cancels.
                switch (Views.TemplateConflictDlg.ShowTemplateConflictDialog(conflictTemplatesList))
                {
                    case Views.EConflictResolve.Replace:
                        bReplaceAll = true;
                        break;
                    case Views.EConflictResolve.Skip:
                        bSkipAll = true;
                        break;
                    case Views.EConflictResolve.MakeCopy:
                        break;
                    default:
                        bCancel = true;
                        break;
                }
            }
            // The && short-circuits, so after a cancel ImportTemplateFile is never called and
            // false keeps the dialog open.
            return !bCancel && TemplateManager.ImportTemplateFile(ImportTemplateFile, importTemplateList, bReplaceAll, bSkipAll, "_copy");


        }

        private void SelectAllTemplates()
        {
            foreach (var template in TemplateList)
            {
                // Each assignment passes through Template_PropertyChanged, so after a load
                // SelectedTemplateList holds every wrapper and ImportCommand becomes enabled.
                template.IsSelected = true;
            }
           
        }
        #endregion
        #region Commands

        public ICommand ImportCommand
        {
            get
            {
                if (_importCommand == null)
                {
                    _importCommand = new RelayCommand(
                        param => ExecuteImportCommand(param),
                        param => CanImportCommand(param)
                    );
                }
                return _importCommand;
            }
        }

        private void ExecuteImportCommand(object e)
        {
            // Closes only when the import call succeeded; a cancelled conflict dialog or a failed
            // import leaves the dialog open.
            if (ImportTemplates())
            {
                CloseDialogEvent?.Invoke();
            }
        }

        public bool CanImportCommand(object e)
        {
            // True once at least one template is selected. That can only happen after a library
            // has been loaded, since TemplateList starts empty.
            return SelectedTemplateList.Count() > 0;
        }

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommand(
                        param => ExecuteCancelCommand(param),
                        param => CanCancelCommand(param)
                    );
                }
                return _cancelCommand;
            }
        }
        private void ExecuteCancelCommand(object e)
        {
            CloseDialogEvent?.Invoke();
        }

        public bool CanCancelCommand(object e)
        {
            return true;
        }

        public ICommand OpenCommand
        {
            get
            {
                if (_openCommand == null)
                {
                    _openCommand = new RelayCommand(
                        param => ExecuteOpenCommand(param),
                        param => CanOpenCommand(param)
                    );
                }
                return _openCommand;
            }
        }
        private void ExecuteOpenCommand(object e)
        {
            OpenTemplatesFile();
        }

        public bool CanOpenCommand(object e)
        {
            return true;
        }

        public ICommand SelectTemplatesCommand
        {
            get { return _SelectTemplatesCommand; }
        }

        public ICommand DeselectTemplatesCommand
        {
            get { return _DeselectTemplatesCommand; }
        }
        #endregion

        public delegate void CloseDialogDelegate();
        /// <summary>
        /// Raised after a successful import and by CancelCommand; the ?.Invoke does nothing when
        /// nothing is subscribed.
        /// </summary>
        public event CloseDialogDelegate CloseDialogEvent;
    }
}
