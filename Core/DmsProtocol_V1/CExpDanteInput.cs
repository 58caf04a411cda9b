/*
 * Holds one record made of a name, a 32-bit ID, a secondary name and a location path, and converts
 * it to and from a binary payload of type 1101 and an XML element. The constructors first set
 * defaults, then copy from another instance or decode a payload. Property setters check string
 * lengths and raise PropertyChanged through a shared _SendNotification flag. Bulk loads can switch
 * that flag off and then raise a single "ExpDanteInput" event at the end. Lookups by location path
 * match this object's IDNode path as a prefix and hand longer paths to child hooks, which here
 * find nothing.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    public class CExpDanteInput :
        IRRoomRObj,
        INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the three scalar properties; the location path is kept separately in
        /// _LocationID.
        /// </summary>
        private SExpDanteInput _ExpDanteInput = new SExpDanteInput();
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements and attributes that FromXml did not recognise, kept so that ToXml can
        /// write them back out.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, OnPropertyChanged stays silent; bulk loads turn it off so they can raise one
		/// combined event instead of one per field.
		/// </summary>
		protected bool _SendNotification = true;

        public CExpDanteInput()
        {
            // Starting with empty strings gives the setters called by SetDefaultValues a non-null
            // current value to compare against.
            _ExpDanteInput.Name = string.Empty;
            _ExpDanteInput.SecondaryName = string.Empty;

            SetDefaultValues();
        }

        public CExpDanteInput(CExpDanteInput expdanteinput)
            : this()
        {
            SetValues(expdanteinput);
        }

        /// <summary>
        /// Decodes a payload that has already been framed; a payload of any type other than 1101
        /// leaves the defaults in place.
        /// </summary>
        public CExpDanteInput(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
        }

        public CExpDanteInput(byte[] data)
            : this()
        {
            uint n = 0;
            // Reads the framed payload from the start of the array; the offset n that comes back
            // is not used further.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref n);
            SetPayloadData(payload);
        }

        ~CExpDanteInput()
        {
        }

        #region Properties
        public string Name
		{
			get { return _ExpDanteInput.Name; }
			// A value that fails IsValidName is dropped without an error, but PropertyChanged
			// still fires. For example, a 300-character name leaves Name unchanged and still
			// raises "Name".
			set
			{
				if(value != _ExpDanteInput.Name)
				{
					string tempValue = value;

					if (IsValidName(tempValue))
					{
						_ExpDanteInput.Name = tempValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("Name");
				}
			}
		}

        /// <summary>
        /// The static _Max, _Min, _Default and other members describe each property as metadata;
        /// Name_Max matches the 256-character limit in IsValidName.
        /// </summary>
        public static uint Name_Max
        {
            get { return 256; }
        }

        public static uint Name_Min
        {
            get { return 0; }
        }

        public static string Name_Default
        {
            get { return "1"; }
        }

        public static uint Name_Increment
        {
            get { return 1; }
        }

        public static byte Name_Precision
        {
            get { return 1; }
        }

        public static bool Name_ReadOnly
        {
            get { return false; }
        }

        public static uint Name_ArrayCount
        {
            get { return 0; }
        }

        public static string Name_Description
        {
            get { return "Name is the user defined name that will be given to an object."; }
        }

        /// <summary>
        /// The _PropertyID values (0 here, 154 for ID, 65904 for SecondaryName) are the keys that
        /// GetValue and SetValue switch on.
        /// </summary>
        public static uint Name_PropertyID
        {
            get { return 0; }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
		{
			get { return _ExpDanteInput.ID; }
			set
			{
				if(value != _ExpDanteInput.ID)
				{
					uint tempValue = value;
		
					if(tempValue > UInt32.MaxValue)
					{
						tempValue = UInt32.MaxValue;
					}
					if(tempValue < 0)
					{
						tempValue = 0;
					}
					if (IsValidID(tempValue))
					{
						_ExpDanteInput.ID = tempValue;
					}
				}
				// PropertyChanged fires on every assignment, even one that repeats the current
				// value.
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

        public static uint ID_Max
        {
            get { return UInt32.MaxValue; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
        {
            get { return 1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static uint ID_PropertyID
        {
            get { return 154; }
        }

        public string SecondaryName
		{
			get { return _ExpDanteInput.SecondaryName; }
			set
			{
				if(value != _ExpDanteInput.SecondaryName)
				{
					string tempValue = value;

					if (IsValidSecondaryName(tempValue))
					{
						_ExpDanteInput.SecondaryName = tempValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("SecondaryName");
				}
			}
		}

        /// <summary>
        /// Matches the 64-character limit that IsValidSecondaryName applies.
        /// </summary>
        public static uint SecondaryName_Max
        {
            get { return 64; }
        }

        public static uint SecondaryName_Min
        {
            get { return 0; }
        }

        public static string SecondaryName_Default
        {
            get { return "1"; }
        }

        public static uint SecondaryName_Increment
        {
            get { return 1; }
        }

        public static byte SecondaryName_Precision
        {
            get { return 1; }
        }

        public static bool SecondaryName_ReadOnly
        {
            get { return false; }
        }

        public static uint SecondaryName_ArrayCount
        {
            get { return 0; }
        }

        public static string SecondaryName_Description
        {
            get { return "SecondaryName is the user defined name that will be given to an object."; }
        }

        public static uint SecondaryName_PropertyID
        {
            get { return 65904; }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Returns the stored instance itself, so a caller that changes the returned object changes
        /// this record's path.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs each value through its setter, so every field raises its own PropertyChanged unless
        /// notifications are off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            SecondaryName = "";
            LocationID.SetDefaultValues();
        }

        public void SetValues(CExpDanteInput expdanteinput)
        {
            Name = expdanteinput.Name;
            ID = expdanteinput.ID;
            SecondaryName = expdanteinput.SecondaryName;
            // Builds a new CLocationID from the source's, so this object does not hold the
            // source's instance.
            LocationID = new CLocationID(expdanteinput.LocationID);
        }

        public override bool Equals(object other)
        {
            bool equal = false;

            if (other is CExpDanteInput)
            {
                // Two records are equal only when name, ID, secondary name and location all match.
                equal = ((_ExpDanteInput.Name == ((CExpDanteInput)other)._ExpDanteInput.Name) && (_ExpDanteInput.ID == ((CExpDanteInput)other)._ExpDanteInput.ID) && (_ExpDanteInput.SecondaryName == ((CExpDanteInput)other)._ExpDanteInput.SecondaryName) && _LocationID.Equals(((CExpDanteInput)other)._LocationID));
            }

            return equal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidName(_ExpDanteInput.Name) || IsValidID(_ExpDanteInput.ID) || IsValidSecondaryName(_ExpDanteInput.SecondaryName));
        }
		
        /// <summary>
        /// Writes the fields in a fixed order: Name as a nested string payload, ID as 4 bytes from
        /// BitConverter (machine byte order), SecondaryName as a nested string payload, then
        /// LocationID's own payload. SetPayloadData reads them back in the same order.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Marks the payload as type 1101, the tag that SetPayloadData checks before decoding.
            C1Packet.InitPayload(out payload, 1101, 10);

            try
            {
          		C1Packet.SPayload payloadName = C1Packet.CreateStringPayload(_ExpDanteInput.Name);
				C1Packet.SPayload payloadSecondaryName = C1Packet.CreateStringPayload(_ExpDanteInput.SecondaryName);
				C1Packet.SPayload payloadLocationID;
				_LocationID.GetPayloadData(out payloadLocationID);
				uint n = 0;
				// The buffer size is the sum of the three nested payload lengths plus 4 bytes for
				// the ID, and each copy below moves n forward by the same amounts.
				uint totalSize = payloadName.Header.PayloadLength + 4 + payloadSecondaryName.Header.PayloadLength + payloadLocationID.Header.PayloadLength;
				payload.Payload = new byte[totalSize];
				
				C1Packet.PayloadToByteArray(payloadName).CopyTo(payload.Payload, n);
				n += payloadName.Header.PayloadLength;
				
				System.BitConverter.GetBytes(_ExpDanteInput.ID).CopyTo(payload.Payload, n);
				n += 4;
				
				C1Packet.PayloadToByteArray(payloadSecondaryName).CopyTo(payload.Payload, n);
				n += payloadSecondaryName.Header.PayloadLength;
				
				C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, n);
				n += payloadLocationID.Header.PayloadLength;
				// Updates the outer header length once the body is filled in; any exception during
				// building makes the method return false.
				C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }

            return (retVal);
        }

        /// <summary>
        /// Returns false without touching any field when the payload type is not 1101. When isCopy
        /// is true, Name, ID and LocationID are skipped but their bytes are still read past, so the
        /// offset stays correct for the later fields. SecondaryName is applied whether or not
        /// isCopy is set.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == 1101)
            {
                try
                {
					if(!sendNotifications)
					{
						_SendNotification = false;
					}
					
                    uint n = 0;					
					//Name
					C1Packet.SPayload payloadName = C1Packet.ByteArrayToPayload(payload.Payload, ref n);
					if(!isCopy)
					{
						Name = System.Text.Encoding.UTF8.GetString(payloadName.Payload);
					}
					//ID
					if(!isCopy)
					{
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)n);
					}
					// The ID takes 4 bytes, so n moves past them even when isCopy skips the
					// assignment.
					n += 4;
					//SecondaryName
					C1Packet.SPayload payloadSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref n);
					SecondaryName = System.Text.Encoding.UTF8.GetString(payloadSecondaryName.Payload);
					//LocationID
					C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref n);
					if(!isCopy)
					{
						LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);
					}
					
					// Turns notifications back on and raises one "ExpDanteInput" event in place of
					// the individual field events that were held back.
					if(!sendNotifications)
					{
						_SendNotification = true;
						
						OnPropertyChanged("ExpDanteInput");
					}
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return (retVal);
        }

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Builds this object's path by adding a node for itself to the parent's path. For example,
		/// a parent path of two nodes gives a three-node path that ends with ObjectID = ID and Type
		/// = 1101. ID must already be set, because its value is copied into the node at this point.
		/// When addNode is false nothing changes.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = 1101; //ExpDanteInput
				CIDNode[] tempNodes = new CIDNode[nodes.Length + 1];
				for(int i = 0; i < nodes.Length; i++)
				{
					tempNodes[i] = nodes[i];
				}
				tempNodes[tempNodes.Length - 1] = node;
				LocationID.VersionNumber = 1;
				LocationID.IDNode = tempNodes;
				
				C1Packet.SPayload payload;
				// Serializes the new path only to learn its length, which is then stored as
				// TotalSize.
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
		}
		
		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Compares this object's path node by node against the start of the requested path. If
		/// this path is [A,B], a request for [A,B] returns this object, [A,B,C] goes to
		/// GetLocalObjectFromChild, and [A] or [A,X] returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
		    object obj = null;
            CLocationID myno = LocationID;		
		    if (myno.IDNode.Length <= locationid.IDNode.Length)
		    {
		        bool some = true;
		        for (ushort i = 0; i < myno.IDNode.Length; i++)
		        {
                    if (!myno.IDNode[i].Equals(locationid.IDNode[i]))
		            {
		                some = false;
		                break;
		            }
		        }
		        
		        if (some)
                {
                    if (locationid.IDNode.Length > myno.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return (obj);
		}
		
		/// <summary>
		/// Uses the same prefix match as GetLocalObject. An exact match copies the values from obj
		/// only when obj is a CExpDanteInput; a longer path goes to SetLocalObjectToChild.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
		    bool retVal = false;
            CLocationID myno = LocationID;
            if (myno.IDNode.Length <= locationid.IDNode.Length)
            {
                bool some = true;
                for (ushort i = 0; i < myno.IDNode.Length; i++)
                {
                    if (!myno.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        some = false;
                        break;
                    }
                }

                if (some)
                {
                    if (locationid.IDNode.Length > myno.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CExpDanteInput)
                    {
                        SetValues((CExpDanteInput)obj);
                        retVal = true; 
                    }
                }
            }
            return (retVal);
		}
		
		/// <summary>
		/// Resolves the path first. When it points at this type, the property ID selects the field
		/// and an unknown ID returns null; any other object found is asked for the value through a
		/// dynamic call.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
		    object value = null;
		    dynamic localObject = GetLocalObject(locationid);
		    
		    if (localObject != null)
		    {
		        if (localObject is CExpDanteInput)
		        {
		            switch (propertyid)
                    {
                        case 0://Name
                            value = Name;
                        break;
                        case 154://ID
                            value = ID;
                        break;
                        case 65904://SecondaryName
                            value = SecondaryName;
                        break;
                    }
                }
                else
                {
                    value = localObject.GetValue(locationid, propertyid);
                }
            }
            return (value);
        }
        
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// When the path resolves here, the call returns true even if the property ID matches no
        /// case. Convert.ToUInt32 raises an exception for text that is not a number or is out of
        /// range, and this method does not catch it.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {

			bool retVal = false;
            dynamic localObject = GetLocalObject(locationid);
            
            if (localObject != null)
            {
                if (localObject is CExpDanteInput)
                {
                    switch (propertyid)
                    {
                        case 0://Name
                            this.Name = Convert.ToString(value);
                        break;
                        case 154://ID
                            this.ID = Convert.ToUInt32(value);
                        break;
                        case 65904://SecondaryName
                            this.SecondaryName = Convert.ToString(value);
                        break;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = localObject.SetValue(locationid, propertyid, value);
                }
            }
            return (retVal);
        }
        
		/// <summary>
		/// The element is named "ExpDanteInput", or name + "_ExpDanteInput" when a name is given,
		/// so "Main" gives "Main_ExpDanteInput". The element is added to rootNode only after the
		/// LocationID child has been written successfully.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool retVal = true;
			
			try
			{
	
				XElement node = new XElement((name == "") ? "ExpDanteInput" : name + "_ExpDanteInput");
				node.SetAttributeValue("XmlArrayIndex", index);
				
				node.SetAttributeValue("Name", _ExpDanteInput.Name);
				node.SetAttributeValue("ID", _ExpDanteInput.ID);
				node.SetAttributeValue("SecondaryName", _ExpDanteInput.SecondaryName);

				// Writes back the attributes that FromXml stored as unknown, so they survive a
				// read followed by a write.
				foreach(XAttribute att in _UnknownAttributes)
				{
					node.SetAttributeValue(att.Name, att.Value);
				}
				
				retVal = LocationID.ToXml(ref node, "LocationID");
				
				if(!retVal)
				{
					return(retVal);
				}
				
					
				foreach(XElement xnode in _UnknownNodes)
				{
					node.Add(xnode);
				}
							
				rootNode.Add(node);
				
			}
			catch
			{
				retVal = false;
			}

			return(retVal);
		}

        /// <summary>
        /// Clears the unknown lists first, so they only ever hold what this element contained.
        /// Attributes are read before child elements. With isCopy set, Name and ID are left as they
        /// are. The LocationID child is read with notifications on, whatever sendNotifications
        /// says.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
			bool retVal = true;
			
			_UnknownAttributes.Clear();
            _UnknownNodes.Clear();

			if(!sendNotifications)
			{
				_SendNotification = false;
			}
              
            foreach(XAttribute xAtt in rootNode.Attributes())
            {
                switch(xAtt.Name.LocalName)
                {
                    case "Name":
						if (!isCopy)
						{
						    Name = Convert.ToString(xAtt.Value);
						}
                    break;
                    case "ID":
						if (!isCopy)
						{
						    ID = Convert.ToUInt32(xAtt.Value);
						}
                    break;
                    case "SecondaryName":
                        SecondaryName = Convert.ToString(xAtt.Value);
                    break;
					case "XmlArrayIndex":
						uint indexValue = Convert.ToUInt32(xAtt.Value);
					break;
					default:
						_UnknownAttributes.Add(xAtt);
					break;
                }
            }
            foreach (XElement xNode in rootNode.Elements())
            {
                switch (xNode.Name.LocalName)
                {
                    case "LocationID":
					// Both element names are read into the location path.
					case "LocationID_LocationID":
						retVal = LocationID.FromXml(xNode, "", false, true);
						if(!retVal)
						{
							return(retVal);
						}
                    break;
                    default:
                        _UnknownNodes.Add(xNode);
                    break;
                }
            }
            
			if(!sendNotifications)
			{
				_SendNotification = true;
				
				OnPropertyChanged("ExpDanteInput");
			}
			
            return (retVal);
        }
		
		/// <summary>
		/// Drops the stored unknown XML for this object and for its location, so a later ToXml
		/// writes only the known fields.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
		}
		
		/// <summary>
		/// Sets the notification flag for this object and for its location path together.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
		}
		
		protected bool IsValidName(string name)
		{
			bool valid = true;
			
			// Accepts any non-null string of up to 256 characters, including the empty string.
			if (name == null || name.Length < 0 || name.Length > 256)
			{
				valid = false;
			}					
			
			return(valid);
		}
		
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			
			if (id < 0 || id > UInt32.MaxValue)
			{
				valid = false;
			}		
			else if ((id % 1) != 0 && id != UInt32.MaxValue)
			{
				valid = false;
			}
					
			
			return(valid);
		}
		
		protected bool IsValidSecondaryName(string secondaryname)
		{
			bool valid = true;
			
			// Same rule as IsValidName, with a limit of 64 characters.
			if (secondaryname == null || secondaryname.Length < 0 || secondaryname.Length > 64)
			{
				valid = false;
			}					
			
			return(valid);
		}

        public bool LocationIDEquals(CLocationID other)
        {             
            return _LocationID.Equals(other);
        }

        #endregion
		
		/// <summary>
		/// Hook for subclasses that hold children; this class has none, so a deeper path finds
		/// nothing.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return(null);
		}
		
		/// <summary>
		/// Hook for subclasses; with no children here, writing to a deeper path returns false.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return (false);
		}
		
		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when there is at least one subscriber and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

        #region Private Structs

        /// <summary>
        /// A sequential layout packed to 1 byte holds the three scalar fields; the location path is
        /// not part of it.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SExpDanteInput
        {
            public string Name;
            public uint ID;
            public string SecondaryName;
        }

        #endregion
    }
}
