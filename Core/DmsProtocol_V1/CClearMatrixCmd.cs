namespace DmsProtocol_V1
{
    /// <summary>
    /// Clears every crosspoint of the matrix.
    /// </summary>
    public class CClearMatrixCmd : CCmdBase
    {
        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.CLEAR_MATRIX; }
        }
    }
}
