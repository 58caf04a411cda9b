/*
 * Builds the PropMap table, which ties a channel's model property to an EPA endpoint type, block
 * and parameter. MapRows lists the rows, and InitPropertyMapDictionary groups them by channel and
 * parent type. For each group it gets a sample channel from GetChannelFromDataType, and
 * GetTypeListFromLocationID reduces the sample's LocationID to a five-type key, with SkipNode
 * dropping container nodes. The remaining stack and box parameters are then added by
 * AddRowsWithoutTarget under keys with a null type list. That step must run after the mapped rows
 * are stored, since it checks PropMap's values to leave those parameters out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using DmsProtocol_V1;
using EPATimpProtocol_V8;
using static DmsProtocol_V1.Constants;

using C1Logger;

namespace RenroNor
{
    public partial class PropertyMap
    {
        /// <summary>
        /// Holds two key shapes with the same value shape (endpoint type, block, parameter). A
        /// mapped row is keyed (type list, 0, property ID). A row without target is keyed (null,
        /// block, endpoint type + parameter). The two shapes cannot collide because Tuple equality
        /// compares the first item, which is null only in the second shape. The dictionary is
        /// created once here and filled in place, so the private setter is never needed to replace
        /// it.
        /// </summary>
        internal Dictionary<Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>, Tuple<uint, uint, uint>> PropMap { get; private set; } = new Dictionary<Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>, Tuple<uint, uint, uint>>();


        /// <summary>
        /// Turns a location path into the fixed five-slot type key used by PropMap. Index 0 is
        /// never read, and nodes that SkipNode accepts are dropped. Only the first five kept types
        /// reach the tuple, so two paths that differ only after their fifth kept type give the same
        /// key. For instance, a path of root, eChannelIOSlot, eChannelMicrophone gives
        /// (eChannelMicrophone, ePT_BAD, ePT_BAD, ePT_BAD, ePT_BAD). An empty IDNode array gives
        /// five ePT_BAD entries.
        /// </summary>
        internal Tuple<EDataType, EDataType, EDataType, EDataType, EDataType> GetTypeListFromLocationID(CLocationID locid)
        {
            List<EDataType> Types = new List<EDataType>();
            // Starts at 1, so the first node never contributes a type.
            for (int ctr = 1; ctr < locid.IDNode.Length; ctr++)
            {
                // Each node's numeric Type is read as an EDataType. Skipped nodes leave no gap, so
                // the kept types close up in path order.
                if (SkipNode((EDataType)locid.IDNode[ctr].Type))
                    continue;
                Types.Add((EDataType)locid.IDNode[ctr].Type);
            }
            // Pads short lists with ePT_BAD (the no-type mark GetNodes leaves out) so the five
            // indexed reads below never run past the end. A path with only skippable nodes after
            // the root gives five ePT_BAD entries.
            while (Types.Count < 5)
                Types.Add(EDataType.ePT_BAD);

            // Any kept types beyond the fifth are discarded here.
            return new Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>(Types[0], Types[1], Types[2], Types[3], Types[4]);
        }

        /// <summary>
        /// Returns true only for the listed types, which are left out of every type list. Adding or
        /// removing a type here changes the key of every mapped row whose sample path passes
        /// through that type. Every type not listed, including ePT_BAD and Invalid, returns false.
        /// </summary>
        private static bool SkipNode(EDataType type)
        {
            switch (type)
            {
                case EDataType.eChannelCP2Hardware:
                case EDataType.eChannelCP2IOSlotMaster:
                case EDataType.eChannelCP2IOSlotNessie:
                case EDataType.eChannelFrontPanel:
                case EDataType.eChannelHuddleDeviceProps:
                case EDataType.eChannelIOSlot:
                case EDataType.eChannelIOSlotPort:
                case EDataType.eChannelIOSlotPortPwrStat:
                case EDataType.eChannelIOSlotPortSet:
                case EDataType.eChannelIOSlotPortStat:
                case EDataType.eChannelLED:
                case EDataType.eChannelMaster:
                case EDataType.eChannelModWestEthernet:
                case EDataType.eChannelMultiport:
                case EDataType.eChannelMultiportPort:
                case EDataType.eChannelMultiportPortSet:
                case EDataType.eChannelMultiportPortStat:
                case EDataType.eChannelMXEthernet:
                case EDataType.eChannelMXEthernetPort:
                case EDataType.eChannelMXEthernetPortSet:
                case EDataType.eChannelMXEthernetPortStat:
                case EDataType.eChannelP6Slot:
                case EDataType.eChannelP6SlotPort:
                case EDataType.eChannelP6SlotPortPwrStat:
                case EDataType.eChannelP6SlotPortSet:
                case EDataType.eChannelP6SlotPortStat:
                case EDataType.eChannelP6Slots:
                case EDataType.eChannelP6WestPort:
                case EDataType.eChannelP6WestPortPwrStat:
                case EDataType.eChannelP6WestPortSet:
                case EDataType.eChannelP6WestPortStat:
                case EDataType.eChannelSetup:
                case EDataType.eChannelSWPortStat:
                case EDataType.eChannelVoipServer:
                case EDataType.eChannelWestEthernetPort:
                case EDataType.eChannelWestEthernetPortSet:
                case EDataType.eChannelWestEthernetPortStat:
                    return true;
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Returns a sample object of the requested channel type, taken from freshly built device
        /// models. Most cases copy-construct from element 0 of an array in those models. All four
        /// models and the kernel are rebuilt on every call, whichever type is asked for. parentType
        /// matters only for GPIO pins and serial ports. Types with no case, and a serial port
        /// without an expander parent, raise ArgumentException.
        /// </summary>
        private object GetChannelFromDataType(EDataType channelType, EDataType parentType = EDataType.Invalid)
        {
            // The main device model. Most channel types are sampled from its
            // Timp128VTDDeviceProps.
            CTimp128TVD settings = new CTimp128TVD();
            // Each expander and bar device gets a one-element array, so the [0] reads in the
            // switch below find an element to copy.
            settings.Timp128VTDDeviceProps.BluetoothDeviceProps = new CBluetoothDeviceProps[] { new CBluetoothDeviceProps() };
            settings.Timp128VTDDeviceProps.BMA2DeviceProps = new CBMA2DeviceProps[] { new CBMA2DeviceProps() };
            settings.Timp128VTDDeviceProps.BMA360DeviceProps = new CBMA360DeviceProps[] { new CBMA360DeviceProps() };
            settings.Timp128VTDDeviceProps.BMACTDeviceProps = new CBMACTDeviceProps[] { new CBMACTDeviceProps() };
            settings.Timp128VTDDeviceProps.D20DeviceProps = new CD20DeviceProps[] { new CD20DeviceProps() };
            settings.Timp128VTDDeviceProps.GPIOExpanderDeviceProps = new CGPIOExpanderDeviceProps[] { new CGPIOExpanderDeviceProps() };
            settings.Timp128VTDDeviceProps.USBExpanderDeviceProps = new CUSBExpanderDeviceProps[] { new CUSBExpanderDeviceProps() };
            // The model's device props start without channels: the channel arrays the map rows
            // sample get one element too.
            settings.Timp128VTDDeviceProps.Microphones = new CMicrophone[] { new CMicrophone() };
            settings.Timp128VTDDeviceProps.Outputs = new COutput[] { new COutput() };
            settings.Timp128VTDDeviceProps.Faders = new CFader[] { new CFader() };
            settings.Timp128VTDDeviceProps.UsbReceives = new CUsbReceive[] { new CUsbReceive() };
            settings.Timp128VTDDeviceProps.UsbTransmits = new CUsbTransmit[] { new CUsbTransmit() };
            settings.Timp128VTDDeviceProps.ProcBlocks = new CProcBlock[] { new CProcBlock() };
            settings.Timp128VTDDeviceProps.DanteProps.DanteInputs = new CDanteInput[] { new CDanteInput() };
            settings.Timp128VTDDeviceProps.DanteProps.DanteOutputs = new CDanteOutput[] { new CDanteOutput() };

            // SetLocationID takes a ref object parameter. C# requires a ref argument to have
            // exactly the parameter's type, so the props go through an object local.
            object temp = settings.Timp128VTDDeviceProps;
            // Runs after all arrays above are filled, so the one-element children already exist
            // when it runs.
            settings.SetLocationID(ref temp);

            // A separate huddle model. All Huddle*, Aux* and BMACTH* channel types are sampled
            // from it.
            CHuddle huddle = new CHuddle();
            huddle.HuddleDeviceProps.BMACTHDeviceProps = new CBMACTHDeviceProps[] { new CBMACTHDeviceProps() };
            huddle.HuddleDeviceProps.BluetoothDeviceProps = new CBluetoothDeviceProps[] { new CBluetoothDeviceProps() };
            temp = huddle.HuddleDeviceProps;
            huddle.SetLocationID(ref temp);

            // This model serves only eChannelSpeakerOutput. Its props get one speaker output
            // before SetLocationID runs.
            CTimp48T timp = new CTimp48T();
            timp.Timp48TDeviceProps.SpeakerOutputs = new CSpeakerOutput[] { new CSpeakerOutput() };
            temp = timp.Timp48TDeviceProps;
            timp.SetLocationID(ref temp);

            // This model serves only eChannelStandardMicrophone, through the single standard
            // microphone added here.
            CTimp128SR sr = new CTimp128SR();
            sr.Timp128SRDeviceProps.StandardMicrophones = new CStandardMicrophone[] { new CStandardMicrophone() };
            temp = sr.Timp128SRDeviceProps;
            sr.SetLocationID(ref temp);

            // Only the stack-settings and VoIP-settings cases read the kernel. It is given an
            // empty node array before either one is copied.
            CKernel kernel = new CKernel();
            kernel.SetStackLocationNodes(Array.Empty<CIDNode>(), true);


            // The returned object is what InitPropertyMapDictionary reads LocationID from. The
            // case chosen here therefore fixes the key of every row of that channel type.
            switch (channelType)
            {
                case EDataType.eChannelMicrophone:
                    // Copy-constructs from the sample's first microphone, the element created
                    // above.
                    return new CMicrophone(settings.Timp128VTDDeviceProps.Microphones[0]);
                case EDataType.eChannelHuddleLineInput:
                    return new CHuddleLineInput(huddle.HuddleDeviceProps.HuddleLineInput[0]);
                case EDataType.eChannelTelcoReceive:
                    // Telco receive and transmit are single objects on TelcoProps rather than
                    // arrays, so no index is used.
                    return new CTelcoReceive(settings.Timp128VTDDeviceProps.TelcoProps.TelcoReceive);
                case EDataType.eChannelTelcoTransmit:
                    return new CTelcoTransmit(settings.Timp128VTDDeviceProps.TelcoProps.TelcoTransmit);
                case EDataType.eChannelTelcoProps:
                    return new CTelcoProps(settings.Timp128VTDDeviceProps.TelcoProps);
                case EDataType.eChannelVoipReceive:
                    return new CVoipReceive(settings.Timp128VTDDeviceProps.VoipProps.VoipReceives[0]);
                case EDataType.eChannelVoipTransmit:
                    return new CVoipTransmit(settings.Timp128VTDDeviceProps.VoipProps.VoipTransmits[0]);
                case EDataType.eChannelOutput:
                    return new COutput(settings.Timp128VTDDeviceProps.Outputs[0]);
                case EDataType.eChannelSpeakerOutput:
                    return new CSpeakerOutput(timp.Timp48TDeviceProps.SpeakerOutputs[0]);
                case EDataType.eChannelProcBlock:
                    return new CProcBlock(settings.Timp128VTDDeviceProps.ProcBlocks[0]);
                case EDataType.eChannelFader:
                    return new CFader(settings.Timp128VTDDeviceProps.Faders[0]);
                case EDataType.eChannelBMA2Microphone:
                    return new CBMA2Microphone(settings.Timp128VTDDeviceProps.BMA2DeviceProps[0].BMA2Microphone);
                case EDataType.eChannelBMA2Device:
                    return new CBMA2DeviceProps(settings.Timp128VTDDeviceProps.BMA2DeviceProps[0]);
                case EDataType.eChannelUsbReceive:
                    return new CUsbReceive(settings.Timp128VTDDeviceProps.UsbReceives[0]);
                case EDataType.eChannelUsbTransmit:
                    return new CUsbTransmit(settings.Timp128VTDDeviceProps.UsbTransmits[0]);
                case EDataType.eChannelVirtualReference:
                    return new CVirtualReference(settings.Timp128VTDDeviceProps.VirtualReferences[0]);
                case EDataType.eChannelVoipPhone:
                    return new CVoipPhone(settings.Timp128VTDDeviceProps.VoipProps.VoipPhones[0]);
                case EDataType.eChannelGPIOPin:
                    // With a GPIO expander parent, the pin comes from the expander's pin array.
                    // Any other parent, including the default Invalid, takes the device's own pin
                    // array.
                    if (parentType == EDataType.eChannelGPIOExpanderDevice)
                        return new CGPIOPin(settings.Timp128VTDDeviceProps.GPIOExpanderDeviceProps[0].GPIOPin[0]);
                    return new CGPIOPin(settings.Timp128VTDDeviceProps.GPIOPin[0]);
                case EDataType.eChannelStandardMicrophone:
                    return new CStandardMicrophone(sr.Timp128SRDeviceProps.StandardMicrophones[0]);
                case EDataType.eChannelDanteInput:
                    return new CDanteInput(settings.Timp128VTDDeviceProps.DanteProps.DanteInputs[0]);
                case EDataType.eChannelDanteOutput:
                    return new CDanteOutput(settings.Timp128VTDDeviceProps.DanteProps.DanteOutputs[0]);
                case EDataType.eChannelD20Microphone:
                    return new CD20Microphone(settings.Timp128VTDDeviceProps.D20DeviceProps[0].D20Microphone[0]);
                case EDataType.eChannelD20Device:
                    return new CD20DeviceProps(settings.Timp128VTDDeviceProps.D20DeviceProps[0]);
                case EDataType.eChannelD20Receiver:
                    return new CD20Receiver(settings.Timp128VTDDeviceProps.D20DeviceProps[0].D20Receiver);
                case EDataType.eChannelUsbReceiveExp:
                    return new CUsbReceiveExp(settings.Timp128VTDDeviceProps.USBExpanderDeviceProps[0].UsbReceiveExp[0]);
                case EDataType.eChannelUsbTransmitExp:
                    return new CUsbTransmitExp(settings.Timp128VTDDeviceProps.USBExpanderDeviceProps[0].UsbTransmitExp[0]);
                case EDataType.eChannelD20Slot:
                    return new CD20Slot(settings.Timp128VTDDeviceProps.D20DeviceProps[0].D20Slot[0]);
                case EDataType.eChannelD20Transmitter:
                    return new CD20Transmitter(settings.Timp128VTDDeviceProps.D20DeviceProps[0].D20Transmitter[0]);
                case EDataType.eChannelUSBExpanderDevice:
                    return new CUSBExpanderDeviceProps(settings.Timp128VTDDeviceProps.USBExpanderDeviceProps[0]);
                case EDataType.eChannelGPIOExpanderDevice:
                    return new CGPIOExpanderDeviceProps(settings.Timp128VTDDeviceProps.GPIOExpanderDeviceProps[0]);
                case EDataType.eChannelSerialPort:
                    // The parent picks which expander's serial port is sampled. This is how the
                    // serial-port rows of the two expanders can end up with different samples.
                    if (parentType == EDataType.eChannelGPIOExpanderDevice)
                        return new CSerialPort(settings.Timp128VTDDeviceProps.GPIOExpanderDeviceProps[0].SerialPort);
                    else if (parentType == EDataType.eChannelUSBExpanderDevice)
                        return new CSerialPort(settings.Timp128VTDDeviceProps.USBExpanderDeviceProps[0].SerialPort);
                    // Reached when parentType is neither expander, including the default Invalid.
                    // A serial-port row without a parent therefore stops
                    // InitPropertyMapDictionary.
                    throw new ArgumentException($"{channelType} from {parentType} missing");
                case EDataType.eChannelAuxReceive:
                    return new CAuxReceive(huddle.HuddleDeviceProps.AuxReceive[0]);
                case EDataType.eChannelAuxTransmit:
                    return new CAuxTransmit(huddle.HuddleDeviceProps.AuxTransmit[0]);
                case EDataType.eChannelHuddleMicrophone:
                    return new CHuddleMicrophone(huddle.HuddleDeviceProps.HuddleMicrophone[0]);
                case EDataType.eChannelHuddleCompressor:
                    return new CHuddleCompressor(huddle.HuddleDeviceProps.HuddleProcBlock[0].HuddleCompressor);
                case EDataType.eChannelHuddleOutput:
                    return new CHuddleOutput(huddle.HuddleDeviceProps.HuddleOutput[0]);
                case EDataType.eChannelHuddleProcBlock:
                    return new CHuddleProcBlock(huddle.HuddleDeviceProps.HuddleProcBlock[0]);
                case EDataType.eChannelHuddleSpeakerOutput:
                    return new CHuddleSpeakerOutput(huddle.HuddleDeviceProps.HuddleSpeakerOutput[0]);
                case EDataType.eChannelBluetoothReceive:
                    return new CBluetoothReceive(settings.Timp128VTDDeviceProps.BluetoothDeviceProps[0].BluetoothReceive[0]);
                case EDataType.eChannelBluetoothTransmit:
                    return new CBluetoothTransmit(settings.Timp128VTDDeviceProps.BluetoothDeviceProps[0].BluetoothTransmit);
                case EDataType.eChannelBluetoothDevice:
                    return new CBluetoothDeviceProps(settings.Timp128VTDDeviceProps.BluetoothDeviceProps[0]);
                case EDataType.eChannelBMA360Device:
                    return new CBMA360DeviceProps(settings.Timp128VTDDeviceProps.BMA360DeviceProps[0]);
                case EDataType.eChannelBMA360Microphone:
                    return new CBMA360Microphone(settings.Timp128VTDDeviceProps.BMA360DeviceProps[0].BMA360Microphone);
                case EDataType.eChannelBMA360SpeakerOutput:
                    return new CBMA360SpeakerOutput(settings.Timp128VTDDeviceProps.BMA360DeviceProps[0].BMA360SpeakerOutput[0]);
                case EDataType.eChannelVoiceLift:
                    return new CVoiceLift(settings.Timp128VTDDeviceProps.BMA360DeviceProps[0].VoiceLift[0]);
                case EDataType.eChannelBMACTDevice:
                    return new CBMACTDeviceProps(settings.Timp128VTDDeviceProps.BMACTDeviceProps[0]);
                case EDataType.eChannelBMACTHDevice:
                    return new CBMACTHDeviceProps(huddle.HuddleDeviceProps.BMACTHDeviceProps[0]);
                case EDataType.eChannelBMACTHMicrophone:
                    return new CBMACTHMicrophone(huddle.HuddleDeviceProps.BMACTHDeviceProps[0].BMACTHMicrophone);
                case EDataType.eChannelBMACTHSpeakerOutput:
                    return new CBMACTHSpeakerOutput(huddle.HuddleDeviceProps.BMACTHDeviceProps[0].BMACTHSpeakerOutput[0]);
                case EDataType.eChannelBMACTMicrophone:
                    return new CBMACTMicrophone(settings.Timp128VTDDeviceProps.BMACTDeviceProps[0].BMACTMicrophone);
                case EDataType.eChannelBMACTSpeakerOutput:
                    return new CBMACTSpeakerOutput(settings.Timp128VTDDeviceProps.BMACTDeviceProps[0].BMACTSpeakerOutput[0]);


                // These device-level types wrap the whole props object rather than a child
                // channel. eChannelHuddleDeviceProps is also in SkipNode, so it never reaches a
                // type list, but it can still be built here when requested directly.
                // The base and CP2 props are the device's props themselves (the model's
                // CBaseDeviceProps is abstract and neither has a copy constructor).
                case EDataType.eChannelBaseDeviceProps:
                case EDataType.eChannelCP2DeviceProps:
                    // Returns the sample props object itself, not a copy. It was built during this
                    // call, so no other caller holds it.
                    return settings.Timp128VTDDeviceProps;
                case EDataType.eChannelHuddleDeviceProps:
                    // Copies the huddle props as a whole rather than a child channel of them.
                    return new CHuddleDeviceProps(huddle.HuddleDeviceProps);
                case EDataType.eChannelStackSettings:
                    // Copies the kernel's stack settings, which were prepared with an empty stack
                    // node array.
                    return new CStackSettings(kernel.StackSettings);
                case EDataType.eChannelVoipSettings:
                    // The VoIP settings come from inside the kernel's stack settings rather than
                    // from a device model.
                    return new CVoipSettings(kernel.StackSettings.VoipSettings);
                default:
                    // Any channel type added to MapRows needs a case here, or
                    // InitPropertyMapDictionary throws on that group.
                    throw new ArgumentException($"{channelType} missing");
            }
        }

        /// <summary>
        /// Fills PropMap. For each row the sample channel of the row's type (GetChannelFromDataType)
        /// gives the location type list of the key; the row names the model property and the EPA
        /// endpoint type, block and parameter that RoomRConverter writes that property to.
        /// </summary>
        internal void InitPropertyMapDictionary()
        {
            // One sample (a whole device model to build) serves all rows of its channel and parent type.
            foreach (var rows in MapRows().GroupBy(row => (row.Item1, row.Item2)))
            {
                // The sample types share LocationID by name, not by one base class.
                object sample = GetChannelFromDataType(rows.Key.Item1, rows.Key.Item2);
                // Reads the sample's LocationID by property name and casts it to CLocationID. The
                // resulting five-type key is shared by every row of the group.
                var typeList = GetTypeListFromLocationID((CLocationID)sample.GetPropertyByName("LocationID").GetValue(sample));
                foreach (var row in rows)
                {
                    // The middle item 0 marks a mapped row. Mapped rows are then told apart by
                    // type list and model property ID.
                    var key = new Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>(typeList, 0u, row.Item3);
                    // The indexer overwrites, so a later row with the same type list and property
                    // ID replaces an earlier one. Several keys may hold the same value, for
                    // example a channel's own gain ID and the common gain ID.
                    PropMap[key] = new Tuple<uint, uint, uint>(row.Item4, row.Item5, row.Item6);
                }
            }

            // The stack and box tables' other rows (parameters of the stack and box devices with
            // no model property) are known rows without a target (no type list), which
            // ConvertStackLine and ConvertBoxLine pass over.
            AddRowsWithoutTarget(_StackEPT, typeof(CStackDevSYSTEM), typeof(CStackDevNOTIFICATION), typeof(CStackDevRSVD3), typeof(CStackDevRSVD4), typeof(CStackDevCLOCK),
                typeof(CStackDevLOCATION), typeof(CStackDevDISCOVERY), typeof(CStackDevSMTP), typeof(CStackDevADMIN), typeof(CStackDevSNMP_MGR), typeof(CStackDevDOT1X), typeof(CStackDevCALRANEX_CODEC));
            // The position of each type in the list is its block number. CBoxDevSERIAL_PORT is
            // fifth, so it becomes block 5, and on the stack side CStackDevCLOCK is fifth,
            // matching block 5 in MapRows. Reordering these lists would change block numbers, and
            // rows already mapped in MapRows would no longer be excluded.
            AddRowsWithoutTarget(_BoxEPT, typeof(CBoxDevUNIT), typeof(CBoxDevRSVD2), typeof(CBoxDevRSVD3), typeof(CBoxDevRSVD4), typeof(CBoxDevSERIAL_PORT), typeof(CBoxDevETHERNET_PORT),
                typeof(CBoxDevDANTE), typeof(CBoxDevNOTIFICATION), typeof(CBoxDevVLAN_VOIP), typeof(CBoxDevUNUSED_BOX_CMD), typeof(CBoxDevDSCP), typeof(CBoxDevRSVD5), typeof(CBoxDevAVAHI),
                typeof(CBoxDevREPORT), typeof(CBoxDevVOIP_PORT), typeof(CBoxDevVOIP_CONNECT), typeof(CBoxDevUSB_PORT), typeof(CBoxDevLOCATE), typeof(CBoxDevPLINK), typeof(CBoxDevAEC_REFERENCE_BOOST),
                typeof(CBoxDevTLS_DEPRECATED), typeof(CBoxDevTLS_CERT_STATUS), typeof(CBoxDevTEMP), typeof(CBoxDevFAN), typeof(CBoxDevVISCA), typeof(CBoxDevCALRANEX_CODEC));
        }

        /// <summary>Rows (table prefix, block, parameter) for each parameter of the device's blocks (block n the n-th) that no row maps.</summary>
        private void AddRowsWithoutTarget(uint ept, params Type[] blocks)
        {
            // Block numbers are 1-based and index blocks[block - 1]. An empty list adds nothing.
            for (uint block = 1; block <= blocks.Length; block++)
            {
                // Collects every public static property whose name ends in _ParameterNumber.
                // GetProperties does not promise an order, but the order does not matter because
                // each result goes to its own key.
                foreach (var parameter in blocks[block - 1].GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.Name.EndsWith("_ParameterNumber")))
                {
                    // Builds the same (endpoint type, block, parameter) shape that mapped rows
                    // store. Convert.ToUInt32 throws OverflowException on a negative value.
                    var value = new Tuple<uint, uint, uint>(ept, block, Convert.ToUInt32(parameter.GetValue(null)));
                    // Parameter 0 is left out, as is any triple a mapped row already holds, which
                    // is found by a linear scan over PropMap's values. For example, endpoint type
                    // E, block 5 and parameter 3 give the key (null, 5, E + 3) and the value (E,
                    // 5, 3). The uint addition wraps rather than throws unless the build checks
                    // overflow.
                    if (value.Item3 > 0 && !PropMap.ContainsValue(value))
                        PropMap[new Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>(null, block, ept + value.Item3)] = value;
                }
            }
        }

        /// <summary>
        /// (channel type, parent type, model property ID, endpoint type, block, parameter), as the
        /// RoomRConverter copies pair a model property with a V8 parameter.
        /// </summary>
        private static IEnumerable<Tuple<EDataType, EDataType, uint, uint, uint, uint>> MapRows()
        {
            // Microphone: LEVEL is block 1, AEC block 2 (CTIMP013Microphone).
            uint mic = DaldaVan.CTIMP013Microphone.k_IPID;
            // Arguments run channel, property ID, endpoint type, block, parameter, and Row moves
            // the parent to the second slot. All microphone rows share one sample group,
            // (eChannelMicrophone, Invalid).
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.Gain_PropertyID, mic, 1, CTIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.Mute_PropertyID, mic, 1, CTIMP013MicrophoneLEVEL.LEVEL_MUTE_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.PhantomPowerEnable_PropertyID, mic, 1, CTIMP013MicrophoneLEVEL.LEVEL_PHAN_PWR_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.CoarseGain_PropertyID, mic, 1, CTIMP013MicrophoneLEVEL.LEVEL_GAIN_COARSE_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.GainMax_PropertyID, mic, 1, CTIMP013MicrophoneLEVEL.LEVEL_MAX_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.GainMin_PropertyID, mic, 1, CTIMP013MicrophoneLEVEL.LEVEL_MIN_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.EchoCancelEnable_PropertyID, mic, 2, CTIMP013MicrophoneAEC.AEC_ENABLE_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.NonLinearProcessing_PropertyID, mic, 2, CTIMP013MicrophoneAEC.AEC_NLP_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.PushToTalkEnable_PropertyID, mic, 2, CTIMP013MicrophoneAEC.AEC_PTT_ParameterNumber);
            yield return Row(EDataType.eChannelMicrophone, CMicrophone.PushToTalkThreshold_PropertyID, mic, 2, CTIMP013MicrophoneAEC.AEC_PTT_THR_ParameterNumber);
            // The name (the naming dialog's property 0) is the LEVEL block's label.
            yield return Row(EDataType.eChannelMicrophone, CChannelBase.NamePropertyID, mic, 1, CTIMP013MicrophoneLEVEL.LEVEL_LABEL_ParameterNumber);

            // Fader: LEVEL is block 1 (CTIMP013Fader).
            yield return Row(EDataType.eChannelFader, CFader.Gain_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN_ParameterNumber);
            // Fader rows use the fader's own property IDs. Its name row comes after the loop
            // below.
            yield return Row(EDataType.eChannelFader, CFader.Mute_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE_ParameterNumber);
            yield return Row(EDataType.eChannelFader, CFader.GainMax_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelFader, CFader.GainMin_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber);

            // Line output: LEVEL is block 1 (CTIMP013Output_Line).
            yield return Row(EDataType.eChannelOutput, COutput.Gain_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN_ParameterNumber);
            // Polarity and the mic/line switch are extra LEVEL parameters that only the line
            // output maps.
            yield return Row(EDataType.eChannelOutput, COutput.Mute_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE_ParameterNumber);
            // Like every row, this one keys on the line output's sample type list, so it does not
            // clash with other channels that use the same property ID.
            yield return Row(EDataType.eChannelOutput, COutput.Polarity_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.LEVEL_POLARITY_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.MicLineSwitch_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.LEVEL_MICLINE_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.GainMax_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.GainMin_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, CChannelBase.NamePropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_LABEL_ParameterNumber);

            // USB, USB expander, Bluetooth expander, telco, standard mic, speaker output, processing block, D20 mic, BMA 360 mic and speaker, and Huddle mic channels:
            // LEVEL is block 1 of each (CTIMP013USB_Rx, CTIMP013USB_Tx, CTIMP013USB_Exp_Rx, CTIMP013USB_Exp_Tx, CTIMP013Bluetooth_Exp_Rx,
            // CTIMP013Bluetooth_Exp_Tx, CTIMP013Telco_Rx, CTIMP013Telco_Tx, CTIMP018SRMicrophone, CTIMP017Speaker, CTIMP013Processing,
            // CTIMP013D20Microphone, CTIMP013Bma360_Mic, CTIMP013Bma360_Speaker, CHUD001HMicrophone). The macro editor sends gain and mute under the kind's own IDs, the channel strip under 2 and 197.
            foreach (var (channel, ept, gainID, muteID, gain, mute, label) in new[] {
                (EDataType.eChannelUsbReceive, CTIMP013USB_Rx.k_IPID, CUsbReceive.Gain_PropertyID, CUsbReceive.Mute_PropertyID, CTIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelUsbTransmit, CTIMP013USB_Tx.k_IPID, CUsbTransmit.Gain_PropertyID, CUsbTransmit.Mute_PropertyID, DaldaVan.CTIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN_ParameterNumber, DaldaVan.CTIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE_ParameterNumber, DaldaVan.CTIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelUsbReceiveExp, CTIMP013USB_Exp_Rx.k_IPID, CUsbReceive.Gain_PropertyID, CUsbReceive.Mute_PropertyID, CTIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelUsbTransmitExp, CTIMP013USB_Exp_Tx.k_IPID, CUsbTransmit.Gain_PropertyID, CUsbTransmit.Mute_PropertyID, CTIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelBluetoothReceive, (uint)ERoomR_Obj_Type.Bluetooth_Rx, CBluetoothReceive.Gain_PropertyID, CBluetoothReceive.Mute_PropertyID, CTIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013Bluetooth_Exp_RxLEVEL.TIMP013Bluetooth_Exp_RxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelBluetoothTransmit, (uint)ERoomR_Obj_Type.Bluetooth_Tx, CBluetoothTransmit.Gain_PropertyID, CBluetoothTransmit.Mute_PropertyID, CTIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013Bluetooth_Exp_TxLEVEL.TIMP013Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelTelcoReceive, CTIMP013Telco_Rx.k_IPID, CTelcoReceive.Gain_PropertyID, CTelcoReceive.Mute_PropertyID, CTIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelTelcoTransmit, DaldaVan.CTIMP013Telco_Tx.k_IPID, CTelcoTransmit.Gain_PropertyID, CTelcoTransmit.Mute_PropertyID, CTIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelStandardMicrophone, CTIMP018SRMicrophone.k_IPID, CStandardMicrophone.Gain_PropertyID, CStandardMicrophone.Mute_PropertyID, CTIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE_ParameterNumber, CTIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelSpeakerOutput, CTIMP017Speaker.k_IPID, CSpeakerOutput.Gain_PropertyID, CSpeakerOutput.Mute_PropertyID, CTIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelProcBlock, CTIMP013Processing.k_IPID, CProcBlock.Gain_PropertyID, CProcBlock.Mute_PropertyID, CTIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013ProcessingLEVEL.TIMP013ProcessingLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelD20Microphone, CTIMP013D20Microphone.k_IPID, CD20Microphone.Gain_PropertyID, CD20Microphone.Mute_PropertyID, CTIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelBMA360Microphone, CTIMP013Bma360_Mic.k_IPID, CBMA360Microphone.Gain_PropertyID, CBMA360Microphone.Mute_PropertyID, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013Bma360_MicLEVEL.TIMP013Bma360_MicLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelHuddleMicrophone, CHUD001HMicrophone.k_IPID, CHuddleMicrophone.Gain_PropertyID, CHuddleMicrophone.Mute_PropertyID, EPADravetroProtocol_V8.CHUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_GAIN_FINE_ParameterNumber, EPADravetroProtocol_V8.CHUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_MUTE_ParameterNumber, EPADravetroProtocol_V8.CHUD001HMicrophoneLEVEL.HUD001HMicrophoneLEVEL_LEVEL_LABEL_ParameterNumber),
                (EDataType.eChannelBMA360SpeakerOutput, CTIMP013Bma360_Speaker.k_IPID, CBMA360SpeakerOutput.Gain_PropertyID, CBMA360SpeakerOutput.Mute_PropertyID, CTIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber, CTIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber, CTIMP013Bma360_SpeakerLEVEL.TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber) })
            {
                // Distinct drops the common gain ID when it equals the kind's own ID, so a channel
                // gets one or two gain rows. Both rows point at the same LEVEL gain parameter.
                foreach (uint id in new[] { gainID, CChannelBase.GainPropertyID }.Distinct())
                    yield return Row(channel, id, ept, 1, gain);
                // Mute follows the same rule as gain: one or two rows on the same LEVEL mute
                // parameter.
                foreach (uint id in new[] { muteID, CChannelBase.MutePropertyID }.Distinct())
                    yield return Row(channel, id, ept, 1, mute);
                // Each channel in the loop also gets a name row on its LEVEL label, always in
                // block 1.
                yield return Row(channel, CChannelBase.NamePropertyID, ept, 1, label);
            }
            // The fader's and the Dante channels' name: their LEVEL blocks' label (the Dante blocks hold mute and label, the Dante channels no gain or mute).
            yield return Row(EDataType.eChannelFader, CChannelBase.NamePropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL_ParameterNumber);
            // Dante input and output each get only a name row, so AddRowsWithoutTarget never sees
            // their other parameters.
            yield return Row(EDataType.eChannelDanteInput, CChannelBase.NamePropertyID, CTIMP013Dante_Rx.k_IPID, 1, CTIMP013Dante_RxLEVEL.TIMP013Dante_RxLEVEL_LEVEL_LABEL_ParameterNumber);
            yield return Row(EDataType.eChannelDanteOutput, CChannelBase.NamePropertyID, CTIMP013Dante_Tx.k_IPID, 1, CTIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL_ParameterNumber);

            // Stack settings: a row of the stack table is (block, parameter) of the stack device
            // (CStackDev: SYSTEM 1, CLOCK 5, SMTP 8, ADMIN 9) under the stack table's prefix. The
            // clock's time zone by number is a complex property (the model keeps the zone's name).
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.SafetyMutePropertyID, _StackEPT, 1, CStackDevSYSTEM.SYSTEM_SFTYMUTE_ParameterNumber);
            // Keeps the numeric time-zone parameter among PropMap's values, so
            // AddRowsWithoutTarget does not add it as a row without target. Its key is (stack type
            // list, 0, uint.MaxValue).
            yield return Row(EDataType.eChannelStackSettings, uint.MaxValue, _StackEPT, 5, CStackDevCLOCK.CLOCK_TIME_ZONE_ParameterNumber);
            // Block 5 here must match CStackDevCLOCK's position in the list passed to
            // AddRowsWithoutTarget for the exclusion to work.
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.UseDaylightSavingsPropertyID, _StackEPT, 5, CStackDevCLOCK.CLOCK_DAYLIGHT_SAVING_ParameterNumber);
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.NTPServer1PropertyID, _StackEPT, 5, CStackDevCLOCK.CLOCK_NTP_IP1_ParameterNumber);
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.NTPServer2PropertyID, _StackEPT, 5, CStackDevCLOCK.CLOCK_NTP_IP2_ParameterNumber);
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.TimeZonePropertyID, _StackEPT, 5, CStackDevCLOCK.CLOCK_TIME_ZONE_NAME_ParameterNumber);
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.UseSMTPPropertyID, _StackEPT, 8, CStackDevSMTP.SMTP_ENABLE_ParameterNumber);
            // Block 9 matches CStackDevADMIN's ninth place in the stack list, so the username and
            // password parameters are not added again without target.
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.UserNamePropertyID, _StackEPT, 9, CStackDevADMIN.ADMIN_USERNAME_ParameterNumber);
            yield return Row(EDataType.eChannelStackSettings, CStackSettings.PasswordPropertyID, _StackEPT, 9, CStackDevADMIN.ADMIN_PASSWORD_ParameterNumber);

            // Expander serial ports: SERIAL_PORT is block 2 of the USB (34) and GPIO (35)
            // expanders, the keys "3421"/"3521" that RoomRConverter reads baud rates under.
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.BaudRate_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.FlowControl_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Echo_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Enable_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            // The GPIO expander rows take their endpoint type from ERoomR_Obj_Type instead of a
            // k_IPID, and use the GPIO expander's own parameter numbers.
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.BaudRate_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.FlowControl_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Echo_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Enable_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
        }

        /// <summary>
        /// parent defaults to Invalid, which GetChannelFromDataType treats as having no expander
        /// parent.
        /// </summary>
        private static Tuple<EDataType, EDataType, uint, uint, uint, uint> Row(EDataType channel, uint propertyID, uint ept, uint block, uint parameter, EDataType parent = EDataType.Invalid)
        {
            // Puts the parent second, so that InitPropertyMapDictionary can group rows on the
            // first two items.
            return new Tuple<EDataType, EDataType, uint, uint, uint, uint>(channel, parent, propertyID, ept, block, parameter);
        }
    }
}
