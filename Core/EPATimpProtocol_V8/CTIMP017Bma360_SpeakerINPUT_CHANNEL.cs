using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	///  Description: Input channel number
	///  Default Value: 0 ;
	///  Min Value: 0 ;
	///  Max Value: 16 ;
	///  Step Value: 1 ;
	/// CTIMP017Bma360_SpeakerINPUT_CHANNEL.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
	/// </summary>
	/// <summary>
	///  Description: ID
	///  Default Value: 0 ;
	///  Min Value: 0 ;
	///  Max Value: 4294967040 ;
	///  Step Value: 1 ;
	/// CTIMP017Bma360_SpeakerINPUT_CHANNEL.ID
	/// </summary>
	/// <summary>
	///  Description: RMR Type
	///  Default Value: 0 ;
	///  Min Value: 0 ;
	///  Max Value: 255 ;
	///  Step Value: 1 ;
	/// CTIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType
	/// </summary>
	public class CTIMP017Bma360_SpeakerINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
	{
		#region data members
		/// <summary>
		/// Pack = 1 lays the fields out back to back with no padding.
		/// </summary>
		[ StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack  = 1 ) ]
		private struct STIMP017Bma360_SpeakerINPUT_CHANNEL // internal data structure
		{
			public byte TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		};
		private STIMP017Bma360_SpeakerINPUT_CHANNEL _TIMP017Bma360_SpeakerINPUT_CHANNEL;
		protected List< XElement > _UnknownNodes = new List< XElement > ();
		protected List< XAttribute > _UnknownAttributes = new List< XAttribute > ();
		protected bool _SendNotification = true;
		#endregion
		// constructor
		public CTIMP017Bma360_SpeakerINPUT_CHANNEL ()
		{
			// The struct's string fields start as null. Setting them to empty first means the
			// defaults below compare equal and the fields never hold null.
			_TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType = string.Empty;
			SetDefaultValues ();
		}

		/// <summary>
		/// this() applies the defaults first. SetValues then copies through the setters, so copied
		/// values are clamped, validated and raise notifications. A null source throws
		/// NullReferenceException.
		/// </summary>
		public CTIMP017Bma360_SpeakerINPUT_CHANNEL ( CTIMP017Bma360_SpeakerINPUT_CHANNEL timp017bma360_speakerinput_channel ) : this ()
		{
			SetValues ( timp017bma360_speakerinput_channel );
		}

		// destructor
		~CTIMP017Bma360_SpeakerINPUT_CHANNEL ()
		{
		}
		#region properties
		/// <summary>
		///  Input channel number
		/// </summary>
		public byte TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		{
			get
			{
				return _TIMP017Bma360_SpeakerINPUT_CHANNEL.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			}
			set
			{
				if ( value != _TIMP017Bma360_SpeakerINPUT_CHANNEL.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER )
				{
					byte temp = value;
					// Out-of-range input is clamped to 16 rather than rejected. Assigning 200
					// stores 16.
					if ( temp > 16 ) temp = 16;
					if ( temp < 0 ) temp = 0;
					
					if ( IsValidTIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ( temp ) )
					{
						_TIMP017Bma360_SpeakerINPUT_CHANNEL.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = temp;
					}
				} // if value
				// The notification fires on every assignment, even when the value is unchanged or
				// rejected. Listeners cannot assume the value actually changed.
				if ( _SendNotification ) OnPropertyChanged ( "TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER" );
			} // set
		} // property TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER

		public UInt32 ID
		{
			get
			{
				return _TIMP017Bma360_SpeakerINPUT_CHANNEL.ID;
			}
			set
			{
				if ( value != _TIMP017Bma360_SpeakerINPUT_CHANNEL.ID )
				{
					UInt32 temp = value;
					// Anything above 4294967040 is clamped to that maximum rather than rejected.
					if ( temp > 4294967040 ) temp = 4294967040;
					if ( temp < 0 ) temp = 0;
					
					if ( IsValidID ( temp ) )
					{
						_TIMP017Bma360_SpeakerINPUT_CHANNEL.ID = temp;
					}
				} // if value
				if ( _SendNotification ) OnPropertyChanged ( "ID" );
			} // set
		} // property ID

		/// <summary>
		///  RMR Label
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrLabel;
			}
			set
			{
				if ( value != _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrLabel )
				{
					string temp = value;
					// A null or over-255-character label is rejected. The previous value stays,
					// but the notification below is still raised.
					if ( IsValidRmrLabel ( temp ) )
					{
						_TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrLabel = temp;
					}
				} // if value
				if ( _SendNotification ) OnPropertyChanged ( "RmrLabel" );
			} // set
		} // property RmrLabel

		/// <summary>
		///  RMR Type
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType;
			}
			set
			{
				if ( value != _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType )
				{
					string temp = value;
					// A null or over-255-character type is rejected. The previous value stays, but
					// the notification below is still raised.
					if ( IsValidRmrType ( temp ) )
					{
						_TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType = temp;
					}
				} // if value
				if ( _SendNotification ) OnPropertyChanged ( "RmrType" );
			} // set
		} // property RmrType
		#endregion

		#region data information properties
		/// <summary>
		/// Parameter 1 is the number GetEPAMacroString and GetEPAConfigString use for the channel
		/// number.
		/// </summary>
		public static UInt32 TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			// Field width used both for the payload length and for reading and writing the channel
			// number in the payload.
			get { return 6; }
		}

		public static UInt32 TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
		{
			get { return 0xFD6; }
		}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			// A size of 0 keeps ID out of the payload length.
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 0x1568; }
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 0x10002; }
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 0x10003; }
		}

		#endregion

		#region public methods

		
		public virtual void SetDefaultValues ()
		{
			// Product defined values
			TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		} // SetDefaultValues


		/// <summary>
		/// Each value goes through its property setter, so clamping and validation apply and one
		/// notification is raised per property.
		/// </summary>
		public void SetValues ( CTIMP017Bma360_SpeakerINPUT_CHANNEL timp017bma360_speakerinput_channel )
		{
			TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017bma360_speakerinput_channel.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp017bma360_speakerinput_channel.ID;
			RmrLabel = timp017bma360_speakerinput_channel.RmrLabel;
			RmrType = timp017bma360_speakerinput_channel.RmrType;
		} // SetValues

		public override bool Equals ( object other )
		{
			if ( !( other is CTIMP017Bma360_SpeakerINPUT_CHANNEL ) )
			{
				return false;
			}
			else
			{
				// Compares the stored fields directly. Strings use value equality, so two separate
				// instances with identical settings are equal.
				return ( _TIMP017Bma360_SpeakerINPUT_CHANNEL.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ( ( CTIMP017Bma360_SpeakerINPUT_CHANNEL ) other )._TIMP017Bma360_SpeakerINPUT_CHANNEL.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
				         && _TIMP017Bma360_SpeakerINPUT_CHANNEL.ID == ( ( CTIMP017Bma360_SpeakerINPUT_CHANNEL ) other )._TIMP017Bma360_SpeakerINPUT_CHANNEL.ID
				         && _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrLabel == ( ( CTIMP017Bma360_SpeakerINPUT_CHANNEL ) other )._TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrLabel
				         && _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType == ( ( CTIMP017Bma360_SpeakerINPUT_CHANNEL ) other )._TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType);
			} // else
		} // Equals

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}
		/// <summary>
		/// Returns true if any one of the contained values is within its valid range.
		/// Does not include records.
		/// </summary>
		public virtual bool IsValid ()
		{
			return ( IsValidTIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ( _TIMP017Bma360_SpeakerINPUT_CHANNEL.TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ) 
			      || IsValidID ( _TIMP017Bma360_SpeakerINPUT_CHANNEL.ID ) 
			      || IsValidRmrLabel ( _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrLabel ) 
			      || IsValidRmrType ( _TIMP017Bma360_SpeakerINPUT_CHANNEL.RmrType ) );
		} // IsValid

		/// <summary>
		/// retrieve a configuration string for the root record
		/// </summary>
		/// <param name="configString">ref string to hold the config</param>
		public virtual void GetEPAConfigString ( ref string configString )
		{
			// The beginning carries sub-block 6 and the ID. The other overload then repeats
			// sub-block 6 and parameter 1 before the channel number.
			string configBeginning = string.Format ( "{0},{1},", ( ushort )6, ID );
			GetEPAConfigString ( configBeginning, ref configString );
		}

		/// <summary>
		/// retrieve a configuration string for the record
		/// </summary>
		/// <param name="configBeginning">string that holds the beginning of the configuration line</param>
		/// <param name="configString">ref string to hold the config</param>
		public virtual void GetEPAConfigString ( string configBeginning, ref string configString )
		{
			// Appends rather than replaces, so several records can accumulate in one string. With
			// ID 42 and channel 3 the root overload adds "6,42,6,1,3\r\n".
			configString += string.Format ( "{0}{1},{2},{3}\r\n", configBeginning, ( ushort )6, ( ushort )1, TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER );

		} // GetEPAConfigString

		/// <summary>
		/// Retrieve a configuration string and the instance for the root record
		/// </summary>
		/// <param name="configString">Ref string to hold the config</param>
		public virtual void GetEPAGroupConfigString ( ref string configString )
		{
			// Overwrites configString instead of appending. With ID 42 the result is "6,42".
			configString = string.Format ( "{0},{1}", ( ushort )6, ID);
		}	// GetEPAGroupConfigString

		/// <summary>
		///  Build macro string for external macro from this configuration structure.
		/// </summary>
		/// <param name="prefix">Containes the Structure name, record array element name if it is a record array, or FSPxxx if it is a header.</param>
		/// <param name="subBlockNumber">Sub Block # that conatins the parameter</param>
		/// <param name="parameterNumber">Parameter # of the parmater</param>
		/// <param name="macrostring">Calling routine string to hold the resulting parameter macro</param>
		public virtual void GetEPAMacroString ( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			macrostring = string.Empty;
			// Only sub-block 6, parameter 1 maps to a value here. Any other pair leaves
			// macrostring empty. With prefix "P" and channel 3 the result is "P,3".
			if ( subBlockNumber == 6 && parameterNumber == 1 )
			{
				macrostring = string.Format ( "{0},{1}", prefix, TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER );

			}
		} // GetEPAMacroString
		/// <summary>
		/// calculate the total payload length of the command
		/// </summary>
		/// <param name="payloadLength">string to hold the payload length</param>
		public virtual void GetEPAPayloadLength ( ref string payloadLength )
		{
			// Only the channel number's size counts. ID contributes 0 and the two strings are not
			// sent, so the length is always "6".
			uint payloadSize = TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
			                   + ID_MaxParameterSize
			                   ;
			payloadLength = string.Format ( "{0}", payloadSize );
		} // GetEPAPayloadLength

		// build the total Command Structure
		/// <summary>
		/// append the command payload to the string parameter
		/// </summary>
		/// <param name="payload">string to hold payload</param>
		public virtual void GetEPACommandPayload ( ref string payload )
		{
			// Only the channel number goes into the payload, in a field sized by its
			// MaxParameterSize of 6. ID, RmrLabel and RmrType are not serialized here.
			payload += C1Packet.ConvertNumberToString ( TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString ().Length);

		} // GetEPACommandPayload

		// convert payload to command structure	
		/// <summary>
		/// set the command values from the payload string parameter
		/// </summary>
		/// <param name="payload">string containing the payload</param>
		public virtual void SetEPACommandPayload ( string payload )
		{
			// Reading starts at the first character because the channel number is the only field
			// in the payload.
			int readStart = 0;
			// Convert.ToByte throws OverflowException for a parsed number above 255. Numbers from
			// 17 to 255 are accepted and then clamped to 16 by the setter.
			TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte ( C1Packet.ConvertStringToNumber ( payload, ref readStart, TIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize ) );

		} // SetEPACommandPayload
		/// <summary>
		/// turns OnPropertyChanged messages on or off (default is on)
		/// </summary>
		/// <param name="send">bool that controls sending the message - true to send, false to not send</param>
		public virtual void SetSendNotification ( bool send = true )
		{
			// Turning notifications off also silences SetValues and SetDefaultValues, which go
			// through the setters.
			_SendNotification = send;
		}	// SetSendNotification


		#endregion
		#region public methods
		#endregion
		#region private methods
		protected bool IsValidTIMP017Bma360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ( byte timp017bma360_speakerinput_channel_input_channel_number )
		{
			bool valid = true;
			if ( timp017bma360_speakerinput_channel_input_channel_number < 0 || timp017bma360_speakerinput_channel_input_channel_number > 16 ) valid = false;
			else if ( timp017bma360_speakerinput_channel_input_channel_number % 1 != 0 && timp017bma360_speakerinput_channel_input_channel_number != 16 ) valid = false;
			return valid;
		}

		protected bool IsValidID ( UInt32 id )
		{
			bool valid = true;
			if ( id < 0 || id > 4294967040 ) valid = false;
			else if ( id % 1 != 0 && id != 4294967040 ) valid = false;
			return valid;
		}

		protected bool IsValidRmrLabel ( string rmrlabel )
		{
			bool valid = true;
			// Lengths from 0 to 255 are accepted, so an empty label is valid.
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) valid = false;
			return valid;
		}

		protected bool IsValidRmrType ( string rmrtype )
		{
			bool valid = true;
			// Lengths from 0 to 255 are accepted, so an empty type is valid.
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) valid = false;
			return valid;
		}

		#endregion
#region INotifyPropertyChanged Members
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged ( string name )
		{
			// Checks _SendNotification again, so direct calls from derived classes are also
			// silenced while notifications are off.
			if ( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged ( this, new System.ComponentModel.PropertyChangedEventArgs ( name ) );
			}
		}
#endregion
	}
}
