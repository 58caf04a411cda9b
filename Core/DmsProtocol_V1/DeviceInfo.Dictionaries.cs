/*
 * Builds, inside DeviceInfo, a fixed lookup from each supported ProductID to an inner table keyed
 * by DeviceObject, giving how many of each object a product has, such as microphones, Dante
 * channels, USB ports or beamformers. InitDictionaries replaces _deviceObjectDictionaries with a
 * new outer dictionary and fills it with one inner dictionary per product, each written out in
 * full as literals. No inner instance is shared between products, so editing one product's table
 * leaves every other product's counts untouched. Nullable annotations are on, while warnings
 * CS8600 and CS8601 about possible null conversions and assignments are silenced.
 */
#nullable enable
#pragma warning disable 8600, 8601

using System.Collections.Generic;

namespace DmsProtocol_V1
{
    //
    // Class containing the pin,  object channel info for each device.
    //
    public partial class DeviceInfo
    {
        /// <summary>
        /// Fills _deviceObjectDictionaries in a fixed order: the three GreenRiver products, then
        /// the Timp_ products, then Huddle and Dialog360. Nothing outside the method is read except
        /// the two named constants used by the GreenRiver256 and Timp_120 tables, so the result is
        /// the same on every call. Key sets are not uniform. MinDID, MaxDID, GatingGroup and
        /// MaxCobranets appear only in GreenRiver tables, and MaxPLinkDevices appears only in the
        /// others. Reading a key a product lacks through the indexer throws KeyNotFoundException,
        /// while TryGetValue returns false.
        /// </summary>
        private void InitDictionaries()
        {
            // Target-typed new takes the field's declared type, an outer dictionary keyed by
            // ProductID. Creating it before any Add matters. Dictionary.Add throws
            // ArgumentException when a key is already present, so refilling a dictionary left over
            // from an earlier call would fail on the first product; starting fresh lets the method
            // run again safely. Until the method returns, the map holds only the products added so
            // far, each becoming reachable as soon as its own Add runs.
            _deviceObjectDictionaries = new(); // byId --> byObject

            // GreenRiver64
            Dictionary<DeviceObject, int> dictionary1 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,6},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 0},
                {DeviceObject.LineOutputGR , 6},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 0},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 64}, // 61 Network Foldback channels + 2 input 1 output mix channels
                {DeviceObject.MinDID , 0},
                {DeviceObject.MaxDID , 15},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 0},
                {DeviceObject.ProcBlock , 0},
                {DeviceObject.Fader , 0},
                {DeviceObject.GatingGroup , 0},
                {DeviceObject.VirtualRef , 0},
                {DeviceObject.MaxBeamformers , 0},
                {DeviceObject.MaxCobranets , 0},
                {DeviceObject.MaxDevicesInStack , 1},
                {DeviceObject.OutputRef , 0},
                {DeviceObject.OutputRefCustom , 0},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 0},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.CTSpeaker, 0 },
                {DeviceObject.CT2Speaker, 0 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 0},
                {DeviceObject.XGPIO , 0},
                {DeviceObject.XUSB , 0},
                {DeviceObject.CT2SoundReinforcement, 0 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers the GreenRiver64 table. Its nonzero counts are BasicMicrophone 6,
            // LineOutputGR 6, DanteConnector 1, Dante 64, MaxDID 15 and MaxDevicesInStack 1, while
            // Microphone and LineOutput stay 0 and MinDID is 0. The three GreenRiver tables share
            // that nonzero pattern and differ in the Dante count: 64 here, 128 for GreenRiver128,
            // and a named constant for GreenRiver256. The collection initializer calls Add for
            // each pair, so listing the same DeviceObject twice would throw ArgumentException as
            // soon as this method runs.
            _deviceObjectDictionaries.Add(ProductID.GreenRiver64, dictionary1);

            // GreenRiver128
            Dictionary<DeviceObject, int> dictionary2 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,6},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 0},
                {DeviceObject.LineOutputGR , 6},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 128}, // 125 Network Foldback channels + 2 input 1 output mix channels
                {DeviceObject.MinDID , 0},
                {DeviceObject.MaxDID , 15},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 0},
                {DeviceObject.ProcBlock , 0},
                {DeviceObject.Fader , 0},
                {DeviceObject.GatingGroup , 0},
                {DeviceObject.VirtualRef , 0},
                {DeviceObject.MaxBeamformers , 0},
                {DeviceObject.MaxCobranets , 0},
                {DeviceObject.MaxDevicesInStack , 1},
                {DeviceObject.OutputRef , 0},
                {DeviceObject.OutputRefCustom , 0},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 0},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.CTSpeaker, 0 },
                {DeviceObject.CT2Speaker, 0 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 0},
                {DeviceObject.XGPIO , 0},
                {DeviceObject.XUSB , 0},
                {DeviceObject.CT2SoundReinforcement, 0 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers GreenRiver128. Its nonzero counts match GreenRiver64's except Dante, which
            // is 128. The note beside Dante adds up: 125 foldback channels plus 2 input and 1
            // output mix channels give 128, just as 61 + 2 + 1 gives 64 for GreenRiver64.
            // DanteConnector stays 1. Across every table in this method, DanteConnector is 1
            // exactly where Dante is above 0 and 0 where Dante is 0, so a new product with Dante
            // channels follows that pairing.
            _deviceObjectDictionaries.Add(ProductID.GreenRiver128, dictionary2);

            // GreenRiver256
            Dictionary<DeviceObject, int> dictionary3 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,6},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 0},
                {DeviceObject.LineOutputGR , 6},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 0},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , DANTE_CHANNELS_GREENRIVER256}, // 253 Network Foldback channels + 2 input 1 output mix channels
                {DeviceObject.MinDID , 0},
                {DeviceObject.MaxDID , 15},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 0},
                {DeviceObject.ProcBlock , 0},
                {DeviceObject.Fader , 0},
                {DeviceObject.GatingGroup , 0},
                {DeviceObject.VirtualRef , 0},
                {DeviceObject.MaxBeamformers , 0},
                {DeviceObject.MaxCobranets , 0},
                {DeviceObject.MaxDevicesInStack , 1},
                {DeviceObject.OutputRef , 0},
                {DeviceObject.OutputRefCustom , 0},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 0},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.CTSpeaker, 0 },
                {DeviceObject.CT2Speaker, 0 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 0},
                {DeviceObject.XGPIO , 0},
                {DeviceObject.XUSB , 0},
                {DeviceObject.CT2SoundReinforcement, 0 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers GreenRiver256, whose nonzero counts match the other GreenRiver tables
            // apart from Dante. Its Dante value comes from the constant
            // DANTE_CHANNELS_GREENRIVER256 rather than a literal. Editing that constant changes
            // this table the next time InitDictionaries runs, with no edit here. The note beside
            // it splits the count into 253 foldback channels plus 2 input and 1 output mix
            // channels, parts that sum to 256. Like the other GreenRiver tables, it has
            // MaxDevicesInStack 1 and no MaxPLinkDevices key.
            _deviceObjectDictionaries.Add(ProductID.GreenRiver256, dictionary3);

            // GR84
            Dictionary<DeviceObject, int> dictionary18 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers the base table for the Timp_128 family; the D, T, TD, TV, TVD, V, VD, V2
            // and VD2 tables that follow repeat these values and change only a few entries. Here
            // Microphone is 12, LineOutput 8, USB 2, ProcBlock and Fader 8 each, VirtualRef 4,
            // OutputRef 32, OutputRefCustom 4, MaxBeamformers 16, MaxDevicesInStack 12 and
            // MaxPLinkDevices 15. Telco, DanteConnector, Dante, VOIP and Skype are all 0. The CT
            // counts are 16 except MaxCT2Beamformers, which is 126. D20, XGPIO and XUSB are 3
            // each.
            _deviceObjectDictionaries.Add(ProductID.Timp_128, dictionary18);

            // GR84D
            Dictionary<DeviceObject, int> dictionary19 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 16},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128D, which differs from Timp_128 only in DanteConnector 1 and Dante
            // 16. The same two-entry change separates each non-Dante table from its D counterpart
            // in this method: T to TD, TV to TVD, V to VD, V2 to VD2, SR to SRD and 48TV to 48TVD.
            // Each table is a full literal copy rather than being built from the base. Changing a
            // shared count, such as OutputRef from 32, therefore means editing every Timp_128
            // variant by hand; missing one leaves products that matched disagreeing.
            _deviceObjectDictionaries.Add(ProductID.Timp_128D, dictionary19);

            // GR84T
            Dictionary<DeviceObject, int> dictionary20 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 1},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128T, which matches Timp_128 except that Telco is 1. Among the
            // Timp_128 tables, Telco is 1 exactly for T, TD, TV and TVD and 0 for all others,
            // including SR, SRD, V2 and VD2. The same single entry is the only difference between
            // TV and V, between TD and D, and between 48TV and 48V. A lookup of Telco therefore
            // separates these product IDs from their Telco-free counterparts.
            _deviceObjectDictionaries.Add(ProductID.Timp_128T, dictionary20);

            // GR84TD
            Dictionary<DeviceObject, int> dictionary21 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 1},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 16},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128TD, which combines the two single changes seen so far: Telco 1
            // from Timp_128T, and DanteConnector 1 with Dante 16 from Timp_128D. Traced against
            // the base, the differing entries are exactly Telco 0 to 1, DanteConnector 0 to 1 and
            // Dante 0 to 16; every other count, VOIP and Skype at 0 included, is unchanged. A new
            // variant can be checked the same way, comparing it entry by entry with Timp_128 and
            // confirming that only the intended entries differ.
            _deviceObjectDictionaries.Add(ProductID.Timp_128TD, dictionary21);

            // GR84TV
            Dictionary<DeviceObject, int> dictionary22 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 1},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128TV, which is Timp_128T with VOIP raised to 5 and Skype to 1. In
            // every table of this method, VOIP and Skype move together: VOIP 5 always comes with
            // Skype 1, and VOIP 0 with Skype 0. A table with one set and not the other would
            // therefore be a combination no existing product has. Against the base this table
            // differs in three entries: Telco 1, VOIP 5 and Skype 1, with Dante still 0.
            _deviceObjectDictionaries.Add(ProductID.Timp_128TV, dictionary22);

            // GR84TVD
            Dictionary<DeviceObject, int> dictionary23 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 1},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 16},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128TVD, which differs from Timp_128 in five entries: Telco 1,
            // DanteConnector 1, Dante 16, VOIP 5 and Skype 1. It equals Timp_128TV plus the Dante
            // pair, and equally Timp_128TD plus the VOIP and Skype pair. Both routes must give the
            // same table, which is a quick check after editing either of those tables. All other
            // counts, from Microphone 12 to D20, XGPIO and XUSB at 3, stay at the base values.
            _deviceObjectDictionaries.Add(ProductID.Timp_128TVD, dictionary23);

            // GR84V
            Dictionary<DeviceObject, int> dictionary24 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128V, which is Timp_128 with VOIP 5 and Skype 1 and Telco left at 0.
            // It therefore equals Timp_128TV in every entry except Telco. Timp_128V2, registered
            // further down, holds exactly the same counts as this table. An edit made here and not
            // there makes the two product IDs report different capacities, so changes to either
            // table belong in both unless a real difference is intended.
            _deviceObjectDictionaries.Add(ProductID.Timp_128V, dictionary24);

            // GR84VD
            Dictionary<DeviceObject, int> dictionary25 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 16},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128VD, which is Timp_128V with DanteConnector 1 and Dante 16 added
            // and Telco left at 0. Its four differences from the base are DanteConnector, Dante,
            // VOIP and Skype. Timp_128VD2, later in this method, carries identical counts entry
            // for entry. The two separate literals have to be kept in step by hand whenever a
            // shared count changes.
            _deviceObjectDictionaries.Add(ProductID.Timp_128VD, dictionary25);

            // GR84SR
            Dictionary<DeviceObject, int> dictionary26 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 12},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 0},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 9},
                {DeviceObject.OutputRef , 8},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.CTSpeaker, 0 },
                {DeviceObject.CT2Speaker, 0 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 0 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128SR, which departs from the Timp_128 pattern in eleven entries. Its
            // 12 microphones are counted under StandardMicrophone while Microphone is 0.
            // MaxBeamformers and every CT beamformer, CT speaker and CT2SoundReinforcement count
            // are 0. MaxPLinkDevices drops from 15 to 9 and OutputRef from 32 to 8. Telco, Dante,
            // VOIP and Skype are 0. LineOutput 8, ProcBlock and Fader 8, VirtualRef 4,
            // OutputRefCustom 4, MaxBluetooth 1, and D20, XGPIO and XUSB at 3 match the base.
            _deviceObjectDictionaries.Add(ProductID.Timp_128SR, dictionary26);

            // GR84SRD
            Dictionary<DeviceObject, int> dictionary27 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 12},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 16},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 0},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 9},
                {DeviceObject.OutputRef , 8},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.CTSpeaker, 0 },
                {DeviceObject.CT2Speaker, 0 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 0 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128SRD, which is Timp_128SR plus DanteConnector 1 and Dante 16.
            // Everything else is the same, including StandardMicrophone 12, MaxPLinkDevices 9 and
            // OutputRef 8. It keeps the SR table's zero beamformer and CT counts. Of all the Timp
            // tables with Dante channels (128D, TD, TVD, VD, VD2, SRD and 48TVD), this one alone
            // reports MaxBeamformers 0; the rest report 16.
            _deviceObjectDictionaries.Add(ProductID.Timp_128SRD, dictionary27);

            // GR84G120
            Dictionary<DeviceObject, int> dictionary28 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 0},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 0},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , OUTPUT_REF_TIMP_120},
                {DeviceObject.OutputRefCustom , 0},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_120. It keeps the Timp_128 microphone, USB, ProcBlock, Fader,
            // beamformer, CT, D20, XGPIO and XUSB counts, and has Telco, Dante, VOIP and Skype at
            // 0. It sets LineOutput, VirtualRef and OutputRefCustom to 0, making it the only Timp
            // table with LineOutput 0 or VirtualRef 0. OutputRef comes from the constant
            // OUTPUT_REF_TIMP_120 instead of a literal. Alongside GreenRiver256's Dante entry,
            // this is one of only two values in the method taken from a named constant, and it
            // changes whenever that constant does.
            _deviceObjectDictionaries.Add(ProductID.Timp_120, dictionary28);

            // GR84V2
            Dictionary<DeviceObject, int> dictionary29 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128V2 with counts identical to Timp_128V: Microphone 12, LineOutput
            // 8, VOIP 5, Skype 1, Telco 0, no Dante, OutputRef 32 and OutputRefCustom 4. Whatever
            // sets the two product IDs apart is not recorded in this table. Code that reads only
            // these counts cannot tell them apart, so any difference in behaviour has to be keyed
            // on the ProductID itself.
            _deviceObjectDictionaries.Add(ProductID.Timp_128V2, dictionary29);

            // GR84VD2
            Dictionary<DeviceObject, int> dictionary30 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 12},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 16},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 32},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_128VD2 with counts identical to Timp_128VD, including DanteConnector
            // 1, Dante 16, VOIP 5 and Skype 1. As with the V2 and V pair, the two entries share
            // values but not instances. A lookup by either ID returns its own dictionary, and a
            // shared count that changes must be edited in both literals.
            _deviceObjectDictionaries.Add(ProductID.Timp_128VD2, dictionary30);

            // GR12
            Dictionary<DeviceObject, int> dictionary37 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 12},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 0},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 9},
                {DeviceObject.OutputRef , 12},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.CTSpeaker, 0 },
                {DeviceObject.CT2Speaker, 0 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 0 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_012, the one Timp table with no microphone count: Microphone,
            // StandardMicrophone and BasicMicrophone are all 0, while LineOutput and OutputRef are
            // both 12. Like the SR tables, it sets MaxBeamformers and all CT beamformer, CT
            // speaker and CT2SoundReinforcement counts to 0 and MaxPLinkDevices to 9. It keeps USB
            // 2, ProcBlock and Fader 8, VirtualRef 4, OutputRefCustom 4, MaxDevicesInStack 12,
            // MaxBluetooth 1, and D20, XGPIO and XUSB at 3. In every table, at most one of the
            // three microphone kinds is nonzero.
            _deviceObjectDictionaries.Add(ProductID.Timp_012, dictionary37);

            // GR48T
            Dictionary<DeviceObject, int> dictionary31 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 4},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 2},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 1},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 34},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_48T, the first Timp_48 table. Compared with Timp_128T it changes
            // three entries: Microphone 4 instead of 12, SpeakerOutput 2 instead of 0, and
            // OutputRef 34 instead of 32. Telco is 1, and VOIP, Skype and Dante are 0. The Timp_48
            // tables are the only ones in this method with a nonzero SpeakerOutput, and all four
            // share Microphone 4, SpeakerOutput 2 and OutputRef 34. Beamformer, CT and PLink
            // counts match the Timp_128 family.
            _deviceObjectDictionaries.Add(ProductID.Timp_48T, dictionary31);

            // GR48V
            Dictionary<DeviceObject, int> dictionary32 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 4},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 2},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 34},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_48V, which is Timp_48T with Telco set to 0 and VOIP 5 and Skype 1
            // added. Its relation to Timp_48T mirrors that of Timp_128V to Timp_128T. The Timp_48
            // and Timp_128 families thus apply the same Telco, VOIP and Skype switches on top of
            // different microphone, speaker and output reference counts. Dante stays 0 here.
            _deviceObjectDictionaries.Add(ProductID.Timp_48V, dictionary32);

            // GR48TV
            Dictionary<DeviceObject, int> dictionary33 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 4},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 2},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 1},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 34},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_48TV, which sets Telco 1, VOIP 5 and Skype 1 while Dante stays 0.
            // Compared with Timp_128TV, only Microphone 4 versus 12, SpeakerOutput 2 versus 0 and
            // OutputRef 34 versus 32 differ. Compared with Timp_48V, only Telco differs.
            _deviceObjectDictionaries.Add(ProductID.Timp_48TV, dictionary33);

            // GR48TVD
            Dictionary<DeviceObject, int> dictionary34 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 4},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 8},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 2},
                {DeviceObject.PLinkConnector , 1},
                {DeviceObject.Telco , 1},
                {DeviceObject.DanteConnector , 1},
                {DeviceObject.Dante , 16},
                {DeviceObject.VOIP , 5},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 8},
                {DeviceObject.Fader , 8},
                {DeviceObject.VirtualRef , 4},
                {DeviceObject.MaxBeamformers , 16},
                {DeviceObject.MaxDevicesInStack , 12},
                {DeviceObject.MaxPLinkDevices , 15},
                {DeviceObject.OutputRef , 34},
                {DeviceObject.OutputRefCustom , 4},
                {DeviceObject.Skype , 1},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 16 },
                {DeviceObject.MaxCT2Beamformers, 126 },
                {DeviceObject.MaxCTDanteBeamformers, 16 },
                {DeviceObject.CTSpeaker, 16 },
                {DeviceObject.CT2Speaker, 16 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 3},
                {DeviceObject.XGPIO , 3},
                {DeviceObject.XUSB , 3},
                {DeviceObject.CT2SoundReinforcement, 16 },
                {DeviceObject.MaxDialog360Beamformers, 0 },
                {DeviceObject.Dialog360Speakers, 0 }
            };
            // Registers Timp_48TVD, the last Timp table, which is Timp_48TV with DanteConnector 1
            // and Dante 16. A Dante count of 16 is shared by every Timp table that has Dante
            // channels, while the GreenRiver tables use 64, 128 or a constant. Traced against
            // Timp_128TVD, the differences are again just Microphone 4 against 12, SpeakerOutput 2
            // against 0, and OutputRef 34 against 32.
            _deviceObjectDictionaries.Add(ProductID.Timp_48TVD, dictionary34);

            // InformaCore
            Dictionary<DeviceObject, int> dictionary35 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 0},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 0},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 0},
                {DeviceObject.Fader , 0},
                {DeviceObject.VirtualRef , 0},
                {DeviceObject.MaxBeamformers , 0},
                {DeviceObject.MaxDevicesInStack , 1},
                {DeviceObject.MaxPLinkDevices , 0},
                {DeviceObject.OutputRef , 6},
                {DeviceObject.OutputRefCustom , 0},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 3},
                {DeviceObject.HuddleLineInput , 1},
                {DeviceObject.HuddleOutput , 2},
                {DeviceObject.HuddleSpeakerOutput , 2},
                {DeviceObject.HuddleProcBlock , 2},
                {DeviceObject.HuddleAux , 1},
                {DeviceObject.MaxBluetooth , 1},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.MaxCTHBeamformers , 1},
                {DeviceObject.CTSpeaker , 2},
                {DeviceObject.CT2Speaker , 2},
                {DeviceObject.CTHSpeaker , 2},
                {DeviceObject.D20 , 0},
                {DeviceObject.XGPIO , 0},
                {DeviceObject.XUSB , 0},
                {DeviceObject.CT2SoundReinforcement, 0 }
            };
            // Registers the Huddle table, which counts its inputs and outputs through the
            // Huddle-prefixed objects: HuddleMic 3, HuddleLineInput 1, HuddleOutput 2,
            // HuddleSpeakerOutput 2, HuddleProcBlock 2 and HuddleAux 1. Microphone, LineOutput,
            // SpeakerOutput, ProcBlock and Fader are 0. It is the only table with nonzero Huddle
            // counts, MaxCTHBeamformers 1 or CTHSpeaker 2. It also has CTSpeaker and CT2Speaker at
            // 2 each, USB 2, OutputRef 6, MaxBluetooth 1, MaxDevicesInStack 1 and MaxPLinkDevices
            // 0.
            _deviceObjectDictionaries.Add(ProductID.Huddle, dictionary35);

            // SRD360
            Dictionary<DeviceObject, int> dictionary36 = new Dictionary<DeviceObject, int>
            {
                {DeviceObject.Microphone , 0},
                {DeviceObject.StandardMicrophone , 0},
                {DeviceObject.BasicMicrophone ,0},
                {DeviceObject.LineInput , 0},
                {DeviceObject.LineOutput , 0},
                {DeviceObject.LineOutputGR , 0},
                {DeviceObject.SpeakerOutput , 0},
                {DeviceObject.PLinkConnector , 0},
                {DeviceObject.Telco , 0},
                {DeviceObject.DanteConnector , 0},
                {DeviceObject.Dante , 0},
                {DeviceObject.VOIP , 0},
                {DeviceObject.USB , 2},
                {DeviceObject.ProcBlock , 0},
                {DeviceObject.Fader , 0},
                {DeviceObject.VirtualRef , 0},
                {DeviceObject.MaxBeamformers , 1},
                {DeviceObject.MaxDevicesInStack , 1},
                {DeviceObject.MaxPLinkDevices , 1},
                {DeviceObject.OutputRef , 0},
                {DeviceObject.OutputRefCustom , 0},
                {DeviceObject.Skype , 0},
                {DeviceObject.HuddleMic , 0},
                {DeviceObject.HuddleLineInput , 0},
                {DeviceObject.HuddleOutput , 0},
                {DeviceObject.HuddleSpeakerOutput , 0},
                {DeviceObject.HuddleProcBlock , 0},
                {DeviceObject.HuddleAux , 0},
                {DeviceObject.MaxBluetooth , 0},
                {DeviceObject.MaxCTBeamformers, 0 },
                {DeviceObject.MaxCT2Beamformers, 0 },
                {DeviceObject.MaxCTDanteBeamformers, 0 },
                {DeviceObject.MaxCTHBeamformers , 0},
                {DeviceObject.CTSpeaker , 0},
                {DeviceObject.CT2Speaker , 0},
                {DeviceObject.CTHSpeaker , 0},
                {DeviceObject.D20 , 0},
                {DeviceObject.XGPIO , 0},
                {DeviceObject.XUSB , 0},
                {DeviceObject.CT2SoundReinforcement, 0 },
                {DeviceObject.MaxDialog360Beamformers, 1 },
                {DeviceObject.Dialog360Speakers, 2 }
            };
            // Registers the Dialog360 table; once this last Add runs, the map is complete. Almost
            // every count is 0. The nonzero ones are USB 2, MaxBeamformers 1, MaxDevicesInStack 1,
            // MaxPLinkDevices 1, MaxDialog360Beamformers 1 and Dialog360Speakers 2. It is the only
            // table with nonzero Dialog360 counts, and with the three GreenRiver tables it is one
            // of four with MaxBluetooth 0. Every other table that lists MaxDialog360Beamformers
            // and Dialog360Speakers sets both to 0.
            _deviceObjectDictionaries.Add(ProductID.Dialog360, dictionary36);
        }
    }


}
