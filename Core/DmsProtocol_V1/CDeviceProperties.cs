/*
 * Holds a project's device properties as one typed array per device model. Every array starts
 * empty, and every setter turns a null value into a new empty array before handing it to
 * SetProperty from CBaseObject. As long as SetProperty stores the value it is given, readers can
 * loop over any of these properties without checking for null. The DataType override tags the
 * object as DeviceProperties.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// The device properties of a project, one array per device model (Huddle, Zalviro, each Timp
    /// model, Kanab, BMA360 Dante, and the Kanab's Bluetooth, USB expander and CT beam-former
    /// devices). The kernel holds one; callers find a device, channel or
    /// sub-device in it by its address (GetObject, GetValue, SetValue and their Stack forms).
    /// </summary>
    public class CDeviceProperties : CBaseObject
    {
        /// <summary>
        /// Every field here starts as a zero-length array rather than null, so a newly built object
        /// lists no devices of any model, and looping over any property runs zero times until an
        /// array is assigned.
        /// </summary>
        private CHuddleDeviceProps[] _HuddleDeviceProps = new CHuddleDeviceProps[0];
        private CZalviroDeviceProps[] _ZalviroDeviceProps = new CZalviroDeviceProps[0];
        private CTimp120DeviceProps[] _Timp120DeviceProps = new CTimp120DeviceProps[0];
        private CTimp012DeviceProps[] _Timp012DeviceProps = new CTimp012DeviceProps[0];
        private CTimp128DeviceProps[] _Timp128DeviceProps = new CTimp128DeviceProps[0];
        private CTimp128DDeviceProps[] _Timp128DDeviceProps = new CTimp128DDeviceProps[0];
        private CTimp128TDeviceProps[] _Timp128TDeviceProps = new CTimp128TDeviceProps[0];
        private CTimp128VDeviceProps[] _Timp128VDeviceProps = new CTimp128VDeviceProps[0];
        private CTimp128VDDeviceProps[] _Timp128VDDeviceProps = new CTimp128VDDeviceProps[0];
        private CTimp128VTDeviceProps[] _Timp128VTDeviceProps = new CTimp128VTDeviceProps[0];
        private CTimp128VTDDeviceProps[] _Timp128VTDDeviceProps = new CTimp128VTDDeviceProps[0];
        private CTimp128SRDeviceProps[] _Timp128SRDeviceProps = new CTimp128SRDeviceProps[0];
        private CTimp128SRDDeviceProps[] _Timp128SRDDeviceProps = new CTimp128SRDDeviceProps[0];
        private CTimp48TDeviceProps[] _Timp48TDeviceProps = new CTimp48TDeviceProps[0];
        private CTimp48VDeviceProps[] _Timp48VDeviceProps = new CTimp48VDeviceProps[0];
        private CTimp48VTDeviceProps[] _Timp48VTDeviceProps = new CTimp48VTDeviceProps[0];
        private CTimp48VTDDeviceProps[] _Timp48VTDDeviceProps = new CTimp48VTDDeviceProps[0];
        /// <summary>
        /// Declared after the Timp48 arrays rather than next to the other Timp128 ones; nothing in
        /// this class depends on the order of the fields.
        /// </summary>
        private CTimp128TDDeviceProps[] _Timp128TDDeviceProps = new CTimp128TDDeviceProps[0];
        private CKanabDeviceProps[] _KanabDeviceProps = new CKanabDeviceProps[0];
        private CBMA360DanteDeviceProps[] _BMA360DanteDeviceProps = new CBMA360DanteDeviceProps[0];
        /// <summary>
        /// From here on the public names end in DevProps instead of DeviceProps (BluetoothDevProps,
        /// USBExpanderDevProps, CTKBeamForm2DevProps), apart from KBMA2DeviceProps. Keep the exact
        /// spelling when referring to them.
        /// </summary>
        private CKBluetoothDeviceProps[] _BluetoothDevProps = new CKBluetoothDeviceProps[0];
        private CKUSBExpanderDeviceProps[] _USBExpanderDevProps = new CKUSBExpanderDeviceProps[0];
        private CCTKBeamForm2DeviceProps[] _CTKBeamForm2DevProps = new CCTKBeamForm2DeviceProps[0];
        private CKBMA2DeviceProps[] _KBMA2DeviceProps = new CKBMA2DeviceProps[0];

        /// <summary>
        /// Returns a fixed tag without looking at the arrays, so an empty instance reports the same
        /// type as a full one.
        /// </summary>
        public override Constants.EDataType DataType { get { return Constants.EDataType.DeviceProperties; } }

        /// <summary>
        /// The getter returns the stored array itself. Writing to an element of it changes this
        /// object directly and never goes through SetProperty; only assigning a whole new array
        /// does.
        /// </summary>
        public CHuddleDeviceProps[] HuddleDeviceProps
        {
            get { return _HuddleDeviceProps; }
            // For example, assigning null stores a new CHuddleDeviceProps[0], so
            // HuddleDeviceProps.Length then reads 0 instead of throwing.
            set { SetProperty(ref _HuddleDeviceProps, value ?? new CHuddleDeviceProps[0]); }
        }

        public CZalviroDeviceProps[] ZalviroDeviceProps
        {
            get { return _ZalviroDeviceProps; }
            // Each null fallback creates a new array on every call, so two null assignments never
            // leave two properties sharing one array instance.
            set { SetProperty(ref _ZalviroDeviceProps, value ?? new CZalviroDeviceProps[0]); }
        }

        public CTimp120DeviceProps[] Timp120DeviceProps
        {
            get { return _Timp120DeviceProps; }
            set { SetProperty(ref _Timp120DeviceProps, value ?? new CTimp120DeviceProps[0]); }
        }

        public CTimp012DeviceProps[] Timp012DeviceProps
        {
            get { return _Timp012DeviceProps; }
            set { SetProperty(ref _Timp012DeviceProps, value ?? new CTimp012DeviceProps[0]); }
        }

        public CTimp128DeviceProps[] Timp128DeviceProps
        {
            get { return _Timp128DeviceProps; }
            // Each Timp variant has its own array and property of its own element type. An array
            // of one variant cannot hold entries of another, so each device has to go into the
            // array that matches its type.
            set { SetProperty(ref _Timp128DeviceProps, value ?? new CTimp128DeviceProps[0]); }
        }

        public CTimp128DDeviceProps[] Timp128DDeviceProps
        {
            get { return _Timp128DDeviceProps; }
            set { SetProperty(ref _Timp128DDeviceProps, value ?? new CTimp128DDeviceProps[0]); }
        }

        public CTimp128TDeviceProps[] Timp128TDeviceProps
        {
            get { return _Timp128TDeviceProps; }
            set { SetProperty(ref _Timp128TDeviceProps, value ?? new CTimp128TDeviceProps[0]); }
        }

        public CTimp128VDeviceProps[] Timp128VDeviceProps
        {
            get { return _Timp128VDeviceProps; }
            set { SetProperty(ref _Timp128VDeviceProps, value ?? new CTimp128VDeviceProps[0]); }
        }

        public CTimp128VDDeviceProps[] Timp128VDDeviceProps
        {
            get { return _Timp128VDDeviceProps; }
            set { SetProperty(ref _Timp128VDDeviceProps, value ?? new CTimp128VDDeviceProps[0]); }
        }

        public CTimp128VTDeviceProps[] Timp128VTDeviceProps
        {
            get { return _Timp128VTDeviceProps; }
            set { SetProperty(ref _Timp128VTDeviceProps, value ?? new CTimp128VTDeviceProps[0]); }
        }

        public CTimp128VTDDeviceProps[] Timp128VTDDeviceProps
        {
            get { return _Timp128VTDDeviceProps; }
            // The setters check nothing beyond null. An array that contains null elements, or the
            // same device twice, is passed on to SetProperty unchanged.
            set { SetProperty(ref _Timp128VTDDeviceProps, value ?? new CTimp128VTDDeviceProps[0]); }
        }

        public CTimp128SRDeviceProps[] Timp128SRDeviceProps
        {
            get { return _Timp128SRDeviceProps; }
            set { SetProperty(ref _Timp128SRDeviceProps, value ?? new CTimp128SRDeviceProps[0]); }
        }

        public CTimp128SRDDeviceProps[] Timp128SRDDeviceProps
        {
            get { return _Timp128SRDDeviceProps; }
            set { SetProperty(ref _Timp128SRDDeviceProps, value ?? new CTimp128SRDDeviceProps[0]); }
        }

        public CTimp48TDeviceProps[] Timp48TDeviceProps
        {
            get { return _Timp48TDeviceProps; }
            set { SetProperty(ref _Timp48TDeviceProps, value ?? new CTimp48TDeviceProps[0]); }
        }

        public CTimp48VDeviceProps[] Timp48VDeviceProps
        {
            get { return _Timp48VDeviceProps; }
            set { SetProperty(ref _Timp48VDeviceProps, value ?? new CTimp48VDeviceProps[0]); }
        }

        public CTimp48VTDeviceProps[] Timp48VTDeviceProps
        {
            get { return _Timp48VTDeviceProps; }
            set { SetProperty(ref _Timp48VTDeviceProps, value ?? new CTimp48VTDeviceProps[0]); }
        }

        public CTimp48VTDDeviceProps[] Timp48VTDDeviceProps
        {
            get { return _Timp48VTDDeviceProps; }
            set { SetProperty(ref _Timp48VTDDeviceProps, value ?? new CTimp48VTDDeviceProps[0]); }
        }

        public CTimp128TDDeviceProps[] Timp128TDDeviceProps
        {
            get { return _Timp128TDDeviceProps; }
            // To add a device model, add a field that starts as an empty array, a getter, and a
            // setter with the same null-to-empty fallback. Without the fallback, that property
            // could return null where every other one cannot.
            set { SetProperty(ref _Timp128TDDeviceProps, value ?? new CTimp128TDDeviceProps[0]); }
        }

        public CKanabDeviceProps[] KanabDeviceProps
        {
            get { return _KanabDeviceProps; }
            // The null fallback replaces the whole array. Assigning null after a Kanab list was
            // set discards that list rather than keeping the previous value.
            set { SetProperty(ref _KanabDeviceProps, value ?? new CKanabDeviceProps[0]); }
        }

        public CBMA360DanteDeviceProps[] BMA360DanteDeviceProps
        {
            get { return _BMA360DanteDeviceProps; }
            // Assigning the array that is already stored still goes through SetProperty; whether
            // that counts as a change is up to CBaseObject.
            set { SetProperty(ref _BMA360DanteDeviceProps, value ?? new CBMA360DanteDeviceProps[0]); }
        }

        public CKBluetoothDeviceProps[] BluetoothDevProps
        {
            get { return _BluetoothDevProps; }
            set { SetProperty(ref _BluetoothDevProps, value ?? new CKBluetoothDeviceProps[0]); }
        }

        public CKUSBExpanderDeviceProps[] USBExpanderDevProps
        {
            get { return _USBExpanderDevProps; }
            // Like the other setters, this takes the given array reference without copying it.
            // Later changes the caller makes to that array show up here.
            set { SetProperty(ref _USBExpanderDevProps, value ?? new CKUSBExpanderDeviceProps[0]); }
        }

        public CCTKBeamForm2DeviceProps[] CTKBeamForm2DevProps
        {
            get { return _CTKBeamForm2DevProps; }
            set { SetProperty(ref _CTKBeamForm2DevProps, value ?? new CCTKBeamForm2DeviceProps[0]); }
        }

        public CKBMA2DeviceProps[] KBMA2DeviceProps
        {
            get { return _KBMA2DeviceProps; }
            // The last of the per-model properties; it follows the same null-to-empty rule as all
            // the ones above.
            set { SetProperty(ref _KBMA2DeviceProps, value ?? new CKBMA2DeviceProps[0]); }
        }
    }
}
