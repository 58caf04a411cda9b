using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
using PelreTix;
    /// <summary>
    /// Data model for the bus channel and reference channel of a beamforming speaker, with ID,
    /// label and type; each setter validates, and every set raises PropertyChanged while
    /// notifications are on.
    /// </summary>
    public class CTIMP017CT_Beamforming_SpeakerEBUSS : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// Sequential layout with one-byte packing; the struct holds strings, so it is a value
        /// store here, not a fixed-size binary image.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
        struct STIMP017CT_Beamforming_SpeakerEBUSS 
        {
          public UInt16  TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
          public UInt16  TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
          public UInt32  ID;
          public String  RmrLabel;
          public String  RmrType;

        };
        #endregion

        #region Variables
        #region Main Structure Variable
        /// <summary>
        /// Struct field, so property setters write into it in place; copying the struct to a local
        /// and changing the copy would not change this object.
        /// </summary>
        private STIMP017CT_Beamforming_SpeakerEBUSS  _TIMP017CT_Beamforming_SpeakerEBUSS;
        #endregion
        protected List<XElement>    _UnknownNodes        = new List<XElement>();
        protected List<XAttribute>  _UnknownAttributes   = new List<XAttribute>();

        /// <summary>
        /// Whether or not to send update notifications through the INotifyPropertyChanged interface
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Strings start empty before SetDefaultValues runs, so the first compare in each string
        /// setter is never made against null.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerEBUSS()
        {
            //Initialize String Sizes
            _TIMP017CT_Beamforming_SpeakerEBUSS.RmrLabel = String.Empty;
            _TIMP017CT_Beamforming_SpeakerEBUSS.RmrType = String.Empty;
            // Runs the property setters, so a listener attached later sees none of these events; a
            // subclass override runs before the subclass constructor body.
            SetDefaultValues();
        }
        #region Copy Constructor
        /// <summary>
        /// Copies through the public setters, so every value is revalidated and one notification is
        /// raised per property; a null source throws NullReferenceException.
        /// </summary>
        public CTIMP017CT_Beamforming_SpeakerEBUSS( CTIMP017CT_Beamforming_SpeakerEBUSS timp017ct_beamforming_speakerebuss) : this()
        {
            SetValues( timp017ct_beamforming_speakerebuss );
        }
        #endregion

		// Destructor
		~CTIMP017CT_Beamforming_SpeakerEBUSS()
		{
		}
        #endregion

        #region Properties
        public UInt16 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN
        {
          get { return _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN ; }
          set 
          { 
            // An equal value skips the store, but the notification below is still raised.
            if ( value != _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN ) 
            { 
                UInt16 tempvalue = value;
                // Values above 999 are clamped to 999 rather than rejected, so 1500 is stored as
                // 999.
                if (tempvalue > 999)
                  tempvalue = 999;
                // UInt16 is never negative, so this branch never runs.
                if (tempvalue < 0)
                  tempvalue = 0;




              // After clamping, 0 to 999 always passes, so the store always happens for a changed
              // value.
              if( IsValidTIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = tempvalue; 
              }
              }
            // Raised even when the value did not change; listeners must tolerate repeats.
            if( _SendNotification )
            {
              OnPropertyChanged( "TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN" );
            }
          }
        }
        /// <summary>
        /// Parameter number of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN property
        /// </summary>
        /// <returns>Parameter number of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN property</returns>
        public static UInt32 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_ParameterNumber
        {
          // Parameter number 1 matches the third field written by GetEPAConfigString and the case
          // in GetEPAMacroString.
          get { return 1; }
        }

        /// <summary>
        /// The maximum value size of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize property
        /// </summary>
        /// <returns>The maximum value size of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN property</returns>
        public static UInt32 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize
        {
          // Five characters per value in the command payload; 999 needs only three, the rest is
          // padding from ConvertNumberToString.
          get { return 5; }
        }

        public static UInt32 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_PropertyID
        {
          get { return 3423; }
        }
        public UInt16 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN
        {
          get { return _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN ; }
          set 
          { 
            if ( value != _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN ) 
            { 
                UInt16 tempvalue = value;
                // Same clamp as the bus channel: anything above 999 becomes 999.
                if (tempvalue > 999)
                  tempvalue = 999;
                if (tempvalue < 0)
                  tempvalue = 0;




              if( IsValidTIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = tempvalue; 
              }
              }
            if( _SendNotification )
            {
              OnPropertyChanged( "TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN" );
            }
          }
        }
        /// <summary>
        /// Parameter number of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN property
        /// </summary>
        /// <returns>Parameter number of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN property</returns>
        public static UInt32 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_ParameterNumber
        {
          // Parameter number 2 matches the second config line and macro case.
          get { return 2; }
        }

        /// <summary>
        /// The maximum value size of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize property
        /// </summary>
        /// <returns>The maximum value size of the TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN property</returns>
        public static UInt32 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize
        {
          get { return 5; }
        }

        public static UInt32 TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_PropertyID
        {
          get { return 3424; }
        }
        public UInt32 ID
        {
          get { return _TIMP017CT_Beamforming_SpeakerEBUSS.ID ; }
          set 
          { 
            if ( value != _TIMP017CT_Beamforming_SpeakerEBUSS.ID ) 
            { 
                UInt32 tempvalue = value;
                // Upper limit is UInt32.MaxValue - 255, that is 4294967040; larger IDs are clamped
                // to it.
                if (tempvalue > UInt32.MaxValue-255)
                  tempvalue = UInt32.MaxValue-255;
                if (tempvalue < UInt32.MinValue)
                  tempvalue = UInt32.MinValue;




              if( IsValidID( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEBUSS.ID = tempvalue; 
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
          // Zero size: the ID adds nothing to the payload length and is never written into the
          // command payload.
          get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
          get { return 0x00001568; }
        }
        public string RmrLabel
        {
          get { return _TIMP017CT_Beamforming_SpeakerEBUSS.RmrLabel ; }
          set 
          { 
            if ( value != _TIMP017CT_Beamforming_SpeakerEBUSS.RmrLabel ) 
            { 
              String tempvalue = value;
              // A null or longer-than-255 label is silently ignored; the old label stays and a
              // notification is still raised.
              if( IsValidRmrLabel( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEBUSS.RmrLabel = tempvalue; 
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
          get { return _TIMP017CT_Beamforming_SpeakerEBUSS.RmrType ; }
          set 
          { 
            if ( value != _TIMP017CT_Beamforming_SpeakerEBUSS.RmrType ) 
            { 
              String tempvalue = value;
              if( IsValidRmrType( tempvalue ))
              {
                _TIMP017CT_Beamforming_SpeakerEBUSS.RmrType = tempvalue; 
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
          // Each setter raises PropertyChanged here if notifications are on, even at construction.
          TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = 0; // Parameter  1
          TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = 0; // Parameter  2
          ID = 0; // Parameter  0
          RmrLabel = "";
          RmrType = "";
        }
        #endregion
        public void SetValues(CTIMP017CT_Beamforming_SpeakerEBUSS timp017ct_beamforming_speakerebuss)
        {
          TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = timp017ct_beamforming_speakerebuss.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN;
          TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = timp017ct_beamforming_speakerebuss.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN;
          ID = timp017ct_beamforming_speakerebuss.ID;
          RmrLabel = timp017ct_beamforming_speakerebuss.RmrLabel;
          RmrType = timp017ct_beamforming_speakerebuss.RmrType;
        }
        #region EPA Packets Equals Method
        /// <summary>
        /// Determines if another object's properties have the same values as this object's properties
        /// </summary>
        /// <param name="other">The object to compare to</param>
        /// <returns>True if all the properties have the same values, otherwise false</returns>
        public override bool Equals(Object other)
        {
            // Also false for null; a subclass instance compares equal if the shared fields match.
            if (!(other is CTIMP017CT_Beamforming_SpeakerEBUSS))
                return false;

            // Compares all five fields including ID, label and type; strings compare by value with
            // ==.
            return _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN == ((CTIMP017CT_Beamforming_SpeakerEBUSS) other)._TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN &&
            _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN == ((CTIMP017CT_Beamforming_SpeakerEBUSS) other)._TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN &&
            _TIMP017CT_Beamforming_SpeakerEBUSS.ID == ((CTIMP017CT_Beamforming_SpeakerEBUSS) other)._TIMP017CT_Beamforming_SpeakerEBUSS.ID &&
            _TIMP017CT_Beamforming_SpeakerEBUSS.RmrLabel == ((CTIMP017CT_Beamforming_SpeakerEBUSS) other)._TIMP017CT_Beamforming_SpeakerEBUSS.RmrLabel &&
            _TIMP017CT_Beamforming_SpeakerEBUSS.RmrType == ((CTIMP017CT_Beamforming_SpeakerEBUSS) other)._TIMP017CT_Beamforming_SpeakerEBUSS.RmrType;
        }
        #endregion

        public override int GetHashCode()
        {
            // Identity hash while Equals compares values, so two equal objects can hash
            // differently; avoid them as dictionary or set keys.
            return base.GetHashCode();
        }
        #region IsValid
        /// <summary>
        /// Checks if the property values are valid
        /// </summary>
        /// <returns>True if a value is valid, otherwise false</returns>
        public virtual bool IsValid()
        {
            // Joined with ||, so this is true when any single field is valid, not only when all
            // are.
            return
              IsValidTIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN( _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN ) ||
              IsValidTIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN( _TIMP017CT_Beamforming_SpeakerEBUSS.TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN ) ||
              IsValidID( _TIMP017CT_Beamforming_SpeakerEBUSS.ID ) ||
              IsValidRmrLabel( _TIMP017CT_Beamforming_SpeakerEBUSS.RmrLabel ) ||
              IsValidRmrType( _TIMP017CT_Beamforming_SpeakerEBUSS.RmrType )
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
            // Sub-block 8 then the ID form the line prefix, for example "8,12,".
            string configBeginning = string.Format("{0},{1},", (UInt16)8, this.ID);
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
            // With prefix "8,12," and channel 5 this appends "8,12,8,1,5" plus CRLF; the sub-block
            // number appears twice because the prefix is written again here.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN);
        }
        /// <summary>
        /// Creates string of set parameters
        /// </summary>
        /// <param name="configString">String that will store the parameters (sent as reference)</param>
        /// <returns>void</returns>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, unlike GetEPAConfigString.
            configString = String.Format("{0},{1}", (UInt16)8, this.ID);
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
            // Not used below; the macro text is only prefix and value.
            string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8 with parameter 1 or 2 gives text; any other pair leaves macrostring
            // empty.
            switch (subBlockNumber)
            {
                case 8:
                    {
                        switch (parameterNumber)
                        {
                            case 1:
                                // With prefix "P" and channel 7 this gives "P,7".
                                macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN);
                                break;
                            case 2:
                                macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN);
                                break;
                        }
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
            // 5 + 5 + 0 = 10, matching the two five-character fields written by
            // GetEPACommandPayload.
            maxpayloadsize += TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize + TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxpayloadsize);
        }
        /// <summary>
        /// Creates a payload string containing the values from the object's properties for EPA packet
        /// </summary>
        /// <param name="payload">Payload of the object's properties</param>
        /// <returns>void</returns>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        // Appends to the existing payload, so the caller must start from the intended prefix; the
        // channel goes first and the reference channel second, the order SetEPACommandPayload
        // reads.
        payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN.ToString().Length);
        }
        /// <summary>
        /// Sets the object's properties from an EPA packet's data
        /// </summary>
        /// <param name="payload">Payload from an EPA packet</param>
        /// <returns>void</returns>
        public virtual void SetEPACommandPayload(string payload)
        {
            // parseIndex is advanced by ConvertStringToNumber, so the two reads must stay in the
            // same order as the writes.
            int parseIndex = 0;
          // 1
          TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN = Convert.ToUInt16( C1Packet.ConvertStringToNumber( payload, ref parseIndex, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN_MaxParameterSize) );
          // 2
          TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN = Convert.ToUInt16( C1Packet.ConvertStringToNumber( payload, ref parseIndex, TIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN_MaxParameterSize) );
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
          // Also gates OnPropertyChanged, so turning it off suppresses every property event until
          // it is turned back on.
          _SendNotification = send;
        }
        #endregion
        #endregion
        #region Properties Validation Methods

        protected bool IsValidTIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_CHAN(UInt16 timp017ct_beamforming_speakerebuss_ebuss_chan)
        {
          bool bReturn = true;

          // The lower test never holds for UInt16, and x % 1 is always 0, so only the 999 bound
          // matters.
          if(timp017ct_beamforming_speakerebuss_ebuss_chan < 0 || timp017ct_beamforming_speakerebuss_ebuss_chan > 999 ) // Check Bounds
            bReturn = false;

          else if( ( timp017ct_beamforming_speakerebuss_ebuss_chan % 1 != 0) && (timp017ct_beamforming_speakerebuss_ebuss_chan != 999)) // Check Allowed Values
            bReturn = false;
          return bReturn;
        }
        protected bool IsValidTIMP017CT_Beamforming_SpeakerEBUSS_EBUSS_REF_CHAN(UInt16 timp017ct_beamforming_speakerebuss_ebuss_ref_chan)
        {
          bool bReturn = true;

          if(timp017ct_beamforming_speakerebuss_ebuss_ref_chan < 0 || timp017ct_beamforming_speakerebuss_ebuss_ref_chan > 999 ) // Check Bounds
            bReturn = false;

          else if( ( timp017ct_beamforming_speakerebuss_ebuss_ref_chan % 1 != 0) && (timp017ct_beamforming_speakerebuss_ebuss_ref_chan != 999)) // Check Allowed Values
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

          // Length is never negative; null or above 255 characters fails, and an empty string
          // passes.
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
          // Checks _SendNotification again, so calls that bypass the setters' check are still
          // suppressed.
          if( PropertyChanged != null && _SendNotification )
          {
            PropertyChanged( this, new PropertyChangedEventArgs( name ) );
          }
        }
        #endregion
    }
}
