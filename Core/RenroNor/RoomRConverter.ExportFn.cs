/*
 * Turns the kernel's device model into the converter's export records, ready for CSV output. The
 * two 48VT methods each build one box record per device, and each device's Bluetooth, microphone,
 * GPIO-expander and USB-expander children are parsed into local lists first. Those lists are then
 * merged into the shared collections (_BoxDevs, _BTDevs, _GPIODevs, _USBDevs and the rest). VoIP
 * phones become user agents through ParseVoipPhones, which keeps only phones that PhoneIsAllocated
 * finds referenced by a VoIP receive. ParseStackSettings copies system-wide clock, SMTP, SNMP,
 * admin and 802.1X values into _StackSettings. Each parse method reports NoError progress when it
 * ends in success.
 */
using System;
using System.Collections.Generic;
using Common;
using EPATimpProtocol_V8;
using RenroNor;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        #region Private Methods

        /// <summary>
        /// Walks every 48VTD device in the kernel and appends its box record and child records to
        /// the converter's shared collections. Returns the success flag left when the loop ends,
        /// and reports NoError progress only if that flag is true.
        /// </summary>
        private bool ParseTimp48VTDDeviceProps()
        {
            bool success = true;

            foreach (DmsProtocol_V1.CTimp48VTDDeviceProps device in Kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                // Fresh lists for each device, so one device's children are gathered separately
                // before being merged into the shared collections below.
                List<CHUD001Bluetooth_Exp> btDevs = new List<CHUD001Bluetooth_Exp>();
                List<CTIMP013Beamforming_Mic> bmaDevs = new List<CTIMP013Beamforming_Mic>();
                List<CTIMP013Bma360_Mic> bmadevs360 = new List<CTIMP013Bma360_Mic>();
                List<CTIMP013CT_Beamforming_Mic> bmaCTDevs = new List<CTIMP013CT_Beamforming_Mic>();
                List<CTIMP013D20Microphone_Exp> d20devs = new List<CTIMP013D20Microphone_Exp>();
                List<CTIMP013GPIO_Exp> gpioDevs = new List<CTIMP013GPIO_Exp>();
                List<CTIMP013USB_Exp> usbDevs = new List<CTIMP013USB_Exp>();

                // GPIO pins are parsed before the box record is built, through ParseGPIOPins.
                ParseGPIOPins(device.GPIOPin);

                // The box record takes its label from the device name, and its type from
                // GetEPABoxModelFromDms with the fixed code used for this device family. Every
                // other section is filled by its own helper from the same device.
                CBoxDev boxDev = new CBoxDev
                {
                    RmrLabel = device.Name,
                    RmrType = GetEPABoxModelFromDms(60021u),
                    BoxDevUNIT = GetBoxDevUnit(device),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(device),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(device),
                    BoxDevLOCATE = GetBoxDevLocate(device),
                    BoxDevPLINK = GetBoxDevPlink(device),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(device),
                    BoxDevDANTE = GetBoxDevDante(device),
                    BoxDevVLAN_VOIP = GetBoxDevVlanVoip(device),
                    BoxDevDSCP = GetBoxDevDscp(),
                    BoxDevVOIP_CONNECT = GetBoxDevVoipConnect(device),
                };
                // The VoIP port is taken from the second Ethernet entry. With zero or one entries
                // the branch is skipped and BoxDevVOIP_PORT keeps whatever CBoxDev sets by
                // default.
                if (device.EthernetValues.Length > 1)
                {
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = Convert.ToByte(device.EthernetValues[1].DHCPEnable);
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = device.EthernetValues[1].IPAddress;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = device.EthernetValues[1].SubnetMask;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = device.EthernetValues[1].Gateway;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = device.EthernetValues[1].DNSAddress1;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = device.EthernetValues[1].DNSAddress2;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = device.EthernetValues[1].FQDN;
                }

                //Override voip SIP logging to be true if device is 48VTD
                if (Convert.ToByte(device.VoipProps.VoipDevice.VoipSipLogEnable) != 0)
                {
                    // This setting is shared and is only written when a device's value is nonzero.
                    // Once any device turns SIP printing on, a later device with logging off does
                    // not turn it back off.
                    _VoipSettings.VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES
                        = Convert.ToByte(device.VoipProps.VoipDevice.VoipSipLogEnable);
                }

                //Bluetooth
                success = ParseBluetoothDeviceProps(
                    device.BluetoothDeviceProps,
                    ref btDevs
                    );
                //e-BMA2
                if (success)
                {
                    // Each child parse runs only while success is still true, so the first failing
                    // step skips the remaining steps for this device. The ref lists are filled by
                    // the called parsers.
                    success = ParseBMA2DeviceProps(
                        device.BMA2DeviceProps,
                        ref bmaDevs
                        );
                }
                //e-BMA360
                if (success)
                {
                    success = ParseBMA360DeviceProps(
                        device.BMA360DeviceProps,
                        ref bmadevs360
                        );
                }
                //e-BMAct
                if (success)
                {
                    success = ParseBMACTDeviceProps(
                        device.BMACTDeviceProps,
                        ref bmaCTDevs
                        );
                }
                //e-D20
                if (success)
                {
                    success = ParseD20DeviceProps(
                        device.D20DeviceProps,
                        ref d20devs
                        );
                }
                //GPIO Expanders
                if (success)
                {
                    success = ParseGpioExpDeviceProps(
                        device.GPIOExpanderDeviceProps,
                        ref gpioDevs
                        );
                }
                //USB Expanders
                if (success)
                {
                    success = ParseUsbExpDeviceProps(
                        device.USBExpanderDeviceProps,
                        ref usbDevs
                        );
                }
                if (success)
                {
                    // Passed to ParseVoipPhones as a CCP2DeviceProps, which builds the user-agent
                    // list for this device and adds it to _UserAgents under the device name.
                    success = ParseVoipPhones(device);
                }
                _CustomEventDestination =
                    $"{device.DanteCustEvtListenPort}," +
                    $"{device.DanteCustEvtMulticastIPAddress}," +
                    $"{device.DanteCustEvtDestinationPort}{Environment.NewLine}";

                // Box, Bluetooth and microphone records go into flat lists shared by all devices.
                _BoxDevs.Add(boxDev);
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bmaDevs);
                _BMA360Devs.AddRange(bmadevs360);
                _BMACTDevs.AddRange(bmaCTDevs);
                _D20Devs.AddRange(d20devs);

                // GPIO expanders are grouped by box label. Devices with the same name share one
                // list, and the ContainsKey check creates the list only on first use.
                if (!_GPIODevs.ContainsKey(boxDev.RmrLabel))
                {
                    _GPIODevs.Add(boxDev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }

                _GPIODevs[boxDev.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(boxDev.RmrLabel))
                {
                    _USBDevs.Add(boxDev.RmrLabel, new List<CTIMP013USB_Exp>());
                }

                _USBDevs[boxDev.RmrLabel].AddRange(usbDevs);
            }

            // Progress is reported once for the whole loop, not per device.
            if (success)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return success;
        }

        /// <summary>
        /// Same flow as the 48VTD method for 48VT devices, with its own box model code. It does not
        /// set _CustomEventDestination.
        /// </summary>
        private bool ParseTimp48VTDeviceProps()
        {
            bool success = true;

            foreach (DmsProtocol_V1.CTimp48VTDeviceProps device in Kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                List<CHUD001Bluetooth_Exp> btDevs = new List<CHUD001Bluetooth_Exp>();
                List<CTIMP013Beamforming_Mic> bmaDevs = new List<CTIMP013Beamforming_Mic>();
                List<CTIMP013Bma360_Mic> bmadevs360 = new List<CTIMP013Bma360_Mic>();
                List<CTIMP013CT_Beamforming_Mic> bmaCTDevs = new List<CTIMP013CT_Beamforming_Mic>();
                List<CTIMP013D20Microphone_Exp> d20devs = new List<CTIMP013D20Microphone_Exp>();
                List<CTIMP013GPIO_Exp> gpioDevs = new List<CTIMP013GPIO_Exp>();
                List<CTIMP013USB_Exp> usbDevs = new List<CTIMP013USB_Exp>();

                ParseGPIOPins(device.GPIOPin);

                // Here RmrType uses the 48VT code. All other fields come from the same helpers as
                // the 48VTD path.
                CBoxDev boxDev = new CBoxDev
                {
                    RmrLabel = device.Name,
                    RmrType = GetEPABoxModelFromDms(60020u),
                    BoxDevUNIT = GetBoxDevUnit(device),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(device),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(device),
                    BoxDevLOCATE = GetBoxDevLocate(device),
                    BoxDevPLINK = GetBoxDevPlink(device),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(device),
                    BoxDevDANTE = GetBoxDevDante(device),
                    BoxDevVLAN_VOIP = GetBoxDevVlanVoip(device),
                    BoxDevDSCP = GetBoxDevDscp(),
                    BoxDevVOIP_CONNECT = GetBoxDevVoipConnect(device)
                };
                if (device.EthernetValues.Length > 1)
                {
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = Convert.ToByte(device.EthernetValues[1].DHCPEnable);
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = device.EthernetValues[1].IPAddress;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = device.EthernetValues[1].SubnetMask;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = device.EthernetValues[1].Gateway;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = device.EthernetValues[1].DNSAddress1;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = device.EthernetValues[1].DNSAddress2;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = device.EthernetValues[1].FQDN;
                }

                // Same one-way SIP logging rule as the 48VTD path: only a nonzero value is written
                // to the shared setting.
                if (Convert.ToByte(device.VoipProps.VoipDevice.VoipSipLogEnable) != 0)
                {
                    _VoipSettings.VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES
                        = Convert.ToByte(device.VoipProps.VoipDevice.VoipSipLogEnable);
                }

                //Bluetooth
                success = ParseBluetoothDeviceProps(
                    device.BluetoothDeviceProps,
                    ref btDevs
                    );
                //e-BMA2
                if (success)
                {
                    success = ParseBMA2DeviceProps(
                        device.BMA2DeviceProps,
                        ref bmaDevs
                        );
                }
                //e-BMA360
                if (success)
                {
                    success = ParseBMA360DeviceProps(
                        device.BMA360DeviceProps,
                        ref bmadevs360
                        );
                }
                //e-BMAct
                if (success)
                {
                    success = ParseBMACTDeviceProps(
                        device.BMACTDeviceProps,
                        ref bmaCTDevs
                        );
                }
                //e-D20
                if (success)
                {
                    success = ParseD20DeviceProps(
                        device.D20DeviceProps,
                        ref d20devs
                        );
                }
                //GPIO Expanders
                if (success)
                {
                    success = ParseGpioExpDeviceProps(
                        device.GPIOExpanderDeviceProps,
                        ref gpioDevs
                        );
                }
                //USB Expanders
                if (success)
                {
                    success = ParseUsbExpDeviceProps(
                        device.USBExpanderDeviceProps,
                        ref usbDevs
                        );
                }
                if (success)
                {
                    success = ParseVoipPhones(device);
                }

                // Merged into the shared collections in the same way as the 48VTD path, including
                // grouping GPIO and USB expanders by label.
                _BoxDevs.Add(boxDev);
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bmaDevs);
                _BMA360Devs.AddRange(bmadevs360);
                _BMACTDevs.AddRange(bmaCTDevs);
                _D20Devs.AddRange(d20devs);

                if (!_GPIODevs.ContainsKey(boxDev.RmrLabel))
                {
                    _GPIODevs.Add(boxDev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }

                _GPIODevs[boxDev.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(boxDev.RmrLabel))
                {
                    _USBDevs.Add(boxDev.RmrLabel, new List<CTIMP013USB_Exp>());
                }

                _USBDevs[boxDev.RmrLabel].AddRange(usbDevs);
            }

            if (success)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return success;
        }

        /// <summary>
        /// Builds one user agent for each allocated phone, keeping the phones' enumeration order,
        /// and stores the list under the device name. Phones with a nonzero ID are also registered
        /// as single-member groups. The method has no failing path and returns true.
        /// </summary>
        private bool ParseVoipPhones(DmsProtocol_V1.CCP2DeviceProps robj)
        {
            bool success = true;
            List<CTIMP014User_Agent> uaList = new List<CTIMP014User_Agent>();

            foreach (DmsProtocol_V1.CVoipPhone phone in robj.VoipProps.VoipPhones)
            {
                if (PhoneIsAllocated(phone))
                {
                    // An empty or null phone name is filled in on the kernel's own phone object,
                    // so the name is kept after this call. Example: device "Lobby" and ObjectIndex
                    // 0 give "VoIP_Lobby_01", because D2 pads the 1-based index to two digits.
                    if (string.IsNullOrEmpty(phone.Name))
                    {
                        phone.Name = $"VoIP_{robj.Name}_{phone.ObjectIndex + 1:D2}";
                    }

                    // The ID comes from the device DID and the 1-based phone index, matching the
                    // numbering used for the default name.
                    ushort id = EPPT2RoomRCommon.GetSystemNumbering(
                        robj.DID,
                        phone.ObjectIndex + 1
                        );
                    CTIMP014User_Agent ua = new CTIMP014User_Agent
                    {
                        ID = id,
                        RmrLabel = phone.Name,
                        TIMP014User_AgentSETTINGS = new CTIMP014User_AgentSETTINGS
                        {
                            SETTINGS_UA_ENABLE = Convert.ToByte(phone.UAEnable),
                            SETTINGS_PASSWORD = phone.PrimaryPassword,
                            SETTINGS_SEC_PASSWORD = phone.SecondaryPassword,
                            SETTINGS_SEC_USERNAME = phone.SecondaryUserName,
                            SETTINGS_USERNAME = phone.PrimaryUserName,
                            SETTINGS_DISPLAY_NAME = phone.DisplayName,
                            SETTINGS_ACTIVE_RINGTONE = phone.ActiveRingtone,
                            SETTINGS_LABEL = phone.Name,
                            SETTINGS_AUTO_ANSWER = Convert.ToByte(phone.AutoAnswerEnable)
                        }
                    };
                    uaList.Add(ua);

                    // A zero ID gets no group entry. For labels that are already present the first
                    // registration is kept, so a later phone with the same name adds no group.
                    if (ua.ID != 0)
                    {
                        List<object> list = new List<object> { ua };

                        if (!_Groups.ContainsKey(ua.RmrLabel))
                        {
                            _Groups.Add(ua.RmrLabel, list);
                        }
                    }
                }
            }


            //List is in order of phone ID, don't sort.
            _UserAgents.Add(robj.Name, uaList);

            return success;
        }

        /// <summary>
        /// A phone counts as allocated when any VoIP receive in any configuration of any subroom
        /// matches it. The search returns at the first match.
        /// </summary>
        private bool PhoneIsAllocated(DmsProtocol_V1.CVoipPhone phone)
        {
            // Only the first physical room is searched, so PhysicalRooms must hold at least one
            // room.
            foreach (DmsProtocol_V1.CSubroom subroom in Kernel.PhysicalRooms[0].Subrooms)
            {
                foreach (DmsProtocol_V1.CConfig config in subroom.Configurations)
                {
                    foreach (DmsProtocol_V1.CVoipReceive rx in config.VoipReceives)
                    {
                        // Two location IDs match when their first ID nodes are equal and their
                        // last nodes, reached with the from-end index ^1, have the same ObjectID.
                        // Nodes between the first and last are not compared.
                        if (rx.LocationID.IDNode[0].Equals(phone.LocationID.IDNode[0])
                            && rx.LocationID.IDNode[^1].ObjectID
                            == phone.LocationID.IDNode[^1].ObjectID)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the kernel's stack-wide settings into _StackSettings and appends its timed
        /// events, then copies certificate files. The success counter starts at 1 and is never
        /// changed, so the method reports NoError and returns true whenever it runs to the end.
        /// </summary>
        private bool ParseStackSettings()
        {
            int success = 1;

            // Timed events are appended, not replaced, so calling this method twice would
            // duplicate them.
            _TimedEvents.AddRange(Kernel.StackSettings.TimedEvents);

            // VoIP settings are parsed here, before any stack field is assigned.
            ParseVoipSettings();

            _StackSettings.StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND
                = Kernel.StackSettings.HighChannelCLinkCount;
            // The time zone is stored twice: converted through GetTimeZone here, and as the raw
            // name a few lines below.
            _StackSettings.StackDevCLOCK.CLOCK_TIME_ZONE = GetTimeZone(
                Kernel.StackSettings.TimeZone
                );
            _StackSettings.StackDevCLOCK.CLOCK_DAYLIGHT_SAVING
                = Convert.ToByte(Kernel.StackSettings.UseDaylightSavings);
            _StackSettings.StackDevCLOCK.CLOCK_NTP_IP1 = Kernel.StackSettings.NTPServer1;
            _StackSettings.StackDevCLOCK.CLOCK_NTP_IP2 = Kernel.StackSettings.NTPServer2;
            // The NTP enable flag is derived by GetNtpClockMaster from the clock master's
            // location, not copied from a flag.
            _StackSettings.StackDevCLOCK.CLOCK_NTP_ENABLE = GetNtpClockMaster(
                Kernel.StackSettings.NtpClockMasterLocationID
                );
            _StackSettings.StackDevCLOCK.CLOCK_TIME_ZONE_NAME = Kernel.StackSettings.TimeZone;
            // The kernel name is used as both the site name and the discovery ID.
            _StackSettings.StackDevLOCATION.LOCATION_SITE_NAME = Kernel.Name;
            _StackSettings.StackDevDISCOVERY.DISCOVERY_ID = Kernel.Name;
            _StackSettings.StackDevDISCOVERY.DISCOVERY_VIRTUAL_ID = Kernel.StackSettings.VirtualDID;
            _StackSettings.StackDevSMTP.SMTP_EMAIL_GROUP
                = Kernel.StackSettings.SMTP.EmailGroup;
            _StackSettings.StackDevSMTP.SMTP_EMAIL_ROUTING
                = Kernel.StackSettings.SMTP.EmailRoute;
            _StackSettings.StackDevSMTP.SMTP_ENABLE
                = Convert.ToByte(Kernel.StackSettings.UseSMTP);
            _StackSettings.StackDevADMIN.ADMIN_USERNAME = Kernel.StackSettings.UserName;
            _StackSettings.StackDevADMIN.ADMIN_PASSWORD = Kernel.StackSettings.Password;
            _StackSettings.StackDevSNMP_MGR.SNMP_MGR_IP
                = Kernel.StackSettings.SNMPSettings.ManagerIP;
            // The cast to ushort keeps only the low 16 bits in the default unchecked context. For
            // example, 70000 would become 4464.
            _StackSettings.StackDevSNMP_MGR.SNMP_MGR_PORT
                = (ushort)Kernel.StackSettings.SNMPSettings.ManagerPort;
            _StackSettings.StackDevSNMP_MGR.SNMP_MGR_READ_PASSWORD
                = Kernel.StackSettings.SNMPSettings.PublicCommunity;
            _StackSettings.StackDevSNMP_MGR.SNMP_MGR_WRITE_PASSWORD
                = Kernel.StackSettings.SNMPSettings.PrivateCommunity;
            _StackSettings.StackDevDOT1X.DOT1X_ANONYMOUS_IDENTITY
                = Kernel.StackSettings.DotOneX.AnonymousIdentity;
            _StackSettings.StackDevDOT1X.DOT1X_AUTHTYPE
                = Kernel.StackSettings.DotOneX.DotOneXAuthType;
            // Certificates are read by position: index 0 is the CA certificate, 1 the client
            // certificate and 2 the private key. The list needs at least three entries for these
            // reads.
            _StackSettings.StackDevDOT1X.DOT1X_CA_CERT
                = Kernel.StackSettings.DotOneX.Certificate[0].Name;
            _StackSettings.StackDevDOT1X.DOT1X_CLIENT_CERTIFICATE
                = Kernel.StackSettings.DotOneX.Certificate[1].Name;
            _StackSettings.StackDevDOT1X.DOT1X_ENABLE
                = Kernel.StackSettings.DotOneX.Enable;
            _StackSettings.StackDevDOT1X.DOT1X_IDENTITY
                = Kernel.StackSettings.DotOneX.Identity;
            _StackSettings.StackDevDOT1X.DOT1X_INNER_AUTHENTICATION
                = Kernel.StackSettings.DotOneX.InnerAuthentication;
            _StackSettings.StackDevDOT1X.DOT1X_PASSWORD
                = Kernel.StackSettings.DotOneX.Password;
            _StackSettings.StackDevDOT1X.DOT1X_PEAP
                = Kernel.StackSettings.DotOneX.PEAPVersion;
            _StackSettings.StackDevDOT1X.DOT1X_PRIVATE_KEY
                = Kernel.StackSettings.DotOneX.Certificate[2].Name;
            _StackSettings.StackDevDOT1X.DOT1X_PRIVATE_KEY_PASSWORD
                = Kernel.StackSettings.DotOneX.PrivateKeyPassword;
            _StackSettings.StackDevDOT1X.DOT1X_USERNAME
                = Kernel.StackSettings.DotOneX.Username;
            // Certificate files are copied after all stack fields have been set.
            CopyCertFiles();

            // Progress is reported on the same condition that sets the return value.
            if (success == 1)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return success == 1;
        }

        #endregion
    }
}
