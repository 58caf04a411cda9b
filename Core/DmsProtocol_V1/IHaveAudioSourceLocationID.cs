namespace DmsProtocol_V1
{
    /// <summary>A channel whose audio may come from another channel: the room address of that source.</summary>
    public interface IHaveAudioSourceLocationID
    {
        CLocationID AudioSourceLocationID { get; set; }
    }

    /// <summary>A channel whose audio may go to another channel: the room address of that destination.</summary>
    public interface IHaveAudioDestinationLocationID
    {
        CLocationID AudioDestinationLocationID { get; set; }
    }

    public partial class CMicrophone : IHaveAudioSourceLocationID
    {
        /// <summary>The room address of the channel that is this microphone's digital source.</summary>
        public CLocationID AudioSourceLocationID { get; set; } = new CLocationID();

        public bool AudioSourceLocationIDEquals(CLocationID other) => AudioSourceLocationID.Equals(other);
    }

    public partial class CStandardMicrophone : IHaveAudioSourceLocationID
    {
        /// <summary>The room address of the channel that is this microphone's digital source.</summary>
        public CLocationID AudioSourceLocationID { get; set; } = new CLocationID();

        public bool AudioSourceLocationIDEquals(CLocationID other) => AudioSourceLocationID.Equals(other);
    }

    public partial class COutput : IHaveAudioDestinationLocationID
    {
        /// <summary>The room address of the channel this output feeds.</summary>
        public CLocationID AudioDestinationLocationID { get; set; } = new CLocationID();

        public bool AudioDestinationLocationIDEquals(CLocationID other) => AudioDestinationLocationID.Equals(other);
    }
}
