/*
 * Exposes one CUSBExpanderDeviceProps object and its serial port for binding. Getters read the
 * object. Setters send a set-value command to the location of whichever object owns the property,
 * the device or its SerialPort. Device changes are forwarded by name, while the serial port
 * forwards only Enable, as SerialPortEnable.
 */
using System;

namespace CommonUI.Models {
	public class USBExpanderDevicePropsModel : ViewModelSupport.ViewModelBase {
		protected override void Dispose(bool disposing) {
			if (DataModel != null) {
				DataModel.PropertyChanged -= DataModel_PropertyChanged;
				DataModel.SerialPort.PropertyChanged -= SerialPort_PropertyChanged;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Forwards names unchanged, relying on the public properties matching the
		/// CUSBExpanderDeviceProps names.
		/// </summary>
		private void DataModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => RaisePropertyChanged(e.PropertyName!);
		private void SerialPort_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
			if (e.PropertyName == nameof(DmsProtocol_V1.CSerialPort.Enable)) {
				RaisePropertyChanged(nameof(CommonUI.Models.USBExpanderDevicePropsModel.SerialPortEnable));
			}
		}

		protected BusinessModels.Interfaces.ICommandConsumer CommandConsumer => BusinessModels.BusinessManager.Manager;
		protected DmsProtocol_V1.CUSBExpanderDeviceProps DataModel { get; private set; } = default!;

		public uint LocateTimeout {
			// There is no null check here, unlike Name and SerialNumber, so this needs
			// SetDataModelObjects to have run first.
			get => DataModel.LocateTimeout;
			set => SetObjectValue(DataModel.LocationID, DmsProtocol_V1.CUSBExpanderDeviceProps.LocateTimeoutPropertyID, value);
		}

		public uint LocateTimeoutMin => DmsProtocol_V1.CUSBExpanderDeviceProps.LocateTimeoutMin;
		public uint LocateTimeoutMax => DmsProtocol_V1.CUSBExpanderDeviceProps.LocateTimeoutMax;
		public uint LocateTimeoutIncrement => DmsProtocol_V1.CUSBExpanderDeviceProps.LocateTimeoutIncrement;

		public string Name {
			// Reads as empty and ignores writes while DataModel is null.
			get => (DataModel != null) ? DataModel.Name : string.Empty;
			set {
				if (DataModel != null) {
					SetObjectValue(DataModel.LocationID, DmsProtocol_V1.CUSBExpanderDeviceProps.NamePropertyID, value);
				}
			}
		}

		public uint NameMax => DmsProtocol_V1.CBMA2DeviceProps.NameMax;

		public string SerialNumber {
			get => (DataModel != null) ? DataModel.SerialNumber : string.Empty;
			set {
				if (DataModel != null) {
					SetObjectValue(DataModel.LocationID, DmsProtocol_V1.CUSBExpanderDeviceProps.SerialNumberPropertyID, value);
				}
			}
		}

		public uint SerialNumberMax => DmsProtocol_V1.CUSBExpanderDeviceProps.SerialNumberMax;

		public byte SerialPortEnable {
			get => DataModel.SerialPort.Enable;

			// Targets the serial port's LocationID rather than the device's, with the CSerialPort
			// property ID.
			set => SetObjectValue(DataModel.SerialPort.LocationID, DmsProtocol_V1.CSerialPort.EnablePropertyID, value);
		}

		public void SetDataModelObjects(DmsProtocol_V1.CUSBExpanderDeviceProps dataModel) {
			DataModel = dataModel ?? throw new ArgumentNullException(nameof(dataModel));
			DataModel.PropertyChanged += DataModel_PropertyChanged;
			DataModel.SerialPort.PropertyChanged += SerialPort_PropertyChanged;
			// An empty name signals that every property may have changed.
			RaisePropertyChanged(string.Empty);
		}

		private void SetObjectValue(DmsProtocol_V1.CLocationID locationID, uint propertyID, object value) {
			// Builds the set-value command for the given location and property ID and sends it.
			// Local values change only when DataModel later reports a change.
			var aSetValueCmd = DmsProtocol_V1.CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);
			CommandConsumer.SendCommand(aSetValueCmd);
		}
	}
}
