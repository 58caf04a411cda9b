/*
 * Answers read-only questions about the open project's kernel: the parent of a location id, how
 * many virtual references and P-Link channels are allocated to a device, which subroom matches an
 * id or name, and which device property objects exist in given groups. A location id is an array
 * of nodes, and a parent's id is the child's id with trailing nodes removed. Most matching here
 * therefore drops one or two trailing nodes from an item's id and compares the rest with a
 * device's LocationID. GetParent and GetParentLocationID search kernel objects, then room objects,
 * then device properties, and the P-Link counter uses both to name USB expander contributions. The
 * enumerators are C# iterators, so their project checks and kernel reads run only when the caller
 * enumerates the result.
 */
namespace BusinessModels
{
    using DmsProtocol_V1;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public abstract partial class KernelManager : IDisposable
    {
        #region Public accessible functions
        #region Location id
        /// <summary>
        /// Get parent
        /// </summary>
        /// <param name="id">Location id of the object whose parent is to be searched</param>
        /// <param name="parent">Api returns parent if id is valid and parent exists</param>
        /// <param name="generation">no of generation to be passed</param>
        /// <returns>Returns the error code for failure if it can't find parent</returns>
        public Common.EErrorCode GetParent(CLocationID id, out object parent, int generation = 1)
        {
            // A null id is a programming error and throws; the other failures below are reported
            // through the returned error code with parent set to null.
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            // At least one node must stay after removing generation nodes. With 3 nodes,
            // generation 1 or 2 is accepted, but generation 3 fails because 3 - 1 < 3.
            if (id.IDNode.Length - 1 < generation)
            {
                parent = null;
                return Common.EErrorCode.InvalidRoomLocationID;
            }

            Common.EErrorCode retVal = Common.EErrorCode.NoError;
            parent = null;

            if (this.IsProjectOpen)
            {
                // Array.Resize allocates a new array, so trimming never touches the nodes of the
                // caller's id; the shorter array is set only on this new CLocationID.
                CLocationID Id = new CLocationID(id);
                CIDNode[] nodes = Id.IDNode;
                // Removes the last generation nodes. With nodes [a,b,c,d] and generation 1, the
                // search id becomes [a,b,c]; with generation 2 it becomes [a,b].
                Array.Resize(ref nodes, Id.IDNode.Length - generation); //to get parent location id
                Id.IDNode = nodes;

                // Lookup order is kernel objects, then room objects, then the kernel's device
                // properties, and the first non-null hit wins. A later store is only consulted
                // when every earlier one returned null.
                parent = this._CurrentProject.Kernel.GetObject(Id);
                if (parent == null)
                {
                    parent = this._CurrentProject.Kernel.GetRoomObject(Id);
                }

                if (parent == null)
                {
                    // A sub-device (a unit's device props) is held in the kernel's device properties.
                    parent = this._CurrentProject.Kernel.DeviceProperties.GetObject(Id);
                }

                // Reaching here with a valid project but no hit in any of the three stores yields
                // kEHNoDeviceFound, while parent stays null.
                if (parent == null)
                {
                    retVal = Common.EErrorCode.kEHNoDeviceFound;
                }
            }
            else
            {
                // With no project open nothing is looked up, even for an id long enough to have a
                // parent.
                retVal = Common.EErrorCode.NoProjectOpen;
            }

            return retVal;
        }

        /// <summary>
        /// Get parent's location id
        /// </summary>
        /// <param name="id">location id</param>
        /// <param name="generation">no of generation to be passed</param>
        /// <returns>location id of parent</returns>
        public CLocationID GetParentLocationID(CLocationID id, int generation = 1)
        {
            // Unlike GetParent, a bad id or generation throws here instead of returning an error
            // code, so callers must pass an id with more than generation nodes.
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            // Uses the same rule as GetParent: Length - 1 must be at least generation, otherwise
            // this throws a plain Exception.
            if( id.IDNode.Length - 1 < generation)
            {
                throw new Exception("generation cannot be less than id node length - 1");
            }

            if (this.IsProjectOpen)
            {
                // The parent id comes from the CLocationID's own method rather than from an
                // Array.Resize copy as in GetParent.
                CLocationID locationId = id.GetParentLocationID(generation); //to get parent location id, with its own size

                object parent = this._CurrentProject.Kernel.GetObject(locationId);
                if (parent == null)
                {
                    // Searches the same three stores in the same order as GetParent, so both
                    // methods agree on which ids have a parent.
                    parent = this._CurrentProject.Kernel.GetRoomObject(locationId) ?? this._CurrentProject.Kernel.DeviceProperties.GetObject(locationId);
                }

                // The computed id is only returned when something exists at it; a trimmed id that
                // names nothing falls through to the empty result.
                if (parent != null)
                {
                    return locationId;
                }
            }

            // Returned both when no project is open and when no parent object is found, so callers
            // cannot tell these cases apart from the result alone.
            return new CLocationID();
        }
        #endregion

        #region Output allocation counter
        /// <summary>
        /// Get the count of virtual references allocated to the input device
        /// </summary>
        /// <param name="devLocationID">device's location id</param>
        /// <param name="maxCount">maximum transmit count of device</param>
        /// <param name="contributes">output is device, the contribution is virtual reference, vice versa</param>
        /// <returns></returns>
        public int GetVirtualReferenceAllocationCount(CLocationID devLocationID, out int maxCount, out IEnumerable<String> contributes)
        {
            // Every early exit sets both out values, giving a zero count, a zero maximum and an
            // empty name list.
            if (this._CurrentProject == null || devLocationID == null)
            {
                maxCount = 0;
                contributes = new List<string>();
                return 0;
            }

            object dev = this._CurrentProject.Kernel.GetObject(devLocationID);
            if (dev == null)
            {
                maxCount = 0;
                contributes = new List<string>();
                return 0;
            }

            // Only these two device kinds are counted; any other object found at the id takes the
            // zero path below. CTimp120DeviceProps is tested first, so it gets a maximum of 0 even
            // where the CCP2 test would also hold.
            if (dev is CTimp120DeviceProps)
            {
                maxCount = 0;
            }
            else if (dev is CCP2DeviceProps)
            {
                maxCount = 4;
            }
            else
            {
                // Sets both out values before returning, as the other early exits do.
                contributes = new List<string>();
                maxCount = 0;
                return 0; //only dsp have the property 
            }

            // Walks every physical room, subroom and configuration in the project, not only the
            // ones holding the device, because a virtual reference is linked to its device by id
            // alone.
            int count = 0;
            List<string> contributesList = new List<string>();
            foreach (CPhysicalRoom pRoom in this._CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (CSubroom sRoom in pRoom.Subrooms)
                {
                    foreach (CConfig config in sRoom.Configurations)
                    {
                        foreach (CVirtualReference virtualOutput in config.VirturalReferences)
                        {
                            CLocationID transmitID = new CLocationID(virtualOutput.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            // A virtual reference's id is its device's id plus one trailing node.
                            // For example, [a,b,c,d] becomes [a,b,c] and is counted when that
                            // equals the device's LocationID.
                            Array.Resize(ref nodes, nodes.Length - 1);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                count++;
                                contributesList.Add(virtualOutput.Name);
                            }
                        }
                    }
                }
            }

            // The count always equals the number of names collected, because both are updated
            // together for each match.
            contributes = new List<string>(contributesList);
            return count;
        }

        /// <summary>
        /// Get the count of Plink allocated to the input device
        /// </summary>
        /// <param name="devLocationID">device's location id</param>
        /// <param name="maxUpDownCount">maximum transmit/ receive count of device</param>
        /// <param name="contributesUpDown">output is device, the contribution is usb device, vice versa</param>
        /// <returns>count of transmit and receive</returns>
        public Tuple<int, int> GetPLinkAllocationCount(CLocationID devLocationID, out Tuple<int, int> maxUpDownCount, out Tuple<IEnumerable<String>, IEnumerable<string>> contributesUpDown)
        {
            // The default maxima come from the standard P-Link limits; only a CCP2 device with
            // LongDistancePlink set replaces them below.
            maxUpDownCount = new Tuple<int, int>(_MaxPLinkUpChannels, _MaxPLinkDownChannels);
            // Both contribution lists are null until a full count has run, so callers must handle
            // null lists after an early exit.
            contributesUpDown = new Tuple<IEnumerable<string>, IEnumerable<string>>(null, null);
            // On these early exits, the returned tuple is the same maxima tuple that is set as
            // maxUpDownCount.
            if (this._CurrentProject == null || devLocationID == null)
            {
                return maxUpDownCount;
            }

            object dev = this._CurrentProject.Kernel.GetObject(devLocationID);
            if (dev == null)
            {
                return maxUpDownCount;
            }

            // Only CCP2DeviceProps are counted; any other object found at the id returns before
            // the room walk.
            if (dev is CCP2DeviceProps)
            {
                if (((CBaseDeviceProps)dev).LongDistancePlink)
                {
                    maxUpDownCount = new Tuple<int, int>(_MaxPLinkLongDistanceUpChannels, _MaxPLinkLongDistanceDownChannels);
                }
            }
            else
            {
                return maxUpDownCount;
            }

            // Transmit and receive are counted separately. A matching item may add to one side or
            // both, and its name goes into the list for each side it counts toward.
            int countTransmit = 0;
            int countReceive = 0;
            List<string> contributesTransmitList = new List<string>();
            List<string> contributesReceiveList = new List<string>();
            foreach (CPhysicalRoom pRoom in this._CurrentProject.Kernel.PhysicalRooms)
            {
                foreach (CSubroom sRoom in pRoom.Subrooms)
                {                    
                    foreach (CConfig config in sRoom.Configurations)
                    {
                        //handle all transmit channels microphone input channel
                        foreach (CBMA2Microphone microphone in config.BMA2Microphones)
                        {
                            // Orphaned items are skipped in every loop below, so they use none of
                            // the device's channels.
                            if (Helpers.OrphanHelper.IsOrphan(microphone))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(microphone.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            // A microphone's id is its device's id plus two trailing nodes, so
                            // removing two nodes gives the device it is attached to. Every id
                            // trimmed this way needs at least two nodes, or Array.Resize throws on
                            // a negative size.
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                // A BMA2 microphone uses one transmit and one receive channel, and
                                // its name goes into both lists.
                                countTransmit++;
                                countReceive++;
                                contributesTransmitList.Add(microphone.Name);
                                contributesReceiveList.Add(microphone.Name);
                            }
                        }

                        // BMA-CT microphones count toward both directions, like BMA2 microphones.
                        foreach (CBMACTMicrophone microphone in config.BMACTMicrophones)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(microphone))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(microphone.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                countTransmit++;
                                countReceive++;
                                contributesTransmitList.Add(microphone.Name);
                                contributesReceiveList.Add(microphone.Name);
                            }
                        }

                        // BMA360 microphones also count toward both directions.
                        foreach (CBMA360Microphone microphone in config.BMA360Microphones)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(microphone))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(microphone.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                countTransmit++;
                                countReceive++;
                                contributesTransmitList.Add(microphone.Name);
                                contributesReceiveList.Add(microphone.Name);
                            }
                        }

                        // D20 microphones are the exception among the microphones: they count
                        // toward transmit only.
                        foreach (CD20Microphone microphone in config.D20Microphones)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(microphone))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(microphone.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                countTransmit++;
                                contributesTransmitList.Add(microphone.Name);
                            }
                        }

                        //handle all receive/ transmit channels (usb receive and transmit are calculated separately)
                        List<CLocationID> countedUsbInputs = new List<CLocationID>();
                        foreach (CUsbReceiveExp input in config.UsbExpReceives)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(input))
                            {
                                continue;
                            }

                            CLocationID individualInput = new CLocationID(input.LocationID);
                            CIDNode[] inputNodes = individualInput.IDNode;
                            // Removing one node from the channel id gives the expander's id, which
                            // is checked against the ids counted so far.
                            Array.Resize(ref inputNodes, inputNodes.Length - 1);
                            individualInput.IDNode = inputNodes;
                            if (!countedUsbInputs.Contains(individualInput))
                            {
                                CLocationID transmitID = new CLocationID(input.LocationID);
                                CIDNode[] transmitNodes = transmitID.IDNode;
                                // Removing two nodes links the channel to the P-Link device, as
                                // for microphones.
                                Array.Resize(ref transmitNodes, transmitNodes.Length - 2);
                                transmitID.IDNode = transmitNodes;
                                if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                                {
                                    countTransmit++;
                                    object usbReceiveExpParent;
                                    // The error code is ignored. If no parent is found,
                                    // usbReceiveExpParent stays null and the channel's own name is
                                    // used instead.
                                    this.GetParent(input.LocationID, out usbReceiveExpParent);
                                    IPlinkDeviceProps plinkParent = usbReceiveExpParent as IPlinkDeviceProps;
                                    if (plinkParent != null)
                                    {
                                        contributesTransmitList.Add(plinkParent.Name);
                                    }
                                    else
                                    {
                                        contributesTransmitList.Add(input.Name);
                                    }

                                    // What is stored is the id from GetParentLocationID. That
                                    // method returns an empty id when nothing exists at the parent
                                    // id, and it throws if the channel id is too short.
                                    countedUsbInputs.Add(this.GetParentLocationID(input.LocationID)); // add the TE-10/12/USBab id, not the usbab id
                                }
                            }
                        }

                        // Starts a fresh list before the transmit side, so expanders counted for
                        // receive are counted again, once, for the direction below.
                        countedUsbInputs.Clear();
                        countedUsbInputs = new List<CLocationID>();
                        // USB transmit channels add to the receive count; otherwise they are
                        // handled just like the USB receives above.
                        foreach (CUsbTransmitExp output in config.UsbExpTransmits)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(output))
                            {
                                continue;
                            }

                            CLocationID individualOutput = new CLocationID(output.LocationID);
                            CIDNode[] outputNodes = individualOutput.IDNode;
                            Array.Resize(ref outputNodes, outputNodes.Length - 1);
                            individualOutput.IDNode = outputNodes;
                            if (!countedUsbInputs.Contains(individualOutput))
                            {

                                CLocationID transmitID = new CLocationID(output.LocationID);
                                CIDNode[] transmitNodes = transmitID.IDNode;
                                Array.Resize(ref transmitNodes, transmitNodes.Length - 2);
                                transmitID.IDNode = transmitNodes;
                                if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                                {
                                    // The direction is the reverse of the item's name: a USB
                                    // transmit channel uses a receive slot on the device.
                                    countReceive++;
                                    object usbTransmitExpParent;
                                    this.GetParent(output.LocationID, out usbTransmitExpParent);
                                    IPlinkDeviceProps plinkParent = usbTransmitExpParent as IPlinkDeviceProps;
                                    if (plinkParent != null)
                                    {
                                        contributesReceiveList.Add(plinkParent.Name);
                                    }
                                    else
                                    {
                                        contributesReceiveList.Add(output.Name);
                                    }

                                    countedUsbInputs.Add(this.GetParentLocationID(output.LocationID)); // add the TE-10/12/USBab id, not the usbab id
                                }
                            }
                        }

                        // Empties the list at the end of the configuration. The next configuration
                        // creates a new one anyway.
                        countedUsbInputs.Clear();

                        //handle all receive channels
                        foreach (CBluetoothReceive input in config.TBluetoothReceives)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(input))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(input.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                // Bluetooth receive inputs use transmit slots, the same way
                                // microphones do.
                                countTransmit++;
                                contributesTransmitList.Add(input.Name);
                            }
                        }

                        //handle all transmit channels bluetooth output channel
                        foreach (CBluetoothTransmit output in config.TBluetoothTransmits)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(output))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(output.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                // Bluetooth transmit outputs use receive slots, the same way
                                // speakers do.
                                countReceive++;
                                contributesReceiveList.Add(output.Name);
                            }
                        }

                        // BMA-CT speaker outputs count toward receive only.
                        foreach (CBMACTSpeakerOutput output in config.BMACTSpeakers)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(output))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(output.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                countReceive++;
                                contributesReceiveList.Add(output.Name);
                            }
                        }

                        // BMA360 speaker outputs count toward receive only.
                        foreach (CBMA360SpeakerOutput output in config.BMA360Speakers)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(output))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(output.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                countReceive++;
                                contributesReceiveList.Add(output.Name);
                            }
                        }

                        foreach (CVoiceLift input in config.VoiceLifts)
                        {
                            if (Helpers.OrphanHelper.IsOrphan(input))
                            {
                                continue;
                            }

                            CLocationID transmitID = new CLocationID(input.LocationID);
                            CIDNode[] nodes = transmitID.IDNode;
                            Array.Resize(ref nodes, nodes.Length - 2);
                            transmitID.IDNode = nodes;
                            if (transmitID.Equals(((CBaseDeviceProps)dev).LocationID))
                            {
                                // Voice lift inputs count toward transmit only.
                                countTransmit++;
                                contributesTransmitList.Add(input.Name);
                            }
                        }
                    }
                }
            }
            
            // The name lists are handed out as they are, so they may name the same microphone on
            // both sides, and names repeat when several items share a name.
            contributesUpDown = new Tuple<IEnumerable<string>, IEnumerable<string>>(contributesTransmitList, contributesReceiveList);
            return new Tuple<int, int>(countTransmit, countReceive);
        }
        #endregion

        #region Minor reference search
        /// <summary>
        /// Function to get the subroom by its location id
        /// </summary>
        /// <param name="roomLocID">room's location id</param>
        public CSubroom GetSubroom(CLocationID roomLocID)
        {
            // Walks physical rooms in kernel order, then each room's subrooms in order, so the
            // first match in that order is returned.
            if (this.IsProjectOpen)
            {
                foreach (CPhysicalRoom physicalRoom in this._CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subRoom in physicalRoom.Subrooms)
                    {
                        // Returns the first matching subroom in room order; null when no project
                        // is open or nothing matches.
                        // Matched by nodes: an address cut from a config's (its last node dropped)
                        // keeps the config's TotalSize.
                        if (subRoom.RoomLocationID.IDNodeEquals(roomLocID.IDNode))
                        {
                            return subRoom;
                        }
                    }
                }
            }

            return null;
        }

        #region Subroom level info search
        /// <summary>
        /// Function to get the subroom by name
        /// </summary>
        /// <param name="srName">subroom's name</param>
        public CSubroom GetSubroom(string srName)
        {
            // Returns the first subroom in room order whose name matches, or null when no project
            // is open or no name matches.
            if (this.IsProjectOpen)
            {
                foreach (CPhysicalRoom physicalRoom in this._CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subRoom in physicalRoom.Subrooms)
                    {
                        // string.Equals(string) is ordinal and case-sensitive. If srName is null,
                        // nothing matches and the method returns null.
                        if (subRoom.Name.Equals(srName))
                        {
                            return subRoom;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Get the atomic subrooms
        /// </summary>
        /// <returns>atomic subrooms</returns>
        public IEnumerable<CSubroom> GetAtomicSubroom()
        {
            // Because this is an iterator, IsProjectOpen is checked when enumeration starts, not
            // when the method is called. A closed project yields an empty sequence.
            if (this.IsProjectOpen)
            {
                foreach (CPhysicalRoom physicalRoom in this._CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subRoom in physicalRoom.Subrooms)
                    {
                        if (subRoom.IsAtomicSubroom)
                        {
                            yield return subRoom;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get all the subrooms
        /// </summary>
        /// <returns>list of sub room</returns>
        public IEnumerable<CSubroom> GetAllSubrooms()
        {
            // Yields every subroom in physical-room order and yields nothing when no project is
            // open; the open check runs at enumeration time.
            if (this.IsProjectOpen)
            {
                foreach (CPhysicalRoom physicalRoom in this._CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subRoom in physicalRoom.Subrooms)
                    {
                        yield return subRoom;
                    }
                }
            }
        }

        /// <summary>
        /// Get all the dividers
        /// </summary>
        /// <returns>list of divider</returns>
        public IEnumerable<CDivider> GetAllDividers()
        {
            // Yields dividers from every physical room in order, or nothing when no project is
            // open.
            if (this.IsProjectOpen)
            {
                foreach (CPhysicalRoom physicalRoom in this._CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CDivider divider in physicalRoom.Dividers)
                    {
                        yield return divider;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Device info accessor
        #region Plink device info accessor
        /// <summary>
        /// Function to get the list of plink device props objects
        /// </summary>
        /// <returns>plink device props</returns>
        public IEnumerable<IPlinkDeviceProps> GetAllPlinkDeviceProps()
        {
            // Concatenates twelve data-type groups in this fixed order, so callers that take the
            // first match depend on the order. Each group is fetched lazily, only when enumeration
            // reaches it.
            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.BMA2_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.BMACTH_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.D20_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.GPIOEXPANDER_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.USBEXPANDER_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.PLINK_BLUETOOTH_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.BMACT_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.BMA360_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.BLUETOOTH_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.CTK_BEAMFORM2_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.HDMI_DEVICE_PROPS))
            {
                yield return devProp;
            }

            foreach (IPlinkDeviceProps devProp in this.GetPlinkDeviceProps(Constants.EDataType.ANALOG_DEVICE_PROPS))
            {
                yield return devProp;
            }
        }

        /// <summary>
        /// Function to get the list of plink device props objects that lie under the parent device's location iD
        /// </summary>
        /// <returns>plink device props under the parent device location</returns>
        public IEnumerable<IPlinkDeviceProps> GetAttachedPLinkProps(CLocationID parentDeviceLocation)
        {
            // Filters the full P-Link list from GetAllPlinkDeviceProps by location, keeping the
            // same type order. Each call enumerates every group again.
            foreach (IPlinkDeviceProps devProp in this.GetAllPlinkDeviceProps())
            {
                // Keeps only devices whose location id has parentDeviceLocation as a parent, as
                // judged by IsParentOf.
                if (parentDeviceLocation.IsParentOf(devProp.LocationID))
                {
                    yield return devProp;
                }
            }
        }
        #endregion

        #region network device info accessor
        /// <summary>
        /// Function to get the list of network device properties: Zalviro, Huddle and Timp
        /// </summary>
        /// <returns>network devices</returns>
        public IEnumerable<IDeviceNameProps> GetAllNetworkDeviceProps()
        {
            // Reads _CurrentProject directly, without the IsProjectOpen test used by the subroom
            // methods, so a project must be loaded when this sequence is enumerated.
            foreach (IDeviceNameProps zalviroProp in this._CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
            {
                yield return zalviroProp;
            }

            foreach (IDeviceNameProps huddleProp in this._CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps)
            {
                yield return huddleProp;
            }

            // Timp devices come last, in the array order of GetAllTimpDeviceProps.
            foreach (IDeviceNameProps timpProp in this.GetAllTimpDeviceProps())
            {
                yield return timpProp;
            }
        }

        /// <summary>
        /// Function to get the list of general device properties: Zalviro, Huddle and Timp
        /// </summary>
        /// <returns>network devices</returns>
        public IEnumerable<IGeneralDeviceProps> GetAllGeneralDeviceProps()
        {
            // Uses the same Zalviro and Huddle sources as GetAllNetworkDeviceProps but a different
            // Timp source below, so the Timp part may come in a different order.
            foreach (IGeneralDeviceProps zalviroProp in this._CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
            {
                yield return zalviroProp;
            }

            foreach (IGeneralDeviceProps huddleProp in this._CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps)
            {
                yield return huddleProp;
            }

            // Timp devices come from GetTimpDevicePropsByStackOrder rather than
            // GetAllTimpDeviceProps.
            foreach (IGeneralDeviceProps timpProp in this.GetTimpDevicePropsByStackOrder())
            {
                yield return timpProp;
            }
        }

        /// <summary>
        /// Function to get the list of camera compatible device
        /// </summary>
        /// <returns>camera compatible device</returns>
        public IEnumerable<ISupportCamera> GetAllCameraDeviceProps()
        {
            // Only Zalviro and Timp devices are yielded; Huddle devices are not part of this
            // sequence.
            foreach (ISupportCamera zalviroProp in this._CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps)
            {
                yield return zalviroProp;
            }

            foreach (ISupportCamera timpProp in this.GetTimpDevicePropsByStackOrder())
            {
                yield return timpProp;
            }
        }

        /// <summary>
        /// Function to get the list of network device properties: Timp products
        /// </summary>
        /// <returns>Timp products</returns>
        public IEnumerable<CCP2DeviceProps> GetAllTimpDeviceProps()
        {
            // Sixteen Timp model arrays are read from the kernel in this fixed order each time the
            // sequence is enumerated, so devices added in between are seen on the next pass.
            List<CCP2DeviceProps[]> listCP2 = new List<CCP2DeviceProps[]> 
            { 
                this._CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps, 
                this._CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps 
            };

            // An array can be null when the project holds none of that model. Null arrays are
            // filtered out rather than iterated.
            foreach (CCP2DeviceProps[] devPropArray in listCP2.Where(x => null != x))
            {
                foreach (CCP2DeviceProps devProp in devPropArray)
                {
                    yield return devProp;
                }
            }
        }

        /// <summary>
        /// Function to get the type of Timp device properties
        /// </summary>
        /// <param name="devicePropsType">device's properties type</param>
        /// <returns>Timp device properties based on the given type</returns>
        public CCP2DeviceProps[] GetCP2DeviceProps(Constants.EDataType devicePropsType)
        {
            // Stays null when no project is open, so callers must handle a null result in that
            // case.
            CCP2DeviceProps[] listCp2 = null;

            // The type is only checked inside this branch. With no project open, even an
            // unsupported type returns null instead of throwing.
            if (this.IsProjectOpen)
            {
                // Maps each of the sixteen cp2 data types to its kernel array; any other type
                // throws NotSupportedException. The chosen array itself may be null, as
                // GetAllTimpDeviceProps expects.
                listCp2 = devicePropsType switch
                {
                    Constants.EDataType.cp2Timp012Devices => this._CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps,
                    Constants.EDataType.cp2Timp120Devices => this._CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps,
                    Constants.EDataType.cp2Timp128DDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps,
                    Constants.EDataType.cp2Timp128Devices => this._CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps,
                    Constants.EDataType.cp2Timp128SRDDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps,
                    Constants.EDataType.cp2Timp128SRDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps,
                    Constants.EDataType.cp2Timp128TDDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps,
                    Constants.EDataType.cp2Timp128TDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps,
                    Constants.EDataType.cp2Timp128VDDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps,
                    Constants.EDataType.cp2Timp128VDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps,
                    Constants.EDataType.cp2Timp128VTDDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps,
                    Constants.EDataType.cp2Timp128VTDevices => this._CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps,
                    Constants.EDataType.cp2Timp48TDevices => this._CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps,
                    Constants.EDataType.cp2Timp48VDevices => this._CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps,
                    Constants.EDataType.cp2Timp48VTDDevices => this._CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps,
                    Constants.EDataType.cp2Timp48VTDevices => this._CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps,
                    _ => throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Unknown device properties type {0}", devicePropsType.ToString())),
                };
            }

            // Returns the array as read from the kernel's device properties, not a filtered or
            // merged list.
            return listCp2;
        }
        #endregion
        #endregion
        #endregion
    }
}
