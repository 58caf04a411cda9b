namespace DmsProtocol_V1
{
    /// <summary>
    /// A connector on the left or right side of a mixer block in the flow view, joining the block
    /// to another room (ConnectedRoomLocationID).
    /// </summary>
    public class CMixerBlockConnector : CBaseObject
    {
        private CLocationID _ConnectedRoomLocationID = new CLocationID();
        private CFVDimension _FVDimension = new CFVDimension();

        public override Constants.EDataType DataType { get { return Constants.EDataType.MixerBlock; } }

        public CLocationID ConnectedRoomLocationID
        {
            get { return _ConnectedRoomLocationID; }
            set { SetProperty(ref _ConnectedRoomLocationID, value ?? new CLocationID()); }
        }

        public CFVDimension FVDimension
        {
            get { return _FVDimension; }
            set { SetProperty(ref _FVDimension, value ?? new CFVDimension()); }
        }
    }
}
