/*
 * Holds one group of three numeric settings (FCY, Q and DEPTH) for sub-block 34, plus an ID and
 * two text labels, and raises PropertyChanged when they change. Each setter clamps its input,
 * checks it with the matching IsValid method and stores it in a private struct. The three numeric
 * settings are written out as config lines, macro strings and a fixed-width command payload.
 * SetEPACommandPayload reads them back from that payload in the same order. Notifications can be
 * switched off with SetSendNotification.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;
	using PelreTix;

	/// <summary>
	/// Wraps a private struct, so every write goes through a property setter while reads return the
	/// stored field as it is.
	/// </summary>
	public class CTIMP018ProcessingFBE_NODE_14 : INotifyPropertyChanged
	{
		/// <summary>
		/// Writes the two strings straight into the struct so they are non-null before
		/// SetDefaultValues runs, because the setters compare against the current value.
		/// </summary>
		public    CTIMP018ProcessingFBE_NODE_14()
		{
			this._TIMP018ProcessingFBE_NODE_14.RmrLabel = string.Empty;
			this._TIMP018ProcessingFBE_NODE_14.RmrType = string.Empty;
			// SetDefaultValues is virtual, so a subclass override runs here, before the subclass
			// constructor body.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Chains to the parameterless constructor, so defaults are set first and then overwritten.
		/// Every copied value passes through the setters, with their clamping and validation,
		/// again. A null argument throws in SetValues.
		/// </summary>
		public     CTIMP018ProcessingFBE_NODE_14(CTIMP018ProcessingFBE_NODE_14 timp018processingfbe_node_14): this()
		{
			this.SetValues(timp018processingfbe_node_14);
		}

		~CTIMP018ProcessingFBE_NODE_14()
		{
		}

		public decimal 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY
		{
			get { return this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY; }
			set
			{

				// Assigning the current value again skips clamping and storing, but the
				// notification below still fires.
				if ( value != this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY )
				{
					// Out-of-range input is clamped to the nearest bound rather than rejected,
					// e.g. 5 becomes 20.000.
					decimal validValue = value;
					if (validValue > 20000000.000M)
					{
						validValue = 20000000.000M;
					}
					if (validValue < 20.000M)
					{
						validValue = 20.000M;
					}
					// A clamped value that still fails the validator is dropped silently and the
					// old value stays. The caller gets no error.
					if ( this.IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY( validValue ) )
					{
						this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY = validValue;
					}
				}
				// Raised even when the value was unchanged or rejected, so listeners should read
				// the property again rather than assume the new value was stored.
				if ( this._SendNotification )
				{
					this.OnPropertyChanged( "TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY" );
				}
			}
		}

		public byte 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q
		{
			get { return this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q; }
			set
			{

				if ( value != this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q )
				{
					byte validValue = value;
					// Clamping to 5..10 is not enough on its own, because the validator accepts
					// only 5 and 10. For example, 7 is discarded and the old value kept.
					if (validValue > 10)
					{
						validValue = 10;
					}
					if (validValue < 5)
					{
						validValue = 5;
					}
					if ( this.IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q( validValue ) )
					{
						this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q = validValue;
					}
				}
				if ( this._SendNotification )
				{
					this.OnPropertyChanged( "TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q" );
				}
			}
		}

		public short 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH
		{
			get { return this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH; }
			set
			{

				if ( value != this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH )
				{
					short validValue = value;
					// The range is negative. Values above -3 are clamped to -3 and values below
					// -12 to -12, e.g. 0 becomes -3.
					if (validValue > -3)
					{
						validValue = -3;
					}
					if (validValue < -12)
					{
						validValue = -12;
					}
					// Only -12, -9, -6 and -3 pass, so -7 is still rejected after clamping.
					if ( this.IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH( validValue ) )
					{
						this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = validValue;
					}
				}
				if ( this._SendNotification )
				{
					this.OnPropertyChanged( "TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH" );
				}
			}
		}

		public uint	ID
		{
			get { return this._TIMP018ProcessingFBE_NODE_14.ID; }
			set
			{

				if ( value != this._TIMP018ProcessingFBE_NODE_14.ID )
				{
					uint validValue = value;
					// Values above 4294967040 are clamped to 4294967040 before validation.
					if (validValue > 4294967040)
					{
						validValue = 4294967040;
					}
					if (validValue < 0)
					{
						validValue = 0;
					}
					if ( this.IsValidID( validValue ) )
					{
						this._TIMP018ProcessingFBE_NODE_14.ID = validValue;
					}
				}
				if ( this._SendNotification )
				{
					this.OnPropertyChanged( "ID" );
				}
			}
		}

		public string	RmrLabel
		{
			get { return this._TIMP018ProcessingFBE_NODE_14.RmrLabel; }
			set
			{

				// Strings are compared by value. Null, or text over 255 characters, fails
				// IsValidRmrLabel and leaves the old label in place.
				if ( value != this._TIMP018ProcessingFBE_NODE_14.RmrLabel )
				{
					string validValue = value;
					if ( this.IsValidRmrLabel( validValue ) )
					{
						this._TIMP018ProcessingFBE_NODE_14.RmrLabel = validValue;
					}
				}
				if ( this._SendNotification )
				{
					this.OnPropertyChanged( "RmrLabel" );
				}
			}
		}

		public string	RmrType
		{
			get { return this._TIMP018ProcessingFBE_NODE_14.RmrType; }
			set
			{

				if ( value != this._TIMP018ProcessingFBE_NODE_14.RmrType )
				{
					string validValue = value;
					if ( this.IsValidRmrType( validValue ) )
					{
						this._TIMP018ProcessingFBE_NODE_14.RmrType = validValue;
					}
				}
				if ( this._SendNotification )
				{
					this.OnPropertyChanged( "RmrType" );
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 3 match the numbers written into the config and macro strings.
		/// MaxParameterSize gives the field width used for the payload length and for encoding and
		/// decoding.
		/// </summary>
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY_ParameterNumber
		{ get { return 1; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize
		{ get { return 10; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY_PropertyID
		{ get { return 1316; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q_ParameterNumber
		{ get { return 2; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize
		{ get { return 3; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q_PropertyID
		{ get { return 1317; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_ParameterNumber
		{ get { return 3; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize
		{ get { return 4; } }
		public static UInt32 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_PropertyID
		{ get { return 1318; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0. They add nothing to the
		/// payload length and are not written to the command payload.
		/// </summary>
		public static UInt32 	ID_ParameterNumber
		{ get { return 0; } }
		public static UInt32 	ID_MaxParameterSize
		{ get { return 0; } }
		public static UInt32 	ID_PropertyID
		{ get { return 5480; } }
		public static UInt32 	RmrLabel_ParameterNumber
		{ get { return 0; } }
		public static UInt32 	RmrLabel_MaxParameterSize
		{ get { return 0; } }
		public static UInt32 	RmrLabel_PropertyID
		{ get { return 65538; } }
		public static UInt32 	RmrType_ParameterNumber
		{ get { return 0; } }
		public static UInt32 	RmrType_MaxParameterSize
		{ get { return 0; } }
		public static UInt32 	RmrType_PropertyID
		{ get { return 65539; } }

		/// <summary>
		/// Assigns through the setters, so notifications fire when enabled. Each numeric default
		/// (1000.00, 10, -3) passes its validator. After construction, RmrLabel and RmrType already
		/// hold "", so those two assignments only raise notifications.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY = 1000.00M;
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q = 10;
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = -3;
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Reads through the source's getters and writes through this instance's setters, so each
		/// copied value is clamped and validated again on the way in.
		/// </summary>
		public void SetValues( CTIMP018ProcessingFBE_NODE_14 timp018processingfbe_node_14 )
		{
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY = timp018processingfbe_node_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q = timp018processingfbe_node_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q;
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = timp018processingfbe_node_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
			this.ID = timp018processingfbe_node_14.ID;
			this.RmrLabel = timp018processingfbe_node_14.RmrLabel;
			this.RmrType = timp018processingfbe_node_14.RmrType;
		}

		/// <summary>
		/// Compares the raw stored fields of both objects, including both strings by value. Any
		/// object that is not this type is unequal.
		/// </summary>
		public override bool Equals(Object other)
		{
			return ( other is CTIMP018ProcessingFBE_NODE_14 && 
				this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY == ((CTIMP018ProcessingFBE_NODE_14) other)._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY &&
				this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q == ((CTIMP018ProcessingFBE_NODE_14) other)._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q &&
				this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH == ((CTIMP018ProcessingFBE_NODE_14) other)._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH &&
				this._TIMP018ProcessingFBE_NODE_14.ID == ((CTIMP018ProcessingFBE_NODE_14) other)._TIMP018ProcessingFBE_NODE_14.ID &&
				this._TIMP018ProcessingFBE_NODE_14.RmrLabel == ((CTIMP018ProcessingFBE_NODE_14) other)._TIMP018ProcessingFBE_NODE_14.RmrLabel &&
				this._TIMP018ProcessingFBE_NODE_14.RmrType == ((CTIMP018ProcessingFBE_NODE_14) other)._TIMP018ProcessingFBE_NODE_14.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return( 
				this.IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY (this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY) ||
				this.IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q (this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q) ||
				this.IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH (this._TIMP018ProcessingFBE_NODE_14.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH) ||
				this.IsValidID (this._TIMP018ProcessingFBE_NODE_14.ID) ||
				this.IsValidRmrLabel (this._TIMP018ProcessingFBE_NODE_14.RmrLabel) ||
				this.IsValidRmrType (this._TIMP018ProcessingFBE_NODE_14.RmrType));
		}

		/// <summary>
		/// Builds the prefix from sub-block 34 and the ID, e.g. ID 7 gives "34,7,".
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			string totalID = $"{(UInt16)34},{ID},";
			this.GetEPAConfigString(totalID, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per numeric setting: prefix, sub-block 34, parameter
		/// number, value. With prefix "34,7," and FCY 1000.00 the first line is
		/// "34,7,34,1,1000.00". The decimal keeps its scale, and formatting uses the current
		/// culture. Text already in configString is kept.
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			configString +=
				$"{configBeginning}{(UInt16)34},{(UInt16)1},{ TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY }\r\n";
			configString +=
				$"{configBeginning}{(UInt16)34},{(UInt16)2},{ TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q }\r\n";
			configString +=
				$"{configBeginning}{(UInt16)34},{(UInt16)3},{ TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH }\r\n";
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Overwrites rather than appends, and has no trailing comma, unlike the prefix built
			// in GetEPAConfigString.
			configString = $"{(UInt16)34},{ID}";
		}

		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Cleared first, so any other sub-block, or a parameter number outside 1 to 3, yields
			// an empty string.
			macrostring = string.Empty;
			if ( subBlockNumber == 34 )
			{
				switch( parameterNumber )
				{
					case(1): macrostring = $"{prefix},{TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY}"; break;
					case(2): macrostring = $"{prefix},{TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q}"; break;
					case(3): macrostring = $"{prefix},{TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH}"; break;
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// 10 + 3 + 4 + 0 = 17, so only the three numeric settings count toward the length.
			UInt32 payloadLength_uint = TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize
				+ TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize
				+ TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize
				+ ID_MaxParameterSize;
			payloadLength =	$"{payloadLength_uint}";
		}

		public virtual void GetEPACommandPayload( ref string payload )
		{
			// Appends FCY, Q and DEPTH in that order with widths 10, 3 and 4. The last argument is
			// the length of each value's default text, e.g. 7 for FCY 1000.00 ("1000.00").
			payload += C1Packet.ConvertNumberToString ( TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH.ToString().Length);
		}

		public virtual void SetEPACommandPayload( string payload )
		{
			// subindex is the read cursor shared by the three calls and advanced by each one. The
			// read order must match the write order in GetEPACommandPayload, or the fields shift.
			int subindex = 0;
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY = C1Packet.ConvertStringToNumber ( payload, ref subindex, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY_MaxParameterSize );
			// Convert.ToByte and Convert.ToInt16 throw OverflowException when the decoded number
			// does not fit. Values that fit still go through the setters' clamping and validation.
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref subindex, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q_MaxParameterSize ));
			this.TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref subindex, TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH_MaxParameterSize ));
		}

		/// <summary>
		/// Backing storage for all six properties, laid out sequentially with no padding between
		/// fields.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP018ProcessingFBE_NODE_14
		{
			//Sub Block: FBE_NODE_14
			public decimal 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY;
			public byte 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q;
			public short 	TIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH;
			public UInt32	ID;
			public String	RmrLabel;
			public String	RmrType;
		}
		/// <summary>
		/// Held by value inside the object. Its string fields are null until the constructor sets
		/// them.
		/// </summary>
		private STIMP018ProcessingFBE_NODE_14 	_TIMP018ProcessingFBE_NODE_14;

		protected List<XElement> _UnknownNodes = new List<XElement>();

		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Starts true. It is checked in every setter and again in OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification=true;
		/// <summary>
		/// Passing false stops all PropertyChanged events until the method is called again with
		/// true or with no argument.
		/// </summary>
		public virtual void SetSendNotification(bool send=true)
		{
			this._SendNotification=send;
		}

		/// <summary>
		/// Scales by 1000 and rounds to Int64 before the checks, so the step test works in
		/// thousandths. For example, 1000.00 gives 1000000, a multiple of 10, and passes, while
		/// 20.005 gives 20005 and fails.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_FCY (decimal timp018processingfbe_node_14_fbe_node_14_fcy)
		{
			bool validValue = true;
			if (Convert.ToInt64(timp018processingfbe_node_14_fbe_node_14_fcy * 1000) < Convert.ToInt64(20000.000M) || Convert.ToInt64(timp018processingfbe_node_14_fbe_node_14_fcy * 1000) > Convert.ToInt64(20000000.000M))
			{
				validValue = false;
			}
			else if (Convert.ToInt64(timp018processingfbe_node_14_fbe_node_14_fcy*1000) % Convert.ToInt64(10.000M) != 0 && timp018processingfbe_node_14_fbe_node_14_fcy != 20000000.000M)
			{
				validValue = false;
			}
			return validValue;
		}
	
		/// <summary>
		/// Within 5..10, the step rule (q - 5) % 5 leaves only 5 and 10 valid, e.g. 7 gives 2 and
		/// fails.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_Q (byte timp018processingfbe_node_14_fbe_node_14_q)
		{
			bool validValue = true;
			if (timp018processingfbe_node_14_fbe_node_14_q < 5 || timp018processingfbe_node_14_fbe_node_14_q > 10)
			{
				validValue = false;
			}
			else if ((timp018processingfbe_node_14_fbe_node_14_q - 5)%5 != 0 && timp018processingfbe_node_14_fbe_node_14_q != 10)
			{
				validValue = false;
			}
			return validValue;
		}
	
		/// <summary>
		/// Counts steps of 3 up from -12, e.g. -9 gives 3 % 3 = 0 and passes, while -7 gives 5 % 3
		/// = 2 and fails.
		/// </summary>
		protected bool IsValidTIMP018ProcessingFBE_NODE_14_FBE_NODE_14_DEPTH (short timp018processingfbe_node_14_fbe_node_14_depth)
		{
			bool validValue = true;
			if (timp018processingfbe_node_14_fbe_node_14_depth < -12 || timp018processingfbe_node_14_fbe_node_14_depth > -3)
			{
				validValue = false;
			}
			else if ((timp018processingfbe_node_14_fbe_node_14_depth - -12)%3 != 0 && timp018processingfbe_node_14_fbe_node_14_depth != -3)
			{
				validValue = false;
			}
			return validValue;
		}
		protected bool IsValidID (uint id)
		{
			bool validValue = true;
	
			if (id < 0 || id > 4294967040)
			{
				validValue = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				validValue = false;
			}
			return validValue;
		}
		/// <summary>
		/// An empty string is accepted. Null or more than 255 characters is rejected.
		/// </summary>
		protected bool IsValidRmrLabel (string rmrlabel)
		{
			bool validValue = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				validValue = false;
			}
			return validValue;
		}
		/// <summary>
		/// Same rule as IsValidRmrLabel: empty is accepted, null or over 255 characters is
		/// rejected.
		/// </summary>
		protected bool IsValidRmrType (string rmrtype)
		{
			bool validValue = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				validValue = false;
			}
			return validValue;
		}

		// PropertyChanged event that is to be dynamically invoked on change of property value.
		public virtual event PropertyChangedEventHandler PropertyChanged;

		// OnPropertyChanged method for notifying the subscribers for property value change.
		protected virtual void OnPropertyChanged( string name )
		{       
			// Nothing is raised when there are no subscribers or when notifications are switched
			// off.
			if ((PropertyChanged != null) && this._SendNotification)
			{
				PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
			}
		}

	}
}
