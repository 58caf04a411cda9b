/*
 * Wraps one analog I/O channel for an allocation list. It copies the channel's name and location
 * and maps its input flag to Input or Output.
 */
namespace CommonUI.ViewModels
{
    public class AIOChannelAllocVM
    {
        private Enumerations.EAnalogIOAllocType allocType;

        public AIOChannelAllocVM(DmsProtocol_V1.CAnalogIO channel)
        {
            Channel = channel;

            this.Name = channel.Name;
            this.LocationID = channel.LocationID;
            this.allocType = channel.IsInput ? Enumerations.EAnalogIOAllocType.Input : Enumerations.EAnalogIOAllocType.Output;
        }

        internal DmsProtocol_V1.CAnalogIO Channel { get; }

        public string Name { get; }

        public DmsProtocol_V1.CLocationID LocationID { get; }

        public Enumerations.EAnalogIOAllocType AllocType
        {
            get { return allocType; }
            set
            {
                // Ignore is kept only in this field. Input or Output is written straight onto the
                // wrapped channel, so the change lands on it at once.
                allocType = value;
                if (value != Enumerations.EAnalogIOAllocType.Ignore)
                {
                    Channel.IsInput = value == Enumerations.EAnalogIOAllocType.Input;
                }
            }
        }
    }
}
