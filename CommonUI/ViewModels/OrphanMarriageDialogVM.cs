/*
 * Backs a WPF dialog in which the user checks channels across ten channel types (VoIP, Telco, USB,
 * xUSB and Bluetooth, each Rx and Tx) to cover the counts held in the model's MissingCountData.
 * The constructor stores the model and window and sets the grid layout at once. It then queues the
 * filling of the ten checkable lists on the dispatcher at Background priority. Each list item
 * reports IsChecked changes to a per-type handler, which recomputes that type's remaining count,
 * blocks unchecked items once the count reaches exactly zero and refreshes the matching guideline
 * text. OK closes the window only when the remaining counts sum to zero; otherwise it shows a
 * warning naming the types still short. Dispose detaches the handlers, disposes the items and the
 * model, and drops the window reference.
 */
#region Using Directives

using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;

using DmsProtocol_V1;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using ViewModelSupport;
using BusinessModels;
using System.Windows.Threading;
using EDataType = DmsProtocol_V1.Constants.EDataType;

#endregion Using Directives

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for the dialog window; change notification comes from ViewModelBase through
    /// RaisePropertyChanged, and cleanup comes through the Dispose(bool) override below.
    /// </summary>
    public class OrphanMarriageDialogVM : ViewModelBase
    {
        #region Property
        /// <summary>
        /// Backing stores for the ten lists, one per type and direction. Each is created on first
        /// read by its public property and is never replaced afterwards.
        /// </summary>
        private ObservableCollectionAdv<OptionalDialogItem> _voIPRxList;
        private ObservableCollectionAdv<OptionalDialogItem> _voIPTxList;
        private ObservableCollectionAdv<OptionalDialogItem> _telcoRxList;
        private ObservableCollectionAdv<OptionalDialogItem> _telcoTxList;
        private ObservableCollectionAdv<OptionalDialogItem> _UsbRxList;
        private ObservableCollectionAdv<OptionalDialogItem> _UsbTxList;
        private ObservableCollectionAdv<OptionalDialogItem> _xUSBRxList;
        private ObservableCollectionAdv<OptionalDialogItem> _xUSBTxList;
        private ObservableCollectionAdv<OptionalDialogItem> _BluetoothRxList;
        private ObservableCollectionAdv<OptionalDialogItem> _BluetoothTxList;
        /// <summary>
        /// Grid size the view binds to, set by CalculateLayoutValue from how many types have a
        /// positive missing count.
        /// </summary>
        private int _genericViewRowsCount;
        private int _genericViewColumnsCount;
        /// <summary>
        /// Command instances built on the first read of their properties and then reused, so every
        /// binding gets the same object.
        /// </summary>
        private ICommand _okButtonCommand;
        private ICommand _cancelButtonCommand;
        #endregion Property

        #region Dispose
        /// <summary>
        /// Undoes what the Generate methods set up: each item loses the handler it was given and is
        /// then disposed. Reading a list property here creates an empty list if it was never read,
        /// so disposing before the queued generation has run leaves the loops with nothing to do.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Removing with a freshly built delegate works because delegates to the same method on
            // the same instance compare equal.
            foreach (var v in VoIPRxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(VoIPRxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in VoIPTxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(VoIPTxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in TelcoRxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(TelcoRxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in TelcoTxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(TelcoTxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in USBRxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(UsbRxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in USBTxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(UsbTxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in xUSBRxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(xUsbRxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in xUSBTxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(xUsbTxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in BluetoothRxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(BluetoothRxList_PropertyChanged);
                v.Dispose();
            }

            foreach (var v in BluetoothTxList)
            {
                v.PropertyChanged -= new PropertyChangedEventHandler(BluetoothTxList_PropertyChanged);
                v.Dispose();
            }

            // The model passed to the constructor is disposed here as well, so the caller must not
            // use it after this view model is disposed.
            if (Model != null)
            {
                Model.Dispose();
            }

            if (View != null)
            {
                // Only the reference is cleared; the window itself is not closed by this.
                View = null;
            }

            // Base cleanup runs last, after the items and the model are released.
            base.Dispose(disposing);
        }
        #endregion

        #region Event
        /// <summary>
        /// Reacts only to IsChecked. Any other property name is ignored, including
        /// AvailableToSelect, which UpdateSelectionStatusBasedOnRemain writes, so that update
        /// cannot loop back through this handler.
        /// </summary>
        private void VoIPRxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                // VoIPRxRemains is computed at this point from the current IsChecked values. For
                // example, with 2 missing, checking a second box gives 0, and the unchecked items
                // become unavailable.
                UpdateSelectionStatusBasedOnRemain(VoIPRxList, VoIPRxRemains);
                // The guideline is a computed property, so the view re-reads it only when this
                // notification is raised.
                this.RaisePropertyChanged(nameof(VoIPRxGuideline));
            }
        }

        /// <summary>
        /// Same pattern as the VoIP Rx handler, applied to the VoIP Tx list and its remaining
        /// count.
        /// </summary>
        private void VoIPTxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(VoIPTxList, VoIPTxRemains);
                this.RaisePropertyChanged(nameof(VoIPTxGuideline));
            }
        }
        /// <summary>
        /// Same pattern, applied to the Telco Rx list.
        /// </summary>
        private void TelcoRxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(TelcoRxList, TelcoRxRemains);
                this.RaisePropertyChanged(nameof(TelcoRxGuideline));
            }
        }

        /// <summary>
        /// Same pattern, applied to the Telco Tx list.
        /// </summary>
        private void TelcoTxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(TelcoTxList, TelcoTxRemains);
                this.RaisePropertyChanged(nameof(TelcoTxGuideline));
            }
        }

        /// <summary>
        /// Same pattern, applied to the USB Rx list, paired with UsbRxRemains.
        /// </summary>
        private void UsbRxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(USBRxList, UsbRxRemains);
                this.RaisePropertyChanged(nameof(UsbRxGuideline));
            }
        }

        /// <summary>
        /// Same pattern, applied to the USB Tx list.
        /// </summary>
        private void UsbTxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(USBTxList, UsbTxRemains);
                this.RaisePropertyChanged(nameof(UsbTxGuideline));
            }
        }
        /// <summary>
        /// Same pattern, applied to the xUSB Rx list. Note that the guideline property here is
        /// spelled XUsbRxGuideLine.
        /// </summary>
        private void xUsbRxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(xUSBRxList, XUsbRxRemains);
                this.RaisePropertyChanged(nameof(XUsbRxGuideLine));
            }
        }

        /// <summary>
        /// Same pattern, applied to the xUSB Tx list and XUsbTxGuideLine.
        /// </summary>
        private void xUsbTxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(xUSBTxList, XUsbTxRemains);
                this.RaisePropertyChanged(nameof(XUsbTxGuideLine));
            }
        }
        /// <summary>
        /// Same pattern, applied to the Bluetooth Rx list.
        /// </summary>
        private void BluetoothRxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(BluetoothRxList, BluetoothRxRemains);
                this.RaisePropertyChanged(nameof(BluetoothRxGuideline));
            }
        }

        /// <summary>
        /// Same pattern, applied to the Bluetooth Tx list.
        /// </summary>
        private void BluetoothTxList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(OptionalDialogItem.IsChecked))
            {
                UpdateSelectionStatusBasedOnRemain(BluetoothTxList, BluetoothTxRemains);
                this.RaisePropertyChanged(nameof(BluetoothTxGuideline));
            }
        }
        #endregion

        #region Command

        public ICommand CancelButtonCommand
        {
            get
            {
                // The relay forwards to the private Execute and CanExecute methods below.
                return _cancelButtonCommand ?? (_cancelButtonCommand = new RelayCommand(param => this.ExecuteCancelButtonCommand(param), param => this.CanExecuteCancelButtonCommand(param)));
            }
        }

        /// <summary>
        /// Cancel is always enabled.
        /// </summary>
        private bool CanExecuteCancelButtonCommand(object param)
        {
            return true;
        }

        private void ExecuteCancelButtonCommand(object param)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it and makes
            // ShowDialog return false. View must still be set, so this must run before Dispose
            // clears it.
            View.DialogResult = false;
        }

        public ICommand OKButtonCommand
        {
            get
            {
                return _okButtonCommand ?? (_okButtonCommand = new RelayCommand(param => this.ExecuteOKButtonCommand(param), param => this.CanExecuteOKButtonCommand(param)));
            }
        }

        /// <summary>
        /// OK is always enabled; any shortfall is handled when the command executes, not by
        /// disabling the button.
        /// </summary>
        private bool CanExecuteOKButtonCommand(object param)
        {
            return true;
        }

        /// <summary>
        /// Closes with a true result when nothing is short; otherwise it explains what is short and
        /// leaves the dialog open.
        /// </summary>
        private void ExecuteOKButtonCommand(object param)
        {
            // Only the sum of the ten remaining values is tested. Each value is missing minus
            // checked, so for example VoIP Rx with 2 missing and 2 checked, and every other type
            // at 0, gives 0 and the dialog closes.
            if (VoIPRxRemains + VoIPTxRemains + TelcoRxRemains + TelcoTxRemains + UsbRxRemains + UsbTxRemains + XUsbRxRemains + XUsbTxRemains + BluetoothRxRemains + BluetoothTxRemains == 0)
            {
                View.DialogResult = true;
                return;
            }

            StringBuilder warning = new StringBuilder();
            // The header depends on the mode fixed at construction: one message in assignment
            // mode, and the two DeallocateOrphanWarningMessage lines otherwise.
            if (IsAssignmentMode)
            {
                warning.AppendLine(Resources.HardwareResourcesAssignmentWarningMessage);
            }
            else
            {
                warning.AppendLine(Resources.DeallocateOrphanWarningMessage1);
                warning.AppendLine(Resources.DeallocateOrphanWarningMessage2);
            }
            // A blank line separates the header from the list of types.
            warning.AppendLine(string.Empty);

            // Counts only the type lines appended below, which are used to size the confirmation
            // window; the header lines are not counted.
            int warningLineCount = 0;
            // A type is listed only if its remainder is positive; zero or negative remainders are
            // left out.
            if (VoIPRxRemains > 0)
            {
                warning.AppendLine("VoIP Rx");
                warningLineCount++;
            }
            if (VoIPTxRemains > 0)
            {
                warning.AppendLine("VoIP Tx");
                warningLineCount++;
            }
            if (TelcoRxRemains > 0)
            {
                warning.AppendLine("Telco Rx");
                warningLineCount++;
            }
            if (TelcoTxRemains > 0)
            {
                warning.AppendLine("Telco Tx");
                warningLineCount++;
            }
            if (UsbRxRemains > 0)
            {
                warning.AppendLine("Usb Rx");
                warningLineCount++;
            }
            if (UsbTxRemains > 0)
            {
                warning.AppendLine("Usb Tx");
                warningLineCount++;
            }
            if (XUsbRxRemains > 0)
            {
                warning.AppendLine("XUsb Rx");
                warningLineCount++;
            }
            if (XUsbTxRemains > 0)
            {
                warning.AppendLine("XUsb Tx");
                warningLineCount++;
            }
            if (BluetoothRxRemains > 0)
            {
                warning.AppendLine("Bluetooth Rx");
                warningLineCount++;
            }
            if (BluetoothTxRemains > 0)
            {
                warning.AppendLine("Bluetooth Tx");
                warningLineCount++;
            }

            // The assembled text is shown in a ListedContributesDialog, with the Warning resource
            // as its title.
            ListedContributesDialog confirm = new ListedContributesDialog(warning.ToString(), Resources.Warning);
            int dialogMinHeight = 200;
            int dialogHeightIncrementByLine = 20;
            // The height starts at 200 and grows by 20 per listed type, capped at 700. For
            // example, three listed types give 200 + 3 * 20 = 260.
            int dialogHeight = dialogMinHeight + (warningLineCount * dialogHeightIncrementByLine);
            confirm.Height = dialogHeight > 700 ? 700 : dialogHeight;
            // Owned by the application's main window; ShowDialog blocks until the confirmation is
            // closed.
            confirm.Owner = Application.Current.MainWindow;
            // The confirmation's result is not read and View.DialogResult is left unset, so this
            // dialog stays open.
            confirm.ShowDialog();
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The dialog argument must be the window that is shown modally, because both commands set
        /// its DialogResult. InitDefault runs last because it reads Model.
        /// </summary>
        public OrphanMarriageDialogVM(Window dialog, OrphanMarriageDialogModel model, bool isAssignmentMode)
        {
            Model = model;
            View = dialog;
            IsAssignmentMode = isAssignmentMode;
            InitDefault();
        }
        #endregion Constructor

        #region Private Property
        /// <summary>
        /// Shortcut to the shared BusinessManager.Manager instance, read again on each access.
        /// </summary>
        private BusinessManager BusinessMgr
        {
            get
            {
                return BusinessManager.Manager;
            }
        }

        /// <summary>
        /// Kernel manager reached through BusinessMgr.
        /// </summary>
        private KernelManager KernelMgr
        {
            get
            {
                return this.BusinessMgr.KrnlManager;
            }
        }
        #endregion Private Property
        #region public Property
        /// <summary>
        /// Window whose DialogResult the commands set; Dispose sets it back to null.
        /// </summary>
        private Window View
        {
            get;
            set;
        }
        /// <summary>
        /// Supplies the missing counts, the channel sources, the exclusion list and the visibility
        /// flags; it cannot be reassigned after construction.
        /// </summary>
        private OrphanMarriageDialogModel Model { get; }

        /// <summary>
        /// Selects the warning header used by OK.
        /// </summary>
        public bool IsAssignmentMode { get; }

        /// <summary>
        /// Each visibility flag is passed straight through from the model, and this class raises no
        /// change notification for it.
        /// </summary>
        public bool IsShowVoIPRxList
        {
            get
            {
                return Model.IsShowVoIPRxList;
            }
        }

        public bool IsShowVoIPTxList
        {
            get
            {
                return Model.IsShowVoIPTxList;
            }
        }

        public bool IsShowTelcoRxList
        {
            get
            {
                return Model.IsShowTelcoRxList;
            }
        }

        public bool IsShowTelcoTxList
        {
            get
            {
                return Model.IsShowTelcoTxList;
            }
        }

        public bool IsShowUsbRxList
        {
            get
            {
                return Model.IsShowUsbRxList;
            }
        }

        public bool IsShowUsbTxList
        {
            get
            {
                return Model.IsShowUsbTxList;
            }
        }

        public bool IsShowxUsbRxList
        {
            get
            {
                return Model.IsShowxUsbRxList;
            }
        }

        public bool IsShowxUsbTxList
        {
            get
            {
                return Model.IsShowxUsbTxList;
            }
        }

        public bool IsShowBluetoothRxList
        {
            get
            {
                return Model.IsShowBluetoothRxList;
            }
        }

        public bool IsShowBluetoothTxList
        {
            get
            {
                return Model.IsShowBluetoothTxList;
            }
        }

        /// <summary>
        /// The setter raises a change so the bound grid re-reads the value.
        /// </summary>
        public int GenericViewRowsCount
        {
            get
            {
                return _genericViewRowsCount;
            }

            set
            {
                _genericViewRowsCount = value;
                this.RaisePropertyChanged(nameof(GenericViewRowsCount));
            }
        }

        /// <summary>
        /// Same behaviour as GenericViewRowsCount, for the column count.
        /// </summary>
        public int GenericViewColumnsCount
        {
            get
            {
                return _genericViewColumnsCount;
            }

            set
            {
                _genericViewColumnsCount = value;
                this.RaisePropertyChanged(nameof(GenericViewColumnsCount));
            }
        }

        /// <summary>
        /// Created on first read and kept. There is no setter, so the view always binds to this one
        /// instance, which GenerateVoIPRxList clears and refills in place.
        /// </summary>
        public ObservableCollectionAdv<OptionalDialogItem> VoIPRxList
        {
            get
            {
                if (_voIPRxList == null)
                {
                    _voIPRxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _voIPRxList;
            }
        }

        /// <summary>
        /// Same lazy creation, for the VoIP Tx list.
        /// </summary>
        public ObservableCollectionAdv<OptionalDialogItem> VoIPTxList
        {
            get
            {
                if (_voIPTxList == null)
                {
                    _voIPTxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _voIPTxList;
            }
        }

        public ObservableCollectionAdv<OptionalDialogItem> TelcoRxList
        {
            get
            {
                if (_telcoRxList == null)
                {
                    _telcoRxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _telcoRxList;
            }
        }

        public ObservableCollectionAdv<OptionalDialogItem> TelcoTxList
        {
            get
            {
                if (_telcoTxList == null)
                {
                    _telcoTxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _telcoTxList;
            }
        }

        /// <summary>
        /// Same lazy creation; the public name is USBRxList, while the handlers and remaining
        /// counts use the Usb spelling.
        /// </summary>
        public ObservableCollectionAdv<OptionalDialogItem> USBRxList
        {
            get
            {
                if (_UsbRxList == null)
                {
                    _UsbRxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _UsbRxList;
            }
        }

        public ObservableCollectionAdv<OptionalDialogItem> USBTxList
        {
            get
            {
                if (_UsbTxList == null)
                {
                    _UsbTxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _UsbTxList;
            }
        }

        /// <summary>
        /// Same lazy creation, for the xUSB Rx list, read from Model.XUSBRxChannels.
        /// </summary>
        public ObservableCollectionAdv<OptionalDialogItem> xUSBRxList
        {
            get
            {
                if (_xUSBRxList == null)
                {
                    _xUSBRxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _xUSBRxList;
            }
        }

        public ObservableCollectionAdv<OptionalDialogItem> xUSBTxList
        {
            get
            {
                if (_xUSBTxList == null)
                {
                    _xUSBTxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _xUSBTxList;
            }
        }

        /// <summary>
        /// Same lazy creation, for the Bluetooth lists.
        /// </summary>
        public ObservableCollectionAdv<OptionalDialogItem> BluetoothRxList
        {
            get
            {
                if (_BluetoothRxList == null)
                {
                    _BluetoothRxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _BluetoothRxList;
            }
        }

        public ObservableCollectionAdv<OptionalDialogItem> BluetoothTxList
        {
            get
            {
                if (_BluetoothTxList == null)
                {
                    _BluetoothTxList = new ObservableCollectionAdv<OptionalDialogItem>();
                }
                return _BluetoothTxList;
            }
        }

        /// <summary>
        /// The model's missing count for VoipRx minus the number of checked items, recomputed by
        /// scanning the list on every read. For example, 3 missing with 1 checked gives 2. The
        /// result is negative when more items are checked than are missing.
        /// </summary>
        public int VoIPRxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in VoIPRxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.VoipRx] - selectedCount;
            }
        }

        /// <summary>
        /// Same computation, against the VoipTx missing count.
        /// </summary>
        public int VoIPTxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in VoIPTxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.VoipTx] - selectedCount;
            }
        }

        /// <summary>
        /// Same computation, for TelcoRx.
        /// </summary>
        public int TelcoRxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in TelcoRxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.TelcoRx] - selectedCount;
            }
        }

        public int TelcoTxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in TelcoTxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.TelcoTx] - selectedCount;
            }
        }

        /// <summary>
        /// Same computation; it reads USBRxList but the key is EDataType.UsbRx.
        /// </summary>
        public int UsbRxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in USBRxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.UsbRx] - selectedCount;
            }
        }

        public int UsbTxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in USBTxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.UsbTx] - selectedCount;
            }
        }

        /// <summary>
        /// Same computation, keyed by EDataType.XUSBRX.
        /// </summary>
        public int XUsbRxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in xUSBRxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.XUSBRX] - selectedCount;
            }
        }

        public int XUsbTxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in xUSBTxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.XUSBTX] - selectedCount;
            }
        }
        /// <summary>
        /// Same computation, keyed by BluetoothRx; BluetoothTxRemains follows the same way.
        /// </summary>
        public int BluetoothRxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in BluetoothRxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.BluetoothRx] - selectedCount;
            }
        }

        public int BluetoothTxRemains
        {
            get
            {
                int selectedCount = 0;
                foreach (var v in BluetoothTxList)
                {
                    if (v.IsChecked)
                    {
                        selectedCount++;
                    }
                }
                return Model.MissingCountData[EDataType.BluetoothTx] - selectedCount;
            }
        }

        /// <summary>
        /// Each guideline is the RemainsColon resource, a space, then the current remaining count.
        /// Nothing here caches it; the list handlers raise its change notification.
        /// </summary>
        public string VoIPRxGuideline => $"{Resources.RemainsColon} {VoIPRxRemains}";

        public string VoIPTxGuideline => $"{Resources.RemainsColon} {VoIPTxRemains}";

        public string TelcoRxGuideline => $"{Resources.RemainsColon} {TelcoRxRemains}";

        public string TelcoTxGuideline => $"{Resources.RemainsColon} {TelcoTxRemains}";

        public string UsbRxGuideline => $"{Resources.RemainsColon} {UsbRxRemains}";

        public string UsbTxGuideline => $"{Resources.RemainsColon} {UsbTxRemains}";
        public string XUsbRxGuideLine => $"{Resources.RemainsColon} {XUsbRxRemains}";

        public string XUsbTxGuideLine => $"{Resources.RemainsColon} {XUsbTxRemains}";
        public string BluetoothRxGuideline => $"{Resources.RemainsColon} {BluetoothRxRemains}";

        public string BluetoothTxGuideline => $"{Resources.RemainsColon} {BluetoothTxRemains}";
        #endregion Publish Property
        /// <summary>
        /// Sets AvailableToSelect on every item of one list from that list's remaining count. At
        /// exactly zero, checked items stay available and unchecked ones become unavailable. At any
        /// other value, including a negative one, every item becomes available.
        /// </summary>
        private void UpdateSelectionStatusBasedOnRemain(ObservableCollectionAdv<OptionalDialogItem> list, int remains)
        {
            foreach (OptionalDialogItem v in list)
            {
                // Example: 2 missing with two checked gives 0, so a third item is blocked;
                // unchecking one makes the remainder 1, and every item is available again.
                if (remains == 0)
                {
                    if (v.IsChecked == false)
                    {
                        v.AvailableToSelect = false;
                    }
                    else
                    {
                        v.AvailableToSelect = true;
                    }
                }
                else
                {
                    v.AvailableToSelect = true;
                }
            }
        }

        /// <summary>
        /// Layout is computed right away so the grid size exists when the view first binds. The
        /// lists are filled later, so they start empty and each remaining count at first equals its
        /// missing count.
        /// </summary>
        private void InitDefault()
        {
            CalculateLayoutValue();
            // This requires Application.Current. BeginInvoke returns at once, and Background
            // priority runs the work after higher-priority dispatcher work such as rendering, so
            // the constructor finishes before any list has items.
            Application.Current.Dispatcher.BeginInvoke(
            new Action(() =>
                {
                    GenerateVoIPRxList();
                    GenerateVoIPTxList();
                    GenerateTelcoRxList();
                    GenerateTelcoTxList();
                    GenerateUsbRxList();
                    GenerateUsbTxList();
                    GeneratexUsbRxList();
                    GeneratexUsbTxList();
                    GenerateBluetoothRxList();
                    GenerateBluetoothTxList();
                }), DispatcherPriority.Background);
        }
        /// <summary>
        /// Counts the MissingCountData entries with a positive value. Fewer than six go in a single
        /// row with one column each; six or more use a fixed 2 by 5 grid. For example, 4 types give
        /// 1 row and 4 columns, 7 give 2 by 5, and none gives 1 row and 0 columns.
        /// </summary>
        private void CalculateLayoutValue()
        {
            int allMissingAudioCount = Model.MissingCountData.Where(data => data.Value > 0).Count();
            if (allMissingAudioCount < 6)
            {
                GenericViewRowsCount = 1;
                GenericViewColumnsCount = allMissingAudioCount;
            }
            else
            {
                GenericViewRowsCount = 2;
                GenericViewColumnsCount = 5;
            }
        }
        /// <summary>
        /// Rebuilds the VoIP Rx list from Model.VoIPRxChannels, skipping any channel whose
        /// RoomLocationID is in Model.ExcludeList. Membership is tested with a new CLocationID as
        /// the equality comparer, so IDs match by that comparer's rules.
        /// </summary>
        private void GenerateVoIPRxList()
        {
            this.VoIPRxList.Clear();
            foreach (IChannel channel in Model.VoIPRxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    // The channel name fills both text arguments. The handler is attached before
                    // the item is added, so every listed item feeds the remaining-count update.
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(VoIPRxList_PropertyChanged);
                    this.VoIPRxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.VoIPTxChannels, wired to the VoIP Tx handler.
        /// </summary>
        private void GenerateVoIPTxList()
        {
            this.VoIPTxList.Clear();
            foreach (IChannel channel in Model.VoIPTxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(VoIPTxList_PropertyChanged);
                    this.VoIPTxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.TelcoRxChannels.
        /// </summary>
        private void GenerateTelcoRxList()
        {
            this.TelcoRxList.Clear();
            foreach (IChannel channel in Model.TelcoRxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(TelcoRxList_PropertyChanged);
                    this.TelcoRxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.TelcoTxChannels.
        /// </summary>
        private void GenerateTelcoTxList()
        {
            this.TelcoTxList.Clear();
            foreach (IChannel channel in Model.TelcoTxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(TelcoTxList_PropertyChanged);
                    this.TelcoTxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.USBRxChannels into USBRxList.
        /// </summary>
        private void GenerateUsbRxList()
        {
            this.USBRxList.Clear();
            foreach (IChannel channel in Model.USBRxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(UsbRxList_PropertyChanged);
                    this.USBRxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.USBTxChannels.
        /// </summary>
        private void GenerateUsbTxList()
        {
            this.USBTxList.Clear();
            foreach (IChannel channel in Model.USBTxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(UsbTxList_PropertyChanged);
                    this.USBTxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.XUSBRxChannels, wired to xUsbRxList_PropertyChanged.
        /// </summary>
        private void GeneratexUsbRxList()
        {
            this.xUSBRxList.Clear();
            foreach (IChannel channel in Model.XUSBRxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(xUsbRxList_PropertyChanged);
                    this.xUSBRxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.XUSBTxChannels.
        /// </summary>
        private void GeneratexUsbTxList()
        {
            this.xUSBTxList.Clear();
            foreach (IChannel channel in Model.XUSBTxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(xUsbTxList_PropertyChanged);
                    this.xUSBTxList.Add(item);
                }
            }
        }
        /// <summary>
        /// Same rebuild, from Model.BluetoothRxChannels.
        /// </summary>
        private void GenerateBluetoothRxList()
        {
            this.BluetoothRxList.Clear();
            foreach (IChannel channel in Model.BluetoothRxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(BluetoothRxList_PropertyChanged);
                    this.BluetoothRxList.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild, from Model.BluetoothTxChannels. This is the last list filled by the queued
        /// action in InitDefault.
        /// </summary>
        private void GenerateBluetoothTxList()
        {
            this.BluetoothTxList.Clear();
            foreach (IChannel channel in Model.BluetoothTxChannels)
            {
                if (!Model.ExcludeList.Contains(channel.RoomLocationID, new CLocationID()))
                {
                    OptionalDialogItem item = new OptionalDialogItem(channel.RoomLocationID, channel.Name, channel.Name, true);
                    item.PropertyChanged += new PropertyChangedEventHandler(BluetoothTxList_PropertyChanged);
                    this.BluetoothTxList.Add(item);
                }
            }
        }
    }
}
