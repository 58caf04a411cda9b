/*
 * Converts every Timp128VTD, Timp128VT, Timp48T and Timp48V unit in Kernel.DeviceProperties into a
 * CBoxDev and lists of attached Bluetooth, beamforming microphone, D20, GPIO expander and USB
 * expander records, then adds them to the converter's shared collections. The four methods share
 * one pattern for each unit: GPIO pins are parsed, the box is built from the Get* helpers and the
 * second Ethernet entry, the SIP logging flag may be raised in the shared _VoipSettings, and then
 * a chain of device parsers runs, each only if the one before it succeeded. Each parser fills a
 * temporary list for that unit. These lists are then appended to the shared lists, or to
 * dictionaries keyed by unit name, even when a parser has failed. Each method returns true only if
 * every unit's chain succeeded, and only then reports NoError progress. A failure in one unit does
 * not stop later units from being converted.
 */
using System;
using System.Collections.Generic;
using C1Logger;
using Common;
using DmsProtocol_V1;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Parse the Timp128VTD Devices in the Dms and populate the EPA Collection
        /// </summary>
        /// <returns>A value indicating success</returns>
        private bool ParseTimp128VTDDeviceProps()
        {
            // Each unit's parse chain overwrites this result, which is then combined with the
            // results of the earlier units, so a failure on any unit is reported.
            var bRet = true;
            // Starts true, so when there are no Timp128VTD units the loop body never runs, and the
            // method returns true and reports NoError progress.
            var bAllUnits = true;
            // Units are handled one at a time and appended in the order the collection yields
            // them, so the shared lists hold each unit's entries in that same order.
            foreach (var deviceProp in Kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                // Fresh lists for each unit collect what the parsers produce, so a unit's records
                // reach the shared collections only as one batch, after its whole chain has run.
                List<CHUD001Bluetooth_Exp> tmpBTDevices = new();
                List<CTIMP013Beamforming_Mic> tmpBMA2Devices = new();
                List<CTIMP013Bma360_Mic> tmpBMA360Devices = new();
                List<CTIMP013CT_Beamforming_Mic> tmpBMACTDevices = new();
                List<CTIMP013D20Microphone_Exp> tmpD20Devices = new();
                List<CTIMP013GPIO_Exp> tmpGPIODevices = new();
                List<CTIMP013USB_Exp> tmpUSBDevices = new();

                // Runs for each unit before its box is built, whether or not the later parsers
                // succeed.
                ParseGPIOPins(deviceProp.GPIOPin);
                
                // Build the Box first 
                var boxDev = new CBoxDev
                {
                    RmrLabel = deviceProp.Name,
                    RmrType = GetEPABoxModelFromDms(60019u),
                    BoxDevUNIT = GetBoxDevUnit(deviceProp),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(deviceProp),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(deviceProp),
                    BoxDevLOCATE = GetBoxDevLocate(deviceProp),
                    BoxDevPLINK = GetBoxDevPlink(deviceProp),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(deviceProp),
                    BoxDevDANTE = GetBoxDevDante(deviceProp),
                    BoxDevVLAN_VOIP = GetBoxDevVlanVoip(deviceProp),
                    BoxDevDSCP = GetBoxDevDscp(),
                    BoxDevVOIP_CONNECT = GetBoxDevVoipConnect(deviceProp)
                };

                // Set the voip port values (will be defaulted even if voip not in use at site)
                if (deviceProp.EthernetValues.Length > 1)
                {
                    // Index 1 is the second Ethernet entry. The length check above stops a unit
                    // with zero or one entry from throwing IndexOutOfRangeException. For such a
                    // unit, these VoIP port fields keep whatever the new CBoxDev already holds.
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = Convert.ToByte(deviceProp.EthernetValues[1].DHCPEnable);
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = deviceProp.EthernetValues[1].IPAddress;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = deviceProp.EthernetValues[1].SubnetMask;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = deviceProp.EthernetValues[1].Gateway;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = deviceProp.EthernetValues[1].DNSAddress1;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = deviceProp.EthernetValues[1].DNSAddress2;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = deviceProp.EthernetValues[1].FQDN;
                }
                
                // VoIP SIP setting is buried...
                if (Convert.ToByte(deviceProp.VoipProps.VoipDevice.VoipSipLogEnable) != 0)
                {
                    // This writes to the converter-wide _VoipSettings, not to this box, so all
                    // units share it. A zero value never clears it, and when several units have
                    // non-zero values the last one processed wins. For example, units with 0, 1, 0
                    // leave the setting at 1.
                    _VoipSettings.VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES = Convert.ToByte(deviceProp.VoipProps.VoipDevice.VoipSipLogEnable);
                }  

                // Then all of its devices
                bRet = ParseBluetoothDeviceProps(deviceProp.BluetoothDeviceProps, ref tmpBTDevices);
                // From here each parser runs only if everything before it succeeded. The first
                // failure skips the rest of this unit's parsers and leaves their temporary lists
                // empty, while the loop still moves on to the next unit.
                if (bRet)
                {
                    // The lists are passed by ref, so if a parser assigns a different list to the
                    // variable, that list is the one appended to the shared collection below.
                    bRet = ParseBMA2DeviceProps(deviceProp.BMA2DeviceProps, ref tmpBMA2Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMA360DeviceProps(deviceProp.BMA360DeviceProps, ref tmpBMA360Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMACTDeviceProps(deviceProp.BMACTDeviceProps, ref tmpBMACTDevices);
                }
                if (bRet)
                {
                    bRet = ParseD20DeviceProps(deviceProp.D20DeviceProps, ref tmpD20Devices);
                }
                if (bRet)
                {
                    bRet = ParseGpioExpDeviceProps(deviceProp.GPIOExpanderDeviceProps, ref tmpGPIODevices);
                }
                if (bRet)
                {
                    bRet = ParseUsbExpDeviceProps(deviceProp.USBExpanderDeviceProps, ref tmpUSBDevices);
                }
                if (bRet)
                {
                    // ParseVoipPhones takes the whole unit rather than a list and is the last step
                    // of the chain, so it is skipped whenever any expander or microphone parser
                    // failed.
                    bRet = ParseVoipPhones(deviceProp);
                }
                
                // Example: three units whose chains give true, false, true make bAllUnits true,
                // false, false. bRet is set to it each time, so the method returns false even
                // though the last unit succeeded.
                bAllUnits &= bRet;
                bRet = bAllUnits;

                // Always set the Custom Event Destination, it might be blank
                _CustomEventDestination = $"{deviceProp.DanteCustEvtListenPort},{deviceProp.DanteCustEvtMulticastIPAddress},{deviceProp.DanteCustEvtDestinationPort}{Environment.NewLine}";
                
                // The box and its records are appended even when this unit's chain failed, so the
                // shared collections can hold partial data for a unit whose result was false. The
                // _CustomEventDestination string written just above is replaced for every unit, so
                // after the loop it holds only the last unit's comma-joined listen port, multicast
                // address and destination port.
                _BoxDevs.Add(boxDev);
                // These records go into flat shared lists with no key per box, unlike the GPIO and
                // USB expanders below.
                _BTDevs.AddRange(tmpBTDevices);
                _BMA2Devs.AddRange(tmpBMA2Devices);
                _BMA360Devs.AddRange(tmpBMA360Devices);
                _BMACTDevs.AddRange(tmpBMACTDevices);
                _D20Devs.AddRange(tmpD20Devices);
                
                // The expanders are in a dictionary by device name
                if (!_GPIODevs.ContainsKey(boxDev.RmrLabel))
                {
                    // Checking first stops Dictionary.Add from throwing ArgumentException when two
                    // units share a name, and such units then share one list. For example, two
                    // units both named Room1 with 2 and 3 GPIO expanders give one entry holding 5.
                    _GPIODevs.Add(boxDev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }
                // Runs even when tmpGPIODevices is empty, so every processed unit name gets a key
                // in _GPIODevs, possibly mapping to an empty list.
                _GPIODevs[boxDev.RmrLabel].AddRange(tmpGPIODevices);

                if (!_USBDevs.ContainsKey(boxDev.RmrLabel))
                {
                    _USBDevs.Add(boxDev.RmrLabel, new List<CTIMP013USB_Exp>());
                }
                // Same pattern as the GPIO dictionary: one key for each distinct unit name,
                // created on first use, with later units of the same name appending to it.
                _USBDevs[boxDev.RmrLabel].AddRange(tmpUSBDevices);
            }

            // Progress is sent only on overall success. On failure nothing is reported here, and
            // the caller sees only the false return value.
            if (bRet)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            
            return bRet;
        }

        /// <summary>
        /// Same steps as ParseTimp128VTDDeviceProps, applied to the Timp128VT units with their own
        /// box model code. It does not write _CustomEventDestination, so a value left there by an
        /// earlier call stays in place.
        /// </summary>
        private bool ParseTimp128VTDeviceProps()
        {
            // As above, each unit overwrites this result, which is then combined with the
            // results of the earlier units.
            var bRet = true;
            // As in the other methods, an empty Timp128VT collection leaves both flags true, so
            // the method returns true and sends NoError progress.
            var bAllUnits = true;
            foreach (var deviceProp in Kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                // Created inside the loop so that no unit's records carry over into the next
                // unit's batch.
                List<CHUD001Bluetooth_Exp> tmpBTDevices = new();
                List<CTIMP013Beamforming_Mic> tmpBMA2Devices = new();
                List<CTIMP013Bma360_Mic> tmpBMA360Devices = new();
                List<CTIMP013CT_Beamforming_Mic> tmpBMACTDevices = new();
                List<CTIMP013D20Microphone_Exp> tmpD20Devices = new();
                List<CTIMP013GPIO_Exp> tmpGPIODevices = new();
                List<CTIMP013USB_Exp> tmpUSBDevices = new();
                
                // Called once for each unit, before any parser in the chain.
                ParseGPIOPins(deviceProp.GPIOPin);
                
                // Build the Box first 
                var boxDev = new CBoxDev
                {
                    RmrLabel = deviceProp.Name,
                    RmrType = GetEPABoxModelFromDms(60018u),
                    BoxDevUNIT = GetBoxDevUnit(deviceProp),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(deviceProp),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(deviceProp),
                    BoxDevLOCATE = GetBoxDevLocate(deviceProp),
                    BoxDevPLINK = GetBoxDevPlink(deviceProp),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(deviceProp),
                    BoxDevDANTE = GetBoxDevDante(deviceProp),
                    BoxDevVLAN_VOIP = GetBoxDevVlanVoip(deviceProp),
                    BoxDevDSCP = GetBoxDevDscp(),
                    BoxDevVOIP_CONNECT = GetBoxDevVoipConnect(deviceProp)
                };

                // Set the voip port values (will be defaulted even if voip not in use at site)
                if (deviceProp.EthernetValues.Length > 1)
                {
                    // Filled only when a second Ethernet entry exists. Otherwise the VoIP port
                    // fields keep whatever the new CBoxDev holds.
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = Convert.ToByte(deviceProp.EthernetValues[1].DHCPEnable);
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = deviceProp.EthernetValues[1].IPAddress;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = deviceProp.EthernetValues[1].SubnetMask;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = deviceProp.EthernetValues[1].Gateway;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = deviceProp.EthernetValues[1].DNSAddress1;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = deviceProp.EthernetValues[1].DNSAddress2;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = deviceProp.EthernetValues[1].FQDN;
                }
                
                // VoIP SIP setting is buried...
                if (Convert.ToByte(deviceProp.VoipProps.VoipDevice.VoipSipLogEnable) != 0)
                {
                    // Every method here shares the converter-wide _VoipSettings, so a non-zero
                    // flag on any Timp128VT unit stays non-zero unless a later non-zero value
                    // replaces it.
                    _VoipSettings.VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES = Convert.ToByte(deviceProp.VoipProps.VoipDevice.VoipSipLogEnable);
                }  

                // Then all of its devices
                bRet = ParseBluetoothDeviceProps(deviceProp.BluetoothDeviceProps, ref tmpBTDevices);
                // A false result stops this unit's chain at the first failing parser, and the
                // remaining temporary lists stay empty.
                if (bRet)
                {
                    bRet = ParseBMA2DeviceProps(deviceProp.BMA2DeviceProps, ref tmpBMA2Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMA360DeviceProps(deviceProp.BMA360DeviceProps, ref tmpBMA360Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMACTDeviceProps(deviceProp.BMACTDeviceProps, ref tmpBMACTDevices);
                }
                if (bRet)
                {
                    bRet = ParseD20DeviceProps(deviceProp.D20DeviceProps, ref tmpD20Devices);
                }
                if (bRet)
                {
                    bRet = ParseGpioExpDeviceProps(deviceProp.GPIOExpanderDeviceProps, ref tmpGPIODevices);
                }
                if (bRet)
                {
                    bRet = ParseUsbExpDeviceProps(deviceProp.USBExpanderDeviceProps, ref tmpUSBDevices);
                }
                if (bRet)
                {
                    // The last step, reached only when all seven list parsers before it returned
                    // true.
                    bRet = ParseVoipPhones(deviceProp);
                }

                // Once any unit has failed, this keeps bRet false for the rest of the loop, even
                // if later units succeed.
                bAllUnits &= bRet;
                bRet = bAllUnits;

                // Added whatever this unit's result, ahead of its device records.
                _BoxDevs.Add(boxDev);
                _BTDevs.AddRange(tmpBTDevices);
                _BMA2Devs.AddRange(tmpBMA2Devices);
                _BMA360Devs.AddRange(tmpBMA360Devices);
                _BMACTDevs.AddRange(tmpBMACTDevices);
                _D20Devs.AddRange(tmpD20Devices);
                
                // The expanders are in a dictionary by device name
                if (!_GPIODevs.ContainsKey(boxDev.RmrLabel))
                {
                    _GPIODevs.Add(boxDev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }
                // Two units with the same name merge their GPIO expanders under one key.
                _GPIODevs[boxDev.RmrLabel].AddRange(tmpGPIODevices);

                if (!_USBDevs.ContainsKey(boxDev.RmrLabel))
                {
                    _USBDevs.Add(boxDev.RmrLabel, new List<CTIMP013USB_Exp>());
                }
                _USBDevs[boxDev.RmrLabel].AddRange(tmpUSBDevices);
            }

            // Only the combined result of all units decides whether NoError progress is sent.
            if (bRet)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            
            return bRet;
        }

        /// <summary>
        /// Parse the Timp48T Devices in the Dms and populate the EPA Collection
        /// </summary>
        /// <returns>A value indicating success</returns>
        private bool ParseTimp48TDeviceProps()
        {
            // Each unit overwrites this result, which is then combined with the earlier units.
            var bRet = true;
            // The returned value is the AND of every Timp48T unit's chain result, so the first
            // unit that fails makes the method return false.
            var bAllUnits = true;
            // Unlike the Timp128 and Timp48V methods, this loop body neither raises the SIP
            // logging flag nor calls ParseVoipPhones, so the chain ends with the USB expander
            // parser.
            foreach (var dentalDeviceProp in Kernel.DeviceProperties.Timp48TDeviceProps)
            {
                List<CHUD001Bluetooth_Exp> tmpBTDevices = new();
                List<CTIMP013Beamforming_Mic> tmpBMA2Devices = new();
                List<CTIMP013Bma360_Mic> tmpBMA360Devices = new();
                List<CTIMP013CT_Beamforming_Mic> tmpBMACTDevices = new();
                List<CTIMP013D20Microphone_Exp> tmpD20Devices = new();
                List<CTIMP013GPIO_Exp> tmpGPIODevices = new();
                List<CTIMP013USB_Exp> tmpUSBDevices = new();

                ParseGPIOPins(dentalDeviceProp.GPIOPin);
                
                // Build the Box first 
                var boxDev = new CBoxDev
                {
                    RmrLabel = dentalDeviceProp.Name,
                    RmrType = GetEPABoxModelFromDms(60011u),
                    BoxDevUNIT = GetBoxDevUnit(dentalDeviceProp),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(dentalDeviceProp),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(dentalDeviceProp),
                    BoxDevLOCATE = GetBoxDevLocate(dentalDeviceProp),
                    BoxDevPLINK = GetBoxDevPlink(dentalDeviceProp),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(dentalDeviceProp),
                    BoxDevDANTE = GetBoxDevDante(dentalDeviceProp),
                    BoxDevVLAN_VOIP = GetBoxDevVlanVoip(dentalDeviceProp),
                    BoxDevDSCP = GetBoxDevDscp(),
                    BoxDevVOIP_CONNECT = GetBoxDevVoipConnect(dentalDeviceProp)
                };

                // Set the voip port values (will be defaulted even if voip not in use at site)
                if (dentalDeviceProp.EthernetValues.Length > 1)
                {
                    // Same rule for the second entry as the other models: a unit with fewer than
                    // two Ethernet entries skips this block.
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = Convert.ToByte(dentalDeviceProp.EthernetValues[1].DHCPEnable);
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = dentalDeviceProp.EthernetValues[1].IPAddress;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = dentalDeviceProp.EthernetValues[1].SubnetMask;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = dentalDeviceProp.EthernetValues[1].Gateway;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = dentalDeviceProp.EthernetValues[1].DNSAddress1;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = dentalDeviceProp.EthernetValues[1].DNSAddress2;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = dentalDeviceProp.EthernetValues[1].FQDN;
                }
                
                // Then all of its devices
                bRet = ParseBluetoothDeviceProps(dentalDeviceProp.BluetoothDeviceProps, ref tmpBTDevices);
                // A chain of seven list parsers, each run only if the previous one returned true.
                if (bRet)
                {
                    bRet = ParseBMA2DeviceProps(dentalDeviceProp.BMA2DeviceProps, ref tmpBMA2Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMA360DeviceProps(dentalDeviceProp.BMA360DeviceProps, ref tmpBMA360Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMACTDeviceProps(dentalDeviceProp.BMACTDeviceProps, ref tmpBMACTDevices);
                }
                if (bRet)
                {
                    bRet = ParseD20DeviceProps(dentalDeviceProp.D20DeviceProps, ref tmpD20Devices);
                }
                if (bRet)
                {
                    bRet = ParseGpioExpDeviceProps(dentalDeviceProp.GPIOExpanderDeviceProps, ref tmpGPIODevices);
                }
                if (bRet)
                {
                    // The last parser for this model. Its result, or the earlier failure, is what
                    // gets combined into bAllUnits.
                    bRet = ParseUsbExpDeviceProps(dentalDeviceProp.USBExpanderDeviceProps, ref tmpUSBDevices);
                }

                // With two units giving false then true, bAllUnits stays false after the second,
                // so the method returns false.
                bAllUnits &= bRet;
                bRet = bAllUnits;

                // Appended even when the chain failed, in the same order as for the other models.
                _BoxDevs.Add(boxDev);
                _BTDevs.AddRange(tmpBTDevices);
                _BMA2Devs.AddRange(tmpBMA2Devices);
                _BMA360Devs.AddRange(tmpBMA360Devices);
                _BMACTDevs.AddRange(tmpBMACTDevices);
                _D20Devs.AddRange(tmpD20Devices);
                
                // The expanders are in a dictionary by device name
                if (!_GPIODevs.ContainsKey(boxDev.RmrLabel))
                {
                    // _GPIODevs is the same dictionary the other three methods fill, so a Timp48T
                    // unit whose name matches an existing key adds to that key's list.
                    _GPIODevs.Add(boxDev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }
                _GPIODevs[boxDev.RmrLabel].AddRange(tmpGPIODevices);

                if (!_USBDevs.ContainsKey(boxDev.RmrLabel))
                {
                    _USBDevs.Add(boxDev.RmrLabel, new List<CTIMP013USB_Exp>());
                }
                // The USB dictionary is also shared across models and keyed by unit name in the
                // same way.
                _USBDevs[boxDev.RmrLabel].AddRange(tmpUSBDevices);
            }

            // NoError progress for this model is sent only when every Timp48T unit succeeded.
            if (bRet)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            
            return bRet;
        }

        /// <summary>
        /// Parse the Timp48V Devices in the Dms and populate the EPA Collection
        /// </summary>
        /// <returns>A value indicating success</returns>
        private bool ParseTimp48VDeviceProps()
        {
            // Every unit's parse chain contributes to the returned value.
            var bRet = true;
            // Starts true, and the first failing unit clears it for good.
            var bAllUnits = true;
            // Same steps for each unit as ParseTimp128VTDDeviceProps, with this model's box code
            // and without writing _CustomEventDestination.
            foreach (var deviceProp in Kernel.DeviceProperties.Timp48VDeviceProps)
            {
                List<CHUD001Bluetooth_Exp> tmpBTDevices = new();
                List<CTIMP013Beamforming_Mic> tmpBMA2Devices = new();
                List<CTIMP013Bma360_Mic> tmpBMA360Devices = new();
                List<CTIMP013CT_Beamforming_Mic> tmpBMACTDevices = new();
                List<CTIMP013D20Microphone_Exp> tmpD20Devices = new();
                List<CTIMP013GPIO_Exp> tmpGPIODevices = new();
                List<CTIMP013USB_Exp> tmpUSBDevices = new();

                ParseGPIOPins(deviceProp.GPIOPin);
                
                // Build the Box first 
                var boxDev = new CBoxDev
                {
                    RmrLabel = deviceProp.Name,
                    RmrType = GetEPABoxModelFromDms(60014u),
                    BoxDevUNIT = GetBoxDevUnit(deviceProp),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(deviceProp),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(deviceProp),
                    BoxDevLOCATE = GetBoxDevLocate(deviceProp),
                    BoxDevPLINK = GetBoxDevPlink(deviceProp),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(deviceProp),
                    BoxDevDANTE = GetBoxDevDante(deviceProp),
                    BoxDevVLAN_VOIP = GetBoxDevVlanVoip(deviceProp),
                    BoxDevDSCP = GetBoxDevDscp(),
                    BoxDevVOIP_CONNECT = GetBoxDevVoipConnect(deviceProp)
                };

                // Set the voip port values (will be defaulted even if voip not in use at site)
                if (deviceProp.EthernetValues.Length > 1)
                {
                    // Uses the second Ethernet entry only. Units with fewer entries leave these
                    // fields untouched here.
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DHCP_ENABLE = Convert.ToByte(deviceProp.EthernetValues[1].DHCPEnable);
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_IP = deviceProp.EthernetValues[1].IPAddress;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_SUBNET = deviceProp.EthernetValues[1].SubnetMask;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_GATEWAY = deviceProp.EthernetValues[1].Gateway;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_DNS = deviceProp.EthernetValues[1].DNSAddress1;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_STATIC_ALT_DNS = deviceProp.EthernetValues[1].DNSAddress2;
                    boxDev.BoxDevVOIP_PORT.VOIP_PORT_DOMAIN_NAME = deviceProp.EthernetValues[1].FQDN;
                }

                // VoIP SIP setting is buried...
                if (Convert.ToByte(deviceProp.VoipProps.VoipDevice.VoipSipLogEnable) != 0)
                {
                    // A later Timp48V unit with a non-zero flag overwrites one set by any earlier
                    // unit of any model, because the target is the shared _VoipSettings.
                    _VoipSettings.VoipSettingsSYSTEM.SYSTEM_PRINT_SIP_MESSAGES = Convert.ToByte(deviceProp.VoipProps.VoipDevice.VoipSipLogEnable);
                }  
                
                // Then all of its devices
                bRet = ParseBluetoothDeviceProps(deviceProp.BluetoothDeviceProps, ref tmpBTDevices);
                if (bRet)
                {
                    bRet = ParseBMA2DeviceProps(deviceProp.BMA2DeviceProps, ref tmpBMA2Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMA360DeviceProps(deviceProp.BMA360DeviceProps, ref tmpBMA360Devices);
                }
                if (bRet)
                {
                    bRet = ParseBMACTDeviceProps(deviceProp.BMACTDeviceProps, ref tmpBMACTDevices);
                }
                if (bRet)
                {
                    bRet = ParseD20DeviceProps(deviceProp.D20DeviceProps, ref tmpD20Devices);
                }
                if (bRet)
                {
                    bRet = ParseGpioExpDeviceProps(deviceProp.GPIOExpanderDeviceProps, ref tmpGPIODevices);
                }
                if (bRet)
                {
                    bRet = ParseUsbExpDeviceProps(deviceProp.USBExpanderDeviceProps, ref tmpUSBDevices);
                }
                
                // ParseVoipPhones also runs for this model, but only after all list parsers have
                // succeeded.
                if (bRet)
                {
                    bRet = ParseVoipPhones(deviceProp);
                }

                // For three units giving true, true, false, bAllUnits ends false and the method
                // returns false.
                bAllUnits &= bRet;
                bRet = bAllUnits;

                // The box is recorded whatever the result, so _BoxDevs gains one entry for each
                // Timp48V unit.
                _BoxDevs.Add(boxDev);
                _BTDevs.AddRange(tmpBTDevices);
                _BMA2Devs.AddRange(tmpBMA2Devices);
                _BMA360Devs.AddRange(tmpBMA360Devices);
                _BMACTDevs.AddRange(tmpBMACTDevices);
                _D20Devs.AddRange(tmpD20Devices);

                // The expanders are in a dictionary by device name
                if (!_GPIODevs.ContainsKey(boxDev.RmrLabel))
                {
                    _GPIODevs.Add(boxDev.RmrLabel, new List<CTIMP013GPIO_Exp>());
                }
                // Adds to any list already under this name, including one created by another
                // model's method.
                _GPIODevs[boxDev.RmrLabel].AddRange(tmpGPIODevices);

                if (!_USBDevs.ContainsKey(boxDev.RmrLabel))
                {
                    _USBDevs.Add(boxDev.RmrLabel, new List<CTIMP013USB_Exp>());
                }
                _USBDevs[boxDev.RmrLabel].AddRange(tmpUSBDevices);
            }

            // Only when every Timp48V unit succeeded is NoError progress sent for this model.
            if (bRet)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            
            return bRet;
        }
    }
}
