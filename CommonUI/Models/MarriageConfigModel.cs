/*
 * Represents one configured device paired with a serial number, holding its name, type, order and
 * attached PLink entries. The serial number is stored here, while match status, serial options and
 * alternative PLink choices are computed by the owning MarriageModel. Assigning SerialNumber
 * stamps the change time, notifies MarriageModel and, through the constructor's registrations,
 * also refreshes Status and SerialNumberList. SetSerialNumber does the same without notifying
 * MarriageModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;
using Common;
using static DmsProtocol_V1.Constants;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class MarriageConfigModel : ViewModelBase, IMarriageCLinkDevice
    {
        #region Properties
        public IPriest Priest => MarriageModel;
        private string _serialNumber;

        public MarriageModel MarriageModel { get; }
        public uint OrderByCounter { get; set; }
        public uint ID { get; set; }
        public DateTime SerialNumberChangedAt { get; set; }
        public string Name { get; set; }
        public string DeviceType { get; set; }
        public EDataType DataType { get; set; }
        public string FamilyName { get; set; }
        public IList<MarriagePLinkInfoModel> Plink { get; set; }
        // Get serial number list from MarriageModel when used.
        public IEnumerable<string> SerialNumberList => MarriageModel.GetSerialNumberOptions(DataType);
        public string SerialNumber
        {
            get => _serialNumber;
            set
            {
                // MarriageModel is notified before PropertyChanged is raised, so it already sees
                // the new value and timestamp when bindings refresh.
                _serialNumber = value;
                SerialNumberChangedAt = DateTime.Now;
                MarriageModel.SerialNumberMatchChanged(this);
                RaisePropertyChanged("SerialNumber");
            }
        }
        public Enumerations.EConfigStatus Status
        {
            get
            {
                // A null, empty or whitespace serial always yields MissingDevice without
                // consulting MarriageModel.
                return !string.IsNullOrWhiteSpace(SerialNumber)
                    ? MarriageModel.GetConfigMatchStatus(this)
                    : Enumerations.EConfigStatus.MissingDevice;
            }
        }

        public bool PlinkVisible { get { return Plink != null && Plink.Count > 0; } }
        #endregion

        /// <summary>
        /// marriagePLink must be a MarriagePLinkInfoModel; with any other type the as-cast gives
        /// null and reading DataType throws.
        /// </summary>
        public IEnumerable<IMarriagePLinkDevice> GetAlternativePLinkChoices(IMarriagePLinkDevice marriagePLink) =>
            MarriageModel.GetAlternativeConfigPLinkChoices(SerialNumber, (marriagePLink as MarriagePLinkInfoModel).DataType);
        
        internal void SetSerialNumber(string serialNumber)
        {
            _serialNumber = serialNumber;
            SerialNumberChangedAt = DateTime.Now;
            RaisePropertyChanged("SerialNumber");
        }

        public MarriageConfigModel(MarriageModel marriageModel, IGeneralDeviceProps dev, uint deviceOrder, uint deviceID)
        {
            _serialNumber = string.Empty;
            MarriageModel = marriageModel;
            Name = dev.Name;
            _serialNumber = dev.SerialNumber;
            OrderByCounter = deviceOrder;
            DataType = dev.DataType.DataTypeToUnitType();
            DeviceType = dev.DataType.DeviceTypeToDeviceModelName();
            ID = deviceID;
            // Creates one MarriagePLinkInfoModel for each PLink attached at the device's location,
            // each holding a reference back to this model.
            Plink = MarriageModel.FileKernel.GetAttachedPLinkProps(dev.LocationID).Select(x => new MarriagePLinkInfoModel(this, x)).ToList();
            // Status and SerialNumberList are derived from SerialNumber, so their change
            // notifications are chained to it.
            this.Register("SerialNumber", () => RaisePropertyChanged("Status"));
            this.Register("SerialNumber", () => RaisePropertyChanged("SerialNumberList"));
        }

    }
}
