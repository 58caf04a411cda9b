/*
 * Wraps a hardware device so a MarriageModel can match it by name against configured devices.
 * Setting Name records when it changed and asks the MarriageModel to re-check matches, and
 * registered hooks re-raise Status and Plink notifications when Name or PlinkInfo change. P-link
 * entries are built from Details.Plinks the first time they are read, then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using CommonUI.Interfaces;
using Common.Interfaces;
using ViewModelSupport;
using CommonUI.Converters;

namespace CommonUI.Models
{
    public class MarriageHardwareModel : HardwareModel, IMarriageCLinkDevice
    {
        public MarriageHardwareModel(MarriageModel marriageModel, IDevice device) : base(device)
        {
            MarriageModel = marriageModel;
            // Status is derived from Name, so each Name change also notifies Status listeners.
            Extensions.Register(this, "Name", () => RaisePropertyChanged("Status"));
            Extensions.Register(this, "PlinkInfo", () => RaisePropertyChanged("Plink"));
        }

        public IPriest Priest => MarriageModel;

        public MarriageModel MarriageModel { get; }

        public DateTime DeviceNameChangedAt { get; set; }
        public IEnumerable<string> DeviceNameList => MarriageModel.GetDeviceNameOptions(DataType);


        public override string Name
        {
            get => base.Name;
            set
            {
                base.Name = value;
                // Stamps the rename time, then lets the MarriageModel re-check matches for this
                // device.
                DeviceNameChangedAt = DateTime.Now;
                MarriageModel.NameMatchChanged(this);
                RaisePropertyChanged("Name");
            }
        }

        public Enumerations.EConfigMarriageStatus Status
        {
            get
            {
                // A blank or whitespace name returns MissingBeamformer without consulting the
                // MarriageModel.
                if (!string.IsNullOrWhiteSpace(Name))
                    return MarriageModel.GetHardwareMatchStatus(this);
                return Enumerations.EConfigMarriageStatus.MissingBeamformer;
            }
        }

        public Enumerations.EHardwareStatus HardwareStatus { get; set; }


        private IList<MarriagePLinkInfoModel> _PLinkInfo;

        /// <summary>
        /// The first read builds and caches the wrappers; every read returns a new list, but the
        /// wrapper objects are shared.
        /// </summary>
        public override IList<PLinkInfoModel> PlinkInfo =>
            _PLinkInfo == null ?
                (_PLinkInfo = Details.Plinks.Select(x => new MarriagePLinkInfoModel(this, x)).ToList()).Cast<PLinkInfoModel>().ToList() :
                _PLinkInfo.Cast<PLinkInfoModel>().ToList();

        /// <summary>
        /// Null until PlinkInfo has been read once.
        /// </summary>
        public IList<MarriagePLinkInfoModel> Plink => _PLinkInfo;
        /// <summary>
        /// Looks up choices by this device's name and the given p-link's data type.
        /// </summary>
        public IEnumerable<IMarriagePLinkDevice> GetAlternativePLinkChoices(IMarriagePLinkDevice marriagePLink) => MarriageModel.GetAlternativeHardwarePLinkChoices(Name, (marriagePLink as MarriagePLinkInfoModel).DataType);

        internal override void SetName(string name)
        {
            // Unlike the Name setter, this does not notify the MarriageModel.
            base.SetName(name);
            DeviceNameChangedAt = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
