/*
 * Holds an output reference's identity (ID, OutputRefID, Name), two location addresses and an
 * array of child COutputRefCpt entries, and converts them between live properties, a binary
 * C1Packet payload and XML. Every constructor first resets through SetDefaultValues, then the
 * copy, payload and byte-array constructors overlay their values. GetPayloadData and
 * SetPayloadData use the same field order: two 4-byte values, a nested name payload, two nested
 * location payloads, a 4-byte child count, then one nested payload per child. GetLocalObject,
 * GetValue and SetValue resolve a CLocationID by prefix-matching it against this object's
 * LocationID. The _SendNotification flag is shared by all setters; bulk loads can clear it and
 * then raise a single "OutputRefProps" change.
 */
using PelreTix;
#pragma warning disable 0219, 0414
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	public class COutputRefProps : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// When false, the property setters and OnPropertyChanged raise nothing; SetPayloadData and
		/// FromXml clear it for a quiet load and then set it back to true, not to its earlier
		/// value.
		/// </summary>
		protected bool _SendNotification = true;

		public virtual event PropertyChangedEventHandler PropertyChanged;

		public COutputRefProps()
		{
			// Written straight to the struct, so Name starts empty instead of the struct's null
			// default and no change event is raised here.
			_OutputRefProps.Name = string.Empty;
			_MicRefOutputRefCptsCount = 0;
			_MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
			// SetDefaultValues is virtual, so an override in a derived class runs before that
			// class's constructor body.
			SetDefaultValues();
		}

		/// <summary>
		/// Resets the scalars through their setters, which raise change events while
		/// _SendNotification is set; the location objects are reset in place rather than replaced,
		/// and the child array becomes empty, so the loop body does not run.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			OutputRefID = 0;
			Name = "";
			LocationID.SetDefaultValues();
			OutputChannelLocationID.SetDefaultValues();
			_MicRefOutputRefCptsCount = 0;
			// Assigning through the property also sets _MicRefOutputRefCptsCount from the array
			// length, keeping count and array in step.
			MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
			for (int i = 0; i < _MicRefOutputRefCpts.Length; i++)
			{
				MicRefOutputRefCpts[i] = new COutputRefCpt();
			}
		}

		/// <summary>
		/// Defaults first, then a deep copy, so the new object shares no location or child
		/// instances with the source.
		/// </summary>
		public COutputRefProps(COutputRefProps outputrefprops)
			: this()
		{
			SetValues(outputrefprops);
		}

		public COutputRefProps(C1Packet.SPayload payload)
			: this()
		{
			SetPayloadData(payload);
		}

		/// <summary>
		/// Reads one payload, header included, from the start of data; the result of SetPayloadData
		/// is discarded, so a payload of another type leaves the defaults in place.
		/// </summary>
		public COutputRefProps(byte[] data)
			: this()
		{
			uint offset = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
			SetPayloadData(payload);
		}

		~COutputRefProps()
		{
		}

		/// <summary>
		/// Scalars go through the setters, so they are validated and raise events; locations and
		/// children are rebuilt as new instances, which leaves references obtained earlier from
		/// this object pointing at the old ones.
		/// </summary>
		public void SetValues(COutputRefProps outputrefprops)
		{
			ID = outputrefprops.ID;
			OutputRefID = outputrefprops.OutputRefID;
			Name = outputrefprops.Name;

			LocationID = new CLocationID(outputrefprops.LocationID);//deep copy

			OutputChannelLocationID = new CLocationID(outputrefprops.OutputChannelLocationID);//deep copy

			// Assigning through the property resizes _MicRefOutputRefCptsCount to the source's
			// child count.
			MicRefOutputRefCpts = new COutputRefCpt[outputrefprops.MicRefOutputRefCpts.Length];
			for (int i = 0; i < MicRefOutputRefCpts.Length; i++)
			{
				MicRefOutputRefCpts[i] = new COutputRefCpt(outputrefprops.MicRefOutputRefCpts[i]);//deep copy
			}
		}

		/// <summary>
		/// Compares backing fields directly; all six parts must match, and children are compared
		/// pairwise in order.
		/// </summary>
		public override bool Equals(object? other)
		{
			if (other is COutputRefProps other_types)
			{
				if (_OutputRefProps.ID != other_types._OutputRefProps.ID)
				{
					return false;
				}

				if (_OutputRefProps.OutputRefID != other_types._OutputRefProps.OutputRefID)
				{
					return false;
				}

				if (_OutputRefProps.Name != other_types._OutputRefProps.Name)
				{
					return false;
				}

				if (!_LocationID.Equals(other_types._LocationID))
				{
					return false;
				}

				if (!_OutputChannelLocationID.Equals(other_types._OutputChannelLocationID))
				{
					return false;
				}

				if (!MicRefOutputRefCptsEquals(other_types._MicRefOutputRefCpts))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidID(_OutputRefProps.ID) ||
				IsValidOutputRefID(_OutputRefProps.OutputRefID) ||
				IsValidName(_OutputRefProps.Name);
		}

		/// <summary>
		/// Each part is serialized on its own first, so the total length is known before the buffer
		/// is allocated; every offset advance uses a part's PayloadLength, which therefore has to
		/// equal the length of the array PayloadToByteArray returns for it.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			C1Packet.InitPayload(out payload, 1128, 10);//10= V10
			try
			{
				C1Packet.SPayload namePayload = C1Packet.CreateStringPayload(_OutputRefProps.Name);
				C1Packet.SPayload locationidPayload, outputchannellocationidPayload;
				LocationID.GetPayloadData(out locationidPayload);
				OutputChannelLocationID.GetPayloadData(out outputchannellocationidPayload);

				uint size = 0;
				// Children are serialized first so their combined size can be added to the buffer
				// length.
				C1Packet.SPayload[] micrefoutputrefcptsPayload = new C1Packet.SPayload[_MicRefOutputRefCpts.Length];
				for (int i = 0; i < _MicRefOutputRefCpts.Length; i++)
				{
					MicRefOutputRefCpts[i].GetPayloadData(out micrefoutputrefcptsPayload[i]);
					size += micrefoutputrefcptsPayload[i].Header.PayloadLength;
				}

				uint offset = 0;
				// 8 covers ID and OutputRefID and 4 covers the child count; for example, a 20-byte
				// name part, 30-byte location parts and two 12-byte children give 8 + 20 + 30 + 30
				// + 4 + 24 = 116.
				uint payloadlength = 8 + namePayload.Header.PayloadLength + locationidPayload.Header.PayloadLength + outputchannellocationidPayload.Header.PayloadLength + 4 + size;
				payload.Payload = new byte[payloadlength];
				BitConverter.GetBytes(_OutputRefProps.ID).CopyTo(payload.Payload, offset);
				offset += 4;
				BitConverter.GetBytes(_OutputRefProps.OutputRefID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.PayloadToByteArray(namePayload).CopyTo(payload.Payload, offset);
				offset += namePayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, offset);
				offset += locationidPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(outputchannellocationidPayload).CopyTo(payload.Payload, offset);
				offset += outputchannellocationidPayload.Header.PayloadLength;
				// BitConverter writes in the machine's byte order, the same order SetPayloadData
				// reads back.
				BitConverter.GetBytes(_MicRefOutputRefCptsCount).CopyTo(payload.Payload, offset);
				offset += 4;
				for (int i = 0; i < micrefoutputrefcptsPayload.Length; i++)
				{
					C1Packet.PayloadToByteArray(micrefoutputrefcptsPayload[i]).CopyTo(payload.Payload, offset);
					offset += micrefoutputrefcptsPayload[i].Header.PayloadLength;
				}
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// An exception from any nested serializer or copy becomes false, and payload may
				// then hold a partly filled buffer.
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Reads fields in exactly the order GetPayloadData writes them. With isCopy, ID, Name and
		/// LocationID keep their current values while OutputRefID, OutputChannelLocationID and the
		/// children are still taken from the payload.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			// Payloads of any other type are rejected without touching this object.
			if (payload.Header.PayloadType == 1128)
			{
				try
				{
					if (!sendNotifications) { _SendNotification = false; }
					uint offset = 0;
					// The offset advances even when the value is skipped, so later fields still
					// line up.
					if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)offset); }
					offset += 4;
					OutputRefID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;
					C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if (!isCopy) { Name = System.Text.Encoding.UTF8.GetString(namePayload.Payload); }
					C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					// The location payload is always parsed to move the offset past it, even when
					// isCopy skips applying it.
					if (!isCopy) { LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications); }
					C1Packet.SPayload outputchannellocationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					OutputChannelLocationID.SetPayloadData(outputchannellocationidPayload, isCopy, sendNotifications);
					uint micrefoutputrefcptsCount = BitConverter.ToUInt32(payload.Payload, (int)offset);
					offset += 4;

					// every entry occupies at least one byte of the remaining payload
					if (micrefoutputrefcptsCount > (uint)payload.Payload.Length - offset)
					{
						// With 12 bytes left after the count, a count of 13 fails here before any
						// allocation, and the previous child array and count stay as they were.
						success = false;
					}
					else
					{
						// The count and array fields are written together, keeping them in step
						// without going through the property.
						_MicRefOutputRefCptsCount = micrefoutputrefcptsCount;
						_MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
						for (uint i = 0; i < _MicRefOutputRefCptsCount; i++)
						{
							C1Packet.SPayload micrefoutputrefcptsPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
							MicRefOutputRefCpts[i] = new COutputRefCpt();
							if (!MicRefOutputRefCpts[i].SetPayloadData(micrefoutputrefcptsPayload, isCopy, sendNotifications))
							{
								// Decoding stops at the first child that reports failure.
								success = false;
								break;
							}
						}
					}

					// A quiet load ends with one aggregate "OutputRefProps" event instead of one
					// per property.
					if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("OutputRefProps"); }
				}
				catch
				{
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Builds this object's address as the parent's path plus one node for itself, carrying its
		/// ID and a fixed type; parent nodes [A, B] give [A, B, self]. The input array is copied,
		/// not modified, and with addNode false nothing changes.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode myNode = new CIDNode();
				myNode.ObjectID = ID;
				myNode.Type = 1128;

				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length - 1] = myNode;

				LocationID.VersionNumber = 1;
				LocationID.IDNode = newNodes;

				C1Packet.SPayload locationidPayload;
				LocationID.GetPayloadData(out locationidPayload);
				// TotalSize is taken from the serialized length, so it must be recomputed whenever
				// IDNode changes.
				LocationID.TotalSize = locationidPayload.Header.PayloadLength;
			}
		}

		/// <summary>
		/// With a local path [A, B, C], the query [A, B, C] returns this, [A, B, C, D] goes to
		/// GetLocalObjectFromChild, and [A, X, C] or [A, B] returns null.
		/// </summary>
		public virtual object? GetLocalObject(CLocationID locationid)
		{
			object? obj = null;
			CLocationID localLocationID = LocationID;
			// A query shorter than this object's own path cannot address this object or anything
			// below it.
			if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for (ushort i = 0; i < localLocationID.IDNode.Length; i++)
				{
					if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}

				if (found)
				{
					if (locationid.IDNode.Length > localLocationID.IDNode.Length)
					{
						obj = GetLocalObjectFromChild(locationid);
					}
					else
					{
						obj = this;
					}
				}
			}

			return obj;
		}

		/// <summary>
		/// Uses the same prefix match as GetLocalObject; on an exact match obj must be a
		/// COutputRefProps, whose values are deep-copied in, otherwise the result is false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool success = false;
			CLocationID localLocationID = LocationID;
			if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for (ushort i = 0; i < localLocationID.IDNode.Length; i++)
				{
					if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}

				if (found)
				{
					if (locationid.IDNode.Length > localLocationID.IDNode.Length)
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is COutputRefProps obj_types)
					{
						SetValues(obj_types);
						success = true;
					}
				}
			}

			return success;
		}

		/// <summary>
		/// The property ids match the ID_, OutputRefID_ and Name_PropertyID constants; an unknown
		/// id gives null, and a resolved object of another type is asked through a dynamic call at
		/// run time.
		/// </summary>
		public virtual dynamic? GetValue(CLocationID locationid, uint propertyid)
		{
			dynamic? value = null;
			dynamic? obj = GetLocalObject(locationid);

			if (obj != null)
			{
				if (obj is COutputRefProps)
				{
					switch (propertyid)
					{
						case 154:
							value = ID;
							break;
						case 66098:
							value = OutputRefID;
							break;
						case 66099:
							value = Name;
							break;
						default:
							break;
					}
				}
				else
				{
					value = obj.GetValue(locationid, propertyid);
				}
			}

			return value;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Values are converted with Convert, which throws on unconvertible input; success only
		/// means the address resolved, since a setter can still leave the value unchanged (a
		/// 70-character Name, for example).
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool success = false;
			dynamic? obj = GetLocalObject(locationid);

			if (obj != null)
			{
				if (obj is COutputRefProps)
				{
					switch (propertyid)
					{
						case 154:
							ID = Convert.ToUInt32(value);
							break;
						case 66098:
							OutputRefID = Convert.ToUInt32(value);
							break;
						case 66099:
							Name = Convert.ToString(value);
							break;
					}

					success = true;
				}
				else
				{
					success = obj.SetValue(locationid, propertyid, value);
				}
			}

			return success;
		}

		/// <summary>
		/// Writes an element named "OutputRefProps", or "X_OutputRefProps" for name "X", with the
		/// scalars as attributes, the nested locations, a container of children and any unknown
		/// attributes and nodes kept by FromXml. A nested failure returns before objNode is added
		/// to rootNode.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool success = true;

			try
			{
				XElement objNode = new XElement(name == "" ? "OutputRefProps" : name + "_OutputRefProps");
				objNode.SetAttributeValue("XmlArrayIndex", index);
				objNode.SetAttributeValue("ID", _OutputRefProps.ID);
				objNode.SetAttributeValue("OutputRefID", _OutputRefProps.OutputRefID);
				objNode.SetAttributeValue("Name", _OutputRefProps.Name);
				foreach (var attr in _UnknownAttributes)
				{
					objNode.SetAttributeValue(attr.Name, attr.Value);
				}

				success = LocationID.ToXml(ref objNode, name: "LocationID", index: 0);
				if (!success) { return success; }

				success = OutputChannelLocationID.ToXml(ref objNode, name: "OutputChannelLocationID", index: 0);
				if (!success) { return success; }

				objNode.SetAttributeValue("_MicRefOutputRefCptsCount", _MicRefOutputRefCptsCount);
				XElement MicRefOutputRefCptsNode = new XElement("MicRefOutputRefCpts");
				// Iterates by the stored count, which the property setter and SetPayloadData keep
				// equal to the array length.
				for (uint i = 0; i < _MicRefOutputRefCptsCount; i++)
				{
					success = MicRefOutputRefCpts[i].ToXml(ref MicRefOutputRefCptsNode, name: "MicRefOutputRefCpts", index: i);
					if (!success) { return success; }
				}
				objNode.Add(MicRefOutputRefCptsNode);
				foreach (var node in _UnknownNodes)
				{
					objNode.Add(node);
				}

				rootNode.Add(objNode);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Attributes are read before child elements, so the count attribute is known by the time
		/// the child container resizes the array. With isCopy only ID and Name are kept; the
		/// locations are still loaded, always with notifications on.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			uint index = 0;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if (!sendNotifications) { _SendNotification = false; }
			foreach (XAttribute attr in rootNode.Attributes())
			{
				switch (attr.Name.LocalName)
				{
					case "ID":
						if (!isCopy) { ID = Convert.ToUInt32(attr.Value); }
						break;
					case "OutputRefID":
						OutputRefID = Convert.ToUInt32(attr.Value);
						break;
					case "Name":
						if (!isCopy) { Name = Convert.ToString(attr.Value); }
						break;
					case "_MicRefOutputRefCptsCount":
						_MicRefOutputRefCptsCount = Convert.ToUInt32(attr.Value);
						break;

					case "XmlArrayIndex":
						index = Convert.ToUInt32(attr.Value);
						break;
					default:
						_UnknownAttributes.Add(attr);
						break;
				}
			}

			foreach (XElement node in rootNode.Nodes())
			{
				switch (node.Name.LocalName)
				{
					case "LocationID":
					case "LocationID_LocationID":
						success = LocationID.FromXml(node, name: "", sendNotifications: true);
						if (!success) { return success; }
						continue;
					case "OutputChannelLocationID":
					case "OutputChannelLocationID_LocationID":
						success = OutputChannelLocationID.FromXml(node, name: "", sendNotifications: true);
						if (!success) { return success; }
						continue;
					case "MicRefOutputRefCpts":
					case "MicRefOutputRefCpts_OutputRefCpt":
						// An array of the right length is reused and its entries updated in place;
						// a new one starts with null slots that are filled below.
						if (MicRefOutputRefCpts.Length != _MicRefOutputRefCptsCount)
						{
							MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
						}
						foreach (XElement arrayNode in node.Nodes())
						{
							string name_local = arrayNode.Name.LocalName;
							if (name_local == "MicRefOutputRefCpts" || name_local == "MicRefOutputRefCpts_OutputRefCpt")
							{
								// Each child's XmlArrayIndex picks its slot, and an index at or
								// above the count throws out of this method.
								index = Convert.ToUInt32(arrayNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								if (MicRefOutputRefCpts[index] == null)
								{
									MicRefOutputRefCpts[index] = new COutputRefCpt();
								}
								success = MicRefOutputRefCpts[index].FromXml(arrayNode, isCopy: isCopy, sendNotifications: sendNotifications);
								if (!success) { return success; }
							}
							else
							{
								_UnknownNodes.Add(node);
							}
						}
						continue;
				}
				// Elements matching none of the cases are kept so ToXml can write them back.
				_UnknownNodes.Add(node);
			}

			if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("OutputRefProps"); }
			return success;
		}

		/// <summary>
		/// Drops the kept unknown XML here and in both locations; the child entries are not
		/// visited.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
			OutputChannelLocationID.ClearExtraNodes();
		}

		/// <summary>
		/// Pushes the flag down to both locations and to every child up to the stored count.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
			_OutputChannelLocationID.SetSendNotification(send);

			for (int i = 0; i < _MicRefOutputRefCptsCount; i++)
			{
				_MicRefOutputRefCpts[i].SetSendNotification(send);
			}
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			if ((id < 0) || (id > 4294967295))
			{
				isValid = false;
			}

			else if (((id % 1) != 0) && (id != 4294967295))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidOutputRefID(uint outputrefid)
		{
			bool isValid = true;

			if ((outputrefid < 0) || (outputrefid > 4000000000))
			{
				isValid = false;
			}

			else if (((outputrefid % 1) != 0) && (outputrefid != 4000000000))
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Null or more than 64 characters fails, so a 65-character name is rejected by the Name
		/// setter.
		/// </summary>
		protected bool IsValidName(string name)
		{
			bool isValid = true;

			if ((name == null) || (name.Length < 0) || (name.Length > 64))
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Fills the array with fresh children by writing the fields directly, which raises no
		/// change events.
		/// </summary>
		private void SetMicRefOutputRefCptsArray()
		{
			_MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
			for (int i = 0; i < _MicRefOutputRefCptsCount; i++)
			{
				_MicRefOutputRefCpts[i] = new COutputRefCpt();
			}
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		public bool OutputChannelLocationIDEquals(CLocationID other)
		{
			return _OutputChannelLocationID.Equals(other);
		}

		/// <summary>
		/// Arrays of different length are unequal at once; two empty arrays compare equal.
		/// </summary>
		public bool MicRefOutputRefCptsEquals(COutputRefCpt[] other)
		{
			bool isEqual = true;

			if (_MicRefOutputRefCpts.Length != other.Length)
			{
				return false;
			}

			for (int i = 0; i < other.Length; i++)
			{
				isEqual = _MicRefOutputRefCpts[i].Equals(other[i]);
				if (!isEqual)
				{
					break;
				}
			}

			return isEqual;
		}

		/// <summary>
		/// Returns null here, so an address longer than LocationID resolves to nothing unless a
		/// derived class overrides this.
		/// </summary>
		protected virtual dynamic? GetLocalObjectFromChild(CLocationID locationid)
		{
			dynamic? obj = null;

			return obj;
		}

		/// <summary>
		/// Returns false here, so SetLocalObject fails for deeper addresses unless a derived class
		/// overrides this.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool success = false;

			return success;
		}

		/// <summary>
		/// Elements and attributes FromXml did not recognise, written back unchanged by ToXml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Raises only when a handler is attached and _SendNotification is set.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}


		/// <summary>
		/// Holds the three scalars in one value; the payload code here writes each field by hand
		/// with BitConverter rather than relying on this layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SOutputRefProps
		{
			public uint ID;
			public uint OutputRefID;
			public string Name;
		}

		private SOutputRefProps _OutputRefProps;
		private CLocationID _LocationID = new CLocationID();
		private CLocationID _OutputChannelLocationID = new CLocationID();
		private COutputRefCpt[] _MicRefOutputRefCpts;
		private uint _MicRefOutputRefCptsCount;

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// The change event is raised even when the value is equal or rejected.
		/// </summary>
		public uint ID
		{
			get { return _OutputRefProps.ID; }
			set
			{
				if (value != _OutputRefProps.ID)
				{
					uint tmpvalue = value;
					if (tmpvalue > 4294967295)//max check
					{
						tmpvalue = 4294967295;
					}
					if (tmpvalue < 0)//min check
					{
						tmpvalue = 0;
					}
					if (IsValidID(tmpvalue))
					{
						_OutputRefProps.ID = tmpvalue;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public static uint ID_Max { get { return 4294967295; } }

		public static uint ID_Min { get { return 0; } }

		public static uint ID_Default { get { return 0; } }

		public static uint ID_Increment { get { return 1; } }

		public static byte ID_Precision { get { return 1; } }

		public static bool ID_ReadOnly { get { return false; } }

		public static uint ID_ArrayCount { get { return 0; } }// 0 means not an array

		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }

		public static uint ID_PropertyID { get { return 154; } }

		/// <summary>
		/// Values above the maximum are clamped first, so 4100000000 is stored as 4000000000; the
		/// event is raised even when nothing changes.
		/// </summary>
		public uint OutputRefID
		{
			get { return _OutputRefProps.OutputRefID; }
			set
			{
				if (value != _OutputRefProps.OutputRefID)
				{
					uint tmpvalue = value;
					if (tmpvalue > 4000000000)//max check
					{
						tmpvalue = 4000000000;
					}
					if (tmpvalue < 0)//min check
					{
						tmpvalue = 0;
					}
					if (IsValidOutputRefID(tmpvalue))
					{
						_OutputRefProps.OutputRefID = tmpvalue;
					}
				}
				if (_SendNotification) OnPropertyChanged("OutputRefID");
			}
		}

		public static uint OutputRefID_Max { get { return 4000000000; } }

		public static uint OutputRefID_Min { get { return 0; } }

		public static uint OutputRefID_Default { get { return 0; } }

		public static uint OutputRefID_Increment { get { return 1; } }

		public static byte OutputRefID_Precision { get { return 1; } }

		public static bool OutputRefID_ReadOnly { get { return false; } }

		public static uint OutputRefID_ArrayCount { get { return 0; } }// 0 means not an array

		public static string OutputRefID_Description { get { return "ID of the OutputRef object it's associated with"; } }

		public static uint OutputRefID_PropertyID { get { return 66098; } }

		/// <summary>
		/// A name failing IsValidName is ignored and the old name kept, but the event is still
		/// raised.
		/// </summary>
		public string Name
		{
			get { return _OutputRefProps.Name; }
			set
			{
				if (value != _OutputRefProps.Name)
				{
					string tmpvalue = value;
					if (IsValidName(tmpvalue))
					{
						_OutputRefProps.Name = tmpvalue;
					}
				}
				if (_SendNotification) OnPropertyChanged("Name");
			}
		}

		public static uint Name_Max { get { return 64; } }

		public static uint Name_Min { get { return 0; } }

		public static string Name_Default { get { return "0"; } }

		public static uint Name_Increment { get { return 1; } }

		public static byte Name_Precision { get { return 1; } }

		public static bool Name_ReadOnly { get { return false; } }

		public static uint Name_ArrayCount { get { return 0; } }// 0 means not an array

		public static string Name_Description { get { return "Name of the output ref (parent) object"; } }

		public static uint Name_PropertyID { get { return 66099; } }

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// Replacing the instance raises no change event.
		/// </summary>
		public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }

		public CLocationID OutputChannelLocationID { get { return _OutputChannelLocationID; } set { _OutputChannelLocationID = value; } }

		/// <summary>
		/// The count is derived from the assigned array's length.
		/// </summary>
		public COutputRefCpt[] MicRefOutputRefCpts { get { return _MicRefOutputRefCpts; } set { _MicRefOutputRefCpts = value; _MicRefOutputRefCptsCount = (uint)(value.Length); } }
	}
}
