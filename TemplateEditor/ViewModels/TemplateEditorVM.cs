/*
 * Drives the template editor window. It lists template placeholders and saved templates, filtered
 * by which product flags are switched on, and opens the selected one for editing. Selection goes
 * through SelectedItem, which asks before discarding unsaved edits and disposes the previous
 * WorkingTemplateVM. It then either wraps the saved template in a new one or, for a placeholder,
 * creates a uniquely named template in the TemplateManager. Bound properties and commands forward
 * to the active WorkingTemplateVM and to the one TemplateManager created in the constructor and
 * disposed with this object, and product toggles are saved to settings and rebuild the list.
 */
using BusinessModels;
using CommonUI;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Templates;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using TemplateEditor.Properties;
using TemplateEditor.Views;
using static DmsProtocol_V1.CTemplateLibrary;
using ViewModelSupport;
using Common;
using Resources = CommonUI.Properties.Resources;

namespace TemplateEditor.ViewModels
{
    public class TemplateEditorVM : ViewModelBase
    {
        /// <summary>
        /// Shared with the import and export dialogs and used for every template lookup; created
        /// and initialized in the constructor and disposed in Dispose.
        /// </summary>
        private TemplateManager _TemplateManager;

        /// <summary>
        /// Editing state for the selected saved template. It is null when nothing or a
        /// "&lt;New&gt;" placeholder is selected, and the binding properties then fall back to
        /// empty values.
        /// </summary>
        private WorkingTemplateVM _ActiveTemplate;
        /// <summary>
        /// Set only while RemoveTemplateFromList runs, so a selection change raised during the
        /// removal skips the discard prompt in SelectedItem.
        /// </summary>
        private bool _RemovingTemplate = false;

        private ObservableCollection<TemplateItemVM> _Templates;
        private TemplateItemVM _SelectedItem;

        /// <summary>
        /// Loaded from application settings in the constructor and read through the public getters
        /// by ActiveDevices to filter the list.
        /// </summary>
        private bool _IsTimpProductActive;
        private bool _IsHuddleProductActive;
        private bool _IsZalviroProductActive;
        private bool _IsVersaProductActive;
        private bool _IsBMA360DanteProductActive;

        public TemplateEditorVM()
        {
            // Switching the business layer into template editor mode runs on a background thread,
            // which does not keep the process alive on exit; the rest of the constructor does not
            // wait for it.
            new Thread(() =>
            {
                Thread.CurrentThread.IsBackground = true;
                BusinessManager.Manager.SetTemplateEditorMode();
            }).Start();

            // The manager is initialized before RebuildTemplates reads its saved templates.
            _TemplateManager = new TemplateManager();
            _TemplateManager.Initialize();

            _Templates = new ObservableCollection<TemplateItemVM>();
            // The flags must be loaded before RebuildTemplates, because ActiveDevices reads them
            // to build the filter mask.
            _IsTimpProductActive = Settings.Default.IsTimpProductActive;
            _IsHuddleProductActive = Settings.Default.IsHuddleProductActive;
            _IsZalviroProductActive = Settings.Default.IsZalviroProductActive;
            _IsVersaProductActive = Settings.Default.IsVersaProdcutActive;
            _IsBMA360DanteProductActive = Settings.Default.IsBMA360DanteProductActive;

            RebuildTemplates();
        }

        protected override void Dispose(bool disposing)
        {
            _TemplateManager.Dispose();

            base.Dispose(disposing);
        }

        #region Binding Properties

        /// <summary>
        /// Bound list that RebuildTemplates clears and refills in place; the setter swaps the
        /// collection without raising a change notice.
        /// </summary>
        public ObservableCollection<TemplateItemVM> Templates { get { return _Templates; } 
            set { _Templates = value; } }

