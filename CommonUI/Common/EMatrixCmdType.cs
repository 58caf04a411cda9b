namespace Common
{
    /// <summary>
    /// What a CMatrixCmd asks of the matrix (CMatrixCmd.MatrixCmdType): update a crosspoint, or
    /// remove a route. The members are those callers name.
    /// </summary>
    public enum EMatrixCmdType : byte
    {
        UpdateCrosspoint,
        RemoveRoute,
    }
}
