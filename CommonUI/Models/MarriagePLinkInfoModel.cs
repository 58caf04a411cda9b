namespace CommonUI.Models
{
    using CommonUI.Interfaces;
    using DmsProtocol_V1;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ViewModelSupport;

    /// <summary>Meta data container for instrument PLink data</summary>
    public class MarriagePLinkInfoModel : PLinkInfoModel, IMarriagePLinkDevice
    {
        /// <summary>Constructor</summary>
        /// <param name="parentDevice">C-Link instrument that the PLink instument telemetry is connected to</param>
        /// <param name="device">PLink instrument telemetry</param>
        public MarriagePLinkInfoModel(IMarriageCLinkDevice parentDevice, Common.Interfaces.IPlink device) : base(device)
        {
            ParentDevice = parentDevice;

            // A name equal to the parent C-Link's name is stored as empty. Under a hardware
            // parent, Status then reports MissingDevice until a distinct name is set.
            base.Name = device.Name == ParentDevice.Name ? string.Empty : device.Name;

            // Status is computed and raises no change notice of its own. These handlers re-raise
            // it whenever one of its inputs changes, so bound views stay current.
            Extensions.Register(this, nameof(Name),
                () =>
                {
                    RaisePropertyChanged(nameof(Status));
                });

            Extensions.Register(this, nameof(ConfigSerialNumber),
                () =>
                {
                    RaisePropertyChanged(nameof(Status));
                });

            Extensions.Register(this, nameof(HardwareSerialNumber),
                () =>
                {
                    RaisePropertyChanged(nameof(Status));
                });
        }

        /// <summary>Constructor</summary>
        /// <param name="parentDevice">C-Link instrument that the PLink instument configuration is configured for</param>
        /// <param name="device">PLink instrument configuration</param>
        public MarriagePLinkInfoModel(IMarriageCLinkDevice parentDevice, IPlinkDeviceProps device) : base(device)
        {
            ParentDevice = parentDevice;

            // The parent must be a MarriageConfigModel here. Its ID becomes this unit's
            // HardwareId.
            HardwareId = (int)(parentDevice as MarriageConfigModel).ID;
            base.Name = device.Name == ParentDevice.Name ? string.Empty : device.Name;

            Extensions.Register(this, nameof(Name),
                () =>
                {
                    RaisePropertyChanged(nameof(Status));
                });

            Extensions.Register(this, nameof(ConfigSerialNumber),
                () =>
                {
                    RaisePropertyChanged(nameof(Status));
                });

            Extensions.Register(this, nameof(HardwareSerialNumber),
                () =>
                {
                    RaisePropertyChanged(nameof(Status));
                });
        }

        /// <summary>C-Link instrument that the PLink instument data is configured for</summary>
        private IMarriageCLinkDevice ParentDevice { get; }

        /// <summary>Time at which the ConfigSerialNumber or HardwareSerialNumber was last changed</summary>
        public DateTime SerialNumberChangedAt { get; private set; }

        /// <summary>PLink instrument name</summary>
        public override string Name
        {
            get => base.Name;
            set
            {
                base.Name = value;
                // Priest is told only after the base value is stored, so any match check it runs
                // sees the new name.
                ParentDevice.Priest.NameMatchChanged(this);
                RaisePropertyChanged(nameof(Name));
            }
        }

        /// <summary>PLink instrument configuration serial number</summary>
        public override string ConfigSerialNumber
        {
            get => base.ConfigSerialNumber;
            set
            {
                base.ConfigSerialNumber = value;
                // A blank or whitespace serial number resets the timestamp to DateTime.MinValue,
                // so a cleared serial number reads as never changed.
                SerialNumberChangedAt = string.IsNullOrWhiteSpace(base.ConfigSerialNumber) ? DateTime.MinValue : DateTime.Now;
                ParentDevice.Priest.SerialNumberMatchChanged(this);
                RaisePropertyChanged(nameof(ConfigSerialNumber));
            }
        }

        /// <summary>PLink hardware telemetry analyzer serial number</summary>
        public override string HardwareSerialNumber
        {
            get => base.HardwareSerialNumber;
            set
            {
                base.HardwareSerialNumber = value;
                // Both serial numbers share one timestamp. Whichever setter ran last decides
                // SerialNumberChangedAt.
                SerialNumberChangedAt = string.IsNullOrWhiteSpace(base.HardwareSerialNumber) ? DateTime.MinValue : DateTime.Now;
                // Priest is told after the timestamp is updated, so it sees both the new serial
                // number and its change time.
                ParentDevice.Priest.SerialNumberMatchChanged(this);
                RaisePropertyChanged(nameof(HardwareSerialNumber));
            }
        }

        /// <summary>Property for indicating whether HardwareSerialNumber or ConfigSerialNumber should be used</summary>
        public override string SerialNumber => ParentDevice is MarriageHardwareModel ? HardwareSerialNumber : ConfigSerialNumber;

        /// <summary>List of other PLinks that the C-Link has or could telemeter to</summary>
        public IEnumerable<IMarriagePLinkDevice> Alternatives => ParentDevice.GetAlternativePLinkChoices(this);

        /// <summary>List of names for other PLinks that the C-Link has or could telemeter to</summary>
        public IEnumerable<string> DeviceNameList => Alternatives?.Select(x => x.Name);

        /// <summary>List of serial numbers for other PLinks that the C-Link has or could telemeter to</summary>
        public IEnumerable<string> SerialNumberList => Alternatives?.Select(x => x.SerialNumber);


        /// <summary>Indicator of whether name and serial numbers are good to use for telemetry</summary>
        public Enumerations.EConfigStatus Status => ParentDevice is MarriageHardwareModel ? string.IsNullOrEmpty(Name) ? Enumerations.EConfigStatus.MissingDevice : Enumerations.EConfigStatus.Good : string.IsNullOrEmpty(SerialNumber) ? Enumerations.EConfigStatus.MissingDevice : Enumerations.EConfigStatus.Good;

        /// <summary>Set Configuration Serial Number for PLink connected to the C-Link</summary>
        /// <param name="serialNumber">serial number to set</param>
        internal override void SetConfigSerialNumber(string serialNumber)
        {
            base.SetConfigSerialNumber(serialNumber);
            // Unlike the ConfigSerialNumber setter, this always stamps the current time, even for
            // a blank value. Its own body does not notify Priest.
            SerialNumberChangedAt = DateTime.Now;
        }

        /// <summary>Set Hardware Serial Number for PLink connected (telemetry) to the C-Link</summary>
        /// <param name="serialNumber">serial number to set</param>
        internal override void SetHardwareSerialNumber(string serialNumber)
        {
            base.SetHardwareSerialNumber(serialNumber);
            // Unlike the HardwareSerialNumber setter, this always stamps the current time, even
            // for a blank value. Its own body does not notify Priest.
            SerialNumberChangedAt = DateTime.Now;
        }
    }
}
