/*
 * Wraps one set-value-object command as event data for the matching handler delegate; only the
 * constructor assigns it.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    public class SetValueObjectEventArgs:EventArgs
    {
        public SetValueObjectEventArgs(CSetValueObjectCmd setValueObjectCmd)
        {
            SetValueObjectCmd = setValueObjectCmd;
        }

        public CSetValueObjectCmd SetValueObjectCmd { get; private set; }
    }

    public delegate void SetValueObjectEventHandler(object sender, SetValueObjectEventArgs e);
}
