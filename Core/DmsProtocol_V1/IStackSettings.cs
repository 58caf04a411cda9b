namespace DmsProtocol_V1
{
    /// <summary>Stack settings of a kernel (CStackSettings), reached by the stack's location.</summary>
    public interface IStackSettings
    {
        CLocationID StackLocationID { get; }
        Constants.EDataType DataType { get; }
        CVoipSettings VoipSettings { get; }
        string UserName { get; }
        string Password { get; }
    }
}
