/*
 * Wraps a CBluetoothDeviceProps data model for binding. Getters read straight from the data model,
 * but setters never assign locally; they send a set-value command for the model's location and
 * property ID through the business manager. A shown value therefore changes only when the data
 * model later raises PropertyChanged, which this class forwards under the same name.
 * SetDataModelObjects must run before any data-backed property is read, and Dispose undoes its
 * subscription.
 */
using System;
using System.ComponentModel;
using BusinessModels;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class BluetoothDevicePropsModel : ViewModelBase
    {
        #region Public Properties

        public bool Disable
        {
            get { return DataModel.Disable; }
            // The getter keeps returning the old value until the device change comes back through
            // DataModel_PropertyChanged.
            set { SetDevObjectValue(DataModel.LocationID, CBluetoothDeviceProps.DisablePropertyID, value); }
        }

        public string PairName
        {
            get { return DataModel.PairName; }
            set { SetDevObjectValue(DataModel.LocationID, CBluetoothDeviceProps.PairNamePropertyID, value); }
        }

        public uint PairNameMax => CBluetoothDeviceProps.PairNameMax;

        /// <summary>
        /// This is re-evaluated on each read. Nothing here raises a change for this name except the
        /// all-properties refresh in SetDataModelObjects.
        /// </summary>
        public bool IsPairedDeviceNameVisible => BusinessManager.Manager.IsConnected();

        public string PairedDeviceName => DataModel.PairedDeviceName;

        public uint LocateTimeout
        {
            get { return DataModel.LocateTimeout; }
            set { SetDevObjectValue(DataModel.LocationID, CBluetoothDeviceProps.LocateTimeoutPropertyID, value); }
        }

        public uint LocateTimeoutMin => CBluetoothDeviceProps.LocateTimeoutMin;

        public uint LocateTimeoutMax => CBluetoothDeviceProps.LocateTimeoutMax;

        public uint LocateTimeoutIncrement => CBluetoothDeviceProps.LocateTimeoutIncrement;

        #endregion

        #region Constructors

        public BluetoothDevicePropsModel()
        {
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// This is null until SetDataModelObjects runs, so reading any data-backed property before
        /// then throws a NullReferenceException.
        /// </summary>
        protected CBluetoothDeviceProps DataModel { get; private set; }

        /// <summary>
        /// Hides the base member so that every command from this model goes to the business
        /// manager.
        /// </summary>
        protected new ICommandConsumer CommandConsumer => BusinessManager.Manager;

        #endregion

        #region Public Methods

        public void SetDataModelObjects(CBluetoothDeviceProps dataModel)
        {
            DataModel = dataModel ?? throw new ArgumentNullException(nameof(dataModel));

            DataModel.PropertyChanged += DataModel_PropertyChanged;

            // An empty property name tells bindings that every property may have changed, so all
            // values are re-read from the new data model.
            RaisePropertyChanged(string.Empty);
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (DataModel != null)
            {
                DataModel.PropertyChanged -= DataModel_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name passes through unchanged, so bindings update only where this model's
            // property names match the data model's.
            RaisePropertyChanged(e.PropertyName);
        }

        private void SetDevObjectValue(CLocationID locationID, uint propertyID, object value, bool isSync = false)
        {
            ICmd cmd = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);

            // The command is handed off; no result is read back here.
            CommandConsumer.SendCommand(cmd);
        }

        #endregion
    }
}
