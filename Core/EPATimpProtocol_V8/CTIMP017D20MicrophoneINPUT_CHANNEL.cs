using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using PelreTix;

#nullable enable

namespace EPATimpProtocol_V8
{
	/// <summary> C# Object representing a CTIMP017D20MicrophoneINPUT_CHANNEL. </summary>
    public class CTIMP017D20MicrophoneINPUT_CHANNEL : INotifyPropertyChanged
    {
		#region Fields

        /// <summary> The internal struct to hold the class's data members. </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP017D20MicrophoneINPUT_CHANNEL
        {
            #region Parameter Declarations

				public byte TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
				public uint ID;
				public string RmrLabel;
				public string RmrType;
            #endregion // Parameter Declarations
        } // End struct STIMP017D20MicrophoneINPUT_CHANNEL.
        private STIMP017D20MicrophoneINPUT_CHANNEL _TIMP017D20MicrophoneINPUT_CHANNEL;

        #endregion // Fields

        #region Constructors/Destructor

        /// <summary> Default constructor. An instance of <see cref="CTIMP017D20MicrophoneINPUT_CHANNEL">CTIMP017D20MicrophoneINPUT_CHANNEL</see>. </summary>
        ///
        /// <returns> A <see cref="CTIMP017D20MicrophoneINPUT_CHANNEL">CTIMP017D20MicrophoneINPUT_CHANNEL</see>. </returns> 
        public CTIMP017D20MicrophoneINPUT_CHANNEL() 
        {
			// The strings start as empty rather than null, so the getters never return null before
			// a value is assigned.
			_TIMP017D20MicrophoneINPUT_CHANNEL.RmrLabel = string.Empty;
			_TIMP017D20MicrophoneINPUT_CHANNEL.RmrType = string.Empty;

            // The defaults go through the property setters, so each one is clamped and validated
            // the same way as any later assignment.
            SetDefaultValues();
        } // End CTIMP017D20MicrophoneINPUT_CHANNEL().


        /// <summary> A <see cref="CTIMP017D20MicrophoneINPUT_CHANNEL">CTIMP017D20MicrophoneINPUT_CHANNEL</see> constructor. </summary>
        ///
        /// <param name="timp017d20microphoneinput_channel">
        /// A <see cref="CTIMP017D20MicrophoneINPUT_CHANNEL">CTIMP017D20MicrophoneINPUT_CHANNEL</see> to copy the value from.
        /// </param>
        ///
        /// <returns> A <see cref="CTIMP017D20MicrophoneINPUT_CHANNEL">CTIMP017D20MicrophoneINPUT_CHANNEL</see>. </returns>
        public CTIMP017D20MicrophoneINPUT_CHANNEL(CTIMP017D20MicrophoneINPUT_CHANNEL timp017d20microphoneinput_channel) : this()
        {
            // this() runs first, so every field already has its default before the copy, and the
            // copied values pass through the setters again.
            SetValues(timp017d20microphoneinput_channel);
        } // End CTIMP017D20MicrophoneINPUT_CHANNEL( CTIMP017D20MicrophoneINPUT_CHANNEL ).


        /// <summary> A <see cref="CTIMP017D20MicrophoneINPUT_CHANNEL">CTIMP017D20MicrophoneINPUT_CHANNEL</see> destructor. </summary>
        ~CTIMP017D20MicrophoneINPUT_CHANNEL()
        {
        } // End ~CTIMP017D20MicrophoneINPUT_CHANNEL.

        #endregion // Constructors/Destructor

		#region Properties

