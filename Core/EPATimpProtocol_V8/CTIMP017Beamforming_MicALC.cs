namespace EPATimpProtocol_V8
{
	using System;
	using System.Xml.Linq;
	using System.Collections.Generic;
using PelreTix;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

    /// <summary>
    /// The layout matches the AEC struct, with only the flag field's name changed. Equals relies on
    /// these four fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP017Beamforming_MicALC
	{
	    public byte TIMP017Beamforming_MicALC_ALC_ENABLE;

	    public uint ID;

        public string RmrLabel;

        public string RmrType;
    }

    /// <summary> ALC (Null) </summary>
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
	public class CTIMP017Beamforming_MicALC : System.ComponentModel.INotifyPropertyChanged
	{
	    /// <summary>
	    /// This is the only backing store for the four properties. The constructor fills the
	    /// strings before the defaults are applied.
	    /// </summary>
	    private STIMP017Beamforming_MicALC _TIMP017Beamforming_MicALC;
		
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
        public CTIMP017Beamforming_MicALC()
		{
			// The strings are set to empty before SetDefaultValues, so the string setters compare
			// against an empty string and not a null one.
			_TIMP017Beamforming_MicALC.RmrLabel = string.Empty;
			_TIMP017Beamforming_MicALC.RmrType = string.Empty;
			
			// The defaults go through the public setters, including the enable default of 1.
			SetDefaultValues();
		}

        ///<summary/>
        public CTIMP017Beamforming_MicALC(CTIMP017Beamforming_MicALC timp017beamforming_micalc) : this()
        {
            // this() applies the defaults first, and then the source values replace them.
            SetValues(timp017beamforming_micalc);
        }

        ///<summary> Destructor </summary> 
		~CTIMP017Beamforming_MicALC()
		{
		}

		/// <summary>
        ///<para>Flag to enable/disable the block</para>
        ///</summary>
        ///<remarks>
        /// <para>Valid Range: 0,1,2</para>
        /// <para>Default Value: 1</para>
        ///</remarks>
        public byte TIMP017Beamforming_MicALC_ALC_ENABLE
        {
            get
            {
                return _TIMP017Beamforming_MicALC.TIMP017Beamforming_MicALC_ALC_ENABLE;
            }

            // A PropertyChanged notification is raised on every assignment, even when the value is
            // unchanged or rejected, unless notifications are off.
            set
            {
                if (value != _TIMP017Beamforming_MicALC.TIMP017Beamforming_MicALC_ALC_ENABLE)
                {
                    /* Clip the value to maximum if it is too large */
                    var typedValue = value;

                    // Values above 2 are clamped. For example, assigning 200 stores 2.
                    if (typedValue > 2)
                    {
                        typedValue = 2;
                    }

                    /* Clip the value to minimum if it is too small */
                    if (typedValue < 0)
                    {
                        typedValue = 0;
                    }

                    // After clamping, only 0, 1 or 2 can arrive here, so this check always passes
                    // for a byte.
                    if (IsValidTIMP017Beamforming_MicALC_ALC_ENABLE(typedValue))
                    {
                        _TIMP017Beamforming_MicALC.TIMP017Beamforming_MicALC_ALC_ENABLE = typedValue;                        
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP017Beamforming_MicALC_ALC_ENABLE");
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
                return _TIMP017Beamforming_MicALC.ID;
            }

            set
            {
                if (value != _TIMP017Beamforming_MicALC.ID)
                {
                    /* Clip the value to maximum if it is too large */
                    var typedValue = value;

                    // Values above 4294967040 are clamped. For example, 4294967100 is stored as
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
                        _TIMP017Beamforming_MicALC.ID = typedValue;                        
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
                return _TIMP017Beamforming_MicALC.RmrLabel;
            }

            // A null or a label over 255 characters is dropped and the previous one is kept. The
            // empty string is accepted.
            set
            {
                if (value != _TIMP017Beamforming_MicALC.RmrLabel)
                {
                    var typedValue = value;

					if (IsValidRmrLabel(typedValue))
                    {
                        _TIMP017Beamforming_MicALC.RmrLabel = typedValue;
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
                return _TIMP017Beamforming_MicALC.RmrType;
            }

            // The same rule as RmrLabel: an invalid value leaves the old type in place, and the
            // notification still fires.
            set
            {
                if (value != _TIMP017Beamforming_MicALC.RmrType)
                {
                    var typedValue = value;

					if (IsValidRmrType(typedValue))
                    {
                        _TIMP017Beamforming_MicALC.RmrType = typedValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        ///<summary/>
        public static uint TIMP017Beamforming_MicALC_ALC_ENABLE_ParameterNumber { get { return 1;} }

        ///<summary/>
        public static uint TIMP017Beamforming_MicALC_ALC_ENABLE_MaxParameterSize { get { return 3;} }

        ///<summary/>
        public static uint TIMP017Beamforming_MicALC_ALC_ENABLE_PropertyID { get { return 1517;} }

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
			// This block defaults to enabled (1), unlike the AEC block, which defaults to 0.
			TIMP017Beamforming_MicALC_ALC_ENABLE = 1;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
        ///<summary>Sets all the properties in this class to the same value as the source.</summary>
        ///<param name="timp017beamforming_micalc">The source properties to use for setting the property values of this class.</param>
        ///<remarks/>
		public void SetValues(CTIMP017Beamforming_MicALC timp017beamforming_micalc)
		{
			// The properties are copied through the setters, so the values are clamped again. The
			// source must not be null.
			TIMP017Beamforming_MicALC_ALC_ENABLE = timp017beamforming_micalc.TIMP017Beamforming_MicALC_ALC_ENABLE;
			ID = timp017beamforming_micalc.ID;
			RmrLabel = timp017beamforming_micalc.RmrLabel;
			RmrType = timp017beamforming_micalc.RmrType;
		}
		
        ///<summary>Checks to see if the values in this class are equal to the values of the same object type.</summary>
        ///<param name="other">The other class of the same object type to check values of for equality.</param>
        ///<returns>True if the property values are equal, otherwise false.</returns>
        ///<remarks/>
		public override bool Equals(object other)
		{
			// The fields are compared by value, including both strings. Reference identity plays
			// no part.
			return ((other is CTIMP017Beamforming_MicALC) && (_TIMP017Beamforming_MicALC.TIMP017Beamforming_MicALC_ALC_ENABLE == ((CTIMP017Beamforming_MicALC)other)._TIMP017Beamforming_MicALC.TIMP017Beamforming_MicALC_ALC_ENABLE) && (_TIMP017Beamforming_MicALC.ID == ((CTIMP017Beamforming_MicALC)other)._TIMP017Beamforming_MicALC.ID) && (_TIMP017Beamforming_MicALC.RmrLabel == ((CTIMP017Beamforming_MicALC)other)._TIMP017Beamforming_MicALC.RmrLabel) && (_TIMP017Beamforming_MicALC.RmrType == ((CTIMP017Beamforming_MicALC)other)._TIMP017Beamforming_MicALC.RmrType));
		}
		
        ///<summary>Helps distinguish the class based on the values of its properties.</summary>
        ///<returns>The hashcode associated with this objects values.</returns>
        ///<remarks/>
		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

        ///<summary>Checks to see if the values in this class are valid.</summary>
        ///<returns>True if the property values are valid, otherwise false.</returns>
        ///<remarks>Validity of properties do not depend on each other.  Validity checks are only for
        /// range and type checks can not be checked with this method.</remarks>
		public virtual bool IsValid()
		{
		    return (
			IsValidTIMP017Beamforming_MicALC_ALC_ENABLE(_TIMP017Beamforming_MicALC.TIMP017Beamforming_MicALC_ALC_ENABLE) ||
			IsValidID(_TIMP017Beamforming_MicALC.ID) ||
			IsValidRmrLabel(_TIMP017Beamforming_MicALC.RmrLabel) ||
			IsValidRmrType(_TIMP017Beamforming_MicALC.RmrType));
		}

        ///<summary>Gets the EPA configuration file string of this block.</summary>
        ///<param name="configString">The string that will hold the output configuration string.</param>
        ///<remarks>This method should be used when packing the considering the block complete</remarks>
		public virtual void GetEPAConfigString(ref string configString)
		{
            // The block number here is 3. For example, ID 40 gives the prefix "3,40,".
            string configBeginning = string.Format("{0},{1},", 3, ID);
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
			// Appends a CRLF-terminated line. For example, prefix "3,40," and flag 1 give
			// "3,40,3,1,1\r\n".
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP017Beamforming_MicALC_ALC_ENABLE);
		}

        ///<summary>Gets the EPA group configuration file string of this block.</summary>
        ///<param name="configString">The string that will hold the output configuration string.</param>
        ///<remarks>This method should be used when packing the considering the block complete</remarks>
        public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // Overwrites configString rather than appending. For example, ID 40 gives "3,40".
            configString = string.Format("{0},{1}", 3, ID);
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

            // Only sub block 3, parameter 1 yields a macro. Other pairs return an empty string.
            if ((subBlockNumber == 3) && (parameterNumber == 1))
			{
                // For example, prefix "M" and flag 0 give "M,0".
                macrostring = string.Format("{0},{1}", prefix, TIMP017Beamforming_MicALC_ALC_ENABLE);
			}
		}

        ///<summary>Gets the payload length of the block.</summary>
        ///<param name="payloadLength">The string that will hold the payload length of the entire block.</param>
        ///<remarks>This method should only be used when packing data for the EPA system.</remarks>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 0 = 3, because the ID adds no bytes to the payload.
			var iPayloadLength = TIMP017Beamforming_MicALC_ALC_ENABLE_MaxParameterSize +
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
			// The field width is 3, which matches the payload length above. The digit count is 1
			// for 0 to 2.
			payload += C1Packet.ConvertNumberToString(TIMP017Beamforming_MicALC_ALC_ENABLE, TIMP017Beamforming_MicALC_ALC_ENABLE_MaxParameterSize, TIMP017Beamforming_MicALC_ALC_ENABLE.ToString().Length);
		}

        ///<summary>Sets the payload values that were received from the EPA device.</summary>
        ///<param name="payload">The payload chunk associasted with this class received from the EPA device.</param>
        ///<remarks>This method should only be used when unpacking messages that were received from the EPA device.</remarks>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reading starts at index 0, so the payload chunk must start with the flag field.
			int returnIndex = 0;
			// Convert.ToByte throws when the number does not fit a byte. Byte values above 2 are
			// clamped to 2 by the setter.
			TIMP017Beamforming_MicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref returnIndex, TIMP017Beamforming_MicALC_ALC_ENABLE_MaxParameterSize));
		}
		
        ///<summary>Sets the block notification boolean.</summary>
        ///<param name="send">
        /// If set to true notifications will be sent when block properties are changed.  
        /// If set to false no notification will be sent when block properties are changed.
        ///</param>
        ///<remarks>Use this method to turn on and off property change notifications.</remarks>
		public virtual void SetSendNotification(bool send = true)
		{
            // OnPropertyChanged also checks this flag, so turning it off stops all notifications
            // from this block.
            _SendNotification = send;
		}

        ///<summary>Checks to see if the 'TIMP017Beamforming_MicALC_ALC_ENABLE' property value is valid</summary>
        ///<param name="timp017beamforming_micalc_alc_enable">
        /// The value to check if it is valid for the TIMP017Beamforming_MicALC_ALC_ENABLE property
        /// for this class with regard to size and range.
        ///</param>
        ///<returns>
        /// True if the timp017beamforming_micalc_alc_enable parameter is valid, 
        /// otherwise false if it fails any checks.
        ///</returns>
        ///<remarks/>
        protected bool IsValidTIMP017Beamforming_MicALC_ALC_ENABLE(byte timp017beamforming_micalc_alc_enable)
        {
            var validData = true;

            // The range 0 to 2 matches the setter's clamp.
            if ((timp017beamforming_micalc_alc_enable < 0) || (timp017beamforming_micalc_alc_enable > 2))
            {
                validData = false;
            }
            else if (((timp017beamforming_micalc_alc_enable % 1) != 0) && (timp017beamforming_micalc_alc_enable != 2))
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

            // The upper bound of 4294967040 matches the setter's clamp.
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

            // The limit is 255 characters inclusive. Null is rejected and the empty string passes.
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
            // No event is raised without subscribers or while notifications are off.
            if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
