/*
 * Wraps one vtable object as event data for the matching handler delegate; only the constructor
 * sets it.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    public class VTableEventArgs : EventArgs
    {
        public VTableEventArgs(CVTable robj)
        {
            VTable = robj;
        }
        public CVTable VTable { get; private set; }
    }

    public delegate void VTableEventHandler(object sender, VTableEventArgs e);
}
