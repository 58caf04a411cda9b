namespace DmsProtocol_V1
{
    /// <summary>
    /// The delay of a Zalviro processing block: on or off, and its delay time (in ms, 0 to 250,
    /// the range of the other delay blocks).
    /// </summary>
    public class CZalviroDelay : CBaseObject
    {
        private byte _Enable;
        private decimal _DelayTime;

        public static uint EnablePropertyID { get { return 178; } }
        public static uint DelayTimePropertyID { get { return 65891; } }
        public static decimal DelayTimeMax { get { return 250.000M; } }
        public static decimal DelayTimeMin { get { return 0.000M; } }

        public CZalviroDelay()
        {
        }

        /// <summary>A copy of another delay's values.</summary>
        public CZalviroDelay(CZalviroDelay other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.EZalviroDelay; } }

        public byte Enable
        {
            get { return _Enable; }
            set { SetProperty(ref _Enable, value); }
        }

        public decimal DelayTime
        {
            get { return _DelayTime; }
            set { SetProperty(ref _DelayTime, System.Math.Min(DelayTimeMax, System.Math.Max(DelayTimeMin, value))); }
        }
    }
}
