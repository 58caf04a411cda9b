/*
 * Resolves a location path (a CIDNode array) to this object or to a child below it, and reads or
 * writes numbered properties on whatever it resolves to. SetLocationNodes builds this object's own
 * path from a parent's path and passes it down to _SNMP and every command in _CommandList.
 * GetLocalObject and SetLocalObject match that path as a prefix of the requested one, and GetValue
 * and SetValue route through GetLocalObject before switching on the property id. Lookups compare
 * against LocationID.IDNode, so that path has to be set up before addresses can resolve.
 */
using PelreTix;
using System;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Stack form of the call; it forwards unchanged.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false, LocationID is kept as it is and is only passed on to the
            // children below.
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = 1033;

                // Copies the parent path and appends one node for this object: a 2-node parent
                // path gives a 3-node path, with this ID as the last node.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int index = 0; index < nodes.Length; ++index)
                    newnodes[index] = nodes[index];

                newnodes[newnodes.Length - 1] = node;

                // The version and nodes are set before GetPayloadData is called, so TotalSize is
                // read from a payload generated with the new path.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;

                C1Packet.SPayload TmpPayload;
                LocationID.GetPayloadData(out TmpPayload);
                LocationID.TotalSize = TmpPayload.Header.PayloadLength;
            }

            // Children receive this object's full path with addNode true, whether or not a node
            // was appended above.
            _SNMP.SetLocationNodes(LocationID.IDNode, true);

            foreach (CCommand cmd in _CommandList)
                cmd.SetLocationNodes(LocationID.IDNode, true);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Prefix match against this object's path. If the local path is [A,B], then a request for
        /// [A,B] returns this and [A,B,C] goes to GetLocalObjectFromChild. A request for [A]
        /// (shorter) or [A,X] (mismatch) returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;

            CLocationID LocalID = LocationID;

            if (LocalID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool IsValid = true;
                for (UInt16 index = 0; index < LocalID.IDNode.Length; index++)
                {
                    if (!(LocalID.IDNode[index].Equals(locationid.IDNode[index])))
                    {
                        IsValid = false;
                        break;
                    }
                }

                if (IsValid)
                {
                    if (locationid.IDNode.Length > LocalID.IDNode.Length)
                    {
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        result = this;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match is accepted only when obj
        /// is a CGlobalSystem, whose values are copied in through SetValues. Any other object, or
        /// any path that does not match, returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;

            CLocationID LocalID = LocationID;

            if (LocalID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool IsValid = true;
                for (UInt16 index = 0; index < LocalID.IDNode.Length; index++)
                {
                    if (!(LocalID.IDNode[index].Equals(locationid.IDNode[index])))
                    {
                        IsValid = false;
                        break;
                    }
                }

                if (IsValid)
                {
                    if (locationid.IDNode.Length > LocalID.IDNode.Length)
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CGlobalSystem)
                    {
                        SetValues((CGlobalSystem)obj);
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A null result means the path did not resolve or the property id is not one listed in the
        /// switch below.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object result = null;

            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                // When the target is a CGlobalSystem, the switch reads this instance's own
                // properties.
                if (obj is CGlobalSystem)
                {
                    switch (propertyid)
                    {
                        case 154:
                            result = ID;
                            break;
                        case 65667:
                            result = CountryString;
                            break;
                        case 65668:
                            result = StateString;
                            break;
                        case 65669:
                            result = CityString;
                            break;
                        case 65670:
                            result = CompanyString;
                            break;
                        case 65671:
                            result = BuildingString;
                            break;
                        case 65672:
                            result = RegionString;
                            break;
                    }
                }
                else
                {
                    // Late binding: if the resolved object has no matching GetValue method, the
                    // runtime throws a RuntimeBinderException.
                    dynamic dynam = obj;
                    result = dynam.GetValue(locationid, propertyid);
                }
            }

            return result;
        }

        /// <summary>
        /// Room-named forms of the value accessors; they forward unchanged.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Mirrors GetValue, using the same property ids and the same routing through
        /// GetLocalObject.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool result = false;

            object obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CGlobalSystem)
                {
                    switch (propertyid)
                    {
                        case 154:
                            // Convert.ToUInt32 throws on non-numeric text and on values outside
                            // the UInt32 range. For the string cases, Convert.ToString turns null
                            // into an empty string.
                            ID = Convert.ToUInt32(value);
                            break;
                        case 65667:
                            CountryString = Convert.ToString(value);
                            break;
                        case 65668:
                            StateString = Convert.ToString(value);
                            break;
                        case 65669:
                            CityString = Convert.ToString(value);
                            break;
                        case 65670:
                            CompanyString = Convert.ToString(value);
                            break;
                        case 65671:
                            BuildingString = Convert.ToString(value);
                            break;
                        case 65672:
                            RegionString = Convert.ToString(value);
                            break;
                    }

                    // Returns true for any property id once the target is a CGlobalSystem,
                    // including ids that change nothing.
                    result = true;
                }
                else
                {
                    // Deeper targets handle the write themselves, and their return value is passed
                    // back as the result.
                    dynamic dynam = obj;
                    result = dynam.SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }
    }
}
