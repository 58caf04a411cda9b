/*
 * Holds one record of numeric and text fields. Each field sits behind a setter that clamps
 * numbers, drops values that fail a validity check, and raises PropertyChanged while notification
 * is on. The record is written three ways: as config lines keyed by the static parameter numbers,
 * as single-field macro strings, and as a command payload laid out number, text, number, text.
 * SetEPACommandPayload reads that layout back, using each number as the character count of the
 * text after it. The static MaxParameterSize values set the numeric payload sizes and sum to the
 * reported payload length.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CEPCF : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all seven properties; only the constructor writes it directly,
        /// everything else goes through the setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SEPCF
        {
            public Decimal EPCF_PVL;
            public string EPCF_PV;
            public Decimal EPCF_MSGL;
            public string EPCF_MSG;
            public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

        private SEPCF _EPCF;
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters raise no PropertyChanged events; toggled through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		public CEPCF()
        {
            // Set directly so the strings are non-null before the virtual SetDefaultValues runs,
            // since an override may skip them and GetHashCode calls GetHashCode on each string.
            _EPCF.EPCF_PV = string.Empty;
            _EPCF.EPCF_MSG = string.Empty;
            _EPCF.RmrLabel = string.Empty;
            _EPCF.RmrType = string.Empty;

			SetDefaultValues();
        }

        public CEPCF(CEPCF epcf) : this()
        {
            SetValues(epcf);
        }

        ~CEPCF()
        {
        }

        public Decimal EPCF_PVL
        {
            get { return _EPCF.EPCF_PVL; }
            set
            {
                // An unchanged value skips clamping and validation, but the notification below
                // still fires, as it also does when a new value is rejected.
                if (value != _EPCF.EPCF_PVL)
                {
                    Decimal newvalue = value;
                    // Clamping into -999..9999 comes first, so out-of-range input is stored at the
                    // nearest bound (12345 becomes 9999) rather than rejected; the validity check
                    // then only drops values with more than two decimals, keeping the old value.
                    if (newvalue > (9.999000e+003M))
                    {
                        newvalue = (9.999000e+003M);
                    }
                    if (newvalue < (-9.990000e+002M))
                    {
                        newvalue = (-9.990000e+002M);
                    }
                    if (IsValidEPCF_PVL(newvalue))
                    {
                        _EPCF.EPCF_PVL = newvalue;
                    }
                }
				if (_SendNotification)
					OnPropertyChanged("EPCF_PVL");
            }
        }

        public string EPCF_PV
        {
            get { return _EPCF.EPCF_PV; }
            set
            {
                if (value != _EPCF.EPCF_PV)
                {
                    string newvalue = value;
                    // A null string fails IsValidEPCF_PV and is dropped, which keeps the field
                    // non-null; strings over 65535 characters are dropped too.
                    if (IsValidEPCF_PV(newvalue))
                    {
                        _EPCF.EPCF_PV = newvalue;
                    }
                }
				if (_SendNotification)
					OnPropertyChanged("EPCF_PV");
            }
        }

        public Decimal EPCF_MSGL
        {
            get { return _EPCF.EPCF_MSGL; }
            set
            {
                // Same clamping and two-decimal rule as EPCF_PVL.
                if (value != _EPCF.EPCF_MSGL)
                {
                    Decimal newvalue = value;
                    if (newvalue > (9.999000e+003M))
                    {
                        newvalue = (9.999000e+003M);
                    }
                    if (newvalue < (-9.990000e+002M))
                    {
                        newvalue = (-9.990000e+002M);
                    }
                    if (IsValidEPCF_MSGL(newvalue))
                    {
                        _EPCF.EPCF_MSGL = newvalue;
                    }
                }
				if (_SendNotification)
					OnPropertyChanged("EPCF_MSGL");
            }
        }

        public string EPCF_MSG
        {
            get { return _EPCF.EPCF_MSG; }
            set
            {
                if (value != _EPCF.EPCF_MSG)
                {
                    string newvalue = value;
                    if (IsValidEPCF_MSG(newvalue))
                    {
                        _EPCF.EPCF_MSG = newvalue;
                    }
                }
				if (_SendNotification)
					OnPropertyChanged("EPCF_MSG");
            }
        }

        public uint ID
        {
            get { return _EPCF.ID; }
            set
            {
                if (value != _EPCF.ID)
                {
                    uint newvalue = value;
                    // Values above 0xffffff00 are clamped down to it, and IsValidID accepts every
                    // value that remains, so any assignment is stored.
                    if (newvalue > (0xffffff00))
                    {
                        newvalue = (0xffffff00);
                    }
                    if (newvalue < (0x0))
                    {
                        newvalue = (0x0);
                    }
                    if (IsValidID(newvalue))
                    {
                        _EPCF.ID = newvalue;
                    }
                }
				if (_SendNotification)
					OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _EPCF.RmrLabel; }
            set
            {
                if (value != _EPCF.RmrLabel)
                {
                    string newvalue = value;
                    // Null or longer than 255 characters is dropped, leaving the previous value.
                    if (IsValidRmrLabel(newvalue))
                    {
                        _EPCF.RmrLabel = newvalue;
                    }
                }
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _EPCF.RmrType; }
            set
            {
                if (value != _EPCF.RmrType)
                {
                    string newvalue = value;
                    if (IsValidRmrType(newvalue))
                    {
                        _EPCF.RmrType = newvalue;
                    }
                }
				if (_SendNotification)
					OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// ParameterNumber keys a field in config and macro strings; MaxParameterSize is the size
        /// passed to C1Packet for numeric payload fields and summed by GetEPAPayloadLength, with 0
        /// for the text fields.
        /// </summary>
        public static uint EPCF_PVL_ParameterNumber { get { return 0; } }
        public static uint EPCF_PVL_MaxParameterSize { get { return 4; } }
        public static uint EPCF_PVL_PropertyID { get { return 4778; } }
        public static uint EPCF_PV_ParameterNumber { get { return 1; } }
        public static uint EPCF_PV_MaxParameterSize { get { return 0; } }
        public static uint EPCF_PV_PropertyID { get { return 4779; } }
        public static uint EPCF_MSGL_ParameterNumber { get { return 2; } }
        public static uint EPCF_MSGL_MaxParameterSize { get { return 4; } }
        public static uint EPCF_MSGL_PropertyID { get { return 4780; } }
        public static uint EPCF_MSG_ParameterNumber { get { return 3; } }
        public static uint EPCF_MSG_MaxParameterSize { get { return 0; } }
        public static uint EPCF_MSG_PropertyID { get { return 4781; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

        // Set this object and all (default) child objects to default values
    	public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each default is validated and, with notification on,
            // raises PropertyChanged; ID ends at 0 here, and CEPCFCmd sets it to 1 afterwards.
            EPCF_PVL = 0.000000e+000M;
            EPCF_PV = "";
            EPCF_MSGL = 0.000000e+000M;
            EPCF_MSG = "";
            ID = 0X0;
			RmrLabel = "";
			RmrType = "";
        }

        public void SetValues(CEPCF epcf)
        {
            // Copies through the setters, so the source's values are re-validated and, with
            // notification on, one event fires per field.
            EPCF_PVL = epcf.EPCF_PVL;
            EPCF_PV = epcf.EPCF_PV;
            EPCF_MSGL = epcf.EPCF_MSGL;
            EPCF_MSG = epcf.EPCF_MSG;
            ID = epcf.ID;
            RmrLabel = epcf.RmrLabel;
            RmrType = epcf.RmrType;
        }

        public override bool Equals(Object other)
        {
			return (other is CEPCF && _EPCF.EPCF_PVL == ((CEPCF)other)._EPCF.EPCF_PVL && _EPCF.EPCF_PV == ((CEPCF)other)._EPCF.EPCF_PV && _EPCF.EPCF_MSGL == ((CEPCF)other)._EPCF.EPCF_MSGL && _EPCF.EPCF_MSG == ((CEPCF)other)._EPCF.EPCF_MSG && _EPCF.ID == ((CEPCF)other)._EPCF.ID && _EPCF.RmrLabel == ((CEPCF)other)._EPCF.RmrLabel && _EPCF.RmrType == ((CEPCF)other)._EPCF.RmrType);
        }

        public override int GetHashCode()
        {
            // unchecked lets the 17/31 multiply-add wrap on overflow instead of throwing; it
            // hashes the same seven fields Equals compares, so equal objects hash alike.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _EPCF.EPCF_PVL.GetHashCode();
                hash = hash * 31 + _EPCF.EPCF_PV.GetHashCode();
                hash = hash * 31 + _EPCF.EPCF_MSGL.GetHashCode();
                hash = hash * 31 + _EPCF.EPCF_MSG.GetHashCode();
                hash = hash * 31 + _EPCF.ID.GetHashCode();
                hash = hash * 31 + _EPCF.RmrLabel.GetHashCode();
                hash = hash * 31 + _EPCF.RmrType.GetHashCode();
                return hash;
            }
        }

        // Checks to see if enough information has been provided to be valid.
        public virtual bool IsValid()
        {
			// Joined with ||, so the object counts as valid as soon as any one field passes its
			// check.
			return ( IsValidEPCF_PVL(_EPCF.EPCF_PVL) || IsValidEPCF_PV(_EPCF.EPCF_PV) || IsValidEPCF_MSGL(_EPCF.EPCF_MSGL) || IsValidEPCF_MSG(_EPCF.EPCF_MSG) || IsValidID(_EPCF.ID) || IsValidRmrLabel(_EPCF.RmrLabel) || IsValidRmrType(_EPCF.RmrType) );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Every line starts "0,ID,"; with ID 5 and EPCF_PVL 3 the first line is
            // "0,5,0,0,3\r\n".
            string configBeginning = string.Format("{0},{1},", (UInt16)(0), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to configString rather than replacing it, and writes only the four payload
            // fields, not ID, RmrLabel or RmrType; decimals use the current culture's format.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(CEPCF.EPCF_PVL_ParameterNumber), EPCF_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(CEPCF.EPCF_PV_ParameterNumber), EPCF_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(CEPCF.EPCF_MSGL_ParameterNumber), EPCF_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(0), (UInt16)(CEPCF.EPCF_MSG_ParameterNumber), EPCF_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString with just "0,ID", e.g. "0,5".
            configString = string.Format("{0},{1}", (UInt16)(0), ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Only sub-block 0 is handled; any other sub-block or an unmatched parameter number
            // leaves an empty string. E.g. prefix "X", parameter 2 and EPCF_MSGL 12 give "X,12".
            if (subBlockNumber == 0)
            {
                if ( parameterNumber == CEPCF.EPCF_PVL_ParameterNumber )
                {
                    macrostring = string.Format("{0},{1}", prefix, EPCF_PVL);
                }
                if ( parameterNumber == CEPCF.EPCF_PV_ParameterNumber )
                {
                    macrostring = string.Format("{0},{1}", prefix, EPCF_PV);
                }
                if ( parameterNumber == CEPCF.EPCF_MSGL_ParameterNumber )
                {
                    macrostring = string.Format("{0},{1}", prefix, EPCF_MSGL);
                }
                if ( parameterNumber == CEPCF.EPCF_MSG_ParameterNumber )
                {
                    macrostring = string.Format("{0},{1}", prefix, EPCF_MSG);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums 4 + 0 + 4 + 0 + 0 = 8; the text fields add 0, so the reported length never
            // counts EPCF_PV or EPCF_MSG characters.
            UInt32 payloadCount = 0;
            payloadCount += EPCF_PVL_MaxParameterSize;
            payloadCount += EPCF_PV_MaxParameterSize;
            payloadCount += EPCF_MSGL_MaxParameterSize;
            payloadCount += EPCF_MSG_MaxParameterSize;
            payloadCount += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadCount);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends in the order number, text, number, text, the same order SetEPACommandPayload
            // reads; the text fields are written as they are, with no terminator.
            payload += (C1Packet.ConvertNumberToString(EPCF_PVL, (UInt16)EPCF_PVL_MaxParameterSize, EPCF_PVL.ToString().Length)); 
            payload += (EPCF_PV); 
            payload += (C1Packet.ConvertNumberToString(EPCF_MSGL, (UInt16)EPCF_MSGL_MaxParameterSize, EPCF_MSGL.ToString().Length)); 
            payload += (EPCF_MSG); 
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            Int32 payloadIndex = 0;
            Int32 itemCount;
            // payloadIndex goes by ref to ConvertStringToNumber, and the text read below starts
            // wherever that call leaves it.
            EPCF_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, (UInt16)EPCF_PVL_MaxParameterSize);
            // The count is read back from the property after clamping and validation, so a
            // rejected value leaves the previous EPCF_PVL as the count; Convert.ToInt32 rounds any
            // fraction, and Substring throws if the count runs past the end of payload.
            itemCount = Convert.ToInt32(EPCF_PVL);
            // NUL characters at either end are trimmed before the value is stored.
            EPCF_PV = (payload.Substring(payloadIndex, itemCount).Trim('\0'));
            payloadIndex += itemCount;
            EPCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, (UInt16)EPCF_MSGL_MaxParameterSize);
            itemCount = Convert.ToInt32(EPCF_MSGL);
            EPCF_MSG = (payload.Substring(payloadIndex, itemCount).Trim('\0'));
            payloadIndex += itemCount;
        }

		/// <summary>
		/// Passing false silences every setter's PropertyChanged until this is called again with
		/// true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

        protected bool IsValidEPCF_PVL(Decimal epcf_pvl)
        {
            bool retVal = true;

            // Scales by 1000 and compares as long: the range is -999000..9999000 and the scaled
            // value must be a multiple of 10, so 1.23 (1230) passes and 1.234 (1234) fails.
            // Convert.ToInt64 rounds to nearest, ties to even, before the test.
            if (Convert.ToInt64(epcf_pvl * 1.000000e+003M) < Convert.ToInt64(-9.990000e+005M) || Convert.ToInt64(epcf_pvl * 1.000000e+003M) > Convert.ToInt64(9.999000e+006M))
            {
                retVal = false;
            }
            else
            if (Convert.ToInt64(epcf_pvl * 1.000000e+003M) % Convert.ToInt64(1.000000e+001M) != 0 && epcf_pvl != (9.999000e+003M))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidEPCF_PV(string epcf_pv)
        {
            bool retVal = true;
            // Null and strings over 65535 characters fail; an empty string passes.
            if (null == epcf_pv || epcf_pv.Length < 0 || epcf_pv.Length > 0xffff)
            {
                retVal = false;
            }

            return retVal;
        }

   
        protected bool IsValidEPCF_MSGL(Decimal epcf_msgl)
        {
            bool retVal = true;

            if (Convert.ToInt64(epcf_msgl * 1.000000e+003M) < Convert.ToInt64(-9.990000e+005M) || Convert.ToInt64(epcf_msgl * 1.000000e+003M) > Convert.ToInt64(9.999000e+006M))
            {
                retVal = false;
            }
            else
            if (Convert.ToInt64(epcf_msgl * 1.000000e+003M) % Convert.ToInt64(1.000000e+001M) != 0 && epcf_msgl != (9.999000e+003M))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidEPCF_MSG(string epcf_msg)
        {
            bool retVal = true;
            if (null == epcf_msg || epcf_msg.Length < 0 || epcf_msg.Length > 0xffff)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            if (id < 0x0 || id > 4294967040)
            {
                retVal = false;
            }
            else
            if (id % 0x1 != 0x0 && id != 4294967040)
            {
                retVal = false;
            }
            return retVal;
        }

		protected bool IsValidRmrLabel(string rmrLabel)
		{
			bool retVal = true;
			if ( null == rmrLabel || rmrLabel.Length < 0 || rmrLabel.Length > 255)
			{
				retVal = false;
			}

			return retVal;
		}

		protected bool IsValidRmrType(string rmrType)
		{
			bool retVal = true;
			if ( null == rmrType || rmrType.Length < 0 || rmrType.Length > 255)
			{
				retVal = false;
			}

			return retVal;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag again, so direct calls from subclasses are also silenced while
			// notification is off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
    }
}
