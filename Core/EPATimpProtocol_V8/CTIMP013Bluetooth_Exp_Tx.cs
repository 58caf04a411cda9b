using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Transmit block of the expander. It holds its own ID and text fields, plus four owned
	/// sub-blocks (LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL, EXP) that are numbered 1 to 4 in macro
	/// routing.
	/// </summary>
	public class CTIMP013Bluetooth_Exp_Tx : INotifyPropertyChanged
	{
        [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Bluetooth_Exp_Tx
        {
        	public UInt32 ID;
        	public String RmrLabel;
        	public String RmrType;
        }

		STIMP013Bluetooth_Exp_Tx _TIMP013Bluetooth_Exp_Tx;

		/// <summary>
		/// The sub-blocks are created when the object is made, so SetDefaultValues, called from the
		/// constructor, can reach them. These fields must be initialized before the constructor
		/// body runs.
		/// </summary>
		CTIMP013Bluetooth_Exp_TxLEVEL _TIMP013Bluetooth_Exp_TxLEVEL = new CTIMP013Bluetooth_Exp_TxLEVEL();
		CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL = new CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL();
		CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL = new CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL();
		CTIMP013Bluetooth_Exp_TxEXP _TIMP013Bluetooth_Exp_TxEXP = new CTIMP013Bluetooth_Exp_TxEXP();

		// unknown nodes ignored by parser
		protected List<XElement> _UnknownNodes = new List<XElement>();
		// unknown attributes ignored by parser
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		// whether or not we should send a notification
		protected bool _SendNotification = true;
		
		public CTIMP013Bluetooth_Exp_Tx()
		{
			// The text fields must not be null before the setters compare and check them in
			// SetDefaultValues.
			_TIMP013Bluetooth_Exp_Tx.RmrLabel = string.Empty;
			_TIMP013Bluetooth_Exp_Tx.RmrType = string.Empty;
			SetDefaultValues();
		}

		public CTIMP013Bluetooth_Exp_Tx(CTIMP013Bluetooth_Exp_Tx timp013bluetooth_exp_tx)
			: this()
		{
			// create from existing object
			SetValues(timp013bluetooth_exp_tx);
		}

		~CTIMP013Bluetooth_Exp_Tx()
		{
		}



		public UInt32 ID
		{
			get { return _TIMP013Bluetooth_Exp_Tx.ID; }
			set
			{
				// An equal value skips the store but still raises the notice. Values above
				// 4294967040 are clamped down to that cap.
				if ( value != _TIMP013Bluetooth_Exp_Tx.ID )
				{
					UInt32 newValue = value;

					// clamp value, if need be
					if ( newValue > 4294967040 )
					{
						newValue = 4294967040;
					}
					if ( newValue < 0 )
					{
						newValue = 0;
					}

					if ( IsValidID( newValue ) )
					{
						_TIMP013Bluetooth_Exp_Tx.ID = newValue;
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
			get { return _TIMP013Bluetooth_Exp_Tx.RmrLabel; }
			set
			{
				// Null and strings over 255 characters are ignored silently, but a notice is still
				// sent.
				if ( value != _TIMP013Bluetooth_Exp_Tx.RmrLabel )
				{
					String newValue = value;

					if ( IsValidRmrLabel( newValue ) )
					{
						_TIMP013Bluetooth_Exp_Tx.RmrLabel = newValue;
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
			get { return _TIMP013Bluetooth_Exp_Tx.RmrType; }
			set
			{
				if ( value != _TIMP013Bluetooth_Exp_Tx.RmrType )
				{
					String newValue = value;

					if ( IsValidRmrType( newValue ) )
					{
						_TIMP013Bluetooth_Exp_Tx.RmrType = newValue;
					}
				}

				// send notification (if necessary)
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		public CTIMP013Bluetooth_Exp_TxLEVEL TIMP013Bluetooth_Exp_TxLEVEL
		{
			get { return _TIMP013Bluetooth_Exp_TxLEVEL; }
			// These setters replace the sub-block without a null check or a notice. A null
			// assigned here would make Equals, the config string and SetSendNotification throw.
			set { _TIMP013Bluetooth_Exp_TxLEVEL = value; }
		}

		public CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL TIMP013Bluetooth_Exp_TxINPUT_CHANNEL
		{
			get { return _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL; }
			set { _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL = value; }
		}

		public CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL
		{
			get { return _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL; }
			set { _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL = value; }
		}

		public CTIMP013Bluetooth_Exp_TxEXP TIMP013Bluetooth_Exp_TxEXP
		{
			get { return _TIMP013Bluetooth_Exp_TxEXP; }
			set { _TIMP013Bluetooth_Exp_TxEXP = value; }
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
			ID = 0;
			RmrLabel = ""; // default value;
			RmrType = ""; // default value;
			TIMP013Bluetooth_Exp_TxLEVEL.SetDefaultValues();
			// After its defaults are set, each sub-block's ID is set to 1. This order matters:
			// calling SetDefaultValues afterward would reset the ID.
			TIMP013Bluetooth_Exp_TxLEVEL.ID = 1;
			TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.SetDefaultValues();
			TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.ID = 1;
			TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.SetDefaultValues();
			TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.ID = 1;
			TIMP013Bluetooth_Exp_TxEXP.SetDefaultValues();
			TIMP013Bluetooth_Exp_TxEXP.ID = 1;
		}

		/// <summary>
		///  sets the message using an existing message
		/// </summary>
		public void SetValues(CTIMP013Bluetooth_Exp_Tx timp013bluetooth_exp_tx)
		{
				// The source must not be null. The sub-blocks are deep-copied through their copy
				// constructors, so the copy shares no sub-block objects with the source.
				ID = timp013bluetooth_exp_tx.ID;
				RmrLabel = timp013bluetooth_exp_tx.RmrLabel;
				RmrType = timp013bluetooth_exp_tx.RmrType;
			// These assignments create new sub-block objects. Handlers attached to the old ones
			// and their notification settings are not carried over.
			TIMP013Bluetooth_Exp_TxLEVEL = new CTIMP013Bluetooth_Exp_TxLEVEL(timp013bluetooth_exp_tx.TIMP013Bluetooth_Exp_TxLEVEL);
			TIMP013Bluetooth_Exp_TxINPUT_CHANNEL = new CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL(timp013bluetooth_exp_tx.TIMP013Bluetooth_Exp_TxINPUT_CHANNEL);
			TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL = new CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL(timp013bluetooth_exp_tx.TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL);
			TIMP013Bluetooth_Exp_TxEXP = new CTIMP013Bluetooth_Exp_TxEXP(timp013bluetooth_exp_tx.TIMP013Bluetooth_Exp_TxEXP);
		}

		/// <summary>
		/// Determines whether the specified <see cref="CTIMP013Bluetooth_Exp_Tx" />
		/// is equal to this instance.
		/// </summary>
		/// <param name="other">The <see cref="CTIMP013Bluetooth_Exp_Tx" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="CTIMP013Bluetooth_Exp_Tx" />
		/// is equal to this instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(Object other)
		{
			// Equality covers the three own fields and all four sub-blocks, compared through each
			// sub-block's Equals.
			if ( other is CTIMP013Bluetooth_Exp_Tx
				&& _TIMP013Bluetooth_Exp_Tx.ID == ((CTIMP013Bluetooth_Exp_Tx)other)._TIMP013Bluetooth_Exp_Tx.ID
				&& _TIMP013Bluetooth_Exp_Tx.RmrLabel == ((CTIMP013Bluetooth_Exp_Tx)other)._TIMP013Bluetooth_Exp_Tx.RmrLabel
				&& _TIMP013Bluetooth_Exp_Tx.RmrType == ((CTIMP013Bluetooth_Exp_Tx)other)._TIMP013Bluetooth_Exp_Tx.RmrType
				&& _TIMP013Bluetooth_Exp_TxLEVEL.Equals( ((CTIMP013Bluetooth_Exp_Tx)other)._TIMP013Bluetooth_Exp_TxLEVEL )
				&& _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.Equals( ((CTIMP013Bluetooth_Exp_Tx)other)._TIMP013Bluetooth_Exp_TxINPUT_CHANNEL )
				&& _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals( ((CTIMP013Bluetooth_Exp_Tx)other)._TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL )
				&& _TIMP013Bluetooth_Exp_TxEXP.Equals( ((CTIMP013Bluetooth_Exp_Tx)other)._TIMP013Bluetooth_Exp_TxEXP )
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
			// The hash comes from object identity while Equals compares values, so equal instances
			// may hash differently.
			return base.GetHashCode();
		}

		/// <summary>
		///  Is this message valid? (All values within their valid ranges?)
		/// </summary>
		public virtual bool IsValid()
		{
			// This returns true if any own field passes; the sub-blocks are not checked.
			if ( IsValidID( _TIMP013Bluetooth_Exp_Tx.ID ) )
			{
				return( true );
			}
			if ( IsValidRmrLabel( _TIMP013Bluetooth_Exp_Tx.RmrLabel ) )
			{
				return( true );
			}
			if ( IsValidRmrType( _TIMP013Bluetooth_Exp_Tx.RmrType ) )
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
			// Every line starts with "43,<ID>,". The block itself writes nothing, so the output
			// comes only from the four sub-blocks, in order LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL,
			// EXP.
			String configBeginning = string.Format( "{0},{1},", (UInt16) 43, ID);

			GetEPAConfigString( configBeginning, ref configString );
			_TIMP013Bluetooth_Exp_TxLEVEL.GetEPAConfigString( configBeginning, ref configString );
			_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAConfigString( configBeginning, ref configString );
			_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAConfigString( configBeginning, ref configString );
			_TIMP013Bluetooth_Exp_TxEXP.GetEPAConfigString( configBeginning, ref configString );
		}

		/// <summary>
		///  Gets the EPA config string.
		/// </summary>
		public virtual void GetEPAConfigString( String configBeginning, ref string configString )
		{
		}

		/// <summary>
		///  Gets the EPA group config string.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// This overwrites instead of appending. With ID 2 the result is "43,2".
			configString = string.Format( "{0},{1}", (UInt16) 43, ID );
		}

		public virtual void GetEPAMacroString( String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring )
		{
			macrostring = string.Empty;

			// The prefix passed down gains the sub-block and parameter numbers. For example, "P",
			// 3, 1 becomes "P,3,1,", and the sub-block then adds its own value.
			String formatStr = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

			// Sub-block numbers other than 1 to 4 leave macrostring empty.
			switch ( subBlockNumber )
			{
				case 1:
				{
					_TIMP013Bluetooth_Exp_TxLEVEL.GetEPAMacroString( formatStr, subBlockNumber, parameterNumber, ref macrostring );
					return;
				}
		
				case 2:
				{
					_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.GetEPAMacroString( formatStr, subBlockNumber, parameterNumber, ref macrostring );
					return;
				}
		
				case 3:
				{
					_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.GetEPAMacroString( formatStr, subBlockNumber, parameterNumber, ref macrostring );
					return;
				}
		
				case 4:
				{
					_TIMP013Bluetooth_Exp_TxEXP.GetEPAMacroString( formatStr, subBlockNumber, parameterNumber, ref macrostring );
					return;
				}
			}
		
			return;
		}

		/// <summary>
		///  Gets the EPA payload length of this message
		/// </summary>
		public virtual void GetEPAPayloadLength( ref String payloadLength )
		{
			// Only the ID size, which is 0, is counted, so the result is "0". The sub-blocks add
			// nothing.
			UInt32 length = 0;

			// get length of each contained class
			length += ID_MaxParameterSize;

			payloadLength = string.Format( "{0}", length );
		}

		/// <summary>
		///  Gets the EPA command payload.
		/// </summary>
		/// <returns></returns>
		public virtual void GetEPACommandPayload( ref string payload )
		{
		}

		/// <summary>
		///  Sets the EPA command payload.
		/// </summary>
		/// <param name="payload">Payload.</param>
		public virtual void SetEPACommandPayload( String payload )
		{
		}

		/// <summary>
		///  Turns sending nottifications on or off
		/// </summary>
		/// <param name="send">True/False whether to turn on or off</param>
		public virtual void SetSendNotification( bool send = true )
		{
			// The flag is passed to every sub-block, so a single call mutes or restores notices
			// for the whole tree. Sub-blocks replaced later through their setters or SetValues do
			// not inherit it.
			_SendNotification = send;
			_TIMP013Bluetooth_Exp_TxLEVEL.SetSendNotification( send );
			_TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.SetSendNotification( send );
			_TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.SetSendNotification( send );
			_TIMP013Bluetooth_Exp_TxEXP.SetSendNotification( send );
		}
		
		#region Range checking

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
	
			// The valid range is 0..4294967040. The checks for below 0 and modulo 1 can never fail
			// for UInt32.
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
	
			// Null is rejected and an empty string is accepted, up to 255 characters.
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

		/// <summary>
		/// Compares against the SubBlock within this complex property
		/// </summary>
		/// <param name="other">Other object to compare</param>
		public bool TIMP013Bluetooth_Exp_TxLEVELEquals( CTIMP013Bluetooth_Exp_TxLEVEL other )
		{
			// This delegates to the sub-block's Equals, so the result follows that class's rules,
			// including for null.
			return( _TIMP013Bluetooth_Exp_TxLEVEL.Equals( other ) );
		}

		/// <summary>
		/// Compares against the SubBlock within this complex property
		/// </summary>
		/// <param name="other">Other object to compare</param>
		public bool TIMP013Bluetooth_Exp_TxINPUT_CHANNELEquals( CTIMP013Bluetooth_Exp_TxINPUT_CHANNEL other )
		{
			return( _TIMP013Bluetooth_Exp_TxINPUT_CHANNEL.Equals( other ) );
		}

		/// <summary>
		/// Compares against the SubBlock within this complex property
		/// </summary>
		/// <param name="other">Other object to compare</param>
		public bool TIMP013Bluetooth_Exp_TxOUTPUT_CHANNELEquals( CTIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL other )
		{
			return( _TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL.Equals( other ) );
		}

		/// <summary>
		/// Compares against the SubBlock within this complex property
		/// </summary>
		/// <param name="other">Other object to compare</param>
		public bool TIMP013Bluetooth_Exp_TxEXPEquals( CTIMP013Bluetooth_Exp_TxEXP other )
		{
			return( _TIMP013Bluetooth_Exp_TxEXP.Equals( other ) );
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
			// No event is raised while notifications are off, even if handlers are attached.
			if ( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		
		#endregion Property Notification
	}
}
