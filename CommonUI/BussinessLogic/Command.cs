using System;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// One command of the transmitter's serial protocol: its ID and its payload bytes. Build turns
    /// it into a frame with the first builder that supports its ID; ToModel turns a reply's payload
    /// into the model its ID stands for (GetID gives a TransmitterFirmware).
    /// </summary>
    public class Command
    {
        private static readonly List<IBuilder> _builders = new List<IBuilder> { new GenericCommandBuilder() };

        private static readonly Dictionary<byte, IAdapter> _adapters = new Dictionary<byte, IAdapter>
        {
            { CommandType.GetID.GetValue(), new TransmitterFirmwareAdapter() }
        };

        public CommandType Id { get; set; }

        public byte[] Data { get; set; } = Array.Empty<byte>();

        public byte[] Build()
        {
            var builder = _builders.FirstOrDefault(b => b.IsSupport(Id));
            if (builder == null)
            {
                throw new NotSupportedException($"No builder for command {Id}");
            }
            return builder.Build(this);
        }

        /// <summary>
        /// The payload read into its model; a command with no adapter gives its payload bytes.
        /// </summary>
        public object ToModel()
        {
            if (Id != null && _adapters.TryGetValue(Id.GetValue(), out IAdapter adapter))
            {
                return adapter.ToModel(Data);
            }
            return Data;
        }
    }
}
