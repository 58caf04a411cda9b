using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// The command IDs of the transmitter's serial protocol (byte 3 of a command frame). Each
    /// reduces to one byte through GetValue.
    /// </summary>
    public sealed class CommandType : ICommandType
    {
        public static readonly CommandType GetID = new CommandType(0x01, nameof(GetID));
        public static readonly CommandType TxPing = new CommandType(0x02, nameof(TxPing));
        public static readonly CommandType TxPingBack = new CommandType(0x03, nameof(TxPingBack));
        public static readonly CommandType FlashHub = new CommandType(0x10, nameof(FlashHub));

        private static readonly List<CommandType> _all = new List<CommandType> { GetID, TxPing, TxPingBack, FlashHub };

        private readonly byte _value;
        private readonly string _name;

        private CommandType(byte value, string name)
        {
            _value = value;
            _name = name;
        }

        public byte GetValue()
        {
            return _value;
        }

        /// <summary>
        /// The command type with the given ID, or null for an ID this protocol does not know.
        /// </summary>
        public static CommandType FromValue(byte value)
        {
            return _all.FirstOrDefault(t => t._value == value);
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
