using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using PelreTix;

#pragma warning disable 234


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Contains all the parameters for microphone eBUSS configuration
    /// <para />
    /// Serialized using ASCII encoding
    /// <para /> String is terminated with '\0'
    /// </summary>
	public class CTIMP017MicrophoneEBUSS : INotifyPropertyChanged   // General Container Class
	{
		//
		// Suppress warning for missing Xml comment
		#pragma warning disable 1591

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017MicrophoneEBUSS
        {
            // Parameters
    		public UInt16 TIMP017MicrophoneEBUSS_EBUSS_CHAN;
			public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
		}

        /// <summary>
        /// Single backing struct that holds every parameter; Equals compares its fields directly,
        /// bypassing the property getters.
        /// </summary>
        STIMP017MicrophoneEBUSS _TIMP017MicrophoneEBUSS;

		//
		// Restore this warning
		#pragma warning restore 1591

        // used for keeping unknown xml items found during deserialization and to write them back during serialization.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        // used to avoid PropertyChange notification during deserialization
		protected bool _SendNotification = true;

		
		// Constructor
		public CTIMP017MicrophoneEBUSS()
        {
            // The strings start empty and not null, so the comparison in the setter and the
            // validators see a real string before SetDefaultValues runs.
            _TIMP017MicrophoneEBUSS.RmrLabel = string.Empty;
			_TIMP017MicrophoneEBUSS.RmrType = string.Empty;
            
			
			
			// This runs through the property setters, so change notifications fire during
			// construction; handlers attached by then will receive them.
			SetDefaultValues();
        }
        // Copy Constructor
        public CTIMP017MicrophoneEBUSS(CTIMP017MicrophoneEBUSS timp017microphoneebuss): this()
        {
            // this() runs first and sets defaults; then each value is copied through its setter,
            // which clamps and validates it again.
            this.SetValues(timp017microphoneebuss);
        }
        ~CTIMP017MicrophoneEBUSS()
		{
        }
        

/// <summary>
/// Range min=0 , max=999 , Units eBUSS Channel (VoIP) Good Codes: 0 - 99,999
/// <para/> PropertyID - TIMP017MicrophoneEBUSS_EBUSS_CHAN
/// </summary>
/// <value>
/// Min:0
/// <para/>
/// Max:999
/// </value>
public UInt16 TIMP017MicrophoneEBUSS_EBUSS_CHAN
{ 
    get { return _TIMP017MicrophoneEBUSS.TIMP017MicrophoneEBUSS_EBUSS_CHAN; }
	set
	{
		if(value != _TIMP017MicrophoneEBUSS.TIMP017MicrophoneEBUSS_EBUSS_CHAN)
		{
            UInt16 localValue = value;
            // A UInt16 can reach 65535, so the value is clamped to 999 here rather than rejected;
            // for example, 5000 is stored as 999.
            if (localValue > 999) localValue = 999;
			// A UInt16 is never negative, so this line never changes the value.
			if (localValue < 0) localValue = 0;
			if(IsValidTIMP017MicrophoneEBUSS_EBUSS_CHAN(localValue) == true)
			{
				_TIMP017MicrophoneEBUSS.TIMP017MicrophoneEBUSS_EBUSS_CHAN = localValue;
				
			}
		}
	    // The notification is raised even when the value is unchanged or rejected, so listeners
	    // cannot take an event to mean the value changed.
	    if(_SendNotification) OnPropertyChanged("TIMP017MicrophoneEBUSS_EBUSS_CHAN");
	} 
}

/// <summary>
/// Range min=0 , max=4294967040 , Units N/A; can not be edited
/// <para/> PropertyID - ID
/// </summary>
/// <value>
/// Min:0
/// <para/>
/// Max:4294967040
/// </value>
public UInt32 ID
{ 
    get { return _TIMP017MicrophoneEBUSS.ID; }
	set
	{
		if(value != _TIMP017MicrophoneEBUSS.ID)
		{
            UInt32 localValue = value;
            // Values above 4294967040 are clamped to 4294967040 before validation, so any UInt32
            // ends up accepted.
            if (localValue > 4294967040) localValue = 4294967040;
			if (localValue < 0) localValue = 0;
			if(IsValidID(localValue) == true)
			{
				_TIMP017MicrophoneEBUSS.ID = localValue;
				
			}
		}
	    if(_SendNotification) OnPropertyChanged("ID");
	} 
}

/// <summary>
/// Max size=255 , Units Maximum string length is 255 characters,  Good codes are limited to A-Z, a-z, 0-9, open (, close ), dash -, period ., space, comma, and single quote '
/// <para/> PropertyID - RmrLabel
/// </summary>
public string RmrLabel
{ 
    get { return _TIMP017MicrophoneEBUSS.RmrLabel; }
	set
	{
		// A null value is passed on to IsValidRmrLabel, which rejects it, so the stored label is
		// never null.
		if(value != _TIMP017MicrophoneEBUSS.RmrLabel)
		{
            string localValue = value;
            // Strings longer than 255 characters are dropped, not truncated, and the old label is
            // kept. The character set named in the summary is not checked.
            if (IsValidRmrLabel(localValue) == true)
			{
				_TIMP017MicrophoneEBUSS.RmrLabel = localValue;
				
			}
		}
	    if(_SendNotification) OnPropertyChanged("RmrLabel");
	} 
}

/// <summary>
/// Max size=255 , Units Maximum string length is 255 characters,  Good codes are limited to A-Z, a-z, 0-9, open (, close ), dash -, period ., space, comma, and single quote '
/// <para/> PropertyID - RmrType
/// </summary>
public string RmrType
{ 
    get { return _TIMP017MicrophoneEBUSS.RmrType; }
	set
	{
		if(value != _TIMP017MicrophoneEBUSS.RmrType)
		{
            string localValue = value;
            // As with RmrLabel, a null value or one longer than 255 characters leaves the old
            // value in place.
            if (IsValidRmrType(localValue) == true)
			{
				_TIMP017MicrophoneEBUSS.RmrType = localValue;
				
			}
		}
	    if(_SendNotification) OnPropertyChanged("RmrType");
	} 
}


		// General Parameters
		public static UInt32 TIMP017MicrophoneEBUSS_EBUSS_CHAN_ParameterNumber { get { return 1; } }
		public static UInt32 TIMP017MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize { get { return 5; } }
		public static UInt32 TIMP017MicrophoneEBUSS_EBUSS_CHAN_PropertyID {get { return 195; } }
		public static UInt32 ID_ParameterNumber { get { return 0; } }
		public static UInt32 ID_MaxParameterSize { get { return 0; } }
		public static UInt32 ID_PropertyID {get { return 5480; } }
		public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrLabel_PropertyID {get { return 65538; } }
		public static UInt32 RmrType_ParameterNumber { get { return 0; } }
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
		public static UInt32 RmrType_PropertyID {get { return 65539; } }



/// <summary>
/// Set property values to defaults as defined in UG.
/// </summary>
public virtual void SetDefaultValues()
{
TIMP017MicrophoneEBUSS_EBUSS_CHAN = 0;
ID = 0;
RmrLabel = "";
RmrType = "";
}

        // copy the properties of another object of this type to this one.
        public void SetValues(CTIMP017MicrophoneEBUSS timp017microphoneebuss)
		{
            // A null source throws NullReferenceException here, before any field has been copied.
            TIMP017MicrophoneEBUSS_EBUSS_CHAN = timp017microphoneebuss.TIMP017MicrophoneEBUSS_EBUSS_CHAN;
			ID = timp017microphoneebuss.ID;
			RmrLabel = timp017microphoneebuss.RmrLabel;
			RmrType = timp017microphoneebuss.RmrType;
			

		}

        ///<summary>
        /// compares all property values of specified object. 
        /// </summary>
        /// <param name="other">The CTIMP017MicrophoneEBUSS object to compare with.</param>
        /// <returns>true if the specified CTIMP017MicrophoneEBUSS object properties are equal to the property values 
        /// of this CTIMP017MicrophoneEBUSS, otherwise false.</returns>
        public override bool Equals(object other)
		{
			return other is CTIMP017MicrophoneEBUSS &&
				   this._TIMP017MicrophoneEBUSS.TIMP017MicrophoneEBUSS_EBUSS_CHAN == ((CTIMP017MicrophoneEBUSS)other)._TIMP017MicrophoneEBUSS.TIMP017MicrophoneEBUSS_EBUSS_CHAN &&
						this._TIMP017MicrophoneEBUSS.ID == ((CTIMP017MicrophoneEBUSS)other)._TIMP017MicrophoneEBUSS.ID &&
					(this._TIMP017MicrophoneEBUSS.RmrLabel == ((CTIMP017MicrophoneEBUSS)other)._TIMP017MicrophoneEBUSS.RmrLabel) &&
					(this._TIMP017MicrophoneEBUSS.RmrType == ((CTIMP017MicrophoneEBUSS)other)._TIMP017MicrophoneEBUSS.RmrType);
		}

        ///<summary>
		/// GetHashCode 
		/// </summary>
		/// <returns>Default object hashcode value.</returns>		
		public override int GetHashCode()
		{
			// The base hash is identity-based while Equals compares values, so two equal instances
			// can hash differently in a dictionary or set.
			return base.GetHashCode();
		}



/// <summary>
/// Check Min/Max of the properties
/// </summary>
/// <returns>true if any property is valid.</returns>
public virtual bool IsValid()
{
// The checks are joined with ||, so the result is true as soon as one property passes.
return IsValidTIMP017MicrophoneEBUSS_EBUSS_CHAN(_TIMP017MicrophoneEBUSS.TIMP017MicrophoneEBUSS_EBUSS_CHAN) ||
IsValidID(_TIMP017MicrophoneEBUSS.ID) ||
IsValidRmrLabel(_TIMP017MicrophoneEBUSS.RmrLabel) ||
IsValidRmrType(_TIMP017MicrophoneEBUSS.RmrType);
}



/// <summary>
/// Gets the EPA Configuration string
/// </summary>
public virtual void GetEPAConfigString( ref string configString)
{
    // The prefix is "11,<ID>,", so with ID 7 and channel 42 the full line is "11,7,11,1,42\r\n".
    string configBeginning = string.Format("{0},{1},", (UInt16)11, ID);
    GetEPAConfigString(configBeginning, ref configString);
}

/// <summary>
/// Gets the EPA Configuration string (Used when part of a Group config)
/// </summary>
public virtual void GetEPAConfigString(string configBeginning, ref string configString)
{
    // The sub-block is 11 and the parameter is 1, the channel's parameter number; the line ends
    // with CRLF and is appended to any existing text.
    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)11, (UInt16)1,
        TIMP017MicrophoneEBUSS_EBUSS_CHAN);
}

