/*
 * Holds one MCCF parameter block in a private struct and exposes its seven fields as properties
 * that validate every write (clamping the numeric ones first) and raise PropertyChanged. Two
 * length/text pairs, MCCF_PVL with MCCF_PV and MCCF_MSGL with MCCF_MSG, form the packet payload.
 * GetEPACommandPayload writes each length through C1Packet followed by its text.
 * SetEPACommandPayload reads them back in the same order and uses each parsed length to cut out
 * the text that follows. The config and macro methods render the same four parameters as
 * comma-separated text keyed by block and parameter number, and copying and resetting go through
 * the setters so the same limits apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8   // Note: actual namespace depends on the project name.
{
    public class CMCCF : INotifyPropertyChanged
    { 
        /// <summary>
        /// Writes are clamped to -999..9999 and then stored only if IsValidMCCF_PVL accepts them,
        /// so a rejected value leaves the old one in place. PropertyChanged is still raised after
        /// every write, even when the value was equal or rejected. For example, 12.345 passes the
        /// clamp, fails the two-decimal test and keeps the previous value. This value is also the
        /// character count of MCCF_PV when a payload is parsed.
        /// </summary>
        public decimal MCCF_PVL
        {
            set
            {
                if (value != _MCCF.MCCF_PVL)
                {
                    decimal val = value;
                    if (val > 9999.000M) val = 9999.000M;
                    if (val < -999.000M) val = -999.000M;
                    if (IsValidMCCF_PVL(val))
                        _MCCF.MCCF_PVL = val;
                }
                if (_SendNotification) OnPropertyChanged("MCCF_PVL");
            }
            get { return _MCCF.MCCF_PVL; }
        }
        /// <summary>
        /// Null is rejected by IsValidMCCF_PV, so assigning null keeps the previous text, as does
        /// text over 65535 characters.
        /// </summary>
        public string MCCF_PV
        {
            set
            {
                if (value != _MCCF.MCCF_PV)
                {
                    string val = value;
                    if (IsValidMCCF_PV(val))
                        _MCCF.MCCF_PV = val;
                }
                if (_SendNotification) OnPropertyChanged("MCCF_PV");
            }
            get { return _MCCF.MCCF_PV; }
        }
        /// <summary>
        /// Follows the same clamp-then-validate rule as MCCF_PVL, and serves as the character count
        /// of MCCF_MSG when a payload is parsed.
        /// </summary>
        public decimal MCCF_MSGL
        {
            set
            {
                if (value != _MCCF.MCCF_MSGL)
                {
                    decimal val = value;
                    if (val > 9999.000M) val = 9999.000M;
                    if (val < -999.000M) val = -999.000M;
                    if (IsValidMCCF_MSGL(val))
                        _MCCF.MCCF_MSGL = val;
                }
                if (_SendNotification) OnPropertyChanged("MCCF_MSGL");
            }
            get { return _MCCF.MCCF_MSGL; }
        }
        public string MCCF_MSG
        {
            set
            {
                if (value != _MCCF.MCCF_MSG)
                {
                    string val = value;
                    if (IsValidMCCF_MSG(val))
                        _MCCF.MCCF_MSG = val;
                }
                if (_SendNotification) OnPropertyChanged("MCCF_MSG");
            }
            get { return _MCCF.MCCF_MSG; }
        }
        public uint ID
        {
            set
            {
                if (value != _MCCF.ID)
                {
                    uint val = value;
                    // The clamp makes 4294967040 the largest storable ID, so anything larger
                    // becomes exactly that value instead of being rejected.
                    if (val > 4294967040) val = 4294967040;
                    if (val < 0) val = 0;
                    if (IsValidID(val))
                        _MCCF.ID = val;
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
            get { return _MCCF.ID; }
        }
        /// <summary>
        /// Must be non-null and at most 255 characters. Like RmrType, it is compared in Equals but
        /// never written to the payload or config strings.
        /// </summary>
        public string RmrLabel
        {
            set
            {
                if (value != _MCCF.RmrLabel)
                {
                    string val = value;
                    if (IsValidRmrLabel(val))
                        _MCCF.RmrLabel = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
            get { return _MCCF.RmrLabel; }
        }
        public string RmrType
        {
            set
            {
                if (value != _MCCF.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                        _MCCF.RmrType = val;
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
            get { return _MCCF.RmrType; }
        }
        #region Constructors

        public CMCCF()
        {
            // The struct starts with null strings, so each string field is made non-null here,
            // even if a later setter were to reject its value.
            _MCCF.MCCF_PV = string.Empty;
            _MCCF.MCCF_MSG = string.Empty;
            _MCCF.RmrLabel = string.Empty;
            _MCCF.RmrType = string.Empty;

            SetDefaultValues();
        }

        public CMCCF(CMCCF mccf)
            : this( )
        {
            // The copy goes through the public setters, so the source's values are clamped and
            // validated again. No handlers can be attached yet during construction, so the
            // resulting events reach no one.
            SetValues(mccf);
        }
        ~CMCCF( )
        {
        }



        #endregion Constructors
        #region EPA Control Interface - Property ID Specification
        #region EPA Control Interface - MCCF_PVL Parameter Number
        /// <summary>
        /// Parameter numbers 0 to 3 are the keys used in the GetEPAMacroString switch and the
        /// second number in each GetEPAConfigString line. A MaxParameterSize of 4 marks a
        /// four-digit length field, while 0 marks variable text or a value outside the payload.
        /// </summary>
        public static uint MCCF_PVL_ParameterNumber { get { return 0;}}
        public static uint MCCF_PVL_MaxParameterSize { get { return 4; } } // 4 Digits
        public static uint MCCF_PVL_PropertyID { get { return 4842;} }
        #endregion
        #region EPA Control Interface - MCCF_PV Parameter Number
        public static uint MCCF_PV_ParameterNumber { get { return 1;}}
        public static uint MCCF_PV_MaxParameterSize { get { return 0; } } // 0 Digits
        public static uint MCCF_PV_PropertyID { get { return 4843;} }
        #endregion
        #region EPA Control Interface - MCCF_MSGL Parameter Number
        public static uint MCCF_MSGL_ParameterNumber { get { return 2;}}
        public static uint MCCF_MSGL_MaxParameterSize { get { return 4; } } // 4 Digits
        public static uint MCCF_MSGL_PropertyID { get { return 4844;} }
        #endregion
        #region EPA Control Interface - MCCF_MSG Parameter Number
        public static uint MCCF_MSG_ParameterNumber { get { return 3;}}
        public static uint MCCF_MSG_MaxParameterSize { get { return 0; } } // 0 Digits
        public static uint MCCF_MSG_PropertyID { get { return 4845;} }
        #endregion
        #region EPA Control Interface - ID Parameter Number
        /// <summary>
        /// ID, RmrLabel and RmrType all share parameter number 0 and size 0, so they add nothing to
        /// the payload length and have no macro case of their own.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0;}}
        public static uint ID_MaxParameterSize { get { return 0; } } // 0 Digits
        public static uint ID_PropertyID { get { return 5480;} }
        #endregion
        #region EPA Control Interface - RmrLabel Parameter Number
        public static uint RmrLabel_ParameterNumber { get { return 0;}}
        public static uint RmrLabel_MaxParameterSize { get { return 0; } } // 0 Digits
        public static uint RmrLabel_PropertyID { get { return 65538;} }	// = (Ctype=0)*256^3 + (Plidx=1)*65536 + (BlockNum=0)*256 + (ParamNum=2)
        #endregion
        #region EPA Control Interface - RmrType Parameter Number
        public static uint RmrType_ParameterNumber { get { return 0;}}
        public static uint RmrType_MaxParameterSize { get { return 0; } } // 0 Digits
        public static uint RmrType_PropertyID { get { return 65539;} }	// = (Ctype=0)*256^3 + (Plidx=1)*65536 + (BlockNum=0)*256 + (ParamNum=3)
        #endregion
        #endregion EPA CI Property ID

        #region  Methods

        /// <summary>
        /// Set default values for the command's local properties.
        /// </summary>

        public virtual void SetDefaultValues()
        {
            // Each reset goes through its setter, so with notifications enabled and a handler
            // attached, seven PropertyChanged events fire, even for values already at their
            // defaults.
            MCCF_PVL = 0;
            MCCF_PV = "";
            MCCF_MSGL = 0;
            MCCF_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Copy the values from one command to another.
        /// </summary>
        /// <param name="mccf">The command whose properties need to be copied</param>
        public void SetValues(CMCCF mccf)
        {
            MCCF_PVL = mccf.MCCF_PVL;
            MCCF_PV = mccf.MCCF_PV;
            MCCF_MSGL = mccf.MCCF_MSGL;
            MCCF_MSG = mccf.MCCF_MSG;
            ID = mccf.ID;
            RmrLabel = mccf.RmrLabel;
            RmrType = mccf.RmrType;
        }



        /// <summary>
        /// Compares the seven stored struct fields directly. Decimals compare by value, so 1.0
        /// equals 1.00, and strings compare by content.
        /// </summary>
        public override bool Equals(Object other)  //  Discussion of 'new': http://learn.microsoft.com/en-us/dotnet/csharp/language-reference/compiler-messages/cs0660
        {
            return ((other is CMCCF) &&
                    (_MCCF.MCCF_PVL == ((CMCCF)other)._MCCF.MCCF_PVL) && 
					(_MCCF.MCCF_PV == ((CMCCF)other)._MCCF.MCCF_PV) && 
					(_MCCF.MCCF_MSGL == ((CMCCF)other)._MCCF.MCCF_MSGL) && 
					(_MCCF.MCCF_MSG == ((CMCCF)other)._MCCF.MCCF_MSG) && 
					(_MCCF.ID == ((CMCCF)other)._MCCF.ID) && 
					(_MCCF.RmrLabel == ((CMCCF)other)._MCCF.RmrLabel) && 
					(_MCCF.RmrType == ((CMCCF)other)._MCCF.RmrType));
				}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Summary
        // Verify that the command has at least one property that is valid and parameters are in the correct range
        //
        // Returns: true if command is valid
        public virtual bool IsValid()
        {
            // Stops at the first valid property, so the defaults already count as valid, because
            // MCCF_PVL of 0 passes at once.
            return (IsValidMCCF_PVL(_MCCF.MCCF_PVL) || 
					IsValidMCCF_PV(_MCCF.MCCF_PV) || 
					IsValidMCCF_MSGL(_MCCF.MCCF_MSGL) || 
					IsValidMCCF_MSG(_MCCF.MCCF_MSG) || 
					IsValidID(_MCCF.ID) || 
					IsValidRmrLabel(_MCCF.RmrLabel) || 
					IsValidRmrType(_MCCF.RmrType));
        }

        // Summary
        // Generate the formatted configuration string.
        //
        // Parameters:
        //   string configString
        //    This is a reference parameter that will used to return the generated string.
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // The prefix is block 0 followed by the ID, for example "0,5," when ID is 5.
            configBeginning = string.Format("{0},{1},", (ushort)(0), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        // Summary
        // Append the configuration string of command parameter values.
        //
        // Parameters:
        //   string configurationBeginning
        //    This is a value parameter that will begin the generated strings
        //   string configString
        //    This is a reference parameter that will used to return the generated string.
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so callers that want only this block must clear
            // configString first. Each line is prefix, sub-block 0, parameter number, value and
            // CRLF. With ID 5 and MCCF_PVL 12, the first line is "0,5,0,0,12" plus CRLF.
            string macrostring;
            macrostring = string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(0), MCCF_PVL);
            configString +=macrostring;
            macrostring = string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(1), MCCF_PV);
            configString +=macrostring;
            macrostring = string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(2), MCCF_MSGL);
            configString +=macrostring;
            macrostring = string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(3), MCCF_MSG);
            configString +=macrostring;
        }
        // Summary
        // Generate the group configuration string.
        //
        // Parameters:
        //   string configString
        //    This is a reference parameter that will used to return the generated string.
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, giving for example "0,5"
            // when ID is 5.
            configString = string.Format("{0},{1}", (ushort)(0), ID);
        }
        // Summary
        // Generate a configuration string (called a macro) for a specific parameter.
        //
        // Parameters:
        //   string prefix
        //    The parameter value that will begin each parameter string.
        //   uint subBlockNumber
        //    If 0, then macro for the main block.
        //   uint parameterNumber
        //    the parameter for this macro.
        //   string macrostring
        //    The resulting macro string that was generated.
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is reset first, so a non-zero sub-block or an unknown parameter number
            // leaves it empty.
            macrostring = string.Empty;

            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0)
            switch (parameterNumber)
            {
				// Each case writes the bare prefix and the value. For example, prefix "A" with
				// parameter 2 and MCCF_MSGL 5 gives "A,5".
				case 0: macrostring =  string.Format("{0},{1}", prefix, MCCF_PVL);
					break;
				case 1: macrostring =  string.Format("{0},{1}", prefix, MCCF_PV);
					break;
				case 2: macrostring =  string.Format("{0},{1}", prefix, MCCF_MSGL);
					break;
				case 3: macrostring =  string.Format("{0},{1}", prefix, MCCF_MSG);
					break;
                default:
                    break; // end when we add the next parameter
            } // end of switch that tests parameter number
        } // end of method GetEPAMacroString

		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			uint length = 0;
			// Sums only the fixed widths, 4 + 0 + 4 + 0 + 0 = 8, so the reported length covers the
			// two length fields and not the variable text that follows them.
			length = MCCF_PVL_MaxParameterSize + MCCF_PV_MaxParameterSize + MCCF_MSGL_MaxParameterSize + MCCF_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
        }

		public virtual void GetEPACommandPayload(ref string payload)
        {
			// Appends to whatever payload already holds. The order PVL, PV, MSGL, MSG must match
			// SetEPACommandPayload. Each number goes to C1Packet.ConvertNumberToString with its
			// MaxParameterSize of 4 and its own text length, and each text is written raw right
			// after its length.
			payload += C1Packet.ConvertNumberToString(MCCF_PVL, MCCF_PVL_MaxParameterSize, MCCF_PVL.ToString().Length);
			payload += MCCF_PV;
			payload += C1Packet.ConvertNumberToString(MCCF_MSGL, MCCF_MSGL_MaxParameterSize, MCCF_MSGL.ToString().Length);
			payload += MCCF_MSG;
        }

        /// <summary>
        /// Parse payload of packet into command properties.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
			int index = 0;
			// Parsing starts at index 0. Index is passed by reference, so the Substring calls
			// below read from wherever C1Packet.ConvertStringToNumber leaves it.
			MCCF_PVL = C1Packet.ConvertStringToNumber(payload, ref index, MCCF_PVL_MaxParameterSize);
		int length1 = 0;
		// The length comes from the MCCF_PVL property after its setter, not from the raw parsed
		// number, so a rejected parse reuses the previous MCCF_PVL. Convert.ToInt32 rounds halves
		// to even: 2.5 gives 2 and 3.5 gives 4.
		length1 = Convert.ToInt32(MCCF_PVL);
		// Takes exactly length1 characters and trims NUL characters from both ends, so a length of
		// 3 over "ab\0" gives "ab". Substring throws ArgumentOutOfRangeException if the length is
		// negative or runs past the payload's end.
		MCCF_PV = payload.Substring(index, length1).Trim('\0');
		// Advances past the text so that MCCF_MSGL is read from the next position.
		index += length1;
			MCCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, MCCF_MSGL_MaxParameterSize);
		int length2 = 0;
		length2 = Convert.ToInt32(MCCF_MSGL);
		MCCF_MSG = payload.Substring(index, length2).Trim('\0');
		index += length2;
        }


		//
		// Summary:
		//     Occurs when a property value changes.
		public virtual event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

		/// <summary>
		/// Starts true. Turning it off suppresses events from every setter and from
		/// OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		// Create the OnPropertyChanged method to raise the event
		/// <summary>
		/// If the event handler is not NULL and notifications are enabled, then signals the event handler with the property name.
		/// </summary>
		/// <param name="name">Name of object's property that has changed</param>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}


        #endregion Methods

    		#region  Protected Methods


        protected bool IsValidMCCF_PVL(decimal mccf_pvl)
        {
            bool result = true;
            // Works in thousandths: the value is scaled by 1000 and rounded to Int64, so the range
            // is -999000 to 9999000.
            if ((Convert.ToInt64(mccf_pvl * 1000.000M) < Convert.ToInt64(-999000.000M) ) || (Convert.ToInt64(mccf_pvl * 1000.000M) > Convert.ToInt64(9999000.000M) ))
            {
                result = false;
            }
			else
			if ((Convert.ToInt64(mccf_pvl * 1000.000M) % Convert.ToInt64(10.000M) != 0) && (mccf_pvl != 9999.000M))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidMCCF_PV(string mccf_pv)
        {
            bool result = true;
            // Only null or text over 65535 characters fails, so empty text is valid.
            if ((mccf_pv == null) || (mccf_pv.Length < 0) || (mccf_pv.Length > 65535))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidMCCF_MSGL(decimal mccf_msgl)
        {
            bool result = true;
            // Applies the same thousandths range and two-decimal rule as IsValidMCCF_PVL.
            if ((Convert.ToInt64(mccf_msgl * 1000.000M) < Convert.ToInt64(-999000.000M) ) || (Convert.ToInt64(mccf_msgl * 1000.000M) > Convert.ToInt64(9999000.000M) ))
            {
                result = false;
            }
			else
			if ((Convert.ToInt64(mccf_msgl * 1000.000M) % Convert.ToInt64(10.000M) != 0) && (mccf_msgl != 9999.000M))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidMCCF_MSG(string mccf_msg)
        {
            bool result = true;
            if ((mccf_msg == null) || (mccf_msg.Length < 0) || (mccf_msg.Length > 65535))
            {
                result = false;
            }
            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;
            // For a uint only the upper bound can fail, and the setter already clamps to it, so ID
            // writes through the setter are never rejected.
            if ((id < 0) || (id > 4294967040))
            {
                result = false;
            }
			else
            if ((id % 1 != 0) && (id != 4294967040))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;
            // Fails on null or more than 255 characters, and the empty string passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                result = false;
            }
            return result;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                result = false;
            }
            return result;
        }

		 #endregion Protected Methods		
		 
		 #region Structs

        /// <summary>
        /// Backing store for every property. The setters write into it only after validation, and
        /// Equals reads its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1) ]
        private struct SMCCF
        {
            public decimal MCCF_PVL;
            public string MCCF_PV;
            public decimal MCCF_MSGL;
            public string MCCF_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

 		 #endregion Structs
       /// <summary>
       /// Holds the default struct until the constructor runs, with numbers at 0 and strings null.
       /// </summary>
       private SMCCF _MCCF;
    		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    }; // end class CMCCF
}
