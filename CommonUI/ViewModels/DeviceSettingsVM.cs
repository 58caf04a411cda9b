/*
 * Gathers the per-area settings view models of one device (general, network, IP phone, telco) and
 * decides which optional panels to offer. SetModelObject passes the device to the general, network
 * and IP-phone view models, then picks the device's props object by model type and sets the VoIP
 * and telco availability flags from the interfaces it implements. The telco and IP-phone views are
 * built lazily and return null until the matching flag is true, so SetModelObject has to run
 * before they are read. Each child view model and view is created once and reused afterwards.
 */
using DmsProtocol_V1;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using BusinessModels;
using System;


namespace CommonUI.ViewModels
{
    public class DeviceSettingsVM : ViewModelSupport.ViewModelBase
    {     
        #region Private properties

        private GeneralDevicePropsVM _GeneralDevicePropsVM;
        private NetworkDevicePropsVM _NetworkDevicePropsVM;
        private IPPhoneDevicePropsVM _IPPhoneDevicePropsVM;
        private TelcoPropsVM _TelcoPropsVM;
        private bool _IsVoipAvailable;
        private bool _IsTelcoAvailable;
        private TelcoPropsUC _TelcoPropsUC;
        private IPPhoneDevicePropsUC _IPPhoneDevicePropsUC;

        #endregion Private


        #region Constructors

        public DeviceSettingsVM()
        {

        }
        #endregion ===== Constructors ========================================================================================


        #region ===== Public Properties =======================================================================================

        public IDeviceModel DeviceModel { get; private set; }

        /// <summary>
        /// Lazily created on first read and then kept; the other three child view models follow the
        /// same pattern.
        /// </summary>
        public GeneralDevicePropsVM GeneralDevicePropsVM
        {
            get
            {
                if (_GeneralDevicePropsVM == null)
                {
                    _GeneralDevicePropsVM = new GeneralDevicePropsVM();
                }
                return _GeneralDevicePropsVM;
            }
        }

        public NetworkDevicePropsVM NetworkDevicePropsVM
        {
            get
            {
                if (_NetworkDevicePropsVM == null)
                {
                    _NetworkDevicePropsVM = new NetworkDevicePropsVM();
                }
                return _NetworkDevicePropsVM;
            }
        }

        public IPPhoneDevicePropsVM IPPhoneDevicePropsVM
        {
            get
            {
                if (_IPPhoneDevicePropsVM == null)
                {
                    _IPPhoneDevicePropsVM = new IPPhoneDevicePropsVM();
                }
                return _IPPhoneDevicePropsVM;
            }
        }

        public TelcoPropsVM TelcoPropsVM
        {
            get
            {
                if (_TelcoPropsVM == null)
                {
                    _TelcoPropsVM = new TelcoPropsVM();
                }
                return _TelcoPropsVM;
            }
        }
        public bool IsVoipAvailable => _IsVoipAvailable;

        public bool IsTelcoAvailable => _IsTelcoAvailable;
        /// <summary>
        /// Returns null while telco props are unavailable, which includes any time before
        /// SetModelObject has run.
        /// </summary>
        public TelcoPropsUC TelcoPropsUC
        {
            get
            {
                if (!IsTelcoAvailable)
                    return null;

                if (_TelcoPropsUC == null)
                {
                    _TelcoPropsUC = new TelcoPropsUC();
                    // Uses the backing field rather than the property; it is non-null here because
                    // IsTelcoAvailable only becomes true in SetModelObject, which reads
                    // TelcoPropsVM and so creates it.
                    _TelcoPropsUC.DataContext = _TelcoPropsVM;
                }
                return _TelcoPropsUC;
            }
        }
        public IPPhoneDevicePropsUC IPPhoneDevicePropsUC
        {
            get
            {
                if (!IsVoipAvailable)
                    return null;

                if (_IPPhoneDevicePropsUC == null)
                {
                    _IPPhoneDevicePropsUC = new IPPhoneDevicePropsUC();
                    // The backing field already exists at this point, since IsVoipAvailable is set
                    // only after SetModelObject has read IPPhoneDevicePropsVM.
                    _IPPhoneDevicePropsUC.DataContext = _IPPhoneDevicePropsVM;
                }
                return _IPPhoneDevicePropsUC;
            }
        }

        #endregion ===== Public Properties ==================================================================================


        #region Public Methods

        public void SetModelObject(IDeviceModel deviceModel)
        {
            // A null device throws before any child view model is touched.
            DeviceModel = deviceModel ?? throw new System.ArgumentNullException(nameof(deviceModel));

            GeneralDevicePropsVM.SetModelObject(DeviceModel);
            NetworkDevicePropsVM.SetModelObject(DeviceModel);
            IPPhoneDevicePropsVM.SetModelObject(DeviceModel);

            // Stays null for a model that is neither type, in which case both availability flags
            // keep their previous values.
            IGeneralDeviceProps generalDeviceProps = null;
            if (DeviceModel is BaseTimpDeviceModel basicTimpDeviceModel)
                generalDeviceProps = basicTimpDeviceModel.DeviceProps;
            // When the model is a ZalviroDeviceModel, its props replace any taken from the Timp
            // check above.
            if (DeviceModel is ZalviroDeviceModel zalviroDeviceModel)
                generalDeviceProps = zalviroDeviceModel.DeviceProps;

            if (generalDeviceProps != null)
            {
                // Zalviro device props count as VoIP capable even without IHaveVoipProps.
                _IsVoipAvailable = generalDeviceProps is IHaveVoipProps || generalDeviceProps is CZalviroDeviceProps;
                // Example: props implementing IHaveTelcoProps give IsTelcoAvailable true and also
                // pass their TelcoProps to TelcoPropsVM; props without it set the flag false and
                // leave TelcoPropsVM's data as it was.
                _IsTelcoAvailable = generalDeviceProps is IHaveTelcoProps;
                if (generalDeviceProps is IHaveTelcoProps haveTelcoPropsInterface)
                    TelcoPropsVM.SetDataModelObjects(haveTelcoPropsInterface.TelcoProps);
            }
        }

        #endregion Public Methods


        
    }
}
