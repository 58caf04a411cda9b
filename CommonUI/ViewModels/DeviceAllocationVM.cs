/*
 * Backs the device allocation view. It keeps an observable list of device view models that mirrors
 * the models held by a DeviceAllocationManagerModel, and turns commands and drag-and-drop into
 * calls on that model. Changes flow one way: the view asks the manager to add, remove or move
 * devices and links, and the manager raises AllocatedDeviceModels. The handler then adds or
 * removes view models on the dispatcher and re-selects a device. Property and VoIP dialogs share
 * the single Dialog field, which is cleared on close.
 */
using EDeviceDataType = DmsProtocol_V1.Constants.EDevice;
using EDataType = DmsProtocol_V1.Constants.EDataType;
using Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using DmsProtocol_V1;
using ViewModelSupport;

using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;

using DragDropLibrary;

namespace CommonUI.ViewModels
{
    public class DeviceAllocationVM : ViewModelBase, CommonUI.Interfaces.INavigator, IDropTarget
    {
        /// <summary>
        /// This holds the open property dialog, or null; ExecuteDevicePropertiesCommand opens
        /// nothing while it is set.
        /// </summary>
        private PropertyDialog Dialog;

        /// <summary>
        /// The manager is created and subscribed first; isNewDocMode later relaxes the delete rules
        /// in CanExecuteDeleteDeviceCommand.
        /// </summary>
        public DeviceAllocationVM(bool isNewDocMode = false, Models.ConfigModel configModel = null)
        {
            AllocationManagerModel = new DeviceAllocationManagerModel(configModel);
            AllocationManagerModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AllocationManagerModel_PropertyChanged);
            IsNewDocumentMode = isNewDocMode;
        }

        #region Commands

        #region DeviceProperties Command
        private ICommand devicePropertiesCommand = null;
        public ICommand DevicePropertiesCommand
        {
            get
            {
                // The command is created once on first read and reused, so every binding gets the
                // same instance.
                if (devicePropertiesCommand == null)
                {
                    devicePropertiesCommand = new RelayCommand((param) =>
                    {
                        ExecuteDevicePropertiesCommand(param);
                    },
                    (param) =>
                    {
                        return CanExecuteDevicePropertiesCommand(param);
                    });
                }
                return devicePropertiesCommand;
            }
        }

        private bool CanExecuteDevicePropertiesCommand(object param)
        {
            DeviceVM deviceVM = param as DeviceVM;

            // A null or non-device parameter leaves the command enabled; for a PLinkVM, Execute
            // decides whether anything opens.
            return deviceVM == null || deviceVM.IsDeviceSettingApplicable;
        }

