/*
 * Models a delay setting (an ID, an enable state and a delay in milliseconds) that is addressed by
 * a CLocationID path. It moves the setting between a binary payload of type 1025, XML, and get/set
 * calls keyed by property ID. Every setter clamps its value, stores it only if the range and step
 * check passes, and then raises PropertyChanged unless notifications are switched off. Bulk loads
 * from a payload or from XML can suppress the per-property events and raise a single "Delay" event
 * at the end. Once ExtInitializer has subscribed the handler, these events become commands for the
 * attached CommandConsumer, but only when sending is allowed and the edit mode is MacroRecord or
 * Runtime.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using CommonResources;

namespace DmsProtocol_V1 {
	[RmrTypeMap(typeof(CDelay))]
	[DisplayName("Delay")]
	public class CDelay : IRRoomRObj, INotifyPropertyChanged, IDisposable, IRBaseObj {
		#region Properties

		/// <summary>
		/// Each setting has static metadata: Max, Min, Default, Increment, Precision, ReadOnly,
		/// ArrayCount, Description and PropertyID. The IsValid* checks read the range and step
		/// constants. The PropertyID numbers are the same keys that GetValue and SetValue switch on
		/// and that the change handler puts into outgoing commands.
		/// </summary>
		public static uint ID_Max {
			get { return UInt32.MaxValue; }
		}
		public static uint ID_Min {
			get { return 0; }
		}
		public static uint ID_Default {
			get { return 0; }
		}
		public static uint ID_Increment {
			get { return 1; }
		}
		public static byte ID_Precision {
			get { return 1; }
		}
		public static bool ID_ReadOnly {
			get { return false; }
		}
		public static uint ID_ArrayCount {
			get { return 0; }
		}
		public static string ID_Description {
			get { return "ID is a value that will uniquely identify an object."; }
		}
		public static uint ID_PropertyID {
			get { return 154; }
		}
		public static byte Enable_Max {
			get { return 2; }
		}
		public static byte Enable_Min {
			get { return 0; }
		}
		public static byte Enable_Default {
			get { return 0; }
		}
		public static byte Enable_Increment {
			get { return 1; }
		}
		public static byte Enable_Precision {
			get { return 1; }
		}
		public static bool Enable_ReadOnly {
			get { return false; }
		}
		public static uint Enable_ArrayCount {
			get { return 0; }
		}
		public static string Enable_Description {
			get { return "Enable will state whether or not to Enable the item."; }
		}
		/// <summary>
		/// Alias that returns the same 178 as Enable_PropertyID.
		/// </summary>
		public static uint EnablePropertyID { get { return Enable_PropertyID; } }
		public static uint Enable_PropertyID {
			get { return 178; }
		}
		public static decimal DelayTiming_Max {
			get { return 250.000M; }
		}
		public static decimal DelayTiming_Min {
			get { return 0.000M; }
		}
		public static decimal DelayTiming_Default {
			get { return 0.000M; }
		}
		public static decimal DelayTiming_Increment {
			// The delay step is half a millisecond. IsValidDelayTiming compares it in thousandths,
			// so the step becomes 500.
			get { return 0.500M; }
		}
		public static byte DelayTiming_Precision {
			get { return 1; }
		}
		public static bool DelayTiming_ReadOnly {
			get { return false; }
		}
		public static uint DelayTiming_ArrayCount {
			get { return 0; }
		}
		public static string DelayTiming_Description {
			get { return "DelayTiming will set the amount of time in ms to delay the audio stream."; }
		}
		public static uint DelayTiming_PropertyID {
			get { return 65891; }
		}
		public static uint DelayTimePropertyID { get { return DelayTiming_PropertyID; } }

		#endregion Properties

		/// <summary>
		/// Sequential layout with byte packing holds the three raw values. Every accessor, Equals
		/// and ToXml read and write through this single instance.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SDelay {
			public uint ID;
			public byte Enable;
			public decimal DelayTiming;
		}

		private SDelay _Delay;
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Child elements and attributes that FromXml does not recognise are kept here so that
		/// ToXml can write them back out unchanged.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, the setters and OnPropertyChanged raise no events. SetPayloadData and
		/// FromXml turn it off temporarily during bulk loads.
		/// </summary>
		protected bool _SendNotification = true;

		#region Constructors
		/// <summary>
		/// Defaults are applied through the setters. No handler is attached yet, so none of the
		/// resulting events can send a command.
		/// </summary>
		public CDelay() {
			SetDefaultValues();
		}
		/// <summary>
		/// this() runs first, so defaults are set before the copy. ExtInitializer runs last, so
		/// copying the values sends no commands.
		/// </summary>
		public CDelay(CDelay delay) : this() {
			SetValues(delay);
			ExtInitializer();
		}
		public CDelay(C1Packet.SPayload payload) : this() {
			SetPayloadData(payload);
			ExtInitializer();
		}
		/// <summary>
		/// Parses one payload from the start of the byte array, then loads it the same way as the
		/// payload constructor.
		/// </summary>
		public CDelay(byte[] data) : this() {
			UInt32 ptrData = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref ptrData);
			SetPayloadData(payload);
			ExtInitializer();
		}
		~CDelay() {
		}
		#endregion Constructors

		#region C# Properties
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// The setter raises "ID" even when the value is unchanged or was rejected. With
		/// ID_Increment at 1, IsValidID accepts every uint.
		/// </summary>
		public uint ID {
			get { return _Delay.ID; }
			set {
				if (value != _Delay.ID) {
					UInt32 tempvalue = Convert.ToUInt32(value);
					if (tempvalue > UInt32.MaxValue) {
						tempvalue = UInt32.MaxValue;
					}
					if (tempvalue < 0) {
						tempvalue = 0;
					}
					if (IsValidID(tempvalue)) {
						_Delay.ID = tempvalue;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("ID");
				}
			}
		}
		[DisplayName("Enable")]
		[DisplayType(typeof(EBoolean))]
		[UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Enable {
			get { return _Delay.Enable; }
			// A value above 2 is clamped. For example, 5 becomes 2, which passes IsValidEnable, so
			// it is stored. The event fires whether or not the value changed.
			set {
				if (value != _Delay.Enable) {
					byte tempvalue = Convert.ToByte(value);
					if (tempvalue > 2) {
						tempvalue = 2;
					}
					if (tempvalue < 0) {
						tempvalue = 0;
					}
					if (IsValidEnable(tempvalue)) {
						_Delay.Enable = tempvalue;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("Enable");
				}
			}
		}
		[DisplayName("DelayTiming")]
		/// <summary>The delay under the name callers use (DelayTiming).</summary>
		public decimal DelayTime { get { return DelayTiming; } set { DelayTiming = value; } }
		public decimal DelayTiming {
			get { return _Delay.DelayTiming; }
			set {
				// For example, 300 is clamped to 250 and stored. A value of 12.3 is within range,
				// but 12300 % 500 = 300, so it fails the step check, the old value stays, and
				// "DelayTiming" is still raised.
				if (value != _Delay.DelayTiming) {
					decimal tempvalue = value;
					if (tempvalue > 250.000M) {
						tempvalue = 250.000M;
					}
					if (tempvalue < 0.000M) {
						tempvalue = 0.000M;
					}
					if (IsValidDelayTiming(tempvalue)) {
						_Delay.DelayTiming = tempvalue;
					}
				}
				if (_SendNotification) {
					OnPropertyChanged("DelayTiming");
				}
			}
		}
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }
		#endregion

		#region Methods
		/// <summary>
		/// Reset every value through its setter, so events fire unless notifications are off.
		/// LocationID is reset in place rather than replaced.
		/// </summary>
		public virtual void SetDefaultValues() {
			ID = 0;
			Enable = 0;
			DelayTiming = 0.000M;
			LocationID.SetDefaultValues();
		}

		public void SetValues(CDelay delay) {
			ID = delay.ID;
			Enable = delay.Enable;
			DelayTiming = delay.DelayTiming;
			// Builds a new CLocationID from the source's location instead of assigning the
			// source's instance.
			LocationID = new CLocationID(delay.LocationID);
		}

		public override bool Equals(object other) {
			return (other is CDelay && _Delay.ID == ((CDelay)other)._Delay.ID && _Delay.Enable == ((CDelay)other)._Delay.Enable && _Delay.DelayTiming == ((CDelay)other)._Delay.DelayTiming && this._LocationID.Equals(((CDelay)other)._LocationID));
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one of the three checks passes.
		/// </summary>
		public virtual bool IsValid() {
			return (IsValidID(_Delay.ID) || IsValidEnable(_Delay.Enable) || IsValidDelayTiming(_Delay.DelayTiming));
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
			bool result = true;
			// The payload type 1025 is the same value that SetPayloadData requires and that
			// SetLocationNodes stamps on this object's node.
			C1Packet.InitPayload(out payload, 1025, 10);
			try {
				C1Packet.SPayload locationID;
				LocationID.GetPayloadData(out locationID);

				uint ptrDataIn = 0;
				// The layout is 4 bytes of ID, 1 byte of Enable and a 16-byte slot for DelayTiming
				// (21 bytes in total), followed by the location payload. For example, a location
				// length of 30 gives 51 bytes.
				uint ArraySize = 21 + locationID.Header.PayloadLength;
				payload.Payload = new byte[ArraySize];
				BitConverter.GetBytes(this._Delay.ID).CopyTo(payload.Payload, ptrDataIn);
				ptrDataIn += 4;
				payload.Payload[ptrDataIn++] = this._Delay.Enable;
				// DelayTiming is converted to float, and those bytes are written at the start of
				// its 16-byte slot. SetPayloadData reads it back with ToSingle from the same
				// offset.
				BitConverter.GetBytes((float)this._Delay.DelayTiming).CopyTo(payload.Payload, ptrDataIn);
				ptrDataIn += 16;
				C1Packet.PayloadToByteArray(locationID).CopyTo(payload.Payload, ptrDataIn);
				ptrDataIn += locationID.Header.PayloadLength; ;

				// If any step above throws, the method returns false and leaves the payload only
				// partly filled.
				C1Packet.CalculatePayloadLength(ref payload);
			} catch {
				result = false;
			}
			return result;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
			bool result = true;
			// Any payload whose type is not 1025 is refused without touching state.
			if (payload.Header.PayloadType == 1025) {
				try {
					// The flag must be restored on every path, so the catch below turns it back
					// on as well when parsing throws before the restore.
					if (!sendNotifications) {
						_SendNotification = false;
					}
					UInt32 ptrData = 0;
					// In a copy, ID and LocationID keep their current values, but the offsets
					// still advance past their bytes so that the later fields line up.
					if (!isCopy) {
						ID = BitConverter.ToUInt32(payload.Payload, (int)ptrData);
					}
					ptrData += 4;
					Enable = payload.Payload[ptrData++];
					DelayTiming = (decimal)BitConverter.ToSingle(payload.Payload, (int)ptrData);
					ptrData += 16;

					C1Packet.SPayload locationID = C1Packet.ByteArrayToPayload(payload.Payload, ref ptrData);
					if (!isCopy) {
						LocationID.SetPayloadData(locationID, isCopy, sendNotifications);
					}

					if (!sendNotifications) {
						_SendNotification = true;
						// A single "Delay" event replaces the per-property events that were
						// suppressed. The change handler answers it by sending both DelayTiming
						// and Enable.
						OnPropertyChanged("Delay");
					}
				} catch {
					if (!sendNotifications) {
						_SendNotification = true;
					}
					result = false;
				}
			} else {
				result = false;
			}
			return result;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Appends this object's node (its ID with type 1025) to a copy of the parent path. For
		/// example, a 2-node parent path becomes 3 nodes with this object last. TotalSize is then
		/// set from the re-encoded payload length. When addNode is false, nothing happens.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) {
			if (addNode) {
				CIDNode IDNode = new CIDNode();
				IDNode.ObjectID = ID;
				IDNode.Type = 1025;
				CIDNode[] IDTemp = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++) {
					IDTemp[i] = nodes[i];
				}
				IDTemp[IDTemp.Length - 1] = IDNode;

				LocationID.VersionNumber = 1;
				LocationID.IDNode = IDTemp;
				C1Packet.SPayload loctemp;
				LocationID.GetPayloadData(out loctemp);
				LocationID.TotalSize = loctemp.Header.PayloadLength;
			}
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Matches when this object's path is a prefix of the requested one. If this path is [A,B],
		/// a request for [A,B] returns this, [A,B,C] is passed to the child lookup (null in this
		/// class), and [A,X] or a shorter path returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid) {
			object obj = null;
			CLocationID locID = LocationID;
			if (locID.IDNode.Length <= locationid.IDNode.Length) {
				bool isMatch = true;
				for (ushort i = 0; i < locID.IDNode.Length; i++) {
					if (!locID.IDNode[i].Equals(locationid.IDNode[i])) {
						isMatch = false;
						break;
					}
				}
				if (isMatch) {
					if (locationid.IDNode.Length > locID.IDNode.Length) {
						obj = GetLocalObjectFromChild(locationid);
					} else {
						obj = this;
					}
				}
			}
			return obj;
		}

		/// <summary>
		/// Uses the same prefix match as GetLocalObject. On an exact match, the values are copied
		/// only from another CDelay. Any other object type, or no match, returns false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj) {
			bool isSet = false;
			CLocationID locID = LocationID;
			if (locID.IDNode.Length <= locationid.IDNode.Length) {
				bool isMatch = true;
				for (ushort i = 0; i < locID.IDNode.Length; i++) {
					if (!locID.IDNode[i].Equals(locationid.IDNode[i])) {
						isMatch = false;
						break;
					}
				}
				if (isMatch) {
					if (locationid.IDNode.Length > locID.IDNode.Length) {
						isSet = SetLocalObjectToChild(locationid, obj);
					} else {
						if (obj is CDelay) {
							SetValues((CDelay)obj);
							isSet = true;
						}
					}
				}
			}
			return isSet;
		}

		public virtual object GetValue(CLocationID locationid, uint propertyid) {
			object propertyValue = null;
			object localObj = GetLocalObject(locationid);
			if (localObj != null) {
				if (localObj is CDelay) {
					// The cases match ID_PropertyID, Enable_PropertyID and DelayTiming_PropertyID.
					// Any other ID returns null.
					switch (propertyid) {
						case 154:
							propertyValue = ID;
							break;
						case 178:
							propertyValue = Enable;
							break;
						case 65891:
							propertyValue = DelayTiming;
							break;
					}
				} else {
					// Dynamic dispatch. An object without a matching GetValue method throws a
					// runtime binder exception.
					propertyValue = ((dynamic)localObj).GetValue(locationid, propertyid);
				}
			}
			return propertyValue;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value) {
			bool isSet = false;
			object localObj = GetLocalObject(locationid);
			if (localObj != null) {
				if (localObj is CDelay) {
					// Conversion errors from Convert propagate to the caller. isSet becomes true
					// for any property ID, including unknown ones and values the setter rejected.
					switch (propertyid) {
						case 154:
							ID = Convert.ToUInt32(value);
							break;
						case 178:
							Enable = Convert.ToByte(value);
							break;
						case 65891:
							DelayTiming = Convert.ToDecimal(value);
							break;
					}
					isSet = true;
				} else {
					isSet = ((dynamic)localObj).SetValue(locationid, propertyid, value);
				}
			}
			return isSet;
		}

		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0) {
			bool result = true;
			try {
				// With no name, the element is called "Delay". Otherwise it is called name +
				// "_Delay", for example "Main_Delay".
				XElement insert = new XElement(((name == "") ? "Delay" : name + "_Delay"));
				insert.SetAttributeValue("XmlArrayIndex", index);
				insert.SetAttributeValue("ID", _Delay.ID);
				insert.SetAttributeValue("Enable", _Delay.Enable);
				insert.SetAttributeValue("DelayTiming", _Delay.DelayTiming);
				// Unknown attributes are written after the known ones, and the same name would
				// overwrite them.
				foreach (XAttribute attrib in _UnknownAttributes) {
					insert.SetAttributeValue(attrib.Name, attrib.Value);
				}
				result = LocationID.ToXml(ref insert, "LocationID", 0);
				// If the location fails to serialize, the method returns early and the element is
				// never added to rootNode.
				if (!result) { return result; }
				foreach (XElement node in _UnknownNodes) {
					insert.Add(node);
				}
				rootNode.Add(insert);
			} catch {
				result = false;
			}
			return result;
		}

		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true) {
			bool result = true;
			// The lists are cleared first, so only this call's unrecognised items are kept.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications) {
				_SendNotification = false;
			}
			foreach (XAttribute attrib in rootNode.Attributes()) {
				string attribName = attrib.Name.LocalName;
				switch (attribName) {
					case "ID":
						// In a copy, the incoming ID is skipped and the current ID is kept.
						if (isCopy) { continue; }
						ID = Convert.ToUInt32(attrib.Value);
						break;
					case "Enable":
						Enable = Convert.ToByte(attrib.Value);
						break;
					case "DelayTiming":
						// Parsed with en-US so that a dot decimal separator is read the same way
						// in every current culture.
						DelayTiming = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "XmlArrayIndex":
						// The index is parsed only so that a non-numeric value throws; the parsed
						// number is discarded.
						Convert.ToUInt32(attrib.Value);
						break;

					default:
						_UnknownAttributes.Add(attrib);
						break;
				}
			}
			foreach (XElement node in rootNode.Nodes()) {
				string nodeName = node.Name.LocalName;
				// Both element names are loaded into the existing LocationID. Its failure returns
				// at once.
				if (nodeName == "LocationID" || nodeName == "LocationID_LocationID") {
					result = LocationID.FromXml(node, "", false, true);
					if (!result) { return result; }
				} else {
					_UnknownNodes.Add(node);
				}
			}
			if (!sendNotifications) {
				_SendNotification = true;
				OnPropertyChanged("Delay");
			}
			return result;
		}

		public virtual void ClearExtraNodes() {
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}

		public virtual void SetSendNotification(bool send = true) {
			// Also passed on to LocationID so that nested changes are silenced or resumed together
			// with this object.
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
		}
		#endregion Methods

		#region Private Methods
		protected bool IsValidID(UInt32 id) {
			bool result = true;
			if (id < ID_Min || id > ID_Max) {
				result = false;
			} else if (((id % ID_Increment) != 0) && !(id == ID_Max)) {
				result = false;
			}
			return result;
		}
		protected bool IsValidEnable(byte enable) {
			bool result = true;
			if (enable < Enable_Min || enable > Enable_Max) {
				result = false;
			} else if (((enable % Enable_Increment) != 0) && !(enable == Enable_Max)) {
				result = false;
			}
			return result;
		}
		protected bool IsValidDelayTiming(decimal delaytiming) {
			bool result = true;
			// Values are compared in thousandths, and Convert.ToInt64 rounds to an integer. For
			// example, 12.5 gives 12500, which is within 0..250000 and 12500 % 500 = 0, so it is
			// valid.
			if ((Convert.ToInt64(delaytiming * 1000.000M) < Convert.ToInt64(DelayTiming_Min)) || (Convert.ToInt64(delaytiming * 1000.000M) > Convert.ToInt64(DelayTiming_Max * 1000.000M))) {
				result = false;
			} else if (((Convert.ToInt64(delaytiming * 1000.000M) % Convert.ToInt64(DelayTiming_Increment * 1000.000M)) != 0) && !(delaytiming == DelayTiming_Max)) {
				result = false;
			}
			return result;
		}
		public bool LocationIDEquals(CLocationID other) {
			return _LocationID.Equals(other);
		}
		/// <summary>
		/// Returns null here, so a path that is longer than this object's path finds nothing unless
		/// a derived class overrides this.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid) {
			object ret = null;
			return ret;
		}

		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) {
			return false;
		}

		#endregion Private Methods

		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name) {
			// Checks both that a listener exists and that notifications are on, so events stay
			// silent while a bulk load has them turned off.
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion INotifyPropertyChanged

		#region ExtInitializer
		public void ExtInitializer() {
			// Only the copy, payload and byte-array constructors call this, so an object made with
			// the default constructor sends no commands until this is called.
			PropertyChanged += CDelay_PropertyChanged;
		}
		#endregion ExtInitializer

		#region INotifyPropertyChanged CommandComsumer

		private void CDelay_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Three conditions must all hold before a command is sent: sending is allowed, the
			// edit mode is MacroRecord or Runtime, and a consumer is attached.
			if (AllowSendingCommands == false)
				return;

			if (EditMode != EEditMode.MacroRecord && EditMode != EEditMode.Runtime)
				return;

			if (CommandConsumer == null)
				return;

			var CWObj = sender as CDelay;
			if (CWObj == null)
				return;

			IRCommand iRCommand;
			// A change to "ID" produces no command. Each command carries this object's GroupID and
			// GroupName but the sender's location and value.
			switch (e.PropertyName)
			{
				case "DelayTiming":
					iRCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CWObj.LocationID, DelayTiming_PropertyID, Constants.EDataType.Decimal, CWObj.DelayTiming);
					CommandConsumer.SendCommand(iRCommand);
					break;

				case "Enable":
					iRCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CWObj.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, CWObj.Enable);
					CommandConsumer.SendCommand(iRCommand);
					break;
				// "Delay" is the batch event raised after a suppressed load, so both values are
				// sent in turn.
				case "Delay":

					iRCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CWObj.LocationID, DelayTiming_PropertyID, Constants.EDataType.Decimal, CWObj.DelayTiming);
					CommandConsumer.SendCommand(iRCommand);

					iRCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, CWObj.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, CWObj.Enable);
					CommandConsumer.SendCommand(iRCommand);

					break;
			};
		}
		#endregion

		#region IRCommandable
		public EEditMode EditMode { get; set; }
		public bool CanEditRuntime { get; set; }
		public bool AllowSendingCommands { get; set; }
		public string GroupName { get; set; }
		public uint GroupID { get; set; }
		public ICommandConsumer CommandConsumer { get; set; }
		#endregion

		#region IRBaseObj
		public C1Packet.SPayload Payload
		{
			get
			{
				// Every read builds a new payload through GetPayloadData, and its success flag is
				// ignored. The setter likewise drops the result of SetPayloadData.
				C1Packet.SPayload ret = new C1Packet.SPayload();
				GetPayloadData(out ret);
				return ret;
			}
			set
			{
				SetPayloadData(value);
			}
		}

		public Constants.EDataType DataType => Constants.EDataType.Delay;

		public string ChannelName { get => ""; set { } }
		#endregion

		#region IDisposable
		public void Dispose()
		{
			// Removes only the handler that ExtInitializer added. Other PropertyChanged
			// subscribers stay attached.
			if (this.PropertyChanged != null)
			{
				PropertyChanged -= CDelay_PropertyChanged;
			}
		}
        #endregion IDisposable
    }
}
