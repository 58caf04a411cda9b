/*
 * Converts between the program's enums for connectors, device objects, allocation types, physical
 * components, Roomr data types and product IDs, and builds per-product connector name lists and
 * device count differences. GetConnectorNames and GetDeviceComparisonDictionary read the
 * per-product count tables in _deviceObjectDictionaries. Each of them calls InitDictionaries first
 * if those tables are still null, so neither depends on another call having built them. Every
 * other method is a stateless switch lookup that touches no shared state. Unmatched inputs fall to
 * a sentinel: None, Unknown, an empty string, UTF8_String, or null from GetConnectorNames.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Serialization;


namespace DmsProtocol_V1
{
    public partial class DeviceInfo
    {
        /// <summary>
        /// Builds the list of connector names of one connector type for one product. It picks a
        /// base name and a count for the type, then emits names numbered from 1. Example: a product
        /// whose table holds 3 for DeviceObject.Microphone yields "MicLineInAEC_1",
        /// "MicLineInAEC_2" and "MicLineInAEC_3". A type with no case returns null, while a known
        /// type with zero count returns an empty list, so callers must handle both.
        /// </summary>
        public List<string> GetConnectorNames(ProductID productID, ConnectorType connType)
        {
            // The per-product tables are built lazily on first use, so this works even if nothing
            // built them earlier.
            if (_deviceObjectDictionaries == null)
            {
                InitDictionaries();
            }

            // The list is created before the switch, so every case that breaks returns a list,
            // empty when the count is zero.
            List<string> listConnNames = new List<string>();
            int         numConnNames   = 0;
            string      connNameBase;

            // All connector names are some string: e.g., "MicLineInAEC_<n>" for microphone or linput, where
            //   <n> is the index of the connector starting from 1 through the max number of that particular
            //   device type on that product

            switch (connType)
            {
                case ConnectorType.Microphone:
                    // Each count comes from GetDeviceObjectCount for the matching device object of
                    // this product, and that count fixes how many names are produced.
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Microphone);
                    connNameBase = "MicLineInAEC";
                    break;

                case ConnectorType.BasicMicrophone:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.BasicMicrophone);
                    // BasicMicrophone and LineInput both use the base "MicLineIn", so the two
                    // types produce the same names for the same count.
                    connNameBase = "MicLineIn";
                    break;

                case ConnectorType.StandardMicrophone:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.StandardMicrophone);
                    connNameBase = CONNECTOR_BASE_NAME_STANDARDMIC;
                    break;

                case ConnectorType.Dante:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Dante);
                    connNameBase = "Dante";
                    break;

                case ConnectorType.DanteInput:
                    // DanteInput and DanteOutput both count DeviceObject.Dante, as plain Dante
                    // does, so all three produce the same number of names and differ only in base
                    // name.
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Dante);
                    connNameBase = CONNECTOR_BASE_NAME_DANTE_INPUT;
                    break;

                case ConnectorType.DanteOutput:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Dante);
                    connNameBase = CONNECTOR_BASE_NAME_DANTE_OUTPUT;
                    break;

                case ConnectorType.LineOutput:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.LineOutput);
                    connNameBase = CONNECTOR_BASE_NAME_LINEOUTPUT;
                    break;

                case ConnectorType.LineInput:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.LineInput);
                    connNameBase = "MicLineIn";
                    break;

                case ConnectorType.LineOutputGR:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.LineOutputGR);
                    // LineOutputGR shares the line output base name, so its names match those of
                    // LineOutput for the same index.
                    connNameBase = CONNECTOR_BASE_NAME_LINEOUTPUT;
                    break;

                case ConnectorType.SpeakerOutput:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.SpeakerOutput);
                    connNameBase = "Speaker";
                    break;

                case ConnectorType.USB:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.USB);
                    // USB is capped at one connector. A product with 4 USB device objects still
                    // yields only the single name with suffix "_1", while a count of zero stays
                    // zero and yields an empty list.
                    if (numConnNames > 0)
                    {
                        numConnNames = 1;
                    }
                    connNameBase = CONNECTOR_BASE_NAME_USB;
                    break;

                case ConnectorType.XUSB:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.XUSB);
                    connNameBase = CONNECTOR_BASE_NAME_XUSB;
                    break;

                case ConnectorType.VOIP:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.VOIP);
                    connNameBase = CONNECTOR_BASE_NAME_VOIP;
                    break;

                case ConnectorType.Skype:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Skype);
                    connNameBase = CONNECTOR_BASE_NAME_SKYPE;
                    break;

                case ConnectorType.Telco:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Telco);
                    connNameBase = CONNECTOR_BASE_NAME_TELCO;
                    break;

                case ConnectorType.DialogMicrophone:
                    // DialogMicrophone is fixed at zero names, so it always returns an empty list
                    // and the empty base name is never used.
                    numConnNames = 0;
                    connNameBase = "";
                    break;

                case ConnectorType.CTSpeaker:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.CTSpeaker);
                    connNameBase = CONNECTOR_BASE_NAME_CTSPEAKER;
                    break;

                case ConnectorType.CTHSpeaker:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.CTHSpeaker);
                    connNameBase = CONNECTOR_BASE_NAME_CTHSPEAKER;
                    break;

                case ConnectorType.BluetoothExpander:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Bluetooth);
                    connNameBase = CONNECTOR_BASE_NAME_BLUETOOTH;
                    break;

                case ConnectorType.CT2Speaker:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.CT2Speaker);
                    // CT2Speaker reuses the CTSpeaker base name, so its names match CTSpeaker
                    // names with the same index.
                    connNameBase = CONNECTOR_BASE_NAME_CTSPEAKER;
                    break;

                case ConnectorType.CT2VoiceLift:
                    // The count is fixed at zero, so no names are built and the base name set here
                    // never reaches the output.
                    numConnNames = 0;
                    connNameBase = CONNECTOR_BASE_NAME_CT2VOICE_LIFT;
                    break;

                case ConnectorType.Dialog360SpeakerOutput:
                    numConnNames = GetDeviceObjectCount(productID, DeviceObject.Dialog360Speakers);
                    connNameBase = CONNECTOR_BASE_NAME_DIALOG360_SPEAKER;
                    break;

                default:
                    // Any connector type without a case returns null instead of an empty list.
                    return null;

            }

            // Zero or negative counts skip the loop and leave the list empty.
            if(numConnNames > 0)
            {
                for(int i = 0; i < numConnNames; i++)
                {
                    // Names use a one-based suffix after an underscore: index 0 becomes "_1", and
                    // a count of 2 gives suffixes "_1" and "_2".
                    listConnNames.Add(connNameBase + "_" + (i + 1).ToString());
                }
            }

            return listConnNames;
        }

        ///==========================================================================
        /// <summary>
        /// Attempts to translate a Roomr EDataType that represents a device name 
        /// to a string that represents the name of the device used by ViA.
        /// </summary>
        /// <param name="deviceType">Roomr device type enum.</param>
        /// <returns>ViA device name as string.</returns>
        ///--------------------------------------------------------------------------
        public static string TranslateRoomrDeviceTypeToName( Constants.EDataType deviceType )
        {
            // The name comes in two steps: map the data type to a product ID, then ask
            // GetDeviceTypeName for that product's name.
            ProductID productID = TranslateRoomRDeviceToModel( deviceType );

            // Data types with no product mapping stop here and give an empty string, so
            // GetDeviceTypeName is never called with Unknown.
            if (productID == ProductID.Unknown)
            {
                return "";
            }
            else
            {
                return GetDeviceTypeName( productID );
            }
        }

        ///==========================================================================
        /// <summary>
        /// Attempts to translate a Roomr EDataType that represents a Plink device name 
        /// to a string that represents the name of the device used by ViA.
        /// </summary>
        /// <param name="deviceType">Roomr device type enum.</param>
        /// <returns>ViA device name as string.</returns>
        ///--------------------------------------------------------------------------
        public static string TranslateRoomrPlinkTypeToName( Constants.EDataType deviceType )
        {
            // Maps peripheral data types straight to fixed display names, without going through a
            // product ID.
            switch( deviceType )
            {
                case Constants.EDataType.BeamFormingMicrophone:
                    return "Beamforming Mic Array 2";
                case Constants.EDataType.CP2GPIOExpanderDeviceProps:
                    return "CONVERGE Pro 2 GPIO Expander";
                case Constants.EDataType.CP2USBExpanderDeviceProps:
                    return "CONVERGE Pro 2 USB Expander";
                case Constants.EDataType.Dialog20DeviceProps:
                    return "DIALOG 20";
                case Constants.EDataType.CTBeamFormingMicrophone:
                    return "BMA CT";
                case Constants.EDataType.CTHBeamFormingMicrophone:
                    return "BMA CTH";
                case Constants.EDataType.BluetoothReceive:
                case Constants.EDataType.BluetoothTransmit:
                // The receive, transmit and device-property Bluetooth types all fall through to
                // one shared name.
                case Constants.EDataType.BluetoothDeviceProps:
                    return "Bluetooth Expander";
                case Constants.EDataType.CT2BeamFormingMicrophone:
                    return "BMA 360";
                case Constants.EDataType.Dialog360:
                    return "DIALOG360 Beamformer";
                default:
                    // Any other data type gives an empty string, the same result
                    // TranslateRoomrDeviceTypeToName gives for an unmapped type.
                    return String.Empty;
            }

        }

        /// <summary>
        /// Returns, for each device object whose count differs between the two products, the first
        /// product's count minus the second's. Objects with equal counts are left out, so two
        /// identical products give an empty dictionary.
        /// </summary>
        public Dictionary<DeviceObject, int> GetDeviceComparisonDictionary( ProductID prodID1, 
                                                                            ProductID prodID2 )
        {
            if (_deviceObjectDictionaries == null)
            {
                InitDictionaries();
            }

            Dictionary<DeviceObject, int> deviceComparisonDictionary = new Dictionary<DeviceObject, int>();

            // Both products must have an entry in the tables; the dictionary indexer throws
            // KeyNotFoundException if either is absent.
            Dictionary<DeviceObject, int> dictDevice1 = _deviceObjectDictionaries[prodID1];
            Dictionary<DeviceObject, int> dictDevice2 = _deviceObjectDictionaries[prodID2];

            // Walks every value of the DeviceObject enum, so a device object counts only if the
            // first product's table lists it.
            foreach (DeviceObject devObj in Enum.GetValues(typeof(DeviceObject)))
            {
                // The ContainsKey test runs first, and && stops there if it fails, so objects
                // missing from the first product are never looked up in the second. An object
                // listed for the first product must also be listed for the second, or the second
                // lookup throws.
                if (dictDevice1.ContainsKey(devObj) &&
                    dictDevice1[devObj] != dictDevice2[devObj])
                {
                    // The difference keeps its sign. Example: 8 microphones against 12 gives -4,
                    // and 12 against 8 gives 4.
                    deviceComparisonDictionary.Add( devObj, dictDevice1[devObj] - dictDevice2[devObj] );
                }
            }

            return deviceComparisonDictionary;
        }

        /// <summary>
        /// Maps a connector type to the device object kind that GetDeviceObjectCount is keyed on.
        /// </summary>
        public DeviceObject ConvertConnectorTypeToDeviceObject(ConnectorType connType)
        {
            switch(connType)
            {
                case ConnectorType.Microphone:
                    return DeviceObject.Microphone;
                case ConnectorType.LineInput:
                    return DeviceObject.LineInput;
                case ConnectorType.LineOutput:
                    return DeviceObject.LineOutput;
                case ConnectorType.Dante:
                    // Plain Dante maps to DeviceObject.Dante, while DanteInput and DanteOutput map
                    // to their own device objects below.
                    return DeviceObject.Dante;
                case ConnectorType.Telco:
                    return DeviceObject.Telco;
                case ConnectorType.LineOutputGR:
                    return DeviceObject.LineOutputGR;
                case ConnectorType.USB:
                    return DeviceObject.USB;
                case ConnectorType.VOIP:
                    return DeviceObject.VOIP;
                case ConnectorType.BasicMicrophone:
                    return DeviceObject.BasicMicrophone;
                case ConnectorType.DanteInput:
                    // This gives DeviceObject.DanteInput, while GetConnectorNames counts
                    // DeviceObject.Dante for this same connector type, so the two methods look up
                    // different table entries.
                    return DeviceObject.DanteInput;
                case ConnectorType.DanteOutput:
                    return DeviceObject.DanteOutput;
                case ConnectorType.SpeakerOutput:
                    return DeviceObject.SpeakerOutput;
                case ConnectorType.StandardMicrophone:
                    return DeviceObject.StandardMicrophone;
                case ConnectorType.XUSB:
                    return DeviceObject.XUSB;
                case ConnectorType.Skype:
                    return DeviceObject.Skype;
                default:
                    // Connector types not listed, such as the Huddle, CT, Bluetooth and Dialog
                    // types, give DeviceObject.None.
                    return DeviceObject.None;    
            }    
        }

        /// <summary>
        /// Maps a device pool resource type to a device object. Only ProcBlock and Fader have
        /// matches.
        /// </summary>
        public DeviceObject ConvertDevicePoolResourceTypeToDeviceObject(EDevicePoolResourceType devPoolResType)
        {
            switch (devPoolResType)
            {
                case EDevicePoolResourceType.ProcBlock:
                    return DeviceObject.ProcBlock;
                case EDevicePoolResourceType.Fader:
                    return DeviceObject.Fader;
            }

            // Every other pool type, including HuddleProcBlock, gives None.
            return DeviceObject.None;
        }


        /// <summary>
        /// Maps a connector type to the allocation type with the matching role. It covers the
        /// Huddle, CT, Bluetooth and Dialog360 types that ConvertConnectorTypeToDeviceObject leaves
        /// out.
        /// </summary>
        public EAllocationType ConvertConnectorTypeToAllocationType(ConnectorType connType)
        {
            switch (connType)
            {
                case ConnectorType.Microphone:
                    return EAllocationType.Microphone;
                case ConnectorType.LineInput:
                    return EAllocationType.LineInput;
                case ConnectorType.LineOutput:
                    // The allocation names differ from the connector names here: LineOutput
                    // becomes Output, and LineOutputGR becomes OutputGR.
                    return EAllocationType.Output;
                case ConnectorType.Telco:
                    return EAllocationType.Telco;
                case ConnectorType.LineOutputGR:
                    return EAllocationType.OutputGR;
                case ConnectorType.USB:
                    return EAllocationType.Usb;
                case ConnectorType.VOIP:
                    return EAllocationType.Voip;
                case ConnectorType.BasicMicrophone:
                    return EAllocationType.BasicMicrophone;
                case ConnectorType.DanteInput:
                    // DanteInput becomes DanteLineInput. Plain Dante has no case and falls to
                    // None.
                    return EAllocationType.DanteLineInput;
                case ConnectorType.DanteOutput:
                    return EAllocationType.DanteOutput;
                case ConnectorType.SpeakerOutput:
                    return EAllocationType.SpeakerOutput;
                case ConnectorType.StandardMicrophone:
                    return EAllocationType.StandardMicrophone;
                case ConnectorType.XUSB:
                    return EAllocationType.XUsb;
                case ConnectorType.Skype:
                    return EAllocationType.Skype;
                case ConnectorType.DialogMicrophone:
                    return EAllocationType.DialogMicrophone;
                case ConnectorType.HuddleMic:
                    return EAllocationType.HuddleMic;
                case ConnectorType.HuddleOutput:
                    return EAllocationType.HuddleOutput;
                case ConnectorType.HuddleSpeakerOutput:
                    return EAllocationType.HuddleSpeakerOutput;
                case ConnectorType.HuddleAux:
                    return EAllocationType.HuddleAux;
                case ConnectorType.HuddleLineInput:
                    return EAllocationType.HuddleLineInput;
                case ConnectorType.CTSpeaker:
                    return EAllocationType.CTSpeaker;
                case ConnectorType.BluetoothExpander:
                    return EAllocationType.BluetoothExpander;
                case ConnectorType.CT2Speaker:
                    return EAllocationType.CT2Speaker;
                case ConnectorType.CT2VoiceLift:
                    return EAllocationType.CT2VoiceLift;
                case ConnectorType.CTHSpeaker:
                    return EAllocationType.CTHSpeaker;
                case ConnectorType.Dialog360Microphone:
                    return EAllocationType.Dialog360Microphone;
                case ConnectorType.Dialog360SpeakerOutput:
                    return EAllocationType.Dialog360SpeakerOutput;
                default:
                    // Dante, and any other connector type not listed, gives None.
                    return EAllocationType.None;
            }
        }

        /// <summary>
        /// Unlike ConvertDevicePoolResourceTypeToDeviceObject, this mapping also covers
        /// HuddleProcBlock.
        /// </summary>
        public EAllocationType ConvertDevicePoolResourceTypeToAllocationType(EDevicePoolResourceType devPoolType)
        {
            switch (devPoolType)
            {
                case EDevicePoolResourceType.Fader:
                    return EAllocationType.Fader;
                case EDevicePoolResourceType.ProcBlock:
                    return EAllocationType.ProcBlock;
                case EDevicePoolResourceType.HuddleProcBlock:
                    return EAllocationType.HuddleProcBlock;
                default:
                    return EAllocationType.None;
            }
        }

        /// <summary>
        /// Maps a connector type to a physical component type. It covers the same connector types
        /// as ConvertConnectorTypeToAllocationType and uses the same renames: LineOutput to Output,
        /// LineOutputGR to OutputGR, DanteInput to DanteLineInput.
        /// </summary>
        public EPhysicalComponentType ConvertConnectorTypeToPhysicalComponentType(ConnectorType connType)
        {
            switch (connType)
            {
                case ConnectorType.Microphone:
                    return EPhysicalComponentType.Microphone;
                case ConnectorType.LineInput:
                    return EPhysicalComponentType.LineInput;
                case ConnectorType.LineOutput:
                    return EPhysicalComponentType.Output;
                case ConnectorType.Telco:
                    return EPhysicalComponentType.Telco;
                case ConnectorType.LineOutputGR:
                    return EPhysicalComponentType.OutputGR;
                case ConnectorType.USB:
                    return EPhysicalComponentType.USB;
                case ConnectorType.VOIP:
                    return EPhysicalComponentType.VOIP;
                case ConnectorType.BasicMicrophone:
                    return EPhysicalComponentType.BasicMicrophone;
                case ConnectorType.DanteInput:
                    return EPhysicalComponentType.DanteLineInput;
                case ConnectorType.DanteOutput:
                    return EPhysicalComponentType.DanteOutput;
                case ConnectorType.SpeakerOutput:
                    return EPhysicalComponentType.SpeakerOutput;
                case ConnectorType.StandardMicrophone:
                    return EPhysicalComponentType.StandardMicrophone;
                case ConnectorType.XUSB:
                    return EPhysicalComponentType.XUSB;
                case ConnectorType.Skype:
                    return EPhysicalComponentType.Skype;
                case ConnectorType.DialogMicrophone:
                    return EPhysicalComponentType.DialogMicrophone;
                case ConnectorType.HuddleAux:
                    return EPhysicalComponentType.HuddleAux;
                case ConnectorType.HuddleLineInput:
                    return EPhysicalComponentType.HuddleLineInput;
                case ConnectorType.HuddleMic:
                    return EPhysicalComponentType.HuddleMic;
                case ConnectorType.HuddleOutput:
                    return EPhysicalComponentType.HuddleOutput;
                case ConnectorType.HuddleSpeakerOutput:
                    return EPhysicalComponentType.HuddleSpeakerOutput;
                case ConnectorType.CTSpeaker:
                    return EPhysicalComponentType.CTSpeaker;
                case ConnectorType.BluetoothExpander:
                    return EPhysicalComponentType.BluetoothExpander;
                case ConnectorType.CT2Speaker:
                    return EPhysicalComponentType.CT2Speaker;
                case ConnectorType.CT2VoiceLift:
                    return EPhysicalComponentType.CT2VoiceLift;
                case ConnectorType.CTHSpeaker:
                    return EPhysicalComponentType.CTHSpeaker;
                case ConnectorType.Dialog360Microphone:
                    return EPhysicalComponentType.Dialog360Microphone;
                case ConnectorType.Dialog360SpeakerOutput:
                    return EPhysicalComponentType.Dialog360SpeakerOutput;
                default:
                    // Plain Dante and any other connector type not listed give None.
                    return EPhysicalComponentType.None;
            }
        }

        ///==========================================================================
        /// <summary>
        /// Attempts to translate a Roomr EDataType that represents a device name 
        /// to a Roomr ProductID type.
        /// </summary>
        /// <param name="deviceType">Roomr device type enum.</param>
        /// <returns>A Roomr ProductID type.</returns>
        ///--------------------------------------------------------------------------
        public static ProductID TranslateRoomRDeviceToModel( Constants.EDataType deviceType )
        {
            // Only the Timp models, Huddle and Dialog360 map to a product. Peripheral data types
            // such as microphones and expanders give Unknown.
            switch( deviceType )
            {
                case Constants.EDataType.Timp128T:
                    return ProductID.Timp_128T;
                case Constants.EDataType.Timp128:
                    return ProductID.Timp_128;
                case Constants.EDataType.Timp128D:
                    return ProductID.Timp_128D;
                case Constants.EDataType.Timp128TD:
                    return ProductID.Timp_128TD;
                case Constants.EDataType.Timp128V:
                    return ProductID.Timp_128V;
                case Constants.EDataType.Timp128VD:
                    return ProductID.Timp_128VD;
                case Constants.EDataType.Timp120:
                    return ProductID.Timp_120;
                case Constants.EDataType.Timp48T:
                    return ProductID.Timp_48T;
                case Constants.EDataType.Timp128SR:
                    return ProductID.Timp_128SR;
                case Constants.EDataType.Timp128SRD:
                    return ProductID.Timp_128SRD;
                case Constants.EDataType.Timp48V:
                    return ProductID.Timp_48V;
                case Constants.EDataType.Timp012:
                    return ProductID.Timp_012;
                case Constants.EDataType.Timp128V2:
                    return ProductID.Timp_128V2;
                case Constants.EDataType.Timp128VD2:
                    return ProductID.Timp_128VD2;
                case Constants.EDataType.Timp128TV:
                    return ProductID.Timp_128TV;
                case Constants.EDataType.Timp128TVD:
                    return ProductID.Timp_128TVD;
                case Constants.EDataType.Timp48TV:
                    return ProductID.Timp_48TV;
                case Constants.EDataType.Timp48TVD:
                    return ProductID.Timp_48TVD;
                case Constants.EDataType.Huddle:
                    return ProductID.Huddle;
                case Constants.EDataType.Dialog360:
                    return ProductID.Dialog360;
                default:
                    // Unknown is the value TranslateRoomrDeviceTypeToName checks to decide whether
                    // a name lookup is attempted.
                    return ProductID.Unknown;
            }
        }

        /// <summary>
        /// Reverses TranslateRoomRDeviceToModel for the same products, so those products survive a
        /// round trip. Example: Timp_48TV becomes Timp48TV, which maps back to Timp_48TV.
        /// </summary>
        public static Constants.EDataType TranslateToModelRoomRDevice(ProductID deviceType)
        {
            switch (deviceType)
            {
                case ProductID.Timp_128T:
                    return Constants.EDataType.Timp128T;
                case ProductID.Timp_128:
                    return Constants.EDataType.Timp128;
                case ProductID.Timp_128D:
                    return Constants.EDataType.Timp128D;
                case ProductID.Timp_128TD:
                    return Constants.EDataType.Timp128TD;
                case ProductID.Timp_128V:
                    return Constants.EDataType.Timp128V;
                case ProductID.Timp_128VD:
                    return Constants.EDataType.Timp128VD;
                case ProductID.Timp_120:
                    return Constants.EDataType.Timp120;
                case ProductID.Timp_48T:
                    return Constants.EDataType.Timp48T;
                case ProductID.Timp_128SR:
                    return Constants.EDataType.Timp128SR;
                case ProductID.Timp_128SRD:
                    return Constants.EDataType.Timp128SRD;
                case ProductID.Timp_48V:
                    return Constants.EDataType.Timp48V;
                case ProductID.Timp_012:
                    return Constants.EDataType.Timp012;
                case ProductID.Timp_128V2:
                    return Constants.EDataType.Timp128V2;
                case ProductID.Timp_128VD2:
                    return Constants.EDataType.Timp128VD2;
                case ProductID.Timp_128TV:
                    return Constants.EDataType.Timp128TV;
                case ProductID.Timp_128TVD:
                    return Constants.EDataType.Timp128TVD;
                case ProductID.Timp_48TV:
                    return Constants.EDataType.Timp48TV;
                case ProductID.Timp_48TVD:
                    return Constants.EDataType.Timp48TVD;
                case ProductID.Huddle:
                    return Constants.EDataType.Huddle;
                case ProductID.Dialog360:
                    return Constants.EDataType.Dialog360;
                default:
                    // Products with no case, including Unknown, give UTF8_String instead of a
                    // device data type, so callers must check for that value.
                    return Constants.EDataType.UTF8_String;
            }
        }

        ///==========================================================================
        /// <summary>
        /// Attempts to translate the EDataType of a model ViA/Roomr device 
        /// to a Roomr ProductID type.
        /// </summary>
        /// <param name="deviceType">Roomr device type enum.</param>
        /// <returns>A Roomr ProductID type.</returns>
        ///--------------------------------------------------------------------------
        public static ProductID TranslateRoomRDeviceEDataTypeToModel( Constants.EDataType deviceType )
        {
            // Lists the same cases and results as TranslateRoomRDeviceToModel, so the two methods
            // return the same product for every input.
            switch( deviceType )
            {
                case Constants.EDataType.Timp128T:
                    return ProductID.Timp_128T;
                case Constants.EDataType.Timp128:
                    return ProductID.Timp_128;
                case Constants.EDataType.Timp128D:
                    return ProductID.Timp_128D;
                case Constants.EDataType.Timp128TD:
                    return ProductID.Timp_128TD;
                case Constants.EDataType.Timp128V:
                    return ProductID.Timp_128V;
                case Constants.EDataType.Timp128VD:
                    return ProductID.Timp_128VD;
                case Constants.EDataType.Timp120:
                    return ProductID.Timp_120;
                case Constants.EDataType.Timp48T:
                    return ProductID.Timp_48T;
                case Constants.EDataType.Timp128SR:
                    return ProductID.Timp_128SR;
                case Constants.EDataType.Timp128SRD:
                    return ProductID.Timp_128SRD;
                case Constants.EDataType.Timp48V:
                    return ProductID.Timp_48V;
                case Constants.EDataType.Timp012:
                    return ProductID.Timp_012;
                case Constants.EDataType.Timp128V2:
                    return ProductID.Timp_128V2;
                case Constants.EDataType.Timp128VD2:
                    return ProductID.Timp_128VD2;
                case Constants.EDataType.Timp128TV:
                    return ProductID.Timp_128TV;
                case Constants.EDataType.Timp128TVD:
                    return ProductID.Timp_128TVD;
                case Constants.EDataType.Timp48TV:
                    return ProductID.Timp_48TV;
                case Constants.EDataType.Timp48TVD:
                    return ProductID.Timp_48TVD;
                case Constants.EDataType.Huddle:
                    return ProductID.Huddle;
                case Constants.EDataType.Dialog360:
                    return ProductID.Dialog360;
                default:
                    // Unmatched data types give Unknown, as in TranslateRoomRDeviceToModel.
                    return ProductID.Unknown;
            }
        }

    }

 }
