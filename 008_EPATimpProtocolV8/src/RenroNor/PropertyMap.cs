using System;
using System.Collections.Generic;
using DmsProtocol_V1;
using EPATimpProtocol_V8;
using static DmsProtocol_V1.Constants;

namespace RenroNor
{
    public partial class PropertyMap
    {
        /// <summary>
        /// Bases are 1000 apart, so each group's keys stay below the next base.
        /// </summary>
        internal const uint _BoxEPT = 1000;
        internal const uint _StackEPT = 2000;
        internal const uint _VoipSettingsEPT = 3000;

        /// <summary>
        /// Fills PropMap. For each row the sample channel of the row's type (GetChannelFromDataType)
        /// gives the location type list of the key; the row names the model property and the EPA
        /// endpoint type, block and parameter that RoomRConverter writes that property to.
        /// </summary>
        internal void InitPropertyMapDictionary()
        {
            foreach (var row in MapRows())
            {
                CBaseObject sample = GetChannelFromDataType(row.Item1, row.Item2);
                var key = new Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>(
                    GetTypeListFromLocationID(sample.LocationID), 0u, row.Item3);
                PropMap[key] = new Tuple<uint, uint, uint>(row.Item4, row.Item5, row.Item6);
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

            // Fader: LEVEL is block 1 (CTIMP013Fader).
            yield return Row(EDataType.eChannelFader, CFader.Gain_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelFader, CFader.Mute_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE_ParameterNumber);
            yield return Row(EDataType.eChannelFader, CFader.GainMax_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelFader, CFader.GainMin_PropertyID, CTIMP013Fader.k_IPID, 1, CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber);

            // Line output: LEVEL is block 1 (CTIMP013Output_Line).
            yield return Row(EDataType.eChannelOutput, COutput.Gain_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.Mute_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MUTE_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.Polarity_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.LEVEL_POLARITY_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.MicLineSwitch_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.LEVEL_MICLINE_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.GainMax_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MAX_GAIN_ParameterNumber);
            yield return Row(EDataType.eChannelOutput, COutput.GainMin_PropertyID, CTIMP013Output_Line.k_IPID, 1, CTIMP013Output_LineLEVEL.TIMP013Output_LineLEVEL_LEVEL_MIN_GAIN_ParameterNumber);

            // Expander serial ports: SERIAL_PORT is block 2 of the USB (34) and GPIO (35)
            // expanders, the keys "3421"/"3521" that RoomRConverter reads baud rates under.
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.BaudRate_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.FlowControl_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_FLOW_CONTROL_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Echo_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ECHO_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Enable_PropertyID, CTIMP013USB_Exp.k_IPID, 2, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_ENABLE_ParameterNumber, EDataType.eChannelUSBExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.BaudRate_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.FlowControl_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Echo_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
            yield return Row(EDataType.eChannelSerialPort, CSerialPort.Enable_PropertyID, (uint)ERoomR_Obj_Type.GPIO_Exp_DEV, 2, CTIMP013GPIO_ExpSERIAL_PORT.TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber, EDataType.eChannelGPIOExpanderDevice);
        }

        private static Tuple<EDataType, EDataType, uint, uint, uint, uint> Row(EDataType channel, uint propertyID, uint ept, uint block, uint parameter, EDataType parent = EDataType.Invalid)
        {
            return new Tuple<EDataType, EDataType, uint, uint, uint, uint>(channel, parent, propertyID, ept, block, parameter);
        }
    }
}
