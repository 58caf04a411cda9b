namespace CommonUI.Models
{
    using System;
    using DmsProtocol_V1;
    using static DmsProtocol_V1.Constants;
    using ViewModelSupport;

    /// <summary>Used to describe a possible microphone to include in Feedback.
    ///  Microphones does not have an explicit location.
    /// </summary>
    public class FeedbackIncludedMicrophone : ViewModelBase
    {
        /// <summary>Supply the microphone channel.</summary>
        public FeedbackIncludedMicrophone(IChannel micChannel)
        {
            // A null channel throws here, so MicChannel is never null afterwards and Name can read
            // it without a check.
            this.MicChannel = micChannel ?? throw new ArgumentNullException(nameof(micChannel));

            CGate gate;
            // Only these two microphone data types are accepted, and any other DataType throws
            // NotSupportedException naming it. The as casts below rely on DataType matching the
            // concrete class.
            switch (this.MicChannel.DataType)
            {
                case EDataType.Microphone:
                    gate = (this.MicChannel as CMicrophone).Gate;
                    break;

                case EDataType.StandardMicrophone:
                    gate = (this.MicChannel as CStandardMicrophone).Gate;
                    break;

                default:
                    throw new NotSupportedException(this.MicChannel.DataType.ToString());
            }

            // Without a gate, GateRoomLocationID stays null and GateMode stays 0.
            if (gate != null)
            {
                this.GateRoomLocationID = gate.RoomLocationID;
                this.GateMode = gate.GateMode;
            }
        }

        /// <summary>The microphone channel.</summary>
        public IChannel MicChannel { get; private set; }

        private bool _Included;

        /// <summary>Is this microphone include in the feedback selection or not.</summary>
        public bool Included
        {
            get => _Included;
            set
            {                
                _Included = value;
                RaisePropertyChanged(nameof(Included));
            }
        }

        /// <summary>The name of the microphone</summary>
        public string Name
        {
            get
            {
                return this.MicChannel.Name;
            }
        }

        /// <summary>Gate mode</summary>
        public byte GateMode { get; private set; }

        /// <summary>Gate roomlocationid</summary>
        public CLocationID GateRoomLocationID { get; private set; }
    }
}
