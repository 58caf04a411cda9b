/*
 * Two models track the VoIP phones of the device set through SetModelObject, and both reach them
 * through GeneralDevicePropsModel.GetDeviceProps and the IHaveVoipProps interface. Each call moves
 * the PropertyChanged subscriptions from the previous phones to the new ones, then raises the
 * exposed properties so bindings read them again. Dispose removes the last subscriptions. The
 * first model counts every phone, and the second uses only the first one.
 */
using System;
using System.ComponentModel;
using System.Linq;

using CommonUI.Interfaces;
using DmsProtocol_V1;

using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// The VoIP phones of one device (CP2 and the like) and how many of them have their user agent
    /// enabled. UAEnableCount is raised whenever a phone's UAEnable changes.
    /// </summary>
    public class IPPhoneDevicePropsModel : ViewModelBase
    {
        public IDeviceModel DeviceModel { get; private set; }

        public CVoipPhone[] VoipPhones { get; private set; } = new CVoipPhone[0];

        /// <summary>
        /// Null slots are skipped, so phones [enabled, null, disabled] give 1.
        /// </summary>
        public int UAEnableCount => VoipPhones.Count(x => x != null && x.UAEnable);

        public void SetModelObject(IDeviceModel deviceModel)
        {
            DeviceModel = deviceModel ?? throw new ArgumentNullException("deviceModel");

            // The old phones are detached before VoipPhones is replaced, so a previous device no
            // longer raises UAEnableCount here.
            foreach (var phone in VoipPhones.Where(x => x != null))
                phone.PropertyChanged -= VoipPhone_PropertyChanged;

            var voipProps = GeneralDevicePropsModel.GetDeviceProps(deviceModel) as IHaveVoipProps;
            // A device without VoIP props gets an empty array, so UAEnableCount and the loops
            // never meet a null array.
            VoipPhones = voipProps?.VoipPhones ?? new CVoipPhone[0];

            foreach (var phone in VoipPhones.Where(x => x != null))
                phone.PropertyChanged += VoipPhone_PropertyChanged;

            RaisePropertyChanged(nameof(VoipPhones));
            RaisePropertyChanged(nameof(UAEnableCount));
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var phone in VoipPhones.Where(x => x != null))
                phone.PropertyChanged -= VoipPhone_PropertyChanged;
            base.Dispose(disposing);
        }

        private void VoipPhone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UAEnable")
                RaisePropertyChanged(nameof(UAEnableCount));
        }
    }

    /// <summary>
    /// The single VoIP phone of a Zalviro device and whether its user agent is enabled.
    /// </summary>
    public class ZalviroIPPhoneDevicePropsModel : ViewModelBase
    {
        public IDeviceModel DeviceModel { get; private set; }

        public CVoipPhone VoipPhone { get; private set; }

        public bool UAEnable => VoipPhone != null && VoipPhone.UAEnable;

        public void SetModelObject(IDeviceModel deviceModel)
        {
            DeviceModel = deviceModel ?? throw new ArgumentNullException("deviceModel");

            if (VoipPhone != null)
                VoipPhone.PropertyChanged -= VoipPhone_PropertyChanged;

            var voipProps = GeneralDevicePropsModel.GetDeviceProps(deviceModel) as IHaveVoipProps;
            // FirstOrDefault yields null for an empty phone array, and a missing array also gives
            // null, so UAEnable then reads false.
            VoipPhone = voipProps?.VoipPhones?.FirstOrDefault();

            if (VoipPhone != null)
                VoipPhone.PropertyChanged += VoipPhone_PropertyChanged;

            RaisePropertyChanged(nameof(VoipPhone));
            RaisePropertyChanged(nameof(UAEnable));
        }

        protected override void Dispose(bool disposing)
        {
            if (VoipPhone != null)
                VoipPhone.PropertyChanged -= VoipPhone_PropertyChanged;
            base.Dispose(disposing);
        }

        private void VoipPhone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every phone property name is forwarded unchanged, so the phone's UAEnable raises
            // this model's UAEnable.
            RaisePropertyChanged(e.PropertyName);
        }
    }
}
