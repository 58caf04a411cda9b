using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Holds one receive output channel of the expander: its channel number, ID and two text
	/// fields. Setters check each value before storing it and raise PropertyChanged unless
	/// notifications are turned off.
	/// </summary>
	public class CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL : INotifyPropertyChanged
	{
        /// <summary>
        /// The struct is laid out in order with no padding. Its strings start as null, so the
        /// constructor must give them values before SetDefaultValues runs.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL
        {
        	public Byte TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
        	public UInt32 ID;
        	public String RmrLabel;
        	public String RmrType;
        }

		STIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL;

		// unknown nodes ignored by parser
		protected List<XElement> _UnknownNodes = new List<XElement>();
		// unknown attributes ignored by parser
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// whether or not we should send a notification
		protected bool _SendNotification = true;
		
		public CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL()
		{
			// The label and type fields must not be null before SetDefaultValues runs. The setters
			// compare the new value against the stored one, and IsValidRmrLabel rejects null.
			_TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// The copy starts from defaults through this(), then copies each value through the public
		/// setters. The same clamping and checks therefore apply to the copied values.
		/// </summary>
		public CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL(CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL timp013bluetooth_exp_rxoutput_channel)
			: this()
		{
			// create from existing object
			SetValues(timp013bluetooth_exp_rxoutput_channel);
		}

		~CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL()
		{
		}



		public Byte TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			get { return _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
			set
			{
				// A value equal to the stored one skips the store but still raises the notice
				// below. Setting a value twice therefore fires PropertyChanged twice.
				if ( value != _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER )
				{
					// The clamp and the range check both allow only 0 here. Any nonzero Byte is
					// clamped to 0, so the channel number always stays 0.
					Byte newValue = value;

					// clamp value, if need be
					if ( newValue > 0 )
					{
						newValue = 0;
					}
					if ( newValue < 0 )
					{
						newValue = 0;
					}

					// A value that fails the check is dropped silently, and the old value stays.
					// No exception is raised.
					if ( IsValidTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( newValue ) )
					{
						_TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = newValue;
					}
				}

				// send notification (if necessary)
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
				}
			}
		}

		public UInt32 ID
		{
			get { return _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.ID; }
			set
			{
				// Values above 4294967040 are clamped down to that cap, not rejected. For example,
				// 4294967295 is stored as 4294967040.
				if ( value != _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.ID )
				{
					UInt32 newValue = value;

					// clamp value, if need be
					if ( newValue > 4294967040 )
					{
						newValue = 4294967040;
					}
					// UInt32 can never be below 0, so this branch never runs. It is kept only to
					// match the clamping pattern of the other setters.
					if ( newValue < 0 )
					{
						newValue = 0;
					}

					if ( IsValidID( newValue ) )
					{
						_TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = newValue;
					}
				}

				// send notification (if necessary)
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public String RmrLabel
		{
			get { return _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel; }
			set
			{
				// Setting null never stores anything, because IsValidRmrLabel rejects it and the
				// previous text remains. A string longer than 255 characters is also ignored.
				if ( value != _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel )
				{
					String newValue = value;

					if ( IsValidRmrLabel( newValue ) )
					{
						_TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel = newValue;
					}
				}

				// send notification (if necessary)
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public String RmrType
		{
			get { return _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType; }
			set
			{
				// The same rule as RmrLabel applies: null and strings over 255 characters are
				// dropped, and a notice is still sent.
				if ( value != _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType )
				{
					String newValue = value;

					if ( IsValidRmrType( newValue ) )
					{
						_TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType = newValue;
					}
				}

				// send notification (if necessary)
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}


		/// <summary>
		///  Is parameter number of TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		/// </summary>
		/// <value>The parameter number of TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.</value>
		public static UInt32 TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		///  Is max parameter size of TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		/// </summary>
		/// <value>The max parameter size of TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.</value>
		public static UInt32 TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			// This width of 6 is both the field size used when building and parsing the command
			// payload, and the amount the channel number adds to GetEPAPayloadLength.
			get { return 6; }
		}

		public static UInt32 TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
		{
			// The property IDs are fixed numbers that go with each field. The 6553x values for the
			// label and type are shared with the Tx class.
			get { return 2867; }
		}

		/// <summary>
		///  Is parameter number of ID
		/// </summary>
		/// <value>The parameter number of ID.</value>
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		///  Is max parameter size of ID
		/// </summary>
		/// <value>The max parameter size of ID.</value>
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}

		/// <summary>
		///  Is parameter number of RmrLabel
		/// </summary>
		/// <value>The parameter number of RmrLabel.</value>
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		///  Is max parameter size of RmrLabel
		/// </summary>
		/// <value>The max parameter size of RmrLabel.</value>
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		/// <summary>
		///  Is parameter number of RmrType
		/// </summary>
		/// <value>The parameter number of RmrType.</value>
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		///  Is max parameter size of RmrType
		/// </summary>
		/// <value>The max parameter size of RmrType.</value>
		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}


		/// <summary>
		///  sets all properties to defaults
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters, so each one raises a notice while notifications are
			// on. That includes the call made from the constructor, before any handler can be
			// attached.
			TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
			ID = 0;
			RmrLabel = ""; // default value;
			RmrType = ""; // default value;
		}

		/// <summary>
		///  sets the message using an existing message
		/// </summary>
		public void SetValues(CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL timp013bluetooth_exp_rxoutput_channel)
		{
				// The source must not be null; the first read dereferences it. Each assignment
				// raises its own notice, one per field.
				TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp013bluetooth_exp_rxoutput_channel.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
				ID = timp013bluetooth_exp_rxoutput_channel.ID;
				RmrLabel = timp013bluetooth_exp_rxoutput_channel.RmrLabel;
				RmrType = timp013bluetooth_exp_rxoutput_channel.RmrType;
		}

		/// <summary>
		/// Determines whether the specified <see cref="CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL" />
		/// is equal to this instance.
		/// </summary>
		/// <param name="other">The <see cref="CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL" />
		/// is equal to this instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(Object other)
		{
			// Equality compares all four stored fields. The text fields use ordinal string
			// equality.
			if ( other is CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL
				&& _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
				&& _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.ID == ((CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.ID
				&& _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel == ((CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel
				&& _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType == ((CTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL)other)._TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType
			)
			{
				return( true );
			}
			return( false );
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash comes from object identity, while Equals compares values. Two instances
			// that are Equal can therefore hash differently, so they should not be used as
			// dictionary keys by value.
			return base.GetHashCode();
		}

		/// <summary>
		///  Is this message valid? (All values within their valid ranges?)
		/// </summary>
		public virtual bool IsValid()
		{
			// This returns true as soon as any single field passes its check, not only when all of
			// them do.
			if ( IsValidTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER ) )
			{
				return( true );
			}
			if ( IsValidID( _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.ID ) )
			{
				return( true );
			}
			if ( IsValidRmrLabel( _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrLabel ) )
			{
				return( true );
			}
			if ( IsValidRmrType( _TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL.RmrType ) )
			{
				return( true );
			}
			
			return( false );
		}

		/// <summary>
		///  Gets the EPA config string.
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			// The config line starts with "3,<ID>,". For example, with ID 5 it starts with "3,5,".
			String configBeginning = string.Format( "{0},{1},", (UInt16) 3, ID);

			GetEPAConfigString( configBeginning, ref configString );
		}

		/// <summary>
		///  Gets the EPA config string.
		/// </summary>
		public virtual void GetEPAConfigString( String configBeginning, ref string configString )
		{
			// Appends one CRLF-terminated line to the existing text. With the prefix "43,1," and
			// channel 0, it adds "43,1,3,1,0\r\n".
			configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 3, (UInt16) 1, TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER );
		}

		/// <summary>
		///  Gets the EPA group config string.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// This overwrites configString instead of appending to it, unlike GetEPAConfigString.
			configString = string.Format( "{0},{1}", (UInt16) 3, ID );
		}

		public virtual void GetEPAMacroString( String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring )
		{
			macrostring = string.Empty;

			// formatStr is built but not used in this method.
			String formatStr = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

			// Only sub-block 3, parameter 1 gives a result, formatted as "<prefix>,<channel
			// number>". Every other pair leaves macrostring empty.
			if ( subBlockNumber == 3 && parameterNumber == 1 )
			{
				macrostring = string.Format( "{0},{1}", prefix, TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER );

				return;
			}
		}

		/// <summary>
		///  Gets the EPA payload length of this message
		/// </summary>
		public virtual void GetEPAPayloadLength( ref String payloadLength )
		{

			UInt32 length = 0;

			// get length of each contained class
			length += TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize;
			// ID adds 0, so the reported length is 6.
			length += ID_MaxParameterSize;

			payloadLength = string.Format( "{0}", length );
		}

		/// <summary>
		///  Gets the EPA command payload.
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// The channel number is written in a field 6 wide. Its third argument is the number of
			// digits in the current value, which is 1 for 0.
			payload = payload + C1Packet.ConvertNumberToString( TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length );			
		}

		/// <summary>
		///  Sets the EPA command payload.
		/// </summary>
		/// <param name="payload">Payload.</param>
		public virtual void SetEPACommandPayload( String payload )
		{
			// Parsing starts at the beginning of the payload and reads a field 6 wide. The index
			// advanced by the parse is not used afterward.
			int index = 0;

			// Convert.ToByte throws OverflowException if the parsed number is outside 0..255. Any
			// value in range is then clamped to 0 by the setter.
			TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref index, TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize ));
		}

		/// <summary>
		///  Turns sending nottifications on or off
		/// </summary>
		/// <param name="send">True/False whether to turn on or off</param>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}
		
		#region Property Notification
		
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="name">The name.</param>
		protected virtual void OnPropertyChanged( String name )
		{
			// Both the field and each setter check the notification flag, so turning it off stops
			// every notice from this object.
			if ( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		
		#endregion Property Notification
		
		#region Range checking

		/// <summary>
		///  Determines whether the value is valid or not for this property
		/// </summary>
		/// <param name="timp013bluetooth_exp_rxoutput_channel_output_channel_number">The input.</param>
		/// <returns>
		///  True if valid, False otherwise
		/// </returns>
		protected bool IsValidTIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( Byte timp013bluetooth_exp_rxoutput_channel_output_channel_number )
		{
			bool valid=true;

			// The only valid value is 0. Checking modulo 1 can never reject an integer.
			if (timp013bluetooth_exp_rxoutput_channel_output_channel_number < 0 || timp013bluetooth_exp_rxoutput_channel_output_channel_number > 0) // enforce range
			{
				valid = false;
			}
			else if ((timp013bluetooth_exp_rxoutput_channel_output_channel_number % 1 != 0) && (timp013bluetooth_exp_rxoutput_channel_output_channel_number != 0)) // enforce resolution
			{
				valid = false;
			}
			
			return( valid );
		}

		/// <summary>
		///  Determines whether the value is valid or not for this property
		/// </summary>
		/// <param name="id">The input.</param>
		/// <returns>
		///  True if valid, False otherwise
		/// </returns>
		protected bool IsValidID( UInt32 id )
		{
			bool valid=true;
	
			// The valid range is 0..4294967040 inclusive. The lower bound is always met for
			// UInt32.
			if (id < 0 || id > 4294967040) // enforce range
			{
				valid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040)) // enforce resolution
			{
				valid = false;
			}
			
			return( valid );
		}

		/// <summary>
		///  Determines whether the value is valid or not for this property
		/// </summary>
		/// <param name="rmrlabel">The input.</param>
		/// <returns>
		///  True if valid, False otherwise
		/// </returns>
		protected bool IsValidRmrLabel( String rmrlabel )
		{
			bool valid=true;
	
			// Null is invalid and an empty string is valid. Length can never be below 0, so the
			// real limit is at most 255 characters.
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			
			return( valid );
		}

		/// <summary>
		///  Determines whether the value is valid or not for this property
		/// </summary>
		/// <param name="rmrtype">The input.</param>
		/// <returns>
		///  True if valid, False otherwise
		/// </returns>
		protected bool IsValidRmrType( String rmrtype )
		{
			bool valid=true;
	
			if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			
			return( valid );
		}

		#endregion Range checking
	}
}
