/*
 * Holds one equalizer band (a gain value and a numeric ID) together with a location path, and
 * moves it between three forms: the binary payload, XML, and property access by location and
 * property ID. Gain and ID changes pass through clamping setters that raise PropertyChanged. When
 * ExtInitializer has subscribed the class to that event, a gain change, or the single "EQBand"
 * notice after a bulk load, becomes a command for CommandConsumer. Location lookups match this
 * object's IDNode path as a prefix of the requested path and hand longer paths to overridable
 * child hooks.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
	/// <summary>
	/// Exposes the band under the display name "Band" and maps the type to itself for RmrTypeMap.
	/// </summary>
	[DisplayName("Band")]
    [RmrTypeMap(typeof(CEQBand))]
    public class CEQBand : CBaseObject, IRRoomRObj
    {
		#region Structs/Enums

		#region Structs

		// ************************************************
		// Update 'CEQBand.IsValid' after editing this struct
		// ************************************************
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SEQBand // should be 20 bytes
		{
			/// <summary>
			/// With sequential layout and Pack = 1, the 16-byte decimal followed by the 4-byte uint
			/// gives the 20 bytes noted on the struct.
			/// </summary>
			public decimal EqFilter;
			public uint ID;
		};

		#endregion

		#endregion // Structs/Enums

		#region Members

		/// <summary>
		/// Backing values for EqFilter and ID. Because the struct starts zeroed, both are 0 until a
		/// setter stores something else.
		/// </summary>
		private SEQBand _EQBand;
        private CLocationID _LocationID = new CLocationID();

		// Nodes handling

		// Events

		#endregion // Members

		#region Constructors/Destructor

		public CEQBand()
		{
			// Runs through the public setters, so a PropertyChanged may fire here, depending on
			// _SendNotification.
			SetDefaultValues();
		}

		public CEQBand( CEQBand eqband )
			: this()
		{
			// Throws NullReferenceException if eqband is null, because SetValues reads its members
			// directly.
			SetValues( eqband );
            // Only the copy, payload and byte-array constructors subscribe the command handler. An
            // instance from the default constructor sends no commands until ExtInitializer is
            // called.
            this.ExtInitializer();
		}

		public CEQBand( C1Packet.SPayload payload )
			: this()
		{
			// If the payload type is not EQBand, SetPayloadData returns false, which is ignored
			// here, so the object keeps its defaults.
			SetPayloadData( payload );
            this.ExtInitializer();
		}

		public CEQBand( byte[] data )
			: this()
		{
			uint index = 0;
			// Parses one framed payload starting at offset 0 of data. The index advanced by the
			// parse is not used afterwards.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload( data, ref index );
			SetPayloadData( payload );
            this.ExtInitializer();
		}

		~CEQBand()
        {
		}

		#endregion // Constructors/Destructor

		#region Properties

        #region Actual Properties

		[DisplayName( "Gain")]
		public decimal EqFilter
		{
			get {
				return _EQBand.EqFilter;
			}
			set {
				// Stores only a changed value, after clamping it to EqFilter_Min..EqFilter_Max.
				// For example, 15 becomes 12.000 and -20 becomes -12.000.
				if ( value != _EQBand.EqFilter )
				{
					decimal validValue = value;
					// Clamp data
					if ( validValue > EqFilter_Max )
						validValue = EqFilter_Max;
					if ( validValue < EqFilter_Min )
						validValue = EqFilter_Min;

					// A non-integer gain such as 3.5 also passes, because (int)3.5 - (-12) = 15
					// and 15 % 1 is 0, so the decimal is stored as given.
					if ( IsValidEqFilter( validValue ) )
						_EQBand.EqFilter = validValue;
				}
				// The notification is raised even when the value was unchanged, as long as
				// notifications are on.
				if ( _SendNotification )
					OnPropertyChanged( "EqFilter" );
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public override uint ID
		{
			get {
				return _EQBand.ID;
			}
			set {
				// ID_Min..ID_Max covers the whole uint range, so in practice the clamp leaves
				// every value unchanged.
				if ( value != _EQBand.ID )
				{
					uint validValue = value;
					// Clamp data
					if ( validValue > ID_Max )
						validValue = ID_Max;
					if ( validValue < ID_Min )
						validValue = ID_Min;

					if ( IsValidID( validValue ) )
						_EQBand.ID = validValue;
				}
				if ( _SendNotification )
					OnPropertyChanged( "ID" );
			}
		}
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// StackLocationID reads and writes the same _LocationID reference as LocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public override CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the given reference without copying it, so the caller and this object share
            // the instance.
            set { _LocationID = value; }
        }
        #endregion // Actual Properties

		#region Static Property Access

		/// <summary>
		/// The gain range is -12 to +12 in steps of 1, with a default of 0. GetValue and SetValue
		/// switch on the property IDs 0x5E and 0x9A defined here.
		/// </summary>
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static decimal EqFilterMax { get { return EqFilter_Max; } }
		public static decimal EqFilter_Max
		{
			get { return 12.000M;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static decimal EqFilterMin { get { return EqFilter_Min; } }
		public static decimal EqFilter_Min
		{
			get { return -12.000M;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static decimal EqFilter_Default
		{
			get { return 0.000M;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static decimal EqFilterIncrement { get { return EqFilter_Increment; } }
		public static decimal EqFilter_Increment
		{
			get { return 1.000M;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static byte EqFilter_Precision
		{
			get { return 1;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static bool EqFilter_ReadOnly
		{
			get { return false;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint EqFilter_ArrayCount
		{
			get { return 0;
				// Not an array type
			}
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static string EqFilter_Description
		{
			get {
				return "EqFilter is the band for a graphic equalizer. band 0 = 32.25Hz, band 1 = 62.5Hz, band 2 = 125Hz, band 3 = 250Hz, band 4 = 500, band 5 = 1kHz, band 6 = 2kHz, band 7 = 4kHz, band 8 = 8kHz, band 9 = 16kHz.";
			}
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint EqFilterPropertyID { get { return EqFilter_PropertyID; } }
		public static uint EqFilter_PropertyID
		{
			get { return 0x5E;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint ID_Max
		{
			get { return 0xFFFFFFFF;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint ID_Min
		{
			get { return 0x0;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint ID_Default
		{
			get { return 0x0;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint ID_Increment
		{
			get { return 0x1;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static byte ID_Precision
		{
			get { return 1;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static bool ID_ReadOnly
		{
			get { return false;
 }
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint ID_ArrayCount
		{
			get { return 0;
				// Not an array type
			}
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static string ID_Description
		{
			get {
				return "ID is a value that will uniquely identify an object.";
			}
		}
		[SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
		public static uint ID_PropertyID
		{
			get { return 0x9A;
 }
		}

		#endregion // Static Property Access

    #endregion // Properties

		#region Methods

        #region Actual Methods
		public override void SetDefaultValues()
		{
			// Goes through the EqFilter setter, so clamping and notification rules apply.
			// LocationID is reset in place rather than replaced.
			EqFilter = 0.0M;
			ID = ID_Default;
            LocationID.SetDefaultValues();
		}
		public void SetValues( CEQBand eqband )
		{
			EqFilter = eqband.EqFilter;
			ID = eqband.ID;
			// Assigns a new CLocationID built from the source's location rather than taking the
			// source's reference.
			LocationID = new CLocationID( eqband.LocationID );
		}
		public override bool Equals( object other )
		{
			// Compares the stored gain, the ID and the location. The unknown XML attributes and
			// nodes are not compared.
			return ( other is CEQBand && _EQBand.EqFilter == ((CEQBand)other)._EQBand.EqFilter && _EQBand.ID == ((CEQBand)other)._EQBand.ID && _LocationID.Equals(((CEQBand)other)._LocationID) );
		}
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		public override bool IsValid()
		{
			return (IsValidEqFilter( _EQBand.EqFilter ) || IsValidID( _EQBand.ID ));
		}

		// Payload handling
		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			bool success = true;
			// Starts the payload with the EQBand data type. CalculatePayloadLength then sets the
			// final length once the bytes are written.
			C1Packet.InitPayload( out payload, (ushort)(Constants.EDataType.EQBand), 10 );

			try
			{
				C1Packet.SPayload tempLocPayload;
				_LocationID.GetPayloadData( out tempLocPayload );
				uint index = 0;
				// Layout: the gain as a 4-byte float at offset 0, the ID at offset 16 (the width
				// of a decimal), then the framed location payload at offset 20. For an empty
				// location frame of length L, the size is 16 + 4 + L.
				uint payloadSize = sizeof(decimal) + sizeof(uint) + tempLocPayload.Header.PayloadLength;
				// Handle payload encoding serialization
				payload.Payload = new byte[payloadSize];
				BitConverter.GetBytes( (float)_EQBand.EqFilter ).CopyTo( payload.Payload, index);
				index += sizeof(decimal);
				BitConverter.GetBytes( _EQBand.ID ).CopyTo( payload.Payload, index);
				index += sizeof(uint);
				C1Packet.PayloadToByteArray( tempLocPayload ).CopyTo( payload.Payload, index );
				index += tempLocPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				// Any exception during serialisation is reported only as a false return, and the
				// payload may be partly filled.
				success = false;
			}

			return success;
		}
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
		{
			bool success = true;

			// A payload of any other data type is rejected and left unread.
			if ( payload.Header.PayloadType == (uint)(Constants.EDataType.EQBand) )
			{
				try
				{
					// With notifications off, the per-property events are muted. One "EQBand"
					// event is raised after the whole payload is applied.
					if ( !sendNotifications )
						_SendNotification = false;

					uint index = 0;
					// Reads the same layout that GetPayloadData writes: the float at 0, the ID at
					// 16, and the location frame from 20.
					EqFilter = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
					index += sizeof(decimal);
					// With isCopy set, the ID and location are kept. The offset still advances
					// past them so the location frame is parsed at the correct position.
					if ( !isCopy )
						ID = BitConverter.ToUInt32( payload.Payload, (int)index );
					index += sizeof(uint);
					C1Packet.SPayload locPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );

					if ( !isCopy )
						LocationID.SetPayloadData( locPayload, isCopy, sendNotifications );

					if ( !sendNotifications ) // Resume notifications with only single notification
					{
						_SendNotification = true;
						OnPropertyChanged( "EQBand" );
					}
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
        /// Builds this band's location as the given parent path plus one node made of this ID and
        /// the EQBand type. A parent path of length 2 yields three nodes. With addNode false,
        /// nothing changes.
        /// </summary>
        public override void SetLocationNodes( CIDNode[] nodes, bool addNode = true )
        {
            if ( addNode )
            {
                CIDNode new_node = new CIDNode();
                new_node.ObjectID = ID;
                new_node.Type = (uint)(Constants.EDataType.EQBand);
                uint new_size = (uint)(nodes.Length + 1);
                CIDNode[] new_nodes = new CIDNode[new_size];
                for ( int i = 0; i < nodes.Length; ++i )
                    new_nodes[i] = nodes[i];
                new_nodes[new_nodes.Length - 1] = new_node;
                // TotalSize is taken from a fresh serialisation, so it must come after IDNode is
                // assigned.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = new_nodes;
                C1Packet.SPayload tempLocPayload;
                LocationID.GetPayloadData( out tempLocPayload );
                LocationID.TotalSize = tempLocPayload.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        [SuppressMessage( "Microsoft.Style", "IDE0060" )]
        public override object GetLocalObject( CLocationID locationid )
        {
            object result = null;
            CLocationID thisLocationID = LocationID;
            // Matches only when this path is a prefix of the requested one. For example, this path
            // [A,B] returns this for [A,B], goes to GetLocalObjectFromChild for [A,B,C], and
            // returns null for [A] or [A,X].
            if ( thisLocationID.IDNode.Length <= locationid.IDNode.Length )
            {
                bool match = true;
                for ( int i = 0; i < thisLocationID.IDNode.Length; ++i )
                {
                	if ( !thisLocationID.IDNode[i].Equals(locationid.IDNode[i]) )
	                {
                        match = false;
                        break;
                    }
                }
            	if ( match )
	            {
	                if ( locationid.IDNode.Length > thisLocationID.IDNode.Length )
			            result = GetLocalObjectFromChild( locationid );
                	else
						result = this;
				}
            }
			return result;
        }
        [SuppressMessage( "Microsoft.Style", "IDE0060" )]
        public override bool SetLocalObject( CLocationID locationid, object obj )
        {
            bool success = false;
			CLocationID thisLocationID = LocationID;
	        // Uses the same prefix rule as GetLocalObject. On an exact match it copies values from
	        // obj only when obj is a CEQBand; otherwise it returns false.
	        if ( thisLocationID.IDNode.Length <= locationid.IDNode.Length )
	        {
				bool match = true;
                for ( int i = 0; i < thisLocationID.IDNode.Length; ++i )
				{
					if ( !thisLocationID.IDNode[i].Equals(locationid.IDNode[i]) )
	                {
						match = false;
						break;
                    }
				}
                if ( match )
	            {
	                if ( locationid.IDNode.Length > thisLocationID.IDNode.Length )
		                success = SetLocalObjectToChild( locationid, obj );
					else
					{
						if ( obj is CEQBand )
						{
							SetValues((CEQBand)obj);
							success = true;
						}
					}
				}
			}
			return success;
        }
        [SuppressMessage( "Microsoft.Style", "IDE0060" )]
        public override object GetValue( CLocationID locationid, uint propertyid )
        {
            object result = null;

            // The result is dynamic, so an object that is not a CEQBand gets GetValue resolved at
            // runtime against its own type.
            dynamic obj = GetLocalObject( locationid );
            if ( obj != null )
            {
                if ( obj is CEQBand )
                {
                    // Property IDs other than 0x5E and 0x9A return null.
                    switch ( propertyid )
                    {
                        case 0x5E: // EqFilter_PropertyID
                            result = EqFilter;
                            break;
                        case 0x9A: // ID_PropertyID
                            result = ID;
                            break;
                    }
                }
                else
                    result = obj.GetValue( locationid, propertyid );
            }
			return result;
		}
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		[SuppressMessage( "Microsoft.Style", "IDE0060" )]
		public override bool SetValue( CLocationID locationid, uint propertyid, object value )
		{
            bool success = false;

            dynamic obj = GetLocalObject( locationid );
            if ( obj != null )
            {
                // Returns true whenever the address resolves to a CEQBand, even if the property ID
                // matches neither case and nothing is set.
                if ( obj is CEQBand )
                {
                    switch ( propertyid )
                    {
                        case 0x5E: // EqFilter_PropertyID
                            // Convert.ToDecimal throws on input it cannot convert, and this method
                            // does not catch that.
                            EqFilter = Convert.ToDecimal( value );
                            break;
                        case 0x9A: // ID_PropertyID
                            ID = Convert.ToUInt32( value );
                            break;
                    }
                    success = true;
                }
                else
                    success = obj.SetValue( locationid, propertyid, value );
            }
			return success;
		}

		// Xml data handling
		public override bool ToXml( ref XElement rootNode, string name = "", uint index = 0 )
		{
			bool success = true;
			try
			{
				// Names the element "EQBand", or "<name>_EQBand" when a name is given. The index
				// is written so that list entries can be told apart.
				XElement thisNode = new XElement(((name == "") ? "EQBand" : name + "_EQBand"));
				thisNode.SetAttributeValue( "XmlArrayIndex", index );

				// Handle element node types
				thisNode.SetAttributeValue( "EqFilter", _EQBand.EqFilter );
				thisNode.SetAttributeValue( "ID", _EQBand.ID );

				// Handle attribute node types
				foreach ( XAttribute unkAttrib in _UnknownAttributes )
					thisNode.SetAttributeValue( unkAttrib.Name, unkAttrib.Value );

				// Handle extended node types
				success = LocationID.ToXml( ref thisNode, "LocationID" );
				// If LocationID fails to serialise, this method returns early and the band element
				// is never added to rootNode.
				if ( !success )
					return success;

				// Handle unknown nodes
				foreach ( XElement unkNode in _UnknownNodes )
					thisNode.Add( unkNode );

				rootNode.Add( thisNode );
			}
			catch
			{
				success = false;
			}

			return success;
		}
		public override bool FromXml( XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true )
		{
			bool success = true;

			// Clears the caches first, so only the unknowns from this element are kept for the
			// next ToXml.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if ( !sendNotifications )
				_SendNotification = false;

			foreach ( XAttribute thisAttribute in rootNode.Attributes() )
			{
				switch ( thisAttribute.Name.LocalName )
				{
					case "EqFilter":
						// Parses with en-US rules, so the decimal separator is "." whatever the
						// current culture is.
						EqFilter = Convert.ToDecimal( thisAttribute.Value, new CultureInfo("en-US") );
						break;
					case "ID":
						if ( !isCopy )
							ID = Convert.ToUInt32( thisAttribute.Value );
						break;
					case "XmlArrayIndex":
						// Parses the value only to check its format and then discards it. A
						// non-numeric value throws, and this method does not catch that.
						Convert.ToUInt32( thisAttribute.Value );
						break;
					default:
						// All unknown attributes will be cached for save
						_UnknownAttributes.Add( thisAttribute );
						break;
				}
			}

			foreach ( XElement thisNode in rootNode.Nodes() )
			{
				switch ( thisNode.Name.LocalName )
				{
					case "LocationID":
					// Accepts the location element under either name.
					case "LocationID_LocationID":
						success = LocationID.FromXml( thisNode, "" );
						if ( !success )
							return success;
						break;
					default:
						// All unknown nodes will be cached for save
						_UnknownNodes.Add( thisNode );
						break;
				}
			}

			if ( !sendNotifications ) // Resume notifications with only single notification
			{
				_SendNotification = true;
				OnPropertyChanged( "EQBand" );
			}

			return success;
		}
		public override void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}

		// Event handling
		public override void SetSendNotification( bool send = true )
		{
			// Passes the flag down so the location's notifications follow this band's.
			_SendNotification = send;
			_LocationID.SetSendNotification( send );
		}

        #endregion // Actual Methods

        #region Protected Methods

        protected bool IsValidEqFilter( decimal eqfilter )
        {
            bool valid = true;

			// Rejects only values outside -12..12. Any value in range passes the increment test,
			// since an int modulo 1 is always 0.
			if ( eqfilter < EqFilter_Min || eqfilter > EqFilter_Max ) // Range check
				valid = false;
			else if ( ((((int)eqfilter - (-12)) % 1) != 0) && ((int)eqfilter != EqFilter_Max) ) // Increment check
				valid = false;

            return valid;
        }
        protected bool IsValidID( uint id )
        {
            bool valid = true;

			if ( id < ID_Min || id > ID_Max ) // Range check
				valid = false;
			else if ( (((((long)id)) % (1)) != 0) && (id != ID_Max) ) // Increment check
				valid = false;

            return valid;
        }
        #endregion // Protected Methods

        #region Ext Methods

        public bool LocationIDEquals( CLocationID other )
        {
            return _LocationID.Equals( other );
        }

        #endregion // Ext Methods
        #endregion // Methods

		#region Overrides
        protected virtual object GetLocalObjectFromChild( CLocationID locationid )
        {
            // Override in derived class to implement object retrieval
            return null;
        }
        protected virtual bool SetLocalObjectToChild( CLocationID locationid, object obj )
        {
            // Override in derived class to implement object assignment
            return false;
        }
		#endregion // Overrides

		#region Events

		public override event PropertyChangedEventHandler PropertyChanged;
		protected override void OnPropertyChanged( string name )
		{
			// Raises the event only when there is a subscriber and notifications are on. A muted
			// change therefore sends no command either.
			if ( PropertyChanged != null && _SendNotification )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}

		#endregion // Events

        #region Ext Methods
        public void ExtInitializer()
        {
            this.PropertyChanged += CEQBand_PropertyChanged;
        }

        void CEQBand_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( this.AllowSendingCommands )
            {
                // Commands go out only in MacroRecord or Runtime edit mode, and only with
                // AllowSendingCommands set and a consumer present.
                if ( this.EditMode == EEditMode.MacroRecord ||
                    this.EditMode == EEditMode.Runtime )
                {
                    if ( this.CommandConsumer != null )
                    {
                        CEQBand localobj = sender as CEQBand;
                        if ( localobj != null )
                        {
                            IRCommand command = null;
                            switch ( e.PropertyName )
                            {
                                case "EqFilter":
                                // "EQBand" is the single notice raised after a bulk payload or XML
                                // load. It also sends the current gain, so a load with muted
                                // notifications still produces one command. ID changes send
                                // nothing.
                                case "EQBand":
                                    command = ExtPacketHelpers.PropertyToIRCommand( this.GroupID, this.GroupName, localobj.LocationID,
                                        CEQBand.EqFilter_PropertyID, Constants.EDataType.Decimal, localobj.EqFilter );

                                    this.CommandConsumer.SendCommand( command );
	                                break;
								default:
									break;
                            }
                        }
                    }
                }
            }
        }
        #endregion // Ext Methods


        #region IRRoomRObj Members

        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        #endregion

        #region IRBaseObj Members

        public C1Packet.SPayload Payload
        {
            get
            {
                // The success flag from GetPayloadData is discarded, so a failed serialisation
                // returns a partly built payload.
                C1Packet.SPayload payload = new C1Packet.SPayload();
                this.GetPayloadData( out payload );
                return payload;
            }
            set
            {
                this.SetPayloadData( value );
            }
        }

        public override Constants.EDataType DataType
        {
            get { return Constants.EDataType.EQBand; }
        }

        public string ChannelName
        {
            get
            {
                // This type has no channel name. The getter returns an empty string and the setter
                // ignores its value.
                return string.Empty;
            }
            set
            {
            }
        }
		#endregion

        #region IDisposable Members

        public override void Dispose()
        {
            // Undoes the ExtInitializer subscription. Removing a handler that was never added has
            // no effect.
            this.PropertyChanged -= CEQBand_PropertyChanged;
        }

        #endregion // IDisposable Members
    }
}