/// <summary>
/// Gets the EPA Group Configuration String
/// </summary>
public virtual void GetEPAGroupConfigString(ref string configString)
{
    // This overwrites configString rather than appending to it, unlike GetEPAConfigString.
    configString = string.Format("{0},{1}", (UInt16)11, ID);
}

/// <summary>
/// Gets the EPA Macro string
/// </summary>
public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
{
    // Cleared first, so any sub-block or parameter number other than 11 and 1 returns an empty
    // string.
    macrostring = string.Empty;
    if (subBlockNumber == 11)
    {
        if (parameterNumber == 1)
        {
            macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneEBUSS_EBUSS_CHAN);
        }
    }

}

/// <summary>
/// Gets the EPA Payload Length
/// </summary>
public virtual void GetEPAPayloadLength(ref string payloadLength)
{
    // Only the channel contributes to the length: 5 + 0 = 5, so the result is always "5"; ID,
    // RmrLabel and RmrType have a max parameter size of 0.
    UInt32 length =
        TIMP017MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize +
        ID_MaxParameterSize
    ;
    payloadLength = string.Format("{0}", length);
}

/// <summary>
/// Gets the EPA command Payload
/// </summary>
public virtual void GetEPACommandPayload(ref string payload)
{

            // The channel is written through C1Packet with a field size of 5 and its decimal digit
            // count, e.g. channel 42 gives size 5 and digit length 2.
            payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneEBUSS_EBUSS_CHAN, TIMP017MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize,
        TIMP017MicrophoneEBUSS_EBUSS_CHAN.ToString().Length);
}

