/*
 * Holds a device's serial number, VirtualDID and locate flag; the strings start empty, not null,
 * and ToString puts all three in parentheses.
 */
using System;

namespace DmsProtocol_V1
{
    public class IdentifyData
    {
        public string SerialNumber { get; set; } = String.Empty;
        public bool IsLocateOn { get; set; }

        public string VirtualDID { get; set; } = String.Empty;

        public override string ToString()
        {
            return $"({this.SerialNumber}) ({this.VirtualDID}) ({this.IsLocateOn})";
        }

    }
}
