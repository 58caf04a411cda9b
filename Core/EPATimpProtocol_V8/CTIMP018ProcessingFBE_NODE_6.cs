/*
 * Holds three tunable numeric parameters plus an ID, a label and a type in one packed private
 * struct, and converts them to and from EPA text formats under sub-block 26. Every write goes
 * through the property setters, including defaults, copies and parsed payloads. The setters pull
 * numeric input into range, then store it only if its IsValid check passes; otherwise the old
 * value stays. While _SendNotification is true, every setter call raises PropertyChanged, even
 * when nothing changed. GetEPACommandPayload and SetEPACommandPayload handle the fields in the
 * same fixed order and widths (FCY, Q, then DEPTH), so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
public class CTIMP018ProcessingFBE_NODE_6 : INotifyPropertyChanged
	{
		#region Structures
		/// <summary>
		/// Sole storage for all six properties. Its string fields start null until the constructor
		/// fills them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP018ProcessingFBE_NODE_6
		{
			public decimal TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY;
			public byte TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q;
			public short TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		#endregion
		
		#region Constructors
		/// <summary>
		/// Blanks both strings first so the struct holds no null strings, then runs the defaults
		/// through the setters. SetDefaultValues is virtual, so an override runs here before any
		/// derived constructor body.
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_6()
		{
			_TIMP018ProcessingFBE_NODE_6.RmrLabel = String.Empty;
			_TIMP018ProcessingFBE_NODE_6.RmrType = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Starts from defaults, then copies the source through the setters, so every value is
		/// clamped and validated again. A null source throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP018ProcessingFBE_NODE_6(CTIMP018ProcessingFBE_NODE_6 timp018processingfbe_node_6) : this()
		{
			SetValues(timp018processingfbe_node_6);
		}
		
		~CTIMP018ProcessingFBE_NODE_6()
		{
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Equals reads these fields directly rather than through the getters.
		/// </summary>
		private STIMP018ProcessingFBE_NODE_6 _TIMP018ProcessingFBE_NODE_6;
		public decimal TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY;
			}
			set
			{
				// Out-of-range input is pulled to the nearest bound before validation: 25000 is
				// stored as 20000 and 5 as 20. An in-range value off the 0.01 step, such as
				// 100.005, fails IsValid and leaves the old value in place.
				if( value != _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY )
				{
					decimal valueToValidate = value;
					if( valueToValidate > 20000.000m ) valueToValidate = 20000.000m;
					if( valueToValidate < 20.000m ) valueToValidate = 20.000m;
					if( IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY( valueToValidate ) )
					{
						_TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY = valueToValidate;
					}
				}
				
				// Raised on every set call while notifications are on, even when the value was
				// equal or rejected.
				if( _SendNotification ) OnPropertyChanged( "TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY" );
			}
		}

		public byte TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q )
				{
					byte valueToValidate = value;
					// After clamping to 5..10, only 5 and 10 pass validation. So 12 becomes 10 and
					// 0 becomes 5, while 7 is rejected and the previous value remains.
					if( valueToValidate > 10 ) valueToValidate = 10;
					if( valueToValidate < 5 ) valueToValidate = 5;
					if( IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q( valueToValidate ) )
					{
						_TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q = valueToValidate;
					}
				}
				if( _SendNotification ) OnPropertyChanged( "TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q" );
			}
		}

		public short TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH )
				{
					short valueToValidate = value;
					// Clamped into -12..-3, then only multiples of 3 counted from -12 pass. 0
					// becomes -3 and -20 becomes -12, while -7 gives (-7+12)%3 = 2 and is
					// rejected.
					if( valueToValidate > -3 ) valueToValidate = -3;
					if( valueToValidate < -12 ) valueToValidate = -12;
					if( IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH( valueToValidate ) )
					{
						_TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = valueToValidate;
					}
				}
				if( _SendNotification ) OnPropertyChanged( "TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH" );
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_6.ID;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_6.ID )
				{
					uint valueToValidate = value;
					// Values above 4294967040 are lowered to it. IsValidID accepts anything up to
					// that bound, so every clamped value is stored.
					if( valueToValidate > 4294967040 ) valueToValidate = 4294967040;
					if( valueToValidate < 0 ) valueToValidate = 0;
					if( IsValidID( valueToValidate ) )
					{
						_TIMP018ProcessingFBE_NODE_6.ID = valueToValidate;
					}
				}
				if( _SendNotification ) OnPropertyChanged( "ID" );
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_6.RmrLabel;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_6.RmrLabel )
				{
					string valueToValidate = value;
					// Strings are not clamped or truncated. Null, or text longer than 255
					// characters, is rejected and the old text kept.
					if( IsValidRmrLabel( valueToValidate ) )
					{
						_TIMP018ProcessingFBE_NODE_6.RmrLabel = valueToValidate;
					}
				}
				if( _SendNotification ) OnPropertyChanged( "RmrLabel" );
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP018ProcessingFBE_NODE_6.RmrType;
			}
			set
			{
				if( value != _TIMP018ProcessingFBE_NODE_6.RmrType )
				{
					string valueToValidate = value;
					// Same rule as RmrLabel: null or over 255 characters is rejected.
					if( IsValidRmrType( valueToValidate ) )
					{
						_TIMP018ProcessingFBE_NODE_6.RmrType = valueToValidate;
					}
				}
				if( _SendNotification ) OnPropertyChanged( "RmrType" );
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 3 match the numbers hard-coded in GetEPAConfigString and in the
		/// GetEPAMacroString switch, so changing one means changing the others.
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Field width in the command payload. The widths 10, 3 and 4 are summed by
		/// GetEPAPayloadLength and passed to C1Packet when packing and unpacking.
		/// </summary>
		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		
		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY_PropertyID
		{
			get
			{
				return 1292;
			}
		}

		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q_PropertyID
		{
			get
			{
				return 1293;
			}
		}

		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		
		public static uint TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_PropertyID
		{
			get
			{
				return 1294;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have number and size 0. None of the three is packed by
		/// GetEPACommandPayload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		#endregion
		
		#region Functions
		/// <summary>
		/// Defaults pass the same checks as any input: 1000.00 is in range and on the 0.01 step,
		/// and 10 and -3 are allowed values. ID 0 equals the initial struct value, so that line
		/// stores nothing and only notifies.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY = 1000.00m;
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q = 10;
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = -3;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters, so a listener sees one PropertyChanged per
		/// field, in this order.
		/// </summary>
		public void SetValues(CTIMP018ProcessingFBE_NODE_6 timp018processingfbe_node_6)
		{
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY = timp018processingfbe_node_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY;
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q = timp018processingfbe_node_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q;
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = timp018processingfbe_node_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH;
			ID = timp018processingfbe_node_6.ID;
			RmrLabel = timp018processingfbe_node_6.RmrLabel;
			RmrType = timp018processingfbe_node_6.RmrType;
		}

		/// <summary>
		/// Compares the raw stored fields. Decimal == treats 1000.0 and 1000.00 as equal, and
		/// string == compares contents. Null or any other type gives false.
		/// </summary>
		public override bool Equals( object other )
		{
			if( other is CTIMP018ProcessingFBE_NODE_6 &&
			  _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY == ((CTIMP018ProcessingFBE_NODE_6)other)._TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY && 
			  _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q == ((CTIMP018ProcessingFBE_NODE_6)other)._TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q && 
			  _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH == ((CTIMP018ProcessingFBE_NODE_6)other)._TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH && 
			  _TIMP018ProcessingFBE_NODE_6.ID == ((CTIMP018ProcessingFBE_NODE_6)other)._TIMP018ProcessingFBE_NODE_6.ID && 
			  _TIMP018ProcessingFBE_NODE_6.RmrLabel == ((CTIMP018ProcessingFBE_NODE_6)other)._TIMP018ProcessingFBE_NODE_6.RmrLabel && 
			  _TIMP018ProcessingFBE_NODE_6.RmrType == ((CTIMP018ProcessingFBE_NODE_6)other)._TIMP018ProcessingFBE_NODE_6.RmrType )
			{
				return true;
			}
			return false;
		}

		public override Int32 GetHashCode()
		{
		 	return base.GetHashCode();
		}		

		/// <summary>
		/// The checks are joined with ||, so the result is true as soon as one field passes. With
		/// defaults, every check passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY( _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY ) || 
				IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q( _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q ) || 
				IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH( _TIMP018ProcessingFBE_NODE_6.TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH ) || 
				IsValidID( _TIMP018ProcessingFBE_NODE_6.ID ) || 
				IsValidRmrLabel( _TIMP018ProcessingFBE_NODE_6.RmrLabel ) || 
				IsValidRmrType( _TIMP018ProcessingFBE_NODE_6.RmrType );
		}
		
		/// <summary>
		/// Builds the prefix "26,&lt;ID&gt;," and passes it to the overload. With ID 7 and
		/// defaults, it appends 26,7,26,1,1000.00 then 26,7,26,2,10 and 26,7,26,3,-3, each ending
		/// in CRLF.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			string configBeginning = "";

			configBeginning = string.Format("{0},{1},", (ushort)26, ID );
			GetEPAConfigString(configBeginning, ref configString );
		}

		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends rather than replaces, so text already in configString is kept. Values are
			// formatted with the current culture, so the decimal separator in FCY can vary.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)26, (ushort)1, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY );
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)26, (ushort)2, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q );
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)26, (ushort)3, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH );
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Overwrites configString with "26,<ID>" and no trailing comma, unlike the appended
			// config lines.
			configString = string.Format("{0},{1}", (ushort)26, ID );
		}
		
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Cleared first, so an unknown sub-block or parameter number leaves an empty string.
			// With prefix P, block 26, parameter 2 and defaults, the result is P,10.
			macrostring = string.Empty;
			string subBlockNumberPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			
			if( subBlockNumber == 26 )
			{
				switch( parameterNumber )
				{
					case 1: macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY );break;
					case 2: macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q );break;
					case 3: macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH );break;
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// 10 + 3 + 4 + 0 = 17, returned as the string "17". The RmrLabel and RmrType sizes are
			// not added.
			uint calculatedpayloadLength = TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize + TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize + TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", calculatedpayloadLength );
		}
		
		
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// The order FCY, Q, DEPTH must match SetEPACommandPayload. Each call passes the field
			// width and the length of the value's current string form to C1Packet.
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize, ( TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY.ToString().Length ) );
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize, ( TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q.ToString().Length ) );
			payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize, ( TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH.ToString().Length ) );
		}

		public virtual void SetEPACommandPayload( string payload )
		{
			// One cursor is shared by the three reads, and each ConvertStringToNumber call
			// advances it. The order of the reads therefore decides how the payload is split.
			int nextStartIndex = 0;
			
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY = C1Packet.ConvertStringToNumber( payload, ref nextStartIndex, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize );
			// Convert.ToByte and Convert.ToInt16 throw OverflowException when the parsed number is
			// outside byte or short range; FCY has already been assigned by then. Otherwise the
			// setters clamp and validate as usual, so a parsed Q of 7 leaves Q unchanged.
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref nextStartIndex, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize ) );
			TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = Convert.ToInt16( C1Packet.ConvertStringToNumber( payload, ref nextStartIndex, TIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize ) );
		}

		/// <summary>
		/// With false, every setter skips notification. Both the setters and OnPropertyChanged test
		/// this flag.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_FCY( decimal timp018processingfbe_node_6_fbe_node_6_fcy )
		{
			bool returnValue = true;
			// Works in thousandths: 20000 and 20000000 are the bounds 20 and 20000. A non-zero
			// remainder mod 10 means the value is off the 0.01 step. Convert.ToInt64 rounds the
			// product to a whole number before the tests.
			if( Convert.ToInt64( timp018processingfbe_node_6_fbe_node_6_fcy * 1000 ) < Convert.ToInt64( 20000.000m ) || Convert.ToInt64( timp018processingfbe_node_6_fbe_node_6_fcy * 1000 ) > Convert.ToInt64( 20000000.000m ) )
			{
				returnValue = false;
			}
			else if( ( Convert.ToInt64( timp018processingfbe_node_6_fbe_node_6_fcy * 1000 ) % Convert.ToInt64( 10.000m ) ) != 0 && timp018processingfbe_node_6_fbe_node_6_fcy != 20000.000m )
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_Q( byte timp018processingfbe_node_6_fbe_node_6_q )
		{
			bool returnValue = true;
			if( timp018processingfbe_node_6_fbe_node_6_q < 5 || timp018processingfbe_node_6_fbe_node_6_q > 10 )
			{
				returnValue = false;
			}
			else if( ( ( timp018processingfbe_node_6_fbe_node_6_q - 5 ) % 5 ) != 0 && timp018processingfbe_node_6_fbe_node_6_q != 10 )
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidTIMP018ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH( short timp018processingfbe_node_6_fbe_node_6_depth )
		{
			bool returnValue = true;
			if( timp018processingfbe_node_6_fbe_node_6_depth < -12 || timp018processingfbe_node_6_fbe_node_6_depth > -3 )
			{
				returnValue = false;
			}
			else if( ( timp018processingfbe_node_6_fbe_node_6_depth - -12 ) % 3 != 0 && timp018processingfbe_node_6_fbe_node_6_depth != -3 )
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidID( uint id )
		{
			bool returnValue = true;
			// Any uint up to 4294967040 passes, since the remainder by 1 is always 0.
			if( id < 0 || id > 4294967040 )
			{
				returnValue = false;
			}
			else if( id % 1 != 0 && id != 4294967040 )
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool returnValue = true;
			// Null and strings over 255 characters fail. The empty string passes.
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				returnValue = false;
			}
			return returnValue;
		}
		
		protected bool IsValidRmrType( string rmrtype )
		{
			bool returnValue = true;
			if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				returnValue = false;
			}
			return returnValue;
		}
		#endregion
		
		#region Notification
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged with the given name only when a handler is attached and
		/// notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if( PropertyChanged != null && _SendNotification ) 
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		#endregion
		
		#region Data
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Initialized before any constructor body runs, so notifications are already enabled while
		/// SetDefaultValues runs.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
	}
}
