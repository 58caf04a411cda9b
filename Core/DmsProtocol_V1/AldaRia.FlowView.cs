using PelreTix;
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
	/// <summary>
	/// Holds an expanded flag and an object ID. It converts to and from a 5-byte packet payload of
	/// type 1182 and to and from an XML element, and raises PropertyChanged for bound views.
	/// </summary>
	public class CFVExpansionState : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Pack = 1 keeps the struct's fields without padding. The wire layout is still built by
		/// hand in GetPayloadData, so changing this struct does not change the packet.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SFVExpansionState
		{
			public bool Expanded;
			public uint ID;
		}

		private SFVExpansionState _FVExpansionState;

		// There are sometimes nodes that don't match (usually a description that was never used)
		// So, let's save these so that when we move up a rev, we still have them
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// If this is set to false, property changed events won't be triggered
		// This will allow us to set values without a ton of events firing off
		// When all the data in the packet has been set, it will update and begin 
		// Firing off events again
		protected bool _SendNotification = true;

		// Constructors
		public CFVExpansionState()
		{
			// Delegating constructors run this first, so any payload, byte array or copy is
			// applied over known defaults.
			SetDefaultValues();
		}
		public CFVExpansionState(CFVExpansionState fvexpansionstate) : this()
		{
			SetValues(fvexpansionstate);
		}
		public CFVExpansionState(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false, true);
		}
		public CFVExpansionState(byte[] data) : this()
        {
			uint Index = 0;
			// Index starts at 0, so the payload is read from the start of the byte array. A
			// payload of another type makes SetPayloadData return false, and the object keeps its
			// defaults.
			C1Packet.SPayload Payload = C1Packet.ByteArrayToPayload(data, ref Index);
			SetPayloadData(Payload, false, true);
        }
		~CFVExpansionState()
		{
		}
		public bool Expanded
		{
			get
			{
				return _FVExpansionState.Expanded;
			}
			set
			{
				if (value != _FVExpansionState.Expanded)
				{
					bool TmpVal = value;		// This is here in case we want to change values before going on

					// Check the max/min of the property
					if (IsValidExpanded(TmpVal))
						_FVExpansionState.Expanded = TmpVal;
				}

				// The event fires even when the value was unchanged or rejected, so listeners may
				// receive repeated notifications for the same value.
				if (_SendNotification)
					OnPropertyChanged("Expanded");
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get
			{
				return _FVExpansionState.ID;
			}
			set
			{
				if (value != _FVExpansionState.ID)
				{
					uint TmpVal = value;		// This is here in case we want to change values before going on

					// Do a sanity check
					if (TmpVal > uint.MaxValue)
						TmpVal = uint.MaxValue;
					
					if (TmpVal < 0)
						TmpVal = 0;

					// Check the max/min of the property
					if (IsValidID(TmpVal))
						_FVExpansionState.ID = TmpVal;
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		#region Attributes

        public static bool Expanded_Max
        {
            get
            {
                return true;
            }
        }
        public static bool Expanded_Min
        {
            get
            {
                return false;
            }
        }
        public static bool Expanded_Default
        {
            get
            {
                return false;
            }
        }
        public static bool Expanded_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte Expanded_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Expanded_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Expanded_ArrayCount
        {
			get
			{
				return 0;
			}
        }
        public static string Expanded_Description
        {
            get
            {
                return "Expanded will state whether or not the object is in an expanded state.";
            }
        }
        public static uint Expanded_PropertyID
        {
            get
            {
                return 279;
            }
        }
        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
			get
			{
				return 0;
			}
        }
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
		#endregion
		public virtual void SetDefaultValues()
		{
			Expanded = false;
			ID = 0;
		}
		public void SetValues(CFVExpansionState fvexpansionstate)
		{
			Expanded = fvexpansionstate.Expanded;
			ID = fvexpansionstate.ID;
		}
		// EQUALS
		public override bool Equals(System.Object other)
		{
			return ((other is CFVExpansionState) &&
					this._FVExpansionState.Expanded == ((CFVExpansionState)other)._FVExpansionState.Expanded &&
					this._FVExpansionState.ID == ((CFVExpansionState)other)._FVExpansionState.ID);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return (IsValidExpanded(this._FVExpansionState.Expanded) ||
					IsValidID(this._FVExpansionState.ID));
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// This function will create the payload to be sent
			// FVExpansionState PayloadID is 1182
			bool Success = true;
			// The payload type 1182 set here must match the check in SetPayloadData, or a round
			// trip through bytes will be rejected.
			C1Packet.InitPayload(out payload, 1182, 10);

			try
			{
				// Set the index and array length for capturing data
				uint Index = 0;
				// The length is 1 byte for the bool plus 4 bytes for the uint. If a field is added
				// or resized, this value and the offsets below must change together.
				uint ArrayLength = 5;
				
				// Set up the array to hold all the data
				payload.Payload = new byte[ArrayLength];

				// Expanded
				BitConverter.GetBytes(_FVExpansionState.Expanded).CopyTo(payload.Payload, Index);
				Index += 1;

				// ID
				BitConverter.GetBytes(_FVExpansionState.ID).CopyTo(payload.Payload, Index);
				Index += 4;

				// Now that we know the payload length, create the header
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				Success = false;
			}

			return Success;
		}
		/// <summary>
		/// The read order must mirror GetPayloadData: the bool at offset 0, then the ID at offset
		/// 1. A payload shorter than 5 bytes throws inside the try, and the method returns false.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool Success = true;

			// Any other payload type is rejected without touching the current values.
			if (payload.Header.PayloadType == 1182)
			{
				try
				{
					// Sets whether or not to send notifications back during the process
					if (!sendNotifications)
						_SendNotification = false;

					// Set the index and array length for capturing data
					uint Index = 0;

					// Expanded
					Expanded = BitConverter.ToBoolean(payload.Payload, (int)Index);
					Index += 1;

					// ID
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
					}
					Index += 4;

					// Re-enable notifications and send the signal if they were disabled
					if (!sendNotifications)
					{
						_SendNotification = true;
						// While notifications are suppressed, no per-property events fire. This
						// single event, named after the whole object, tells listeners to refresh
						// everything at once.
						OnPropertyChanged("FVExpansionState");
					}
				}
				catch
				{
					Success = false;
				}
			}
			else
			{
				// Somebody sent the wrong packet type
				Success = false;
			}

			return Success;
		}
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool Success = true;
			try
			{
				// Create the new element
				XElement NewNode = new XElement((name == "" ? "FVExpansionState" : name + "_FVExpansionState"));

				// Add the index
				NewNode.SetAttributeValue("XmlArrayIndex", index);

				// Expanded
				NewNode.SetAttributeValue("Expanded", _FVExpansionState.Expanded);


				// ID
				NewNode.SetAttributeValue("ID", _FVExpansionState.ID);
				
				// Now add back the descriptions and other source material we didn't identify
				foreach (XAttribute Attribute in _UnknownAttributes)
				{
					// Unknown attributes are written after the known ones. SetAttributeValue
					// replaces an attribute with the same name instead of adding a second one.
					NewNode.SetAttributeValue(Attribute.Name, Attribute.Value);
				}
				foreach (XElement Node in _UnknownNodes)
				{
					// In LINQ to XML, adding an element that already has a parent adds a copy, so
					// the stored nodes stay attached to the source document.
					NewNode.Add(Node);
				}

				// Now add it to the root
				rootNode.Add(NewNode);
			}
			catch
			{
				Success = false;
			}

			return Success;
		}
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool Success = true;

			// Clear the unknown lists so we can fill it to check proper serialization
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// Turn off the notification flag so we don't keep firing off events as we add
			// values
			if (!sendNotifications)
				_SendNotification = false;

			foreach (XAttribute Node in rootNode.Attributes())
			{
				switch (Node.Name.LocalName)
				{
					// Expanded
					case "Expanded":
						// Convert.ToBoolean accepts "True" or "False" in any letter case. Other
						// text throws a FormatException, and this method does not catch it.
						Expanded = Convert.ToBoolean(Node.Value);
						break;
					// ID
					case "ID":
						if (!isCopy)
						{
							// Convert.ToUInt32 throws on negative, non-numeric or out-of-range
							// text, for example "-1" or "4294967296".
							ID = Convert.ToUInt32(Node.Value);
						}
						break;
					// Ignore the array index
					case "XmlArrayIndex":
						uint TempArrayIndex = Convert.ToUInt32(Node.Value);
						break;
					default:
						// We found something that wasn't one of the original elements
						// add it to our list so we can write it back out when the object writes xml
						// This is useful for applications that may require custom values in the XML
						_UnknownAttributes.Add(Node);
						break;
				}
			}

			foreach (XElement Node in rootNode.Elements())
			{
				// Get the name of the packet type so we know which property to set
				// This will make using new protocol files or doing upward-rev conversions easier
				string NodeName = Node.Name.LocalName;

				// Any special code regarding matching nodes goes here
				// Currently there are no special packet IDs that need this

				// Normally, we just save it to the UnknownNodes list so we can write it back out
				_UnknownNodes.Add(Node);
			}

			// Re-enable notifications and send the signal if they were disabled
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("FVExpansionState");
			}

			return Success;
		}
		/// <summary>
		/// Call this to drop preserved XML content, so the next ToXml writes only XmlArrayIndex,
		/// Expanded and ID.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
		}
 		/// <summary>
 		/// When this is set to false, all PropertyChanged events are suppressed until it is set
 		/// back to true. Nothing is sent automatically when it is restored.
 		/// </summary>
 		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		// All of these functions are protected
		// You should not be able to create a State in an invalid condition
		// If invalid operations are used, they will not take effect and no errors will be thrown
		// This could change on a non-visual state, but all properties have at least
		// min/max/default in them
		protected bool IsValidExpanded(bool expanded)
		{
			// Check the bool min/max
			return true;
		}
		protected bool IsValidID(uint id)
		{
			bool RetVal = true;

			// Check the min/max
			if ((id < 0) || (id > uint.MaxValue))
				RetVal = false;

			// Check the precision
			if (((id % 1) != 0) && (id != uint.MaxValue))
				RetVal = false;

			return RetVal;
		}
		#region Property Changed
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		// Protect this function so the class fires off all the events
		// and people can't mistakenly fire off events
		protected virtual void OnPropertyChanged(string name)
		{
			// Notify someone if a value on this object has changed.
			// This is used for GUIs, so that we can update values when we change
			// things on the server side
			// We won't really know if anything is listening to this, so it could very well
			// Be unnecessary code. To save the cost, let's only run the event if it will have a payoff
			// So we'll check for a function check on it, then dump out without generating the data

			if (this.PropertyChanged != null)
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
	/// <summary>
	/// Holds an object ID and a hidden-route flag. It converts to and from a 5-byte packet payload
	/// of type 1178 and to and from an XML element, and raises PropertyChanged for bound views.
	/// </summary>
	public class CFVHideRoute : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Pack = 1 keeps the struct's fields without padding. The wire layout is still built by
		/// hand in GetPayloadData, so changing this struct does not change the packet.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SFVHideRoute
		{
			public uint ID;
			public bool HideRoute;
		}

		private SFVHideRoute _FVHideRoute;

		// There are sometimes nodes that don't match (usually a description that was never used)
		// So, let's save these so that when we move up a rev, we still have them
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// If this is set to false, property changed events won't be triggered
		// This will allow us to set values without a ton of events firing off
		// When all the data in the packet has been set, it will update and begin 
		// Firing off events again
		protected bool _SendNotification = true;

		// Constructors
		public CFVHideRoute()
		{
			// Delegating constructors run this first, so any payload, byte array or copy is
			// applied over known defaults.
			SetDefaultValues();
		}
		public CFVHideRoute(CFVHideRoute fvhideroute) : this()
		{
			SetValues(fvhideroute);
		}
		public CFVHideRoute(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false, true);
		}
		public CFVHideRoute(byte[] data) : this()
        {
			uint Index = 0;
			// Index starts at 0, so the payload is read from the start of the byte array. A
			// payload of another type makes SetPayloadData return false, and the object keeps its
			// defaults.
			C1Packet.SPayload Payload = C1Packet.ByteArrayToPayload(data, ref Index);
			SetPayloadData(Payload, false, true);
        }
		~CFVHideRoute()
		{
		}
		public uint ID
		{
			get
			{
				return _FVHideRoute.ID;
			}
			set
			{
				if (value != _FVHideRoute.ID)
				{
					uint TmpVal = value;		// This is here in case we want to change values before going on

					// Do a sanity check
					if (TmpVal > uint.MaxValue)
						TmpVal = uint.MaxValue;
					
					if (TmpVal < 0)
						TmpVal = 0;

					// Check the max/min of the property
					if (IsValidID(TmpVal))
						_FVHideRoute.ID = TmpVal;
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public bool HideRoute
		{
			get
			{
				return _FVHideRoute.HideRoute;
			}
			set
			{
				if (value != _FVHideRoute.HideRoute)
				{
					bool TmpVal = value;		// This is here in case we want to change values before going on

					// Check the max/min of the property
					if (IsValidHideRoute(TmpVal))
						_FVHideRoute.HideRoute = TmpVal;
				}

				// The event fires even when the value was unchanged or rejected.
				if (_SendNotification)
					OnPropertyChanged("HideRoute");
			}
		}
		#region Attributes

        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
			get
			{
				return 0;
			}
        }
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        public static bool HideRoute_Max
        {
            get
            {
                return true;
            }
        }
        public static bool HideRoute_Min
        {
            get
            {
                return false;
            }
        }
        public static bool HideRoute_Default
        {
            get
            {
                return false;
            }
        }
        public static bool HideRoute_Increment
        {
            get
            {
                return true;
            }
        }
        public static byte HideRoute_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool HideRoute_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint HideRoute_ArrayCount
        {
			get
			{
				return 0;
			}
        }
        public static string HideRoute_Description
        {
            get
            {
                return "HideRoute will state whether or not the route is hidden. False = route is showing, True = route is hidden";
            }
        }
        public static uint HideRoute_PropertyID
        {
            get
            {
                return 289;
            }
        }
		#endregion
		public virtual void SetDefaultValues()
		{
			ID = 0;
			HideRoute = false;
		}
		public void SetValues(CFVHideRoute fvhideroute)
		{
			ID = fvhideroute.ID;
			HideRoute = fvhideroute.HideRoute;
		}
		// EQUALS
		public override bool Equals(System.Object other)
		{
			return ((other is CFVHideRoute) &&
					this._FVHideRoute.ID == ((CFVHideRoute)other)._FVHideRoute.ID &&
					this._FVHideRoute.HideRoute == ((CFVHideRoute)other)._FVHideRoute.HideRoute);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return (IsValidID(this._FVHideRoute.ID) ||
					IsValidHideRoute(this._FVHideRoute.HideRoute));
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// This function will create the payload to be sent
			// FVHideRoute PayloadID is 1178
			bool Success = true;
			// The payload type 1178 set here must match the check in SetPayloadData.
			C1Packet.InitPayload(out payload, 1178, 10);

			try
			{
				// Set the index and array length for capturing data
				uint Index = 0;
				// The ID comes first here, unlike in CFVExpansionState: 4 bytes for the ID, then 1
				// byte for the flag.
				uint ArrayLength = 5;
				
				// Set up the array to hold all the data
				payload.Payload = new byte[ArrayLength];

				// ID
				BitConverter.GetBytes(_FVHideRoute.ID).CopyTo(payload.Payload, Index);
				Index += 4;

				// HideRoute
				BitConverter.GetBytes(_FVHideRoute.HideRoute).CopyTo(payload.Payload, Index);
				Index += 1;

				// Now that we know the payload length, create the header
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				Success = false;
			}

			return Success;
		}
		/// <summary>
		/// The read order must mirror GetPayloadData: the ID at offset 0, then the flag at offset
		/// 4. A payload shorter than 5 bytes throws inside the try, and the method returns false.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool Success = true;

			// Any other payload type is rejected without touching the current values.
			if (payload.Header.PayloadType == 1178)
			{
				try
				{
					// Sets whether or not to send notifications back during the process
					if (!sendNotifications)
						_SendNotification = false;

					// Set the index and array length for capturing data
					uint Index = 0;

					// ID
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
					}
					Index += 4;

					// HideRoute
					HideRoute = BitConverter.ToBoolean(payload.Payload, (int)Index);
					Index += 1;

					// Re-enable notifications and send the signal if they were disabled
					if (!sendNotifications)
					{
						_SendNotification = true;
						// This single event, named after the whole object, replaces the
						// per-property events that were suppressed during the load.
						OnPropertyChanged("FVHideRoute");
					}
				}
				catch
				{
					Success = false;
				}
			}
			else
			{
				// Somebody sent the wrong packet type
				Success = false;
			}

			return Success;
		}
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool Success = true;
			try
			{
				// Create the new element
				XElement NewNode = new XElement((name == "" ? "FVHideRoute" : name + "_FVHideRoute"));

				// Add the index
				NewNode.SetAttributeValue("XmlArrayIndex", index);

				// ID
				NewNode.SetAttributeValue("ID", _FVHideRoute.ID);

				// HideRoute
				NewNode.SetAttributeValue("HideRoute", _FVHideRoute.HideRoute);
				
				// Now add back the descriptions and other source material we didn't identify
				foreach (XAttribute Attribute in _UnknownAttributes)
				{
					// SetAttributeValue replaces an attribute with the same name instead of adding
					// a second one.
					NewNode.SetAttributeValue(Attribute.Name, Attribute.Value);
				}
				foreach (XElement Node in _UnknownNodes)
				{
					// Adding an element that already has a parent adds a copy, so the stored nodes
					// stay attached to the source document.
					NewNode.Add(Node);
				}

				// Now add it to the root
				rootNode.Add(NewNode);
			}
			catch
			{
				Success = false;
			}

			return Success;
		}
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool Success = true;

			// Clear the unknown lists so we can fill it to check proper serialization
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// Turn off the notification flag so we don't keep firing off events as we add
			// values
			if (!sendNotifications)
				_SendNotification = false;

			foreach (XAttribute Node in rootNode.Attributes())
			{
				switch (Node.Name.LocalName)
				{
					// ID
					case "ID":
						if (!isCopy)
						{
							// Convert.ToUInt32 throws on negative, non-numeric or out-of-range
							// text, and this method does not catch it.
							ID = Convert.ToUInt32(Node.Value);
						}
						break;
					// HideRoute
					case "HideRoute":
						// Convert.ToBoolean accepts "True" or "False" in any letter case. Other
						// text throws a FormatException.
						HideRoute = Convert.ToBoolean(Node.Value);
						break;
					// Ignore the array index
					case "XmlArrayIndex":
						uint TempArrayIndex = Convert.ToUInt32(Node.Value);
						break;
					default:
						// We found something that wasn't one of the original elements
						// add it to our list so we can write it back out when the object writes xml
						// This is useful for applications that may require custom values in the XML
						_UnknownAttributes.Add(Node);
						break;
				}
			}

			foreach (XElement Node in rootNode.Elements())
			{
				// Get the name of the packet type so we know which property to set
				// This will make using new protocol files or doing upward-rev conversions easier
				string NodeName = Node.Name.LocalName;

				// Any special code regarding matching nodes goes here
				// Currently there are no special packet IDs that need this

				// Normally, we just save it to the UnknownNodes list so we can write it back out
				_UnknownNodes.Add(Node);
			}

			// Re-enable notifications and send the signal if they were disabled
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("FVHideRoute");
			}

			return Success;
		}
		/// <summary>
		/// Call this to drop preserved XML content, so the next ToXml writes only XmlArrayIndex, ID
		/// and HideRoute.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
		}
 		/// <summary>
 		/// When this is set to false, all PropertyChanged events are suppressed until it is set
 		/// back to true. Nothing is sent automatically when it is restored.
 		/// </summary>
 		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		// All of these functions are protected
		// You should not be able to create a State in an invalid condition
		// If invalid operations are used, they will not take effect and no errors will be thrown
		// This could change on a non-visual state, but all properties have at least
		// min/max/default in them
		protected bool IsValidID(uint id)
		{
			bool RetVal = true;

			// Check the min/max
			if ((id < 0) || (id > uint.MaxValue))
				RetVal = false;

			// Check the precision
			if (((id % 1) != 0) && (id != uint.MaxValue))
				RetVal = false;

			return RetVal;
		}
		protected bool IsValidHideRoute(bool hideroute)
		{
			// Check the bool min/max
			return true;
		}
		#region Property Changed
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		// Protect this function so the class fires off all the events
		// and people can't mistakenly fire off events
		protected virtual void OnPropertyChanged(string name)
		{
			// Notify someone if a value on this object has changed.
			// This is used for GUIs, so that we can update values when we change
			// things on the server side
			// We won't really know if anything is listening to this, so it could very well
			// Be unnecessary code. To save the cost, let's only run the event if it will have a payoff
			// So we'll check for a function check on it, then dump out without generating the data

			if (this.PropertyChanged != null)
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}
