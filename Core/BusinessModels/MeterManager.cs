using BusinessModels.Interfaces;
using DmsProtocol_V1;

namespace BusinessModels
{
    /// <summary>
    /// What the model objects register their meters and presence points with: each registration
    /// becomes a meter command (Enable 1 to start, 0 to stop) sent through the command consumer,
    /// where the device handler's meter manager keeps it running.
    /// </summary>
    internal class MeterManager : IMeterManagerExt
    {
        private readonly ICommandConsumer commandConsumer;

        public MeterManager(ICommandConsumer commandConsumer)
        {
            this.commandConsumer = commandConsumer;
        }

        public void AddMeters(CMeter[] meters)
        {
            commandConsumer.SendCommand(new CMeterCmd { Meter = meters, Enable = 1 });
        }

        public void RemoveMeters(CMeter[] meters)
        {
            commandConsumer.SendCommand(new CMeterCmd { Meter = meters, Enable = 0 });
        }

        public void AddAudioPresence(CLocationID locationID)
        {
            commandConsumer.SendCommand(new CAudioPresenceCmd { AudioPresence = new[] { new CAudioPresence(locationID, this) }, Enable = 1 });
        }

        public void RemoveAudioPresence(CLocationID locationID)
        {
            commandConsumer.SendCommand(new CAudioPresenceCmd { AudioPresence = new[] { new CAudioPresence(locationID, this) }, Enable = 0 });
        }

        public void AddGatePresence(CLocationID locationID)
        {
            commandConsumer.SendCommand(new CGatePresenceCmd { GatePresence = new[] { new CGatePresence(locationID, this) }, Enable = 1 });
        }

        public void RemoveGatePresence(CLocationID locationID)
        {
            commandConsumer.SendCommand(new CGatePresenceCmd { GatePresence = new[] { new CGatePresence(locationID, this) }, Enable = 0 });
        }
    }
}
