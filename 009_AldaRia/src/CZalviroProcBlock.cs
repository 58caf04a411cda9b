namespace DmsProtocol_V1
{
    /// <summary>A processing block of a Zalviro device.</summary>
    public class CZalviroProcBlock : CChannelBase
    {
        public override Constants.EDataType DataType { get { return Constants.EDataType.EZalviroProcBlock; } }

        private CZalviroDelay _ZalviroDelay = new CZalviroDelay { ID = 1 };

        public CZalviroDelay ZalviroDelay
        {
            get { return _ZalviroDelay; }
            set { SetProperty(ref _ZalviroDelay, value ?? new CZalviroDelay { ID = 1 }); }
        }
    }
}
