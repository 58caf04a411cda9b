/*
 * Holds the settings of one sub-block: an enable byte kept within 0–2 and a depth byte kept within
 * 6–25, plus an ID and two strings, RmrLabel and RmrType. Every write goes through a property
 * setter, which clamps, validates, stores into the private struct and then raises PropertyChanged
 * unless SetSendNotification has switched it off. SetDefaultValues, SetValues and
 * SetEPACommandPayload all assign through those same setters, so their values are clamped in the
 * same way. The GetEPA methods read the current values and format them with sub-block number 2 and
 * parameter numbers 1 and 2. GetEPACommandPayload and SetEPACommandPayload encode and decode the
 * two bytes in the same fixed order through C1Packet.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;


using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8 {
    public class CTIMP017CT_Beamforming_MicNC : INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for every property; Equals compares these fields directly rather than
        /// going through the getters. Sequential layout with Pack=1 keeps the fields in declaration
        /// order with no padding between them.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
       private struct STIMP017CT_Beamforming_MicNC
       {
            // types with size <= 64bits
            public byte TIMP017CT_Beamforming_MicNC_NC_ENABLE;
            public byte TIMP017CT_Beamforming_MicNC_NC_DEPTH;
            public uint ID;


            // string

            public String RmrLabel;
            public String RmrType;
        }

        private STIMP017CT_Beamforming_MicNC _TIMP017CT_Beamforming_MicNC;


        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked by every setter and again inside OnPropertyChanged; while it is false no
        /// PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct's string fields start as null, so they are set to empty here before
        /// SetDefaultValues applies the defaults through the setters. No handler can be attached
        /// yet, so the notifications those setters raise reach no one.
        /// </summary>
        public CTIMP017CT_Beamforming_MicNC()
        {
            _TIMP017CT_Beamforming_MicNC.RmrLabel = String.Empty;
            _TIMP017CT_Beamforming_MicNC.RmrType = String.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the defaults are in place, then copies from
        /// the source through the setters, which clamp each value again. A null source throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public CTIMP017CT_Beamforming_MicNC(CTIMP017CT_Beamforming_MicNC timp017ct_beamforming_micnc)
            : this()
        {
            SetValues(timp017ct_beamforming_micnc);
        }

    
        // destructor
        ~CTIMP017CT_Beamforming_MicNC()
        {
        
        }

        /// <summary>
        /// Clamps to 0–2 before validating, so any byte ends up stored: 5 becomes 2. An equal value
        /// skips the store, but PropertyChanged is raised whether or not anything changed.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicNC_NC_ENABLE {
            get{ return this._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_ENABLE;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_ENABLE)
                {
                    byte tIMP017CT_Beamforming_MicNC_NC_ENABLE = value;
				if (tIMP017CT_Beamforming_MicNC_NC_ENABLE > 2){tIMP017CT_Beamforming_MicNC_NC_ENABLE = 2;}
				if (tIMP017CT_Beamforming_MicNC_NC_ENABLE < 0){tIMP017CT_Beamforming_MicNC_NC_ENABLE = 0;}
                    if (this.IsValidTIMP017CT_Beamforming_MicNC_NC_ENABLE(tIMP017CT_Beamforming_MicNC_NC_ENABLE))
                    {
                        this._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_ENABLE = tIMP017CT_Beamforming_MicNC_NC_ENABLE;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("TIMP017CT_Beamforming_MicNC_NC_ENABLE");
                }
            }
        }

        /// <summary>
        /// Clamped to 6–25 before it is stored: setting 30 stores 25 and setting 3 stores 6, so
        /// this setter never leaves the field outside that range.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicNC_NC_DEPTH {
            get{ return this._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_DEPTH;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_DEPTH)
                {
                    byte tIMP017CT_Beamforming_MicNC_NC_DEPTH = value;
				if (tIMP017CT_Beamforming_MicNC_NC_DEPTH > 25){tIMP017CT_Beamforming_MicNC_NC_DEPTH = 25;}
				if (tIMP017CT_Beamforming_MicNC_NC_DEPTH < 6){tIMP017CT_Beamforming_MicNC_NC_DEPTH = 6;}
                    if (this.IsValidTIMP017CT_Beamforming_MicNC_NC_DEPTH(tIMP017CT_Beamforming_MicNC_NC_DEPTH))
                    {
                        this._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_DEPTH = tIMP017CT_Beamforming_MicNC_NC_DEPTH;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("TIMP017CT_Beamforming_MicNC_NC_DEPTH");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are lowered to it before storing; anything at or below it is
        /// stored as given.
        /// </summary>
        public uint ID {
            get{ return this._TIMP017CT_Beamforming_MicNC.ID;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNC.ID)
                {
                    uint iD = value;
				if (iD > 4294967040U){iD = 4294967040U;}
				if (iD < 0U){iD = 0U;}
                    if (this.IsValidID(iD))
                    {
                        this._TIMP017CT_Beamforming_MicNC.ID = iD;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped. A null value, or one longer than 255 characters, fails
        /// IsValidRmrLabel and is dropped, which keeps the old value, yet PropertyChanged still
        /// fires.
        /// </summary>
        public string RmrLabel {

            get{ return this._TIMP017CT_Beamforming_MicNC.RmrLabel;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNC.RmrLabel)
                {
                    string rmrlabel = value;
				
                    if (this.IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP017CT_Beamforming_MicNC.RmrLabel = rmrlabel;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Follows the same rule as RmrLabel: a null value or one over 255 characters leaves the
        /// previous value in place.
        /// </summary>
        public string RmrType {

            get{ return this._TIMP017CT_Beamforming_MicNC.RmrType;}
            set
            {
                if(value != _TIMP017CT_Beamforming_MicNC.RmrType)
                {
                    string rmrtype = value;
				
                    if (this.IsValidRmrType(rmrtype))
                    {
                        this._TIMP017CT_Beamforming_MicNC.RmrType = rmrtype;
                    }
                }
                
                if(_SendNotification)
                {
				  this.OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Per-setting metadata. ParameterNumber matches the parameter numbers written by
        /// GetEPAConfigString and GetEPAMacroString, and MaxParameterSize gives the field width
        /// used by the payload methods. The ID and string entries have size 0, so they add nothing
        /// to the payload length.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicNC_NC_ENABLE_ParameterNumber { get{return 1; } }
        public static uint TIMP017CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize { get{return 3; } }
        public static uint TIMP017CT_Beamforming_MicNC_NC_ENABLE_PropertyID { get{return 3228; } }
        public static uint TIMP017CT_Beamforming_MicNC_NC_DEPTH_ParameterNumber { get{return 2; } }
        public static uint TIMP017CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize { get{return 6; } }
        public static uint TIMP017CT_Beamforming_MicNC_NC_DEPTH_PropertyID { get{return 3229; } }
        public static uint ID_ParameterNumber { get{return 0; } }
        public static uint ID_MaxParameterSize { get{return 0; } }
        public static uint ID_PropertyID { get{return 5480; } }
        public static uint RmrLabel_ParameterNumber { get{return 0; } }
        public static uint RmrLabel_MaxParameterSize { get{return 0; } }
        public static uint RmrLabel_PropertyID { get{return 65538; } }
        public static uint RmrType_ParameterNumber { get{return 0; } }
        public static uint RmrType_MaxParameterSize { get{return 0; } }
        public static uint RmrType_PropertyID { get{return 65539; } }


        #region Value Members

        /// <summary>
        /// The defaults go through the setters, so they raise PropertyChanged while notifications
        /// are on; the depth default of 6 is the lowest value the setter keeps.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			TIMP017CT_Beamforming_MicNC_NC_ENABLE = 0;
			TIMP017CT_Beamforming_MicNC_NC_DEPTH = 6;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		
		}

        /// <summary>
        /// Copies through the setters rather than the struct, so the source values are clamped and
        /// validated again and each assignment raises PropertyChanged.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_MicNC timp017ct_beamforming_micnc)
        {
            TIMP017CT_Beamforming_MicNC_NC_ENABLE = timp017ct_beamforming_micnc.TIMP017CT_Beamforming_MicNC_NC_ENABLE;
            TIMP017CT_Beamforming_MicNC_NC_DEPTH = timp017ct_beamforming_micnc.TIMP017CT_Beamforming_MicNC_NC_DEPTH;
            ID = timp017ct_beamforming_micnc.ID;
            RmrLabel = timp017ct_beamforming_micnc.RmrLabel;
            RmrType = timp017ct_beamforming_micnc.RmrType;
        }

        /// <summary>
        /// Returns true only for another instance of this class whose five stored fields all match;
        /// the string fields compare by value. A null argument or an object of another type gives
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = false;
            if (other is CTIMP017CT_Beamforming_MicNC)
            {
                isEqual
				 = (this._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_ENABLE == ((CTIMP017CT_Beamforming_MicNC)other)._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_ENABLE) &&
                (this._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_DEPTH == ((CTIMP017CT_Beamforming_MicNC)other)._TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_DEPTH) &&
                (this._TIMP017CT_Beamforming_MicNC.ID == ((CTIMP017CT_Beamforming_MicNC)other)._TIMP017CT_Beamforming_MicNC.ID) &&
                (this._TIMP017CT_Beamforming_MicNC.RmrLabel == ((CTIMP017CT_Beamforming_MicNC)other)._TIMP017CT_Beamforming_MicNC.RmrLabel) &&
                (this._TIMP017CT_Beamforming_MicNC.RmrType == ((CTIMP017CT_Beamforming_MicNC)other)._TIMP017CT_Beamforming_MicNC.RmrType);
            }
        
            return isEqual;
        }

        // Override GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return this.IsValidTIMP017CT_Beamforming_MicNC_NC_ENABLE(_TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_ENABLE) ||
            this.IsValidTIMP017CT_Beamforming_MicNC_NC_DEPTH(_TIMP017CT_Beamforming_MicNC.TIMP017CT_Beamforming_MicNC_NC_DEPTH) ||
            this.IsValidID(_TIMP017CT_Beamforming_MicNC.ID) ||
            this.IsValidRmrLabel(_TIMP017CT_Beamforming_MicNC.RmrLabel) ||
            this.IsValidRmrType(_TIMP017CT_Beamforming_MicNC.RmrType);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled, so after
        /// SetSendNotification(false) it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged (string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// Builds the line prefix from sub-block number 2 and the ID, then delegates to the
        /// overload. With ID 7, enable 1 and depth 10 the text appended is
        /// "2,7,2,1,1\r\n2,7,2,2,10\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var configBeginning = string.Format("{0},{1},", (ushort)2, ID);
            GetEPAConfigString(configBeginning,ref configString);
        }
    /// <summary>
    /// Appends rather than replaces, writing one CRLF-terminated line per setting, so output for
    /// several blocks can collect in one string; configBeginning supplies whatever comes before the
    /// sub-block number.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)2,(ushort)1,TIMP017CT_Beamforming_MicNC_NC_ENABLE.ToString());
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)2,(ushort)2,TIMP017CT_Beamforming_MicNC_NC_DEPTH.ToString());
        }

        /// <summary>
        /// Overwrites configString with only the sub-block number and ID, e.g. "2,7", whereas
        /// GetEPAConfigString appends.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)2, ID);
        }

        /// <summary>
        /// Clears the output first, so any other sub-block or parameter number returns an empty
        /// string. Sub-block 2, parameter 2 and prefix "P" give "P,10" when depth is 10.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            

            if(subBlockNumber == 2)
            {          
                if(parameterNumber == 1)
                    macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicNC_NC_ENABLE.ToString());
                else if(parameterNumber == 2)
                    macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicNC_NC_DEPTH.ToString());

            }
        }

         /// <summary>
         /// Adds up the MaxParameterSize values, 3 + 6 + 0 = 9, and returns the text "9".
         /// </summary>
         public virtual void GetEPAPayloadLength(ref string payloadLength)
        {


            uint payloadLengthTemp = TIMP017CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize + 
            TIMP017CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize +
            ID_MaxParameterSize ;

            payloadLength = string.Format("{0}", payloadLengthTemp);

        }

        

        /// <summary>
        /// Appends the enable field and then the depth field, passing each one's MaxParameterSize
        /// and the length of its decimal text. SetEPACommandPayload must read them back in this
        /// same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {



				payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicNC_NC_ENABLE,TIMP017CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize,TIMP017CT_Beamforming_MicNC_NC_ENABLE.ToString().Length);
				payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicNC_NC_DEPTH,TIMP017CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize,TIMP017CT_Beamforming_MicNC_NC_DEPTH.ToString().Length);

        }

        /// <summary>
        /// beg goes by ref to both reads, so the second read starts wherever the first one leaves
        /// it; the order mirrors GetEPACommandPayload. The decoded numbers pass through the setters
        /// and are clamped there, and Convert.ToByte throws OverflowException when a number does
        /// not fit in a byte.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {

            var beg = 0;
			TIMP017CT_Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beg, TIMP017CT_Beamforming_MicNC_NC_ENABLE_MaxParameterSize));
			TIMP017CT_Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref beg, TIMP017CT_Beamforming_MicNC_NC_DEPTH_MaxParameterSize));

        }

        #region Additional User Code
		/// <summary>
		/// Called with no argument, this re-enables notifications; events skipped while they were
		/// off are not replayed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
        /// <summary>
        /// Accepts 0 through 2, the same range the setter clamps to, so a clamped value always
        /// passes.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicNC_NC_ENABLE(byte timp017ct_beamforming_micnc_nc_enable)
        {
            bool isValid = true;

            if(timp017ct_beamforming_micnc_nc_enable >2 ||timp017ct_beamforming_micnc_nc_enable < 0 )
            {
                isValid = false;
            }
            else if((timp017ct_beamforming_micnc_nc_enable % 1 != 0) && (timp017ct_beamforming_micnc_nc_enable != 2))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts 6 through 25, matching the range the depth setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicNC_NC_DEPTH(byte timp017ct_beamforming_micnc_nc_depth)
        {
            bool isValid = true;

            if(timp017ct_beamforming_micnc_nc_depth >25 ||timp017ct_beamforming_micnc_nc_depth < 6 )
            {
                isValid = false;
            }
            else if(((timp017ct_beamforming_micnc_nc_depth - 6) % 1 != 0) && (timp017ct_beamforming_micnc_nc_depth != 25))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, the same ceiling the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if(id >4294967040U ||id < 0U )
            {
                isValid = false;
            }
            else if((id % 1 != 0) && (id != 4294967040U))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
				if (rmrlabel == null)
                {
                    isValid = false;
                }
                else if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                {
                    isValid = false;
                }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
				if (rmrtype == null)
                {
                    isValid = false;
                }
                else if ((rmrtype.Length < 0) || (rmrtype.Length > 255))
                {
                    isValid = false;
                }
            return isValid;
        }

        #endregion
    }
}
