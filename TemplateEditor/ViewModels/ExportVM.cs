/*
 * Backs the export dialog by listing every template from TemplateManager as a selectable wrapper
 * and saving the chosen ones to a file. The constructor hooks the list's CollectionChanged first,
 * so each wrapper added by RefreshTemplateList gets a PropertyChanged handler. Ticking or
 * unticking a wrapper, by hand or through the select/deselect commands, flows through
 * Template_PropertyChanged into HandleMultiSelect. That method keeps SelectedTemplateList in step
 * and enables ExportCommand. Export asks for a target file, hands the name/identifier pairs to
 * TemplateManager.ExportTemplateFile, and raises CloseDialogEvent only when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Templates;
using Common;
using DmsProtocol_V1;
using Microsoft.Win32;
using ViewModelSupport;

namespace TemplateEditor.ViewModels
{
    public class ExportVM : ViewModelBase
    {
        private readonly TemplateManager _TemplateManager;

        private ObservableCollection<SelectableTemplateItemWrapper> _templateList;

        /// <summary>
        /// Holds the wrappers whose IsSelected is true, kept in step by HandleMultiSelect. Export
        /// reads this list rather than TemplateList, so it alone decides what is written and
        /// whether ExportCommand is enabled.
        /// </summary>
        private List<SelectableTemplateItemWrapper> _selectedTemplateList;

        private ICommand _exportCommand;

        private ICommand _cancelCommand;

        private readonly ICommand _SelectTemplatesCommand;
        private readonly ICommand _DeselectTemplatesCommand;

        public delegate void CloseDialogDelegate();
        /// <summary>
        /// Raised after a successful export and on cancel. With no subscriber, the ?.Invoke calls
        /// do nothing.
        /// </summary>
        public event CloseDialogDelegate CloseDialogEvent;

        #region Constructors
        public ExportVM(TemplateManager templateManager)
        {
            if (templateManager == null)
            {
                throw new ArgumentNullException(nameof(templateManager));
            }
            _TemplateManager = templateManager;

            // The handler is attached before RefreshTemplateList fills the collection, so every
            // wrapper added there gets its PropertyChanged hooked. Swapping these two lines would
            // leave selection changes unseen.
            TemplateList.CollectionChanged += TemplateList_CollectionChanged;
            RefreshTemplateList();
            // Both commands ignore their string argument and set IsSelected on every wrapper. Each
            // change then reaches SelectedTemplateList through Template_PropertyChanged.
            _SelectTemplatesCommand = new DelegateCommand<string>(groupName => { SetIsSelectedTemplateProperty(true); });
            _DeselectTemplatesCommand = new DelegateCommand<string>(groupName => { SetIsSelectedTemplateProperty(false); });
        }

        private void TemplateList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only add/remove-style changes carry items here. A Clear arrives as a Reset with no
            // OldItems, so this method does not unhook wrappers that were cleared.
            if (e.NewItems != null)
                foreach (var item in e.NewItems)
                    ((SelectableTemplateItemWrapper)item).PropertyChanged += new PropertyChangedEventHandler(Template_PropertyChanged);

            if (e.OldItems != null)
                foreach (var item in e.OldItems)
                    ((SelectableTemplateItemWrapper)item).PropertyChanged -= new PropertyChangedEventHandler(Template_PropertyChanged);
        }

        private void Template_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsSelected changes touch the selection list, but a change to any wrapper
            // property re-raises TemplateList so bound views refresh.
            if (e.PropertyName == "IsSelected")
            {
                HandleMultiSelect(sender as SelectableTemplateItemWrapper);
            }
            RaisePropertyChanged(nameof(TemplateList));
        }

        /// <summary>
        /// Check if the template has been selected or deselected. After that, add or remove the selected template to selectedTemplates.
        /// </summary>
        /// <param name="templateWrapper"></param>
        private void HandleMultiSelect(SelectableTemplateItemWrapper templateWrapper)
        {
            if (templateWrapper != null)
            {
                if (templateWrapper.IsSelected)
                {
                    // Identity is TemplateIdentifier plus Name, so a pair already in the list is
                    // not added twice. Removal drops every entry matching that pair.
                    if (!SelectedTemplateList.Any(t => t.TemplateIdentifier.Equals(templateWrapper.TemplateIdentifier) && t.Name == templateWrapper.Name))
                    {
                        SelectedTemplateList.Add(templateWrapper);
                    }
                }
                else
                {
                    SelectedTemplateList.RemoveAll(t => t.TemplateIdentifier.Equals(templateWrapper.TemplateIdentifier) && t.Name == templateWrapper.Name);
                }

                // Notifies bindings of ExportCommand after each selection change; CanExportCommand
                // decides by reading the list count.
                RaisePropertyChanged(nameof(ExportCommand));
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Only the collection-level handler is detached here; each wrapper keeps its own
            // PropertyChanged subscription.
            TemplateList.CollectionChanged -= TemplateList_CollectionChanged;
        }

        #endregion
        #region Properties

        public TemplateManager TemplateManager
        {
            get => _TemplateManager;
        }

        public ObservableCollection<SelectableTemplateItemWrapper> TemplateList
        {
            get
            {
                // Created on first access, which the constructor triggers, so the getter never
                // returns null.
                if (_templateList == null)
                {
                    _templateList = new ObservableCollection<SelectableTemplateItemWrapper>();
                }
                return _templateList;
            }
        }

        public List<SelectableTemplateItemWrapper> SelectedTemplateList
        {
            get
            {
                if (_selectedTemplateList == null)
                {
                    _selectedTemplateList = new List<SelectableTemplateItemWrapper>();
                }
                return _selectedTemplateList;
            }
        }
        #endregion
        #region Methods
        private void RefreshTemplateList()
        {
            // Only called from the constructor, so the list is still empty at this point. A null
            // result from GetAllTemplates leaves it empty.
            TemplateList.Clear();
            List<CC1Template> templates = TemplateManager.GetAllTemplates();
            if (templates == null)
                return;

            foreach (var template in templates)
            {
                TemplateList.Add(new SelectableTemplateItemWrapper(template));
            }
        }

        private void SetIsSelectedTemplateProperty(bool isSelected)
        {
            foreach (var template in TemplateList)
            {
                template.IsSelected = isSelected;
            }
        }

        private bool SaveSelectedTemplates()
        {
            bool retVal = false;

            List<Tuple<string, TemplateIdentifier>> templateList = new();

            // The identifier is rebuilt from the underlying template, with its DeviceTypes value
            // cast to EDeviceTypes, instead of reusing the wrapper's TemplateIdentifier.
            foreach (var selectedTemplateWrapper in SelectedTemplateList)
                templateList.Add(new Tuple<string, TemplateIdentifier>(selectedTemplateWrapper.Template.Name, new TemplateIdentifier(selectedTemplateWrapper.Template.TemplateType, (EDeviceTypes)selectedTemplateWrapper.Template.DeviceTypes)));

            // With nothing selected no dialog opens and false is returned. Cancelling the file
            // dialog also returns false; otherwise the result is whatever ExportTemplateFile
            // reports.
            if (templateList.Count > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments),
                    Filter = $"{ExConstants.PROCONSOLE_TEMPLATE_EXT_NAME} (*{ExConstants.PROCONSOLE_TEMPLATE_EXT})|*{ExConstants.PROCONSOLE_TEMPLATE_EXT}"
                };

                if (saveFileDialog.ShowDialog() == true)
                    return TemplateManager.ExportTemplateFile(saveFileDialog.FileName, templateList);
            }
            return retVal;
        }

        #endregion
        #region Commands

        public ICommand ExportCommand
        {
            get
            {
                if (_exportCommand == null)
                {
                    _exportCommand = new RelayCommand(
                        param => ExecuteExportCommand(param),
                        param => CanExportCommand(param)
                    );
                }
                return _exportCommand;
            }
        }

        private void ExecuteExportCommand(object e)
        {
            // The dialog closes only when the save succeeded. A cancelled file picker or a failed
            // export keeps it open for another try.
            if (SaveSelectedTemplates())
                CloseDialogEvent?.Invoke();
        }

        public bool CanExportCommand(object e)
        {
            // Enabled while at least one wrapper is selected: with 0 selected it is disabled, with
            // 1 or more it is enabled.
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

        public ICommand SelectTemplatesCommand
        {
            get { return _SelectTemplatesCommand; }
        }

        public ICommand DeselectTemplatesCommand
        {
            get { return _DeselectTemplatesCommand; }
        }
        #endregion
    }
}
