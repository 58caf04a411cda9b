using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Builds and parses command frames of the transmitter's serial protocol:
    /// START (0xFD), VERSION (0x01), CHECKSUM, ID, LENGTH, LENGTH payload bytes, END (0xFE).
    /// A frame is LENGTH + 6 bytes, its ID is byte 3 and it ends in 0xFE, as UpdateService checks.
    /// CHECKSUM is the low byte of the sum of ID, LENGTH and the payload.
    /// </summary>
    public class GenericCommandBuilder : IBuilder
    {
        public const byte FrameStart = 0xFD;
        public const byte FrameVersion = 0x01;
        public const byte FrameEnd = 0xFE;
        private const int HeaderLength = 5;

        public byte[] Build(Command command)
        {
            byte[] data = command.Data ?? Array.Empty<byte>();
            if (data.Length > byte.MaxValue)
            {
                throw new ArgumentException("A command payload holds at most 255 bytes");
            }

            List<byte> frame = new List<byte>(data.Length + HeaderLength + 1)
            {
                FrameStart,
                FrameVersion,
                Checksum(command.Id.GetValue(), data),
                command.Id.GetValue(),
                (byte)data.Length
            };
            frame.AddRange(data);
            frame.Add(FrameEnd);
            return frame.ToArray();
        }

        public bool IsSupport(ICommandType txCommandType)
        {
            return txCommandType is CommandType;
        }

        /// <summary>
        /// The command of one complete frame, or null when the bytes are no frame of this protocol
        /// (wrong start, length, end or checksum, or an unknown ID).
        /// </summary>
        public static Command Parse(byte[] frame)
        {
            if (frame == null || frame.Length < HeaderLength + 1 || frame[0] != FrameStart || frame[frame.Length - 1] != FrameEnd)
            {
                return null;
            }

            int length = frame[4];
            if (frame.Length != length + HeaderLength + 1)
            {
                return null;
            }

            byte[] data = frame.Skip(HeaderLength).Take(length).ToArray();
            if (frame[2] != Checksum(frame[3], data))
            {
                return null;
            }

            var type = CommandType.FromValue(frame[3]);
            return type == null ? null : new Command { Id = type, Data = data };
        }

        private static byte Checksum(byte id, byte[] data)
        {
            int sum = id + data.Length;
            foreach (byte b in data)
            {
                sum += b;
            }
            return (byte)(sum & 0xFF);
        }
    }
}
