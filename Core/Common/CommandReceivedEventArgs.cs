/*
 * Passes a received command to CommandReceivedEventHandler subscribers and gives it a one-line
 * text form.
 */
using System;
using DmsProtocol_V1;

namespace Common
{
    /// <summary>
    /// Command Received args
    /// </summary>
    public class CommandReceivedEventArgs : EventArgs
    {
        public CommandReceivedEventArgs(ICmd cmd)
        {
            Cmd = cmd;
        }

        public ICmd Cmd { get; private set; }

        public override string ToString()
        {
            // Reads Cmd directly, so a null command throws here.
            return $"Cmd:{Cmd.PayloadType} Success:{Cmd.SuccessStatus}";
        }
    }

    public delegate void CommandReceivedEventHandler(object sender, CommandReceivedEventArgs e);
}
