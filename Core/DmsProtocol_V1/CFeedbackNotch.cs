/*
 * Holds one feedback notch, made of a byte Index, a FixedNode flag and a nested CFilter, and moves
 * it between properties, a binary payload and an XML element. GetPayloadData writes Index, then
 * FixedNode, then the filter's serialized payload, and SetPayloadData reads them back in that same
 * order, so the two must change together. ToXml and FromXml carry the same values as attributes
 * plus a Filter child, and keep unrecognised attributes and elements so a load-then-save round
 * trip keeps them. The shared _SendNotification switch lets bulk loads hold back per-property
 * events and raise one summary event.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
	{
	/// <summary>
	/// Scalar values live in the private struct and the filter in _Filter; every setter writes into
	/// the struct, and Equals compares Index, FixedNode and the filter by value.
	/// </summary>
	public class CFeedbackNotch : IROblaLixObj, INotifyPropertyChanged
		{
		/// <summary>
		/// Packed with no padding; only the two scalars live here, while the filter is held
		/// separately as an object.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
		private struct SFeedbackNotch
			{
			public byte Index;
			public bool FixedNode;
			}

		/// <summary>
		/// Attributes and child elements that FromXml did not recognise; ToXml writes them back
		/// out, and FromXml clears both lists at its start so repeated loads do not pile them up.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		SFeedbackNotch _FeedbackNotch;
		CFilter _Filter = new CFilter();

		public virtual void SetDefaultValues()
			{
			// Goes through the setters, so change events fire unless notifications are off; the
			// filter is reset in place and its ID set to 1.
			Index = Index_Default;
			FixedNode = FixedNode_Default;
			Filter.SetDefaultValues();
			Filter.ID = 1;
			}

		public CFeedbackNotch()
			{
			SetDefaultValues();
			}

		/// <summary>
		/// Starts from defaults, then copies through SetValues, which gives this object a newly
		/// constructed CFilter built from the source's.
		/// </summary>
		public CFeedbackNotch( CFeedbackNotch feedbacknotch ) : this()
			{
			SetValues( feedbacknotch );
			}

		public CFeedbackNotch( C1Packet.SPayload payload ) : this()
			{
			SetPayloadData( payload, false, true );
			}

		/// <summary>
		/// Parses a payload from offset 0 of the array; SetPayloadData's false result is ignored,
		/// so a payload of another type yields a default-valued notch.
		/// </summary>
		public CFeedbackNotch( byte[] data ) : this()
			{
			uint index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload( data, ref index );
			SetPayloadData( payload, false, true );
			}

		~CFeedbackNotch()
			{
			}

		/// <summary>
		/// Switch read by OnPropertyChanged and every setter; SetPayloadData and FromXml turn it
		/// off for the load when called with sendNotifications false.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Hands out a copy of the struct and a new CFilter constructed from this notch's filter,
		/// for SetValues on another object to take over.
		/// </summary>
		void GetValues( out SFeedbackNotch feedbacknotch, out CFilter filter )
			{
			feedbacknotch = new SFeedbackNotch();
			feedbacknotch.Index = _FeedbackNotch.Index;
			feedbacknotch.FixedNode = _FeedbackNotch.FixedNode;
			filter = new CFilter( _Filter );
			}

		/// <summary>
		/// Copies through the public setters, so Index is re-checked and events fire; Filter is
		/// replaced by the new object from GetValues rather than updated in place.
		/// </summary>
		public void SetValues( CFeedbackNotch feedbacknotch )
			{
			SFeedbackNotch tmpfeedbacknotch;
			CFilter tmpfilter;
			feedbacknotch.GetValues( out tmpfeedbacknotch, out tmpfilter );
			Index = tmpfeedbacknotch.Index;
			FixedNode = tmpfeedbacknotch.FixedNode;
			Filter = tmpfilter;
			}

		public override bool Equals( object other )
			{
			return ( ( other is CFeedbackNotch ) && ( _FeedbackNotch.Index == ( (CFeedbackNotch)other )._FeedbackNotch.Index ) && ( _FeedbackNotch.FixedNode == ( (CFeedbackNotch)other )._FeedbackNotch.FixedNode ) && ( _Filter.Equals( ( (CFeedbackNotch)other )._Filter ) ) );
			}

		public override int GetHashCode()
			{
			return base.GetHashCode();
			}

		public virtual bool IsValid()
			{
			return ( ( IsValidIndex( _FeedbackNotch.Index ) ) || ( IsValidFixedNode( _FeedbackNotch.FixedNode ) ) );
			}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises only when there is a subscriber and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
			{
			if ( ( PropertyChanged != null ) && ( _SendNotification ) )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}

		public byte Index
			{
			get { return _FeedbackNotch.Index; }
			set
				{
				// Clamping and the validity check run only for a changed value; with range 0..255
				// and increment 1 every byte passes, so 7 stays 7.
				if ( value != _FeedbackNotch.Index )
					{
					byte val = value;
					if ( val > Index_Max )
						val = Index_Max;
					if ( val < Index_Min )
						val = Index_Min;
					if ( IsValidIndex( val ) )
						_FeedbackNotch.Index = val;
					}
				// Raised after every set, even when the value did not change, as long as
				// notifications are on.
				if ( _SendNotification )
					OnPropertyChanged( "Index" );
				}
			}

		/// <summary>The notch's place among the channel's notches, which is its Index.</summary>
		public uint ObjectIndex { get { return Index; } set { Index = (byte)value; } }
		/// <summary>
		/// Static limits and metadata for Index; the setter and IsValidIndex read Min, Max and
		/// Increment, so changing them changes which values are accepted.
		/// </summary>
		public static byte Index_Max { get { return 255; } }
		public static byte Index_Min { get { return 0; } }
		public static byte Index_Default { get { return 0; } }
		public static byte Index_Increment { get { return 1; } }
		public static byte Index_Precision { get { return 1; } }
		public static bool Index_ReadOnly { get { return false; } }
		public static uint Index_ArrayCount { get { return 0; } }
		public static string Index_Description { get { return "Index is the value used to order a set of objects."; } }
		public static uint Index_PropertyID { get { return 153; } }

		/// <summary>
		/// Valid means inside Min..Max and on an Increment step counted from Min, with Max accepted
		/// even off-step; with Min 0 and Increment 1, (index - 0) % 1 is 0 for every byte.
		/// </summary>
		protected bool IsValidIndex( byte index )
			{
			bool retval = true;
			if ( ( index < Index_Min ) || ( index > Index_Max ) )
				{
				// defined min/max
				retval = false;
				}
			else if ( ( ( index - Index_Min ) % Index_Increment ) != 0 )
				{
				// defined increment
				if ( index != Index_Max )
					{
					// allow Max as valid
					retval = false;
					}
				}
			return retval;
			}

		public bool FixedNode
			{
			get { return _FeedbackNotch.FixedNode; }
			set
				{
				// IsValidFixedNode accepts both values, so any change is stored.
				if ( value != _FeedbackNotch.FixedNode )
					{
					bool val = value;
					if ( IsValidFixedNode( val ) )
						_FeedbackNotch.FixedNode = val;
					}
				if ( _SendNotification )
					OnPropertyChanged( "FixedNode" );
				}
			}

		public static bool FixedNode_Max { get { return true; } }
		public static bool FixedNode_Min { get { return false; } }
		public static bool FixedNode_Default { get { return false; } }
		public static bool FixedNode_Increment { get { return true; } }
		public static byte FixedNode_Precision { get { return 1; } }
		public static bool FixedNode_ReadOnly { get { return false; } }
		public static uint FixedNode_ArrayCount { get { return 0; } }
		public static string FixedNode_Description { get { return "FixedNode will state whether the node is fixed (true) or dynamic (false)"; } }
		public static uint FixedNode_PropertyID { get { return 220; } }

		protected bool IsValidFixedNode( bool fixednode )
			{
			return true;
			}

		public CFilter Filter
			{
			get { return _Filter; }
			set { _Filter = value; }
			}

		public bool FilterEquals( CFilter other )
			{
			return ( _Filter.Equals( other ) );
			}

		/// <summary>
		/// Byte 0 is Index, byte 1 is FixedNode (BitConverter writes a bool as one byte), then the
		/// filter's serialized payload; any exception, including one from the filter, returns false
		/// with payload only partly filled.
		/// </summary>
		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
			{
			bool retval = true;
			C1Packet.InitPayload( out payload, (ushort)Constants.EPayloadType.FeedbackNotch, 10 );
			byte tmpByte;
			C1Packet.SPayload subpayload;

			try
				{

				_Filter.GetPayloadData( out subpayload );

				uint index = 0;
				// Two bytes for the scalars plus the filter's payload length size the buffer; the
				// filter bytes are copied starting at offset 2.
				uint payloadLength = 1 + 1 + subpayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];

				tmpByte = _FeedbackNotch.Index;
				payload.Payload[index++] = tmpByte;
				BitConverter.GetBytes( _FeedbackNotch.FixedNode ).CopyTo( payload.Payload, index );
				index += 1;
				C1Packet.PayloadToByteArray( subpayload ).CopyTo( payload.Payload, index );
				index += subpayload.Header.PayloadLength;
				// Sets the header length from the finished Payload array, so it must come after
				// all copies.
				C1Packet.CalculatePayloadLength( ref payload );

				}
			catch
				{
				retval = false;
				}
			return retval;
			}

		/// <summary>
		/// Reads the layout GetPayloadData writes; a payload of another type is rejected before any
		/// field changes, while a malformed one can fail after Index or FixedNode were already set.
		/// </summary>
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
			{
			bool retval = true;
			if ( payload.Header.PayloadType == (uint)Constants.EPayloadType.FeedbackNotch )
				{
				try
					{
					// With sendNotifications false the per-property events are silenced during the
					// load and a single "FeedbackNotch" event is raised at the end instead.
					if ( !sendNotifications )
						{
						_SendNotification = false;
						}
					uint index = 0;
					Index = payload.Payload[index];
					index += 1;
					FixedNode = BitConverter.ToBoolean( payload.Payload, (int)index );
					index += 1;
					C1Packet.SPayload subpayload;
					// ByteArrayToPayload advances index by ref, starting at offset 2 where the
					// filter's bytes begin.
					subpayload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
					Filter.SetPayloadData( subpayload, isCopy, sendNotifications );
					if ( !sendNotifications )
						{
						_SendNotification = true;
						OnPropertyChanged( "FeedbackNotch" );
						}
					}
				catch
					{
					retval = false;
					}
				}
			else
				{
				retval = false;
				}
			return retval;
			}

		/// <summary>
		/// The element is built fully before being added, so when the filter fails nothing reaches
		/// rootNode; name "Main" gives "Main_FeedbackNotch", an empty name gives "FeedbackNotch".
		/// </summary>
		public virtual bool ToXml( ref XElement rootNode, string name = "", uint index = 0 )
			{
			bool retval = true;
			try
				{
				XElement valueNode = new XElement( name == "" ? "FeedbackNotch" : name + "_FeedbackNotch" );
				valueNode.SetAttributeValue( "XmlArrayIndex", index );
				valueNode.SetAttributeValue( "Index", _FeedbackNotch.Index );
				valueNode.SetAttributeValue( "FixedNode", _FeedbackNotch.FixedNode );
				// pass along unknown attributes
				foreach ( XAttribute attribute in _UnknownAttributes )
					{
					valueNode.SetAttributeValue( attribute.Name, attribute.Value );
					}
				retval = Filter.ToXml( ref valueNode, "Filter" );
				if ( !retval ) return retval;
				// pass along unknown nodes
				foreach ( XElement node in _UnknownNodes )
					{
					valueNode.Add( node );
					}
				rootNode.Add( valueNode );
				}
			catch
				{
				retval = false;
				}
			return retval;
			}

		/// <summary>
		/// No try here: a non-numeric Index or XmlArrayIndex, a non-boolean FixedNode, or an Index
		/// above 255 (Convert.ToByte overflows) throws to the caller.
		/// </summary>
		public virtual bool FromXml( XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true )
			{
			bool retval = true;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if ( !sendNotifications )
				{
				_SendNotification = false;
				}
			string nodeName;
			// attributes
			foreach ( XAttribute attribute in rootNode.Attributes() )
				{
				nodeName = attribute.Name.LocalName;
				switch ( nodeName )
					{
					case "Index":
						{
						Index = Convert.ToByte( attribute.Value );
						break;
						}
					case "FixedNode":
						{
						FixedNode = Convert.ToBoolean( attribute.Value );
						break;
						}
					case "XmlArrayIndex":
						{
						// Parsed only as a check; the value is discarded.
						Convert.ToUInt32( attribute.Value );
						break;
						}
					default:
						{
						// remember unknown attributes to pass along
						_UnknownAttributes.Add( attribute );
						break;
						}
					}
				}
			// nodes
			foreach ( XElement node in rootNode.Elements() )
				{
				nodeName = node.Name.LocalName;
				switch ( nodeName )
					{
					case "Filter":
					// Accepts the plain and the name-prefixed form; only Elements() are visited,
					// so text and comment nodes are skipped.
					case "Filter_Filter":
						{
						retval = Filter.FromXml( node );
						// A filter failure returns at once, leaving later children unread.
						if ( !retval ) return retval;
						break;
						}
					default:
						{
						// remember unknown nodes to pass along
						_UnknownNodes.Add( node );
						break;
						}
					}
				}
			if ( !sendNotifications )
				{
				_SendNotification = true;
				OnPropertyChanged( "FeedbackNotch" );
				}
			return retval;
			}

		/// <summary>
		/// Drops the pass-through XML here and in the filter, so the next ToXml writes only known
		/// values.
		/// </summary>
		public virtual void ClearExtraNodes()
			{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			_Filter.ClearExtraNodes();
			}

		/// <summary>
		/// Applies to this object and its current filter; a filter assigned later through Filter
		/// keeps its own setting.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
			{
			_SendNotification = send;
			_Filter.SetSendNotification( send );
			}
		}
	}
