/*
 * Wraps one set-value command as event data for the matching handler delegate below.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    public class SetValueEventArgs:EventArgs
    {
        public SetValueEventArgs(CSetValueCmd setValueCmd)
        {
            SetValueCmd = setValueCmd;
        }

        public CSetValueCmd SetValueCmd { get; private set; }
    }

    public delegate void SetValueEventHandler(object sender, SetValueEventArgs e);
}
