/*
 * Carries one bulk operation command to handlers of the BulkOperationEventHandler delegate.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Bulk operation event args.
    /// </summary>
    public class BulkOpEventArgs : EventArgs
    {
        public BulkOpEventArgs(CBulkOperationCmd cBulkOperationCmd)
        {
            CBulkOperationCmd = cBulkOperationCmd;
        }
        /// <summary>
        /// Get-only, so the command reference is fixed after construction.
        /// </summary>
        public CBulkOperationCmd CBulkOperationCmd { get; }
    }

    public delegate void BulkOperationEventHandler(object sender, BulkOpEventArgs e);
}
