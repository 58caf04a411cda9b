namespace DmsProtocol_V1
{
    /// <summary>
    /// Attribute values carried in the Enable byte of discovery and meter commands.
    /// </summary>
    public static class DMSAttributes
    {
        /// <summary>What a discovery answer says about the unit.</summary>
        public enum EDiscoveryAction : byte
        {
            ECONNECTED = 1
        }

        /// <summary>Whether a meter report is switched on.</summary>
        public enum EMeterEnable : byte
        {
            EON = 1
        }
    }
}
