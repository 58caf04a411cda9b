/*
 * Holds a notification sub-block made of three length/text pairs (BXNL/BXN, PVL/PV, MSGL/MSG),
 * plus an ID and two label strings, in a private struct written through clamping, validating
 * setters that raise PropertyChanged. GetEPACommandPayload writes each length as a fixed-width
 * number through C1Packet, followed by its text. SetEPACommandPayload reads that same layout back,
 * using each decoded length to decide how many characters of text to take. The config and macro
 * methods render the six payload fields as comma-separated text addressed by sub-block 0 and
 * parameter numbers 0 to 5. The _SendNotification flag, set through SetSendNotification, gates
 * every PropertyChanged raise.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
// Generating: Class: CGPIONOT
public  class CGPIONOT : INotifyPropertyChanged
    {

        #region P/Invoke Structs
        /// <summary>
        /// Backing storage for all nine properties; the attribute fixes the field order as
        /// declared, with one-byte packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SGPIONOT
		{
            public Decimal GPIONOT_BXNL;
            public string GPIONOT_BXN;
            public Decimal GPIONOT_PVL;
            public string GPIONOT_PV;
            public Decimal GPIONOT_MSGL;
            public string GPIONOT_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion

        #region Fields
        private SGPIONOT _GPIONOT;
        #endregion

        #region Constructors
        /// <summary>
        /// A struct's string fields start as null, so they are set to empty here before anything
        /// reads them; GetHashCode calls GetHashCode on each string. Every string setter rejects
        /// null, so these fields stay non-null afterwards.
        /// </summary>
        public CGPIONOT()
        {
            _GPIONOT.GPIONOT_BXN = string.Empty;
            _GPIONOT.GPIONOT_PV = string.Empty;
            _GPIONOT.GPIONOT_MSG = string.Empty;
            _GPIONOT.RmrLabel = string.Empty;
            _GPIONOT.RmrType = string.Empty;
        	
            // Runs through the setters, but no handler can be attached yet, so no event reaches
            // anyone.
            SetDefaultValues();
        }
        public CGPIONOT(CGPIONOT gpionot) : this()
        {
        	// this() has already applied the defaults; copying through the setters re-clamps and
        	// re-validates each value, which the source's values already passed.
        	SetValues(gpionot);
        }
        #endregion

        #region Destructors
        ~CGPIONOT()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Every Decimal setter follows the same steps: skip if equal, clamp to -999.000..9999.000,
        /// store only if the validator accepts, then notify.
        /// </summary>
        public Decimal GPIONOT_BXNL
        {
            get { return _GPIONOT.GPIONOT_BXNL; }
            set
            {
                if (value != _GPIONOT.GPIONOT_BXNL)
                {
					// Clamping happens before validation, so an out-of-range value is stored at
					// the bound rather than dropped; for example, 12345.5 becomes 9999.000 and is
					// kept.
					if (value > 9999.000M)
                    {
                        value = 9999.000M;
                    }
                    if (value < -999.000M)
                    {
                        value = -999.000M;
                    }
                    // A value the validator rejects is dropped without error and the previous
                    // value stays; for example, 12.345 fails the 0.01 step check.
                    if (IsValidGPIONOT_BXNL(value))
                    {
                        _GPIONOT.GPIONOT_BXNL = value;
                    }
                }
				
				// Raised outside the change check, so the event fires even when the value was
				// equal or rejected.
				if (_SendNotification)
                {
                	OnPropertyChanged("GPIONOT_BXNL");
				}
            }
        }
        /// <summary>
        /// null and strings longer than 65535 characters fail validation, so assigning them leaves
        /// the previous text in place.
        /// </summary>
        public string GPIONOT_BXN
        {
            get { return _GPIONOT.GPIONOT_BXN; }
            set
            {
                if (value != _GPIONOT.GPIONOT_BXN)
                {
                    if (IsValidGPIONOT_BXN(value))
                    {
                        _GPIONOT.GPIONOT_BXN = value;
                    }
                }
				
				if (_SendNotification)
                {
                	OnPropertyChanged("GPIONOT_BXN");
				}
            }
        }
        /// <summary>
        /// Same clamp, validation and notification rules as GPIONOT_BXNL; in the payload it is the
        /// character count of GPIONOT_PV.
        /// </summary>
        public Decimal GPIONOT_PVL
        {
            get { return _GPIONOT.GPIONOT_PVL; }
            set
            {
                if (value != _GPIONOT.GPIONOT_PVL)
                {
					if (value > 9999.000M)
                    {
                        value = 9999.000M;
                    }
                    if (value < -999.000M)
                    {
                        value = -999.000M;
                    }
                    if (IsValidGPIONOT_PVL(value))
                    {
                        _GPIONOT.GPIONOT_PVL = value;
                    }
                }
				
				if (_SendNotification)
                {
                	OnPropertyChanged("GPIONOT_PVL");
				}
            }
        }
        public string GPIONOT_PV
        {
            get { return _GPIONOT.GPIONOT_PV; }
            set
            {
                if (value != _GPIONOT.GPIONOT_PV)
                {
                    if (IsValidGPIONOT_PV(value))
                    {
                        _GPIONOT.GPIONOT_PV = value;
                    }
                }
				
				if (_SendNotification)
                {
                	OnPropertyChanged("GPIONOT_PV");
				}
            }
        }
        /// <summary>
        /// Same rules as GPIONOT_BXNL; in the payload it is the character count of GPIONOT_MSG.
        /// </summary>
        public Decimal GPIONOT_MSGL
        {
            get { return _GPIONOT.GPIONOT_MSGL; }
            set
            {
                if (value != _GPIONOT.GPIONOT_MSGL)
                {
					if (value > 9999.000M)
                    {
                        value = 9999.000M;
                    }
                    if (value < -999.000M)
                    {
                        value = -999.000M;
                    }
                    if (IsValidGPIONOT_MSGL(value))
                    {
                        _GPIONOT.GPIONOT_MSGL = value;
                    }
                }
				
				if (_SendNotification)
                {
                	OnPropertyChanged("GPIONOT_MSGL");
				}
            }
        }
        public string GPIONOT_MSG
        {
            get { return _GPIONOT.GPIONOT_MSG; }
            set
            {
                if (value != _GPIONOT.GPIONOT_MSG)
                {
                    if (IsValidGPIONOT_MSG(value))
                    {
                        _GPIONOT.GPIONOT_MSG = value;
                    }
                }
				
				if (_SendNotification)
                {
                	OnPropertyChanged("GPIONOT_MSG");
				}
            }
        }
        /// <summary>
        /// ID is not written to the payload or to the per-parameter config lines; it appears only
        /// in the config prefix and the group config string.
        /// </summary>
        public UInt32 ID
        {
            get { return _GPIONOT.ID; }
            set
            {
                if (value != _GPIONOT.ID)
                {
					// Values above the cap are clamped to it; for example, 4294967295 is stored as
					// 4294967040.
					if (value > 4294967040)
                    {
                        value = 4294967040;
                    }
                    if (value < 0)
                    {
                        value = 0;
                    }
                    if (IsValidID(value))
                    {
                        _GPIONOT.ID = value;
                    }
                }
				
				if (_SendNotification)
                {
                	OnPropertyChanged("ID");
				}
            }
        }
        /// <summary>
        /// Limited to 255 characters, as is RmrType; neither label appears in the payload, config
        /// or macro output.
        /// </summary>
        public string RmrLabel
        {
            get { return _GPIONOT.RmrLabel; }
            set
            {
                if (value != _GPIONOT.RmrLabel)
                {
                    if (IsValidRmrLabel(value))
                    {
                        _GPIONOT.RmrLabel = value;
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
            get { return _GPIONOT.RmrType; }
            set
            {
                if (value != _GPIONOT.RmrType)
                {
                    if (IsValidRmrType(value))
                    {
                        _GPIONOT.RmrType = value;
                    }
                }
				
				if (_SendNotification)
                {
                	OnPropertyChanged("RmrType");
				}
            }
        }
        #endregion

        #region Public Static Properties
        /// <summary>
        /// ParameterNumber is the field's position in the config and macro strings,
        /// MaxParameterSize is the fixed width handed to C1Packet for numeric fields (0 for the
        /// variable-length text), and PropertyID is a numeric identifier per field.
        /// </summary>
        public static UInt32 GPIONOT_BXNL_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 GPIONOT_BXNL_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 GPIONOT_BXNL_PropertyID
        {
            get { return 5163; }
        }
        public static UInt32 GPIONOT_BXN_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 GPIONOT_BXN_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 GPIONOT_BXN_PropertyID
        {
            get { return 5164; }
        }
        public static UInt32 GPIONOT_PVL_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 GPIONOT_PVL_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 GPIONOT_PVL_PropertyID
        {
            get { return 5165; }
        }
        public static UInt32 GPIONOT_PV_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 GPIONOT_PV_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 GPIONOT_PV_PropertyID
        {
            get { return 5166; }
        }
        public static UInt32 GPIONOT_MSGL_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 GPIONOT_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        public static UInt32 GPIONOT_MSGL_PropertyID
        {
            get { return 5167; }
        }
        public static UInt32 GPIONOT_MSG_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 GPIONOT_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 GPIONOT_MSG_PropertyID
        {
            get { return 5168; }
        }
        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0, as they are not among
        /// the six payload fields.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion

        #region Protected Fields
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked in every setter and again in OnPropertyChanged; values are still stored while it
        /// is false.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Methods
        /// <summary>
        /// Goes through the setters, so each assignment may raise PropertyChanged; CGPIONOTCmd
        /// later sets ID to 1 after calling this.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GPIONOT_BXNL = 0.000M;
            GPIONOT_BXN = @"";
            GPIONOT_PVL = 0.000M;
            GPIONOT_PV = @"";
            GPIONOT_MSGL = 0.000M;
            GPIONOT_MSG = @"";
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }
        /// <summary>
        /// Copies through the setters, so the target raises PropertyChanged for each field while
        /// notifications are on.
        /// </summary>
        public void SetValues(CGPIONOT gpionot)
        {
        	GPIONOT_BXNL = gpionot.GPIONOT_BXNL;
        	GPIONOT_BXN = gpionot.GPIONOT_BXN;
        	GPIONOT_PVL = gpionot.GPIONOT_PVL;
        	GPIONOT_PV = gpionot.GPIONOT_PV;
        	GPIONOT_MSGL = gpionot.GPIONOT_MSGL;
        	GPIONOT_MSG = gpionot.GPIONOT_MSG;
        	ID = gpionot.ID;
        	RmrLabel = gpionot.RmrLabel;
        	RmrType = gpionot.RmrType;
        }
        // override object.Equals
        public override bool Equals(object other)
        {
            bool rt = false;
        
            // Compares the struct fields directly, including the other instance's private struct;
            // Decimals compare by value and strings by ordinal content.
            if (other is CGPIONOT && 
                _GPIONOT.GPIONOT_BXNL == ((CGPIONOT)other)._GPIONOT.GPIONOT_BXNL &&
                _GPIONOT.GPIONOT_BXN == ((CGPIONOT)other)._GPIONOT.GPIONOT_BXN &&
                _GPIONOT.GPIONOT_PVL == ((CGPIONOT)other)._GPIONOT.GPIONOT_PVL &&
                _GPIONOT.GPIONOT_PV == ((CGPIONOT)other)._GPIONOT.GPIONOT_PV &&
                _GPIONOT.GPIONOT_MSGL == ((CGPIONOT)other)._GPIONOT.GPIONOT_MSGL &&
                _GPIONOT.GPIONOT_MSG == ((CGPIONOT)other)._GPIONOT.GPIONOT_MSG &&
                _GPIONOT.ID == ((CGPIONOT)other)._GPIONOT.ID &&
                _GPIONOT.RmrLabel == ((CGPIONOT)other)._GPIONOT.RmrLabel &&
                _GPIONOT.RmrType == ((CGPIONOT)other)._GPIONOT.RmrType)
                rt = true;
            
            return rt;
        }
        // override object.GetHashCode
        public override int GetHashCode()
        {
            // Combines the same nine fields Equals compares, so equal objects get equal hashes;
            // unchecked lets the multiply-add wrap on overflow instead of throwing. The hash
            // changes whenever a field changes.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _GPIONOT.GPIONOT_BXNL.GetHashCode();
                hash = hash * 31 + _GPIONOT.GPIONOT_BXN.GetHashCode();
                hash = hash * 31 + _GPIONOT.GPIONOT_PVL.GetHashCode();
                hash = hash * 31 + _GPIONOT.GPIONOT_PV.GetHashCode();
                hash = hash * 31 + _GPIONOT.GPIONOT_MSGL.GetHashCode();
                hash = hash * 31 + _GPIONOT.GPIONOT_MSG.GetHashCode();
                hash = hash * 31 + _GPIONOT.ID.GetHashCode();
                hash = hash * 31 + _GPIONOT.RmrLabel.GetHashCode();
                hash = hash * 31 + _GPIONOT.RmrType.GetHashCode();
                return hash;
            }
        }
        public virtual bool IsValid()
        {
            bool valid = true;
            // The checks are joined with &&, so IsValid returns false only when every one of the
            // nine checks fails.
            if (!IsValidGPIONOT_BXNL(_GPIONOT.GPIONOT_BXNL) &&
                !IsValidGPIONOT_BXN(_GPIONOT.GPIONOT_BXN) &&
                !IsValidGPIONOT_PVL(_GPIONOT.GPIONOT_PVL) &&
                !IsValidGPIONOT_PV(_GPIONOT.GPIONOT_PV) &&
                !IsValidGPIONOT_MSGL(_GPIONOT.GPIONOT_MSGL) &&
                !IsValidGPIONOT_MSG(_GPIONOT.GPIONOT_MSG) &&
                !IsValidID(_GPIONOT.ID) &&
                !IsValidRmrLabel(_GPIONOT.RmrLabel) &&
                !IsValidRmrType(_GPIONOT.RmrType))
            {
                valid = false;
            }
            
            return valid;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Unique Sub-Block Number / Property ID
            string configFormatString = string.Format("{0},{1},", 0, ID);
            // The prefix is "0,ID,"; with ID 1 and GPIONOT_BXNL 5.00, the first line produced is
            // "0,1,0,0,5.00".
            GetEPAConfigString(configFormatString, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than overwrites, so a caller can build several sub-blocks into one
            // string; each line is prefix, sub-block 0, parameter number, then value.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, GPIONOT_BXNL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, GPIONOT_BXN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, GPIONOT_PVL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, GPIONOT_PV);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, GPIONOT_MSGL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, GPIONOT_MSG);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			// Overwrites configString instead of appending, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", 0, ID);
		}
        /// <summary>
        /// Produces "prefix,value" for one payload field; macrostring is reset first, so any other
        /// sub-block or parameter number leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configMacroFormat = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 0)
            { 
                switch (parameterNumber)
                {
                     
                    case (0):
                        macrostring = string.Format("{0},{1}", prefix, GPIONOT_BXNL);
                        break;
                     
                    case (1):
                        macrostring = string.Format("{0},{1}", prefix, GPIONOT_BXN);
                        break;
                     
                    case (2):
                        macrostring = string.Format("{0},{1}", prefix, GPIONOT_PVL);
                        break;
                     
                    case (3):
                        macrostring = string.Format("{0},{1}", prefix, GPIONOT_PV);
                        break;
                     
                    case (4):
                        macrostring = string.Format("{0},{1}", prefix, GPIONOT_MSGL);
                        break;
                     
                    case (5):
                        macrostring = string.Format("{0},{1}", prefix, GPIONOT_MSG);
                        break;
                }
            }
        }
        /// <summary>
        /// The text fields have size 0, so only the three length fields count: 4+0+4+0+4+0+0 gives
        /// "12".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;
            
            length += GPIONOT_BXNL_MaxParameterSize;
            length += GPIONOT_BXN_MaxParameterSize;
            length += GPIONOT_PVL_MaxParameterSize;
            length += GPIONOT_PV_MaxParameterSize;
            length += GPIONOT_MSGL_MaxParameterSize;
            length += GPIONOT_MSG_MaxParameterSize;
            length += ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Appends to the caller's string; the order of length, text, length, text, length, text
        /// must match SetEPACommandPayload. The third argument to C1Packet is the length of the
        /// number's own text form.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(GPIONOT_BXNL, GPIONOT_BXNL_MaxParameterSize, GPIONOT_BXNL.ToString().Length);
            payload += GPIONOT_BXN;
            payload += C1Packet.ConvertNumberToString(GPIONOT_PVL, GPIONOT_PVL_MaxParameterSize, GPIONOT_PVL.ToString().Length);
            payload += GPIONOT_PV;
            payload += C1Packet.ConvertNumberToString(GPIONOT_MSGL, GPIONOT_MSGL_MaxParameterSize, GPIONOT_MSGL.ToString().Length);
            payload += GPIONOT_MSG;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int startlinear = 0;
            // startlinear is passed by ref and, once this call returns, serves as the start
            // position of the text that follows.
            GPIONOT_BXNL = C1Packet.ConvertStringToNumber(payload, ref startlinear, GPIONOT_BXNL_MaxParameterSize);
               
            int gpionot_bxn_size = 0;
            // Uses the length as the setter left it, so a decoded 12000 is clamped to 9999 and a
            // rejected value leaves the previous length in place.
            gpionot_bxn_size = Convert.ToInt32(GPIONOT_BXNL);
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // stated length; Trim removes NUL characters from both ends of the text.
            GPIONOT_BXN = payload.Substring(startlinear, gpionot_bxn_size).Trim('\0');
            // Skips the full stated width, including any NUL padding, so the next length is read
            // at the right place.
            startlinear += gpionot_bxn_size;
               
            GPIONOT_PVL = C1Packet.ConvertStringToNumber(payload, ref startlinear, GPIONOT_PVL_MaxParameterSize);
               
            int gpionot_pv_size = 0;
            gpionot_pv_size = Convert.ToInt32(GPIONOT_PVL);
            GPIONOT_PV = payload.Substring(startlinear, gpionot_pv_size).Trim('\0');
            startlinear += gpionot_pv_size;
               
            GPIONOT_MSGL = C1Packet.ConvertStringToNumber(payload, ref startlinear, GPIONOT_MSGL_MaxParameterSize);
               
            int gpionot_msg_size = 0;
            gpionot_msg_size = Convert.ToInt32(GPIONOT_MSGL);
            GPIONOT_MSG = payload.Substring(startlinear, gpionot_msg_size).Trim('\0');
            startlinear += gpionot_msg_size;
        }
        public virtual void SetSendNotification(bool send = true)
        {
            // With the default argument, calling SetSendNotification() turns notifications back
            // on.
            _SendNotification = send;
        }
        /// <summary>
        /// Works in thousandths: the value times 1000 is converted to Int64 (Convert rounds to
        /// nearest) and must lie in -999000..9999000.
        /// </summary>
        protected bool IsValidGPIONOT_BXNL(Decimal gpionot_bxnl)
        {
            bool valid = true;
            if ((Convert.ToInt64(gpionot_bxnl * 1000)) < (Convert.ToInt64(-999.000M * 1000)) ||
                (Convert.ToInt64(gpionot_bxnl * 1000)) > (Convert.ToInt64(9999.000M * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(gpionot_bxnl * 1000)) % (Convert.ToInt64(0.01M * 1000)) != 0 &&
                     gpionot_bxnl != 9999.000M)
            {
                // Reached when the value in thousandths is not a multiple of 10, meaning it is not
                // on the 0.01 grid; 9999.000 is exempted by name.
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any non-null string of up to 65535 characters, including the empty string.
        /// </summary>
        protected bool IsValidGPIONOT_BXN(string gpionot_bxn)
        {
            bool valid = true;
            if (gpionot_bxn == null || gpionot_bxn.Length < 0 || gpionot_bxn.Length > 65535)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidGPIONOT_PVL(Decimal gpionot_pvl)
        {
            bool valid = true;
            if ((Convert.ToInt64(gpionot_pvl * 1000)) < (Convert.ToInt64(-999.000M * 1000)) ||
                (Convert.ToInt64(gpionot_pvl * 1000)) > (Convert.ToInt64(9999.000M * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(gpionot_pvl * 1000)) % (Convert.ToInt64(0.01M * 1000)) != 0 &&
                     gpionot_pvl != 9999.000M)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidGPIONOT_PV(string gpionot_pv)
        {
            bool valid = true;
            if (gpionot_pv == null || gpionot_pv.Length < 0 || gpionot_pv.Length > 65535)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidGPIONOT_MSGL(Decimal gpionot_msgl)
        {
            bool valid = true;
            if ((Convert.ToInt64(gpionot_msgl * 1000)) < (Convert.ToInt64(-999.000M * 1000)) ||
                (Convert.ToInt64(gpionot_msgl * 1000)) > (Convert.ToInt64(9999.000M * 1000)))
            {
                valid = false;
            }
            else if ((Convert.ToInt64(gpionot_msgl * 1000)) % (Convert.ToInt64(0.01M * 1000)) != 0 &&
                     gpionot_msgl != 9999.000M)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidGPIONOT_MSG(string gpionot_msg)
        {
            bool valid = true;
            if (gpionot_msg == null || gpionot_msg.Length < 0 || gpionot_msg.Length > 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any UInt32 up to 4294967040.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 &&
                     id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

    }
}