        /// <summary> Gets or sets the CTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.</summary>
        public byte TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
        {
            get { return _TIMP017D20MicrophoneINPUT_CHANNEL.TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
            set
            {
                if (value != _TIMP017D20MicrophoneINPUT_CHANNEL.TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
                {
                    byte tIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = value;

                    // Values above 16 are clamped rather than rejected, so assigning 200 stores 16
                    // and never leaves the old value in place.
                    if (tIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER > 16)
                    {
                        tIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 16;
                    }

                    if (tIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER < 0)
                    {
                        tIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
                    }

                    if (IsValidTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(tIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER))
                    {
                        _TIMP017D20MicrophoneINPUT_CHANNEL.TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = tIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
                    }
                }

                // The event is raised on every set, even when the value is unchanged, clamped or
                // rejected, so bound views refresh after any assignment.
                if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
            }
        } // End TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.


        /// <summary> Gets or sets the ID.</summary>
        public uint ID
        {
            get { return _TIMP017D20MicrophoneINPUT_CHANNEL.ID; }
            set
            {
                if (value != _TIMP017D20MicrophoneINPUT_CHANNEL.ID)
                {
                    uint iD = value;

                    // IDs above 4294967040 are clamped to that limit, so assigning 4294967295
                    // stores 4294967040.
                    if (iD > 4294967040u)
                    {
                        iD = 4294967040u;
                    }

                    if (iD < 0u)
                    {
                        iD = 0u;
                    }

                    if (IsValidID(iD))
                    {
                        _TIMP017D20MicrophoneINPUT_CHANNEL.ID = iD;
                    }
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        } // End ID.


        /// <summary> Gets or sets the RmrLabel.</summary>
        public string RmrLabel
        {
            get { return _TIMP017D20MicrophoneINPUT_CHANNEL.RmrLabel; }
            set
            {
                if (value != _TIMP017D20MicrophoneINPUT_CHANNEL.RmrLabel)
                {
                    string rmrLabel = value;


                    // A null label or one longer than 255 characters is dropped without error, and
                    // the previous label is kept.
                    if (IsValidRmrLabel(rmrLabel))
                    {
                        _TIMP017D20MicrophoneINPUT_CHANNEL.RmrLabel = rmrLabel;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        } // End RmrLabel.


        /// <summary> Gets or sets the RmrType.</summary>
        public string RmrType
        {
            get { return _TIMP017D20MicrophoneINPUT_CHANNEL.RmrType; }
            set
            {
                if (value != _TIMP017D20MicrophoneINPUT_CHANNEL.RmrType)
                {
                    string rmrType = value;


                    // A null type or one longer than 255 characters is dropped without error, and
                    // the previous type is kept.
                    if (IsValidRmrType(rmrType))
                    {
                        _TIMP017D20MicrophoneINPUT_CHANNEL.RmrType = rmrType;
                    }
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        } // End RmrType.

		#endregion // Properties

		#region Parameter IDs and sizes.
		/// <summary> Gets the CTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber.</summary>
		public static uint TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
		{
			// This parameter number 1 is the same 1 that the config string writes and the macro
			// string checks for.
			get { return 1; }
		} // End TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber.

		/// <summary> Gets the CTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize.</summary>
		public static uint TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
		{
			// This width of 6 is used both for the payload length and for writing and reading the
			// channel in the payload.
			get { return 6; }
		} // End TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize.

		/// <summary> Gets the CTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID.</summary>
		public static uint TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
		{
			get { return 2138; }
		} // End TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID.

		/// <summary> Gets the ID_ParameterNumber.</summary>
		public static uint ID_ParameterNumber
		{
			// ID has parameter number 0 and size 0, so it adds nothing to the payload length and
			// is never written to the payload.
			get { return 0; }
		} // End ID_ParameterNumber.

		/// <summary> Gets the ID_MaxParameterSize.</summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		} // End ID_MaxParameterSize.

		/// <summary> Gets the ID_PropertyID.</summary>
		public static uint ID_PropertyID
		{
			get { return 5480; }
		} // End ID_PropertyID.

		/// <summary> Gets the RmrLabel_ParameterNumber.</summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		} // End RmrLabel_ParameterNumber.

		/// <summary> Gets the RmrLabel_MaxParameterSize.</summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		} // End RmrLabel_MaxParameterSize.

		/// <summary> Gets the RmrLabel_PropertyID.</summary>
		public static uint RmrLabel_PropertyID
		{
			// The label and type have size 0, so they never appear in config strings, macro
			// strings or payloads.
			get { return 65538; }
		} // End RmrLabel_PropertyID.

		/// <summary> Gets the RmrType_ParameterNumber.</summary>
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		} // End RmrType_ParameterNumber.

		/// <summary> Gets the RmrType_MaxParameterSize.</summary>
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		} // End RmrType_MaxParameterSize.

		/// <summary> Gets the RmrType_PropertyID.</summary>
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		} // End RmrType_PropertyID.
		#endregion // Parameter IDs and sizes.

		/// <summary> Restore data members to their default value. </summary>        
		public virtual void SetDefaultValues()
		{
            // Channel 0 is inside the allowed range, so the default is stored as given.
            TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
		} // End SetDefaultValues().


		/// <summary> Set class data members to values passed in parameters </summary>
		/// 
		/// <param name="timp017d20microphoneinput_channel">
		/// New values for data members. 
		/// </param>        
		public void SetValues(CTIMP017D20MicrophoneINPUT_CHANNEL timp017d20microphoneinput_channel)
		{
			// The source must not be null, because its properties are read without a check.
			TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = timp017d20microphoneinput_channel.TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
			ID = timp017d20microphoneinput_channel.ID;
			RmrLabel = timp017d20microphoneinput_channel.RmrLabel;
			RmrType = timp017d20microphoneinput_channel.RmrType;
		} // End SetValues.

		/// <summary> Compare this object with another, return true if this object 'equal' other.</summary>
		/// <param name="other">CTIMP017D20MicrophoneINPUT_CHANNEL with which to compare this object.</param>
		/// <returns>True if this object and other are equal.  False if not.</returns>
		public override bool Equals(object? other)
		{
			// If paramater is null return false.
			if ( other == null )
			{
				return false;
			}

			// If parameter cannot be cast to this type return false.
			if ( ! ( other is CTIMP017D20MicrophoneINPUT_CHANNEL ) )
			{
				return false;
			}

			// Return true if values of data members are equal.
			if ( ( _TIMP017D20MicrophoneINPUT_CHANNEL.TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER != ((CTIMP017D20MicrophoneINPUT_CHANNEL)other)._TIMP017D20MicrophoneINPUT_CHANNEL.TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ) ||
				 ( _TIMP017D20MicrophoneINPUT_CHANNEL.ID != ((CTIMP017D20MicrophoneINPUT_CHANNEL)other)._TIMP017D20MicrophoneINPUT_CHANNEL.ID ) ||
				 ( _TIMP017D20MicrophoneINPUT_CHANNEL.RmrLabel != ((CTIMP017D20MicrophoneINPUT_CHANNEL)other)._TIMP017D20MicrophoneINPUT_CHANNEL.RmrLabel ) ||
				 ( _TIMP017D20MicrophoneINPUT_CHANNEL.RmrType != ((CTIMP017D20MicrophoneINPUT_CHANNEL)other)._TIMP017D20MicrophoneINPUT_CHANNEL.RmrType ) )
			{
				return false;
			}

			return true;
		} // End Equals(object other).
			

		/// <summary> Get hash code for object. </summary>
		///
		/// <returns> Hash code value for this object. </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		} // End GetHashCode().


		/// <summary> Determine if this classes parameter data will produce a valid EPA config string. </summary>
		/// <returns>True if this classes data is valid. False if not.</returns>
		public virtual bool IsValid()
		{
			if ( IsValidTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_TIMP017D20MicrophoneINPUT_CHANNEL.TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER ) ||
				 IsValidID(_TIMP017D20MicrophoneINPUT_CHANNEL.ID ) ||
				 IsValidRmrLabel(_TIMP017D20MicrophoneINPUT_CHANNEL.RmrLabel) ||
				 IsValidRmrType(_TIMP017D20MicrophoneINPUT_CHANNEL.RmrType))
			{
				return true;
			}

			return false;
		} // End IsValid().


		/// <summary> Get EPA config string from a CTIMP017D20MicrophoneINPUT_CHANNEL</summary>
		///
		/// <param name="configString">
		/// Reference to a string to set to the EPA config string representation of this instance.
		/// </param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The group is always 2, followed by the ID, so an ID of 7 gives "2,7,".
			string configBeginning = string.Format("{0},{1},", (ushort)2, ID );

			GetEPAConfigString(configBeginning, ref configString);
		} // End GetEPAConfigString'1().


		/// <summary> Get an EPA config string from a <see cref="CTIMP017D20MicrophoneINPUT_CHANNEL">CTIMP017D20MicrophoneINPUT_CHANNEL</see></summary>
		///
		/// <param name="configBeginning">
		/// A string containing the parameter group and index as well as a ',' to separate
		/// it from the next index.
		/// </param>
		/// 
		/// <param name="configString">
		/// Reference to a string to set to the EPA config string representation of this instance.
		/// </param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            // The result is appended to configString, so the caller must start it empty or with
            // earlier lines. With a beginning of "2,7," and channel 5, the line is
            // "2,7,2,1,5\r\n". Here 2 is the sub-block and 1 is the parameter number of the
            // channel number.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER );
		} // End GetEPAConfigString(configBeginning).
		

		/// <summary> Get EPA Group Config String from a CTIMP017D20MicrophoneINPUT_CHANNEL. </summary>
		///
		/// <param name="configString"></param>
		///
		/// <returns> The EPA Group Config String. </returns>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // Unlike the single config string, this overwrites configString. An ID of 7 gives
            // "2,7".
            configString = string.Format("{0},{1}", (ushort)2, ID );
		} // End GetEPAGroupConfigString'1().


        /// <summary> Get EPA Macro String from a CTIMP017D20MicrophoneINPUT_CHANNEL. </summary>
        ///
		/// <param name="prefix"/> The first couple characters of the string if for assignment.
		/// <param name="subBlockNumber"/>
        /// <param name="parameterNumber"/>
        /// <param name="macrostring"/>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
			// The macro string stays empty for any pair other than sub-block 2 and parameter 1.
			macrostring = string.Empty;
			
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

            if ( subBlockNumber == 2 && parameterNumber == 1 )
            {
                // With prefix "S" and channel 3, the result is "S,3". The sub-block and parameter
                // are not part of the output.
                macrostring = string.Format("{0},{1}", prefix, TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER );
            }
        } // End GetEPAMacroString().


        /// <summary> Get EPA Payload Length for a CTIMP017D20MicrophoneINPUT_CHANNEL. </summary>
        ///
		/// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// Only the channel number has a nonzero size, so the length is always 6 + 0 = 6.
			uint payloadLengthInt = 0;

            // Command Payload Length for TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.
			payloadLengthInt += TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize;

            // Command Payload Length for ID.
			payloadLengthInt += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthInt );
		} // End GetEPAPayloadLength.
		

