/*
 * Holds one camera preset command (name, success flag, ID, enable byte, message, preset string,
 * property ID, config name and a CLocationID) and moves it between property setters, a binary
 * packet and an XML element. Each scalar property setter checks its value with a matching IsValid
 * method and then raises PropertyChanged, gated by the shared _SendNotification flag that FromXml
 * can switch off for a bulk load. GetPacketData and SetPacketData must walk the fields in the same
 * fixed order: the reader steps past each string payload through ByteArrayToPayload and reads
 * fixed-width fields at the running offset. ToXml and FromXml keep attributes and child elements
 * they don't recognise, so these survive a load and save round trip.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.Text;
using CommonResources;

namespace DmsProtocol_V1
{
/// <summary>
/// Summary description for CAMERA_PRESETCMD.
/// </summary>
/// 
	public class CCameraPresetCmd :  IRCommand,  IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	
	{
        #region members

		
		/// <summary>
		/// Within this class the struct is only read and written field by field, and the packet
		/// bytes are laid out by hand in GetPacketData, so the layout attribute does not decide the
		/// wire format here.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet =CharSet.Auto, Pack = 1)]
        private struct SCameraPresetCmd
        {
           public string Name;
		   public bool SuccessStatus;
		   public uint ID;
		   public byte Enable;
		   public string Message;
		   public string PresetString;
		   public uint PropertyID;
		   public string ConfigName;
		   
        }
        /// <summary>
        /// Backing store for all scalar properties; Equals, GetHashCode, ToXml and GetPacketData
        /// read it directly and bypass the getters.
        /// </summary>
        private SCameraPresetCmd _CameraPresetCmd; 
		/// <summary>
		/// Created here so LocationID is not null after construction; SetPacketData fills this
		/// instance in place, while SetValues replaces it with a new one.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();

   		// For XML serialization
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		/// <summary>
		/// FromXml fills this list and _UnknownNodes with the attributes and child elements it
		/// doesn't recognise, and ToXml writes them back out.
		/// </summary>
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; FromXml clears it for the length of a load
        /// when asked not to send notifications.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Contruction / Duplication
		public CCameraPresetCmd()
		{
			// Strings start empty rather than null so they are non-null from the start;
			// GetHashCode calls GetHashCode on each of them.
			_CameraPresetCmd.Name = string.Empty;
			_CameraPresetCmd.Message = string.Empty;
			_CameraPresetCmd.PresetString = string.Empty;
			_CameraPresetCmd.ConfigName = string.Empty;

			// Runs through the setters, so default values go through the same validation as any
			// other value.
			this.SetDefaultValues();
        }
        public CCameraPresetCmd(CCameraPresetCmd  camerapresetcmd)
            : this()
        {
            // Starts from defaults via this(), then copies every field from the source through the
            // setters.
            this.SetValues(camerapresetcmd);
        }
        public CCameraPresetCmd(C1Packet.SPacket packet)
            : this()
        {
            // If the packet has another payload type, SetPacketData returns false without touching
            // any field, so the defaults stay; the result is ignored here.
            this.SetPacketData(packet);
        }
        public CCameraPresetCmd(byte[] data)
            : this()
        {
            // The size written back by ByteArrayToPacket is not used; only the decoded packet
            // matters here.
            UInt32 size = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref size);
            this.SetPacketData(packet);
        }

        ~CCameraPresetCmd()
        {
        }
        #endregion
        #region properties
		public string Name
        {
            get { return _CameraPresetCmd.Name; }
            set
            {
                if (value != _CameraPresetCmd.Name)
                {
					string name = value;
					// Null or a string over 256 characters is rejected and the old name is kept,
					// so a 300-character name leaves Name as it was.
					if (this.IsValidName(name))
					{
						_CameraPresetCmd.Name = name;
					}
					}
					// This sits outside the change check, so PropertyChanged is raised on every
					// set, even when the value is unchanged or was rejected.
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("Name");
					}
               }
        }
		public bool SuccessStatus
        {
            get { return _CameraPresetCmd.SuccessStatus; }
            set
            {
                if (value != _CameraPresetCmd.SuccessStatus)
                {
					bool successstatus = value;
					// IsValidSuccessStatus accepts both values, so any change is stored.
					if (this.IsValidSuccessStatus(successstatus))
					{
						_CameraPresetCmd.SuccessStatus = successstatus;
					}
					}
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("SuccessStatus");
					}
               }
        }
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
        {
            get { return _CameraPresetCmd.ID; }
            set
            {
                if (value != _CameraPresetCmd.ID)
                {
					uint id = value;
					if (id > uint.MaxValue)
					{
						id = uint.MaxValue;
					}
					if (id < 0)
					{
						id = 0;
					}
					// IsValidID accepts every uint, so any new value is stored.
					if (this.IsValidID(id))
					{
						_CameraPresetCmd.ID = id;
					}
					}
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("ID");
					}
               }
        }
		[System.ComponentModel.DisplayName("Enable")]
		[DisplayType(typeof(EBoolean))]
		[UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte  Enable
        {
            get { return _CameraPresetCmd.Enable; }
            set
            {
                if (value != _CameraPresetCmd.Enable)
                {
					byte enable = value;
					// Values above 2 are pulled down to 2 before validation, so setting 7 stores
					// 2; only 0, 1 or 2 ever reach the backing field.
					if (enable > 2)
					{
						enable = 2;
					}
					if (enable < 0)
					{
						enable = 0;
					}
					if (this.IsValidEnable(enable))
					{
						_CameraPresetCmd.Enable = enable;
					}
					}
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("Enable");
					}
               }
        }
		public string Message
        {
            get { return _CameraPresetCmd.Message; }
            set
            {
                if (value != _CameraPresetCmd.Message)
                {
					string message = value;
					// Same rule as Name: null or more than 256 characters is rejected and the old
					// text kept.
					if (this.IsValidMessage(message))
					{
						_CameraPresetCmd.Message = message;
					}
					}
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("Message");
					}
               }
        }
		public string PresetString
        {
            get { return _CameraPresetCmd.PresetString; }
            set
            {
                if (value != _CameraPresetCmd.PresetString)
                {
					string presetstring = value;
					// The preset string has a tighter limit of 64 characters; a 65-character value
					// is dropped, but the notification below still fires.
					if (this.IsValidPresetString(presetstring))
					{
						_CameraPresetCmd.PresetString = presetstring;
					}
					}
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("PresetString");
					}
               }
        }
		public uint PropertyID
        {
            get { return _CameraPresetCmd.PropertyID; }
            set
            {
                if (value != _CameraPresetCmd.PropertyID)
                {
					uint propertyid = value;
					if (propertyid > uint.MaxValue)
					{
						propertyid = uint.MaxValue;
					}
					if (propertyid < 0)
					{
						propertyid = 0;
					}
					// Every uint passes IsValidPropertyID, so any new value is stored.
					if (this.IsValidPropertyID(propertyid))
					{
						_CameraPresetCmd.PropertyID = propertyid;
					}
					}
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("PropertyID");
					}
               }
        }
		public string ConfigName
        {
            get { return _CameraPresetCmd.ConfigName; }
            set
            {
                if (value != _CameraPresetCmd.ConfigName)
                {
					string configname = value;
					// Null or more than 256 characters is rejected, as for Name.
					if (this.IsValidConfigName(configname))
					{
						_CameraPresetCmd.ConfigName = configname;
					}
					}
					if (_SendNotification)
					{
	                    this.OnPropertyChanged("ConfigName");
					}
               }
        }
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID  LocationID
        {
            get { return _LocationID; }
			set
			{
				// No validation and no change event; the reference is stored as given, so the
				// caller and this command share one CLocationID afterwards.
				_LocationID = value;
			}
        }

        #endregion
        #region functions
        public virtual void  SetDefaultValues()
        {
			this.Name = "";
			this.SuccessStatus = false;
			this.ID = 0;
			this.Enable = 0;
			this.Message = "";
			this.PresetString = "";
			this.PropertyID = 0;
			this.ConfigName = "";
			// Resets the existing location object through its own SetDefaultValues rather than
			// replacing it.
			this.LocationID.SetDefaultValues();
        }
        public void SetValues(CCameraPresetCmd camerapresetcmd)
        {
			this.Name = camerapresetcmd.Name;
			this.SuccessStatus = camerapresetcmd.SuccessStatus;
			this.ID = camerapresetcmd.ID;
			this.Enable = camerapresetcmd.Enable;
			this.Message = camerapresetcmd.Message;
			this.PresetString = camerapresetcmd.PresetString;
			this.PropertyID = camerapresetcmd.PropertyID;
			this.ConfigName = camerapresetcmd.ConfigName;
			// Gives this command a separate CLocationID built from the source's, rather than
			// sharing its reference.
			this.LocationID = new CLocationID(camerapresetcmd.LocationID);
        }
        public override bool Equals(Object other)
        {
            bool equals = false;

            if (other is CCameraPresetCmd)
			{
				// Compares the backing fields directly, plus LocationID through its Equals;
				// anything that isn't a CCameraPresetCmd, null included, gives false.
				equals = this._CameraPresetCmd.Name == ((CCameraPresetCmd)other)._CameraPresetCmd.Name &&
						this._CameraPresetCmd.SuccessStatus == ((CCameraPresetCmd)other)._CameraPresetCmd.SuccessStatus &&
						this._CameraPresetCmd.ID == ((CCameraPresetCmd)other)._CameraPresetCmd.ID &&
						this._CameraPresetCmd.Enable == ((CCameraPresetCmd)other)._CameraPresetCmd.Enable &&
						this._CameraPresetCmd.Message == ((CCameraPresetCmd)other)._CameraPresetCmd.Message &&
						this._CameraPresetCmd.PresetString == ((CCameraPresetCmd)other)._CameraPresetCmd.PresetString &&
						this._CameraPresetCmd.PropertyID == ((CCameraPresetCmd)other)._CameraPresetCmd.PropertyID &&
						this. _CameraPresetCmd.ConfigName == ((CCameraPresetCmd)other)._CameraPresetCmd.ConfigName &&
						this.LocationID.Equals(((CCameraPresetCmd)other).LocationID);
			}
            return equals;
        }
	        
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the eight scalar fields with the 17 and 31 multiply-and-add pattern,
                // wrapping on overflow inside unchecked; LocationID is left out, which still gives
                // equal objects equal hashes because Equals checks those fields and more.
                int hash = 17;
                // The string fields cannot be null here, because the constructor starts them empty
                // and the setters reject null.
                hash = hash * 31 + _CameraPresetCmd.Name.GetHashCode();
                hash = hash * 31 + _CameraPresetCmd.SuccessStatus.GetHashCode();
                hash = hash * 31 + _CameraPresetCmd.ID.GetHashCode();
                hash = hash * 31 + _CameraPresetCmd.Enable.GetHashCode();
                hash = hash * 31 + _CameraPresetCmd.Message.GetHashCode();
                hash = hash * 31 + _CameraPresetCmd.PresetString.GetHashCode();
                hash = hash * 31 + _CameraPresetCmd.PropertyID.GetHashCode();
                hash = hash * 31 + _CameraPresetCmd.ConfigName.GetHashCode();
                return hash;
            }
        }
	        
        public override string ToString()
        {
            string retVal = this.Name;
			// An unnamed command falls back to object.ToString, which gives the full type name,
			// DmsProtocol_V1.CCameraPresetCmd.
			if(retVal == String.Empty)
			{
				retVal = base.ToString();
			}
			return retVal;
        }
 		public virtual bool IsValid()
        {
            bool isValid = false;
			isValid |= this.IsValidName(_CameraPresetCmd.Name);
			isValid |= this.IsValidSuccessStatus(_CameraPresetCmd.SuccessStatus);
			isValid |= this.IsValidID(_CameraPresetCmd.ID);
			isValid |= this.IsValidEnable(_CameraPresetCmd.Enable);
			isValid |= this.IsValidMessage(_CameraPresetCmd.Message);
			isValid |= this.IsValidPresetString(_CameraPresetCmd.PresetString);
			isValid |= this.IsValidPropertyID(_CameraPresetCmd.PropertyID);
			isValid |= this.IsValidConfigName(_CameraPresetCmd.ConfigName);
			
            return isValid;
        }
		public   DmsProtocol_V1.Constants.EPayloadType PayloadType
        {
            // Fixed type tag; SetPacketData only accepts packets whose payload type matches this
            // value.
            get { return DmsProtocol_V1.Constants.EPayloadType.CameraPresetCmd; }
        }
        public virtual C1Packet.SPacket GetPacketData()
        {
            // Builds the binary form in the order name, success byte, 4-byte ID, enable byte,
            // message, preset string, 4-byte property ID, config name, location; SetPacketData
            // reads the fields back in exactly this order.
            C1Packet.SPacket packet = new C1Packet.SPacket();
            C1Packet.InitPacket(out packet, (ushort)DmsProtocol_V1.Constants.EPayloadType.CameraPresetCmd,10);
            
            // Create Payloads for strings as we need to know the size for our overall packet
            C1Packet.SPayload nameP = C1Packet.CreateStringPayload(_CameraPresetCmd.Name, 0);
			// The string payloads are made before the buffer because their encoded lengths are
			// needed to size it.
			C1Packet.SPayload messageP = C1Packet.CreateStringPayload(_CameraPresetCmd.Message, 0);
			C1Packet.SPayload presetstringP = C1Packet.CreateStringPayload(_CameraPresetCmd.PresetString, 0);
			C1Packet.SPayload confignameP = C1Packet.CreateStringPayload(_CameraPresetCmd.ConfigName, 0);
			C1Packet.SPayload locationidP;

			this._LocationID.GetPayloadData(out locationidP);
			
			UInt32 offset = 0;
            // The constants are the fixed-width fields: 1 for SuccessStatus, 4 for ID, 1 for
            // Enable and 4 for PropertyID, added to the lengths of the four string payloads and
            // the location payload.
            UInt32 totalSize = nameP.Header.PayloadLength + 1 + 4 + 1 + messageP.Header.PayloadLength + presetstringP.Header.PayloadLength + 4 + confignameP.Header.PayloadLength + locationidP.Header.PayloadLength;
            
            packet.Payload.Payload = new Byte[(Int32)totalSize];
            
			C1Packet.PayloadToByteArray(nameP).CopyTo(packet.Payload.Payload, offset);
            offset += nameP.Header.PayloadLength;
			
			// BitConverter writes the bool as one byte and the uints in the machine's byte order,
			// so the reading side must use the same byte order.
			BitConverter.GetBytes(_CameraPresetCmd.SuccessStatus).CopyTo(packet.Payload.Payload, offset);
            offset += 1;

			BitConverter.GetBytes(_CameraPresetCmd.ID).CopyTo(packet.Payload.Payload, offset);
            offset += 4;

			// Enable is a single byte written straight into the buffer; the post-increment moves
			// offset past it.
			packet.Payload.Payload[offset++] = this._CameraPresetCmd.Enable;
			
			C1Packet.PayloadToByteArray(messageP).CopyTo(packet.Payload.Payload, offset);
            offset += messageP.Header.PayloadLength;
			
			C1Packet.PayloadToByteArray(presetstringP).CopyTo(packet.Payload.Payload, offset);
            offset += presetstringP.Header.PayloadLength;

			BitConverter.GetBytes(_CameraPresetCmd.PropertyID).CopyTo(packet.Payload.Payload, offset);
            offset += 4;
			
			C1Packet.PayloadToByteArray(confignameP).CopyTo(packet.Payload.Payload, offset);
            offset += confignameP.Header.PayloadLength;
			
			C1Packet.PayloadToByteArray(locationidP).CopyTo(packet.Payload.Payload, offset);
			offset += locationidP.Header.PayloadLength;
			
			// Called once the payload array is complete, so it works on the final buffer.
			C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
			bool success = true;
            // Decodes a packet laid out by GetPacketData; values go through the setters, so
            // rejected values are dropped, Enable is clamped and change events fire for each
            // field.
            if (packet.Payload.Header.PayloadType == (UInt32)DmsProtocol_V1.Constants.EPayloadType.CameraPresetCmd)
			{
				try
				{
					UInt32 offset = 0;
					C1Packet.SPayload nameP =  C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// String payloads are decoded as UTF-8.
					this.Name = System.Text.Encoding.UTF8.GetString(nameP.Payload);
					this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)(offset));
					offset += 1;
					this.ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)(offset));
					offset += 4;
					this.Enable = packet.Payload.Payload[offset++];
					C1Packet.SPayload messageP =  C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					this.Message = System.Text.Encoding.UTF8.GetString(messageP.Payload);
					C1Packet.SPayload presetstringP =  C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					this.PresetString = System.Text.Encoding.UTF8.GetString(presetstringP.Payload);
					this.PropertyID = BitConverter.ToUInt32(packet.Payload.Payload, (int)(offset));
					offset += 4;
					C1Packet.SPayload confignameP =  C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					this.ConfigName = System.Text.Encoding.UTF8.GetString(confignameP.Payload);
					C1Packet.SPayload locationidP =  C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
					// The location is filled into the existing instance rather than replaced.
					this._LocationID.SetPayloadData(locationidP, false, true);
				}
				catch
				{
					// Any exception, such as a payload too short for BitConverter, gives false,
					// but fields assigned before the failure keep their new values.
					success = false;
				}
			}
			else
			{
                // A packet of any other payload type is refused and no field is touched.
                success = false;
			}
            return success;
        }

		public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = ("")  , uint index = (0)  )
        {
            bool success = true;

            try
			{
    			// The element is named CameraPresetCmd, or, for a name of Cam1,
    			// Cam1_CameraPresetCmd; FromXml accepts either form.
    			System.Xml.Linq.XElement cameraPresetCommandRoot = new System.Xml.Linq.XElement((name == "" ? "CameraPresetCmd" : name + "_" + "CameraPresetCmd"));
				
    			cameraPresetCommandRoot.SetAttributeValue("XmlArrayIndex", index);
				cameraPresetCommandRoot.SetAttributeValue("Name", this._CameraPresetCmd.Name);
				cameraPresetCommandRoot.SetAttributeValue("SuccessStatus", this._CameraPresetCmd.SuccessStatus);
				cameraPresetCommandRoot.SetAttributeValue("ID", this._CameraPresetCmd.ID);
				cameraPresetCommandRoot.SetAttributeValue("Enable", this._CameraPresetCmd.Enable);
				cameraPresetCommandRoot.SetAttributeValue("Message", this._CameraPresetCmd.Message);
				cameraPresetCommandRoot.SetAttributeValue("PresetString", this._CameraPresetCmd.PresetString);
				cameraPresetCommandRoot.SetAttributeValue("PropertyID", this._CameraPresetCmd.PropertyID);
				cameraPresetCommandRoot.SetAttributeValue("ConfigName", this._CameraPresetCmd.ConfigName);
				// Saved unknown attributes are written after the known ones, keeping what FromXml
				// could not interpret.
				foreach(System.Xml.Linq.XAttribute attrib in _UnknownAttributes)
				{
					cameraPresetCommandRoot.SetAttributeValue(attrib.Name, attrib.Value);
				}
				success = this._LocationID.ToXml(ref cameraPresetCommandRoot, "LocationID" );
				if(!success)
				{
					// Returning here, before the Add below, leaves rootNode unchanged when the
					// location cannot be written.
					return success;
				}
				foreach(System.Xml.Linq.XElement element in this._UnknownNodes)
				{
					cameraPresetCommandRoot.Add(element);
				}
				// The element is added only once fully built, so a failure part-way never leaves a
				// partial element in rootNode.
				rootNode.Add(cameraPresetCommandRoot);
			}
			catch // If we fail, return false
			{
				success = false;
			}

            return success;
        }
		public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = ("")  , bool isCopy = false, bool sendNotifications = true )
        {
			bool success = true;

			// Cleared first so unknowns from an earlier load don't pile up with this one.
			this._UnknownAttributes.Clear();
			this._UnknownNodes.Clear();
			if(!sendNotifications)
			{
				// With notifications off, the setters below change values silently; a single
				// summary event is raised at the end instead.
				_SendNotification = false;
			}
			try
			{
			
		    string _name;
			// Attributes are matched by local name and applied through the setters; there is no
			// catch, so a malformed number from Convert escapes to the caller after the finally
			// runs.
			foreach(System.Xml.Linq.XAttribute attrib in rootNode.Attributes())
			{
				_name = attrib.Name.LocalName;
				switch(_name)
				{
				case "Name":
					this.Name = Convert.ToString(attrib.Value);
					break;

				case "SuccessStatus":
					this.SuccessStatus = Convert.ToBoolean(attrib.Value);
					break;

				case "ID":
					this.ID = Convert.ToUInt32(attrib.Value);
					break;

				case "Enable":
					this.Enable = Convert.ToByte(attrib.Value);
					break;

				case "Message":
					this.Message = Convert.ToString(attrib.Value);
					break;

				case "PresetString":
					this.PresetString = Convert.ToString(attrib.Value);
					break;

				case "PropertyID":
					this.PropertyID = Convert.ToUInt32(attrib.Value);
					break;

				case "ConfigName":
					this.ConfigName = Convert.ToString(attrib.Value);
					break;

				case "XmlArrayIndex":
                    // Do Nothing, used for inputting in proper order
					uint index = Convert.ToUInt32(attrib.Value);
					break;
					
				default: // Unknown value, save off
                    // Attributes with unrecognised names are kept so ToXml can write them back.
                    _UnknownAttributes.Add(attrib);
                    break;
				}
			}
			foreach(System.Xml.Linq.XElement node in rootNode.Nodes())
			{
				_name = node.Name.LocalName;
				switch(_name)
				{
				case "LocationID":
				case "LocationID_LocationID": // If our root node has a prefix due to how we were generated
					success = this._LocationID.FromXml(node, "", false );
					// A failed location load returns false at once; the finally still turns
					// notifications back on, but the closing CameraPresetCmd event is not raised.
					if(!success)
					{
						return success;
					}
					break;
					
				default: // Unknown value, save off
                    // Unrecognised child elements are kept as well, for ToXml to write back.
                    _UnknownNodes.Add(node);
                    break;
				}
			}
			}
			finally
			{
				// Runs even when a conversion throws or the location fails, so the object is not
				// left silenced.
				if(!sendNotifications)
				{
					_SendNotification = true;
				}
			}
			if(!sendNotifications)
			{
				_SendNotification = true;
				// Reached only on normal completion; one event named CameraPresetCmd tells
				// listeners that many fields may have changed at once.
				OnPropertyChanged("CameraPresetCmd");
			}
            return success;
        }
		protected bool IsValidName(string name)
        {
            bool valid = true;
			// Null and strings over 256 characters fail; the empty string passes.
			if((name == null) || (name.Length < 0) || (name.Length > 256))
				{
					valid = false;
				}
			return valid;
        }

		protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool valid = true;

			// Both values of the flag are accepted.
			return valid;
        }

		protected bool IsValidID(uint id)
        {
            bool valid = true;

			if((id < 0) || (id > uint.MaxValue))
			{
				valid = false;
			}
			else if((id % 1) > 0 && id != uint.MaxValue)
			{
				valid = false;
			}
			return valid;
        }

		protected bool IsValidEnable(byte enable)
        {
            bool valid = true;

			// The setter clamps values above 2 before calling this, so only its clamped values, 0
			// to 2, arrive from there and pass.
			if((enable < 0) || (enable > 2))
			{
				valid = false;
			}
			else if((enable % 1) > 0 && enable != 2)
			{
				valid = false;
			}
			return valid;
        }

		protected bool IsValidMessage(string message)
        {
            bool valid = true;
			// Same limits as Name: null or over 256 characters fails.
			if((message == null) || (message.Length < 0) || (message.Length > 256))
				{
					valid = false;
				}
			return valid;
        }

		protected bool IsValidPresetString(string presetstring)
        {
            bool valid = true;
			// Null or over 64 characters fails; the empty string passes.
			if((presetstring == null) || (presetstring.Length < 0) || (presetstring.Length > 64))
				{
					valid = false;
				}
			return valid;
        }

		protected bool IsValidPropertyID(uint propertyid)
        {
            bool valid = true;

			if((propertyid < 0) || (propertyid > uint.MaxValue))
			{
				valid = false;
			}
			else if((propertyid % 1) > 0 && propertyid != uint.MaxValue)
			{
				valid = false;
			}
			return valid;
        }

		protected bool IsValidConfigName(string configname)
        {
            bool valid = true;
			// Same limits as Name: null or over 256 characters fails.
			if((configname == null) || (configname.Length < 0) || (configname.Length > 256))
				{
					valid = false;
				}
			return valid;
        }
	    
		public bool LocationIDEquals(CLocationID other)
		{
            // Compares only the location, through CLocationID.Equals, and ignores every scalar
            // field.
            return _LocationID.Equals( other);
        }

		#endregion functions
		
		#region Events

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Both a handler and the _SendNotification flag are required, so FromXml can hold back
			// the per-property events raised by the setters during a load.
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
