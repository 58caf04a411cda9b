/*
 * Wraps one set-value-object-property command as event data for the matching handler delegate
 * below.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    public class SetValueObjectPropertyEventArgs:EventArgs
    {
        public SetValueObjectPropertyEventArgs(CSetValueObjectPropertyCmd setValueObjectPropertyCmd)
        {
            SetValueObjectPropertyCmd = setValueObjectPropertyCmd;
        }

        /// <summary>
        /// The private setter keeps the command fixed once the constructor stores it.
        /// </summary>
        public CSetValueObjectPropertyCmd SetValueObjectPropertyCmd { get; private set; }
    }

    public delegate void SetValueObjectPropertyEventHandler(object sender, SetValueObjectPropertyEventArgs e);
}
