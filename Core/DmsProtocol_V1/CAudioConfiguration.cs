/*
 * Holds an audio configuration as a CConfig, wrapped in its own payload type and XML element, and
 * resolves room addresses inside a subroom. Binary form nests the base CConfig payload as the body
 * of a payload of type 1069. XML form keeps unrecognised attributes and child elements so a
 * FromXml then ToXml round trip re-emits them. Copying a configuration in through SetLocalObject
 * re-addresses its channels, routes and room objects under this configuration's own path.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	public class CAudioConfiguration : CConfig, IRRoomRObj
	{
		public CAudioConfiguration()
		{
			SetDefaultValues();
		}
		public CAudioConfiguration(CAudioConfiguration audioconfiguration) : this()
		{
			SetValues(audioconfiguration);
		}
		public CAudioConfiguration(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload);
		}
		/// <summary>
		/// Only the first payload in data is read, starting at offset zero.
		/// </summary>
		public CAudioConfiguration(byte[] data) : this()
		{
			uint pos = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref pos);
			SetPayloadData(payload);
		}
		~CAudioConfiguration()
		{
		}
		public override void SetDefaultValues()
		{
			base.SetDefaultValues();

		}
		public void SetValues(CAudioConfiguration audioconfiguration)
		{
			base.SetValues(audioconfiguration);
		}
		public override bool Equals(object other)
		{
			if (!(other is CAudioConfiguration))
				return false;
			return base.Equals(other);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override bool IsValid()
		{
			return base.IsValid();

		}
		/// <summary>
		/// Serialises the base CConfig payload to bytes and stores them as this payload's body,
		/// then recomputes the outer length. Any exception makes it return false.
		/// </summary>
		public override bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ok = true;
			C1Packet.InitPayload(out payload, 1069, 10);
			try
			{
				C1Packet.SPayload payloadconfig;
				base.GetPayloadData(out payloadconfig);
				uint size = 0;
				uint len = payloadconfig.Header.PayloadLength;
				payload.Payload = new byte[len];
				C1Packet.PayloadToByteArray(payloadconfig).CopyTo(payload.Payload, size);
				size += payloadconfig.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ok = false;
			}
			return ok;
		}
		/// <summary>
		/// Parses the body from offset zero as one nested CConfig payload for the base. A payload
		/// of any other type returns false and changes nothing.
		/// </summary>
		public override bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ok = true;
			if (payload.Header.PayloadType == 1069)
			{
				try
				{
					uint pos = 0;
					C1Packet.SPayload payloadconfig = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					base.SetPayloadData(payloadconfig, isCopy, sendNotifications);
				}
				catch
				{
					ok = false;
				}
			}
			else
			{
				ok = false;
			}
			return ok;
		}
		/// <summary>
		/// With addNode, the path becomes the parent nodes plus one node for this object (its ID,
		/// type 1069). For example, two parent nodes give three. The address is re-serialised so
		/// TotalSize matches it. The base is then called with addNode false so it does not append a
		/// second node.
		/// </summary>
		public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = 1069;
				CIDNode[] objnodes = new CIDNode[nodes.Length + 1];
				C1Packet.SPayload payload;

				for (int i = 0; i < nodes.Length; i++)
				{
					objnodes[i] = nodes[i];
				}
				objnodes[objnodes.Length - 1] = node;
				LocationID.VersionNumber = 1;
				LocationID.IDNode = objnodes;
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
			base.SetLocationNodes(LocationID.IDNode, false);
		}
		/// <summary>
		/// Prefix match: when our own path is three nodes and the request has the same three, this
		/// object is returned. With a fourth node, the lookup goes to a child. A shorter or
		/// different request skips both and reaches the fallbacks.
		/// </summary>
		public override object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			CLocationID nodeLocationID = LocationID;
			if (nodeLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for (UInt16 i = 0; i < nodeLocationID.IDNode.Length; i++)
				{
					if (!nodeLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					if (locationid.IDNode.Length > nodeLocationID.IDNode.Length)
					{
						obj = GetLocalObjectFromChild(locationid);
					}
					else
					{
						obj = this;
					}
				}
			}
			// a cloned preset's camera keeps the source camera's address, by which the flow view drags it
			return obj ?? GetObjectByDeviceAddress(locationid) ?? Camera.FirstOrDefault(o => o.LocationID == locationid);
		}
		/// <summary>
		/// Uses the same prefix match as GetLocalObject. When nothing here accepts the object, the
		/// device-address setter gets a try.
		/// </summary>
		public override bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool retVal = false;
			CLocationID nodeLocationID = LocationID;
			if (nodeLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for (UInt16 i = 0; i < nodeLocationID.IDNode.Length; i++)
				{
					if (!nodeLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					if (locationid.IDNode.Length > nodeLocationID.IDNode.Length)
					{
						retVal = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						// Values are copied from any configuration (a cloned preset's contents are a
						// plain CConfig); any other object type leaves this unchanged and returns false.
						if (obj is CConfig)
						{
							// Values are copied first. The re-addressing passes below then act on
							// the copied children.
							SetValues((CConfig)obj);
							// its channels and routes come with the source's addresses: put them, and the
							// routes' ends, under this one's
							SetLocationNodes(LocationID.IDNode, false);
							foreach (CCrosspoint crosspoint in Crosspoints)
							{
								crosspoint.InputRoomLocationID = PlacedHere(crosspoint.InputRoomLocationID);
								crosspoint.OutputRoomLocationID = PlacedHere(crosspoint.OutputRoomLocationID);
							}
							// and so are the room objects' own addresses and those they name (members, mics, line ends)
							foreach (object member in Groups.Concat<object>(GatingGroups).Concat(ComponentBoxes).Concat(VirturalReferences).Concat(FVLines).Concat(SignalGenerators))
								foreach (var address in member.GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
									if (address.GetValue(member) is CLocationID one) address.SetValue(member, PlacedHere(one));
									else if (address.GetValue(member) is CLocationID[] many) address.SetValue(member, many.Select(PlacedHere).ToArray());
							// and the outputs the mics take as their reference
							foreach (CLocationID reference in BusinessModels.KernelManager.GetAllChannelsFromConfig(this).Select(BusinessModels.KernelManager.GetReferenceLocationID).OfType<CLocationID>())
								reference.IDNode = PlacedHere(reference).IDNode;
							// Reference addresses are changed in place through IDNode, since the
							// kernel manager hands back the objects themselves.
							retVal = true;
						}
					}
				}
			}
			return retVal || SetObjectByDeviceAddress(locationid, obj);
		}
		/// <summary>The room address of a channel placed in another configuration of this subroom, as placed in this one.</summary>
		private CLocationID PlacedHere(CLocationID address)
		{
			CIDNode[] path = LocationID.IDNode;
			return address.IDNode.Length == path.Length + 1 && address.IDNode.Take(path.Length - 1).SequenceEqual(path.Take(path.Length - 1))
				? RoomObjectTree.RoomAddress(path, (Constants.EDataType)address.IDNode[^1].Type, address.IDNode[^1].ObjectID) : address;
		}
		/// <summary>
		/// Returns null when the address does not resolve to this configuration or something under
		/// it.
		/// </summary>
		public override object GetValue(CLocationID locationid, uint propertyid)
		{
			object val = null;
			object obj = GetLocalObject(locationid);
			// The configuration's own values and those of the objects it holds are the base's.
			if (obj != null)
				val = base.GetValue(locationid, propertyid);

			return val;
		}
		/// <summary>
		/// An address that does not resolve here returns false without calling the base.
		/// </summary>
		public override bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			bool retVal = false;
			object obj = GetLocalObject(locationid);
			if (obj != null)
			{
				retVal = base.SetValue(locationid, propertyid, value);
				// The result is true whenever the address is this configuration, whatever the base call
				// returned.
				retVal = retVal || obj is CAudioConfiguration;
			}
			return retVal;
		}
		/// <summary>
		/// The element is named AudioConfiguration, or name plus "_AudioConfiguration". The base
		/// writes its content inside it. Preserved unknown attributes and elements are appended
		/// after that. The element is added to rootNode only when every step succeeds.
		/// </summary>
		public override bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool ok = true;
			try
			{
				XElement node = new XElement(name == "" ? "AudioConfiguration" : name + "_AudioConfiguration");
				node.SetAttributeValue("XmlArrayIndex", index);

				ok = base.ToXml(ref node, "");
				if (!ok)
					return ok;

				foreach (XAttribute attrib in _UnknownAttributes)
				{
					node.SetAttributeValue(attrib.Name, attrib.Value);
				}
				foreach (XElement node2copy in _UnknownNodes)
				{
					node.Add(node2copy);
				}
				rootNode.Add(node);
			}
			catch { ok = false; }
			return ok;
		}
		/// <summary>
		/// The unknown lists are cleared first so that items from an earlier load are not
		/// re-emitted. Only "Config" children go to the base, and the first failing one returns
		/// false at once, leaving later children unread.
		/// </summary>
		public override bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool ok = true;

			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			foreach (XAttribute attrib in rootNode.Attributes())
			{
				if (attrib.Name.LocalName == "XmlArrayIndex")
				{
					uint index;
					index = Convert.ToUInt32(attrib.Value);
				}
				else _UnknownAttributes.Add(attrib);

			}
			foreach (XElement node in rootNode.Elements())
			{
				switch (node.Name.LocalName)
				{
					case "Config":
						ok = base.FromXml(node, "", isCopy, sendNotifications);
						if (!ok)
							return ok;
						break;
					default:
						_UnknownNodes.Add(node);
						break;

				}
			}
			return ok;
		}
		/// <summary>
		/// After this call, ToXml writes only the content the code recognises.
		/// </summary>
		public override void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
		}
		public override void SetSendNotification(bool send = true)
		{

		}
		/// <summary>
		/// These only forward to the base and are reached from the prefix-matched branches above.
		/// </summary>
		protected object GetLocalObjectFromChild(CLocationID locationid)
		{
			return base.GetLocalObjectFromChild(locationid);
		}
		protected bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return base.SetLocalObjectToChild(locationid, obj);
		}
	}
}
