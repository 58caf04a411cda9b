/*
 * Holds one locate configuration of three byte settings (mode, timeout, enable), a numeric ID and
 * two text labels, all kept in a single private struct. Each property setter clamps the value into
 * its range, checks it, stores it and then raises PropertyChanged unless notifications are
 * switched off. The three byte settings are the ones written out: as text config lines, as a macro
 * value, or as a fixed-width command payload that SetEPACommandPayload reads back in the same
 * order. Copying, defaults and payload parsing all go through the setters, so clamping and
 * notifications apply there too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Experimental LOCATE Object
	/// </summary>
	public class CTIMP014Bluetooth_ExpLOCATE:INotifyPropertyChanged
	{
		/// <summary>
		/// All state sits in this one value-type struct with sequential layout and Pack = 1, so
		/// field order here fixes its layout if it is ever marshaled.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
		private struct STIMP014Bluetooth_ExpLOCATE
		{
			/// <summary>TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE Values: 0-1</summary>
			public byte TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE;
			/// <summary>TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT Values: 1-60</summary>
			public byte TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
			/// <summary>
			/// Kept to 0-1 by the property setter, like the mode field.
			/// </summary>
			public byte TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE;
			/// <summary>
			/// Kept to 0-4294967040 by the property setter.
			/// </summary>
			public uint ID;
			/// <summary>RmrLabel Max String Length: 255</summary>
			public string RmrLabel;
			/// <summary>RmrType Max String Length: 255</summary>
			public string RmrType;
		}

		/// <summary>
		/// Sole store for every property; instances share nothing, and copying between objects goes
		/// field by field through SetValues.
		/// </summary>
		private STIMP014Bluetooth_ExpLOCATE	_TIMP014Bluetooth_ExpLOCATE;
		
		protected List<XElement>	_UnknownNodes	= new List<XElement>();
		protected List<XAttribute>	_UnknownAttributes	= new List<XAttribute>();
		/// <summary>
		/// Checked by every setter and again inside OnPropertyChanged, so turning it off silences
		/// all change events.
		/// </summary>
		protected bool				_SendNotification	= true;
		
		/// <summary>
		/// Strings start as empty rather than null, then SetDefaultValues runs every setter; no
		/// handler can be attached yet, so those events reach no one.
		/// </summary>
		public CTIMP014Bluetooth_ExpLOCATE()
		{
			_TIMP014Bluetooth_ExpLOCATE.RmrLabel			= string.Empty;
			_TIMP014Bluetooth_ExpLOCATE.RmrType				= string.Empty;

			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, then overwrites every field from the source; a null
		/// source throws when SetValues reads from it.
		/// </summary>
		public CTIMP014Bluetooth_ExpLOCATE( CTIMP014Bluetooth_ExpLOCATE timp014bluetooth_explocate ) : this()
		{
			SetValues( timp014bluetooth_explocate );
		}
		~CTIMP014Bluetooth_ExpLOCATE()
		{
		}

		/// <summary>
		/// Values above 1 are stored as 1, so setting 5 stores 1; PropertyChanged is raised even
		/// when the value equals the current one.
		/// </summary>
		public byte TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE
		{
			get
			{
				return _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE;
			}
			set
			{
				if ( value != _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE )
				{
					byte timp014bluetooth_explocate_locate_mode = value;
					if ( timp014bluetooth_explocate_locate_mode > 1 ) { timp014bluetooth_explocate_locate_mode = 1; }
					if ( timp014bluetooth_explocate_locate_mode < 0 ) { timp014bluetooth_explocate_locate_mode = 0; }

					if ( IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_MODE( timp014bluetooth_explocate_locate_mode ) )
						_TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE = timp014bluetooth_explocate_locate_mode;
				}
				if ( _SendNotification )
					OnPropertyChanged("TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE");
			}
		}
		/// <summary>
		/// Clamped to 1-60: setting 0 stores 1 and setting 200 stores 60.
		/// </summary>
		public byte TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT
		{
			get
			{
				return _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
			}
			set
			{
				if ( value != _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT )
				{
					byte timp014bluetooth_explocate_locate_timeout = value;
					if ( timp014bluetooth_explocate_locate_timeout > 60 ) { timp014bluetooth_explocate_locate_timeout = 60; }
					if ( timp014bluetooth_explocate_locate_timeout < 1 ) { timp014bluetooth_explocate_locate_timeout = 1; }

					if ( IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT( timp014bluetooth_explocate_locate_timeout ) )
						_TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = timp014bluetooth_explocate_locate_timeout;
				}
				if ( _SendNotification )
					OnPropertyChanged("TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT");
			}
		}
		/// <summary>
		/// Same clamping as the mode: anything above 1 becomes 1.
		/// </summary>
		public byte TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE
		{
			get
			{
				return _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE;
			}
			set
			{
				if ( value != _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE )
				{
					byte timp014bluetooth_explocate_locate_enable = value;
					if ( timp014bluetooth_explocate_locate_enable > 1 ) { timp014bluetooth_explocate_locate_enable = 1; }
					if ( timp014bluetooth_explocate_locate_enable < 0 ) { timp014bluetooth_explocate_locate_enable = 0; }

					if ( IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE( timp014bluetooth_explocate_locate_enable ) )
						_TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE = timp014bluetooth_explocate_locate_enable;
				}
				if ( _SendNotification )
					OnPropertyChanged("TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE");
			}
		}
		/// <summary>
		/// Any value above 4294967040 is stored as 4294967040.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP014Bluetooth_ExpLOCATE.ID;
			}
			set
			{
				if ( value != _TIMP014Bluetooth_ExpLOCATE.ID )
				{
					uint id = value;
					if ( id > 4294967040 ) { id = 4294967040; }
					if ( id < 0 ) { id = 0; }

					if ( IsValidID( id ) )
						_TIMP014Bluetooth_ExpLOCATE.ID = id;
				}
				if ( _SendNotification )
					OnPropertyChanged("ID");
			}
		}
		/// <summary>
		/// Not clamped: null or a string over 255 characters fails the check, the old value stays,
		/// yet PropertyChanged is still raised.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014Bluetooth_ExpLOCATE.RmrLabel;
			}
			set
			{
				if ( value != _TIMP014Bluetooth_ExpLOCATE.RmrLabel )
				{
					string rmrlabel = value;

					if ( IsValidRmrLabel( rmrlabel ) )
						_TIMP014Bluetooth_ExpLOCATE.RmrLabel = rmrlabel;
				}
				if ( _SendNotification )
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get
			{
				return _TIMP014Bluetooth_ExpLOCATE.RmrType;
			}
			set
			{
				if ( value != _TIMP014Bluetooth_ExpLOCATE.RmrType )
				{
					string rmrtype = value;

					if ( IsValidRmrType( rmrtype ) )
						_TIMP014Bluetooth_ExpLOCATE.RmrType = rmrtype;
				}
				if ( _SendNotification )
					OnPropertyChanged("RmrType");
			}
		}


		/// <summary>
		/// Each byte setting has a parameter number (1-3), a maximum field width and a property ID.
		/// The parameter numbers label the config lines and match the cases in GetEPAMacroString;
		/// the widths size the command payload fields.
		/// </summary>
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber
		{
			get { return 1; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE_PropertyID
		{
			get { return 2968; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
		{
			get { return 2; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
		{
			get { return 5; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
		{
			get { return 2969; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
		{
			get { return 3; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE_PropertyID
		{
			get { return 2970; }
		}
		/// <summary>
		/// The ID and both strings have parameter number 0 and width 0, so they add nothing to the
		/// payload length and never appear in the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		/// <summary>
		/// Defaults are mode 0, timeout 30, enable 0, ID 0 and empty strings, all set through the
		/// setters, so one PropertyChanged is raised per field while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE							= 0;
			TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT						= 30;
			TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE						= 0;
			ID																= 0;
			RmrLabel														= "";
			RmrType															= "";
		}

		/// <summary>
		/// Copies field by field through the setters, in declaration order, so the copy is clamped
		/// and checked and raises six events unless notifications are off.
		/// </summary>
		public void SetValues( CTIMP014Bluetooth_ExpLOCATE timp014bluetooth_explocate )
		{
			TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE							= timp014bluetooth_explocate.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE;
			TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT						= timp014bluetooth_explocate.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
			TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE						= timp014bluetooth_explocate.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE;
			ID																= timp014bluetooth_explocate.ID;
			RmrLabel														= timp014bluetooth_explocate.RmrLabel;
			RmrType															= timp014bluetooth_explocate.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields directly; the strings are compared by value with the
		/// string == operator.
		/// </summary>
		public override bool Equals( object other )
		{
			return ( other is CTIMP014Bluetooth_ExpLOCATE &&
				_TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE == ((CTIMP014Bluetooth_ExpLOCATE)other)._TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE &&
				_TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP014Bluetooth_ExpLOCATE)other)._TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT &&
				_TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE == ((CTIMP014Bluetooth_ExpLOCATE)other)._TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE &&
				_TIMP014Bluetooth_ExpLOCATE.ID == ((CTIMP014Bluetooth_ExpLOCATE)other)._TIMP014Bluetooth_ExpLOCATE.ID &&
				_TIMP014Bluetooth_ExpLOCATE.RmrLabel == ((CTIMP014Bluetooth_ExpLOCATE)other)._TIMP014Bluetooth_ExpLOCATE.RmrLabel &&
				_TIMP014Bluetooth_ExpLOCATE.RmrType == ((CTIMP014Bluetooth_ExpLOCATE)other)._TIMP014Bluetooth_ExpLOCATE.RmrType );
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Combines the checks with ||, so it returns true as soon as any single field passes its
		/// check.
		/// </summary>
		public virtual bool IsValid()
		{
			return	IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_MODE( _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE ) ||
					IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT( _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT ) ||
					IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE( _TIMP014Bluetooth_ExpLOCATE.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE ) ||
					IsValidID( _TIMP014Bluetooth_ExpLOCATE.ID ) ||
					IsValidRmrLabel( _TIMP014Bluetooth_ExpLOCATE.RmrLabel ) ||
					IsValidRmrType( _TIMP014Bluetooth_ExpLOCATE.RmrType ) ;
		}

		/// <summary>
		/// Builds the prefix "3,ID," and passes it on; with ID 7, mode 1, timeout 30 and enable 0
		/// it appends "3,7,3,1,1", "3,7,3,2,30" and "3,7,3,3,0", each ending in CRLF.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			string configBeginning	= string.Format("{0},{1},", (ushort)(3), ID);

			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString rather than replacing it, so the caller controls what is already
		/// there; the line format is prefix, then 3, the parameter number and the value.
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(3), TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber, this.TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(3), TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber, this.TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(3), TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber, this.TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE);
		}
		/// <summary>
		/// Replaces configString outright with just "3,ID", for example "3,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			configString = string.Format("{0},{1}", (ushort)(3), ID);
		}
		/// <summary>
		/// macrostring is cleared first, so any block other than 3 or parameter outside 1-3 gives
		/// an empty string. With prefix "M", block 3, parameter 2 and timeout 30 the result is
		/// "M,30".
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			macrostring			= string.Empty;
			string substring		= string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch ( subBlockNumber )
			{
				case 3:
					switch ( parameterNumber )
					{
						case 1:
							{	macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE );	break;	}
						case 2:
							{	macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT );	break;	}
						case 3:
							{	macrostring = string.Format("{0},{1}", prefix, TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE );	break;	}
						default:
							break;
					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Sums the maximum widths: 3 + 5 + 3 + 0 for the ID gives 11, returned as "11".
		/// </summary>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			uint payloadSize	= 0;
			payloadSize		+= TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize +
							   TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize +
							   TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize +
							   ID_MaxParameterSize ;
			payloadLength = string.Format("{0}", payloadSize);
		}
		/// <summary>
		/// Appends mode, timeout and enable, in that order, each with its maximum width (3, 5, 3)
		/// and its current digit count; SetEPACommandPayload expects exactly this order.
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload )
		{
			payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE, TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE.ToString().Length );
			payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT, TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length );
			payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE, TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE.ToString().Length );
		}
		/// <summary>
		/// One shared index moves through the payload, so the fields must be read in the same order
		/// and widths they were written. A number above 255 makes Convert.ToByte throw before the
		/// setter can clamp it; values within range are clamped, so a timeout of 0 becomes 1.
		/// </summary>
		public virtual void SetEPACommandPayload( string payload )
		{
			int	stringIndex		= 0;
			TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE			= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP014Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
			TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT		= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
			TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE		= Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringIndex, TIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
		}
		/// <summary>
		/// Turning this off before SetValues or SetEPACommandPayload stops the per-field events; it
		/// stays off until it is set back to true.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}

		/// <summary>
		/// A remainder by 1 is always 0, so the second test never rejects anything and only the 0-1
		/// range decides.
		/// </summary>
		protected bool IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_MODE( byte timp014bluetooth_explocate_locate_mode )
		{
			bool isValid = true;
			if ( timp014bluetooth_explocate_locate_mode < 0 || timp014bluetooth_explocate_locate_mode > 1 )
			{ isValid = false; }
			else if ( (timp014bluetooth_explocate_locate_mode - 0) % 1 != 0 && timp014bluetooth_explocate_locate_mode != 1 )
			{ isValid = false; }
			return isValid;
		}
		/// <summary>
		/// Accepts 1-60 inclusive; as with the mode, only the range check can fail.
		/// </summary>
		protected bool IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_TIMEOUT( byte timp014bluetooth_explocate_locate_timeout )
		{
			bool isValid = true;
			if ( timp014bluetooth_explocate_locate_timeout < 1 || timp014bluetooth_explocate_locate_timeout > 60 )
			{ isValid = false; }
			else if ( ((timp014bluetooth_explocate_locate_timeout - 1) % 1 != 0) && timp014bluetooth_explocate_locate_timeout != 60 )
			{ isValid = false; }
			return isValid;
		}
		protected bool IsValidTIMP014Bluetooth_ExpLOCATE_LOCATE_ENABLE( byte timp014bluetooth_explocate_locate_enable )
		{
			bool isValid = true;
			if ( timp014bluetooth_explocate_locate_enable < 0 || timp014bluetooth_explocate_locate_enable > 1 )
			{ isValid = false; }
			else if ( (timp014bluetooth_explocate_locate_enable - 0) % 1 != 0 && timp014bluetooth_explocate_locate_enable != 1 )
			{ isValid = false; }
			return isValid;
		}
		/// <summary>
		/// Accepts 0 through 4294967040; only the upper bound can reject.
		/// </summary>
		protected bool IsValidID( uint id )
		{
			bool isValid = true;
			if ( id < 0 || id > 4294967040 )
			{ isValid = false; }
			else if ( (id - 0) % 1 != 0 && id != 4294967040 )
			{ isValid = false; }
			return isValid;
		}
		/// <summary>
		/// Rejects null and strings longer than 255 characters; an empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool isValid = true;
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{ isValid = false; }
			return isValid;
		}
		protected bool IsValidRmrType( string rmrtype )
		{
			bool isValid = true;
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{ isValid = false; }
			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Also checks _SendNotification, so calls from subclasses are silenced in the same way as
		/// the setters.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if ( PropertyChanged != null && _SendNotification )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}

	}
}