        public TemplateItemVM SelectedItem
        {
            get => _SelectedItem;
            set
            {
                if (_SelectedItem != value)
                {
                    // If the user keeps unsaved edits, the IsSelected flags are put back so the
                    // list still shows the old item as selected, and nothing else changes.
                    if (!_RemovingTemplate && !CanChange())
                    {
                        if (_SelectedItem != null) { _SelectedItem.IsSelected = true; }
                        if (value != null) { value.IsSelected = false; }
                        return;
                    }

                    // The previous working copy is disposed before a new one is made, which closes
                    // the project it opened.
                    if (_ActiveTemplate != null)
                    {
                        _ActiveTemplate.Dispose();
                        _ActiveTemplate = null;
                    }

                    if (value != null)
                    {
                        switch (value.TemplateItemType)
                        {
                            case TemplateItemVM.ETemplateItemType.Item:
                                // A saved template gets a fresh working copy of its own.
                                _ActiveTemplate = new WorkingTemplateVM(value.Template);
                                break;
                            case TemplateItemVM.ETemplateItemType.New:
                                // A placeholder creates a new library template with an empty
                                // description, named from the identifier's base name (Base_1 when
                                // Base is taken), and reads it back from the manager.
                                string uniqueName = GenerateUniqueTemplateName(value.TemplateIdendifier);
                                _TemplateManager.CreateTemplate(value.TemplateIdendifier, uniqueName, string.Empty);
                                DmsProtocol_V1.CC1Template template = _TemplateManager.GetTemplate(value.TemplateIdendifier, uniqueName);
                                if (template != null)
                                {
                                    // Add TemplateItemVM from UI thread.
                                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        TemplateItemVM newItem = new TemplateItemVM(template);
                                        newItem.IsSelected = true;
                                        Templates.Add(newItem);
                                    }));
                                    // The placeholder is shown unselected, while the new list
                                    // entry is added on the UI thread already marked selected.
                                    value.IsSelected = false;
                                }
                                break;
                        }
                    }

                    if (_SelectedItem != null)
                    {
                        _SelectedItem.IsSelected = false;
                    }

