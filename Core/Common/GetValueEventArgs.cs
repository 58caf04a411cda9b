/*
 * Hands a get-value command to GetValueEventHandler subscribers.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Query Event args.
    /// </summary>
    public class GetValueEventArgs : EventArgs
    {
        public GetValueEventArgs(CGetValueCmd getValueCmd)
        {
            GetValueCmd = getValueCmd;
        }
        /// <summary>
        /// Only the constructor assigns this, so handlers can read the command but not replace it.
        /// </summary>
        public CGetValueCmd GetValueCmd { get; private set; }
    }

    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);
}
