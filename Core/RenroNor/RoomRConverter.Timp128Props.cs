/*
 * Converts each TIMP120, TIMP128D, TIMP128 and TIMP128SRD entry in the kernel's device properties
 * into a DataModel box record, plus the records of its attached bluetooth, beamforming, D20, GPIO
 * and USB expander devices, and accumulates them in the converter's shared fields. The four Parse
 * methods follow the same path for each item: read the GPIO pin names, build a CBoxDev through the
 * GetBoxDev helpers, then run the attached-device parsers in a fixed chain that stops at the first
 * failure. Each then appends the results to _BoxDevs, to the flat device lists and to the GPIO and
 * USB dictionaries keyed by box label. The helpers only map fields from a CBaseDeviceProps onto
 * one protocol structure and keep no state of their own. Each Parse method sends a single NoError
 * progress message when it ends successfully and returns its success flag.
 */
using System;
using System.Collections.Generic;

using Common;
using DataModel = EPATimpProtocol_V8;
using DmsProtocol_V1;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        #region "Private Methods"

        /// <summary>
        /// Converts the TIMP120 entries. It is the only method here that leaves the loop after a
        /// failing item. It writes no Dante box data and no custom event destination. It needs no
        /// unit model override, because GetBoxDevUnit already writes the 60010 code used here for
        /// RmrType.
        /// </summary>
        private bool ParseTimp120DeviceProps()
        {
            // Starting at true means an empty Timp120DeviceProps list returns true and still sends
            // the progress message.
            bool isOk = true;

            // Parse TIMP120 device props
            foreach(CTimp120DeviceProps item in this.Kernel.DeviceProperties.Timp120DeviceProps)
            {
                // Initialize device values
                List<DataModel.CHUD001Bluetooth_Exp>                btDevs      = new List<DataModel.CHUD001Bluetooth_Exp>();
                // All seven lists are created fresh for each item. The AddRange calls below then
                // append only this item's records, and records from an earlier box are never added
                // twice.
                List<DataModel.CTIMP013Beamforming_Mic>             bmaDevs     = new List<DataModel.CTIMP013Beamforming_Mic>();
                List<DataModel.CTIMP013Bma360_Mic>                  bma360Devs  = new List<DataModel.CTIMP013Bma360_Mic>();
                List<DaldaVan.CTIMP013CT_Beamforming_Mic>          bmactDevs   = new List<DaldaVan.CTIMP013CT_Beamforming_Mic>();
                List<DataModel.CTIMP013D20Microphone_Exp>           d20Devs     = new List<DataModel.CTIMP013D20Microphone_Exp>();
                List<DataModel.CTIMP013GPIO_Exp>                    gpioDevs    = new List<DataModel.CTIMP013GPIO_Exp>();
                List<DataModel.CTIMP013USB_Exp>                     usbDevs     = new List<DataModel.CTIMP013USB_Exp>();

                // Parse GPIO pin names for later use
                ParseGPIOPins(item.GPIOPin);

                // Populate DataModel BoxDev data
                DataModel.CBoxDev box = new DataModel.CBoxDev()
                {
                    RmrLabel                    = item.Name,
                    RmrType                     = GetEPABoxModelFromDms(60010),
                    BoxDevUNIT                  = GetBoxDevUnit(item),
                    BoxDevETHERNET_PORT         = GetBoxDevEthernetPort(item),
                    BoxDevCALRANEX_CODEC           = GetBoxDevCalranexCodec(item),
                    BoxDevLOCATE                = GetBoxDevLocate(item),
                    BoxDevPLINK                 = GetBoxDevPlink(item),
                    BoxDevSERIAL_PORT           = GetBoxDevSerialPort(item)
                    // We don't support TCP connections right now, so don't worry about filling it in
                };

                // Get bluetooth props
                isOk = ParseBluetoothDeviceProps(item.BluetoothDeviceProps, ref btDevs);

                // Get BMA props
                if (isOk) { isOk = ParseBMA2DeviceProps(item.BMA2DeviceProps, ref bmaDevs); }

                // Get BMA 360 props
                if (isOk) { isOk = ParseBMA360DeviceProps(item.BMA360DeviceProps, ref bma360Devs); }

                // Get BMA CT props
                if (isOk) { isOk = ParseBMACTDeviceProps(item.BMACTDeviceProps, ref bmactDevs); }

                // Get D20 props
                if (isOk) { isOk = ParseD20DeviceProps(item.D20DeviceProps, ref d20Devs); }

                // Get GPIO Exp props
                if (isOk) { isOk = ParseGpioExpDeviceProps(item.GPIOExpanderDeviceProps, ref gpioDevs); }

                // Get USB Exp props
                if (isOk) { isOk = ParseUsbExpDeviceProps(item.USBExpanderDeviceProps, ref usbDevs); }

                // Record data into lists
                _BoxDevs.Add(box);
                // Results are recorded even when a parser in the chain returned false. Parsers
                // skipped by the chain leave their lists empty, so AddRange adds nothing for them.
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bmaDevs);
                _BMA360Devs.AddRange(bma360Devs);
                _BMACTDevs.AddRange(bmactDevs);
                _D20Devs.AddRange(d20Devs);

                // GPIO and USB expanders are grouped by box label instead of being flattened, and
                // boxes that share a label share one list. For example, two boxes both named Lobby
                // with 2 and 3 GPIO expanders end up as one entry holding 5.
                if (!_GPIODevs.ContainsKey(box.RmrLabel)) { _GPIODevs.Add(box.RmrLabel, new List<DataModel.CTIMP013GPIO_Exp>()); }
                _GPIODevs[box.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(box.RmrLabel)) { _USBDevs.Add(box.RmrLabel, new List<DataModel.CTIMP013USB_Exp>()); }
                _USBDevs[box.RmrLabel].AddRange(usbDevs);

                // The break comes after the recording step, so the failing item's box and partial
                // lists are kept while any later items are not converted at all.
                if (!isOk) { break; }
            }

            // Log progress if no errors have occurred
            if (isOk)
            {
                // Sent once per call after the whole loop, not once per item, and only when the
                // flag is still true.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return isOk;
        }
        /// <summary>
        /// Copies the serial port settings. Only the baud rate is translated, through
        /// GetBaudRateFromDms; data bits, parity, flow control and echo are copied as they are.
        /// Stop bits are narrowed with a byte cast.
        /// </summary>
        private DataModel.CBoxDevSERIAL_PORT GetBoxDevSerialPort(CBaseDeviceProps robj)
        {
            DataModel.CBoxDevSERIAL_PORT result = new DataModel.CBoxDevSERIAL_PORT()
            {
                BoxDevSERIAL_PORT_SERIAL_PORT_BAUD_RATE     = GetBaudRateFromDms(robj.SerialPort.BaudRate),
                BoxDevSERIAL_PORT_SERIAL_PORT_DATA_BITS     = robj.SerialPort.DataBits,
                BoxDevSERIAL_PORT_SERIAL_PORT_STOP_BITS     = (byte)robj.SerialPort.StopBits,
                BoxDevSERIAL_PORT_SERIAL_PORT_PARITY        = robj.SerialPort.Parity,
                BoxDevSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL  = robj.SerialPort.FlowControl,
                BoxDevSERIAL_PORT_SERIAL_PORT_ECHO          = robj.SerialPort.Echo
            };

            return result;
        }
        /// <summary>
        /// Convert.ToByte turns a boolean flag into 1 or 0. For a numeric value outside 0 to 255 it
        /// throws OverflowException, which no Parse method here catches.
        /// </summary>
        private static DataModel.CBoxDevPLINK GetBoxDevPlink(CBaseDeviceProps robj)
        {
            DataModel.CBoxDevPLINK result = new DataModel.CBoxDevPLINK()
            {
                PLINK_LONG_DISTANCE = Convert.ToByte(robj.LongDistancePlink)
            };

            return result;
        }
        /// <summary>
        /// The same Convert.ToByte rule applies here: a numeric timeout above 255 throws instead of
        /// being clipped.
        /// </summary>
        private static DataModel.CBoxDevLOCATE GetBoxDevLocate(CBaseDeviceProps robj)
        {
            DataModel.CBoxDevLOCATE result = new DataModel.CBoxDevLOCATE()
            {
                BoxDevLOCATE_LOCATE_TIMEOUT = Convert.ToByte(robj.LocateTimeout)
            };

            return result;
        }
        /// <summary>
        /// Writes 0x01 when CalranexMuteSync is true and 0x00 otherwise. The same flag also feeds
        /// UNIT_USB_MUTE_SYNC in GetBoxDevUnit, so the two fields always carry the same value.
        /// </summary>
        private static DataModel.CBoxDevCALRANEX_CODEC GetBoxDevCalranexCodec(CBaseDeviceProps robj)
        {
            DataModel.CBoxDevCALRANEX_CODEC result = new DataModel.CBoxDevCALRANEX_CODEC()
            {
                CALRANEX_CODEC_ENABLE = (byte)(robj.CalranexMuteSync ? 0x01 : 0x00)
            };

            return result;
        }
        /// <summary>
        /// Maps only the first EthernetValues entry and ignores any others. Precondition: at least
        /// one entry must exist. Otherwise the index throws, and the exception leaves the calling
        /// Parse method because nothing on this path catches it.
        /// </summary>
        private static DataModel.CBoxDevETHERNET_PORT GetBoxDevEthernetPort(CBaseDeviceProps robj)
        {
            DataModel.CBoxDevETHERNET_PORT result = new DataModel.CBoxDevETHERNET_PORT()
            {
                ETHERNET_PORT_DHCP_ENABLE       = Convert.ToByte(robj.EthernetValues[0].DHCPEnable),
                ETHERNET_PORT_STATIC_IP         = robj.EthernetValues[0].IPAddress,
                ETHERNET_PORT_STATIC_SUBNET     = robj.EthernetValues[0].SubnetMask,
                ETHERNET_PORT_STATIC_GATEWAY    = robj.EthernetValues[0].Gateway,
                ETHERNET_PORT_STATIC_DNS        = robj.EthernetValues[0].DNSAddress1,
                ETHERNET_PORT_STATIC_ALT_DNS    = robj.EthernetValues[0].DNSAddress2,
                ETHERNET_PORT_STATIC_DOMAIN_NAME= robj.EthernetValues[0].FQDN
            };

            return result;
        }
        /// <summary>
        /// Fills the unit identity block. RmrLabel and UNIT_NAME both take robj.Name. The model is
        /// always written with the 60010 code, which is why the TIMP128D, TIMP128 and TIMP128SRD
        /// parsers overwrite it after building the box. The DID is cast to byte; in the default
        /// unchecked context that keeps only the low 8 bits, so a value of 300 would become 44.
        /// </summary>
        private DataModel.CBoxDevUNIT GetBoxDevUnit(CBaseDeviceProps robj)
        {
            DataModel.CBoxDevUNIT result = new DataModel.CBoxDevUNIT()
            {
                BoxDevUNIT_UNIT_MODEL   = GetEPABoxModelFromDms(60010),
                UNIT_DID                = (byte)robj.DID,
                UNIT_FTP_ENABLE         = (byte)(!robj.EnableFTP ? 0x01 : 0x00),
                BoxDevUNIT_UNIT_SN      = robj.SerialNumber,
                UNIT_USB_MUTE_SYNC      = Convert.ToByte(robj.CalranexMuteSync),
                UNIT_NAME               = robj.Name,
                UNIT_SSH_ENABLE         = (byte)(robj.SSHEnable ? 0x01 : 0x00),
                UNIT_TELNET_ENABLE      = (byte)(robj.TelnetEnable ? 0x01 : 0x00),
                RmrLabel                = robj.Name
            };

            return result;
        }
        /// <summary>
        /// Converts the TIMP128D entries in the same way as TIMP120, with three differences. It
        /// adds Dante box data and uses the 60006 model code. For each item it also overwrites
        /// _CustomEventDestination with a line of the form
        /// listenPort,multicastAddress,destinationPort plus a newline, so after the loop the field
        /// holds the values of the last item only. For example, listen port 5000 and destination
        /// port 5001 give "5000,&lt;address&gt;,5001" followed by a newline.
        /// </summary>
        private bool ParseTimp128DDeviceProps()
        {
            bool isOk = true;

            // Parse TIMP128D device props
            foreach (CTimp128DDeviceProps item in this.Kernel.DeviceProperties.Timp128DDeviceProps)
            {
                // Initialize device values
                List<DataModel.CHUD001Bluetooth_Exp> btDevs = new List<DataModel.CHUD001Bluetooth_Exp>();
                List<DataModel.CTIMP013Beamforming_Mic> bmaDevs = new List<DataModel.CTIMP013Beamforming_Mic>();
                List<DataModel.CTIMP013Bma360_Mic> bma360Devs = new List<DataModel.CTIMP013Bma360_Mic>();
                List<DaldaVan.CTIMP013CT_Beamforming_Mic> bmactDevs = new List<DaldaVan.CTIMP013CT_Beamforming_Mic>();
                List<DataModel.CTIMP013D20Microphone_Exp> d20Devs = new List<DataModel.CTIMP013D20Microphone_Exp>();
                List<DataModel.CTIMP013GPIO_Exp> gpioDevs = new List<DataModel.CTIMP013GPIO_Exp>();
                List<DataModel.CTIMP013USB_Exp> usbDevs = new List<DataModel.CTIMP013USB_Exp>();

                // Parse GPIO pin names for later use
                ParseGPIOPins(item.GPIOPin);

                // Populate DataModel BoxDev data
                DataModel.CBoxDev box = new DataModel.CBoxDev()
                {
                    RmrLabel = item.Name,
                    RmrType = GetEPABoxModelFromDms(60006),
                    BoxDevUNIT = GetBoxDevUnit(item),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(item),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(item),
                    BoxDevLOCATE = GetBoxDevLocate(item),
                    BoxDevPLINK = GetBoxDevPlink(item),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(item),
                    BoxDevDANTE = GetBoxDevDante(item)
                    // We don't support TCP connections right now, so don't worry about filling it in
                };
                // Needed because GetBoxDevUnit always writes the 60010 model code. Without this
                // line the unit model would not match RmrType.
                box.BoxDevUNIT.BoxDevUNIT_UNIT_MODEL = GetEPABoxModelFromDms(60006);

                // Get bluetooth props
                isOk = ParseBluetoothDeviceProps(item.BluetoothDeviceProps, ref btDevs);

                // Get BMA props
                if (isOk) { isOk = ParseBMA2DeviceProps(item.BMA2DeviceProps, ref bmaDevs); }

                // Get BMA 360 props
                if (isOk) { isOk = ParseBMA360DeviceProps(item.BMA360DeviceProps, ref bma360Devs); }

                // Get BMA CT props
                if (isOk) { isOk = ParseBMACTDeviceProps(item.BMACTDeviceProps, ref bmactDevs); }

                // Get D20 props
                if (isOk) { isOk = ParseD20DeviceProps(item.D20DeviceProps, ref d20Devs); }

                // Get GPIO Exp props
                if (isOk) { isOk = ParseGpioExpDeviceProps(item.GPIOExpanderDeviceProps, ref gpioDevs); }

                // Get USB Exp props
                if (isOk) { isOk = ParseUsbExpDeviceProps(item.USBExpanderDeviceProps, ref usbDevs); }

                // Record data into lists
                _CustomEventDestination = $"{item.DanteCustEvtListenPort},{item.DanteCustEvtMulticastIPAddress},{item.DanteCustEvtDestinationPort}{System.Environment.NewLine}";
                // There is no break in this loop, so every item is converted and recorded whatever
                // an earlier item's chain returned.
                _BoxDevs.Add(box);
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bmaDevs);
                _BMA360Devs.AddRange(bma360Devs);
                _BMACTDevs.AddRange(bmactDevs);
                _D20Devs.AddRange(d20Devs);

                if (!_GPIODevs.ContainsKey(box.RmrLabel)) { _GPIODevs.Add(box.RmrLabel, new List<DataModel.CTIMP013GPIO_Exp>()); }
                _GPIODevs[box.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(box.RmrLabel)) { _USBDevs.Add(box.RmrLabel, new List<DataModel.CTIMP013USB_Exp>()); }
                _USBDevs[box.RmrLabel].AddRange(usbDevs);
            }

            // Log progress if no errors have occurred
            if (isOk)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            // Each item starts its chain by assigning isOk from the bluetooth parser. The value
            // returned here, and the decision to send progress, therefore come from the last item
            // processed; an empty list returns true.
            return isOk;
        }
        /// <summary>
        /// Maps the Dante name into the box's Dante block. The name is the only Dante field set
        /// here.
        /// </summary>
        private static DataModel.CBoxDevDANTE GetBoxDevDante(CBaseDeviceProps robj)
        {
            // Any exception while reading robj.DanteProps.Name, for example when DanteProps is
            // null, is caught below. A box without Dante data therefore still converts instead of
            // stopping the whole Parse method.
            try
            {
                DataModel.CBoxDevDANTE result = new DataModel.CBoxDevDANTE()
                {
                    DANTE_BDNAME1 = robj.DanteProps.Name
                };

                return result;
            }
            catch
            {
                // Returns a default-constructed CBoxDevDANTE, so BoxDevDANTE is never left null by
                // this helper.
                return new DataModel.CBoxDevDANTE();
            }
        }
        /// <summary>
        /// Converts the TIMP128 entries with the 60005 model code. It matches the TIMP128D path,
        /// including the Dante data and the loop that never breaks, except that it does not write
        /// _CustomEventDestination.
        /// </summary>
        private bool ParseTimp128DeviceProps()
        {
            bool isOk = true;

            // Parse TIMP128 device props
            foreach (CTimp128DeviceProps item in this.Kernel.DeviceProperties.Timp128DeviceProps)
            {
                // Initialize device values
                List<DataModel.CHUD001Bluetooth_Exp> btDevs = new List<DataModel.CHUD001Bluetooth_Exp>();
                List<DataModel.CTIMP013Beamforming_Mic> bmaDevs = new List<DataModel.CTIMP013Beamforming_Mic>();
                List<DataModel.CTIMP013Bma360_Mic> bma360Devs = new List<DataModel.CTIMP013Bma360_Mic>();
                List<DaldaVan.CTIMP013CT_Beamforming_Mic> bmactDevs = new List<DaldaVan.CTIMP013CT_Beamforming_Mic>();
                List<DataModel.CTIMP013D20Microphone_Exp> d20Devs = new List<DataModel.CTIMP013D20Microphone_Exp>();
                List<DataModel.CTIMP013GPIO_Exp> gpioDevs = new List<DataModel.CTIMP013GPIO_Exp>();
                List<DataModel.CTIMP013USB_Exp> usbDevs = new List<DataModel.CTIMP013USB_Exp>();

                // Parse GPIO pin names for later use
                ParseGPIOPins(item.GPIOPin);

                // Populate DataModel BoxDev data
                DataModel.CBoxDev box = new DataModel.CBoxDev()
                {
                    RmrLabel = item.Name,
                    RmrType = GetEPABoxModelFromDms(60005),
                    BoxDevUNIT = GetBoxDevUnit(item),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(item),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(item),
                    BoxDevLOCATE = GetBoxDevLocate(item),
                    BoxDevPLINK = GetBoxDevPlink(item),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(item),
                    BoxDevDANTE = GetBoxDevDante(item)
                    // We don't support TCP connections right now, so don't worry about filling it in
                };
                // Overrides the 60010 code written by GetBoxDevUnit, so the unit model matches
                // RmrType's 60005.
                box.BoxDevUNIT.BoxDevUNIT_UNIT_MODEL = GetEPABoxModelFromDms(60005);

                // Get bluetooth props
                isOk = ParseBluetoothDeviceProps(item.BluetoothDeviceProps, ref btDevs);

                // Get BMA props
                if (isOk) { isOk = ParseBMA2DeviceProps(item.BMA2DeviceProps, ref bmaDevs); }

                // Get BMA 360 props
                if (isOk) { isOk = ParseBMA360DeviceProps(item.BMA360DeviceProps, ref bma360Devs); }

                // Get BMA CT props
                if (isOk) { isOk = ParseBMACTDeviceProps(item.BMACTDeviceProps, ref bmactDevs); }

                // Get D20 props
                if (isOk) { isOk = ParseD20DeviceProps(item.D20DeviceProps, ref d20Devs); }

                // Get GPIO Exp props
                if (isOk) { isOk = ParseGpioExpDeviceProps(item.GPIOExpanderDeviceProps, ref gpioDevs); }

                // Get USB Exp props
                if (isOk) { isOk = ParseUsbExpDeviceProps(item.USBExpanderDeviceProps, ref usbDevs); }

                // Record data into lists
                _BoxDevs.Add(box);
                // As in the other methods, lists skipped by a failed chain are empty here, and the
                // box itself is always recorded.
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bmaDevs);
                _BMA360Devs.AddRange(bma360Devs);
                _BMACTDevs.AddRange(bmactDevs);
                _D20Devs.AddRange(d20Devs);

                // Same label-keyed grouping as in the TIMP120 path, so a TIMP128 box sharing a
                // label with a box converted by another method adds to that box's list.
                if (!_GPIODevs.ContainsKey(box.RmrLabel)) { _GPIODevs.Add(box.RmrLabel, new List<DataModel.CTIMP013GPIO_Exp>()); }
                _GPIODevs[box.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(box.RmrLabel)) { _USBDevs.Add(box.RmrLabel, new List<DataModel.CTIMP013USB_Exp>()); }
                _USBDevs[box.RmrLabel].AddRange(usbDevs);
            }

            // Log progress if no errors have occurred
            if (isOk)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            // As in the TIMP128D path, the flag reflects the last item's chain, and an empty list
            // returns true after sending progress.
            return isOk;
        }

        /// <summary>
        /// Converts the TIMP128SRD entries with the 60013 model code. It follows the TIMP128D path
        /// exactly, including the Dante data and the overwrite of _CustomEventDestination.
        /// Whichever of these two methods runs later supplies the final destination value.
        /// </summary>
        private bool ParseTimp128SRDDeviceProps()
        {
            bool isOk = true;

            // Parse TIMP128SRD device props
            foreach (CTimp128SRDDeviceProps item in this.Kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                // Initialize device values
                List<DataModel.CHUD001Bluetooth_Exp> btDevs = new List<DataModel.CHUD001Bluetooth_Exp>();
                List<DataModel.CTIMP013Beamforming_Mic> bmaDevs = new List<DataModel.CTIMP013Beamforming_Mic>();
                List<DataModel.CTIMP013Bma360_Mic> bma360Devs = new List<DataModel.CTIMP013Bma360_Mic>();
                List<DaldaVan.CTIMP013CT_Beamforming_Mic> bmactDevs = new List<DaldaVan.CTIMP013CT_Beamforming_Mic>();
                List<DataModel.CTIMP013D20Microphone_Exp> d20Devs = new List<DataModel.CTIMP013D20Microphone_Exp>();
                List<DataModel.CTIMP013GPIO_Exp> gpioDevs = new List<DataModel.CTIMP013GPIO_Exp>();
                List<DataModel.CTIMP013USB_Exp> usbDevs = new List<DataModel.CTIMP013USB_Exp>();

                // Parse GPIO pin names for later use
                ParseGPIOPins(item.GPIOPin);

                // Populate DataModel BoxDev data
                DataModel.CBoxDev box = new DataModel.CBoxDev()
                {
                    RmrLabel = item.Name,
                    RmrType = GetEPABoxModelFromDms(60013),
                    BoxDevUNIT = GetBoxDevUnit(item),
                    BoxDevETHERNET_PORT = GetBoxDevEthernetPort(item),
                    BoxDevCALRANEX_CODEC = GetBoxDevCalranexCodec(item),
                    BoxDevLOCATE = GetBoxDevLocate(item),
                    BoxDevPLINK = GetBoxDevPlink(item),
                    BoxDevSERIAL_PORT = GetBoxDevSerialPort(item),
                    BoxDevDANTE = GetBoxDevDante(item)
                    // We don't support TCP connections right now, so don't worry about filling it in
                };
                // Overrides the 60010 code written by GetBoxDevUnit, so the unit model matches
                // RmrType's 60013.
                box.BoxDevUNIT.BoxDevUNIT_UNIT_MODEL = GetEPABoxModelFromDms(60013);

                // Get bluetooth props
                isOk = ParseBluetoothDeviceProps(item.BluetoothDeviceProps, ref btDevs);

                // Get BMA props
                if (isOk) { isOk = ParseBMA2DeviceProps(item.BMA2DeviceProps, ref bmaDevs); }

                // Get BMA 360 props
                if (isOk) { isOk = ParseBMA360DeviceProps(item.BMA360DeviceProps, ref bma360Devs); }

                // Get BMA CT props
                if (isOk) { isOk = ParseBMACTDeviceProps(item.BMACTDeviceProps, ref bmactDevs); }

                // Get D20 props
                if (isOk) { isOk = ParseD20DeviceProps(item.D20DeviceProps, ref d20Devs); }

                // Get GPIO Exp props
                if (isOk) { isOk = ParseGpioExpDeviceProps(item.GPIOExpanderDeviceProps, ref gpioDevs); }

                // Get USB Exp props
                if (isOk) { isOk = ParseUsbExpDeviceProps(item.USBExpanderDeviceProps, ref usbDevs); }

                // Record data into lists
                _CustomEventDestination = $"{item.DanteCustEvtListenPort},{item.DanteCustEvtMulticastIPAddress},{item.DanteCustEvtDestinationPort}{System.Environment.NewLine}";
                // This loop also has no break. Every SRD item is recorded, and the custom event
                // line written for it just above replaces the previous item's line.
                _BoxDevs.Add(box);
                _BTDevs.AddRange(btDevs);
                _BMA2Devs.AddRange(bmaDevs);
                _BMA360Devs.AddRange(bma360Devs);
                _BMACTDevs.AddRange(bmactDevs);
                _D20Devs.AddRange(d20Devs);

                // Entries are keyed by label across all four Parse methods, so a label already
                // created here or elsewhere is extended instead of added again.
                if (!_GPIODevs.ContainsKey(box.RmrLabel)) { _GPIODevs.Add(box.RmrLabel, new List<DataModel.CTIMP013GPIO_Exp>()); }
                _GPIODevs[box.RmrLabel].AddRange(gpioDevs);

                if (!_USBDevs.ContainsKey(box.RmrLabel)) { _USBDevs.Add(box.RmrLabel, new List<DataModel.CTIMP013USB_Exp>()); }
                _USBDevs[box.RmrLabel].AddRange(usbDevs);
            }

            // Log progress if no errors have occurred
            if (isOk)
            {
                // One progress message per call when the last item's chain succeeded.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            // Returns the last item's chain result, or true when there were no TIMP128SRD entries.
            return isOk;
        }

        #endregion
    }
}
