/*
 * Resolves an endpoint identifier, a pair of endpoint type and endpoint number, to the CLocationID
 * held on one channel of a device in Kernel.DeviceProperties. The endpoint number is split in
 * decimal into a DID and a one-based channel number. The endpoint type is mapped through
 * ConvertEptToDataType to an EDataType. The DID picks a device from a fixed sequence of per-model
 * property lists, and the data type picks which collection on that device the zero-based channel
 * index reads from, some collections first narrowed by GetDevPropsIndexFromEpn.
 */
using System;
using System.Linq;
using DmsProtocol_V1;

namespace RenroNor
{
    partial class RoomRConverter
    {
        #region Get LocationID from EPT

        /// <summary>
        /// locationID is EPTI with EPN converted to DID
        /// </summary>
        DmsProtocol_V1.CLocationID GetLocationIDFromEPT(Tuple<uint, uint> epti)
        {
            // Stays null, and is returned as null, when dt matches none of the switch cases below.
            DmsProtocol_V1.CLocationID locationID = null;
            // The endpoint number is handled as decimal text; for example 1203 gives DID 12 and
            // channel 03.
            string epn = $"{epti.Item2}";
            // Position where the last two digits begin; the endpoint number needs at least three
            // digits so that a DID digit remains before them, otherwise the parsing below fails.
            int pn_start = epn.Length - 2;
            int did = Convert.ToInt32(epn.Substring(0, pn_start));    //take all but the last two digits
            // Trace: for 1203 the tail 03 becomes pn 2. Tails 01 to 99 give indexes 0 to 98, and
            // pn must fall inside the range of whichever collection the switch indexes.
            int pn = Convert.ToInt32(epn.Substring(pn_start, epn.Length - pn_start)) - 1;    //take the last two digits and convert to zero-based
            // Item1 only decides which collection on the device is read in the switch; it plays no
            // part in finding the device.
            DmsProtocol_V1.Constants.EDataType dt = ConvertEptToDataType(epti.Item1);
            // Declared dynamic because the candidate lists hold different property types; members
            // such as Microphones or Faders are bound at run time, so a device type lacking the
            // member named by a case fails only when that case runs.
            dynamic ob = null;

            //find the device object that matches the DID
            ob = Kernel.DeviceProperties.HuddleDeviceProps.FirstOrDefault(x => (long)x.DID == did);
            // Lists are searched in this fixed order and the first device whose DID matches wins,
            // so a DID present in two lists resolves to the earlier one. DID is cast to long for
            // the comparison with the int parsed above.
            if (ob == null) { ob = Kernel.DeviceProperties.Timp012DeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp120DeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128DDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128DeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128SRDDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128SRDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128TDDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128TDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128VDDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128VDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128VTDDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp128VTDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp48TDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp48VDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp48VTDDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null) { ob = Kernel.DeviceProperties.Timp48VTDeviceProps.FirstOrDefault(x => (long)x.DID == did); }
            if (ob == null)
            {
                // Reached only when no list holds the DID; the message carries the parsed DID for
                // tracing.
                E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, $"Could not find device with DID = {did}");
            }
            // No default branch, so a data type not listed here leaves locationID null.
            switch (dt)
            {
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_MIC_IN:
                    locationID = ob.Microphones[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_FADER:
                    locationID = ob.Faders[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_PROC_BLOCK:
                    locationID = ob.ProcBlocks[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_USB_RX:
                    locationID = ob.UsbReceives[pn].LocationID;  
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_USB_TX:
                    locationID = ob.UsbTransmits[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_VIRTUAL_REF:
                    locationID = ob.VirtualReferences[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_VOIP_RX:
                    locationID = ob.VoipProps.VoipReceives[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_VOIP_TX:
                    locationID = ob.VoipProps.Voiptransmits[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_TELCO_RX:
                    // Telco receive and transmit are single objects on the device, so pn is not
                    // used for either.
                    locationID = ob.TelcoProps.TelcoReceive.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_TELCO_TX:
                    locationID = ob.TelcoProps.TelcoTransmit.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BT_RX:
                    // Only the first Bluetooth device entry is consulted; pn selects the receive
                    // channel within it.
                    locationID = ob.BluetoothDeviceProps[0].BluetoothReceive[pn].LocationID; //hardcoded to 0th instance
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BT_TX:
                    // Bluetooth transmit is a single object, so pn is ignored.
                    locationID = ob.BluetoothDeviceProps[0].BluetoothTransmit.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMA2_MIC_IN:
                    // For BMA2, BMA360, BMACT and BMACTH microphones, pn selects the device props
                    // entry itself, each entry carrying one microphone.
                    locationID = ob.BMA2DeviceProps[pn].BMA2Microphone.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMA360_MIC_IN:
                    locationID = ob.BMA360DeviceProps[pn].BMA360Microphone.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMA360_SPEAKER_OUT:
                    // Two-step lookup: GetDevPropsIndexFromEpn, given the data type and pn, picks
                    // the device props entry, while pn still indexes the speaker output list
                    // inside that entry. BMACT and BMACTH speaker outputs, D20 microphones and USB
                    // expander channels use the same pattern.
                    locationID = ob.BMA360DeviceProps[GetDevPropsIndexFromEpn(DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMA360_SPEAKER_OUT, pn)].BMA360SpeakerOutput[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMACT_MIC_IN:
                    locationID = ob.BMACTDeviceProps[pn].BMACTMicrophone.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMACT_SPEAKER_OUT:
                    locationID = ob.BMACTDeviceProps[GetDevPropsIndexFromEpn(DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMACT_SPEAKER_OUT, pn)].BMACTSpeakerOutput[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_D20_MIC_IN:
                    // GetDevPropsIndexFromEpn chooses the D20 entry and pn indexes that entry's
                    // microphone list.
                    locationID = ob.D20DeviceProps[GetDevPropsIndexFromEpn(DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_D20_MIC_IN, pn)].D20Microphone[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_DANTE_RX:
                    // Dante channels sit under DanteProps and are indexed directly by pn, with no
                    // device props entry in between.
                    locationID = ob.DanteProps.DanteInputs[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_DANTE_TX:
                    locationID = ob.DanteProps.DanteOutputs[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_TX:
                    locationID = ob.Outputs[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_USB_EXPANDER_RECEIVE:
                    // USB expander receive and transmit both pick their entry through
                    // GetDevPropsIndexFromEpn with their own data type, then index by pn.
                    locationID = ob.USBExpanderDeviceProps[GetDevPropsIndexFromEpn(DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_USB_EXPANDER_RECEIVE, pn)].UsbReceiveExp[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_USB_EXPANDER_TRANSMIT:
                    locationID = ob.USBExpanderDeviceProps[GetDevPropsIndexFromEpn(DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_USB_EXPANDER_TRANSMIT, pn)].UsbTransmitExp[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_STANDARD_MIC_IN:
                    locationID = ob.StandardMicrophones[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_SPEAKER_OUT:
                    locationID = ob.SpeakerOutputs[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_AUX_RX:
                    locationID = ob.AuxReceive[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_AUX_TX:
                    // Aux transmit is a single object on the device, so pn is ignored, unlike aux
                    // receive above.
                    locationID = ob.AuxTransmit.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMACTH_MIC_IN:
                    locationID = ob.BMACTHDeviceProps[pn].BMACTHMicrophone.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMACTH_SPEAKER_OUT:
                    locationID = ob.BMACTHDeviceProps[GetDevPropsIndexFromEpn(DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_BMACTH_SPEAKER_OUT, pn)].BMACTHSpeakerOutput[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_HUDDLE_IN:
                    // The huddle line input is a single object; the other huddle cases index their
                    // collections by pn.
                    locationID = ob.HuddleLineInput.LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_HUDDLE_MIC_IN:
                    locationID = ob.HuddleMicrophone[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_HUDDLE_OUT:
                    locationID = ob.HuddleOutput[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_HUDDLE_PROC_BLOCK:
                    locationID = ob.HuddleProcBlock[pn].LocationID;
                    break;
                case DmsProtocol_V1.Constants.EDataType.E_DATA_TYPE_HUDDLE_SPEAKER_OUT:
                    locationID = ob.HuddleSpeakerOutput[pn].LocationID;
                    break;
            }
            // Null here means only that the data type had no case; a found device with an
            // out-of-range pn is not turned into null by this method.
            return locationID;
        }

        #endregion
    }
}
