/*
 * Holds every command field in one byte-packed struct, which the partial class's setters write
 * after clamping and validation, and which its packet, Xml and equality code read.
 */
using System;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1;

public partial class CPassFilterCmd
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SPassFilterCmd
    {
        public decimal Frequency;
        public UInt32 Type;
        public Boolean SuccessStatus;
        public UInt32 ID;
        /// <summary>
        /// The setter clamps this to 0 through 2.
        /// </summary>
        public byte Enable;
        public string Message;
        public string GroupName;
        public UInt32 GroupID;
        public UInt32 GroupType;
    }
}