/// <summary>
/// Sets the EPA command Payload
/// </summary>
public virtual void SetEPACommandPayload(string payload)
{
            // Parsing always starts at offset 0; the channel is the only field in the command
            // payload.
            int pos = 0;
            // Reads the 5-character channel field from the start of the payload; the result goes
            // through the property setter, so it is clamped to 999 and raises a change
            // notification.
            TIMP017MicrophoneEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP017MicrophoneEBUSS_EBUSS_CHAN_MaxParameterSize));
}

		// send notification events
		/// <summary>
		/// turn on sending of property changed events
		/// <para />
		/// PropertyChanged notification events will be sent
		/// </summary>
		public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }
		
		// check if values are valid
        protected bool IsValidTIMP017MicrophoneEBUSS_EBUSS_CHAN(UInt16 timp017microphoneebuss_ebuss_chan)
		{
			bool ret = true;
			if(timp017microphoneebuss_ebuss_chan < 0 || timp017microphoneebuss_ebuss_chan > 999) ret = false;
			else if(timp017microphoneebuss_ebuss_chan % 1 != 0 && timp017microphoneebuss_ebuss_chan != 999) ret = false;
			return ret;
		}
        protected bool IsValidID(UInt32 id)
		{
			bool ret = true;
			if(id < 0 || id > 4294967040) ret = false;
			else if(id % 1 != 0 && id != 4294967040) ret = false;
			return ret;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) ret = false;
			return ret;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) ret = false;
			return ret;
		}

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked again here, so calls from outside the setters are also
            // suppressed while it is false.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

	// end CTIMP017MicrophoneEBUSS
	}
// end namespace
}
#pragma warning restore 234
