/*
 * Handles an add-sub-device command for the open project and keeps an optional packet log of
 * received commands. HandleAddSubDeviceCmd first rejects the command if no project is open, if it
 * was already executed, or if it is not a CAddSubDeviceCmd. It then branches on the requested
 * sub-device type, checks the parent's root node type and a capacity limit, and builds the
 * matching properties object and stores it in the project's device properties. Only on success
 * does it record an undoable action and raise DevicesChangedEvent. The command's AllocationId is
 * written back before recording, so the undo bundle carries the index actually used. LogTheCommand
 * appends a command's XML to a fixed file, but only while that file already exists.
 */
#region

using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using BusinessModels.Helpers;
using BusinessModels.Interfaces;


using C1Logger;

using Common;
using Common.Helpers;


using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using static DmsProtocol_V1.Constants;

using UndoFramework;

using CommandReceivedEventArgs = Common.CommandReceivedEventArgs;
using CUSBExpanderDeviceProps = DmsProtocol_V1.CUSBExpanderDeviceProps;

#endregion

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region Event handling

        /// <summary>
        /// Writes only when the log file is already present, so creating or deleting that file
        /// switches packet logging on or off. Ack and GetTime payloads are never logged. Any
        /// exception, including a failed append, is caught and passed to _Logger.Error, so logging
        /// cannot break the caller.
        /// </summary>
        private void LogTheCommand(CommandReceivedEventArgs e)
        {
            try
            {
                string filePath = "C:\\CLog\\packlog.txt";
                if (File.Exists(filePath))
                {
                    // A command is logged only when its debug level from CommandToDebugLogLevel is
                    // at or below the logger's current level; a higher level means more detail is
                    // needed than the logger currently records.
                    if (e.Cmd.PayloadType != EPayloadType.Ack && e.Cmd.PayloadType != EPayloadType.GetTime && e.Cmd.CommandToDebugLogLevel() <= _Logger.LogLevel)
                    {
                        // The size check and truncation have their own try, so failing to read the
                        // length or clear the file still lets the append below run.
                        try
                        {
                            long length = new FileInfo(filePath).Length;
                            string fileSize = length.SizeSuffix();
                            // SizeSuffix renders the length with a unit; if the text carries any
                            // suffix from the third entry of Common.Constants.SizeSuffixes onward, the
                            // file is emptied before the append so it cannot grow past that unit.
                            if (Common.Constants.SizeSuffixes.Skip(2).Any(x => fileSize.Contains(x)))
                            {
                                File.WriteAllText(filePath, string.Empty);
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }

                        XElement element = new XElement("Command");
                        // ToXml fills the element through the ref parameter; when it returns
                        // false, nothing is appended for this command.
                        if (e.Cmd.ToXml(ref element))
                        {
                            // Each entry is a newline, "Time =>" with the local DateTime.Now,
                            // another newline, and the indented XML of the command.
                            string data = $"\n Time => {DateTime.Now} \n {element.ToString()}";
                            File.AppendAllText(filePath, data);
                        }
                    }

                }

            }
            catch(Exception ex)
            {
                _Logger.Error($"Error logging packet {ex}");
            }
        }
        
        /// <summary>
        /// Early exits (NoProjectOpen, CommandAlreadyExecuted, InvalidParameter) leave the project
        /// untouched. Each switch case follows the same steps: check the type of the parent's root
        /// node, check a capacity rule, build a props object, then store it and take its
        /// LocationID. A wrong parent or an unknown type returns DeviceNotFoundProbablyNotMoved. A
        /// full slot returns MaxNumberReached.
        /// </summary>
        protected virtual EErrorCode HandleAddSubDeviceCmd(ICmd cmd)
        {
            if (_CurrentProject == null)
            {
                return EErrorCode.NoProjectOpen;
            }

            // The duplicate check runs before the cast, so a command already executed is rejected
            // with CommandAlreadyExecuted even when it is not a CAddSubDeviceCmd.
            if (IsCommandAlreadyExecuted(cmd))
            {
                return EErrorCode.CommandAlreadyExecuted;
            }

            EErrorCode result = EErrorCode.NoError;
            // Stays a default, empty location unless a case succeeds; it is read only when result
            // is still NoError.
            CLocationID neLocationID = new CLocationID();
            CAddSubDeviceCmd addSubDeviceCmd = cmd as CAddSubDeviceCmd;

            if (addSubDeviceCmd == null)
            {
                return EErrorCode.InvalidParameter;
            }

            // The raw Type is cast to EDataType; any value not listed below falls to the default
            // case.
            switch ((EDataType)addSubDeviceCmd.Type)
            {
                case EDataType.PPLINKBLUETOOTH:
                    // A Bluetooth sub-device is refused only under a PPLINKDEVICE parent; any
                    // other root type is accepted. Each parent root node may hold one: if an
                    // existing Bluetooth entry has the same root node, the result is
                    // MaxNumberReached.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKDEVICE)
                    {
                        if (!GetPlinkBluetoothDeviceProps().Any(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])))
                        {
                            CBluetoothDeviceProps plinkBluetoothProps = new CBluetoothDeviceProps { Name = addSubDeviceCmd.Name };
                            // A non-negative AllocationId from the command is used as the index as
                            // is. A value of -1 or lower asks GetNextIndexForSubDevice for one.
                            // Example: AllocationId -1 and a next index of 4 give ObjectIndex 4,
                            // and the line below sets AllocationId to 4.
                            plinkBluetoothProps.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PPLINKBLUETOOTH);
                            addSubDeviceCmd.AllocationId = (int)plinkBluetoothProps.ObjectIndex;
                            // The new location is built from the parent's IDNode chain; the
                            // LocationID read after this call is what the undo record and change
                            // event use.
                            plinkBluetoothProps.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            AllocateBluetoothToDeviceProperties(plinkBluetoothProps);
                            neLocationID = plinkBluetoothProps.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }
                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PPLINKBMA2:
                    // BMA2 is refused when the parent root is PPLINKBMA, PPLINKBMA360, PPLINKBMACT
                    // or PPLINKDEVICE. The BMA360 and BMACT cases below exclude slightly different
                    // parent sets.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMA && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMA360 && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMACT && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKDEVICE)
                    {
                        int maxBmas = GetMaxBmas();
                        // Project-wide limit: BMA2, BMA360 and BMACT entries are counted together
                        // and must stay below GetMaxBmas. Example: with a maximum of 4 and 2 + 1 +
                        // 1 existing, the sum is 4, so the result is MaxNumberReached.
                        if (GetPlinkBMA2DeviceProps().Count() + GetPlinkBMA360DeviceProps().Count() + GetPlinkBMACTDeviceProps().Count() < maxBmas)
                        {
                            // Per-parent limit: the three families under this parent's root node
                            // are summed and must stay below GetMaxBmasPerBox. Both limits return
                            // MaxNumberReached, so the caller cannot tell which one was hit.
                            if (GetPlinkBMA2DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length + GetPlinkBMA360DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length + GetPlinkBMACTDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length < GetMaxBmasPerBox())
                            {
                                CBMA2DeviceProps plinkBMA2Props = new CBMA2DeviceProps { Name = addSubDeviceCmd.Name };
                                plinkBMA2Props.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PPLINKBMA2);
                                addSubDeviceCmd.AllocationId = (int)plinkBMA2Props.ObjectIndex;
                                plinkBMA2Props.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                                AllocateBMA2ToDeviceProperties(plinkBMA2Props);
                                neLocationID = plinkBMA2Props.LocationID;
                            }
                            else
                            {
                                result = EErrorCode.MaxNumberReached;
                            }
                        }
                        else
                        {

                            result = EErrorCode.MaxNumberReached;
                        }
                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PPLINKBMA360:
                    // For BMA360 the excluded parents are the three BMA types and PPLINKHUDDLE;
                    // unlike BMA2, a PPLINKDEVICE parent passes this check.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMA && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMA360 && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMACT && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKHUDDLE)
                    {
                        int maxBmas = GetMaxBmas();
                        if (GetPlinkBMA2DeviceProps().Count() + GetPlinkBMA360DeviceProps().Count() + GetPlinkBMACTDeviceProps().Count() < maxBmas)
                        {
                            if (GetPlinkBMA2DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length + GetPlinkBMA360DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length + GetPlinkBMACTDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length < GetMaxBmasPerBox())
                            {
                                CBMA360DeviceProps plinkBMA360Props = new CBMA360DeviceProps { Name = addSubDeviceCmd.Name };
                                plinkBMA360Props.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PPLINKBMA360);
                                addSubDeviceCmd.AllocationId = (int)plinkBMA360Props.ObjectIndex;
                                plinkBMA360Props.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                                AllocateBMA360ToDeviceProperties(plinkBMA360Props);
                                neLocationID = plinkBMA360Props.LocationID;
                            }
                            else
                            {
                                result = EErrorCode.MaxNumberReached;
                            }
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }
                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PPLINKBMACT:
                    // BMACT excludes the three BMA types and both PPLINKHUDDLE and PPLINKDEVICE.
                    // It shares the same global and per-parent counts as BMA2 and BMA360.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMA && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMA360 && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKBMACT && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKHUDDLE && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKDEVICE)
                    {
                        int maxBmas = GetMaxBmas();
                        if (GetPlinkBMA2DeviceProps().Count() + GetPlinkBMA360DeviceProps().Count() + GetPlinkBMACTDeviceProps().Count() < maxBmas)
                        {
                            if (GetPlinkBMA2DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length + GetPlinkBMA360DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length + GetPlinkBMACTDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length < GetMaxBmasPerBox())
                            {
                                CBMACTDeviceProps plinkBMACTProps = new CBMACTDeviceProps { Name = addSubDeviceCmd.Name };
                                plinkBMACTProps.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PPLINKBMACT);
                                addSubDeviceCmd.AllocationId = (int)plinkBMACTProps.ObjectIndex;
                                plinkBMACTProps.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                                AllocateBMACTToDeviceProperties(plinkBMACTProps);
                                neLocationID = plinkBMACTProps.LocationID;
                            }
                            else
                            {
                                result = EErrorCode.MaxNumberReached;
                            }

                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }

                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PKBMACTD:
                    // This type is accepted only under a PPLINKHUDDLE parent. The existence check
                    // and the store below both use the first entry of HuddleDeviceProps, whichever
                    // huddle the parent location names.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type == (uint)EDataType.PPLINKHUDDLE)
                    {
                        if (!_CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0].BMACTHDeviceProps.Any(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])))
                        {
                            CBMACTHDeviceProps kbmacthProps = new CBMACTHDeviceProps { Name = addSubDeviceCmd.Name };
                            // Index selection and write-back follow the same rule as the other
                            // indexed cases. Unlike them, the result goes straight into the
                            // project instead of through an Allocate helper.
                            kbmacthProps.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PKBMACTD);
                            addSubDeviceCmd.AllocationId = (int)kbmacthProps.ObjectIndex;
                            kbmacthProps.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            // The BMACTH list of the first huddle entry is replaced by a
                            // one-element array holding only the new props.
                            _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0].BMACTHDeviceProps = new[] { kbmacthProps };
                            neLocationID = kbmacthProps.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }
                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PPLINKD20:
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKHUDDLE && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKDEVICE)
                    {
                        // D20 is refused under PPLINKHUDDLE or PPLINKDEVICE parents and is limited
                        // to 3 per parent root node. Example: a parent that already has 3 D20
                        // entries gives MaxNumberReached. The GPIO and USB expander cases below
                        // use the same limit, each counting only its own kind.
                        if (GetPlinkD20DeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length < 3)
                        {
                            CD20DeviceProps plinkD20Props = new CD20DeviceProps { Name = addSubDeviceCmd.Name };
                            plinkD20Props.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PPLINKD20);
                            addSubDeviceCmd.AllocationId = (int)plinkD20Props.ObjectIndex;
                            plinkD20Props.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            AllocateD20ToDeviceProperties(plinkD20Props);
                            neLocationID = plinkD20Props.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }

                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PPLINKGPIOEXP:
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKHUDDLE && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKDEVICE)
                    {
                        // GPIO expanders are counted separately from D20 and USB expanders, so one
                        // parent can hold up to 3 of each.
                        if (GetPlinkGPIOExpanderDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length < 3)
                        {
                            CGPIOExpanderDeviceProps plinkGPIOProps = new CGPIOExpanderDeviceProps { Name = addSubDeviceCmd.Name };
                            plinkGPIOProps.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PPLINKGPIOEXP);
                            addSubDeviceCmd.AllocationId = (int)plinkGPIOProps.ObjectIndex;
                            plinkGPIOProps.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            AllocateGPIOToDeviceProperties(plinkGPIOProps);
                            neLocationID = plinkGPIOProps.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }

                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PPLINKUSBEXP:
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKHUDDLE && addSubDeviceCmd.ParentLocationID.IDNode[0].Type != (uint)EDataType.PPLINKDEVICE)
                    {
                        if (GetPlinkUSBExpanderDeviceProps().Where(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])).Select(x => x).ToArray().Length < 3)
                        {
                            CUSBExpanderDeviceProps plinkUSBProps = new CUSBExpanderDeviceProps { Name = addSubDeviceCmd.Name };
                            plinkUSBProps.ObjectIndex = addSubDeviceCmd.AllocationId > -1 ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(EDataType.PPLINKUSBEXP);
                            addSubDeviceCmd.AllocationId = (int)plinkUSBProps.ObjectIndex;
                            plinkUSBProps.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            AllocateUSBToDeviceProperties(plinkUSBProps);
                            neLocationID = plinkUSBProps.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }

                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                // These three cases take only a DEVICE parent (the Bluetooth a Kanab) and allow one entry per parent. They
                // set neither Name nor ObjectIndex, and the whole array is replaced by the new
                // entry.
                case EDataType.DEVICE_KBLUETOOTH:
                    // The parent's root node must be exactly KANAB_DEVICE_PROPS. PKBMA2 and
                    // PKUSBEXT below require exactly PPLINKDEVICE.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type == (uint)EDataType.KANAB_DEVICE_PROPS)
                    {
                        if (!_CurrentProject.Kernel.DeviceProperties.BluetoothDevProps.Any(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])))
                        {
                            CKBluetoothDeviceProps kpBluetoothProps = new CKBluetoothDeviceProps();
                            kpBluetoothProps.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            _CurrentProject.Kernel.DeviceProperties.BluetoothDevProps = new[] { kpBluetoothProps };
                            neLocationID = kpBluetoothProps.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }
                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PKBMA2:
                    // Only a PPLINKDEVICE parent is accepted. If a KBMA2 entry already has this
                    // parent's root node, the result is MaxNumberReached.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type == (uint)EDataType.PPLINKDEVICE)
                    {
                        if (!_CurrentProject.Kernel.DeviceProperties.KBMA2DeviceProps.Any(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])))
                        {
                            CKBMA2DeviceProps kpBma2Props = new CKBMA2DeviceProps();
                            kpBma2Props.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            _CurrentProject.Kernel.DeviceProperties.KBMA2DeviceProps = new[] { kpBma2Props };
                            neLocationID = kpBma2Props.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }
                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                case EDataType.PKUSBEXT:
                    // Uses the same one-per-parent check against USBExpanderDevProps as the KBMA2
                    // case uses against its own list.
                    if (addSubDeviceCmd.ParentLocationID.IDNode[0].Type == (uint)EDataType.PPLINKDEVICE)
                    {
                        if (!_CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps.Any(x => x.LocationID.IDNode[0].Equals(addSubDeviceCmd.ParentLocationID.IDNode[0])))
                        {
                            CKUSBExpanderDeviceProps kpUsbProps = new CKUSBExpanderDeviceProps();
                            kpUsbProps.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode, true);
                            _CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps = new[] { kpUsbProps };
                            neLocationID = kpUsbProps.LocationID;
                        }
                        else
                        {
                            result = EErrorCode.MaxNumberReached;
                        }
                    }
                    else
                    {
                        result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    }
                    break;
                // Types with no case here, including ones handled elsewhere, are reported as
                // DeviceNotFoundProbablyNotMoved and change nothing.
                default:
                    result = EErrorCode.DeviceNotFoundProbablyNotMoved;
                    break;
            }

            // The model is already updated when this runs. The undo record is therefore made after
            // the change, and listeners of the event see the new entry. On failure, nothing is
            // recorded or raised, and AllocationId keeps its incoming value because the write-back
            // happens only inside success branches.
            if (result == EErrorCode.NoError)
            {
                //send to undo frame
                RecordAction(new ActionBundle(typeof(History.AddSubDeviceAction),
                    CommandConsumer, addSubDeviceCmd,
                    neLocationID), addSubDeviceCmd.Boomeranged);
                // The event is raised at ECHILD level with the new location as the subject and the
                // command's parent location as the container. The null-conditional call lets this
                // run with no subscribers.
                DevicesChangedEvent?.Invoke(this, new DevicesChangedEventArgs(EDeviceLevel.ECHILD, neLocationID, EDevicesChangeType.Add, addSubDeviceCmd.ParentLocationID));
            }
            // Returns NoError, or the first error set by the chosen case; no case ever sets more
            // than one.
            return result;
        }
        #endregion
    }
}
