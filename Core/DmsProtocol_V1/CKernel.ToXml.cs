/*
 * Serializes a CKernel into a LINQ to XML element and appends that element to a parent the caller
 * supplies. It writes the scalar fields of _Kernel as attributes. Each collection becomes a
 * wrapper element, with its size also recorded as a count attribute, and each single nested object
 * writes itself through its own ToXml. Every nested call returns a bool, and the first false stops
 * the whole walk, so the kernel element is attached to the parent only once every part has
 * serialized. Attributes and nodes held in _UnknownAttributes and _UnknownNodes are written back
 * next to the modeled content.
 */
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	public partial class CKernel : IRRoomRObj
	{
        /// <summary>
        /// Returns true when the kernel element was built and added to rootNode. Returns false when
        /// any nested ToXml reported failure or any step threw. rootNode is passed by ref but is
        /// never reassigned here, so the caller's variable keeps the same element and only its
        /// children change, and only at the very end.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0u)
        {
            // Starts true so that a kernel whose collections are all empty and whose nested
            // objects all succeed returns true; every later value comes from a nested call.
            bool success = true;

            // The try covers every step. An exception from a nested ToXml, a failing indexer or a
            // null member therefore reaches the caller only as a false return.
            try
            {
                // The element name depends on the caller's prefix: an empty name gives Kernel,
                // while the name Project gives Project_Kernel. The element is built detached, so
                // nothing appears under rootNode until the final Add.
                var kernelNode = new XElement(name == "" ? "Kernel" : name + "_Kernel");

                //set attribute
                kernelNode.SetAttributeValue("XmlArrayIndex", index);
                // SetAttributeValue removes the attribute rather than writing it when the value is
                // null, so a null field such as Name leaves no Name attribute in the output.
                kernelNode.SetAttributeValue("Name", this._Kernel.Name);
                kernelNode.SetAttributeValue("ID", this._Kernel.ID);
                kernelNode.SetAttributeValue("OperationMode", this._Kernel.OperationMode);
                kernelNode.SetAttributeValue("AuditRan", this._Kernel.AuditRan);
                kernelNode.SetAttributeValue("Date", this._Kernel.Date);
                kernelNode.SetAttributeValue("StackName", this._Kernel.StackName);
                kernelNode.SetAttributeValue("SolutionName", this._Kernel.SolutionName);
                kernelNode.SetAttributeValue("Description", this._Kernel.Description);
                kernelNode.SetAttributeValue("Author", this._Kernel.Author);
                kernelNode.SetAttributeValue("MajorVersion", this._Kernel.MajorVersion);
                kernelNode.SetAttributeValue("MinorVersion", this._Kernel.MinorVersion);
                // The Next...ID values are written as plain attributes like the fields above;
                // nothing here checks them against the collections written below.
                kernelNode.SetAttributeValue("NextPhysRoomID", this._Kernel.NextPhysRoomID);
                kernelNode.SetAttributeValue("NextNewDeviceID", this._Kernel.NextNewDeviceID);
                kernelNode.SetAttributeValue("NextKernelRoomChannelID", this._Kernel.NextKernelRoomChannelID);
                kernelNode.SetAttributeValue("NextBeamForm2DevicePropsID", this._Kernel.NextBeamForm2DevicePropsID);
                kernelNode.SetAttributeValue("NextGPIOPinID", this._Kernel.NextGPIOPinID);
                kernelNode.SetAttributeValue("NextDevicePoolResourceID", this._Kernel.NextDevicePoolResourceID);
                kernelNode.SetAttributeValue("NextSystemPoolResourceID", this._Kernel.NextSystemPoolResourceID);
                kernelNode.SetAttributeValue("NextUserDefinedProjectPropID", this._Kernel.NextUserDefinedProjectPropID);
                kernelNode.SetAttributeValue("NextProjectNoteID", this._Kernel.NextProjectNoteID);
                kernelNode.SetAttributeValue("NextCardID", this._Kernel.NextCardID);
                kernelNode.SetAttributeValue("NextOutputRefCustomTrackerID", this._Kernel.NextOutputRefCustomTrackerID);
                kernelNode.SetAttributeValue("LocateTimeout", this._Kernel.LocateTimeout);
                kernelNode.SetAttributeValue("NextCTBeamForm2DevicePropsID", this._Kernel.NextCTBeamForm2DevicePropsID);
                kernelNode.SetAttributeValue("NextCTDanteBeamForm2DevicePropsID", this._Kernel.NextCTDanteBeamForm2DevicePropsID);
                kernelNode.SetAttributeValue("NextBluetoothDevicePropsID", this._Kernel.NextBluetoothDevicePropsID);
                kernelNode.SetAttributeValue("NextCameraID", this._Kernel.NextCameraID);

                // Unknown attributes are applied after the known ones, and SetAttributeValue
                // replaces an attribute of the same name. An entry here whose name matches a known
                // field therefore wins over the value taken from _Kernel.
                foreach (var att in _UnknownAttributes)
                {
                    kernelNode.SetAttributeValue(att.Name, att.Value);
                }

                {
                    // Each collection block writes its count as an underscore-prefixed attribute
                    // first, then one child per item inside a wrapper element. The loop is bounded
                    // by the count field, not by the collection itself. If the count exceeds what
                    // the indexer can supply, the resulting exception is caught and the method
                    // returns false. A count of zero still writes the attribute and an empty
                    // wrapper element.
                    kernelNode.SetAttributeValue("_BeamFormingMicrophonesCount", _BeamFormingMicrophonesCount);
                    var beamFormingMicrophones = new XElement("BeamFormingMicrophones");
                    for (uint i = 0; i < _BeamFormingMicrophonesCount; i++)
                    {
                        // Each item receives its wrapper name and its position i, the same way
                        // this method receives name and index from its own caller; for example,
                        // the third microphone is called with index 2.
                        success = this.BeamFormingMicrophones[i].ToXml(ref beamFormingMicrophones, "BeamFormingMicrophones", i);
                        
						// Returning here leaves kernelNode unattached, so a failing item leaves
						// rootNode as it was rather than holding half a kernel.
						if (!success)
						{
							return success;
						}
                    }
                    // Each wrapper is added after its loop finishes. The order of children under
                    // kernelNode therefore follows the order of these blocks, and moving a block
                    // moves its element in the output.
                    kernelNode.Add(beamFormingMicrophones);
                }

                {
                    // Devices follow the same count, wrapper and per-item pattern as the
                    // microphones above.
                    kernelNode.SetAttributeValue("_DevicesCount", _DevicesCount);
                    var devices = new XElement("Devices");
                    for (uint i = 0; i < _DevicesCount; i++)
                    {
                        success = this.Devices[i].ToXml(ref devices, "Devices", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(devices);
                }

                {
                    // Single nested objects are handed kernelNode itself rather than a wrapper.
                    // Whatever they write lands directly among the kernel's children, here between
                    // the Devices and PhysicalRooms wrappers.
                    success = this.LocationID.ToXml(ref kernelNode, "LocationID");
                    
					if (!success)
					{
						return success;
					}
                }

                {
                    // PhysicalRooms is written between the LocationID output and the SystemRoom
                    // output, so its wrapper sits between those two among the kernel's children.
                    kernelNode.SetAttributeValue("_PhysicalRoomsCount", _PhysicalRoomsCount);
                    var physicalRooms = new XElement("PhysicalRooms");
                    for (uint i = 0; i < _PhysicalRoomsCount; i++)
                    {
                        success = this.PhysicalRooms[i].ToXml(ref physicalRooms, "PhysicalRooms", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(physicalRooms);
                }

                {
                    // SystemRoom is one object, not a collection, so it gets no count attribute;
                    // if it is null the call throws and the method returns false.
                    success = this.SystemRoom.ToXml(ref kernelNode, "SystemRoom");
                    
					if (!success)
					{
						return success;
					}
                }

                {
                    // DanteBoxes resume the count, wrapper and per-item pattern.
                    kernelNode.SetAttributeValue("_DanteBoxesCount", _DanteBoxesCount);
                    var danteBoxes = new XElement("DanteBoxes");
                    for (uint i = 0; i < _DanteBoxesCount; i++)
                    {
                        success = this.DanteBoxes[i].ToXml(ref danteBoxes, "DanteBoxes", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(danteBoxes);
                }

                {
                    // Collections whose name ends in Array keep that suffix in both the count
                    // attribute and the wrapper, as in _ConnectorsInUseArrayCount and
                    // ConnectorsInUseArray.
                    kernelNode.SetAttributeValue("_ConnectorsInUseArrayCount", _ConnectorsInUseArrayCount);
                    var connectorsInUseArray = new XElement("ConnectorsInUseArray");
                    for (uint i = 0; i < _ConnectorsInUseArrayCount; i++)
                    {
                        success = this.ConnectorsInUseArray[i].ToXml(ref connectorsInUseArray, "ConnectorsInUseArray", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(connectorsInUseArray);
                }

                {
                    // DevicePoolResources and SystemPoolResources are separate collections, each
                    // with its own count attribute and wrapper, written at different points in the
                    // sequence.
                    kernelNode.SetAttributeValue("_DevicePoolResourcesCount", _DevicePoolResourcesCount);
                    var devicePoolResources = new XElement("DevicePoolResources");
                    for (uint i = 0; i < _DevicePoolResourcesCount; i++)
                    {
                        success = this.DevicePoolResources[i].ToXml(ref devicePoolResources, "DevicePoolResources", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(devicePoolResources);
                }

                {
                    // AllocatedConnectors is a collection of its own, distinct from
                    // ConnectorsInUseArray above, with its own count and wrapper.
                    kernelNode.SetAttributeValue("_AllocatedConnectorsCount", _AllocatedConnectorsCount);
                    var allocatedConnectors = new XElement("AllocatedConnectors");
                    for (uint i = 0; i < _AllocatedConnectorsCount; i++)
                    {
                        success = this.AllocatedConnectors[i].ToXml(ref allocatedConnectors, "AllocatedConnectors", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(allocatedConnectors);
                }

                {
                    // The wrapper name is the collection name as it stands, so the output element
                    // is PLinkDeviceAllocations and the attribute is _PLinkDeviceAllocationsCount.
                    kernelNode.SetAttributeValue("_PLinkDeviceAllocationsCount", _PLinkDeviceAllocationsCount);
                    var pLinkDeviceAllocations = new XElement("PLinkDeviceAllocations");
                    for (uint i = 0; i < _PLinkDeviceAllocationsCount; i++)
                    {
                        success = this.PLinkDeviceAllocations[i].ToXml(ref pLinkDeviceAllocations, "PLinkDeviceAllocations", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(pLinkDeviceAllocations);
                }

                {
                    // The local variable's lowered first letter does not affect the output; the
                    // element is still named GPIOPins.
                    kernelNode.SetAttributeValue("_GPIOPinsCount", _GPIOPinsCount);
                    var gPIOPins = new XElement("GPIOPins");
                    for (uint i = 0; i < _GPIOPinsCount; i++)
                    {
                        success = this.GPIOPins[i].ToXml(ref gPIOPins, "GPIOPins", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(gPIOPins);
                }

                {
                    // The count written here comes from _KernelRoomChannelsCount and is
                    // independent of the NextKernelRoomChannelID attribute written earlier.
                    kernelNode.SetAttributeValue("_KernelRoomChannelsCount", _KernelRoomChannelsCount);
                    var kernelRoomChannels = new XElement("KernelRoomChannels");
                    for (uint i = 0; i < _KernelRoomChannelsCount; i++)
                    {
                        success = this.KernelRoomChannels[i].ToXml(ref kernelRoomChannels, "KernelRoomChannels", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(kernelRoomChannels);
                }

                {
                    // StackSettingsObj and ZalviroStackSettings share one block, and both write
                    // directly into kernelNode. The second is attempted only after the first
                    // succeeds, so a failure in StackSettingsObj means ZalviroStackSettings is
                    // never written.
                    success = this.StackSettingsObj.ToXml(ref kernelNode, "StackSettingsObj");
                    
					if (!success)
					{
						return success;
					}
                    // a Zalviro project keeps its stack settings apart
                    success = this.ZalviroStackSettings.ToXml(ref kernelNode, "ZalviroStackSettings");
					if (!success)
					{
						return success;
					}
                }

                {
                    // From here the collections go back to the count, wrapper and per-item
                    // pattern.
                    kernelNode.SetAttributeValue("_ControllerAllocationObjArrayCount", _ControllerAllocationObjArrayCount);
                    var controllerAllocationObjArray = new XElement("ControllerAllocationObjArray");
                    for (uint i = 0; i < _ControllerAllocationObjArrayCount; i++)
                    {
                        success = this.ControllerAllocationObjArray[i].ToXml(ref controllerAllocationObjArray, "ControllerAllocationObjArray", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(controllerAllocationObjArray);
                }

                {
                    // DeviceCardPairArray and DevCardArray are two separate collections written
                    // one after the other, each with its own count attribute.
                    kernelNode.SetAttributeValue("_DeviceCardPairArrayCount", _DeviceCardPairArrayCount);
                    var deviceCardPairArray = new XElement("DeviceCardPairArray");
                    for (uint i = 0; i < _DeviceCardPairArrayCount; i++)
                    {
                        success = this.DeviceCardPairArray[i].ToXml(ref deviceCardPairArray, "DeviceCardPairArray", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(deviceCardPairArray);
                }

                {
                    kernelNode.SetAttributeValue("_DevCardArrayCount", _DevCardArrayCount);
                    var devCardArray = new XElement("DevCardArray");
                    for (uint i = 0; i < _DevCardArrayCount; i++)
                    {
                        success = this.DevCardArray[i].ToXml(ref devCardArray, "DevCardArray", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(devCardArray);
                }

                {
                    // TimpDevicePropObjs follows the same pattern; an empty collection still
                    // yields a _TimpDevicePropObjsCount of 0 and an empty wrapper.
                    kernelNode.SetAttributeValue("_TimpDevicePropObjsCount", _TimpDevicePropObjsCount);
                    var timpDevicePropObjs = new XElement("TimpDevicePropObjs");
                    for (uint i = 0; i < _TimpDevicePropObjsCount; i++)
                    {
                        success = this.TimpDevicePropObjs[i].ToXml(ref timpDevicePropObjs, "TimpDevicePropObjs", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(timpDevicePropObjs);
                }

                {
                    kernelNode.SetAttributeValue("_SystemPoolResourcesCount", _SystemPoolResourcesCount);
                    var systemPoolResources = new XElement("SystemPoolResources");
                    for (uint i = 0; i < _SystemPoolResourcesCount; i++)
                    {
                        success = this.SystemPoolResources[i].ToXml(ref systemPoolResources, "SystemPoolResources", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(systemPoolResources);
                }

                {
                    // BeamForm2DeviceProps, CTBeamForm2DeviceProps and CTHBeamForm2DeviceProps are
                    // three separate collections with separate counts and wrappers.
                    kernelNode.SetAttributeValue("_BeamForm2DevicePropsCount", _BeamForm2DevicePropsCount);
                    var beamForm2DeviceProps = new XElement("BeamForm2DeviceProps");
                    for (uint i = 0; i < _BeamForm2DevicePropsCount; i++)
                    {
                        success = this.BeamForm2DeviceProps[i].ToXml(ref beamForm2DeviceProps, "BeamForm2DeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(beamForm2DeviceProps);
                }

                {
                    // Each user-defined property item is serialized by its own ToXml under the
                    // UserDefinedProjectProperties wrapper.
                    kernelNode.SetAttributeValue("_UserDefinedProjectPropertiesCount", _UserDefinedProjectPropertiesCount);
                    var userDefinedProjectProperties = new XElement("UserDefinedProjectProperties");
                    for (uint i = 0; i < _UserDefinedProjectPropertiesCount; i++)
                    {
                        success = this.UserDefinedProjectProperties[i].ToXml(ref userDefinedProjectProperties, "UserDefinedProjectProperties", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(userDefinedProjectProperties);
                }

                {
                    kernelNode.SetAttributeValue("_ProjectNotesCount", _ProjectNotesCount);
                    var projectNotes = new XElement("ProjectNotes");
                    for (uint i = 0; i < _ProjectNotesCount; i++)
                    {
                        success = this.ProjectNotes[i].ToXml(ref projectNotes, "ProjectNotes", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(projectNotes);
                }

                {
                    // OutputRefCustomTrackers follows the same pattern; its count is not tied to
                    // the NextOutputRefCustomTrackerID attribute.
                    kernelNode.SetAttributeValue("_OutputRefCustomTrackersCount", _OutputRefCustomTrackersCount);
                    var outputRefCustomTrackers = new XElement("OutputRefCustomTrackers");
                    for (uint i = 0; i < _OutputRefCustomTrackersCount; i++)
                    {
                        success = this.OutputRefCustomTrackers[i].ToXml(ref outputRefCustomTrackers, "OutputRefCustomTrackers", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(outputRefCustomTrackers);
                }

                {
                    kernelNode.SetAttributeValue("_Dialog20DevicePropsArrayCount", _Dialog20DevicePropsArrayCount);
                    var dialog20DevicePropsArray = new XElement("Dialog20DevicePropsArray");
                    for (uint i = 0; i < _Dialog20DevicePropsArrayCount; i++)
                    {
                        success = this.Dialog20DevicePropsArray[i].ToXml(ref dialog20DevicePropsArray, "Dialog20DevicePropsArray", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(dialog20DevicePropsArray);
                }

                {
                    // The two CP2 expander collections are written back to back: the USB one
                    // first, then the GPIO one.
                    kernelNode.SetAttributeValue("_CP2USBExpanderDevicePropsArrayCount", _CP2USBExpanderDevicePropsArrayCount);
                    var cP2USBExpanderDevicePropsArray = new XElement("CP2USBExpanderDevicePropsArray");
                    for (uint i = 0; i < _CP2USBExpanderDevicePropsArrayCount; i++)
                    {
                        success = this.CP2USBExpanderDevicePropsArray[i].ToXml(ref cP2USBExpanderDevicePropsArray, "CP2USBExpanderDevicePropsArray", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(cP2USBExpanderDevicePropsArray);
                }

                {
                    kernelNode.SetAttributeValue("_CP2GPIOExpanderDevicePropsArrayCount", _CP2GPIOExpanderDevicePropsArrayCount);
                    var cP2GPIOExpanderDevicePropsArray = new XElement("CP2GPIOExpanderDevicePropsArray");
                    for (uint i = 0; i < _CP2GPIOExpanderDevicePropsArrayCount; i++)
                    {
                        success = this.CP2GPIOExpanderDevicePropsArray[i].ToXml(ref cP2GPIOExpanderDevicePropsArray, "CP2GPIOExpanderDevicePropsArray", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(cP2GPIOExpanderDevicePropsArray);
                }

                {
                    // HuddleDeviceProps follows the same count, wrapper and per-item pattern.
                    kernelNode.SetAttributeValue("_HuddleDevicePropsCount", _HuddleDevicePropsCount);
                    var huddleDeviceProps = new XElement("HuddleDeviceProps");
                    for (uint i = 0; i < _HuddleDevicePropsCount; i++)
                    {
                        success = this.HuddleDeviceProps[i].ToXml(ref huddleDeviceProps, "HuddleDeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(huddleDeviceProps);
                }

                {
                    kernelNode.SetAttributeValue("_CTBeamForm2DevicePropsCount", _CTBeamForm2DevicePropsCount);
                    var cTBeamForm2DeviceProps = new XElement("CTBeamForm2DeviceProps");
                    for (uint i = 0; i < _CTBeamForm2DevicePropsCount; i++)
                    {
                        success = this.CTBeamForm2DeviceProps[i].ToXml(ref cTBeamForm2DeviceProps, "CTBeamForm2DeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(cTBeamForm2DeviceProps);
                }

                {
                    // BluetoothDeviceProps is the last collection written before the three single
                    // objects that follow.
                    kernelNode.SetAttributeValue("_BluetoothDevicePropsCount", _BluetoothDevicePropsCount);
                    var bluetoothDeviceProps = new XElement("BluetoothDeviceProps");
                    for (uint i = 0; i < _BluetoothDevicePropsCount; i++)
                    {
                        success = this.BluetoothDeviceProps[i].ToXml(ref bluetoothDeviceProps, "BluetoothDeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(bluetoothDeviceProps);
                }

                {
                    // OriginalVersion, CurrentVersion and CheckList are single objects written in
                    // this fixed order directly under kernelNode, after the BluetoothDeviceProps
                    // wrapper and before the CTHBeamForm2DeviceProps wrapper.
                    success = this.OriginalVersion.ToXml(ref kernelNode, "OriginalVersion");
                    
					if (!success)
					{
						return success;
					}
                }

                {
                    success = this.CurrentVersion.ToXml(ref kernelNode, "CurrentVersion");
                    
					if (!success)
					{
						return success;
					}
                }

                {
                    success = this.CheckList.ToXml(ref kernelNode, "CheckList");
                    
					if (!success)
					{
						return success;
					}
                }

                {
                    // CTHBeamForm2DeviceProps is written after CheckList rather than next to the
                    // other beam-form collections, so its wrapper appears later in the output.
                    kernelNode.SetAttributeValue("_CTHBeamForm2DevicePropsCount", _CTHBeamForm2DevicePropsCount);
                    var cTHBeamForm2DeviceProps = new XElement("CTHBeamForm2DeviceProps");
                    for (uint i = 0; i < _CTHBeamForm2DevicePropsCount; i++)
                    {
                        success = this.CTHBeamForm2DeviceProps[i].ToXml(ref cTHBeamForm2DeviceProps, "CTHBeamForm2DeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(cTHBeamForm2DeviceProps);
                }

                {
                    kernelNode.SetAttributeValue("_CT2DevicePropsCount", _CT2DevicePropsCount);
                    var cT2DeviceProps = new XElement("CT2DeviceProps");
                    for (uint i = 0; i < _CT2DevicePropsCount; i++)
                    {
                        success = this.CT2DeviceProps[i].ToXml(ref cT2DeviceProps, "CT2DeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(cT2DeviceProps);
                }

                {
                    // Dialog360DeviceProps and Dialog360MicDeviceProps are separate collections,
                    // written in that order.
                    kernelNode.SetAttributeValue("_Dialog360DevicePropsCount", _Dialog360DevicePropsCount);
                    var dialog360DeviceProps = new XElement("Dialog360DeviceProps");
                    for (uint i = 0; i < _Dialog360DevicePropsCount; i++)
                    {
                        success = this.Dialog360DeviceProps[i].ToXml(ref dialog360DeviceProps, "Dialog360DeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(dialog360DeviceProps);
                }

                {
                    kernelNode.SetAttributeValue("_Dialog360MicDevicePropsCount", _Dialog360MicDevicePropsCount);
                    var dialog360MicDeviceProps = new XElement("Dialog360MicDeviceProps");
                    for (uint i = 0; i < _Dialog360MicDevicePropsCount; i++)
                    {
                        success = this.Dialog360MicDeviceProps[i].ToXml(ref dialog360MicDeviceProps, "Dialog360MicDeviceProps", i);
                        
						if (!success)
						{
							return success;
						}
                    }
                    kernelNode.Add(dialog360MicDeviceProps);
                }

                // DeviceProperties is the last modeled part. It is a single object written into
                // kernelNode like SystemRoom, so its output follows every collection wrapper.
                success = this.DeviceProperties.ToXml(ref kernelNode, "DeviceProperties");
                if (!success)
                {
                    return success;
                }

                // Stored unknown nodes go last, after all modeled content. When one of them
                // already has a parent, XContainer.Add inserts a copy instead of moving it, so the
                // stored node stays where it was.
                foreach (var node in _UnknownNodes)
                {
                    kernelNode.Add(node);
                }
                // This is the only change made to rootNode, and it runs only after every part
                // above has succeeded.
                rootNode.Add(kernelNode);
            }
            catch
            {
                // The exception itself is discarded, so a caller can tell only that serialization
                // failed, not which part failed.
                success = false;
            }

            // Reached with true after a full build, or with false from the catch; the early
            // returns above never get here.
            return success;
        }
	}
}
