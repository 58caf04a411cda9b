using System.Collections.Generic;
using System.Security.Cryptography;

namespace PelreTix
{
    public partial class Constants
    {
        /// <summary>
        /// Keys absent here (2, 4–6, 13, 17, 19, 22–26, 28–32) have no entry, so indexing with them
        /// throws KeyNotFoundException; every listed key maps to the byte of equal value, e.g. 27 →
        /// 0x1B.
        /// </summary>
        public static Dictionary<uint, byte> PropertyTypeMapping { get; private set; } = new Dictionary<uint, byte>{
                    { 0, 0x00 },
                    { 1, 0x01 },
                    { 3, 0x03 },
                    { 7, 0x07 },
                    { 8, 0x08 },
                    { 9, 0x09 },
                    { 10, 0x0A },
                    { 11, 0x0B },
                    { 12, 0x0C },
                    { 14, 0x0E },
                    { 15, 0x0F },
                    { 16, 0x10 },
                    { 18, 0x12 },
                    { 20, 0x14 },
                    { 21, 0x15 },
                    { 27, 0x1B },
                    { 33, 0x21 }
                };

        /// <summary>
        /// Packet type field of an EPA frame (CommPacketStruct.PacketType).
        /// </summary>
        public enum EPacketType : uint
        {
            PtWrite = 1,
            PtRead = 2,
            PtRequest = 3,
            PtResponse = 4,
            PtNotification = 5,
            PtEnable = 6,
            PtVerboseLevel = 7,
            PtInternal = 8,
            PtRelative = 9,
            PtPercent = 10,
            Command = 11
        }

        /// <summary>
        /// Status field of an EPA frame as the device returns it; 1 is success.
        /// </summary>
        public enum EStatus : uint
        {
            StatusFailure = 0,
            StatusSuccess = 1
        }

        /// <summary>
        /// Status field of an EPA frame that the program sends.
        /// </summary>
        public enum ECommandStatus : uint
        {
            NoStatus = 0
        }
            }
        }
