namespace DmsProtocol_V1
{
    /// <summary>
    /// The state a bulk operation command announces in CBulkOperationCmd.BulkOpMode. Undo and redo
    /// of a bulk or atomic action send StartBulkOp, carrying the history manager, and wait for the
    /// model's BulkOpEvent for it.
    /// </summary>
    public enum EBulkOpState : ushort
    {
        StartBulkOp = CBulkOperationCmd.EBulkOpMode.Forward
    }
}
