namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using PelreTix;

	/// <summary>
	/// represents TIMP018ProcessingFBE_NODE_16 is the processing tube on fbe_node_16.
	/// </summary>
    public class CTIMP018ProcessingFBE_NODE_16 : INotifyPropertyChanged
    {
        /// <summary>
        /// Data structure for timp018processingfbe_node_16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP018ProcessingFBE_NODE_16
        {
            /// <summary>
            /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY is Flow rate.
            /// </summary>
            public decimal TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY; // decimal (2 decimal places) - SetCommand, GetCommand; Default = 1000.00

            /// <summary>
            /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q is Quality.
            /// </summary>
            public byte TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q; // uint8 - SetCommand, GetCommand; Default = 10

            /// <summary>
            /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH is Processing tube depth.
            /// </summary>
            public short TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH; // int16 - SetCommand, GetCommand; Default = -3

            /// <summary>
            /// ID is Component ID.
            /// </summary>
            public uint ID; // uint32 - SetCommand; Default = 0

            /// <summary>
            /// RmrLabel is rmr file label.
            /// </summary>
            public string RmrLabel; // String - None

            /// <summary>
            /// RmrType is rmr file type.
            /// </summary>
            public string RmrType; // String - None

        }

		// Copies: 1
		/// <summary>
		/// Data structure for send and receive process communications.
		/// </summary>
		private STIMP018ProcessingFBE_NODE_16 _TIMP018ProcessingFBE_NODE_16;


        /// <summary>
        /// Unknown nodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Unknown Attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Specifies whether OnPropertyChanged notifications will be sent or not.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Default constructor for CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_16() {
			// Sets the struct's string fields to non-null values before the defaults run, so the
			// getters and Equals never see null, even if SetDefaultValues skips an assignment
			// because the value is already equal.
			_TIMP018ProcessingFBE_NODE_16.RmrLabel = string.Empty;
			_TIMP018ProcessingFBE_NODE_16.RmrType = string.Empty;
			// Defaults are applied through the setters, so they pass the same clamping and
			// validation as any other input and raise notifications.
			SetDefaultValues();
	    }

		/// <summary>
		/// Constructor for CTIMP018ProcessingFBE_NODE_16 that takes a CTIMP018ProcessingFBE_NODE_16 as input.
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_16(CTIMP018ProcessingFBE_NODE_16 timp018processingfbe_node_16) : this() {
			// Copies through the setters, so values are re-clamped and validated and notifications
			// fire. A null argument throws NullReferenceException.
			SetValues(timp018processingfbe_node_16);
		}

		/// <summary>
		/// Virtual destructor for CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		~CTIMP018ProcessingFBE_NODE_16() {
		}

		/// <summary>
		/// fbe_node_16_fcy property of CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public decimal TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
			}
			set
			{
				// Setting the current value again skips clamping, but still raises the
				// notification below.
				if( value != _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY )
				{
					decimal fbe_node_16_fcy = value;
                    
					// Clamps to 20.00..20000.00 before validation, so out-of-range input is pulled
					// to the nearest bound instead of being rejected.
					if( fbe_node_16_fcy > 20000.000m )
					{
						fbe_node_16_fcy = 20000.000m;
					}
					if( fbe_node_16_fcy < 20.000m )
					{
						fbe_node_16_fcy = 20.000m;
					}
					// An in-range value that is not a multiple of 0.01 fails validation and is
					// dropped silently; for example, 123.456 leaves the old value in place.
					if( IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY( fbe_node_16_fcy ) )
					{
						_TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY = fbe_node_16_fcy;
					}
				}
				// Raised whether the value was stored, unchanged or rejected, so bound views
				// always re-read the getter and show the value actually held.
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY" );
				}
			}
		}
		/// <summary>
		/// fbe_node_16_q property of CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public byte TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q )
				{
					byte fbe_node_16_q = value;
                    
					// Clamping keeps Q within 5..10, but validation then accepts only 5 or 10. A
					// value such as 7 passes the clamp and is then ignored.
					if( fbe_node_16_q > 10 )
					{
						fbe_node_16_q = 10;
					}
					if( fbe_node_16_q < 5 )
					{
						fbe_node_16_q = 5;
					}
					if( IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q( fbe_node_16_q ) )
					{
						_TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q = fbe_node_16_q;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q" );
				}
			}
		}
		/// <summary>
		/// fbe_node_16_depth property of CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public short TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH )
				{
					short fbe_node_16_depth = value;
                    
					// Depth is negative; -3 is the upper bound and -12 the lower one. Only -12,
					// -9, -6 and -3 pass validation, so for example -5 is clamped to nothing and
					// then ignored.
					if( fbe_node_16_depth > -3 )
					{
						fbe_node_16_depth = -3;
					}
					if( fbe_node_16_depth < -12 )
					{
						fbe_node_16_depth = -12;
					}
					if( IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH( fbe_node_16_depth ) )
					{
						_TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = fbe_node_16_depth;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH" );
				}
			}
		}
		/// <summary>
		/// id property of CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_16.ID;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_16.ID )
				{
					uint id = value;
                    
					// The upper bound is 4294967040, not uint.MaxValue, so larger IDs are stored
					// as 4294967040.
					if( id > 4294967040 )
					{
						id = 4294967040;
					}
					if( id < 0 )
					{
						id = 0;
					}
					if( IsValidID( id ) )
					{
						_TIMP018ProcessingFBE_NODE_16.ID = id;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "ID" );
				}
			}
		}
		/// <summary>
		/// rmrlabel property of CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_16.RmrLabel;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_16.RmrLabel )
				{
					string rmrlabel = value;
                    
					// Strings are not clamped. Null values, and strings longer than 255
					// characters, are rejected and leave the old value in place.
					if( IsValidRmrLabel( rmrlabel ) )
					{
						_TIMP018ProcessingFBE_NODE_16.RmrLabel = rmrlabel;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrLabel" );
				}
			}
		}
		/// <summary>
		/// rmrtype property of CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_16.RmrType;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_16.RmrType )
				{
					string rmrtype = value;
                    
					if( IsValidRmrType( rmrtype ) )
					{
						_TIMP018ProcessingFBE_NODE_16.RmrType = rmrtype;
					}
				}
				if( _SendNotification )
				{
					OnPropertyChanged( "RmrType" );
				}
			}
		}


		/// <summary>
		/// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY parameter number.
		/// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_ParameterNumber { get { return 1; } }
        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY parameter maximum size.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize { get { return 10; } }
        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY Property Identifier.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_PropertyID { get { return 1322; } }

        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q parameter number.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_ParameterNumber { get { return 2; } }
        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q parameter maximum size.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q Property Identifier.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_PropertyID { get { return 1323; } }

        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH parameter number.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_ParameterNumber { get { return 3; } }
        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH parameter maximum size.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize { get { return 4; } }
        /// <summary>
        /// TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH Property Identifier.
        /// </summary>
        public static uint TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_PropertyID { get { return 1324; } }

        /// <summary>
        /// ID parameter number.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID parameter maximum size.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// ID Property Identifier.
        /// </summary>
        public static uint ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// RmrLabel parameter number.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        /// <summary>
        /// RmrLabel parameter maximum size.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// RmrLabel Property Identifier.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// RmrType parameter number.
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }
        /// <summary>
        /// RmrType parameter maximum size.
        /// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// RmrType Property Identifier.
        /// </summary>
        public static uint RmrType_PropertyID { get { return 65539; } }


		/// <summary>
		/// Set all properties to their default values.
		/// </summary>
		public virtual void SetDefaultValues() {
			// Each default must satisfy its validator, or the setter would keep the
			// zero-initialised struct value instead. For example, DEPTH 0 would be clamped to -3,
			// which is valid.
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY = 1000.00m;
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q = 10;
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = -3;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Set all properties from another CTIMP018ProcessingFBE_NODE_16.
		/// </summary>
		public void SetValues( CTIMP018ProcessingFBE_NODE_16 timp018processingfbe_node_16 ) {
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY = timp018processingfbe_node_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY;
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q = timp018processingfbe_node_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q;
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = timp018processingfbe_node_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH;
			ID = timp018processingfbe_node_16.ID;
			RmrLabel = timp018processingfbe_node_16.RmrLabel;
			RmrType = timp018processingfbe_node_16.RmrType;
		}

		/// <summary>
		/// Compare all properties for equality.
		/// </summary>
		public override bool Equals(object other) {
			// Compares the stored field values, not references; the unknown nodes and attributes
			// are not part of equality.
			return other is CTIMP018ProcessingFBE_NODE_16
				&& _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY == ((CTIMP018ProcessingFBE_NODE_16)other)._TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY
				&& _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q == ((CTIMP018ProcessingFBE_NODE_16)other)._TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q
				&& _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH == ((CTIMP018ProcessingFBE_NODE_16)other)._TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH
				&& _TIMP018ProcessingFBE_NODE_16.ID == ((CTIMP018ProcessingFBE_NODE_16)other)._TIMP018ProcessingFBE_NODE_16.ID
				&& _TIMP018ProcessingFBE_NODE_16.RmrLabel == ((CTIMP018ProcessingFBE_NODE_16)other)._TIMP018ProcessingFBE_NODE_16.RmrLabel
				&& _TIMP018ProcessingFBE_NODE_16.RmrType == ((CTIMP018ProcessingFBE_NODE_16)other)._TIMP018ProcessingFBE_NODE_16.RmrType;
	    }

		/// <summary>
		/// Override of GetHashCode.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
	    }


		/// <summary>
		/// Check if object is valid. Returns true if at least one property has a valid value.
		/// </summary>
		public virtual bool IsValid() {
			// Returns true when any single property is valid, not when all of them are.
			return  IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY( _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY )
				 || IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q( _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q )
				 || IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH( _TIMP018ProcessingFBE_NODE_16.TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH )
				 || IsValidID( _TIMP018ProcessingFBE_NODE_16.ID )
				 || IsValidRmrLabel( _TIMP018ProcessingFBE_NODE_16.RmrLabel )
				 || IsValidRmrType( _TIMP018ProcessingFBE_NODE_16.RmrType );
		}

		/// <summary>
		/// Generate a string composed of commands to configure an EPA object according to the current property values.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString ) {
			// The component ID goes only into this prefix, so every line built by the overload
			// below carries it, while the per-parameter part of each line repeats the component
			// type.
			string configBeginning = string.Format( "{0},{1},", (ushort)36, ID );
			GetEPAConfigString( configBeginning, ref configString );
		}

		/// <summary>
		/// Generate a string composed of commands to configure an EPA object according to the current property values.
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString ) {
			// Writes one CRLF-terminated line per device parameter, in the order FCY (1), Q (2),
			// DEPTH (3); ID and the file labels are never sent here. With the defaults, the first
			// line has the form "<type>,0,<type>,1,1000.00". The string is appended to, so callers
			// must clear it first if they want only this object's commands.
			configString += string.Format( "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)36, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_ParameterNumber, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY );
			configString += string.Format( "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)36, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_ParameterNumber, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q );
			configString += string.Format( "{0}{1},{2},{3}\r\n",
				configBeginning, (ushort)36, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_ParameterNumber, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH );
		}

		/// <summary>
		/// Generate an EPA config group command string according to the current property values.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString ) {
			// Unlike GetEPAConfigString, this overwrites configString and has no trailing comma or
			// line break.
			configString = string.Format( "{0},{1}", (ushort)36, ID );
		}

		/// <summary>
		/// Generate a string composed of macros to replace property sections with.
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring ) {
			// Left empty when the sub-block is not this component type or the parameter number
			// matches none of the three parameters, so callers can test for an empty result.
			macrostring = string.Empty;
			if( subBlockNumber == 36 ) {
				if( parameterNumber == TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_ParameterNumber ) {
					macrostring = string.Format( "{0},{1}", prefix, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY );
				} else if( parameterNumber == TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_ParameterNumber ) {
					macrostring = string.Format( "{0},{1}", prefix, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q );
				} else if( parameterNumber == TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_ParameterNumber ) {
					macrostring = string.Format( "{0},{1}", prefix, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH );
				}
			}
		}

		/// <summary>
		/// Generate a string composed of the payload lengths of all properties for use when searching log for command responses.
		/// </summary>
		public virtual void GetEPAPayloadLength( ref string payloadLength ) {
			// ID contributes a maximum size of 0, so the total is 10 + 3 + 4 + 0 = 17. It must
			// stay in step with the field widths used by GetEPACommandPayload and
			// SetEPACommandPayload.
			uint commandPayloadLength = ( TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize
				+ TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize
				+ TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize
				+ ID_MaxParameterSize );
			payloadLength = string.Format( "{0}", commandPayloadLength );
		}

		/// <summary>
		/// Generate a string composed of the payload for a single command.
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload ) {
			// Fields are appended in the same order that SetEPACommandPayload reads them back.
			// Reordering one side without the other would put the values into the wrong fields.
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q.ToString().Length );
			payload += C1Packet.ConvertNumberToString( TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH.ToString().Length );
		}

		/// <summary>
		/// Set object's properties according to the values extracted from the log.
		/// </summary>
		public virtual void SetEPACommandPayload( string payload ) {
			// startPosition is passed by ref, so each read starts where the previous field ended.
			// The reads must keep the order FCY, Q, DEPTH.
			int startPosition = 0;
			// Each value goes through its property setter, so values from the log are clamped and
			// validated. A value that is out of step with the range is dropped silently and the
			// previous value is kept.
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY = C1Packet.ConvertStringToNumber( payload, ref startPosition,  TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY_MaxParameterSize );
			// Convert.ToByte and Convert.ToInt16 throw OverflowException if the logged number
			// falls outside the byte or short range, before any clamping can happen.
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q = System.Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref startPosition,  TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q_MaxParameterSize ) );
			TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH = System.Convert.ToInt16( C1Packet.ConvertStringToNumber( payload, ref startPosition,  TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH_MaxParameterSize ) );
		}
	    /// <summary>
		/// Set whether OnPropertyChanged notifications will be sent or not.  Default is to send notifications.
		/// </summary>
		public virtual void SetSendNotification( bool send = true ) {
			// Also checked inside OnPropertyChanged, so turning it off silences every property
			// notification, including those raised during SetValues and SetEPACommandPayload.
			_SendNotification = send;
		}

		/// <summary>
		/// Validate TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY value.
		/// This property uses a decimal with 2 Decimal places.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_FCY( decimal timp018processingfbe_node_16_fbe_node_16_fcy ) {
			bool isValid = true;
			// The value is scaled to thousandths before the range and step tests: 20.00 gives
			// 20000 and 20000.00 gives 20000000. A remainder by 10 means the value is not a whole
			// number of hundredths.
			if( Convert.ToInt64( timp018processingfbe_node_16_fbe_node_16_fcy*1000 ) < Convert.ToInt64( 20000.0 ) 
				 || Convert.ToInt64( timp018processingfbe_node_16_fbe_node_16_fcy*1000 ) > Convert.ToInt64( 20000000.0 ) ) {
				isValid = false;
			} else if( (Convert.ToInt64( timp018processingfbe_node_16_fbe_node_16_fcy*1000 )%Convert.ToInt64( 10.0 ) != 0) 
				   && timp018processingfbe_node_16_fbe_node_16_fcy != 20000.000m ) {
				isValid = false;
			}
			return isValid;
	    }

		/// <summary>
		/// Validate TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q value.
		/// This property uses a uint8.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_Q( byte timp018processingfbe_node_16_fbe_node_16_q ) {
			bool isValid = true;
			if( timp018processingfbe_node_16_fbe_node_16_q < 5 
				 || timp018processingfbe_node_16_fbe_node_16_q > 10 ) {
				isValid = false;
			} else if( ( (timp018processingfbe_node_16_fbe_node_16_q-5)%5 != 0 )
				   && timp018processingfbe_node_16_fbe_node_16_q != 10 ) {
				isValid = false;
			}
			return isValid;
	    }

		/// <summary>
		/// Validate TIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH value.
		/// This property uses a int16.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_16_FBE_NODE_16_DEPTH( short timp018processingfbe_node_16_fbe_node_16_depth ) {
			bool isValid = true;
			if( timp018processingfbe_node_16_fbe_node_16_depth < -12 
				 || timp018processingfbe_node_16_fbe_node_16_depth > -3 ) {
				isValid = false;
			} else if( ( (timp018processingfbe_node_16_fbe_node_16_depth- -12)%3 != 0 )
				   && timp018processingfbe_node_16_fbe_node_16_depth != -3 ) {
				isValid = false;
			}
			return isValid;
	    }

		/// <summary>
		/// Validate ID value.
		/// This property uses a uint32.
		/// </summary>
		protected bool IsValidID( uint id ) {
			bool isValid = true;
			if( id < 0 
				 || id > 4294967040 ) {
				isValid = false;
			} else if( (id%1 != 0) 
				   && id != Convert.ToInt64( 4294967040 ) ) {
				isValid = false;
			}
			return isValid;
	    }

		/// <summary>
		/// Validate RmrLabel value.
		/// This property uses a String.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel ) {
			bool isValid = true;
			if( rmrlabel == null 
				 || rmrlabel.Length < 0 
				 || rmrlabel.Length > 255 ) {
				isValid = false;
			}
			return isValid;
	    }

		/// <summary>
		/// Validate RmrType value.
		/// This property uses a String.
		/// </summary>
		protected bool IsValidRmrType( string rmrtype ) {
			bool isValid = true;
			if( rmrtype == null 
				 || rmrtype.Length < 0 
				 || rmrtype.Length > 255 ) {
				isValid = false;
			}
			return isValid;
	    }

        /// <summary>
        /// Event signaled when a property value has changed.
        /// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
		/// Handler for changes to CTIMP018ProcessingFBE_NODE_16 properties.
        /// </summary>
		protected virtual void OnPropertyChanged( string name ) {
			// Does nothing when no handler is attached or when notifications are switched off.
			if( PropertyChanged != null && _SendNotification ) {
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
    }
}
