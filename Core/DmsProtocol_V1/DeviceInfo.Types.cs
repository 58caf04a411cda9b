/*
 * Declares the DeviceInfo enumerations for product models, connector and device object kinds,
 * product families, microphone types and serial-port settings, plus static lists that group
 * ProductID values by family. Every ProductID except Unknown appears in exactly one of the four
 * lists, so a test such as TimpNRDeviceTypes.Contains(id) tells which family a model belongs to.
 * Enums without explicit values number their members from zero in declaration order, so inserting
 * a member anywhere but the end renumbers every member after it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class DeviceInfo 
    {
        /// <summary>
        /// List order does not follow the enum values (Timp_128 = 5 comes before Timp_128T = 3), so
        /// rely on membership, not position or numeric range. A new Timp model must be added both
        /// to ProductID and here, or membership tests will not place it in this family.
        /// </summary>
        public static List<ProductID> TimpNRDeviceTypes = new List<ProductID>
        {
            ProductID.Timp_128,
            ProductID.Timp_128D,
            ProductID.Timp_128T,
            ProductID.Timp_128TD,
            ProductID.Timp_128V,
            ProductID.Timp_128VD,
            ProductID.Timp_120,
            ProductID.Timp_48T,
			ProductID.Timp_128SR,
			ProductID.Timp_128SRD,
            ProductID.Timp_48V,
            ProductID.Timp_012,
            ProductID.Timp_128V2,
            ProductID.Timp_128VD2,
            ProductID.Timp_128TV,
            ProductID.Timp_128TVD,
            ProductID.Timp_48TV,
            ProductID.Timp_48TVD,
        };


        public static List<ProductID> GreenRiverDeviceTypes = new List<ProductID>
        {
            ProductID.GreenRiver64,
            ProductID.GreenRiver128,
            ProductID.GreenRiver256,
        };

        public static List<ProductID> HuddleDeviceTypes = new List<ProductID>
        {
            ProductID.Huddle,
        };

        public static List<ProductID> Dialog360DeviceTypes = new List<ProductID>
        {
            ProductID.Dialog360,
        };
        /// <summary>
        /// Values are explicit, so declaration order does not affect them. Each family has its own
        /// range: GreenRiver 1000–1002, Huddle 2000, Dialog360 2001 and Timp models between 3 and
        /// 0x15. Unknown = 0 is also what a default-initialised ProductID holds.
        /// </summary>
        public enum ProductID 
        {
            Unknown = 0, 
            // GreenRiver
            GreenRiver64 = 1000,
            GreenRiver128 = 1001,
            GreenRiver256 = 1002,
            // Huddle
            Huddle = 2000,
            // Dialog360
            Dialog360 = 2001,
            // Timp_NR
            Timp_128 = 0x00005,
            Timp_128D = 0x00006,
            Timp_128T = 0x00003,
            Timp_128TD = 0x00007,
            Timp_128V = 0x00008,
            Timp_128VD = 0x00009,
            Timp_120 = 0x0000a,
            Timp_48T = 0x0000b,
            Timp_48V = 0x0000e,
            Timp_128SR = 0x0000c,
            Timp_128SRD = 0x0000d,
            Timp_012 = 0x0000f,
            Timp_128V2 = 0x10,
            Timp_128VD2 = 0x11,
            Timp_128TV = 0x12,
            Timp_128TVD = 0x13,
            Timp_48TV = 0x14,
            Timp_48TVD = 0x15,
        };

        /// <summary>
        /// Implicit numbering: Microphone = 1, LineInput = 2, LineOutputGR = 6, and so on up to
        /// Dialog360Microphone = 28.
        /// </summary>
        public enum ConnectorType { 
            None = 0, 
            Microphone, 
            LineInput, 
            LineOutput, 
            Dante, 
            Telco,
            LineOutputGR,
            USB,
            VOIP,
            BasicMicrophone,
            DanteInput,
            DanteOutput,
            SpeakerOutput,
            StandardMicrophone,
            DialogMicrophone,
            Skype,
            XUSB,
            HuddleMic,
            HuddleLineInput,
            HuddleOutput,
            HuddleSpeakerOutput,
            HuddleAux,
            BluetoothExpander,
            CTSpeaker,
            CTHSpeaker,
            CT2Speaker,
            CT2VoiceLift,
            Dialog360SpeakerOutput,
            Dialog360Microphone,
        }

        /// <summary>
        /// Shares many member names with ConnectorType but not their numbers: LineInput is 1 here
        /// and 2 there, and Microphone is 18 here and 1 there. Converting between the two must
        /// therefore go by name, not by casting the integer.
        /// </summary>
        public enum DeviceObject
        {
            None = 0,
            LineInput,
            LineOutput,
            PLinkConnector,
            Telco, 
            DanteConnector,
            MinDID, 
            MaxDID,
            ProcBlock,
            Fader,
            GatingGroup,
            VirtualRef,
            MaxBeamformers,
            MaxCobranets,
            MaxDevicesInStack,
            MaxPLinkDevices,
            LineOutputGR,
            Dante,
            Microphone,
            GRMicrophone,
            BasicMicrophone,
            USB,
            VOIP,
            DanteInput,
            DanteOutput,
            SpeakerOutput,
            StandardMicrophone,
            GPIOPin,
            OutputRef,
            OutputRefCustom,
            Skype,
            XUSB,
            HuddleMic,
            HuddleLineInput,
            HuddleOutput,
            HuddleSpeakerOutput,
            HuddleProcBlock,
            HuddleAux,
            MaxBluetooth,
            Bluetooth,
            MaxCTBeamformers,
            MaxCTDanteBeamformers,
            MaxCTHBeamformers,
            MaxDialog360Beamformers,
            CTSpeaker,
            CTHSpeaker,
            XGPIO,
            D20,
            CT2Speaker,
            Dialog360Speakers,
            MaxCT2Beamformers,
            CT2SoundReinforcement,
        };

        /// <summary>
        /// All = 0 is the value of an unset DeviceProductFamily; the four families follow as 1 to
        /// 4.
        /// </summary>
        public enum DeviceProductFamily
        {
            All = 0,
            GreenRiver,
            TimpNR,
            Huddle,
            Dialog360,
        };
        /// <summary>
        /// Numbers differ from the same-named ConnectorType members as well: Microphone is 2 here,
        /// and BasicMicrophone is 1 here but 9 in ConnectorType.
        /// </summary>
        public enum MicrophoneType 
        {
            None = 0, 
            BasicMicrophone,
            Microphone,
            StandardMicrophone,
            HuddleMicrophone
        };
        public enum EOnOffToggle { Off = 0, On, Toggle };
        public enum ESerialEchoEnable { Off = 0, On };
        /// <summary>
        /// The enum number is an index, not the rate: Baud_9600 is 0 and Baud_115200 is 4. The
        /// Description attribute carries the rate as text, readable through reflection.
        /// </summary>
        public enum EBaudRate
        {
            [Description("9600")]
            Baud_9600 = 0,
            [Description("19200")]
            Baud_19200,
            [Description("38400")]
            Baud_38400,
            [Description("57600")]
            Baud_57600,
            [Description("115200")]
            Baud_115200
        };

        public enum EFlowControl { None = 0, Hardware };

    }
}
