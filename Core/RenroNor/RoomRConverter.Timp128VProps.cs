/*
 * Turns each entry of two device-property collections in Kernel.DeviceProperties into a CBoxDev
 * record plus lists of attached Bluetooth, microphone, GPIO and USB expander devices, and appends
 * them to the converter's shared fields. Both parse methods follow the same steps for every entry:
 * read GPIO pins, build the box record, fill the second Ethernet port when one exists, copy the
 * SIP log flag into the shared VoIP settings, then run the child parsers in a chain that stops at
 * the first failure. The first method builds the box inline and also records a custom event
 * destination; the second builds it through the Get helpers at the end. GPIO and USB expander
 * lists are grouped by box label. Each method reports progress and returns true only if every
 * entry parsed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Common;
using DmsProtocol_V1;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        //==============================================================
        private bool ParseTimp128VDDeviceProps()
        {
            // The flag spans every entry: one failing entry makes the method return false, but
            // later entries are still parsed and stored.
            var sucess = true;

            foreach (CTimp128VDDeviceProps robj in Kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                // New lists for each entry, so the child parsers fill only this box's devices
                // before they are appended to the shared fields.
                var btDevs = new List<CHUD001Bluetooth_Exp>();
                var bma2Devs = new List<CTIMP013Beamforming_Mic>();
                var bma360Devs = new List<CTIMP013Bma360_Mic>();
                var bmactDevs = new List<CTIMP013CT_Beamforming_Mic>();
                var d20Devs = new List<CTIMP013D20Microphone_Exp>();
                var gpioDevs = new List<CTIMP013GPIO_Exp>();
                var usbDevs = new List<CTIMP013USB_Exp>();

                // Runs for every entry before the box record is built and does not affect the
                // success flag.
                ParseGPIOPins(robj.GPIOPin);

                // Every nested field here is read straight from robj, so an empty EthernetValues
                // array or a null VoipProps chain throws out of the method; the helper version of
                // the VLAN record catches such errors instead. Convert.ToByte turns a bool into 1
                // or 0 and throws OverflowException for a number outside 0 to 255.
                var boxdev = new CBoxDev()
                {
                    RmrLabel = robj.Name,
                    RmrType = GetEPABoxModelFromDms(60009),
                    BoxDevUNIT = new CBoxDevUNIT()
                    {
                        BoxDevUNIT_UNIT_MODEL = GetEPABoxModelFromDms(60007),
                        UNIT_DID = (byte)robj.DID,
                        UNIT_VOIP_MODE = System.Convert.ToByte(robj.VoipSetupType),
                        UNIT_FTP_ENABLE = (byte)(robj.EnableFTP ? 0x0 : 0x1),
                        UNIT_NAME = robj.Name,
                        UNIT_USB_MUTE_SYNC = System.Convert.ToByte(robj.CalranexMuteSync)
                    },
                    BoxDevCALRANEX_CODEC = new CBoxDevCALRANEX_CODEC()
                    {
                        CALRANEX_CODEC_ENABLE = (byte)(robj.CalranexMuteSync ? 0x1 : 0x0)
                    },
                    BoxDevSERIAL_PORT = new CBoxDevSERIAL_PORT()
                    {
                        BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE = System.Convert.ToByte(robj.SerialPort.BaudRate),
                        BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS = System.Convert.ToByte(robj.SerialPort.DataBits),
                        BoxDevSERIAL_PORT_SERIAL_PORT_PARITY = System.Convert.ToByte(robj.SerialPort.Parity),
                        BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS = System.Convert.ToByte(robj.SerialPort.StopBits),
                        BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = System.Convert.ToByte(robj.SerialPort.FlowControl),
                        BoxDevSERIAL_PORT_SERIAL_PORT_ECHO = System.Convert.ToByte(robj.SerialPort.Echo)
                    },
                    BoxDevETHERNET_PORT = new CBoxDevETHERNET_PORT
                    {
                        ETHERNET_PORT_DHCP_ENABLE = System.Convert.ToByte(robj.EthernetValues[0].DHCPEnable),
                        ETHERNET_PORT_STATIC_IP = robj.EthernetValues[0].IPAddress,
                        ETHERNET_PORT_STATIC_SUBNET = robj.EthernetValues[0].SubnetMask,
                        ETHERNET_PORT_STATIC_GATEWAY = robj.EthernetValues[0].Gateway,
                        ETHERNET_PORT_STATIC_DNS = robj.EthernetValues[0].DNSAddress1,
                        ETHERNET_PORT_STATIC_ALT_DNS = robj.EthernetValues[0].DNSAddress2,
                        ETHERNET_PORT_STATIC_DOMAIN_NAME = robj.EthernetValues[0].FQDN
                    },
                    BoxDevDANTE = new CBoxDevDANTE { DANTE_BDNAME1 = robj.DanteProps.Name },
                    BoxDevLOCATE = new CBoxDevLOCATE { BoxDevLOCATE_LOCATE_TIMEOUT = System.Convert.ToByte(robj.LocateTimeout) },
                    BoxDevPLINK = new CBoxDevPLINK { PLINK_LONG_DISTANCE = System.Convert.ToByte(robj.LongDistancePlink) },
                    BoxDevVLAN_VOIP = new CBoxDevVLAN_VOIP
                    {
                        VLAN_VOIP_LLDP_ENABLE = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipVlan.LLDP_MED),
                        VLAN_VOIP_ID = (ushort)robj.VoipProps.VoipDevice.VoipVlan.VoipVlanId,
                        VLAN_VOIP_PRIORITY = robj.VoipProps.VoipDevice.VoipVlan.SipVlanPriority,
                        VLAN_VOIP_STATIC_IP = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].IPAddress,
                        VLAN_VOIP_STATIC_SUBNET = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].SubnetMask,
                        VLAN_VOIP_STATIC_GATEWAY = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].Gateway,
                        VLAN_VOIP_STATIC_DNS = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].DNSAddress1,
                        VLAN_VOIP_STATIC_ALT_DNS = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].DNSAddress2,
                        VLAN_VOIP_DHCP_ENABLE = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].DHCPEnable),
                        VLAN_VOIP_UNIQUE_MAC = (byte)(robj.VoipProps.VoipDevice.VoipVlan.RedirectUSBMac ? 0x1 : 0x0)
                    },
                    BoxDevDSCP = new CBoxDevDSCP
                    {
                        DSCP_SETTING = Kernel.StackSettings.VoipSettings.SipDscpPacketTagging
                    },
                    BoxDevVOIP_CONNECT = new CBoxDevVOIP_CONNECT
                    {
                        VOIP_CONNECT_PORT = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipLanPort),
                        VOIP_CONNECT_VLAN = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipVlan.UseVoIPVLAN)
                    }
                };

                // The second Ethernet entry describes the VoIP port and is copied only when there
                // are at least two entries. The initializer above does not assign BoxDevVOIP_PORT,
                // so these writes go into the object CBoxDev already holds.
                if (robj.EthernetValues.Length > 1)
                {
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = System.Convert.ToByte(robj.EthernetValues[1].DHCPEnable);
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = robj.EthernetValues[1].IPAddress;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = robj.EthernetValues[1].SubnetMask;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = robj.EthernetValues[1].Gateway;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = robj.EthernetValues[1].DNSAddress1;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = robj.EthernetValues[1].DNSAddress2;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = robj.EthernetValues[1].FQDN;
                }

                // The SIP log level is written to the converter-wide _VoipSettings, not to the
                // box. Only a nonzero value is written, so a later box with logging off never
                // clears it, and a later nonzero value replaces an earlier one.
                if (System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipSipLogEnable) != 0)
                {
                    _VoipSettings.VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipSipLogEnable);
                }

                //EPA Timp devices
                var previousOk = sucess;
                // The Bluetooth parser always runs and overwrites the flag. Each later parser runs
                // only while all before it succeeded, so after a failure the remaining device
                // lists stay empty for this box.
                sucess = ParseBluetoothDeviceProps(robj.BluetoothDeviceProps, ref btDevs);
                if (sucess) sucess = ParseBMA2DeviceProps(robj.BMA2DeviceProps, ref bma2Devs);
                if (sucess) sucess = ParseBMA360DeviceProps(robj.BMA360DeviceProps, ref bma360Devs);
                if (sucess) sucess = ParseBMACTDeviceProps(robj.BMACTDeviceProps, ref bmactDevs);
                if (sucess) sucess = ParseD20DeviceProps(robj.D20DeviceProps, ref d20Devs);
                if (sucess) sucess = ParseGpioExpDeviceProps(robj.GPIOExpanderDeviceProps, ref gpioDevs);
                if (sucess) sucess = ParseUsbExpDeviceProps(robj.USBExpanderDeviceProps, ref usbDevs);

                //1.28a support
                if (sucess) sucess = ParseVoipPhones(robj);
                // Keeps a failure from an earlier entry. Example: entry 1 fails and entry 2
                // succeeds; previousOk is false for entry 2, so the flag stays false.
                sucess = sucess && previousOk;

                //Custom events destination: listen port, multicast address, destination port
                _CustomEventDestination = $"{robj.DanteCustEvtListenPort},{robj.DanteCustEvtMulticastIPAddress},{robj.DanteCustEvtDestinationPort}{Environment.NewLine}";

                // The box and its lists are appended even when parsing failed, so partial results
                // stay in the shared fields. _CustomEventDestination, set just above, is replaced
                // on every entry, so only the last entry's values remain.
                _BoxDevs.Add(boxdev);
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bma2Devs);
                _BMA360Devs.AddRange(bma360Devs);
                _BMACTDevs.AddRange(bmactDevs);
                _D20Devs.AddRange(d20Devs);
                // Lists are keyed by box label (the device name). Two boxes with the same name
                // share one list instead of causing a duplicate-key error.
                if (!_GPIODevs.ContainsKey(boxdev.RmrLabel))
                {
                    _GPIODevs.Add(boxdev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }
                _GPIODevs[boxdev.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(boxdev.RmrLabel))
                {
                    _USBDevs.Add(boxdev.RmrLabel, new List<CTIMP013USB_Exp>());
                }
                _USBDevs[boxdev.RmrLabel].AddRange(usbDevs);
            }

            // Progress is sent once, after the loop, and only when every entry succeeded.
            if (sucess)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return sucess;
        }

        //==============================================================
        private bool ParseTimp128VDeviceProps()
        {
            // Same accumulated flag as in the method above: any failing entry makes the result
            // false, but parsing goes on.
            var sucess = true;

            foreach (CTimp128VDeviceProps timpDev in Kernel.DeviceProperties.Timp128VDeviceProps)
            {
                var btDevs = new List<CHUD001Bluetooth_Exp>();
                var bma2Devs = new List<CTIMP013Beamforming_Mic>();
                var bma360Devs = new List<CTIMP013Bma360_Mic>();
                var bmactDevs = new List<CTIMP013CT_Beamforming_Mic>();
                var d20Devs = new List<CTIMP013D20Microphone_Exp>();
                var gpioDevs = new List<CTIMP013GPIO_Exp>();
                var usbDevs = new List<CTIMP013USB_Exp>();

                // Runs for each entry before the box record is built and does not affect the
                // success flag.
                ParseGPIOPins(timpDev.GPIOPin);

                // Same shape as the inline record in the method above but with a different
                // box-model code and no custom event destination. The helpers that read robj still
                // throw on a missing Ethernet entry or null properties, except GetBoxDevVlanVoip,
                // which falls back to an empty record.
                var boxdev = new CBoxDev()
                {
                    RmrLabel = timpDev.Name,
                    RmrType = GetEPABoxModelFromDms(60008),
                    BoxDevUNIT = GetBoxDevUnit(timpDev),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(timpDev),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(timpDev),
                    BoxDevLOCATE = GetBoxDevLocate(timpDev),
                    BoxDevPLINK = GetBoxDevPlink(timpDev),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(timpDev),
                    BoxDevDANTE = GetBoxDevDante(timpDev),
                    BoxDevVLAN_VOIP = GetBoxDevVlanVoip(timpDev),
                    BoxDevDSCP = GetBoxDevDscp(),
                    BoxDevVOIP_CONNECT = GetBoxDevVoipConnect(timpDev)
                };

                // Copies the second Ethernet entry into the VoIP port only when it exists.
                // BoxDevVOIP_PORT is not assigned by the initializer, so these writes use the
                // object CBoxDev already holds.
                if (timpDev.EthernetValues.Length > 1)
                {
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = System.Convert.ToByte(timpDev.EthernetValues[1].DHCPEnable);
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = timpDev.EthernetValues[1].IPAddress;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = timpDev.EthernetValues[1].SubnetMask;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = timpDev.EthernetValues[1].Gateway;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = timpDev.EthernetValues[1].DNSAddress1;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = timpDev.EthernetValues[1].DNSAddress2;
                    boxdev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = timpDev.EthernetValues[1].FQDN;
                }

                // Shared setting: only a nonzero level is written, so the last entry with logging
                // on sets the value for all boxes.
                if (System.Convert.ToByte(timpDev.VoipProps.VoipDevice.VoipSipLogEnable) != 0)
                {
                    _VoipSettings.VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES = System.Convert.ToByte(timpDev.VoipProps.VoipDevice.VoipSipLogEnable);
                }

                //EPA Timp devices
                var previousOk = sucess;
                // Fixed order with an early stop: after the first failing parser, the later ones
                // are skipped and their lists stay empty.
                sucess = ParseBluetoothDeviceProps(timpDev.BluetoothDeviceProps, ref btDevs);
                if (sucess) sucess = ParseBMA2DeviceProps(timpDev.BMA2DeviceProps, ref bma2Devs);
                if (sucess) sucess = ParseBMA360DeviceProps(timpDev.BMA360DeviceProps, ref bma360Devs);
                if (sucess) sucess = ParseBMACTDeviceProps(timpDev.BMACTDeviceProps, ref bmactDevs);
                if (sucess) sucess = ParseD20DeviceProps(timpDev.D20DeviceProps, ref d20Devs);
                if (sucess) sucess = ParseGpioExpDeviceProps(timpDev.GPIOExpanderDeviceProps, ref gpioDevs);
                if (sucess) sucess = ParseUsbExpDeviceProps(timpDev.USBExpanderDeviceProps, ref usbDevs);

                //1.28a support
                if (sucess) sucess = ParseVoipPhones(timpDev);
                // Carries an earlier entry's failure forward, because the Bluetooth call above
                // overwrote the flag.
                sucess = sucess && previousOk;

                // Appended whether or not this entry parsed, so a failing run still leaves its
                // partial devices in the shared fields.
                _BoxDevs.Add(boxdev);
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bma2Devs);
                _BMA360Devs.AddRange(bma360Devs);
                _BMACTDevs.AddRange(bmactDevs);
                _D20Devs.AddRange(d20Devs);
                // Grouped by box label, so entries sharing a name merge their GPIO and USB
                // expander lists instead of throwing.
                if (!_GPIODevs.ContainsKey(boxdev.RmrLabel))
                {
                    _GPIODevs.Add(boxdev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }
                _GPIODevs[boxdev.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(boxdev.RmrLabel))
                {
                    _USBDevs.Add(boxdev.RmrLabel, new List<CTIMP013USB_Exp>());
                }
                _USBDevs[boxdev.RmrLabel].AddRange(usbDevs);
            }

            // One progress report after all entries, sent only when none failed.
            if (sucess)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return sucess;
        }

        //==============================================================
        private static CBoxDevVOIP_CONNECT GetBoxDevVoipConnect(CBaseDeviceProps robj)
        {
            // Both values go through Convert.ToByte: a bool gives 1 or 0, and a number above 255
            // throws OverflowException, which is not caught here.
            return new CBoxDevVOIP_CONNECT
            {
                VOIP_CONNECT_PORT = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipLanPort),
                VOIP_CONNECT_VLAN = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipVlan.UseVoIPVLAN)
            };
        }

        //==============================================================
        private CBoxDevDSCP GetBoxDevDscp()
        {
            // Reads the stack-wide SIP DSCP tagging, so every box gets the same value whatever its
            // own properties hold.
            return new CBoxDevDSCP
            {
                DSCP_SETTING = Kernel.StackSettings.VoipSettings.SipDscpPacketTagging
            };
        }

        //==============================================================
        private static CBoxDevVLAN_VOIP GetBoxDevVlanVoip(CBaseDeviceProps robj)
        {
            // Any exception while reading the nested VoIP VLAN properties, such as a null link, an
            // empty EthernetValues array or an out-of-range conversion, is caught so that one
            // badly filled device does not stop the conversion.
            try
            {
                return new CBoxDevVLAN_VOIP
                {
                    VLAN_VOIP_LLDP_ENABLE = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipVlan.LLDP_MED),
                    VLAN_VOIP_ID = (ushort)robj.VoipProps.VoipDevice.VoipVlan.VoipVlanId,
                    VLAN_VOIP_PRIORITY = robj.VoipProps.VoipDevice.VoipVlan.SipVlanPriority,
                    VLAN_VOIP_STATIC_IP = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].IPAddress,
                    VLAN_VOIP_STATIC_SUBNET = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].SubnetMask,
                    VLAN_VOIP_STATIC_GATEWAY = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].Gateway,
                    VLAN_VOIP_STATIC_DNS = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].DNSAddress1,
                    VLAN_VOIP_STATIC_ALT_DNS = robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].DNSAddress2,
                    VLAN_VOIP_DHCP_ENABLE = System.Convert.ToByte(robj.VoipProps.VoipDevice.VoipVlan.EthernetValues[0].DHCPEnable),
                    VLAN_VOIP_UNIQUE_MAC = (byte)(robj.VoipProps.VoipDevice.VoipVlan.RedirectUSBMac ? 0x1 : 0x0)
                };
            }
            catch
            {
                {
                    // The fallback is a default-constructed record: every VLAN field keeps
                    // whatever default CBoxDevVLAN_VOIP gives it, and the caller cannot tell that
                    // a fallback happened.
                    return new CBoxDevVLAN_VOIP();
                }
            }
        }
    }
}
