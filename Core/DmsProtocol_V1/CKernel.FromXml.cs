/*
 * Loads a kernel's state from one XElement in two passes. The first pass reads the root's
 * attributes into scalar properties, "Next…ID" counters and the element counts. The second pass
 * sends each child element by name either to one nested object's FromXml or into a fixed-length
 * array, whose entries are placed by their XmlArrayIndex and filled by their own FromXml.
 * Attribute and element names that match no case are kept in _UnknownAttributes and _UnknownNodes.
 * A nested load that returns false, or an index past an array's end, stops the load with false,
 * and values assigned before that point stay in place. When sendNotifications is false,
 * _SendNotification is off during the load, and on the normal path one "Kernel" change is raised
 * at the end.
 */
#pragma warning disable RCS1036 // A property, type, or member declaration is missing an expected blank line.
#pragma warning disable CA1050 // Declare types in Global NameSpace

using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Linq;

#nullable disable


namespace DmsProtocol_V1
   {
     public partial class CKernel : IRRoomRObj, INotifyPropertyChanged
       {




         /// <summary>
         /// Returns true when the root's attributes convert and every nested FromXml it calls
         /// succeeds. With isCopy true, the Name and ID attributes are not applied, so the kernel
         /// keeps its current values for those two. isCopy and sendNotifications pass down to the
         /// array entries and to DeviceProperties, but not to the other single nested objects. Bad
         /// numeric text is not reported through the return value: the Convert calls throw instead.
         /// </summary>
         public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
            {
             // Starts at true, so a root with no attributes and no children loads nothing and
             // returns true. Each nested FromXml result is stored here.
             bool ret = true;

#pragma warning disable 0219
             // Shared slot index, reused by every array block below. Each child's XmlArrayIndex
             // overwrites it before use, so a value left over from an earlier collection never
             // picks a slot.
             UInt32 y = 0;
#pragma warning restore 0219

             // Both lists are cleared first, so after a call they hold only what this root element
             // did not recognise. Loading twice does not build up entries from an earlier load.
             _UnknownAttributes.Clear();
             _UnknownNodes.Clear();

             // Notifications are turned off only when the caller asks. With sendNotifications
             // true, the flag is left as it was.
             if (!sendNotifications)
                {
                 _SendNotification = false;
                }

             // All attributes are handled before any child element. Because of this, every
             // "_…Count" value is set before the arrays are sized in the second pass, wherever the
             // attributes appear in the element.
             foreach (XAttribute a in rootNode.Attributes())
                {
                 // Matches on LocalName only, so a namespace on an attribute is ignored. The
                 // string switch is case-sensitive: "name" or "id" in lower case does not match
                 // and goes to the default case.
                 switch (a.Name.LocalName)
                    {
                     case "Name":
                      // When the kernel is filled as a copy, the source's Name is skipped and the
                      // existing Name stays.
                      if (!isCopy)
                         {
                          Name = Convert.ToString(a.Value);
                         }
                      break;
		                 case "ID":
                      // Like Name, the ID is kept on a copy. Otherwise Convert.ToUInt32 parses it:
                      // non-numeric text throws FormatException, and "-1" or anything above
                      // 4294967295 throws OverflowException.
                      if (!isCopy)
                         {
                          ID = Convert.ToUInt32(a.Value);
                         }
                      break;
		                 case "OperationMode":
                        // OperationMode is the only 64-bit value read here. Any decimal from 0 to
                        // 18446744073709551615 is accepted.
                        OperationMode = Convert.ToUInt64(a.Value);
                      break;
		                 case "AuditRan":
                        // Parsed as a byte, so only 0 to 255 is accepted. For example, "256"
                        // throws OverflowException and ends the load with an exception, not a
                        // false result.
                        AuditRan = Convert.ToByte(a.Value);
                      break;
		                 case "Date":
                        // Date is stored as the raw attribute text. No date parsing or format
                        // check happens here.
                        Date = Convert.ToString(a.Value);
                      break;
		                 case "StackName":
                        // Text attributes such as StackName, SolutionName, Description, Author and
                        // both version strings are copied unchanged. An empty attribute gives an
                        // empty string, not null.
                        StackName = Convert.ToString(a.Value);
                      break;
		                 case "SolutionName":
                        SolutionName = Convert.ToString(a.Value);
                      break;
		                 case "Description":
                        Description = Convert.ToString(a.Value);
                      break;
		                 case "Author":
                        Author = Convert.ToString(a.Value);
                      break;
		                 case "MajorVersion":
                        // MajorVersion and MinorVersion are kept as strings, so "01" and "1" stay
                        // distinct after loading.
                        MajorVersion = Convert.ToString(a.Value);
                      break;
		                 case "MinorVersion":
                        MinorVersion = Convert.ToString(a.Value);
                      break;
		                 case "NextPhysRoomID":
                        // Each "Next…ID" counter is taken straight from the file as an unsigned
                        // 32-bit value. This method does not check it against, or derive it from,
                        // the IDs of the objects loaded in the second pass.
                        NextPhysRoomID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextNewDeviceID":
                        NextNewDeviceID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextKernelRoomChannelID":
                        NextKernelRoomChannelID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextBeamForm2DevicePropsID":
                        NextBeamForm2DevicePropsID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextGPIOPinID":
                        NextGPIOPinID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextDevicePoolResourceID":
                        NextDevicePoolResourceID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextSystemPoolResourceID":
                        NextSystemPoolResourceID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextUserDefinedProjectPropID":
                        NextUserDefinedProjectPropID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextProjectNoteID":
                        NextProjectNoteID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextCardID":
                        NextCardID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextOutputRefCustomTrackerID":
                        NextOutputRefCustomTrackerID = Convert.ToUInt32(a.Value);
                      break;
		                 case "LocateTimeout":
                        // LocateTimeout is parsed like the counters, as an unsigned 32-bit
                        // integer, with the same FormatException and OverflowException rules.
                        LocateTimeout = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextCTBeamForm2DevicePropsID":
                        NextCTBeamForm2DevicePropsID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextCTDanteBeamForm2DevicePropsID":
                        NextCTDanteBeamForm2DevicePropsID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextBluetoothDevicePropsID":
                        NextBluetoothDevicePropsID = Convert.ToUInt32(a.Value);
                      break;
		                 case "NextCameraID":
                        NextCameraID = Convert.ToUInt32(a.Value);
                      break;
		                 case "_BeamFormingMicrophonesCount":
                        // Attributes whose names start with an underscore write the backing count
                        // fields directly. Each count later decides the length of one array, so a
                        // count read here controls how many XmlArrayIndex values that collection
                        // accepts.
                        _BeamFormingMicrophonesCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_DevicesCount":
                        // If _DevicesCount is absent, the field keeps whatever value it held
                        // before this call, and the Devices block below sizes the array to that
                        // old value.
                        _DevicesCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_PhysicalRoomsCount":
                        _PhysicalRoomsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_DanteBoxesCount":
                        _DanteBoxesCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_ConnectorsInUseArrayCount":
                        _ConnectorsInUseArrayCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_DevicePoolResourcesCount":
                        _DevicePoolResourcesCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_AllocatedConnectorsCount":
                        _AllocatedConnectorsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_PLinkDeviceAllocationsCount":
                        _PLinkDeviceAllocationsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_GPIOPinsCount":
                        _GPIOPinsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_KernelRoomChannelsCount":
                        _KernelRoomChannelsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_ControllerAllocationObjArrayCount":
                        _ControllerAllocationObjArrayCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_DeviceCardPairArrayCount":
                        _DeviceCardPairArrayCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_DevCardArrayCount":
                        _DevCardArrayCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_TimpDevicePropObjsCount":
                        _TimpDevicePropObjsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_SystemPoolResourcesCount":
                        _SystemPoolResourcesCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_BeamForm2DevicePropsCount":
                        _BeamForm2DevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_UserDefinedProjectPropertiesCount":
                        _UserDefinedProjectPropertiesCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_ProjectNotesCount":
                        _ProjectNotesCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_OutputRefCustomTrackersCount":
                        _OutputRefCustomTrackersCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_Dialog20DevicePropsArrayCount":
                        _Dialog20DevicePropsArrayCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_CP2USBExpanderDevicePropsArrayCount":
                        _CP2USBExpanderDevicePropsArrayCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_CP2GPIOExpanderDevicePropsArrayCount":
                        _CP2GPIOExpanderDevicePropsArrayCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_HuddleDevicePropsCount":
                        _HuddleDevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_CTBeamForm2DevicePropsCount":
                        _CTBeamForm2DevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_BluetoothDevicePropsCount":
                        _BluetoothDevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_CTHBeamForm2DevicePropsCount":
                        _CTHBeamForm2DevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_CT2DevicePropsCount":
                        _CT2DevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_Dialog360DevicePropsCount":
                        _Dialog360DevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
		                 case "_Dialog360MicDevicePropsCount":
                        _Dialog360MicDevicePropsCount = Convert.ToUInt32(a.Value);
                      break;
                     case "XmlArrayIndex":
                        // A root-level XmlArrayIndex is recognised so it is not stored as unknown.
                        // The index variable it sets is overwritten by the first array child read
                        // later.
                        y = Convert.ToUInt32(a.Value);
                      break;

                     default:
                      // The XAttribute itself is kept, not a copy of its name and value.
                      _UnknownAttributes.Add(a);
                      break;
                    }
                }

             // Nodes() returns every child node, not only elements. The cast below throws
             // InvalidCastException for a comment, a processing instruction or a text node.
             // Whitespace text is present only if the document was loaded with whitespace
             // preserved.
             foreach (var r in rootNode.Nodes())
                {
                 XElement xe = (XElement)r;
                 // As with attributes, only the local name is compared, and the comparison is
                 // case-sensitive.
                 switch (xe.Name.LocalName)
                    {
                     // Each collection accepts two element names: the bare property name, or the
                     // property name joined to the element type by an underscore. The same pair of
                     // names is checked again for each child inside the container.
                     case "BeamFormingMicrophones":
                     case "BeamFormingMicrophones_BeamFormingMicrophone":
                      { 
                       // Sizes the array from the count read in the attribute pass. Example:
                       // _BeamFormingMicrophonesCount is 4 and the current array has length 2, so
                       // a new array of four null slots replaces it and the two old microphones
                       // are dropped. If the length is already 4, the old objects stay and are
                       // loaded in place.
                       if( BeamFormingMicrophones.Length != _BeamFormingMicrophonesCount )
                          {
                           BeamFormingMicrophones = new CBMA2Microphone[_BeamFormingMicrophonesCount];
                          }

                       // The foreach casts each child node to XElement, so a comment or text node
                       // inside the container throws InvalidCastException.
                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           // Only children with one of the two accepted names are parsed into the
                           // array.
                           if (nodeName == "BeamFormingMicrophones" || nodeName == "BeamFormingMicrophones_BeamFormingMicrophone")
                              {
                               // The slot comes from the child's XmlArrayIndex attribute, not from
                               // its position. A child without that attribute makes FirstOrDefault
                               // return null, and reading Value then throws
                               // NullReferenceException.
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               // The length equals the count, so valid indices run from 0 to count
                               // minus 1. With a count of 4, an index of 4 makes the whole kernel
                               // load return false.
                               if( y >= BeamFormingMicrophones.Length )
                                  {
                                   return false;
                                  }

                               // Only an empty slot gets a new object. A slot kept from a
                               // same-length array is reused, so its FromXml runs on an object
                               // that already holds state.
                               if( BeamFormingMicrophones[y] == null )
                                  {
                                   BeamFormingMicrophones[y] = new CBMA2Microphone();
                                  }
                             
                               // isCopy and sendNotifications are forwarded, so the microphones
                               // load in the same copy and notification mode as the kernel.
                               ret = BeamFormingMicrophones[y].FromXml(e, "", isCopy, sendNotifications);

                               // A failed entry ends the kernel load at once. Attributes, and
                               // collections handled before this element, stay as already
                               // assigned.
                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               // A child with another name is not parsed. What gets recorded in
                               // _UnknownNodes is the enclosing element xe, not that child.
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

                     case "Devices":
                     case "Devices_GRDevice":
                      { 
                       // A count of 0 gives an empty array. Any Devices child then fails the index
                       // check, and the load returns false.
                       if( Devices.Length != _DevicesCount )
                          {
                           Devices = new CGRDevice[_DevicesCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "Devices" || nodeName == "Devices_GRDevice")
                              {
                               // Indices need not be contiguous or in order. Example: with a count
                               // of 5 and children at 0 and 3 in a newly sized array, slots 1, 2
                               // and 4 stay null after loading.
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= Devices.Length )
                                  {
                                   return false;
                                  }

                               if( Devices[y] == null )
                                  {
                                   // Each device is built with the parameterless constructor and
                                   // then filled by its own FromXml from the child element.
                                   Devices[y] = new CGRDevice();
                                  }
                             
                               ret = Devices[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 // Single nested objects are read in place, and no instance is created
		                 // here, so LocationID must already be non-null. It is always read with
		                 // isCopy false and sendNotifications true, whatever the caller passed.
		                 case "LocationID":
		                 case "LocationID_LocationID":
		                  // LocationID must be loaded before the final loop, which gives its
		                  // IDNode to each user-defined project property.
		                  ret = LocationID.FromXml( xe, "", false, true );

                      if (ret == false)
                         { 
                          return ret;
                         }
                  
		                  break;
		                 case "PhysicalRooms":
		                 case "PhysicalRooms_PhysicalRoom":
                      { 
                       // If the PhysicalRooms element appears twice, the second time finds the
                       // length already matching and writes into the same objects. A later child
                       // with the same index then reloads the room the earlier child filled.
                       if( PhysicalRooms.Length != _PhysicalRoomsCount )
                          {
                           PhysicalRooms = new CPhysicalRoom[_PhysicalRoomsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "PhysicalRooms" || nodeName == "PhysicalRooms_PhysicalRoom")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= PhysicalRooms.Length )
                                  {
                                   return false;
                                  }

                               if( PhysicalRooms[y] == null )
                                  {
                                   PhysicalRooms[y] = new CPhysicalRoom();
                                  }
                             
                               // Rooms receive the caller's isCopy flag. SystemRoom, read further
                               // on, always receives false.
                               ret = PhysicalRooms[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "SystemRoom":
		                 case "SystemRoom_PhysicalRoom":
		                  // SystemRoom is one object read from one element, with no XmlArrayIndex
		                  // and no count. Like LocationID, it must exist before this call.
		                  ret = SystemRoom.FromXml( xe, "", false, true );

                      if (ret == false)
                         { 
                          return ret;
                         }
                  
		                  break;
		                 case "DanteBoxes":
		                 case "DanteBoxes_DanteInput":
                      { 
                       // The length comes only from _DanteBoxesCount, not from how many children
                       // are present. Fewer children than the count leave null slots. Extra
                       // children fail once an index reaches the count.
                       if( DanteBoxes.Length != _DanteBoxesCount )
                          {
                           DanteBoxes = new CDanteInput[_DanteBoxesCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "DanteBoxes" || nodeName == "DanteBoxes_DanteInput")
                              {
                               // As in every collection here, "-1" or non-numeric text in
                               // XmlArrayIndex throws in Convert.ToUInt32 before the bounds check.
                               // That is why only the upper bound is tested.
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= DanteBoxes.Length )
                                  {
                                   return false;
                                  }

                               if( DanteBoxes[y] == null )
                                  {
                                   DanteBoxes[y] = new CDanteInput();
                                  }
                             
                               ret = DanteBoxes[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "ConnectorsInUseArray":
		                 case "ConnectorsInUseArray_ConnectorsInUse":
                      { 
                       // If the root has no _ConnectorsInUseArrayCount attribute, the field keeps
                       // its value from before the call, and the array is resized to that value,
                       // possibly 0.
                       if( ConnectorsInUseArray.Length != _ConnectorsInUseArrayCount )
                          {
                           ConnectorsInUseArray = new CConnectorsInUse[_ConnectorsInUseArrayCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "ConnectorsInUseArray" || nodeName == "ConnectorsInUseArray_ConnectorsInUse")
                              {
                               // Two children with the same XmlArrayIndex load into one object:
                               // the second FromXml runs on the result of the first.
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= ConnectorsInUseArray.Length )
                                  {
                                   return false;
                                  }

                               if( ConnectorsInUseArray[y] == null )
                                  {
                                   ConnectorsInUseArray[y] = new CConnectorsInUse();
                                  }
                             
                               ret = ConnectorsInUseArray[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "DevicePoolResources":
		                 case "DevicePoolResources_DevicePoolResource":
                      { 
                       // Array replacement happens only when this element is present. A file
                       // without a DevicePoolResources element leaves the current array untouched,
                       // even if its length no longer matches _DevicePoolResourcesCount.
                       if( DevicePoolResources.Length != _DevicePoolResourcesCount )
                          {
                           DevicePoolResources = new CDevicePoolResource[_DevicePoolResourcesCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "DevicePoolResources" || nodeName == "DevicePoolResources_DevicePoolResource")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= DevicePoolResources.Length )
                                  {
                                   return false;
                                  }

                               if( DevicePoolResources[y] == null )
                                  {
                                   // Resources are created only where the slot is null, so slots
                                   // this file does not mention keep their prior objects whenever
                                   // the array was not reallocated.
                                   DevicePoolResources[y] = new CDevicePoolResource();
                                  }
                             
                               ret = DevicePoolResources[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "AllocatedConnectors":
		                 // The property is AllocatedConnectors but the entries are
		                 // CChannelConnector, so the long name to match is
		                 // AllocatedConnectors_ChannelConnector.
		                 case "AllocatedConnectors_ChannelConnector":
                      { 
                       if( AllocatedConnectors.Length != _AllocatedConnectorsCount )
                          {
                           AllocatedConnectors = new CChannelConnector[_AllocatedConnectorsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "AllocatedConnectors" || nodeName == "AllocatedConnectors_ChannelConnector")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               // Example: _AllocatedConnectorsCount 2 and a child with
                               // XmlArrayIndex 2 fail here, while indices 0 and 1 are accepted.
                               if( y >= AllocatedConnectors.Length )
                                  {
                                   return false;
                                  }

                               if( AllocatedConnectors[y] == null )
                                  {
                                   AllocatedConnectors[y] = new CChannelConnector();
                                  }
                             
                               ret = AllocatedConnectors[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "PLinkDeviceAllocations":
		                 case "PLinkDeviceAllocations_PLinkDeviceAllocation":
                      { 
                       // Example: the count attribute says 3 and the current array has three
                       // entries. No new array is made, and entries 0 to 2 are reloaded from their
                       // children.
                       if( PLinkDeviceAllocations.Length != _PLinkDeviceAllocationsCount )
                          {
                           PLinkDeviceAllocations = new CPLinkDeviceAllocation[_PLinkDeviceAllocationsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "PLinkDeviceAllocations" || nodeName == "PLinkDeviceAllocations_PLinkDeviceAllocation")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= PLinkDeviceAllocations.Length )
                                  {
                                   return false;
                                  }

                               if( PLinkDeviceAllocations[y] == null )
                                  {
                                   PLinkDeviceAllocations[y] = new CPLinkDeviceAllocation();
                                  }
                             
                               // A false from one allocation stops the load. Allocations at lower
                               // positions in the container stay loaded, and later ones are not
                               // read.
                               ret = PLinkDeviceAllocations[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "GPIOPins":
		                 case "GPIOPins_GPIOPin":
                      { 
                       // A new array starts with each slot null, which is why each slot is
                       // null-checked before FromXml is called on it.
                       if( GPIOPins.Length != _GPIOPinsCount )
                          {
                           GPIOPins = new CGPIOPin[_GPIOPinsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "GPIOPins" || nodeName == "GPIOPins_GPIOPin")
                              {
                               // The index is read as an unsigned 32-bit value and compared with
                               // the array length. Example: a pin at XmlArrayIndex 7 needs
                               // _GPIOPinsCount of at least 8.
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= GPIOPins.Length )
                                  {
                                   return false;
                                  }

                               if( GPIOPins[y] == null )
                                  {
                                   GPIOPins[y] = new CGPIOPin();
                                  }
                             
                               ret = GPIOPins[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "KernelRoomChannels":
		                 case "KernelRoomChannels_KernelRoomChannel":
                      { 
                       // The channel array follows the same sizing as the others. A non-matching
                       // length discards every current channel object, not just the surplus or
                       // missing ones.
                       if( KernelRoomChannels.Length != _KernelRoomChannelsCount )
                          {
                           KernelRoomChannels = new CKernelRoomChannel[_KernelRoomChannelsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "KernelRoomChannels" || nodeName == "KernelRoomChannels_KernelRoomChannel")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= KernelRoomChannels.Length )
                                  {
                                   return false;
                                  }

                               if( KernelRoomChannels[y] == null )
                                  {
                                   KernelRoomChannels[y] = new CKernelRoomChannel();
                                  }
                             
                               // Each channel's own FromXml decides success. Its false result is
                               // returned unchanged as the kernel's result.
                               ret = KernelRoomChannels[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "StackSettingsObj":
		                 case "StackSettingsObj_StackSettings":
		                  // The stack settings are read with isCopy false even when the kernel
		                  // itself is loaded as a copy, and with notifications on even when the
		                  // caller turned them off.
		                  ret = StackSettingsObj.FromXml( xe, "", false, true );

                      if (ret == false)
                         { 
                          return ret;
                         }
                  
		                  break;
		                 // Only the suffixed name is matched. An element named just
		                 // ZalviroStackSettings goes to the default case and is kept in
		                 // _UnknownNodes, unread.
		                 case "ZalviroStackSettings_StackSettings":
		                  ret = ZalviroStackSettings.FromXml( xe, "", false, true );
                      if (ret == false)
                         { 
                          return ret;
                         }
		                  break;
		                 case "ControllerAllocationObjArray":
		                 case "ControllerAllocationObjArray_ControllerAllocationObj":
                      { 
                       // The size comes from _ControllerAllocationObjArrayCount. The element name
                       // ends in ControllerAllocationObj, the element type without its leading C.
                       if( ControllerAllocationObjArray.Length != _ControllerAllocationObjArrayCount )
                          {
                           ControllerAllocationObjArray = new CControllerAllocationObj[_ControllerAllocationObjArrayCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "ControllerAllocationObjArray" || nodeName == "ControllerAllocationObjArray_ControllerAllocationObj")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               // An index at or above the count returns false directly, without
                               // adding anything to _UnknownNodes.
                               if( y >= ControllerAllocationObjArray.Length )
                                  {
                                   return false;
                                  }

                               if( ControllerAllocationObjArray[y] == null )
                                  {
                                   ControllerAllocationObjArray[y] = new CControllerAllocationObj();
                                  }
                             
                               ret = ControllerAllocationObjArray[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "DeviceCardPairArray":
		                 case "DeviceCardPairArray_DeviceCardPair":
                      { 
                       // The pairs array is rebuilt only when its length differs from
                       // _DeviceCardPairArrayCount. Otherwise the same CDeviceCardPair instances
                       // receive the new data.
                       if( DeviceCardPairArray.Length != _DeviceCardPairArrayCount )
                          {
                           DeviceCardPairArray = new CDeviceCardPair[_DeviceCardPairArrayCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "DeviceCardPairArray" || nodeName == "DeviceCardPairArray_DeviceCardPair")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= DeviceCardPairArray.Length )
                                  {
                                   return false;
                                  }

                               if( DeviceCardPairArray[y] == null )
                                  {
                                   DeviceCardPairArray[y] = new CDeviceCardPair();
                                  }
                             
                               ret = DeviceCardPairArray[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "DevCardArray":
		                 case "DevCardArray_DevCard":
                      { 
                       // DevCardArray is sized like the others. Example: _DevCardArrayCount 0 with
                       // a current array of two cards gives an empty array, and both card objects
                       // are dropped.
                       if( DevCardArray.Length != _DevCardArrayCount )
                          {
                           DevCardArray = new CDevCard[_DevCardArrayCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "DevCardArray" || nodeName == "DevCardArray_DevCard")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= DevCardArray.Length )
                                  {
                                   return false;
                                  }

                               if( DevCardArray[y] == null )
                                  {
                                   DevCardArray[y] = new CDevCard();
                                  }
                             
                               // Cards get the caller's copy and notification flags, like every
                               // array entry here.
                               ret = DevCardArray[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "TimpDevicePropObjs":
		                 case "TimpDevicePropObjs_TimpDeviceProps":
                      { 
                       // The Timp entries use CTimpDeviceProps, and the element name pairs
                       // TimpDevicePropObjs with TimpDeviceProps.
                       if( TimpDevicePropObjs.Length != _TimpDevicePropObjsCount )
                          {
                           TimpDevicePropObjs = new CTimpDeviceProps[_TimpDevicePropObjsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "TimpDevicePropObjs" || nodeName == "TimpDevicePropObjs_TimpDeviceProps")
                              {
                               // As in each block, the child's XmlArrayIndex, not its order in the
                               // container, decides which slot it fills.
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= TimpDevicePropObjs.Length )
                                  {
                                   return false;
                                  }

                               if( TimpDevicePropObjs[y] == null )
                                  {
                                   TimpDevicePropObjs[y] = new CTimpDeviceProps();
                                  }
                             
                               ret = TimpDevicePropObjs[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "SystemPoolResources":
		                 case "SystemPoolResources_SystemPoolResource":
                      { 
                       if( SystemPoolResources.Length != _SystemPoolResourcesCount )
                          {
                           // System pool resources are sized separately from device pool
                           // resources, each from its own count attribute, so the two arrays can
                           // differ in length.
                           SystemPoolResources = new CSystemPoolResource[_SystemPoolResourcesCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "SystemPoolResources" || nodeName == "SystemPoolResources_SystemPoolResource")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= SystemPoolResources.Length )
                                  {
                                   return false;
                                  }

                               if( SystemPoolResources[y] == null )
                                  {
                                   SystemPoolResources[y] = new CSystemPoolResource();
                                  }
                             
                               ret = SystemPoolResources[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "BeamForm2DeviceProps":
		                 case "BeamForm2DeviceProps_BeamForm2DeviceProps":
                      { 
                       if( BeamForm2DeviceProps.Length != _BeamForm2DevicePropsCount )
                          {
                           // The property BeamForm2DeviceProps holds CBMA2DeviceProps objects. The
                           // type name does not appear in the element name, which repeats
                           // BeamForm2DeviceProps twice.
                           BeamForm2DeviceProps = new CBMA2DeviceProps[_BeamForm2DevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "BeamForm2DeviceProps" || nodeName == "BeamForm2DeviceProps_BeamForm2DeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= BeamForm2DeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( BeamForm2DeviceProps[y] == null )
                                  {
                                   BeamForm2DeviceProps[y] = new CBMA2DeviceProps();
                                  }
                             
                               ret = BeamForm2DeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "UserDefinedProjectProperties":
		                 case "UserDefinedProjectProperties_UserDefinedProjectProperty":
                      { 
                       // These entries are visited again after the node loop, where each non-null
                       // one receives LocationID.IDNode. Slots left null by missing indices are
                       // skipped there.
                       if( UserDefinedProjectProperties.Length != _UserDefinedProjectPropertiesCount )
                          {
                           UserDefinedProjectProperties = new CUserDefinedProjectProperty[_UserDefinedProjectPropertiesCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "UserDefinedProjectProperties" || nodeName == "UserDefinedProjectProperties_UserDefinedProjectProperty")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= UserDefinedProjectProperties.Length )
                                  {
                                   return false;
                                  }

                               if( UserDefinedProjectProperties[y] == null )
                                  {
                                   UserDefinedProjectProperties[y] = new CUserDefinedProjectProperty();
                                  }
                             
                               // Each property is loaded before its location node is set, so its
                               // FromXml runs without the kernel's IDNode having been applied yet.
                               ret = UserDefinedProjectProperties[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "ProjectNotes":
		                 case "ProjectNotes_ProjectNote":
                      { 
                       // Notes follow the same rule: the count decides the slots, and a
                       // ProjectNotes element with no children still replaces a wrong-length array
                       // with nulls.
                       if( ProjectNotes.Length != _ProjectNotesCount )
                          {
                           ProjectNotes = new CProjectNote[_ProjectNotesCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "ProjectNotes" || nodeName == "ProjectNotes_ProjectNote")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= ProjectNotes.Length )
                                  {
                                   return false;
                                  }

                               if( ProjectNotes[y] == null )
                                  {
                                   ProjectNotes[y] = new CProjectNote();
                                  }
                             
                               ret = ProjectNotes[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "OutputRefCustomTrackers":
		                 case "OutputRefCustomTrackers_OutputRefCustomTracker":
                      { 
                       // Example: _OutputRefCustomTrackersCount 2 and an existing array of length
                       // 1 give a new two-slot array. The old tracker is dropped even if the file
                       // lists index 0 again.
                       if( OutputRefCustomTrackers.Length != _OutputRefCustomTrackersCount )
                          {
                           OutputRefCustomTrackers = new COutputRefCustomTracker[_OutputRefCustomTrackersCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "OutputRefCustomTrackers" || nodeName == "OutputRefCustomTrackers_OutputRefCustomTracker")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= OutputRefCustomTrackers.Length )
                                  {
                                   return false;
                                  }

                               if( OutputRefCustomTrackers[y] == null )
                                  {
                                   OutputRefCustomTrackers[y] = new COutputRefCustomTracker();
                                  }
                             
                               ret = OutputRefCustomTrackers[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "Dialog20DevicePropsArray":
		                 // The property is Dialog20DevicePropsArray, but the objects created are
		                 // CD20DeviceProps.
		                 case "Dialog20DevicePropsArray_Dialog20DeviceProps":
                      { 
                       if( Dialog20DevicePropsArray.Length != _Dialog20DevicePropsArrayCount )
                          {
                           Dialog20DevicePropsArray = new CD20DeviceProps[_Dialog20DevicePropsArrayCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "Dialog20DevicePropsArray" || nodeName == "Dialog20DevicePropsArray_Dialog20DeviceProps")
                              {
                               // A missing or non-numeric XmlArrayIndex throws rather than
                               // returning false, so callers see an exception, not a false result,
                               // for that kind of bad input.
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= Dialog20DevicePropsArray.Length )
                                  {
                                   return false;
                                  }

                               if( Dialog20DevicePropsArray[y] == null )
                                  {
                                   Dialog20DevicePropsArray[y] = new CD20DeviceProps();
                                  }
                             
                               ret = Dialog20DevicePropsArray[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "CP2USBExpanderDevicePropsArray":
		                 // The USB expander array holds CUSBExpanderDeviceProps, though the
		                 // property and element names carry the CP2 prefix.
		                 case "CP2USBExpanderDevicePropsArray_CP2USBExpanderDeviceProps":
                      { 
                       if( CP2USBExpanderDevicePropsArray.Length != _CP2USBExpanderDevicePropsArrayCount )
                          {
                           CP2USBExpanderDevicePropsArray = new CUSBExpanderDeviceProps[_CP2USBExpanderDevicePropsArrayCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "CP2USBExpanderDevicePropsArray" || nodeName == "CP2USBExpanderDevicePropsArray_CP2USBExpanderDeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= CP2USBExpanderDevicePropsArray.Length )
                                  {
                                   return false;
                                  }

                               if( CP2USBExpanderDevicePropsArray[y] == null )
                                  {
                                   CP2USBExpanderDevicePropsArray[y] = new CUSBExpanderDeviceProps();
                                  }
                             
                               ret = CP2USBExpanderDevicePropsArray[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "CP2GPIOExpanderDevicePropsArray":
		                 case "CP2GPIOExpanderDevicePropsArray_CP2GPIOExpanderDeviceProps":
                      { 
                       if( CP2GPIOExpanderDevicePropsArray.Length != _CP2GPIOExpanderDevicePropsArrayCount )
                          {
                           // The GPIO expander array is separate from GPIOPins above. Each has its
                           // own count and its own accepted element names.
                           CP2GPIOExpanderDevicePropsArray = new CGPIOExpanderDeviceProps[_CP2GPIOExpanderDevicePropsArrayCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "CP2GPIOExpanderDevicePropsArray" || nodeName == "CP2GPIOExpanderDevicePropsArray_CP2GPIOExpanderDeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= CP2GPIOExpanderDevicePropsArray.Length )
                                  {
                                   return false;
                                  }

                               if( CP2GPIOExpanderDevicePropsArray[y] == null )
                                  {
                                   CP2GPIOExpanderDevicePropsArray[y] = new CGPIOExpanderDeviceProps();
                                  }
                             
                               ret = CP2GPIOExpanderDevicePropsArray[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "HuddleDeviceProps":
		                 case "HuddleDeviceProps_HuddleDeviceProps":
                      { 
                       // The property name and the element type name are the same here, so the
                       // long form is HuddleDeviceProps_HuddleDeviceProps.
                       if( HuddleDeviceProps.Length != _HuddleDevicePropsCount )
                          {
                           HuddleDeviceProps = new CHuddleDeviceProps[_HuddleDevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "HuddleDeviceProps" || nodeName == "HuddleDeviceProps_HuddleDeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= HuddleDeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( HuddleDeviceProps[y] == null )
                                  {
                                   HuddleDeviceProps[y] = new CHuddleDeviceProps();
                                  }
                             
                               ret = HuddleDeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "CTBeamForm2DeviceProps":
		                 case "CTBeamForm2DeviceProps_CTBeamForm2DeviceProps":
                      { 
                       // CTBeamForm2DeviceProps holds CBMACTDeviceProps and is sized by
                       // _CTBeamForm2DevicePropsCount, independently of BeamForm2DeviceProps.
                       if( CTBeamForm2DeviceProps.Length != _CTBeamForm2DevicePropsCount )
                          {
                           CTBeamForm2DeviceProps = new CBMACTDeviceProps[_CTBeamForm2DevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "CTBeamForm2DeviceProps" || nodeName == "CTBeamForm2DeviceProps_CTBeamForm2DeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= CTBeamForm2DeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( CTBeamForm2DeviceProps[y] == null )
                                  {
                                   CTBeamForm2DeviceProps[y] = new CBMACTDeviceProps();
                                  }
                             
                               ret = CTBeamForm2DeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "BluetoothDeviceProps":
		                 case "BluetoothDeviceProps_BluetoothDeviceProps":
                      { 
                       // Bluetooth props are sized from _BluetoothDevicePropsCount. The
                       // NextBluetoothDevicePropsID attribute read earlier plays no part in sizing
                       // or indexing.
                       if( BluetoothDeviceProps.Length != _BluetoothDevicePropsCount )
                          {
                           BluetoothDeviceProps = new CBluetoothDeviceProps[_BluetoothDevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "BluetoothDeviceProps" || nodeName == "BluetoothDeviceProps_BluetoothDeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= BluetoothDeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( BluetoothDeviceProps[y] == null )
                                  {
                                   BluetoothDeviceProps[y] = new CBluetoothDeviceProps();
                                  }
                             
                               ret = BluetoothDeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "OriginalVersion":
		                 case "OriginalVersion_Version":
		                  // OriginalVersion and CurrentVersion are two separate objects, each read
		                  // from its own element. Both must exist beforehand and are read as
		                  // non-copies with notifications on.
		                  ret = OriginalVersion.FromXml( xe, "", false, true );

                      if (ret == false)
                         { 
                          return ret;
                         }
                  
		                  break;
		                 case "CurrentVersion":
		                 case "CurrentVersion_Version":
		                  ret = CurrentVersion.FromXml( xe, "", false, true );

                      if (ret == false)
                         { 
                          return ret;
                         }
                  
		                  break;
		                 case "CheckList":
		                 case "CheckList_CheckList":
		                  // CheckList follows the single-object rule: loaded in place, fixed
		                  // flags, and any false result ends the kernel load.
		                  ret = CheckList.FromXml( xe, "", false, true );

                      if (ret == false)
                         { 
                          return ret;
                         }
                  
		                  break;
		                 case "CTHBeamForm2DeviceProps":
		                 case "CTHBeamForm2DeviceProps_CTHBeamForm2DeviceProps":
                      { 
                       if( CTHBeamForm2DeviceProps.Length != _CTHBeamForm2DevicePropsCount )
                          {
                           // CTH props use CBMACTHDeviceProps and their own count, separate from
                           // the CT and plain beamform arrays.
                           CTHBeamForm2DeviceProps = new CBMACTHDeviceProps[_CTHBeamForm2DevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "CTHBeamForm2DeviceProps" || nodeName == "CTHBeamForm2DeviceProps_CTHBeamForm2DeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= CTHBeamForm2DeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( CTHBeamForm2DeviceProps[y] == null )
                                  {
                                   CTHBeamForm2DeviceProps[y] = new CBMACTHDeviceProps();
                                  }
                             
                               ret = CTHBeamForm2DeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "CT2DeviceProps":
		                 case "CT2DeviceProps_CT2DeviceProps":
                      { 
                       if( CT2DeviceProps.Length != _CT2DevicePropsCount )
                          {
                           // The property CT2DeviceProps holds CBMA360DeviceProps objects, and its
                           // long element name repeats CT2DeviceProps.
                           CT2DeviceProps = new CBMA360DeviceProps[_CT2DevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "CT2DeviceProps" || nodeName == "CT2DeviceProps_CT2DeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= CT2DeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( CT2DeviceProps[y] == null )
                                  {
                                   CT2DeviceProps[y] = new CBMA360DeviceProps();
                                  }
                             
                               ret = CT2DeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "Dialog360DeviceProps":
		                 case "Dialog360DeviceProps_Dialog360DeviceProps":
                      { 
                       if( Dialog360DeviceProps.Length != _Dialog360DevicePropsCount )
                          {
                           // Dialog360DeviceProps and Dialog360MicDeviceProps below are separate
                           // arrays with separate counts. A child of one container is never put
                           // into the other.
                           Dialog360DeviceProps = new CDialog360DeviceProps[_Dialog360DevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "Dialog360DeviceProps" || nodeName == "Dialog360DeviceProps_Dialog360DeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= Dialog360DeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( Dialog360DeviceProps[y] == null )
                                  {
                                   Dialog360DeviceProps[y] = new CDialog360DeviceProps();
                                  }
                             
                               ret = Dialog360DeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

		                 case "Dialog360MicDeviceProps":
		                 case "Dialog360MicDeviceProps_Dialog360MicDeviceProps":
                      { 
                       if( Dialog360MicDeviceProps.Length != _Dialog360MicDevicePropsCount )
                          {
                           // Example: _Dialog360MicDevicePropsCount 1 accepts only XmlArrayIndex
                           // 0. A second mic child with index 1 makes the load return false.
                           Dialog360MicDeviceProps = new CDialog360MicDeviceProps[_Dialog360MicDevicePropsCount];
                          }

                       foreach( XElement e in xe.Nodes() )
                          {
                           string nodeName = e.Name.LocalName;

                           if (nodeName == "Dialog360MicDeviceProps" || nodeName == "Dialog360MicDeviceProps_Dialog360MicDeviceProps")
                              {
                               y = Convert.ToUInt32( e.Attributes("XmlArrayIndex").FirstOrDefault().Value );

                               if( y >= Dialog360MicDeviceProps.Length )
                                  {
                                   return false;
                                  }

                               if( Dialog360MicDeviceProps[y] == null )
                                  {
                                   Dialog360MicDeviceProps[y] = new CDialog360MicDeviceProps();
                                  }
                             
                               ret = Dialog360MicDeviceProps[y].FromXml(e, "", isCopy, sendNotifications);

                               if (ret == false)
                                  { 
                                   return ret;
                                  }
                              }
                           else
                              {
                               _UnknownNodes.Add(xe);
                              }
                                                      
                          }           
                           
                      }
                     break;

                    case "DeviceProperties_DeviceProperties":
                     // Only the suffixed name is matched. Unlike the other single objects,
                     // DeviceProperties receives the caller's isCopy and sendNotifications.
                     ret = DeviceProperties.FromXml(xe, "", isCopy, sendNotifications);
                     if (ret == false)
                        {
                         return ret;
                        }
                     break;

                    default:
                     // Any other element is stored whole and not parsed, so its children are never
                     // visited here.
                     _UnknownNodes.Add(xe);
                     break;
                    }
                }

             // the user-defined project properties read take their addresses below the kernel, as a new design's have them
             foreach (CUserDefinedProjectProperty property in UserDefinedProjectProperties)
                {
                 // Runs after the node loop, so LocationID has been read and the array holds its
                 // final objects. The ?. skips slots no child filled, and an empty array makes the
                 // loop do nothing.
                 property?.SetLocationNodes(LocationID.IDNode);
                }

             if (!sendNotifications)
                {
                 // Turns notifications back on before raising the event, so the "Kernel" change is
                 // sent. When the caller kept notifications on, no extra event is raised.
                 _SendNotification = true;

                 OnPropertyChanged("Kernel");
                }

             // ret is true here, because each false result has already returned. The last value
             // stored came from a nested FromXml that succeeded, or is the initial true.
             return (ret);
            }

    
   }
}