        private void ExecuteDevicePropertiesCommand(object param)
        {
            // Only one property dialog can be open at a time; while Dialog is set, further
            // requests are ignored.
            if (Dialog == null)
            {
                UserControl userControl = null;
                string dialogTitle = string.Empty;

                // The BMA360 case must be tested first because BMA360DanteDeviceVM is also a
                // DeviceVM and would otherwise get the generic settings control.
                var bma360 = param as BMA360DanteDeviceVM;

                if (bma360 != null)
                {
                    userControl = new BMA360DanteDeviceSettingsUC();

                    var bma360SettingsVM = new BMA360DanteDeviceSettingsVM();
                    bma360SettingsVM.SetModelObject(bma360.DeviceModel);
                    userControl.DataContext = bma360SettingsVM;

                    dialogTitle = Properties.Resources.DeviceSettings;
                }
                else
                {
                    DeviceVM device = param as DeviceVM;
                    if (device != null)
                    {
                        DeviceSettingsVM deviceSettingsVM = new DeviceSettingsVM();
                        deviceSettingsVM.SetModelObject(device.DeviceModel);
                        userControl = new DeviceSettingsUC() { DataContext = deviceSettingsVM };
                        dialogTitle = Properties.Resources.DeviceSettings;
                    }
                    else
                    {
                        PLinkVM pLink = param as PLinkVM;
                        if (pLink != null)
                        {
                            // Links supply their own control and title. Any other parameter leaves
                            // userControl null, and no dialog is created.
                            userControl = pLink.GetPropertyUC();
                            dialogTitle = pLink.GetPropertyTitle();
                        }
                    }
                }

                if (userControl != null)
                {
                    Dialog = new PropertyDialog() { Title = dialogTitle };

                    Dialog.presenter.Content = userControl;
                    Dialog.Closed += Dialog_Closed;

                    // ShowDialog is queued on the dispatcher rather than called here, so the
                    // command returns before the modal loop starts.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Dialog.ShowDialog();
                    }), DispatcherPriority.Normal);
                }
            }
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Unhooking the handler and clearing the field lets the next properties or VoIP
            // request create a fresh dialog.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }
        #endregion

        #region DeleteDevice Command
        private ICommand deleteDeviceCommand = null;
        public ICommand DeleteDeviceCommand
        {
            get
            {
                if (deleteDeviceCommand == null)
                {
                    deleteDeviceCommand = new RelayCommand((param) =>
                    {
                        ExecuteDeleteDeviceCommand(param);
                    },
                    (param) =>
                    {
                        return CanExecuteDeleteDeviceCommand(param);
                    });
                }
                return deleteDeviceCommand;
            }
        }

        private bool CanExecuteDeleteDeviceCommand(object param)
        {
            // The rules are checked in this order. Under exp_cp, devices and EXPCP links are never
            // deletable, and everything else needs EnablePropertyChanges. Then HUDDLECONF and
            // ZALVIRO devices never are. In a new document anything is. Links always are. Otherwise
            // the last remaining device cannot be deleted.
            if (AllocationManagerModel.CurrentDeviceType == EDeviceTypes.exp_cp)
            {
                if (param is DeviceVM)
                {
                    return false;
                }
                PLinkVM pLink = param as PLinkVM;
                if (pLink != null && pLink.DataType == EDataType.EXPCP_LINK)
                {
                    return false;
                }

                return EnablePropertyChanges;
            }

            var device = param as DeviceVM;
            if (device != null)
            {
                if (device.DeviceDataType == EDeviceDataType.Huddle || device.DeviceDataType == EDeviceDataType.Zalviro)
                {
                    return false;
                }
            }

            // Can delete any devices and links in new doc
            if (IsNewDocumentMode)
            {
                return true;
            }

            // Can always delete links
            if (param is PLinkVM)
            {
                return true;
            }

            return EnablePropertyChanges &&
                    this.AllocatedDevices.Count > 1;
        }

        /// <summary>
        /// Devices are removed by their location, and links through their own sub-device location.
        /// The view-model list changes only through AllocationManagerModel_PropertyChanged, when
        /// the manager reports AllocatedDeviceModels.
        /// </summary>
        private void ExecuteDeleteDeviceCommand(object param)
        {
            DeviceVM device = param as DeviceVM;
            if (device != null)
            {
                AllocationManagerModel.RemoveDevice(device.DeviceModel.DeviceLocation);
            }
            else
            {
                PLinkVM pLink = param as PLinkVM;
                if (pLink != null)
                {
                    AllocationManagerModel.RemoveSubDevice(pLink.PLinkDeviceModel.DeviceLocation);
                }
            }
        }
        #endregion

        #region ReplaceDevice Command
        private ICommand replaceDeviceCommand = null;
        public ICommand ReplaceDeviceCommand
        {
            get
            {
                if (replaceDeviceCommand == null)
                {
                    replaceDeviceCommand = new RelayCommand((param) =>
                    {
                        ExecuteReplaceDeviceCommand(param);
                    },
                    (param) =>
                    {
                        return CanExecuteReplaceCommand(param);
                    });
                }
                return replaceDeviceCommand;
            }
        }

        private bool CanExecuteReplaceCommand(object param)
        {
            // Replace is allowed in exactly the cases where delete is.
            return CanExecuteDeleteDeviceCommand(param);
        }

        private void ExecuteReplaceDeviceCommand(object param)
        {

        }
        #endregion

        #endregion

        /// <summary>
        /// This is fixed at construction. When it is true and the device type is not exp_cp, any
        /// device or link other than Huddle and Zalviro devices can be deleted.
        /// </summary>
        public bool IsNewDocumentMode { get; }

        /// <summary>
        /// Reading this builds AllocatedDevices on first use.
        /// </summary>
        public bool AreAnyDevicesAvailable
        {
            get { return AllocatedDevices.Any(); }
        }

        public bool MaxDeviceCountReached
        {
            get { return AllocationManagerModel.MaxDeviceCountReached; }
        }

        public bool EnablePropertyChanges
        {
            get { return AllocationManagerModel.EnablePropertyChanges; }
        }

        internal DeviceAllocationManagerModel AllocationManagerModel { get; }

        /// <summary>
        /// The list is built lazily on first read; later changes come from
        /// AllocationManagerModel_PropertyChanged.
        /// </summary>
        ObservableCollection<DeviceVM> devices = null;
        public ObservableCollection<DeviceVM> AllocatedDevices
        {
            get
            {
                if (devices == null)
                {
                    devices = new ObservableCollection<DeviceVM>();
                    foreach (var allocatedModel in AllocationManagerModel.AllocatedDeviceModels)
                    {

                        // Each model is mapped by its DeviceDataType to a view model class; any
                        // type not listed falls back to TimpDeviceVM.
                        if (allocatedModel.DeviceDataType == EDeviceDataType.Kanab)
                        {
                            var deviceVM = new KanabDeviceVM(allocatedModel);
                            devices.Add(deviceVM);
                        }
                        else if (allocatedModel.DeviceDataType == EDeviceDataType.Huddle)
                        {
                            var deviceVM = new HuddleDeviceVM(allocatedModel);
                            devices.Add(deviceVM);
                        }
                        else if (allocatedModel.DeviceDataType == EDeviceDataType.Zalviro)
                        {
                            var deviceVM = new ZalviroDeviceVM(allocatedModel);
                            devices.Add(deviceVM);
                        }
                        else if (allocatedModel.DeviceDataType == EDeviceDataType.eDante)
                        {
                            var deviceVM = new BMA360DanteDeviceVM(allocatedModel);
                            devices.Add(deviceVM);
                        }                        
                        else
                        {
                            var deviceVM = new TimpDeviceVM(allocatedModel);
                            devices.Add(deviceVM);
                        }
                    }
                }

                return devices;
            }
        }

        DeviceVM selectedDevice;
        public DeviceVM SelectedDevice
        {
            get { return selectedDevice; }
            set
            {
                if (selectedDevice != value)
                {
                    selectedDevice = value;
                    RaisePropertyChanged(nameof(SelectedDevice));
                }
            }
        }

        internal void AddDevice(DeviceVM deviceVM)
        {
            // Only the data type is passed, so the dragged view model itself is not added to
            // AllocatedDevices here.
            AllocationManagerModel.AddDevice(deviceVM.DevicePropDataType);
        }

        internal void AddPLink(DeviceVM parentDevice, PLinkVM pLink)
        {
            // The link is attached under the parent's location, using the link's data type.
            AllocationManagerModel.AddSubDevice(parentDevice.DeviceModel.DeviceLocation, pLink.DataType);
        }

        internal bool CanAllocatePLink(DeviceVM device, PLinkVM pLinkVM)
        {
            // Besides the manager's rule, a device must be selected and must not already be adding
            // a link.
            return AllocationManagerModel.CanAllocatePLink(device.DeviceModel.DeviceLocation, pLinkVM.DataType) &&
                   (SelectedDevice != null && SelectedDevice.IsAddingPLink == false);
        }

        private void AllocationManagerModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AllocatedDeviceModels")
            {
                // The sync works by reference: view models whose model is gone are removed, and
                // models with no view model get one. Both sets are snapshotted with ToList before
                // the dispatched edits run.
                foreach (DeviceVM deviceVM in AllocatedDevices.Where(x => !AllocationManagerModel.AllocatedDeviceModels.Any(y => y == x.DeviceModel)).ToList())
                {
                    var deviceVMClosure = deviceVM;
                    UIServices.DispatcherExecute(() => { AllocatedDevices.Remove(deviceVMClosure); }, DispatcherPriority.Normal);
                }

                foreach (IDeviceModel deviceModel in AllocationManagerModel.AllocatedDeviceModels.Where(x => !AllocatedDevices.Any(y => y.DeviceModel == x)).ToList())
                {
                    // Newly reported Huddle or Kanab models throw NotSupportedException; every
                    // other new model is wrapped as a TimpDeviceVM, whatever its type.
                    if (deviceModel.DeviceDataType == EDeviceDataType.Huddle || deviceModel.DeviceDataType == EDeviceDataType.Kanab)
                    {
                        throw new NotSupportedException($"Device view model type {deviceModel.DeviceDataType} not implemented yet");
                    }

                    var deviceModelClosure = deviceModel;
                    UIServices.DispatcherExecute(() => { AllocatedDevices.Add(new TimpDeviceVM(deviceModelClosure)); }, DispatcherPriority.Normal);
                }

                RaisePropertyChanged(nameof(AreAnyDevicesAvailable));
                RaisePropertyChanged(nameof(MaxDeviceCountReached));

                // WPF is asked to re-run CanExecute, since delete and replace depend on the device
                // count.
                CommandManager.InvalidateRequerySuggested();
            }
            else
            {
                // Any other manager property is re-raised under the same name, so bindings to
                // EnablePropertyChanges update when the manager raises that name.
                RaisePropertyChanged(e.PropertyName);
            }

            // After any manager change, a missing or stale selection falls back to the first
            // device; an empty list leaves SelectedDevice as it was.
            if (AllocatedDevices.Any())
            {
                if (SelectedDevice == null || !AllocatedDevices.Any(x => x == SelectedDevice))
                {
                    SelectedDevice = AllocatedDevices.FirstOrDefault();
                }
            }
        }

        private void ShowVoIpPhoneDialog(string title, CVoipPhone voipPhone, CVoipPhone[] voipPhones)
        {
            // Unlike the properties command, this replaces any open dialog. It closes the dialog
            // and then assigns a new one showing the given phone against the full list.
            if (Dialog != null)
            {
                Dialog.Close();
            }

            VoipPhoneVM voipPhoneVM = new VoipPhoneVM();
            VoipPhoneUC voipPhoneUC = new VoipPhoneUC() { DataContext = voipPhoneVM };
            voipPhoneVM.SetDataModelObjects(voipPhone, voipPhones);

            Dialog = new PropertyDialog();
            Dialog.Title = title;
            Dialog.presenter.Content = voipPhoneUC;
            Dialog.Closed += Dialog_Closed;

            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                Dialog.ShowDialog();
            }), DispatcherPriority.Normal);
        }

        public bool NavigateTo(EViewType viewType, params object[] payload)
        {
            bool navigationDone = false;

            // Only the first payload item is inspected, and only audit issues bound for the two
            // VoIP settings views are handled.
            if (payload.Length > 0)
            {
                var issue = payload[0] as IAuditIssue;
                if (issue != null)
                {
                    var destView = issue.FinalDestinationView;
                    if (destView == EFileAuditNavigationView.Settings_VoIPPhone || destView == EFileAuditNavigationView.Settings_Proxy_VoIPPhone)
                    {
                        // The issue's DeviceID selects the device and its ObjectID the phone; a
                        // device without VoIP properties fails the as cast, and no dialog appears.
                        var timp = BusinessModels.BusinessManager.Manager.KrnlManager.GetAllTimpDeviceProps().FirstOrDefault(x => x.LocationID.Equals(issue.DeviceID)) as DmsProtocol_V1.IHaveVoipProps;
                        if (timp != null)
                        {
                            var vPhone = timp.VoipPhones.FirstOrDefault(x => x.LocationID.Equals(issue.ObjectID));
                            if (vPhone != null)
                            {
                                // The title joins the localized VoIP properties heading and the
                                // phone name with a dash.
                                ShowVoIpPhoneDialog(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.VoIPDeviceProperties, vPhone.Name), vPhone, timp.VoipPhones);
                            }
                        }

                        // This is set for these views even when the device or phone is not found,
                        // so the caller treats the navigation as handled.
                        navigationDone = true;
                    }
                }
            }

            // The method returns false for an empty payload, a first item that is not an audit
            // issue, or any other destination view.
            return navigationDone;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing each device view model releases its own hooks. The manager is unsubscribed
            // before it is disposed, so its teardown raises nothing here.
            foreach (var device in AllocatedDevices)
            {
                device.Dispose();
            }
            AllocationManagerModel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(AllocationManagerModel_PropertyChanged);
            this.AllocationManagerModel.Dispose();

            base.Dispose(disposing);
        }

        public void DragOver(IDropInfo dropInfo)
        {
            DeviceVM deviceDragged = dropInfo?.Data as DeviceVM;

            // A device already in the list is a reorder and shows an insert marker; a new device
            // or a link from elsewhere is a copy. Any other data leaves Effects as it was.
            if (deviceDragged != null && AllocatedDevices.Contains(deviceDragged))
            {
                dropInfo.Effects = System.Windows.DragDropEffects.Move;
                dropInfo.DropTargetAdorner = DropTargetAdorners.Insert;
            }
            else if (dropInfo?.Data is DeviceVM || dropInfo.Data is PLinkVM)
            {
                dropInfo.Effects = System.Windows.DragDropEffects.Copy;
            }
        }

        public void Drop(IDropInfo dropInfo)
        {
            // dropInfo.Data decides the action: a DeviceVM reorders or adds a device, and a
            // PLinkVM attaches a link.
            DeviceVM deviceDragged = dropInfo?.Data as DeviceVM;
            if (deviceDragged != null)
            {
                if (AllocatedDevices.Contains(deviceDragged))
                {
                    int dropIndex = dropInfo.UnfilteredInsertIndex;
                    int currIndex = AllocatedDevices.IndexOf(deviceDragged);

                    // Dropping a device in its own slot, at a negative index or onto itself makes
                    // no move.
                    if (currIndex == dropIndex || dropIndex < 0) return;

                    if (dropInfo?.TargetItem == deviceDragged) return;

                    // MoveType.Before increases the dropIndex by preventing insertion at current position
                    // MoveType.After decreases the dropIndex by preventing insertion at current position
                    if (currIndex < dropIndex)
                    {
                        // Add 1 for decreased index and 1 to get the index after the drop
                        int actualMoveCount = (dropIndex - (currIndex + 1));

                        // For example, moving from index 1 to insert index 4 gives 4 - (1 + 1) =
                        // 2, so the device moves two places toward the end and lands at index 3
                        // once it leaves index 1.
                        AllocationManagerModel.MoveDevice(deviceDragged.DeviceModel.DeviceLocation, actualMoveCount, true);
                    }
                    else
                    {
                        // For example, moving from index 4 to insert index 1 gives 4 - 1 = 3
                        // places toward the front, ending at index 1.
                        int actualMoveCount = (currIndex - dropIndex);

                        AllocationManagerModel.MoveDevice(deviceDragged.DeviceModel.DeviceLocation, actualMoveCount, false);
                    }
                }
                else
                {
                    // A device dragged in from outside the list is added as a new allocation of
                    // its type.
                    this.AddDevice(deviceDragged);
                }
            }
            else if (dropInfo?.Data is PLinkVM pLinkVM)
            {
                // A link attaches only when dropped onto a device; dropping it anywhere else does
                // nothing.
                DeviceVM devVM = dropInfo.TargetItem as DeviceVM;

                if (devVM != null)
                {
                    AddPLink(devVM, pLinkVM);
                }
            }
        }
    }
}
