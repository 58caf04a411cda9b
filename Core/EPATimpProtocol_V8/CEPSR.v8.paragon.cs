/*
 * Holds one EPSR record in a private struct and converts it to and from the EPA text forms. The
 * record has five decimal values, three strings, a uint ID and two label strings. Three of the
 * decimals also give the lengths of the strings that follow them. Every property setter clamps a
 * number to a fixed range and checks it with its IsValid helper before writing the struct, so a
 * rejected value leaves the old one in place; each set then raises PropertyChanged unless
 * notifications are off. The static ParameterNumber and MaxParameterSize values fix the order and
 * width used by the config, macro and payload methods, and SetEPACommandPayload reads the fields
 * back in that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using System.Linq.Expressions;

using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CEPSR:INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// String fields start as empty rather than null. Every string setter rejects null, so
        /// these fields never become null through the public setters or the payload decoder.
        /// </summary>
        public CEPSR() 
        { 
            _EPSR.EPSR_GN = string.Empty;
			_EPSR.EPSR_SV = string.Empty;
			_EPSR.EPSR_MSG = string.Empty;
			_EPSR.RmrLabel = string.Empty;
			_EPSR.RmrType = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Copies through the public setters, so the source's values pass the same clamping and
        /// validity checks a second time.
        /// </summary>
        public CEPSR(CEPSR epsr) : this() { SetValues(epsr); }
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        ~CEPSR() { }
        #endregion

        #region Properties
        /// <summary>
        /// Switched by SetSendNotification; when false, setters still store values but raise no
        /// PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        public decimal EPSR_EPT
        {
            get { return _EPSR.EPSR_EPT; }
            // Clamps to -9..99, then IsValidEPSR_EPT also demands a multiple of 0.01. For example,
            // 150 becomes 99 and is stored, while 12.345 scales to 12345, 12345 % 10 is 5, so it
            // is rejected and the old value stays. The change event is raised even when the value
            // was equal or rejected.
            set { 
				if(value != _EPSR.EPSR_EPT)
				{
					decimal newVal = value;
					if (newVal > 99.0M) newVal = 99.0M;
					else if (newVal < -9.0M) newVal = -9.0M;
					if(IsValidEPSR_EPT(newVal))
					{
						_EPSR.EPSR_EPT = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_EPT");
			}
        }
		public decimal EPSR_EPN
        {
            get { return _EPSR.EPSR_EPN; }
            // Same pattern over -999..9999; for example -1500 is clamped to -999 and then stored.
            set { 
				if(value != _EPSR.EPSR_EPN)
				{
					decimal newVal = value;
					if (newVal > 9999.0M) newVal = 9999.0M;
					else if (newVal < -999.0M) newVal = -999.0M;
					if(IsValidEPSR_EPN(newVal))
					{
						_EPSR.EPSR_EPN = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_EPN");
			}
        }
		public decimal EPSR_GNL
        {
            get { return _EPSR.EPSR_GNL; }
            // SetEPACommandPayload uses this value as the number of characters to read for
            // EPSR_GN, so it must match EPSR_GN's length for an encoded payload to decode back
            // correctly.
            set { 
				if(value != _EPSR.EPSR_GNL)
				{
					decimal newVal = value;
					if (newVal > 9999.0M) newVal = 9999.0M;
					else if (newVal < -999.0M) newVal = -999.0M;
					if(IsValidEPSR_GNL(newVal))
					{
						_EPSR.EPSR_GNL = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_GNL");
			}
        }
		public string EPSR_GN
        {
            get { return _EPSR.EPSR_GN; }
            // Only null or a string longer than 65535 characters is rejected, and then the
            // previous value remains.
            set { 
				if(value != _EPSR.EPSR_GN)
				{
					string newVal = value;
					if(IsValidEPSR_GN(newVal))
					{
						_EPSR.EPSR_GN = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_GN");
			}
        }
		public decimal EPSR_SVL
        {
            get { return _EPSR.EPSR_SVL; }
            // Serves as the character count for EPSR_SV in the same way that EPSR_GNL does for
            // EPSR_GN.
            set { 
				if(value != _EPSR.EPSR_SVL)
				{
					decimal newVal = value;
					if (newVal > 9999.0M) newVal = 9999.0M;
					else if (newVal < -999.0M) newVal = -999.0M;
					if(IsValidEPSR_SVL(newVal))
					{
						_EPSR.EPSR_SVL = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_SVL");
			}
        }
		public string EPSR_SV
        {
            get { return _EPSR.EPSR_SV; }
            set { 
				if(value != _EPSR.EPSR_SV)
				{
					string newVal = value;
					if(IsValidEPSR_SV(newVal))
					{
						_EPSR.EPSR_SV = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_SV");
			}
        }
		public decimal EPSR_MSGL
        {
            get { return _EPSR.EPSR_MSGL; }
            // Serves as the character count for EPSR_MSG when a payload is decoded.
            set { 
				if(value != _EPSR.EPSR_MSGL)
				{
					decimal newVal = value;
					if (newVal > 9999.0M) newVal = 9999.0M;
					else if (newVal < -999.0M) newVal = -999.0M;
					if(IsValidEPSR_MSGL(newVal))
					{
						_EPSR.EPSR_MSGL = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_MSGL");
			}
        }
		public string EPSR_MSG
        {
            get { return _EPSR.EPSR_MSG; }
            set { 
				if(value != _EPSR.EPSR_MSG)
				{
					string newVal = value;
					if(IsValidEPSR_MSG(newVal))
					{
						_EPSR.EPSR_MSG = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("EPSR_MSG");
			}
        }
		public uint ID
        {
            get { return _EPSR.ID; }
            // Values above 4294967040 are clamped down to 4294967040 before the validity check.
            set { 
				if(value != _EPSR.ID)
				{
					uint newVal = value;
					if (newVal > 4294967040) newVal = 4294967040;
					if (newVal < 0) newVal = 0;
					if(IsValidID(newVal))
					{
						_EPSR.ID = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("ID");
			}
        }
		public string RmrLabel
        {
            get { return _EPSR.RmrLabel; }
            set { 
				if(value != _EPSR.RmrLabel)
				{
					string newVal = value;
					if(IsValidRmrLabel(newVal))
					{
						_EPSR.RmrLabel = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
        }
		public string RmrType
        {
            get { return _EPSR.RmrType; }
            set { 
				if(value != _EPSR.RmrType)
				{
					string newVal = value;
					if(IsValidRmrType(newVal))
					{
						_EPSR.RmrType = newVal;
					}
				}
				
				
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
        }
        #endregion

        #region Static Accessors
        /// <summary>
        /// ParameterNumber is each field's index in the config, macro and payload order.
        /// MaxParameterSize is the fixed width handed to C1Packet for numeric fields, and 0 for
        /// strings, whose width comes from the preceding length field. ID, RmrLabel and RmrType
        /// take no part in that numbered sequence.
        /// </summary>
        public static uint EPSR_EPT_ParameterNumber { get { return 0; } }
		public static uint EPSR_EPT_MaxParameterSize { get { return 2; } }
		public static uint EPSR_EPT_PropertyID { get { return 5421; } }
		public static uint EPSR_EPN_ParameterNumber { get { return 1; } }
		public static uint EPSR_EPN_MaxParameterSize { get { return 4; } }
		public static uint EPSR_EPN_PropertyID { get { return 5422; } }
		public static uint EPSR_GNL_ParameterNumber { get { return 2; } }
		public static uint EPSR_GNL_MaxParameterSize { get { return 4; } }
		public static uint EPSR_GNL_PropertyID { get { return 5423; } }
		public static uint EPSR_GN_ParameterNumber { get { return 3; } }
		public static uint EPSR_GN_MaxParameterSize { get { return 0; } }
		public static uint EPSR_GN_PropertyID { get { return 5424; } }
		public static uint EPSR_SVL_ParameterNumber { get { return 4; } }
		public static uint EPSR_SVL_MaxParameterSize { get { return 4; } }
		public static uint EPSR_SVL_PropertyID { get { return 5425; } }
		public static uint EPSR_SV_ParameterNumber { get { return 5; } }
		public static uint EPSR_SV_MaxParameterSize { get { return 0; } }
		public static uint EPSR_SV_PropertyID { get { return 5426; } }
		public static uint EPSR_MSGL_ParameterNumber { get { return 6; } }
		public static uint EPSR_MSGL_MaxParameterSize { get { return 4; } }
		public static uint EPSR_MSGL_PropertyID { get { return 5427; } }
		public static uint EPSR_MSG_ParameterNumber { get { return 7; } }
		public static uint EPSR_MSG_MaxParameterSize { get { return 0; } }
		public static uint EPSR_MSG_PropertyID { get { return 5428; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }
		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }
		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion
        #region Methods

        /// <summary>
        /// Goes through the setters, so each assignment is clamped and checked and raises
        /// PropertyChanged while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            EPSR_EPT = 0.000M; 
			EPSR_EPN = 0.000M; 
			EPSR_GNL = 0.000M; 
			EPSR_GN = ""; 
			EPSR_SVL = 0.000M; 
			EPSR_SV = ""; 
			EPSR_MSGL = 0.000M; 
			EPSR_MSG = ""; 
			ID = 0; 
			RmrLabel = ""; 
			RmrType = ""; 
		}
        
        /// <summary>
        /// Copies field by field through the setters; epsr must be non-null.
        /// </summary>
        public void SetValues(CEPSR epsr)
        {
            EPSR_EPT = epsr.EPSR_EPT; 
			EPSR_EPN = epsr.EPSR_EPN; 
			EPSR_GNL = epsr.EPSR_GNL; 
			EPSR_GN = epsr.EPSR_GN; 
			EPSR_SVL = epsr.EPSR_SVL; 
			EPSR_SV = epsr.EPSR_SV; 
			EPSR_MSGL = epsr.EPSR_MSGL; 
			EPSR_MSG = epsr.EPSR_MSG; 
			ID = epsr.ID; 
			RmrLabel = epsr.RmrLabel; 
			RmrType = epsr.RmrType; 
		}
		
		/// <summary>
		/// Compares the private struct fields of both objects directly, using decimal value
		/// equality and ordinal string equality, so 1.0 and 1.00 count as equal.
		/// </summary>
		public override bool Equals(object other)
		{
			bool objectsAreEqual = (other is CEPSR) &&
				_EPSR.EPSR_EPT == ((CEPSR)other)._EPSR.EPSR_EPT && 
				_EPSR.EPSR_EPN == ((CEPSR)other)._EPSR.EPSR_EPN && 
				_EPSR.EPSR_GNL == ((CEPSR)other)._EPSR.EPSR_GNL && 
				_EPSR.EPSR_GN == ((CEPSR)other)._EPSR.EPSR_GN && 
				_EPSR.EPSR_SVL == ((CEPSR)other)._EPSR.EPSR_SVL && 
				_EPSR.EPSR_SV == ((CEPSR)other)._EPSR.EPSR_SV && 
				_EPSR.EPSR_MSGL == ((CEPSR)other)._EPSR.EPSR_MSGL && 
				_EPSR.EPSR_MSG == ((CEPSR)other)._EPSR.EPSR_MSG && 
				_EPSR.ID == ((CEPSR)other)._EPSR.ID && 
				_EPSR.RmrLabel == ((CEPSR)other)._EPSR.RmrLabel && 
				_EPSR.RmrType == ((CEPSR)other)._EPSR.RmrType;
			return objectsAreEqual;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        public virtual bool IsValid()
        {
            return 
		(IsValidEPSR_EPT(_EPSR.EPSR_EPT)) 
		|| (IsValidEPSR_EPN(_EPSR.EPSR_EPN)) 
		|| (IsValidEPSR_GNL(_EPSR.EPSR_GNL)) 
		|| (IsValidEPSR_GN(_EPSR.EPSR_GN)) 
		|| (IsValidEPSR_SVL(_EPSR.EPSR_SVL)) 
		|| (IsValidEPSR_SV(_EPSR.EPSR_SV)) 
		|| (IsValidEPSR_MSGL(_EPSR.EPSR_MSGL)) 
		|| (IsValidEPSR_MSG(_EPSR.EPSR_MSG)) 
		|| (IsValidID(_EPSR.ID)) 
		|| (IsValidRmrLabel(_EPSR.RmrLabel)) 
		|| (IsValidRmrType(_EPSR.RmrType));
        }

        /// <summary>
        /// The prefix is "0,&lt;ID&gt;,", so with ID 1 and EPSR_EPT 2.5 the first line reads
        /// "0,1,0,0,2.5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends one CRLF-terminated line for each protocol parameter 0..7 and keeps whatever
        /// configString already held; ID, RmrLabel and RmrType get no line of their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, EPSR_EPT); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, EPSR_EPN); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, EPSR_GNL); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, EPSR_GN); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, EPSR_SVL); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, EPSR_SV); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, EPSR_MSGL); 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, EPSR_MSG); 
		}

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it.
            configString = string.Format("{0},{1}", (ushort)0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 0 or a parameter number outside 0..7 yields
            // an empty string.
            macrostring = string.Empty;
            string baseMacroConst = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
                switch (parameterNumber)
                {
                    // Output is "prefix,value"; for example, prefix "M" with EPSR_EPT 3 gives
                    // "M,3".
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_EPT);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_EPN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_GNL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_GN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_SVL);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_SV);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_MSGL);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, EPSR_MSG);
                        break;
                }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 2+4+4+0+4+0+4+0+0 = 18. Strings count as 0, so the result
			// covers only the numeric fields.
			uint payloadLen =
			EPSR_EPT_MaxParameterSize
			+EPSR_EPN_MaxParameterSize
			+EPSR_GNL_MaxParameterSize
			+EPSR_GN_MaxParameterSize
			+EPSR_SVL_MaxParameterSize
			+EPSR_SV_MaxParameterSize
			+EPSR_MSGL_MaxParameterSize
			+EPSR_MSG_MaxParameterSize
			+ID_MaxParameterSize
			;
			
			payloadLength = string.Format("{0}", payloadLen);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in ParameterNumber order. Numbers go through C1Packet at their
			// fixed widths, and strings are added as raw text with no separator, so a decoder
			// needs the length fields to find where each string ends.
			payload += C1Packet.ConvertNumberToString( EPSR_EPT, EPSR_EPT_MaxParameterSize, EPSR_EPT.ToString().Length); 
			payload += C1Packet.ConvertNumberToString( EPSR_EPN, EPSR_EPN_MaxParameterSize, EPSR_EPN.ToString().Length); 
			payload += C1Packet.ConvertNumberToString( EPSR_GNL, EPSR_GNL_MaxParameterSize, EPSR_GNL.ToString().Length); 
			payload += EPSR_GN; 
			payload += C1Packet.ConvertNumberToString( EPSR_SVL, EPSR_SVL_MaxParameterSize, EPSR_SVL.ToString().Length); 
			payload += EPSR_SV; 
			payload += C1Packet.ConvertNumberToString( EPSR_MSGL, EPSR_MSGL_MaxParameterSize, EPSR_MSGL.ToString().Length); 
			payload += EPSR_MSG; 
			
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int idx = 0;
			// idx is passed by reference to each numeric read, and the Substring calls below start
			// from wherever it is left.
			EPSR_EPT = C1Packet.ConvertStringToNumber(payload, ref idx, EPSR_EPT_MaxParameterSize); 
			EPSR_EPN = C1Packet.ConvertStringToNumber(payload, ref idx, EPSR_EPN_MaxParameterSize); 
			EPSR_GNL = C1Packet.ConvertStringToNumber(payload, ref idx, EPSR_GNL_MaxParameterSize); 
			int strLen = 0;

			// Convert.ToInt32 rounds the decimal to the nearest even integer on a tie (4.5 gives
			// 4). With GNL 5, the next 5 characters become EPSR_GN after NUL characters are
			// trimmed from both ends.
			strLen = Convert.ToInt32(EPSR_GNL); 

			// If fewer characters remain than the length asks for, or the length is negative,
			// Substring throws ArgumentOutOfRangeException, and the fields already decoded keep
			// their new values.
			EPSR_GN = payload.Substring(idx, strLen).Trim('\0');
			// Steps past the string so the next numeric read starts right after it.
			idx += strLen; 
			EPSR_SVL = C1Packet.ConvertStringToNumber(payload, ref idx, EPSR_SVL_MaxParameterSize); 

			// EPSR_SVL, once decoded, sets how many characters EPSR_SV takes.
			strLen = Convert.ToInt32(EPSR_SVL); 

			EPSR_SV = payload.Substring(idx, strLen).Trim('\0');
			idx += strLen; 
			EPSR_MSGL = C1Packet.ConvertStringToNumber(payload, ref idx, EPSR_MSGL_MaxParameterSize); 

			// EPSR_MSGL, once decoded, sets how many characters EPSR_MSG takes.
			strLen = Convert.ToInt32(EPSR_MSGL); 

			EPSR_MSG = payload.Substring(idx, strLen).Trim('\0');
			idx += strLen; 
			
		}

        /// <summary>
        /// Calling it with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) { _SendNotification = send; }

        // check valid values
        protected bool IsValidEPSR_EPT(decimal epsr_ept)
		{
		    // Scales by 1000 and lets Convert.ToInt64 round, then requires a multiple of 10, which
		    // is 0.01 resolution. The upper bound 99 itself is exempt from the resolution test.
		    bool epsr_eptIsValid = true;
			
		    // check max/min
		    if(Convert.ToInt64(epsr_ept * 1000) < Convert.ToInt64(-9 * 1000) || Convert.ToInt64(epsr_ept * 1000) > Convert.ToInt64(99 * 1000))
		        epsr_eptIsValid = false;
		    // check resolution
            else if(Convert.ToInt64(epsr_ept * 1000) % Convert.ToInt64(0.01M * 1000) != 0 && epsr_ept != 99)
		        epsr_eptIsValid = false;
			
		    return epsr_eptIsValid;
		}
		protected bool IsValidEPSR_EPN(decimal epsr_epn)
		{
		    // Same test over -999..9999: 12.34 gives 12340 and passes, while 12.345 gives 12345
		    // and fails.
		    bool epsr_epnIsValid = true;
			
		    // check max/min
		    if(Convert.ToInt64(epsr_epn * 1000) < Convert.ToInt64(-999 * 1000) || Convert.ToInt64(epsr_epn * 1000) > Convert.ToInt64(9999 * 1000))
		        epsr_epnIsValid = false;
		    // check resolution
            else if(Convert.ToInt64(epsr_epn * 1000) % Convert.ToInt64(0.01M * 1000) != 0 && epsr_epn != 9999)
		        epsr_epnIsValid = false;
			
		    return epsr_epnIsValid;
		}
		protected bool IsValidEPSR_GNL(decimal epsr_gnl)
		{
		    bool epsr_gnlIsValid = true;
			
		    // check max/min
		    if(Convert.ToInt64(epsr_gnl * 1000) < Convert.ToInt64(-999 * 1000) || Convert.ToInt64(epsr_gnl * 1000) > Convert.ToInt64(9999 * 1000))
		        epsr_gnlIsValid = false;
		    // check resolution
            else if(Convert.ToInt64(epsr_gnl * 1000) % Convert.ToInt64(0.01M * 1000) != 0 && epsr_gnl != 9999)
		        epsr_gnlIsValid = false;
			
		    return epsr_gnlIsValid;
		}
		protected bool IsValidEPSR_GN(string epsr_gn)
		{
		    // An empty string passes; null or more than 65535 characters fails.
		    bool epsr_gnIsValid = true;
			
		    // check valid string length
		    if(epsr_gn == null || epsr_gn.Length < 0 || epsr_gn.Length > 65535)
		        epsr_gnIsValid = false;
			
		    return epsr_gnIsValid;
		}
		protected bool IsValidEPSR_SVL(decimal epsr_svl)
		{
		    bool epsr_svlIsValid = true;
			
		    // check max/min
		    if(Convert.ToInt64(epsr_svl * 1000) < Convert.ToInt64(-999 * 1000) || Convert.ToInt64(epsr_svl * 1000) > Convert.ToInt64(9999 * 1000))
		        epsr_svlIsValid = false;
		    // check resolution
            else if(Convert.ToInt64(epsr_svl * 1000) % Convert.ToInt64(0.01M * 1000) != 0 && epsr_svl != 9999)
		        epsr_svlIsValid = false;
			
		    return epsr_svlIsValid;
		}
		protected bool IsValidEPSR_SV(string epsr_sv)
		{
		    bool epsr_svIsValid = true;
			
		    // check valid string length
		    if(epsr_sv == null || epsr_sv.Length < 0 || epsr_sv.Length > 65535)
		        epsr_svIsValid = false;
			
		    return epsr_svIsValid;
		}
		protected bool IsValidEPSR_MSGL(decimal epsr_msgl)
		{
		    bool epsr_msglIsValid = true;
			
		    // check max/min
		    if(Convert.ToInt64(epsr_msgl * 1000) < Convert.ToInt64(-999 * 1000) || Convert.ToInt64(epsr_msgl * 1000) > Convert.ToInt64(9999 * 1000))
		        epsr_msglIsValid = false;
		    // check resolution
            else if(Convert.ToInt64(epsr_msgl * 1000) % Convert.ToInt64(0.01M * 1000) != 0 && epsr_msgl != 9999)
		        epsr_msglIsValid = false;
			
		    return epsr_msglIsValid;
		}
		protected bool IsValidEPSR_MSG(string epsr_msg)
		{
		    bool epsr_msgIsValid = true;
			
		    // check valid string length
		    if(epsr_msg == null || epsr_msg.Length < 0 || epsr_msg.Length > 65535)
		        epsr_msgIsValid = false;
			
		    return epsr_msgIsValid;
		}
		protected bool IsValidID(uint id)
		{
		    // Only values above 4294967040 fail here.
		    bool idIsValid = true;
			
		    // check max/min
		    if(id < 0 || id > 4294967040)
		        idIsValid = false;
		    // check resolution
            else if(id % 1 != 0 && id != 4294967040)
		        idIsValid = false;
			
		    return idIsValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
		    // The length limit for the two label strings is 255 characters rather than 65535.
		    bool rmrlabelIsValid = true;
			
		    // check valid string length
		    if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		        rmrlabelIsValid = false;
			
		    return rmrlabelIsValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
		    bool rmrtypeIsValid = true;
			
		    // check valid string length
		    if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		        rmrtypeIsValid = false;
			
		    return rmrtypeIsValid;
		}


        #region EPSR Structure
        /// <summary>
        /// Backing store for every property; all reads and writes in the class go through _EPSR,
        /// and Equals compares it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SEPSR
        {
            public decimal EPSR_EPT;
        public decimal EPSR_EPN;
        public decimal EPSR_GNL;
        public string EPSR_GN;
        public decimal EPSR_SVL;
        public string EPSR_SV;
        public decimal EPSR_MSGL;
        public string EPSR_MSG;
        public uint ID;
        public string RmrLabel;
        public string RmrType;

        };
        #endregion // EPSR Structure
        
        #endregion // Methods
        #region Notification

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again, so turning notifications off also silences direct
            // calls from subclasses.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region Variables
		private SEPSR _EPSR;

        #endregion

    }
}
