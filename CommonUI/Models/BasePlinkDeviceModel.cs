/*
 * Wraps one P-Link sub-device's props object as a bindable model. Reads come straight from the
 * props, while each setter only turns the new value into a set-value command and sends it through
 * the business manager. Changes on the props are re-raised as this model's own property-changed
 * events, so a written value appears only after the props themselves are updated. The parent
 * device model and the use context are kept as given, and connection state is asked of the kernel
 * manager by serial number.
 */
using BusinessModels;
using BusinessModels.Interfaces;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;

using ViewModelSupport;

using static DmsProtocol_V1.CommandHelpers;
using static CommonUI.Enumerations;
using Common;
using static DmsProtocol_V1.Constants;

namespace CommonUI.Models
{
    public class BasePlinkDeviceModel : ViewModelBase, IPLinkDeviceModel
    {
        #region Constructors, Destructors

        /// <summary>
        /// The props must not be null, since the change handler is attached to them here; the
        /// subscription lasts until Dispose.
        /// </summary>
        public BasePlinkDeviceModel(IPlinkDeviceProps plinkDeviceProps, IDeviceModel parentDeviceModel = null, EUseContext useContext = EUseContext.Normal)
        {
            CommandConsumer = BusinessManager.Manager; // commandconsumer로서 Businessmanager를 등록

            PlinkDeviceProps = plinkDeviceProps;
            ParentDeviceModel = parentDeviceModel;
            PlinkDeviceProps.PropertyChanged += BasePlinkDeviceModel_PropertyChanged;

            UseContext = useContext;
            KernelManager = BusinessManager.Manager.KrnlManager;
        }

        #endregion Constructors, Destructors

        #region Properties

        //BasePlinkDeviceModel.cs 의 속성에 CommandConsumer 추가(BusinessManger에서 CommandConsumer를 위해 설정
        protected ICommandConsumer CommandConsumer {get; private set;}

        //PlinkDevice Props 을 호출
        public IPlinkDeviceProps PlinkDeviceProps { get; }

        public IDeviceModel ParentDeviceModel { get; }

        public string Name
        {
            get
            {
                // For the logic input and output expander types the shown name is the model name
                // derived from the data type, not the stored props name.
                if (DataType == EDataType.LOGIC_INPUT_EXPANDER
                    || DataType == EDataType.LOGIC_OUTPUT_EXPANDER)
                {
                    return ModelName;
                }
                else
                {
                    return PlinkDeviceProps.Name;
                }
            }
            set
            {
                SetValue(IPlinkDeviceProps.NamePropertyID, value);
            }
        }

        public EDataType DataType => PlinkDeviceProps.DataType;

        public CLocationID DeviceLocation => PlinkDeviceProps.LocationID;

        public String ModelName
        {
            get { return DataType.DataTypeToPLinkModelName(); }
        }

        public String DefaultName
        {
            get { return DataType.DataTypeToPLinkDefaultName(); }
        }
        public string SerialNumber
        {
            get
            {
                return PlinkDeviceProps.SerialNumber;
            }
            set
            {
                SetValue(IPlinkDeviceProps.SerialNumberPropertyID, value);
            }
        }

        public EUseContext UseContext { get; private set; }

        public uint LocateTimeout
        {
            get => PlinkDeviceProps.LocateTimeout;
            set => SetValue(IPlinkDeviceProps.LocateTimeoutPropertyID, value);
        }

        private KernelManager KernelManager { get; }

        /// <summary>
        /// Null when no kernel manager is held; otherwise the kernel manager's answer for this
        /// device's serial number.
        /// </summary>
        public bool? IsConnectedAndOffline => KernelManager?.IsConnectedAndOffline(SerialNumber);

        #endregion Properties

        /// <summary>
        /// Builds the command for this device's own location with an empty first argument and hands
        /// it to the command consumer; no local state changes here.
        /// </summary>
        protected void SetValue(uint propertyID, object value)
        {
            ICmd cmd = PropertyToDeviceSetValueCommand(string.Empty, PlinkDeviceProps.LocationID, propertyID, value);

            CommandConsumer.SendCommand(cmd);
        }

        #region Event Handlers

        private void BasePlinkDeviceModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion Event Handlers
        /// <summary>
        /// Same as SetValue, but aimed at whatever location the caller gives.
        /// </summary>
        protected void SetObjectValue(CLocationID locationID, uint propertyID, object value)
        {
            ICmd cmd = PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);
            CommandConsumer.SendCommand(cmd);
        }

        /// <summary>
        /// Detaches from the props, which would otherwise keep this model reachable through the
        /// handler after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            PlinkDeviceProps.PropertyChanged -= BasePlinkDeviceModel_PropertyChanged;

            base.Dispose(disposing);
        }
    }
}