                    // For a placeholder the stored selection is the placeholder itself while
                    // _ActiveTemplate stays null.
                    _SelectedItem = value;
                    // An empty property name refreshes every bound property, so name, description,
                    // view and data type follow the new active template.
                    RaisePropertyChanged(string.Empty);
                }
            }
        }

        public string TemplateName
        {
            get
            {
                if (_ActiveTemplate != null)
                    return _ActiveTemplate.TemplateName;

                return string.Empty;
            }
            set
            {
                if (_ActiveTemplate != null)
                    _ActiveTemplate.TemplateName = value;

                RaisePropertyChanged("TemplateName");
            }
        }

        public string Description
        {
            get
            {
                if (_ActiveTemplate != null)
                    return _ActiveTemplate.Description;

                return string.Empty;
            }
            set
            {
                if (_ActiveTemplate != null)
                    _ActiveTemplate.Description = value;

                RaisePropertyChanged("Description");
            }
        }

        public bool IsTimpProductActive
        {
            // IsTimpProductIncluded always returns false, so this getter reads false whatever is
            // saved in settings; the Huddle getter behaves the same way.
            get => _IsTimpProductActive && IsTimpProductIncluded;
            set
            {
                // Each product toggle saves its flag to settings at once and rebuilds the list;
                // the selection and active template are not touched here.
                _IsTimpProductActive = value;
                Settings.Default.IsTimpProductActive = _IsTimpProductActive;
                Settings.Default.Save();
                RebuildTemplates();
            }
        }

        public bool IsHuddleProductActive
        {
            get => _IsHuddleProductActive && IsHuddleProductIncluded;
            set
            {
                _IsHuddleProductActive = value;
                Settings.Default.IsHuddleProductActive = _IsHuddleProductActive;
                Settings.Default.Save();
                RebuildTemplates();
            }
        }

        public bool IsZalviroProductActive
        {
            get => _IsZalviroProductActive;
            set
            {
                _IsZalviroProductActive = value;
                Settings.Default.IsZalviroProductActive = _IsZalviroProductActive;
                Settings.Default.Save();
                RebuildTemplates();
            }
        }

        public bool IsVersaProductActive
        {
            get => _IsVersaProductActive;
            set
            {
                _IsVersaProductActive = value;
                Settings.Default.IsVersaProdcutActive = _IsVersaProductActive;
                Settings.Default.Save();
                RebuildTemplates();
            }
        }

        public bool IsBMA360DanteProductActive
        {
            get => _IsBMA360DanteProductActive;
            set
            {
                _IsBMA360DanteProductActive = value;
                Settings.Default.IsBMA360DanteProductActive = _IsBMA360DanteProductActive;
                Settings.Default.Save();
                RebuildTemplates();
            }
        }

        public bool IsTimpProductIncluded { get => false; }
        public bool IsHuddleProductIncluded { get => false; }
        public bool IsZalviroProductIncluded { get => false; }

        /// <summary>
        /// Null when no saved template is being edited.
        /// </summary>
        public UIElement TemplateView
        {
            get
            {
                if (_ActiveTemplate != null)
                {
                    return _ActiveTemplate.TemplateView;
                }
                return null;
            }
        }

        public string DataTypeName
        {
            get
            {
                // Empty when no template is active; otherwise the grouped display string of the
                // active template's data type.
                return _ActiveTemplate == null ? string.Empty : _ActiveTemplate.TemplateIdentifier.DataType.TemplateDataTypeToGroupedUIString();
            }
        }

        public List<string> CompareNameList
        {
            get
            {
                if (_ActiveTemplate == null) { return new List<string>(); }

                // Names of the other saved templates with the same identifier. The active
                // template's name as it was when opened is left out, so the list never holds the
                // edited template under its stored name.
                List<DmsProtocol_V1.CC1Template> templates = _TemplateManager.GetTemplatesByIdentifier(_ActiveTemplate.TemplateIdentifier);
                templates = templates.Where(p => p.Name != _ActiveTemplate.InitialTemplateName).ToList();

                if (templates == null) { return new List<string>(); }
                return templates.Select(x => x.Name).ToList();
            }
        }

        #endregion

        #region Binding Methods

        /// <summary>
        /// Returns true unless the active template has unsaved edits and the user answers No to the
        /// discard prompt. With nothing active or nothing changed, no prompt is shown.
        /// </summary>
        public bool CanChange()
        {
            if (_ActiveTemplate != null && _ActiveTemplate.IsDirty)
            {
                MessageBoxResult result = C1MessageBox.Show(Resources.DisregardChangesQuestion,
                                  Resources.DisregardChanges,
                                  MessageBoxButton.YesNo,
                                  MessageBoxImage.Warning);
                if (result == MessageBoxResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Refills the list from scratch, first with one "&lt;New&gt;" placeholder per supported
        /// identifier and then with every saved template. Each is kept only if its device flags
        /// share at least one bit with the active mask.
        /// </summary>
        private void RebuildTemplates()
        {
            Common.EDeviceTypes activeDevices = ActiveDevices();

            _Templates.Clear();

            foreach (DmsProtocol_V1.TemplateIdentifier tid in DmsProtocol_V1.CTemplateLibrary.SupportedTypes)
            {
                // With only the Versa toggle on, the mask is Kanab: an identifier flagged
                // Kanab|Zalviro gives a non-zero AND and is listed, while one flagged only Zalviro
                // gives zero and is skipped. With every toggle off the mask is 0 and the list ends
                // empty.
                if ((activeDevices & tid.DeviceTypes) > 0)
                {
                    _Templates.Add(new TemplateItemVM(tid));
                }
            }

            foreach (DmsProtocol_V1.CC1Template template in _TemplateManager.GetAllTemplates())
            {
                if ((activeDevices & ((Common.EDeviceTypes)template.DeviceTypes)) > 0)
                {
                    _Templates.Add(new TemplateItemVM(template));
                }
            }
        }

        /// <summary>
        /// Builds a flag mask from the enabled families. For example, Versa and Zalviro both enabled
        /// gives Versa | Zalviro.
        /// </summary>
        private Common.EDeviceTypes ActiveDevices()
        {
            // Starts with no flags, and each enabled toggle ORs in its flag; the Versa toggle maps
            // to EDeviceTypes.Kanab.
            Common.EDeviceTypes result = 0;

            if (IsTimpProductActive) { result |= Common.EDeviceTypes.Timp; }
            if (IsHuddleProductActive) { result |= Common.EDeviceTypes.Huddle; }
            if (IsZalviroProductActive) { result |= Common.EDeviceTypes.Zalviro; }
            if (IsVersaProductActive) { result |= Common.EDeviceTypes.Kanab; }
            if (IsBMA360DanteProductActive) { result |= Common.EDeviceTypes.BMA360Dante; }

            return result;
        }

        /// <summary>
        /// Removes an entry from the bound list with _RemovingTemplate raised, so SelectedItem does
        /// not prompt during the removal.
        /// </summary>
        private void RemoveTemplateFromList(TemplateItemVM templateItem)
        {
            _RemovingTemplate = true;
            Templates.Remove(templateItem);
            _RemovingTemplate = false;
        }

        /// <summary>
        /// Tries the base name, then base_1, base_2 and so on until no saved template with this
        /// identifier uses it. With Base and Base_1 taken the loop runs twice and returns Base_2,
        /// and a null list returns the base name unchanged.
        /// </summary>
        private string GenerateUniqueTemplateName(DmsProtocol_V1.TemplateIdentifier tid)
        {
            List<DmsProtocol_V1.CC1Template> templates = _TemplateManager.GetTemplatesByIdentifier(tid);
            string baseName = DmsProtocol_V1.CTemplateLibrary.GetTemplateBaseName(tid);
            string uniqueStr = "";
            if (templates != null)
            {
                int nameIndex = 0;
                while (templates.Any(c => c.Name == baseName + uniqueStr))
                {
                    nameIndex++;
                    uniqueStr = "_" + nameIndex.ToString().PadLeft(1, '0');
                }
            }
            return baseName + uniqueStr;
        }

        #endregion

        #region Binding Commands

        private ICommand _importCommand;
        public ICommand ImportCommand
        {
            get
            {
                if (_importCommand == null)
                {
                    // Created once on first read and reused.
                    _importCommand = new RelayCommand((param) => this.ExecuteImportCommand(param), (param) => CanImportCommand(param));
                }

                return _importCommand;
            }
        }

        private void ExecuteImportCommand(object e)
        {
            // The dialog works on the shared manager, and the list is rebuilt afterwards so
            // imported templates appear.
            ImportDlg.ShowImportDialog(_TemplateManager);
            RebuildTemplates();
        }
        public bool CanImportCommand(object e)
        {
            // Import is disabled while the active template has unsaved edits.
            return _ActiveTemplate == null || !_ActiveTemplate.IsDirty;
        }

        #endregion

        #region Binding Commands

        private ICommand _exportCommand;
        public ICommand ExportCommand
        {
            get
            {
                if (_exportCommand == null)
                {
                    _exportCommand = new RelayCommand((param) => this.ExecuteExportCommand(param), (param) => CanExportCommand(param));
                }

                return _exportCommand;
            }
        }

        private void ExecuteExportCommand(object e)
        {
            // Export reads from the shared manager; CanExportCommand blocks it while the active
            // template has unsaved edits.
            ExportDlg.ShowExportDialog(_TemplateManager);
        }
        public bool CanExportCommand(object e)
        {
            return _ActiveTemplate == null || !_ActiveTemplate.IsDirty;
        }

        #endregion

        #region Close Command

        private ICommand _closeCommand;
        public ICommand CloseCommand
        {
            get
            {
                if (_closeCommand == null)
                {
                    _closeCommand = new RelayCommand((param) => this.ExecuteCloseCommand(param), (param) => CanCloseCommand(param));
                }

                return _closeCommand;
            }
        }

        private void ExecuteCloseCommand(object e)
        {
        }
        public bool CanCloseCommand(object e)
        {
            return true;
        }

        #endregion

        #region Apply Command

        private ICommand _applyCommand;
        public ICommand ApplyCommand
        {
            get
            {
                if (_applyCommand == null)
                {
                    _applyCommand = new RelayCommand((param) => this.ExecuteApplyCommand(param), (param) => CanApplyCommand(param));
                }

                return _applyCommand;
            }
        }

        private void ExecuteApplyCommand(object e)
        {
            // Needs both a working copy and a selected item.
            if (_ActiveTemplate != null && SelectedItem != null)
            {
                // A rename is refused when another saved template with the same identifier already
                // has the new name. Renaming A to B while B exists shows the error and saves
                // nothing, and keeping the name A skips the lookup so the template does not clash
                // with itself.
                if (SelectedItem.Name != _ActiveTemplate.TemplateName && _TemplateManager.GetTemplate(_ActiveTemplate.TemplateIdentifier, _ActiveTemplate.TemplateName) != null)
                {
                    C1MessageBox.Show(Resources.TemplateNameInUse, Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // The working copy is written into the library's template object before the whole
                // library is saved, so the save includes the edits; the list entry then refreshes
                // its Name.
                _ActiveTemplate.ApplyChanges();
                _TemplateManager.Save();

                if (SelectedItem != null)
                {
                    SelectedItem.UpdateProperty("Name");
                }
            }
        }
        public bool CanApplyCommand(object e)
        {
            // Apply is enabled only while there are unsaved edits.
            return _ActiveTemplate != null && _ActiveTemplate.IsDirty;
        }

        #endregion

        #region Delete Command

        private ICommand _deleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (_deleteCommand == null)
                {
                    _deleteCommand = new RelayCommand((param) => this.ExecuteDeleteCommand(param), (param) => CanDeleteCommand(param));
                }

                return _deleteCommand;
            }
        }

        private void ExecuteDeleteCommand(object e)
        {
            if (_ActiveTemplate != null && SelectedItem != null)
            {
                // Only a Yes answer deletes. The template is removed from the manager by
                // identifier and stored name, then from the list.
                MessageBoxResult result = C1MessageBox.Show(Resources.DeleteTemplateQuestion, Resources.Template, MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    _TemplateManager.DeleteTemplate(SelectedItem.TemplateIdendifier, SelectedItem.Name);
                    RemoveTemplateFromList(SelectedItem);
                    // The field is cleared directly, which skips the setter and its discard
                    // prompt; the empty-name notice then refreshes every bound property.
                    _SelectedItem = null;

                    RaisePropertyChanged(string.Empty);
                }
            }
        }
        public bool CanDeleteCommand(object e)
        {
            // Delete is enabled whenever a saved template is being edited, with or without unsaved
            // edits.
            return _ActiveTemplate != null;
        }

        #endregion

        #region Cancel Command

        private ICommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommand((param) => this.ExecuteCancelCommand(param), (param) => CanCancelCommand(param));
                }

                return _cancelCommand;
            }
        }

        private void ExecuteCancelCommand(object e)
        {
            if (_ActiveTemplate != null)
            {
                // The working copy is rebuilt from the original and all bound properties refresh,
                // so the view shows the stored values again.
                _ActiveTemplate.CancelChanged();

                RaisePropertyChanged(string.Empty);
            }
        }
        public bool CanCancelCommand(object e)
        {
            return _ActiveTemplate != null && _ActiveTemplate.IsDirty;
        }

        #endregion

        #region DeleteTemplateLibraryCommand

        private ICommand _deleteTemplateLibraryCommand;
        public ICommand DeleteTemplateLibraryCommand
        {
            get
            {
                if (_deleteTemplateLibraryCommand == null)
                {
                    _deleteTemplateLibraryCommand = new RelayCommand((param) => this.ExecuteDeleteTemplateLibraryCommand(param), (param) => CanDeleteTemplateLibraryCommand(param));
                }

                return _deleteTemplateLibraryCommand;
            }
        }

        private void ExecuteDeleteTemplateLibraryCommand(object e)
        {
            if (C1MessageBox.Show(Resources.DeleteTemplateLibraryQuestion,
                                  Resources.Delete,
                                  MessageBoxButton.YesNo,
                                  MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                // After confirmation the whole library file is deleted and the list is rebuilt
                // from what the manager then holds.
                _TemplateManager.DeleteTemplateFile();
                RebuildTemplates();
            }
        }

        public bool CanDeleteTemplateLibraryCommand(object e)
        {
            // Blocked while the active template has unsaved edits.
            return _ActiveTemplate == null || !_ActiveTemplate.IsDirty;
        }

        #endregion
    }
}
