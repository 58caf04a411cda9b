namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel with four filters (the BMA 360 Dante and Kanab CTK microphones and speaker
    /// outputs): the filters, each created with its index as ID.
    /// </summary>
    public abstract class CFilterChannelBase : CChannelBase, IHaveFilters
    {
        private CFilter[] _Filter = new CFilter[4];

        protected CFilterChannelBase()
        {
            for (uint i = 0; i < _Filter.Length; i++)
            {
                _Filter[i] = new CFilter { ID = i };
            }
        }

        public CFilter[] Filter
        {
            get { return _Filter; }
            set { SetProperty(ref _Filter, value); }
        }

        public CFilter GetFilter(uint index)
        {
            return index < _Filter.Length ? _Filter[index] : null;
        }

        public bool SetFilter(uint index, CFilter obj)
        {
            if (index >= _Filter.Length)
            {
                return false;
            }
            _Filter[index] = obj;
            return true;
        }
    }
}
