using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// P-Link model of the GPIO (feedback logic) expander: the base P-Link model plus the
    /// expander's GPIO pins (ExpanderGPIOModel) and its serial port switch. The switch is sent to
    /// the serial port's own location, as for the USB expander; the shown value follows the
    /// device props.
    /// </summary>
    public class GPIOExpanderPLinkModel : BasePlinkDeviceModel
    {
        private ExpanderGPIOModel _expanderGPIOModel;

        public GPIOExpanderPLinkModel(IPlinkDeviceProps plinkDeviceProps, BaseTimpDeviceModel parentDeviceModel)
            : base(plinkDeviceProps, parentDeviceModel)
        {
            GPIOExpanderDeviceProps.SerialPort.PropertyChanged += SerialPort_PropertyChanged;
        }

        public CGPIOExpanderDeviceProps GPIOExpanderDeviceProps => PlinkDeviceProps as CGPIOExpanderDeviceProps;

        public ExpanderGPIOModel ExpanderGPIOModel => _expanderGPIOModel ??= new ExpanderGPIOModel(this);

        public bool EnableSerialPort
        {
            get => GPIOExpanderDeviceProps.EnableSerialPort;
            set => SetObjectValue(GPIOExpanderDeviceProps.SerialPort.LocationID, CSerialPort.EnablePropertyID, value ? (byte)1 : (byte)0);
        }

        private void SerialPort_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CSerialPort.Enable))
            {
                RaisePropertyChanged(nameof(EnableSerialPort));
            }
        }

        protected override void Dispose(bool disposing)
        {
            GPIOExpanderDeviceProps.SerialPort.PropertyChanged -= SerialPort_PropertyChanged;
            _expanderGPIOModel?.Dispose();
            base.Dispose(disposing);
        }
    }
}
