/*
 * Optionally carries a kernel object to LiveFileReadyEventHandler subscribers.
 */
using DmsProtocol_V1;
using System;

namespace Common
{
    public class LiveFileReadyEventArgs : EventArgs
    {
        public CKernel Kernel { get; }

        /// <summary>
        /// With no argument Kernel stays null, so handlers must check it.
        /// </summary>
        public LiveFileReadyEventArgs(CKernel kernel = null)
        {
            this.Kernel = kernel;
        }
    }

    public delegate void LiveFileReadyEventHandler(object sender, LiveFileReadyEventArgs e);
}
