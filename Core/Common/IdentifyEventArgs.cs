/*
 * Hands one identify command to IdentifyEventHandler subscribers.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Identify event args
    /// </summary>
    public class IdentifyEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the command reference as given; a null argument is kept as null.
        /// </summary>
        public IdentifyEventArgs(CIdentifyCmd robj)
        {
            IdentifyCmd = robj;
        }

        public CIdentifyCmd IdentifyCmd { get; private set; }
    }

    public delegate void IdentifyEventHandler(object sender, IdentifyEventArgs e);
}
