/*
 * Holds one sub-block made of a serial-number string, a 0-or-1 disable byte, and ID, RmrLabel and
 * RmrType. All five values are kept in a private struct behind validating property setters that
 * raise PropertyChanged. The constructor clears the strings and applies SetDefaultValues, and the
 * copy constructor then copies another instance's values through the same setters.
 * GetEPACommandPayload and SetEPACommandPayload move the serial number and disable flag to and
 * from a payload string: a fixed 32-character serial field followed by a 3-wide numeric field,
 * matching the size 35 from GetEPAPayloadLength. Config and group strings start with block number
 * 6 and the ID.
 */
using PelreTix;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using EPATimpProtocol_V8;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Has no child objects, so SetSendNotification, SetValues and Equals stop at its own five
    /// fields.
    /// </summary>
    public class CTIMP018GPIO_ExpEXP : INotifyPropertyChanged
    {
        private STIMP018GPIO_ExpEXP _TIMP018GPIO_ExpEXP;		
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CTIMP018GPIO_ExpEXP()
        {
            // All three struct strings are set to empty so they are never null, even if a derived
            // SetDefaultValues override skips them.
            _TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_SN = string.Empty;
            _TIMP018GPIO_ExpEXP.RmrLabel = string.Empty;
            _TIMP018GPIO_ExpEXP.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied by this() first, then overwritten from the source through the
        /// setters.
        /// </summary>
        public CTIMP018GPIO_ExpEXP(CTIMP018GPIO_ExpEXP timp018gpio_expexp) : this()
        {
            this.SetValues(timp018gpio_expexp);
        }

        ~CTIMP018GPIO_ExpEXP()
        {
        }

		public string TIMP018GPIO_ExpEXP_EXP_SN
        {
            get 
            {
                return _TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_SN;
            }
            set
            {
                // Null or more than 32 characters is rejected and the old serial number stays; the
                // event still fires afterwards.
                if(value != _TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_SN)
                {
                    string tempTIMP018GPIO_ExpEXP_EXP_SN = value;
                    if(IsValidTIMP018GPIO_ExpEXP_EXP_SN(tempTIMP018GPIO_ExpEXP_EXP_SN) == true)
                    {
                        _TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_SN = tempTIMP018GPIO_ExpEXP_EXP_SN;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018GPIO_ExpEXP_EXP_SN");
                }
            }
        }
		
		
		public byte TIMP018GPIO_ExpEXP_EXP_DISABLE
        {
            get 
            {
                return _TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_DISABLE;
            }
            set
            {
                // Values above 1 are clamped to 1 (5 stores 1), so only 0 or 1 is ever stored.
                if(value != _TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_DISABLE)
                {
                    byte tempTIMP018GPIO_ExpEXP_EXP_DISABLE = value;
                    if(tempTIMP018GPIO_ExpEXP_EXP_DISABLE > 1)
                    {
                        tempTIMP018GPIO_ExpEXP_EXP_DISABLE = 1;
                    }
                    if(tempTIMP018GPIO_ExpEXP_EXP_DISABLE < 0)
                    {
                        tempTIMP018GPIO_ExpEXP_EXP_DISABLE = 0;
                    }
                    if(IsValidTIMP018GPIO_ExpEXP_EXP_DISABLE(tempTIMP018GPIO_ExpEXP_EXP_DISABLE) == true)
                    {
                        _TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_DISABLE = tempTIMP018GPIO_ExpEXP_EXP_DISABLE;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("TIMP018GPIO_ExpEXP_EXP_DISABLE");
                }
            }
        }
		
		
		public UInt32 ID
        {
            get 
            {
                return _TIMP018GPIO_ExpEXP.ID;
            }
            set
            {
                // Values above 0xFFFFFF00 are clamped to it; the event fires even when nothing
                // changed.
                if(value != _TIMP018GPIO_ExpEXP.ID)
                {
                    UInt32 tempID = value;
                    if(tempID > 0xFFFFFF00)
                    {
                        tempID = 0xFFFFFF00;
                    }
                    if(tempID < 0x00)
                    {
                        tempID = 0x00;
                    }
                    if(IsValidID(tempID) == true)
                    {
                        _TIMP018GPIO_ExpEXP.ID = tempID;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }
		
		
        public string RmrLabel
        {
            get 
            {
                return _TIMP018GPIO_ExpEXP.RmrLabel;
            }
            set
            {
                // Null or more than 255 characters keeps the old label; the same rule applies to
                // RmrType below.
                if(value != _TIMP018GPIO_ExpEXP.RmrLabel)
                {
                    string tempRmrLabel = value;
                    if(IsValidRmrLabel(tempRmrLabel) == true)
                    {
                        _TIMP018GPIO_ExpEXP.RmrLabel = tempRmrLabel;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
		
		
        public string RmrType
        {
            get 
            {
                return _TIMP018GPIO_ExpEXP.RmrType;
            }
            set
            {
                if(value != _TIMP018GPIO_ExpEXP.RmrType)
                {
                    string tempRmrType = value;
                    if(IsValidRmrType(tempRmrType) == true)
                    {
                        _TIMP018GPIO_ExpEXP.RmrType = tempRmrType;
                    }
                }

                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
				
		/// <summary>
		/// Static payload layout: the serial number is parameter 1 with 32 characters, and the
		/// disable flag is parameter 2 with width 3. The ID, RmrLabel and RmrType entries have size
		/// 0 and are not part of the payload.
		/// </summary>
		public static UInt32 TIMP018GPIO_ExpEXP_EXP_SN_ParameterNumber
		{
			get{ return 1; }
		}
		
		public static UInt32 TIMP018GPIO_ExpEXP_EXP_SN_MaxParameterSize
		{
			get{ return 32; }
		}
		
		public static UInt32 TIMP018GPIO_ExpEXP_EXP_SN_PropertyID
		{
			get{ return 0x00000A42; }
		}
		public static UInt32 TIMP018GPIO_ExpEXP_EXP_DISABLE_ParameterNumber
		{
			get{ return 2; }
		}
		
		public static UInt32 TIMP018GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize
		{
			get{ return 3; }
		}
		
		public static UInt32 TIMP018GPIO_ExpEXP_EXP_DISABLE_PropertyID
		{
			get{ return 0x00000A43; }
		}
		public static UInt32 ID_ParameterNumber
		{
			get{ return 0; }
		}
		
		public static UInt32 ID_MaxParameterSize
		{
			get{ return 0; }
		}
		
		public static UInt32 ID_PropertyID
		{
			get{ return 05480; }
		}
		public static UInt32 RmrLabel_ParameterNumber
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrLabel_PropertyID
		{
			get{ return 0x00010002; }
		}
		public static UInt32 RmrType_ParameterNumber
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrType_MaxParameterSize
		{
			get{ return 0; }
		}
		
		public static UInt32 RmrType_PropertyID
		{
			get{ return 0x00010003; }
		}
        public virtual void SetDefaultValues()
        {			
			// Assignments go through the setters, so every field is validated and each one raises
			// PropertyChanged if enabled.
			TIMP018GPIO_ExpEXP_EXP_SN = "";
			TIMP018GPIO_ExpEXP_EXP_DISABLE = 0x0;
			ID = 0x00;
			RmrLabel = "";
			RmrType = "";
        }
		
        public void SetValues(CTIMP018GPIO_ExpEXP timp018gpio_expexp)
        {
			// Copies through the setters in field order; a null source throws
			// NullReferenceException on the first read.
			TIMP018GPIO_ExpEXP_EXP_SN = timp018gpio_expexp.TIMP018GPIO_ExpEXP_EXP_SN;
			TIMP018GPIO_ExpEXP_EXP_DISABLE = timp018gpio_expexp.TIMP018GPIO_ExpEXP_EXP_DISABLE;
			ID = timp018gpio_expexp.ID;
			RmrLabel = timp018gpio_expexp.RmrLabel;
			RmrType = timp018gpio_expexp.RmrType;
        }
		
		public override bool Equals(Object other)
        {
            // False for null or another type; otherwise all five stored fields must match, with
            // strings compared by value.
            if (!(other is CTIMP018GPIO_ExpEXP)) 
            {
                return false;
            }
            CTIMP018GPIO_ExpEXP p = (CTIMP018GPIO_ExpEXP)other;
            return ((this._TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_SN == p._TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_SN) 
            && (this._TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_DISABLE == p._TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_DISABLE) 
            && (this._TIMP018GPIO_ExpEXP.ID == p._TIMP018GPIO_ExpEXP.ID) 
            && (this._TIMP018GPIO_ExpEXP.RmrLabel == p._TIMP018GPIO_ExpEXP.RmrLabel) 
            && (this._TIMP018GPIO_ExpEXP.RmrType == p._TIMP018GPIO_ExpEXP.RmrType));
        }
		
		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
		public virtual bool IsValid()
        {
            if( (IsValidTIMP018GPIO_ExpEXP_EXP_SN(_TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_SN) == false)
            &&  (IsValidTIMP018GPIO_ExpEXP_EXP_DISABLE(_TIMP018GPIO_ExpEXP.TIMP018GPIO_ExpEXP_EXP_DISABLE) == false)
            &&  (IsValidID(_TIMP018GPIO_ExpEXP.ID) == false)
            &&  (IsValidRmrLabel(_TIMP018GPIO_ExpEXP.RmrLabel) == false)
            &&  (IsValidRmrType(_TIMP018GPIO_ExpEXP.RmrType) == false))
            {
                return false;
            }

            return true;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 3 the prefix is "6,3,"; it goes only to the overload below, since this block
            // has no children.
            string configBeginning = string.Format("{0},{1},", 6, ID);
			GetEPAConfigString(configBeginning, ref configString);
			
        }
		
		/// <summary>
		/// Empty hook; the parent calls this overload directly with its own "35,ID," prefix, while
		/// the ref overload above passes "6,ID,".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the string; ID 3 gives "6,3".
            configString = string.Format("{0},{1}", 6, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The switch has no cases, so the result is always the empty string whatever numbers
            // are passed.
            macrostring = string.Empty;
            string headerString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
            }
        }
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// 32 + 3 + 0 gives "35".
			UInt32 l_nSize = TIMP018GPIO_ExpEXP_EXP_SN_MaxParameterSize + TIMP018GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", l_nSize);
		}
		
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Appends to the caller's string rather than replacing it. First comes the serial
			// number as stored, with no padding in this method, then the string
			// C1Packet.ConvertNumberToString returns for the disable flag with width 3 and a digit
			// count of 1, since the flag is 0 or 1.
			payload += TIMP018GPIO_ExpEXP_EXP_SN;
			payload += C1Packet.ConvertNumberToString(TIMP018GPIO_ExpEXP_EXP_DISABLE, TIMP018GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP018GPIO_ExpEXP_EXP_DISABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
			// Reads fixed positions: characters 0 to 31 hold the serial number, and NULs are
			// trimmed from both ends, so "ABC" followed by 29 NULs gives "ABC". A payload shorter
			// than 32 characters makes Substring throw ArgumentOutOfRangeException.
			int byteOffset = 0;
			TIMP018GPIO_ExpEXP_EXP_SN = payload.Substring(byteOffset, 32).Trim('\0');
			byteOffset = byteOffset + 32;
			// The disable field is read starting at offset 32 with width 3 and stored through the
			// setter, which clamps any value above 1 to 1.
			TIMP018GPIO_ExpEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteOffset, TIMP018GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Sets only this object's flag; there are no children to pass it to.
            _SendNotification = send;
        }

		/// <summary>
		/// Null or more than 32 (0x20) characters is invalid, matching the 32-character serial
		/// field in the payload; empty is valid.
		/// </summary>
		protected bool IsValidTIMP018GPIO_ExpEXP_EXP_SN(string timp018gpio_expexp_exp_sn)
        {
            bool isValid = true;

            if( (timp018gpio_expexp_exp_sn == null)
            ||  (timp018gpio_expexp_exp_sn.Length < 0x0)
            ||  (timp018gpio_expexp_exp_sn.Length > 0x20))
            {
                isValid = false;
            }

            return isValid;
        }
		
		/// <summary>
		/// Only 0 and 1 pass, and the setter's clamp already keeps stored values in that range.
		/// </summary>
		protected bool IsValidTIMP018GPIO_ExpEXP_EXP_DISABLE(byte timp018gpio_expexp_exp_disable)
        {
            bool isValid = true;

            if( timp018gpio_expexp_exp_disable < 0x00
            ||  timp018gpio_expexp_exp_disable > 0x01)
            {
                isValid = false;
            }
            else if( (timp018gpio_expexp_exp_disable % 1 != 0x00)
            &&       (timp018gpio_expexp_exp_disable != 0x01))
            {
                isValid = false;
            }

            return isValid;
        }
		
		/// <summary>
		/// Values up to 0xFFFFFF00 pass, which every value left by the ID setter's clamp satisfies.
		/// </summary>
		protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            if( id < 0x00
            ||  id > 0xFFFFFF00)
            {
                isValid = false;
            }
            else if( (id % 1 != 0x00)
            &&       (id != 0xFFFFFF00))
            {
                isValid = false;
            }

            return isValid;
        }
		
		/// <summary>
		/// Null or more than 255 characters is invalid; empty is valid, as with RmrType below.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if( (rmrlabel == null)
            ||  (rmrlabel.Length < 0x0)
            ||  (rmrlabel.Length > 0xFF))
            {
                isValid = false;
            }

            return isValid;
        }
		
		protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if( (rmrtype == null)
            ||  (rmrtype.Length < 0x0)
            ||  (rmrtype.Length > 0xFF))
            {
                isValid = false;
            }

            return isValid;
        }
						
    	public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on, so
        /// SetSendNotification(false) silences every setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		
		/// <summary>
		/// Holds all five scalar values with sequential, one-byte-packed layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018GPIO_ExpEXP
		{
			internal string TIMP018GPIO_ExpEXP_EXP_SN;
			internal byte TIMP018GPIO_ExpEXP_EXP_DISABLE;
			internal UInt32 ID;
			internal string RmrLabel;
			internal string RmrType;
		}		
	}
}
