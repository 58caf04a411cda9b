/*
 * Holds one speaker input channel record in a private struct behind change-notifying properties: a
 * channel number limited to 0 to 16, a numeric ID, and two text fields. The numeric setters clamp
 * their input to range and every setter validates before storing, then raises PropertyChanged
 * while notifications are enabled. The EPA methods turn the channel number and ID into
 * comma-separated config, group, macro and payload strings using fixed sub-block 6 and parameter
 * 1, and SetEPACommandPayload parses the channel number back. Static properties publish each
 * field's parameter number, maximum payload width and property ID for those builders.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each property assignment; the event is
    /// raised even when the assigned value equals the current one or is rejected.
    /// </summary>
    public class CHUD002Dialog360_SpeakerINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Pack = 1 with sequential layout keeps the fields in declaration order without padding
        /// when the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SHUD002Dialog360_SpeakerINPUT_CHANNEL
        {
		    public byte HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
		    public uint ID;
		    public string RmrLabel;
		    public string RmrType;
        }
	    /// <summary>
	    /// Single backing store for all four properties; Equals and GetHashCode read it directly
	    /// rather than through the getters.
	    /// </summary>
	    SHUD002Dialog360_SpeakerINPUT_CHANNEL _HUD002Dialog360_SpeakerINPUT_CHANNEL = new SHUD002Dialog360_SpeakerINPUT_CHANNEL();
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        public CHUD002Dialog360_SpeakerINPUT_CHANNEL()
        {

		    // A new struct leaves both strings null, so they are set to empty first; the getters
		    // then never return null, and the "" assignments in SetDefaultValues compare equal and
		    // leave them as they are.
		    _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel = string.Empty;
		    _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType = string.Empty;
            // Defaults go through the setters, so clamping, validation and notification all apply
            // to them.
            SetDefaultValues();
        }

        public CHUD002Dialog360_SpeakerINPUT_CHANNEL(CHUD002Dialog360_SpeakerINPUT_CHANNEL hud002dialog360_speakerinput_channel) : this()
        {
		    // this() resets to defaults first, then the copy goes through the setters and is
		    // clamped and validated again; a null source throws NullReferenceException.
		    SetValues(hud002dialog360_speakerinput_channel);
        }

        ~CHUD002Dialog360_SpeakerINPUT_CHANNEL()
        {
        }

	    public byte HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
	    {
		    get { return _HUD002Dialog360_SpeakerINPUT_CHANNEL.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
		    set
		    {
				    // An unchanged value skips the clamp and the store, but the notification below
				    // still fires.
				    if (value != _HUD002Dialog360_SpeakerINPUT_CHANNEL.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
				    {
					    byte newVal = value;
						    // Out-of-range input is clamped rather than rejected, e.g. 20 is
						    // stored as 16.
						    if (newVal > 16)
						    {
							    newVal = 16;
						    }
						    else if (newVal < 0)
						    {
							    newVal = 0;
						    }
					    if ( IsValidHUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER( newVal ) )
					    {
						    _HUD002Dialog360_SpeakerINPUT_CHANNEL.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = newVal;
					    }
				    }

				    // Fires after every assignment while notifications are enabled, whether or not
				    // the value changed or was stored.
				    if (_SendNotification)
				    {
					    OnPropertyChanged("HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
				    }
		    }
	    }

	    public uint ID
	    {
		    get { return _HUD002Dialog360_SpeakerINPUT_CHANNEL.ID; }
		    set
		    {
				    if (value != _HUD002Dialog360_SpeakerINPUT_CHANNEL.ID)
				    {
					    uint newVal = value;
						    // Values above the ceiling are clamped, e.g. 0xffffffff is stored as
						    // 0xffffff00.
						    if (newVal > 0xffffff00)
						    {
							    newVal = 0xffffff00;
						    }
						    else if (newVal < 0)
						    {
							    newVal = 0;
						    }
					    if ( IsValidID( newVal ) )
					    {
						    _HUD002Dialog360_SpeakerINPUT_CHANNEL.ID = newVal;
					    }
				    }

				    if (_SendNotification)
				    {
					    OnPropertyChanged("ID");
				    }
		    }
	    }

	    public string RmrLabel
	    {
		    get { return _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel; }
		    set
		    {
				    if (value != _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel)
				    {
					    string newVal = value;
					    // Strings are not clamped: a null or over-long value is dropped and the
					    // previous value is kept.
					    if ( IsValidRmrLabel( newVal ) )
					    {
						    _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel = newVal;
					    }
				    }

				    if (_SendNotification)
				    {
					    OnPropertyChanged("RmrLabel");
				    }
		    }
	    }

	    public string RmrType
	    {
		    get { return _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType; }
		    set
		    {
				    if (value != _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType)
				    {
					    string newVal = value;
					    if ( IsValidRmrType( newVal ) )
					    {
						    _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType = newVal;
					    }
				    }

				    if (_SendNotification)
				    {
					    OnPropertyChanged("RmrType");
				    }
		    }
	    }

        /// <summary>
        /// Only the channel number has a parameter number (1) and a width (6); the other fields
        /// report 0, so they add nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber{ get { return 1; } }
        public static uint HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize{ get { return 6; } }
        public static uint HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID{ get { return 4446; } }

        public static uint ID_ParameterNumber{ get { return 0; } }
        public static uint ID_MaxParameterSize{ get { return 0; } }
        public static uint ID_PropertyID{ get { return 5480; } }

        public static uint RmrLabel_ParameterNumber{ get { return 0; } }
        public static uint RmrLabel_MaxParameterSize{ get { return 0; } }
        public static uint RmrLabel_PropertyID{ get { return 65538; } }

        public static uint RmrType_ParameterNumber{ get { return 0; } }
        public static uint RmrType_MaxParameterSize{ get { return 0; } }
        public static uint RmrType_PropertyID{ get { return 65539; } }

        /// <summary>
        /// Virtual so derived classes can change the defaults; the values pass through the setters
        /// like any other assignment.
        /// </summary>
        public virtual void SetDefaultValues()
        {

		    this.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
		    this.ID = 0;
		    this.RmrLabel = "";
		    this.RmrType = "";
        }

		public void SetValues(CHUD002Dialog360_SpeakerINPUT_CHANNEL hud002dialog360_speakerinput_channel)
        {
		    this.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = hud002dialog360_speakerinput_channel.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
		    this.ID = hud002dialog360_speakerinput_channel.ID;
		    this.RmrLabel = hud002dialog360_speakerinput_channel.RmrLabel;
		    this.RmrType = hud002dialog360_speakerinput_channel.RmrType;
        }


        // Notification events
        public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Defaults to true; SetSendNotification(false) silences both the setters and
        /// OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

       // Equality and validity
       public override bool Equals(Object? other)
	    {
		    // Compares the stored struct fields, with strings compared by value through ==; only
		    // instances of this class or a derived one can match.
		    return other is CHUD002Dialog360_SpeakerINPUT_CHANNEL && this._HUD002Dialog360_SpeakerINPUT_CHANNEL.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CHUD002Dialog360_SpeakerINPUT_CHANNEL)other)._HUD002Dialog360_SpeakerINPUT_CHANNEL.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && this._HUD002Dialog360_SpeakerINPUT_CHANNEL.ID == ((CHUD002Dialog360_SpeakerINPUT_CHANNEL)other)._HUD002Dialog360_SpeakerINPUT_CHANNEL.ID && this._HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel == ((CHUD002Dialog360_SpeakerINPUT_CHANNEL)other)._HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel && this._HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType == ((CHUD002Dialog360_SpeakerINPUT_CHANNEL)other)._HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType;		}

        public override int GetHashCode()
        {
            // Hashes the same four fields that Equals compares, so equal objects share a hash
            // code.
            return HashCode.Combine(_HUD002Dialog360_SpeakerINPUT_CHANNEL.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, _HUD002Dialog360_SpeakerINPUT_CHANNEL.ID, _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel, _HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType);
        }

        public virtual bool IsValid()
        {
		    // The checks are joined with ||, so the result is true as soon as any single field
		    // passes its check.
		    return IsValidHUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER( this._HUD002Dialog360_SpeakerINPUT_CHANNEL.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ) 
				    || IsValidID( this._HUD002Dialog360_SpeakerINPUT_CHANNEL.ID ) 
				    || IsValidRmrLabel( this._HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrLabel ) 
				    || IsValidRmrType( this._HUD002Dialog360_SpeakerINPUT_CHANNEL.RmrType ) ;
        }

		/// <summary>
		/// Builds the "6,ID," prefix and lets the overload below append the sub-block line.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 and channel number 3 this yields "N,7,N,1,3" plus CRLF, where N is the
			// INPUT_CHANNEL sub-block number.
			string configBeginning = string.Format("{0},{1},", (ushort)6, this.ID);
			GetEPAConfigString( configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, so a caller can gather several lines into one
			// configString.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, this.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString outright, with no trailing comma or line break, e.g. ID 7
			// gives "6,7".
			configString = string.Format("{0},{1}", (ushort)6, this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string tempstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 6 with parameter 1 produces output; e.g. prefix "P" with channel 3
			// gives "P,3", and any other pair leaves the string empty.
			if ( subBlockNumber == 6 )
			{
				if ( parameterNumber == 1 )
				{
					macrostring = string.Format("{0},{1}", prefix, this.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;

			// 6 + 0, so the result is always "6".
			length = HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
						+ ID_MaxParameterSize;

			payloadLength = string.Format("{0}",length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the value, the maximum width 6 and its decimal digit count (e.g. 12 gives 2),
			// and appends the converted text to payload.
			payload = payload + C1Packet.ConvertNumberToString( this.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, this.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length );
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadLength = 0;
			// Convert.ToByte throws if the parsed value does not fit a byte; values from 17 to 255
			// are then clamped to 16 by the setter.
			this.HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payloadLength, HUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize ) );
		}
		
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

		/// <summary>
		/// Accepts 0 through 16 inclusive; because the setter clamps first, any clamped value
		/// passes.
		/// </summary>
		protected bool IsValidHUD002Dialog360_SpeakerINPUT_CHANNEL_INPUT_CHANNEL_NUMBER( byte hud002dialog360_speakerinput_channel_input_channel_number )
		{
			bool valid = true;
		    if (hud002dialog360_speakerinput_channel_input_channel_number < 0 || hud002dialog360_speakerinput_channel_input_channel_number > 16)
		    {
			    valid = false;
		    }
		    else if ( hud002dialog360_speakerinput_channel_input_channel_number % 1 != 0 && hud002dialog360_speakerinput_channel_input_channel_number != 16 )
		    {
			    valid = false;
		    }
			return valid;
		}

		protected bool IsValidID( uint id )
		{
			bool valid = true;
		    // Accepts 0 through 0xffffff00 inclusive, matching the setter's clamp ceiling.
		    if (id < 0 || id > 0xffffff00)
		    {
			    valid = false;
		    }
		    else if ( id % 1 != 0 && id != 0xffffff00 )
		    {
			    valid = false;
		    }
			return valid;
		}

		protected bool IsValidRmrLabel( string rmrlabel )
		{
			bool valid = true;
			// Rejects null; any length from 0 to 255 is accepted, including the empty string.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType( string rmrtype )
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
    }
}