		/// <summary> Get EPA Command Payload from a CTIMP017D20MicrophoneINPUT_CHANNEL.</summary>
        ///
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
            // Command Payload for TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.
			payload = payload + C1Packet.ConvertNumberToString( TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER, TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize, TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString().Length );
		} // End GetEPACommandPayload.


        /// <summary> Parse a CTIMP017D20MicrophoneINPUT_CHANNEL from a config string - a string of comma separated value format i.e. 
		///			"&lt;integer&gt;,&lt;real&gt;,&lt;string&gt;,&lt;boolean&gt;,&lt;string&lt;,&lt;boolean&lt;".
		///			See If CTIMP017D20MicrophoneINPUT_CHANNELs configString parameter exists.</summary>
        ///
        /// <param name="payload">
        /// Reference to a string containing config string in comma separated value format i.e.  "&lt;integer&gt;,&lt;real&gt;,&lt;string&gt;,&lt;boolean&gt;,&lt;string&lt;,&lt;boolean&lt;".
        /// </param>
        public virtual void SetEPACommandPayload(string payload)
        {
			// Reading starts at the beginning of the payload, and the channel number is the only
			// field read back.
			int payloadIndex = 0;
			
            // Command Payload for TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.
			TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payloadIndex, TIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize ) );
		} // End SetEPACommandPayload.


        /// <summary> Set send notification flag. Defaulted to true, when set to false notifications in this object will be disabled.
        /// This can be used to turn off PropertyChanged notifications, this is for when used with a bound db.</summary>
        /// <param name="send"> Parameter true to send notifications else false.</param>
        public virtual void SetSendNotification( bool send = true )
        {
            // This flag gates both the setters and OnPropertyChanged, so turning it off stops
            // every notification from this object until it is turned back on.
            _SendNotification = send;
        } // End SetSendNotification( bool send = true ).

        #region Validators

        /// <summary> Check if value is valid using range and % step size. </summary>
        ///
        /// <param name="timp017d20microphoneinput_channel_input_channel_number"/>
        ///
        /// <returns>True if data is valid, false if not. </returns>
        protected bool IsValidTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte timp017d20microphoneinput_channel_input_channel_number)
        {
			// Assume data is valid until tests fail
            bool isValid = true;
			
            // The allowed channel range is 0 to 16 inclusive.
            if (timp017d20microphoneinput_channel_input_channel_number < 0 || timp017d20microphoneinput_channel_input_channel_number > 16)
            {
                isValid = false;
            }
            else if ( ( timp017d20microphoneinput_channel_input_channel_number % 1 != 0 ) && ( timp017d20microphoneinput_channel_input_channel_number != 16 ) )
            {
                isValid = false;
            }
            return isValid;
		} // End IsValidTIMP017D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER().


        /// <summary> Check if value is valid using range and % step size. </summary>
        ///
        /// <param name="id"/>
        ///
        /// <returns>True if data is valid, false if not. </returns>
        protected bool IsValidID(uint id)
        {
			// Assume data is valid until tests fail
            bool isValid = true;
			
            // The allowed ID range is 0 to 4294967040 inclusive.
            if (id < 0 || id > 4294967040 )
            {
                isValid = false;
            }
            else if ( ( id % 1 != 0 ) && ( id != 4294967040 ) )
            {
                isValid = false;
            }
            return isValid;
		} // End IsValidID().


        /// <summary> Check if value length is valid using length - 1. i.e. Character count minus null terminator.</summary>
        ///
        /// <param name="rmrlabel"/>
        ///
        /// <returns>True if data is valid, false if not. </returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
			// Assume data is valid until tests fail
            bool isValid = true;
			
			// An empty label is valid. The limit is 255 characters inclusive.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length >  255 )
			{
				isValid = false;
			}
			return isValid;
		} // End IsValidRmrLabel().


        /// <summary> Check if value length is valid using length - 1. i.e. Character count minus null terminator.</summary>
        ///
        /// <param name="rmrtype"/>
        ///
        /// <returns>True if data is valid, false if not. </returns>
        protected bool IsValidRmrType(string rmrtype)
        {
			// Assume data is valid until tests fail
            bool isValid = true;
			
			// An empty type is valid. The limit is 255 characters inclusive.
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length >  255 )
			{
				isValid = false;
			}
			return isValid;
		} // End IsValidRmrType().

        #endregion Validators

		#region Event Handlers


        /// <summary> Property Changed Event.</summary>
        public virtual event PropertyChangedEventHandler? PropertyChanged;


        /// <summary> Handle Property changed event.</summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // A handler must be attached and notifications must be enabled before the event is
            // raised.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } // End OnPropertyChanged( string name ).
		#endregion // Event Handlers

        /// <summary> Collection of unknown nodes found in parsed xml data for this object.</summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary> Collection of unknown attributes found in parsed xml data for this object.</summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary> Send Notification of property changes.</summary>
        protected bool _SendNotification = true;

    } // End class CTIMP017D20MicrophoneINPUT_CHANNEL.
} // End namespace EPATimpProtocol_V8
