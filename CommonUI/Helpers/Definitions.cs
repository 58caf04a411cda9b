namespace CommonUI.Helpers
{
    /// <summary>
    /// Indexes into the beam definition file's tables as BeamDefinitions reads them.
    /// </summary>
    public static class Definitions
    {
        /// <summary>The file's sections, in the order of BeamDefinitions.allResources.</summary>
        public enum BeamDefinitionSheet
        {
            eVersionInfo = 0,
            eSizePatternTable = 1,
            eBeamConfigTable = 2
        }

        /// <summary>
        /// Positions in a size-and-pattern row as BeamDefinitions stores it: the header's columns
        /// after Reference (the row key), so Shape Name is 0, Shape Index 1, Size Index 4.
        /// </summary>
        public enum eBeamSizePatternTable
        {
            eShapeName = 0,
            ePattern = 1,
            eSizeName = 2,
            eSizeReference = 3,
            eSize = 4
        }
    }
}
