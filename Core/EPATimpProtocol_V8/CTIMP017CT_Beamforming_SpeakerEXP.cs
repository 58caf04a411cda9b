using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Data model for the expansion serial number of a beamforming speaker, with ID, label and
    /// type; this sub-block writes no config lines and no macro text.
    /// </summary>
    public class CTIMP017CT_Beamforming_SpeakerEXP : INotifyPropertyChanged
    {
        #region Structures
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        struct STIMP017CT_Beamforming_SpeakerEXP 
        {
          /// <summary>
          /// Serial number string of up to 32 characters, the fixed width used by the command
          /// payload.
          /// </summary>
          public String  TIMP017CT_Beamforming_SpeakerEXP_EXP_SN;
          public UInt32  ID;
          public String  RmrLabel;
          public String  RmrType;

        };
        #endregion

        #region Variables
        #region Main Structure Variable
        private STIMP017CT_Beamforming_SpeakerEXP  _TIMP017CT_Beamforming_SpeakerEXP;
        #endregion
        protected List<XElement>    _UnknownNodes        = new List<XElement>();
        protected List<XAttribute>  _UnknownAttributes   = new List<XAttribute>();

        /// <summary>
        /// Whether or not to send update notifications through the INotifyPropertyChanged interface
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        public CTIMP017CT_Beamforming_SpeakerEXP()
        {
            //Initialize String Sizes
            _TIMP017CT_Beamforming_SpeakerEXP.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN = String.Empty;
            _TIMP017CT_Beamforming_SpeakerEXP.RmrLabel = String.Empty;
            _TIMP017CT_Beamforming_SpeakerEXP.RmrType = String.Empty;
            SetDefaultValues();
        }
        #region Copy Constructor
        /// <summary>
        /// Copies through the setters, revalidating each value; a null source throws
        /// NullReferenceException.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerEXP( CTIMP017CT_Beamforming_SpeakerEXP timp017ct_beamforming_speakerexp) : this()
        {
            SetValues( timp017ct_beamforming_speakerexp );
        }
        #endregion

		// Destructor
		~CTIMP017CT_Beamforming_SpeakerEXP()
		{
		}
        #endregion

        #region Properties
        public String TIMP017CT_Beamforming_SpeakerEXP_EXP_SN
        {
          get { return _TIMP017CT_Beamforming_SpeakerEXP.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN ; }
          set 
          { 
            // An over-long or null serial is rejected without error; the old value stays and the
            // event below still fires.
            if ( value != _TIMP017CT_Beamforming_SpeakerEXP.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN )
            {
              String tempvalue = value;
              if( IsValidTIMP017CT_Beamforming_SpeakerEXP_EXP_SN( tempvalue ))
              {
                 _TIMP017CT_Beamforming_SpeakerEXP.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN = tempvalue; 
              }
            }
            if( _SendNotification )
            {
              OnPropertyChanged( "TIMP017CT_Beamforming_SpeakerEXP_EXP_SN" );
            }
          }
        }
        /// <summary>
        /// Parameter number of the TIMP017CT_Beamforming_SpeakerEXP_EXP_SN property
        /// </summary>
        /// <returns>Parameter number of the TIMP017CT_Beamforming_SpeakerEXP_EXP_SN property</returns>
        public static UInt32 TIMP017CT_Beamforming_SpeakerEXP_EXP_SN_ParameterNumber
        {
          get { return 1; }
        }

        /// <summary>
        /// The maximum value size of the TIMP017CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize property
        /// </summary>
        /// <returns>The maximum value size of the TIMP017CT_Beamforming_SpeakerEXP_EXP_SN property</returns>
        public static UInt32 TIMP017CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize
        {
          // Fixed 32-character field; SetEPACommandPayload always reads exactly this many
          // characters.
          get { return 32; }
        }

        public static UInt32 TIMP017CT_Beamforming_SpeakerEXP_EXP_SN_PropertyID
        {
          get { return 3425; }
        }
        public UInt32 ID
        {
          get { return _TIMP017CT_Beamforming_SpeakerEXP.ID ; }
          set 
          { 
            if ( value != _TIMP017CT_Beamforming_SpeakerEXP.ID ) 
            { 
                UInt32 tempvalue = value;
                // IDs above 4294967040 (UInt32.MaxValue - 255) are clamped to it.
                if (tempvalue > UInt32.MaxValue-255)
                  tempvalue = UInt32.MaxValue-255;
                if (tempvalue < UInt32.MinValue)
                  tempvalue = UInt32.MinValue;




              if( IsValidID( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEXP.ID = tempvalue; 
              }
              }
            if( _SendNotification )
            {
              OnPropertyChanged( "ID" );
            }
          }
        }
        /// <summary>
        /// Parameter number of the ID property
        /// </summary>
        /// <returns>Parameter number of the ID property</returns>
        public static UInt32 ID_ParameterNumber
        {
          get { return 0; }
        }

        /// <summary>
        /// The maximum value size of the ID_MaxParameterSize property
        /// </summary>
        /// <returns>The maximum value size of the ID property</returns>
        public static UInt32 ID_MaxParameterSize
        {
          // The ID takes no payload space, so the payload length is only the serial width.
          get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
          get { return 0x00001568; }
        }
        public string RmrLabel
        {
          get { return _TIMP017CT_Beamforming_SpeakerEXP.RmrLabel ; }
          set 
          { 
            if ( value != _TIMP017CT_Beamforming_SpeakerEXP.RmrLabel ) 
            { 
              String tempvalue = value;
              if( IsValidRmrLabel( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEXP.RmrLabel = tempvalue; 
              }
              }
            if( _SendNotification )
            {
              OnPropertyChanged( "RmrLabel" );
            }
          }
        }
        /// <summary>
        /// Parameter number of the RmrLabel property
        /// </summary>
        /// <returns>Parameter number of the RmrLabel property</returns>
        public static UInt32 RmrLabel_ParameterNumber
        {
          get { return 0; }
        }

        /// <summary>
        /// The maximum value size of the RmrLabel_MaxParameterSize property
        /// </summary>
        /// <returns>The maximum value size of the RmrLabel property</returns>
        public static UInt32 RmrLabel_MaxParameterSize
        {
          get { return 0; }
        }

        public static UInt32 RmrLabel_PropertyID
        {
          get { return 0x00010002; }
        }
        public string RmrType
        {
          get { return _TIMP017CT_Beamforming_SpeakerEXP.RmrType ; }
          set 
          { 
            if ( value != _TIMP017CT_Beamforming_SpeakerEXP.RmrType ) 
            { 
              String tempvalue = value;
              if( IsValidRmrType( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEXP.RmrType = tempvalue; 
              }
              }
            if( _SendNotification )
            {
              OnPropertyChanged( "RmrType" );
            }
          }
        }
        /// <summary>
        /// Parameter number of the RmrType property
        /// </summary>
        /// <returns>Parameter number of the RmrType property</returns>
        public static UInt32 RmrType_ParameterNumber
        {
          get { return 0; }
        }

        /// <summary>
        /// The maximum value size of the RmrType_MaxParameterSize property
        /// </summary>
        /// <returns>The maximum value size of the RmrType property</returns>
        public static UInt32 RmrType_MaxParameterSize
        {
          get { return 0; }
        }

        public static UInt32 RmrType_PropertyID
        {
          get { return 0x00010003; }
        }
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Set all the Properties to their Default Values
        /// </summary>
        /// <returns>void</returns>
        public virtual void  SetDefaultValues()
        {
          // Empty serial is valid, since only null or more than 32 characters fail.
          TIMP017CT_Beamforming_SpeakerEXP_EXP_SN = ""; // Parameter  1
          ID = 0; // Parameter  0
          RmrLabel = "";
          RmrType = "";
        }
        #endregion
        public void SetValues(CTIMP017CT_Beamforming_SpeakerEXP timp017ct_beamforming_speakerexp)
        {
          TIMP017CT_Beamforming_SpeakerEXP_EXP_SN = timp017ct_beamforming_speakerexp.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN;
          ID = timp017ct_beamforming_speakerexp.ID;
          RmrLabel = timp017ct_beamforming_speakerexp.RmrLabel;
          RmrType = timp017ct_beamforming_speakerexp.RmrType;
        }
        #region EPA Packets Equals Method
        /// <summary>
        /// Determines if another object's properties have the same values as this object's properties
        /// </summary>
        /// <param name="other">The object to compare to</param>
        /// <returns>True if all the properties have the same values, otherwise false</returns>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP017CT_Beamforming_SpeakerEXP))
                return false;

            // Compares all fields including ID; the inherited GetHashCode below stays
            // identity-based.
            return _TIMP017CT_Beamforming_SpeakerEXP.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN == ((CTIMP017CT_Beamforming_SpeakerEXP) other)._TIMP017CT_Beamforming_SpeakerEXP.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN &&
            _TIMP017CT_Beamforming_SpeakerEXP.ID == ((CTIMP017CT_Beamforming_SpeakerEXP) other)._TIMP017CT_Beamforming_SpeakerEXP.ID &&
            _TIMP017CT_Beamforming_SpeakerEXP.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerEXP) other)._TIMP017CT_Beamforming_SpeakerEXP.RmrLabel &&
            _TIMP017CT_Beamforming_SpeakerEXP.RmrType == ((CTIMP017CT_Beamforming_SpeakerEXP) other)._TIMP017CT_Beamforming_SpeakerEXP.RmrType;
        }
        #endregion

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #region IsValid
        /// <summary>
        /// Checks if the property values are valid
        /// </summary>
        /// <returns>True if a value is valid, otherwise false</returns>
        public virtual bool IsValid()
        {
            // Any single valid field makes the whole object valid, since the checks are joined
            // with ||.
            return
              IsValidTIMP017CT_Beamforming_SpeakerEXP_EXP_SN( _TIMP017CT_Beamforming_SpeakerEXP.TIMP017CT_Beamforming_SpeakerEXP_EXP_SN ) ||
              IsValidID( _TIMP017CT_Beamforming_SpeakerEXP.ID ) ||
              IsValidRmrLabel( _TIMP017CT_Beamforming_SpeakerEXP.RmrLabel ) ||
              IsValidRmrType( _TIMP017CT_Beamforming_SpeakerEXP.RmrType )
              ;
        }
        #endregion
        #region EPAConfigString Methods
        /// <summary>
        /// Creates string of set parameters
        /// </summary>
        /// <param name="configString">String that will store the parameters (sent as reference)</param>
        /// <returns>void</returns>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds a "9,ID," prefix, but the overload below adds nothing, so configString is
            // left unchanged.
            string configBeginning = string.Format("{0},{1},", (UInt16)9, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Creates string of set parameters
        /// </summary>
        /// <param name="configBeginning">Beginning of groter configuration string</param>
        /// <param name="configString">String that will store the parameters (sent as reference)</param>
        /// <returns>void</returns>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
        }
        /// <summary>
        /// Creates string of set parameters
        /// </summary>
        /// <param name="configString">String that will store the parameters (sent as reference)</param>
        /// <returns>void</returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with "9,ID", for example "9,12".
            configString = String.Format("{0},{1}", (UInt16)9, this.ID);
        }
        #endregion
        #region EPAMacroString() Method
        /// <summary>
        ///   Gets the inidivual epa macro string for the selected paramemter number of the object
        /// </summary>
        /// <param name="prefix">
        ///   The prefix command used for the parameter
        /// </param>
        /// <param name="subBlockNumber">
        ///   The sub block ID the parameter will be stored
        /// </param>
        /// <param name="parameterNumber">
        ///   The parameter number the value will be changed
        /// </param>
        /// <param name="macrostring">
        ///   The string that will store the formatted macro string (sent as reference)
        /// </param>
        /// <returns>void</returns>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 9 has no cases, so macrostring is always empty.
            switch (subBlockNumber)
            {
                case 9:
                    {
                        break;
                    }
            }
        }
        #endregion
        #region EPACommand methods
        /// <summary>
        /// Creates a payload string containing the values from the object's properties for EPA packet
        /// </summary>
        /// <param name="payloadLength">Payload length of the object's properties</param>
        /// <returns>void</returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxpayloadsize = 0;
            // 32 + 0 = 32.
            maxpayloadsize += TIMP017CT_Beamforming_SpeakerEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxpayloadsize);
        }
        /// <summary>
        /// Creates a payload string containing the values from the object's properties for EPA packet
        /// </summary>
        /// <param name="payload">Payload of the object's properties</param>
        /// <returns>void</returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        // Padded with '\0' to the fixed 32-character width reported by GetEPAPayloadLength.
        payload += TIMP017CT_Beamforming_SpeakerEXP_EXP_SN.PadRight(32, '\0');
        }
        /// <summary>
        /// Sets the object's properties from an EPA packet's data
        /// </summary>
        /// <param name="payload">Payload from an EPA packet</param>
        /// <returns>void</returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            int parseIndex = 0;
          // 1
          TIMP017CT_Beamforming_SpeakerEXP_EXP_SN = payload.Substring( parseIndex, 32).Trim('\0');
          // Moves past the fixed field so any further field would start at 32.
          parseIndex += 32;
        }
        #endregion
        #region EPACommandEvents Methods
        #region SetSendNotification()
        /// <summary>
        ///   Sets the INotifyPropertyChange of the object.
        /// </summary> 
        /// <returns>void</returns>
        public virtual void SetSendNotification( bool send = true )
        {
          _SendNotification = send;
        }
        #endregion
        #endregion
        #region Properties Validation Methods

        protected bool IsValidTIMP017CT_Beamforming_SpeakerEXP_EXP_SN(string timp017ct_beamforming_speakerexp_exp_sn)
        {
          bool bReturn = true;

          // Length can never be negative; only null or more than 32 characters fails.
          if( ( timp017ct_beamforming_speakerexp_exp_sn == null ) || ( timp017ct_beamforming_speakerexp_exp_sn.Length < 0 ) || (timp017ct_beamforming_speakerexp_exp_sn.Length > 32 ) ) // Check Bounds
            bReturn = false;

          return bReturn;
        }
        protected bool IsValidID(UInt32 id)
        {
          bool bReturn = true;

          if(id < UInt32.MinValue || id > UInt32.MaxValue-255 ) // Check Bounds
            bReturn = false;

          else if( ( id % 1 != 0) && (id != UInt32.MaxValue-255)) // Check Allowed Values
            bReturn = false;
          return bReturn;
        }
        protected bool IsValidRmrLabel(String rmrlabel)
        {
          bool bReturn = true;

          if( ( rmrlabel == null ) || ( rmrlabel.Length < 0 ) || (rmrlabel.Length > 255 ) ) // Check Bounds
            bReturn = false;

          return bReturn;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
          bool bReturn = true;

          if( ( rmrtype == null ) || ( rmrtype.Length < 0 ) || (rmrtype.Length > 255 ) ) // Check Bounds
            bReturn = false;

          return bReturn;
        }

        #endregion
        #region INotifyPropertyChange
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
          // Raised only when a handler is attached and notifications are enabled.
          if( PropertyChanged != null && _SendNotification )
          {
            PropertyChanged( this, new PropertyChangedEventArgs( name ) );
          }
        }
        #endregion
    }
}
