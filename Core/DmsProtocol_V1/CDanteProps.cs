namespace DmsProtocol_V1
{
    /// <summary>
    /// The Dante side of a device: its name and network address on the Dante network and its
    /// Dante input and output channels. IPAddress and MacAddress keep the property IDs of
    /// CEthernetValues (201, 208).
    /// </summary>
    public class CDanteProps : CBaseObject
    {
        private string _Name = string.Empty;
        private string _IPAddress = string.Empty;
        private string _MacAddress = string.Empty;
        private CDanteInput[] _DanteInputs = new CDanteInput[0];
        private CDanteOutput[] _DanteOutputs = new CDanteOutput[0];

        public static uint NamePropertyID { get { return 0; } }
        public static uint IPAddressPropertyID { get { return 201; } }
        public static uint MacAddressPropertyID { get { return 208; } }

        public override Constants.EDataType DataType { get { return Constants.EDataType.DanteProps; } }

        public string Name
        {
            get { return _Name; }
            set { SetProperty(ref _Name, value ?? string.Empty); }
        }

        public string IPAddress
        {
            get { return _IPAddress; }
            set { SetProperty(ref _IPAddress, value ?? string.Empty); }
        }

        public string MacAddress
        {
            get { return _MacAddress; }
            set { SetProperty(ref _MacAddress, value ?? string.Empty); }
        }

        public CDanteInput[] DanteInputs
        {
            get { return _DanteInputs; }
            set { SetProperty(ref _DanteInputs, value ?? new CDanteInput[0]); }
        }

        public CDanteOutput[] DanteOutputs
        {
            get { return _DanteOutputs; }
            set { SetProperty(ref _DanteOutputs, value ?? new CDanteOutput[0]); }
        }
    }
}
