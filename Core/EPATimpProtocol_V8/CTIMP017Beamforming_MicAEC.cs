namespace EPATimpProtocol_V8
{
	using System;
	using System.Xml.Linq;
	using System.Collections.Generic;
using PelreTix;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

    /// <summary>
    /// The struct holds every field of the block, so Equals can compare instances field by field.
    /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP017Beamforming_MicAEC
	{
	    public byte TIMP017Beamforming_MicAEC_AEC_ENABLE;

	    public uint ID;

        public string RmrLabel;

        public string RmrType;
    }

    /// <summary> AEC (Null) </summary>
    ///<remarks>
    /// <para>Please use unique property pages for the following items in the
    /// property page file:</para>
    /// <list type="table">
    /// <item>
    /// <term>RmrLabel</term> 
    /// <term>Reconfigurable Audio Function</term>
    /// <term>edit</term>
    /// </item>
    /// <item>
    /// <term>RmrType</term> 
    /// <term>Reconfigurable Audio Function</term>
    /// <term>edit</term>
    /// </item>
    ///</list>
    ///<para>It is recommended that all Top Level Rmr Blocks should use a custom property page
    /// if necessary to shorten the RmrLabel property maximum string size.</para>
    ///</remarks>
	public class CTIMP017Beamforming_MicAEC : System.ComponentModel.INotifyPropertyChanged
	{
	    /// <summary>
	    /// This is the only backing store for the four properties. The constructor sets both
	    /// strings to empty before any setter reads them.
	    /// </summary>
	    private STIMP017Beamforming_MicAEC _TIMP017Beamforming_MicAEC;
		
        /// <summary> 
        /// Stores a list of unknown nodes when loading from XML to allow access
        /// and resaving of data specific to higher version of product designed for.
        /// </summary>
        ///<remarks/>
		protected List<XElement> _UnknownNodes = new List<XElement>();
        
        /// <summary> 
        /// Stores a list of unknown attributes when loading from XML to allow access
        /// and resaving of data specific to higher version of product designed for.
        /// </summary>
        ///<remarks/>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary> 
        /// If set to true notifications will be sent when block properties are changed.  
        /// If set to false no notification will be sent when block properties are changed.
        /// </summary>
        ///<remarks>Default is true and will sent a notification of change.</remarks>
        protected bool _SendNotification = true;

		///<summary/>
        public CTIMP017Beamforming_MicAEC()
		{
			// The strings are set to empty before the defaults are applied, so the setters compare
			// against an empty string and not a null one.
			_TIMP017Beamforming_MicAEC.RmrLabel = string.Empty;
			_TIMP017Beamforming_MicAEC.RmrType = string.Empty;
			
			// The defaults are applied through the public setters, so they pass the same clamping
			// and validation as values set by callers.
			SetDefaultValues();
		}

        ///<summary/>
        public CTIMP017Beamforming_MicAEC(CTIMP017Beamforming_MicAEC timp017beamforming_micaec) : this()
        {
            // this() runs first, so the defaults are in place before the source values are copied
            // over them.
            SetValues(timp017beamforming_micaec);
        }

        ///<summary> Destructor </summary> 
		~CTIMP017Beamforming_MicAEC()
		{
		}

		/// <summary>
        ///<para>Flag to enable/disable the block</para>
        ///</summary>
        ///<remarks>
        /// <para>Valid Range: 0,1,2</para>
        /// <para>Default Value: 0</para>
        ///</remarks>
        public byte TIMP017Beamforming_MicAEC_AEC_ENABLE
        {
            get
            {
                return _TIMP017Beamforming_MicAEC.TIMP017Beamforming_MicAEC_AEC_ENABLE;
            }

            // A PropertyChanged notification is raised on every assignment, even when the value is
            // unchanged or rejected, as long as notifications are on.
            set
            {
                // When the value equals the current one, nothing is stored, but the notification
                // below still fires.
                if (value != _TIMP017Beamforming_MicAEC.TIMP017Beamforming_MicAEC_AEC_ENABLE)
                {
                    /* Clip the value to maximum if it is too large */
                    var typedValue = value;

                    // Values above 2 are clamped, not rejected. For example, assigning 7 stores 2.
                    if (typedValue > 2)
                    {
                        typedValue = 2;
                    }

                    /* Clip the value to minimum if it is too small */
                    if (typedValue < 0)
                    {
                        typedValue = 0;
                    }

                    // After clamping, only 0, 1 and 2 can reach this point, so this check always
                    // passes for a byte.
                    if (IsValidTIMP017Beamforming_MicAEC_AEC_ENABLE(typedValue))
                    {
                        _TIMP017Beamforming_MicAEC.TIMP017Beamforming_MicAEC_AEC_ENABLE = typedValue;                        
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Beamforming_MicAEC_AEC_ENABLE");
                }
            }
        }

        /// <summary>
        ///<para>Reconfigurable Audio Function ID</para>
        ///</summary>
        ///<remarks>
        /// <para>Valid Range: 0 to 4294967040</para>
        /// <para>Default Value: 0</para>
        ///</remarks>
        public uint ID
        {
            get
            {
                return _TIMP017Beamforming_MicAEC.ID;
            }

            // The same pattern as the enable flag: clamp, validate, store, then notify.
            set
            {
                if (value != _TIMP017Beamforming_MicAEC.ID)
                {
                    /* Clip the value to maximum if it is too large */
                    var typedValue = value;

                    // Values above 4294967040 are clamped. For example, 4294967295 is stored as
                    // 4294967040.
                    if (typedValue > 4294967040)
                    {
                        typedValue = 4294967040;
                    }

                    /* Clip the value to minimum if it is too small */
                    if (typedValue < 0)
                    {
                        typedValue = 0;
                    }

                    if (IsValidID(typedValue))
                    {
                        _TIMP017Beamforming_MicAEC.ID = typedValue;                        
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        ///<para>Instance Label</para>
        ///<para>Unique Name Given to each instance of a RmrBlock</para>
        ///</summary>
        ///<remarks>
        /// <para>string</para>
        /// <para>Default Value: Empty String</para>
        ///</remarks>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Beamforming_MicAEC.RmrLabel;
            }

            // Strings are not clamped. A null or a string over 255 characters is dropped, and the
            // previous label is kept.
            set
            {
                if (value != _TIMP017Beamforming_MicAEC.RmrLabel)
                {
                    var typedValue = value;

					// An empty string passes this check, so a label can be cleared with "".
					if (IsValidRmrLabel(typedValue))
                    {
                        _TIMP017Beamforming_MicAEC.RmrLabel = typedValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        ///<para>RmrBlock Type</para>
        ///</summary>
        ///<remarks>
        /// <para>string</para>
        /// <para>Default Value: Empty String</para>
        ///</remarks>
        public string RmrType
        {
            get
            {
                return _TIMP017Beamforming_MicAEC.RmrType;
            }

            // The same rule as RmrLabel: null or over 255 characters leaves the old value in
            // place, and the notification still fires.
            set
            {
                if (value != _TIMP017Beamforming_MicAEC.RmrType)
                {
                    var typedValue = value;

					if (IsValidRmrType(typedValue))
                    {
                        _TIMP017Beamforming_MicAEC.RmrType = typedValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        ///<summary/>
        public static uint TIMP017Beamforming_MicAEC_AEC_ENABLE_ParameterNumber { get { return 1;} }

        ///<summary/>
        public static uint TIMP017Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize { get { return 3;} }

        ///<summary/>
        public static uint TIMP017Beamforming_MicAEC_AEC_ENABLE_PropertyID { get { return 1519;} }

        ///<summary/>
        public static uint ID_ParameterNumber { get { return 0;} }

        ///<summary/>
        public static uint ID_MaxParameterSize { get { return 0;} }

        ///<summary/>
        public static uint ID_PropertyID { get { return 5480;} }

        ///<summary/>
        public static uint RmrLabel_ParameterNumber { get { return 0;} }

        ///<summary/>
        public static uint RmrLabel_MaxParameterSize { get { return 0;} }

        ///<summary/>
        public static uint RmrLabel_PropertyID { get { return 65538;} }

        ///<summary/>
        public static uint RmrType_ParameterNumber { get { return 0;} }

        ///<summary/>
        public static uint RmrType_MaxParameterSize { get { return 0;} }

        ///<summary/>
        public static uint RmrType_PropertyID { get { return 65539;} }

        ///<summary>Sets all the properties in the class to default values.</summary>
        ///<remarks/>
        public virtual void SetDefaultValues()
		{
			// The default flag for this block is 0. The ALC block defaults to 1.
			TIMP017Beamforming_MicAEC_AEC_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
        ///<summary>Sets all the properties in this class to the same value as the source.</summary>
        ///<param name="timp017beamforming_micaec">The source properties to use for setting the property values of this class.</param>
        ///<remarks/>
		public void SetValues(CTIMP017Beamforming_MicAEC timp017beamforming_micaec)
		{
			// The properties are copied through the setters, so a source with out-of-range values
			// is clamped here. The source must not be null.
			TIMP017Beamforming_MicAEC_AEC_ENABLE = timp017beamforming_micaec.TIMP017Beamforming_MicAEC_AEC_ENABLE;
			ID = timp017beamforming_micaec.ID;
			RmrLabel = timp017beamforming_micaec.RmrLabel;
			RmrType = timp017beamforming_micaec.RmrType;
		}
		
        ///<summary>Checks to see if the values in this class are equal to the values of the same object type.</summary>
        ///<param name="other">The other class of the same object type to check values of for equality.</param>
        ///<returns>True if the property values are equal, otherwise false.</returns>
        ///<remarks/>
		public override bool Equals(object other)
		{
			// Strings are compared by value. Two blocks with the same flag, ID, label and type are
			// equal, whatever their identity.
			return ((other is CTIMP017Beamforming_MicAEC) && (_TIMP017Beamforming_MicAEC.TIMP017Beamforming_MicAEC_AEC_ENABLE == ((CTIMP017Beamforming_MicAEC)other)._TIMP017Beamforming_MicAEC.TIMP017Beamforming_MicAEC_AEC_ENABLE) && (_TIMP017Beamforming_MicAEC.ID == ((CTIMP017Beamforming_MicAEC)other)._TIMP017Beamforming_MicAEC.ID) && (_TIMP017Beamforming_MicAEC.RmrLabel == ((CTIMP017Beamforming_MicAEC)other)._TIMP017Beamforming_MicAEC.RmrLabel) && (_TIMP017Beamforming_MicAEC.RmrType == ((CTIMP017Beamforming_MicAEC)other)._TIMP017Beamforming_MicAEC.RmrType));
		}
		
        ///<summary>Helps distinguish the class based on the values of its properties.</summary>
        ///<returns>The hashcode associated with this objects values.</returns>
        ///<remarks/>
		public override int GetHashCode()
		{
		    unchecked
		    {
		        int hash = _TIMP017Beamforming_MicAEC.TIMP017Beamforming_MicAEC_AEC_ENABLE.GetHashCode();
		        hash = (hash * 397) ^ _TIMP017Beamforming_MicAEC.ID.GetHashCode();
		        hash = (hash * 397) ^ _TIMP017Beamforming_MicAEC.RmrLabel.GetHashCode();
		        hash = (hash * 397) ^ _TIMP017Beamforming_MicAEC.RmrType.GetHashCode();
		        return hash;
		    }
		}

        ///<summary>Checks to see if the values in this class are valid.</summary>
        ///<returns>True if the property values are valid, otherwise false.</returns>
        ///<remarks>Validity of properties do not depend on each other.  Validity checks are only for
        /// range and type checks can not be checked with this method.</remarks>
		public virtual bool IsValid()
		{
		    return (
			IsValidTIMP017Beamforming_MicAEC_AEC_ENABLE(_TIMP017Beamforming_MicAEC.TIMP017Beamforming_MicAEC_AEC_ENABLE) ||
			IsValidID(_TIMP017Beamforming_MicAEC.ID) ||
			IsValidRmrLabel(_TIMP017Beamforming_MicAEC.RmrLabel) ||
			IsValidRmrType(_TIMP017Beamforming_MicAEC.RmrType));
		}

        ///<summary>Gets the EPA configuration file string of this block.</summary>
        ///<param name="configString">The string that will hold the output configuration string.</param>
        ///<remarks>This method should be used when packing the considering the block complete</remarks>
		public virtual void GetEPAConfigString(ref string configString)
		{
            // The line starts with the fixed block number 5 and then the ID. For example, ID 12
            // gives the prefix "5,12,".
            string configBeginning = string.Format("{0},{1},", 5, ID);
            // Continues through the overload below, which appends to configString and does not
            // replace it.
            GetEPAConfigString(configBeginning, ref configString);
        }

        ///<summary>Gets the EPA compressed configuration file string of this block.</summary>
        ///<param name="configBeginning">The string that is used to begin any line in the EPA configuration file.</param>
        ///<param name="configString">
        /// The string that is created when concatenating to the configBeginning string.  
        /// Based on settings that creates either a compressed or not string containing setting values.
        ///</param>
        ///<remarks>This method should only be used when packing the whole project and not just this block in the GUI.</remarks>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line: the prefix, sub block 5, parameter 1, then the
			// flag. For example, prefix "5,12," and flag 1 give "5,12,5,1,1\r\n".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, TIMP017Beamforming_MicAEC_AEC_ENABLE);
		}

        ///<summary>Gets the EPA group configuration file string of this block.</summary>
        ///<param name="configString">The string that will hold the output configuration string.</param>
        ///<remarks>This method should be used when packing the considering the block complete</remarks>
        public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // Unlike the config string, this overwrites configString. For example, ID 12 gives
            // "5,12".
            configString = string.Format("{0},{1}", 5, ID);
		}

        /// <summary>Gets the EPA Macro into the string out parameter macroString.</summary>
        ///<param name="prefix">Prefix to prepend to the macrostring.</param>
        ///<param name="subBlockNumber">Subblock number being parsed for with the macro string.</param>
        ///<param name="parameterNumber">Parameter number being parsed for with the macro string.</param>
        ///<param name="macrostring">string that represents the parameter being requested.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
		    macrostring = string.Empty;

		    var test = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub block 5, parameter 1 produces a macro. Any other pair leaves macrostring
            // empty.
            if ((subBlockNumber == 5) && (parameterNumber == 1))
			{
                // For example, prefix "M" and flag 2 give "M,2".
                macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicAEC_AEC_ENABLE);
			}
		}

        ///<summary>Gets the payload length of the block.</summary>
        ///<param name="payloadLength">The string that will hold the payload length of the entire block.</param>
        ///<remarks>This method should only be used when packing data for the EPA system.</remarks>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The ID has a MaxParameterSize of 0, so the length is 3 + 0 = 3, the width of the
			// flag field alone.
			var iPayloadLength = TIMP017Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize +
					ID_MaxParameterSize ;
			
			payloadLength = string.Format("{0}",  iPayloadLength);
		}

        ///<summary>Gets the associated payload to send a command to the EPA device.</summary>
        ///<param name="payload">
        /// Output string paramter that gets the value of the payload
        /// used to send a command to the EPA device for this class.
        ///</param>
        ///<remarks>This method should only be used when packing messages that are sent to the EPA device.</remarks>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The flag is written with a field width of 3, the size counted in
			// GetEPAPayloadLength, and its digit count, which is 1 for the values 0 to 2.
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicAEC_AEC_ENABLE, TIMP017Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize, TIMP017Beamforming_MicAEC_AEC_ENABLE.ToString().Length);
		}

        ///<summary>Sets the payload values that were received from the EPA device.</summary>
        ///<param name="payload">The payload chunk associasted with this class received from the EPA device.</param>
        ///<remarks>This method should only be used when unpacking messages that were received from the EPA device.</remarks>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Parsing starts at index 0, so the payload must begin with this block's flag field.
			int returnIndex = 0;
			// Convert.ToByte throws if the parsed number does not fit a byte. A fitting value
			// above 2 is then clamped to 2 by the setter.
			TIMP017Beamforming_MicAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref returnIndex, TIMP017Beamforming_MicAEC_AEC_ENABLE_MaxParameterSize));
		}
		
        ///<summary>Sets the block notification boolean.</summary>
        ///<param name="send">
        /// If set to true notifications will be sent when block properties are changed.  
        /// If set to false no notification will be sent when block properties are changed.
        ///</param>
        ///<remarks>Use this method to turn on and off property change notifications.</remarks>
		public virtual void SetSendNotification(bool send = true)
		{
            // This flag is also checked in OnPropertyChanged, so turning it off silences every
            // property.
            _SendNotification = send;
		}

        ///<summary>Checks to see if the 'TIMP017Beamforming_MicAEC_AEC_ENABLE' property value is valid</summary>
        ///<param name="timp017beamforming_micaec_aec_enable">
        /// The value to check if it is valid for the TIMP017Beamforming_MicAEC_AEC_ENABLE property
        /// for this class with regard to size and range.
        ///</param>
        ///<returns>
        /// True if the timp017beamforming_micaec_aec_enable parameter is valid, 
        /// otherwise false if it fails any checks.
        ///</returns>
        ///<remarks/>
        protected bool IsValidTIMP017Beamforming_MicAEC_AEC_ENABLE(byte timp017beamforming_micaec_aec_enable)
        {
            var validData = true;

            // The bounds match the setter's clamp range of 0 to 2.
            if ((timp017beamforming_micaec_aec_enable < 0) || (timp017beamforming_micaec_aec_enable > 2))
            {
                validData = false;
            }
            else if (((timp017beamforming_micaec_aec_enable % 1) != 0) && (timp017beamforming_micaec_aec_enable != 2))
            {
                validData = false;
            }

            return validData;
        }

        ///<summary>Checks to see if the 'ID' property value is valid</summary>
        ///<param name="id">
        /// The value to check if it is valid for the ID property
        /// for this class with regard to size and range.
        ///</param>
        ///<returns>
        /// True if the id parameter is valid, 
        /// otherwise false if it fails any checks.
        ///</returns>
        ///<remarks/>
        protected bool IsValidID(uint id)
        {
            var validData = true;

            // The upper bound matches the setter's clamp of 4294967040.
            if ((id < 0) || (id > 4294967040))
            {
                validData = false;
            }
            else if (((id % 1) != 0) && (id != 4294967040))
            {
                validData = false;
            }

            return validData;
        }

        ///<summary>Checks to see if the 'RmrLabel' property value is valid</summary>
        ///<param name="rmrlabel">
        /// The value to check if it is valid for the RmrLabel property
        /// for this class with regard to size and range.
        ///</param>
        ///<returns>
        /// True if the rmrlabel parameter is valid, 
        /// otherwise false if it fails any checks.
        ///</returns>
        ///<remarks/>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool validData = true;

            // The length limit is 255 characters inclusive. An empty string is valid and null is
            // not.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                validData = false;
            }

            return validData;
        }

        ///<summary>Checks to see if the 'RmrType' property value is valid</summary>
        ///<param name="rmrtype">
        /// The value to check if it is valid for the RmrType property
        /// for this class with regard to size and range.
        ///</param>
        ///<returns>
        /// True if the rmrtype parameter is valid, 
        /// otherwise false if it fails any checks.
        ///</returns>
        ///<remarks/>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool validData = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                validData = false;
            }

            return validData;
        }

        #region Handles INotifyPropertyChanged interface

		///<summary/>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        ///<summary/>
		protected virtual void OnPropertyChanged(string name)
		{
            // Nothing is raised when there are no subscribers or when notifications are off.
            if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
