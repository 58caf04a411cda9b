/*
 * Converts each Timp012 box in Kernel.DeviceProperties into room-file records: one CBoxDev for the
 * box plus lists of wireless microphone and expander records taken from its peripheral arrays.
 * ParseTimp012DeviceProps builds the box record and then runs the peripheral parsers as a chain,
 * where each one runs only if the ones before it returned true. Each peripheral gets its ID from
 * E2RCommon.GetPlinkSepnFromVTable, keyed by location and serial number. The D20, GPIO and USB
 * parsers also register each record by label in the shared _Groups map. Results build up in the
 * shared roll-up collections, and the parsers here report progress through
 * SendConvertToCsvProgress.
 */
using System;
using System.Collections.Generic;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;
using DmsProtocol_V1;

using Common;
using C1Logger;
using Constants = DmsProtocol_V1.Constants;
using static DmsProtocol_V1.DeviceInfo;

namespace RenroNor;

internal partial class RoomRConverter
{
    /// <summary>
    /// Builds one box record per Timp012 entry, collects its peripherals through the parse chain,
    /// and appends everything to the roll-up collections; returns the ok flag left by the last box
    /// processed.
    /// </summary>
    private bool ParseTimp012DeviceProps()
    {
        // The Bluetooth parse reassigns ok at the start of each box's chain, so a failure in one
        // box does not stop later boxes from being converted. With no boxes at all, the loop never
        // runs and the method returns true.
        bool ok = true;

        foreach (var tbox in Kernel.DeviceProperties.Timp012DeviceProps)
        {
            // These per-box lists are replaced by the parsers through ref. If the chain stops
            // early, a skipped parser leaves its empty list here, so AddRange below adds nothing
            // for that peripheral type, but the box itself is still added.
            List<CHUD001Bluetooth_Exp> btds = new();
            List<CTIMP013Beamforming_Mic> bfms = new();
            List<CTIMP013Bma360_Mic> bmas = new();
            List<CTIMP013CT_Beamforming_Mic> cts = new();
            List<CTIMP013D20Microphone_Exp> d20s = new();
            List<CTIMP013GPIO_Exp> gpios = new();
            List<CTIMP013USB_Exp> usbs = new();

            // The box's own GPIO pins are parsed before the box record exists; nothing from that
            // call is used in the record built below.
            ParseGPIOPins(tbox.GPIOPin);

            // Box Device Conversion
            CBoxDev boxDev = new CBoxDev
            {
                RmrLabel = tbox.Name,
                RmrType = GetEPABoxModelFromDms(60015),
                BoxDevUNIT = new CBoxDevUNIT
                {
                    UNIT_DID = (byte)tbox.DID,
                    UNIT_FTP_ENABLE = (byte)(tbox.EnableFTP ? 0 : 1),
                    UNIT_NAME = tbox.Name,
                    UNIT_SSH_ENABLE = (byte)(tbox.SSHEnable == true ? 1 : 0),
                    UNIT_TELNET_ENABLE = (byte)(tbox.TelnetEnable == true ? 1 : 0),
                    UNIT_USB_MUTE_SYNC = Convert.ToByte(tbox.CalranexMuteSync),
                    BoxDevUNIT_UNIT_MODEL = GetEPABoxModelFromDms(60015),
                    BoxDevUNIT_UNIT_SN = tbox.SerialNumber
                },
                BoxDevCALRANEX_CODEC = new CBoxDevCALRANEX_CODEC
                {
                    CALRANEX_CODEC_ENABLE = (byte)(tbox.CalranexMuteSync == true ? 1 : 0)
                },
                BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT
                {
                    ETHERNET_PORT_DHCP_ENABLE = Convert.ToByte(tbox.EthernetValues[0].DHCPEnable),
                    ETHERNET_PORT_STATIC_IP = tbox.EthernetValues[0].IPAddress,
                    ETHERNET_PORT_STATIC_SUBNET = tbox.EthernetValues[0].SubnetMask,
                    ETHERNET_PORT_STATIC_GATEWAY = tbox.EthernetValues[0].Gateway,
                    ETHERNET_PORT_STATIC_DNS = tbox.EthernetValues[0].DNSAddress1,
                    ETHERNET_PORT_STATIC_ALT_DNS = tbox.EthernetValues[0].DNSAddress2,
                    ETHERNET_PORT_STATIC_DOMAIN_NAME = tbox.EthernetValues[0].FQDN
                },
                BoxDevLOCATE = new CBoxDevLOCATE
                {
                    BoxDevLOCATE_LOCATE_TIMEOUT = Convert.ToByte(tbox.LocateTimeout)
                },
                BoxDevPLINK = new CBoxDevPLINK
                {
                    PLINK_LONG_DISTANCE = Convert.ToByte(tbox.LongDistancePlink)
                },
                BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT
                {
                    BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = GetBaudRateFromDms(tbox.SerialPort.BaudRate),
                    BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = tbox.SerialPort.DataBits,
                    BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = (byte)tbox.SerialPort.StopBits,
                    BoxDevSERIAL_PORT_SERIAL_PORT_PARITY = tbox.SerialPort.Parity,
                    BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = tbox.SerialPort.FlowControl,
                    BoxDevSERIAL_PORT_SERIAL_PORT_ECHO = tbox.SerialPort.Echo
                }
            };

            // Wireless Mic Templates 
            ok = ParseBluetoothDeviceProps(tbox.BluetoothDeviceProps, ref btds);
            // Each step runs only while ok is still true, so the first false result skips every
            // later peripheral type for this box. The parsers below in this file never set ok to
            // false, so in practice only the Bluetooth step can stop the chain.
            if (ok) { ok = ParseBMA2DeviceProps(tbox.BMA2DeviceProps, ref bfms); }
            if (ok) { ok = ParseBMA360DeviceProps(tbox.BMA360DeviceProps, ref bmas); }
            if (ok) { ok = ParseBMACTDeviceProps(tbox.BMACTDeviceProps, ref cts); }
            if (ok) { ok = ParseD20DeviceProps(tbox.D20DeviceProps, ref d20s); }

            // Expanders
            if (ok) { ok = ParseGpioExpDeviceProps(tbox.GPIOExpanderDeviceProps, ref gpios); }
            if (ok) { ok = ParseUsbExpDeviceProps(tbox.USBExpanderDeviceProps, ref usbs); }

            // Add to Roll-Up Collections
            _BoxDevs.Add(boxDev);
            // Microphone records from all boxes are merged into flat lists. GPIO and USB records
            // are kept per box label instead.
            _BTDevs.AddRange(btds);
            _BMA2Devs.AddRange(bfms);
            _BMA360Devs.AddRange(bmas);
            _BMACTDevs.AddRange(cts);
            _D20Devs.AddRange(d20s);
            // The GPIO map is keyed by the box's Name. Two boxes with the same Name share one
            // list, and the second box's expanders are appended after the first's rather than
            // replacing them.
            if (!_GPIODevs.ContainsKey(boxDev.RmrLabel))
            {
                _GPIODevs.Add(boxDev.RmrLabel, new List<CTIMP013GPIO_Exp>());
            }
            _GPIODevs[boxDev.RmrLabel].AddRange(gpios);
            // The USB map uses the same keying rule as the GPIO map above, so duplicate box names
            // merge their USB expanders into one list.
            if (!_USBDevs.ContainsKey(boxDev.RmrLabel))
            {
                _USBDevs.Add(boxDev.RmrLabel, new List<CTIMP013USB_Exp>());
            }
            _USBDevs[boxDev.RmrLabel].AddRange(usbs);
        }

        // The final progress report depends only on the ok value from the last box.
        if (ok)
            SendConvertToCsvProgress(EErrorCode.NoError);

        return ok;
    }
    /// <summary>
    /// Maps each BMA2 entry to a beamforming mic record, with its ID taken from the VTable lookup
    /// and its serial and locate timeout copied across.
    /// </summary>
    private bool ParseBMA2DeviceProps(CBMA2DeviceProps[] bMA2DeviceProps, ref List<CTIMP013Beamforming_Mic> bfms)
    {
        bool ok = true;
        // The caller's list is replaced with a new one, so anything already in it is dropped and
        // the caller sees only this call's records.
        bfms = new List<CTIMP013Beamforming_Mic>();

        // A null array throws NullReferenceException here; an empty array yields an empty list and
        // still sends progress.
        foreach (var bma2 in bMA2DeviceProps)
        {
            // Get the PLink SEPN from the VTable
            ushort plinkSepn = E2RCommon.GetPlinkSepnFromVTable(bma2.LocationID, bma2.SerialNumber, VTable);

            // The (byte) cast on LocateTimeout keeps only the low eight bits in an unchecked
            // context, so 300 becomes 44. The box record instead uses Convert.ToByte, which throws
            // OverflowException for numeric values above 255.
            var bfm = new CTIMP013Beamforming_Mic
            {
                RmrLabel = bma2.Name,
                ID = plinkSepn,
                TIMP013Beamforming_MicEXP = new CTIMP013Beamforming_MicEXP
                {
                    EXP_SN = bma2.SerialNumber,
                },
                TIMP013Beamforming_MicLOCATE = new CTIMP013Beamforming_MicLOCATE
                {
                    LOCATE_TIMEOUT = (byte)bma2.LocateTimeout
                }
            };

            bfms.Add(bfm);
        }

        // ok is never cleared in this method, so progress is sent on every call and true is
        // returned.
        if (ok)
            SendConvertToCsvProgress(EErrorCode.NoError);

        return ok;
    }
    /// <summary>
    /// Same mapping as the BMA2 parser but into the BMA360 record types; these records are not
    /// registered in _Groups.
    /// </summary>
    private bool ParseBMA360DeviceProps(CBMA360DeviceProps[] bMA360DeviceProps, ref List<CTIMP013Bma360_Mic> bmas)
    {
        bool ok = true;
        // The caller's list is replaced, so only this call's records are returned.
        bmas = new List<CTIMP013Bma360_Mic>();

        foreach (var bma360 in bMA360DeviceProps)
        {
            // Get the PLink SEPN from the VTable
            ushort plinkSepn = E2RCommon.GetPlinkSepnFromVTable(bma360.LocationID, bma360.SerialNumber, VTable);

            // The ID is the SEPN looked up from location and serial, so two mics sharing both
            // values get the same ID.
            var bfm = new CTIMP013Bma360_Mic
            {
                RmrLabel = bma360.Name,
                ID = plinkSepn,
                TIMP013Bma360_MicEXP = new CTIMP013Bma360_MicEXP
                {
                    TIMP013Bma360_MicEXP_EXP_SN = bma360.SerialNumber,
                },
                TIMP013Bma360_MicLOCATE = new CTIMP013Bma360_MicLOCATE
                {
                    TIMP013Bma360_MicLOCATE_LOCATE_TIMEOUT = (byte)bma360.LocateTimeout
                }
            };

            bmas.Add(bfm);
        }

        // As in the BMA2 parser, ok stays true, so progress is reported and true returned.
        if (ok)
            SendConvertToCsvProgress(EErrorCode.NoError);

        return ok;
    }
    /// <summary>
    /// Same mapping pattern for the CT beamforming mic types, again without adding anything to
    /// _Groups.
    /// </summary>
    private bool ParseBMACTDeviceProps(CBMACTDeviceProps[] bMACTDeviceProps, ref List<CTIMP013CT_Beamforming_Mic> cts)
    {
        bool ok = true;
        // A new list replaces whatever the caller passed in.
        cts = new List<CTIMP013CT_Beamforming_Mic>();

        foreach (var bmact in bMACTDeviceProps)
        {
            // Get the PLink SEPN from the VTable
            ushort plinkSepn = E2RCommon.GetPlinkSepnFromVTable(bmact.LocationID, bmact.SerialNumber, VTable);

            // The locate timeout goes through the same truncating byte cast as the other mic
            // parsers.
            var ct = new CTIMP013CT_Beamforming_Mic
            {
                RmrLabel = bmact.Name,
                ID = plinkSepn,
                TIMP013CT_Beamforming_MicEXP = new CTIMP013CT_Beamforming_MicEXP
                {
                    TIMP013CT_Beamforming_MicEXP_EXP_SN = bmact.SerialNumber,
                },
                TIMP013CT_Beamforming_MicLOCATE = new CTIMP013CT_Beamforming_MicLOCATE
                {
                    TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = (byte)bmact.LocateTimeout
                }
            };

            cts.Add(ct);
        }

        if (ok)
            SendConvertToCsvProgress(EErrorCode.NoError);

        return ok;
    }
    /// <summary>
    /// Maps each D20 entry into a receiver record with two slot sub-records and four GPIO mode
    /// bytes, and registers each record in _Groups under its name.
    /// </summary>
    private bool ParseD20DeviceProps(CD20DeviceProps[] d20DeviceProps, ref List<CTIMP013D20Microphone_Exp> d20s)
    {
        bool ok = true;
        // The caller's list is replaced, so only this call's D20 records are returned.
        d20s = new List<CTIMP013D20Microphone_Exp>();

        // Each entry must carry a non-null D20Receiver and a D20Slot array of at least two
        // elements; otherwise property access or indexing throws and the rest of the conversion is
        // abandoned.
        foreach (var d20 in d20DeviceProps)
        {
            // Get the PLink SEPN from the VTable
            ushort plinkSepn = E2RCommon.GetPlinkSepnFromVTable(d20.LocationID, d20.SerialNumber, VTable);

            // The record's label is also used as the LEVEL label and as the _Groups key.
            var d20temp = new CTIMP013D20Microphone_Exp
            {
                // Group Items          
                RmrLabel = d20.Name,
                ID = plinkSepn,
                TIMP013D20Microphone_ExpLEVEL = new CTIMP013D20Microphone_ExpLEVEL
                {
                    LEVEL_LED = d20.D20Receiver.OLEDDisplayMode,
                    TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = d20.Name
                },
                TIMP013D20Microphone_ExpLOCATE = new CTIMP013D20Microphone_ExpLOCATE
                {
                    TIMP013D20Microphone_ExpLOCATE_LOCATE_TIMEOUT = (byte)d20.LocateTimeout
                },
                TIMP013D20Microphone_ExpRECEIVER = new CTIMP013D20Microphone_ExpRECEIVER
                {
                    RECEIVER_NAME = d20.D20Receiver.Name,
                    RECEIVER_OLED_DISPLAY_MODE = d20.D20Receiver.OLEDDisplayMode,
                    RECEIVER_OLED_TIMER = d20.D20Receiver.OLEDTimeout,
                    RECEIVER_REDUNDANT = Convert.ToByte(d20.D20Receiver.Redundant),
                    RECEIVER_MIXED_OUTPUT_MUTE = d20.D20Receiver.MixedOutputMute,
                    RECEIVER_MIXED_OUTPUT_LEVEL = d20.D20Receiver.MixedOutputLevel,
                    RECEIVER_CHANNEL_MODE = d20.D20Receiver.RFBandMode
                },
                TIMP013D20Microphone_ExpSLOT1 = new CTIMP013D20Microphone_ExpSLOT1
                {
                    SLOT1_NAME = d20.D20Slot[0].Name,
                    SLOT1_RF_CHAN_NUM = d20.D20Slot[0].ChannelID,
                    SLOT1_TOUR_MODE = d20.D20Slot[0].TourMode,
                    SLOT1_KEY = d20.D20Slot[0].TourModeKey,
                    SLOT1_OUTPUT_MUTE = d20.D20Slot[0].TransmitterOutputMute,
                    SLOT1_OUTPUT_LEVEL = d20.D20Slot[0].TransmitterOutputLevel
                },
                TIMP013D20Microphone_ExpSLOT2 = new CTIMP013D20Microphone_ExpSLOT2
                {
                    SLOT2_NAME = d20.D20Slot[1].Name,
                    SLOT2_RF_CHAN_NUM = d20.D20Slot[1].ChannelID,
                    SLOT2_TOUR_MODE = d20.D20Slot[1].TourMode,
                    SLOT2_KEY = d20.D20Slot[1].TourModeKey,
                    SLOT2_OUTPUT_MUTE = d20.D20Slot[1].TransmitterOutputMute,
                    SLOT2_OUTPUT_LEVEL = d20.D20Slot[1].TransmitterOutputLevel
                },
                TIMP013D20Microphone_ExpGPIO_IN1 = new CTIMP013D20Microphone_ExpGPIO_IN1
                {
                    GPIO_IN1_MODE = Convert.ToByte(d20.GPIOInputPin1State)
                },
                TIMP013D20Microphone_ExpGPIO_IN2 = new CTIMP013D20Microphone_ExpGPIO_IN2
                {
                    GPIO_IN2_MODE = Convert.ToByte(d20.GPIOInputPin2State)
                },
                TIMP013D20Microphone_ExpGPIO_OUT1 = new CTIMP013D20Microphone_ExpGPIO_OUT1
                {
                    GPIO_OUT1_MODE = Convert.ToByte(d20.GPIOOutputPin1State)
                },
                TIMP013D20Microphone_ExpGPIO_OUT2 = new CTIMP013D20Microphone_ExpGPIO_OUT2
                {
                    GPIO_OUT2_MODE = Convert.ToByte(d20.GPIOOutputPin2State)
                },
                TIMP013D20Microphone_ExpUNIT = new CTIMP013D20Microphone_ExpUNIT
                {
                    TIMP013D20Microphone_ExpUNIT_UNIT_SN = d20.SerialNumber
                }
            };

            // Each group starts as a one-element list holding this record.
            List<object> d20Objs = new() { d20temp };

            // Only the first record with a given label is kept in _Groups. A later D20, GPIO or
            // USB record with the same label is skipped here but still added to the returned list.
            if (!_Groups.ContainsKey(d20temp.RmrLabel))
                _Groups.Add(d20temp.RmrLabel, d20Objs);

            // The record is added to the list whether or not it was registered in _Groups.
            d20s.Add(d20temp);
        }

        // ok is never cleared, so progress is always reported here.
        if (ok)
            SendConvertToCsvProgress(EErrorCode.NoError);

        return ok;
    }
    /// <summary>
    /// Maps each GPIO expander entry into an expander record, registers it in _Groups by name, and
    /// parses its pins after the record is added.
    /// </summary>
    private bool ParseGpioExpDeviceProps(CGPIOExpanderDeviceProps[] gPIOExpanderDeviceProps, ref List<CTIMP013GPIO_Exp> gpios)
    {
        bool ok = true;
        // A new list replaces the caller's list.
        gpios = new List<CTIMP013GPIO_Exp>();

        foreach (CGPIOExpanderDeviceProps ge in gPIOExpanderDeviceProps)
        {
            // Get the PLink SEPN from the VTable
            ushort plinkSepn = E2RCommon.GetPlinkSepnFromVTable(ge.LocationID, ge.SerialNumber, VTable);

            // Expander serial-port values are copied unchanged, including BaudRate. The box's baud
            // rate, by contrast, goes through GetBaudRateFromDms, so the two records do not hold
            // baud rates in the same form.
            var gpioTemp = new CTIMP013GPIO_Exp
            {
                // Group Items
                RmrLabel = ge.Name,
                ID = plinkSepn,
                TIMP013GPIO_ExpSERIAL_PORT = new CTIMP013GPIO_ExpSERIAL_PORT
                {
                    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = ge.SerialPort.BaudRate,
                    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = ge.SerialPort.DataBits,
                    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ECHO = ge.SerialPort.Echo,
                    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = ge.SerialPort.Enable,
                    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = ge.SerialPort.FlowControl,
                    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_PARITY = ge.SerialPort.Parity,
                    TIMP013GPIO_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = ge.SerialPort.StopBits
                },
                TIMP013GPIO_ExpLOCATE = new CTIMP013GPIO_ExpLOCATE
                {
                    TIMP013GPIO_ExpLOCATE_LOCATE_TIMEOUT = (byte)ge.LocateTimeout
                },
                TIMP013GPIO_ExpEXP = new CTIMP013GPIO_ExpEXP
                {
                    TIMP013GPIO_ExpEXP_EXP_SN = ge.SerialNumber
                }
            };

            // Same first-label-wins grouping as the D20 parser; the _Groups map is shared by all
            // three registering parsers.
            List<object> gpioEls = new() { gpioTemp };

            if (!_Groups.ContainsKey(gpioTemp.RmrLabel))
                _Groups.Add(gpioTemp.RmrLabel, gpioEls);

            // The record is added to the list before its pins are parsed, so it is already in the
            // list if ParseGPIOPins throws.
            gpios.Add(gpioTemp);

            // Each expander's own pin array is parsed here, on top of the box-level pins parsed in
            // ParseTimp012DeviceProps.
            ParseGPIOPins(ge.GPIOPin);
        }

        if (ok)
            SendConvertToCsvProgress(EErrorCode.NoError);

        return ok;
    }
    /// <summary>
    /// Maps each USB expander entry into a record with its serial, raw serial-port settings and a
    /// LEVEL label equal to its name, and registers it in _Groups.
    /// </summary>
    private bool ParseUsbExpDeviceProps(CUSBExpanderDeviceProps[] uSBExpanderDeviceProps, ref List<CTIMP013USB_Exp> usbs)
    {
        bool ok = true;
        // The caller's list is replaced with a new one.
        usbs = new List<CTIMP013USB_Exp>();

        foreach (var usbe in uSBExpanderDeviceProps)
        {
            // Get the PLink SEPN from the VTable
            ushort plinkSepn = E2RCommon.GetPlinkSepnFromVTable(usbe.LocationID, usbe.SerialNumber, VTable);

            // As with the GPIO expander, the serial-port fields are copied without baud-rate
            // translation.
            var usbeTemp = new CTIMP013USB_Exp
            {
                // Group Items
                RmrLabel = usbe.Name,
                ID = plinkSepn,
                TIMP013USB_ExpEXP = new CTIMP013USB_ExpEXP
                {
                    TIMP013USB_ExpEXP_EXP_SN = usbe.SerialNumber
                },
                TIMP013USB_ExpSERIAL_PORT = new CTIMP013USB_ExpSERIAL_PORT
                {
                    SERIAL_PORT_BAUD_RATE = usbe.SerialPort.BaudRate,
                    SERIAL_PORT_DATA_BITS = usbe.SerialPort.DataBits,
                    SERIAL_PORT_ECHO = usbe.SerialPort.Echo,
                    SERIAL_PORT_ENABLE = usbe.SerialPort.Enable,
                    SERIAL_PORT_FLOW_CONTROL = usbe.SerialPort.FlowControl,
                    SERIAL_PORT_PARITY = usbe.SerialPort.Parity,
                    SERIAL_PORT_STOP_BITS = usbe.SerialPort.StopBits
                },
                TIMP013USB_ExpLEVEL = new CTIMP013USB_ExpLEVEL
                {
                    TIMP013USB_ExpLEVEL_LEVEL_LABEL = usbe.Name
                }
            };

            // A one-element group holding the USB record, added only if no earlier record claimed
            // this label.
            List<object> d20Objs = new() { usbeTemp };

            if (!_Groups.ContainsKey(usbeTemp.RmrLabel))
                _Groups.Add(usbeTemp.RmrLabel, d20Objs);

            // The record is appended to the list regardless of the grouping outcome.
            usbs.Add(usbeTemp);
        }

        // ok stays true, so progress is always reported.
        if (ok)
            SendConvertToCsvProgress(EErrorCode.NoError);

        return ok;
    }
    /// <summary>
    /// Turns a DMS device-type number into the model label used for the box record. Each model is
    /// matched by both its CP2 and non-CP2 enum value, and any unmatched type is sent to
    /// E2RCommon.LogAndThrow.
    /// </summary>
    private string GetEPABoxModelFromDms(uint deviceType)
    {
        // Starts empty; this is the value returned only if the default branch's LogAndThrow call
        // returns normally.
        string rmrType = string.Empty;

        // The uint is cast straight to the enum, so any number can reach the switch, and numbers
        // without a named member fall through to default.
        switch ((Constants.EDataType)deviceType)
        {
            // TIMP-010 |V3.5  | NMOS/Poly  | Forward   | VOIP
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_010_VOIP:
            // The CP2 and plain device-type values are grouped together, so both yield the same
            // label.
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_010_VOIP:
                {
                    rmrType = "TIMP-010";
                    break;
                }
            // TIMP-011 |V3.5  | NMOS/Poly  | Forward   | Standard
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_011_NORMAL:
            // Same pairing as above: both enum variants yield "TIMP-011".
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_011_NORMAL:
                {
                    rmrType = "TIMP-011";
                    break;
                }
            // TIMP-012 | V3.5 | NMOS/Poly | Forward   | Bluetooth
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_012_BT:
            // Both TIMP-012 variants map to one label.
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_012_BT:
                {
                    rmrType = "TIMP-012";
                    break;
                }
            // TIMP-013 |V3.8a  | Calranex/Calranex| Forward   | Standard
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_013_CALRANEX:
            // The CP2 and plain TIMP-013 codes both give "TIMP-013".
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_013_CALRANEX:
                {
                    rmrType = "TIMP-013";
                    break;
                }
            // TIMP-016 |V3.5  | NMOS/Poly  | Forward   | VOIP/Calranex
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_016_VOIP:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_016_VOIP:
                {
                    rmrType = "TIMP-016";
                    break;
                }
            // TIMP-017 |V3.5  | NMOS/Poly  | Forward   | Bluetooth
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_017_BT_US:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_017_BT_US:
                {
                    rmrType = "TIMP-017";
                    break;
                }
            // TIMP-018 |V3.0a | Avia       | Reverse   | VOIP/Calranex
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_018_VOIP:
            // Both TIMP-018 variants give the same label.
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_018_VOIP:
                {
                    rmrType = "TIMP-018";
                    break;
                }
            // TIMP-019 |V3.0a | Avia       | Reverse   | Calranex
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_019_CALRANEX:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_019_CALRANEX:
                {
                    rmrType = "TIMP-019";
                    break;
                }
            // TIMP-020 |V3.0a | Avia       | Reverse   | Bluetooth
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_020_BT:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_020_BT:
                {
                    rmrType = "TIMP-020";
                    break;
                }
            // TIMP-021 |V3.0a | NMOS/FIRST | Reverse   | VOIP
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_021_FIRST_VOIP:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_021_FIRST_VOIP:
                {
                    rmrType = "TIMP-021";
                    break;
                }
            // TIMP-022 |V2.7  |            | Reverse   | Bluetooth
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_022_FIRST_BT:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_022_FIRST_BT:
                {
                    rmrType = "TIMP-022";
                    break;
                }
            // TIMP-023 | V2.7 | | | BMA2
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_023_BEAMFORMING_MIC:
            // Both beamforming mic device codes give "TIMP-023".
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_023_BEAMFORMING_MIC:
                {
                    rmrType = "TIMP-023";
                    break;
                }
            // TIMP-024 | V3.0c | Avia\Unity | Reverse | Standard
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_024_NORMAL:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_024_NORMAL:
                {
                    rmrType = "TIMP-024";
                    break;
                }
            // TIMP-025 |V3.0b | NMOS/Poly  | Reverse   | VOIP
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_025_VOIP_POLY_ONLY:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_025_VOIP_POLY_ONLY:
                {
                    rmrType = "TIMP-025";
                    break;
                }
            // TIMP-026 |V3.0b | NMOS/Poly  | Reverse   | Standard
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_026_NORMAL_POLY_ONLY:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_026_NORMAL_POLY_ONLY:
                {
                    rmrType = "TIMP-026";
                    break;
                }
            // TIMP-027 | V3.0c | Avia\Unity | Reverse | Bluetooth
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_TIMP_027_BT:
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_TIMP_027_BT:
                {
                    rmrType = "TIMP-027";
                    break;
                }
            // BMA2.0 | V2.6 | | | BMA2
            case Constants.EDataType.DMS_SET_CP2_DEVICE_TYPE_BMA2:
            // The BMA2 device types map to "HUD-001", not to a TIMP label.
            case Constants.EDataType.DMS_SET_DEVICE_TYPE_BMA2:
                {
                    rmrType = "HUD-001";
                    break;
                }
                #region Default

            default:
                {
                    // The message embeds the enum name for a known member, or the bare number for
                    // an undefined one.
                    E2RCommon.LogAndThrow(ELogLevels.Error, $"Product {(Constants.EDataType)deviceType} not implemented");
                    break;
                }

                #endregion Default
        }

        // Holds the matched label, or the empty string only when the default branch did not throw.
        return rmrType;
    }
    /// <summary>
    /// Translates the DMS baud-rate code into bits per second, for example the code for Baud_19200
    /// gives 19200. Any code outside the five listed rates gives 0 instead of throwing, so callers
    /// see 0 for an unknown rate.
    /// </summary>
    private uint GetBaudRateFromDms(byte baudrate)
    {
        return (EBaudRate)baudrate switch
        {
            EBaudRate.Baud_9600 => 9600,
            EBaudRate.Baud_19200 => 19200,
            EBaudRate.Baud_38400 => 38400,
            EBaudRate.Baud_57600 => 57600,
            EBaudRate.Baud_115200 => 115200,
            _ => 0
        };
    }
}
