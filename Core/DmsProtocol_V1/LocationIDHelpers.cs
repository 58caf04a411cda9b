namespace DmsProtocol_V1
{
    /// <summary>
    /// Joins locations for commands that fan out to the members of a group or a channel selection.
    /// </summary>
    public static class LocationIDHelpers
    {
        /// <summary>
        /// Addresses the copy of an object in another owner: the result takes the owner's nodes
        /// (memberLocationID) at the front, followed by the nodes of objectLocationID that lie
        /// below that depth. For a member [dev2, ch4] and an object [dev1, ch1, filter3] it gives
        /// [dev2, ch4, filter3]. An empty objectLocationID gives a copy of the member's location.
        /// </summary>
        public static CLocationID MergeLocationIDs(CLocationID memberLocationID, CLocationID objectLocationID)
        {
            var merged = new CLocationID(memberLocationID);
            if (objectLocationID == null || objectLocationID.IDNode.Length <= memberLocationID.IDNode.Length)
            {
                return merged;
            }

            var nodes = new CIDNode[objectLocationID.IDNode.Length];
            for (int i = 0; i < nodes.Length; i++)
            {
                var source = i < memberLocationID.IDNode.Length ? memberLocationID.IDNode[i] : objectLocationID.IDNode[i];
                nodes[i] = new CIDNode(source);
            }

            merged.IDNode = nodes;
            return merged;
        }
    }
}
