/*
 * Holds one level-table record as ten values in a private struct, and every write goes through a
 * property setter that clamps and validates the value and then raises PropertyChanged. The
 * constructors, SetValues and payload parsing all assign through those setters, so they all apply
 * the same range and step rules. The stored values are written out as comma-separated
 * configuration lines, as a single macro string chosen by parameter number, or as a command
 * payload. SetEPACommandPayload reads that payload back using the same field order, and
 * LEVELTABLE_PVL and LEVELTABLE_MSGL give the character counts of the two strings.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Globalization;
using PelreTix;

namespace EPATimpProtocol_V8
{    
    public class CLEVELTABLE : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. The getters read it directly, and Equals compares it
        /// field by field without going through the properties.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack = 1,CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private  struct SLEVELTABLE
        {       
            public decimal LEVELTABLE_TOV;
            public decimal LEVELTABLE_TN;
            public decimal LEVELTABLE_NE;
            public decimal LEVELTABLE_PVL;
            public string LEVELTABLE_PV;
            public decimal LEVELTABLE_MSGL;
            public string LEVELTABLE_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };
        
        private SLEVELTABLE _LEVELTABLE;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();           
        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged. While it is false, no
        /// PropertyChanged event is raised; SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        public CLEVELTABLE()
        {         
            // The strings start empty before the defaults are applied, so a string setter that
            // rejects a value leaves "" behind rather than null.
            _LEVELTABLE.LEVELTABLE_PV = string.Empty;
            _LEVELTABLE.LEVELTABLE_MSG = string.Empty;
            _LEVELTABLE.RmrLabel = string.Empty;
            _LEVELTABLE.RmrType = string.Empty;
            SetDefaultValues();
        }
        public CLEVELTABLE(CLEVELTABLE leveltable) : this()
        {           
            // this() has already stored the defaults. The copy then goes through the setters, so
            // every copied value is clamped and validated again.
            SetValues(leveltable);
        }
        ~CLEVELTABLE()
        {          
        }

        //
        // Access functions
        //
        public decimal LEVELTABLE_TOV
        {
            get { return _LEVELTABLE.LEVELTABLE_TOV;}
            set
            {
                // A new value is first clamped to the range -999 to 9999 and then checked by
                // IsValidLEVELTABLE_TOV. A value that fails the check is dropped silently and the
                // old value stays.
                if (value != _LEVELTABLE.LEVELTABLE_TOV)
                {
                    decimal valueToSet = value;

                    // Clamping happens before validation. For example, 12000 becomes 9999 and is
                    // then stored, because 9999000 thousandths is a multiple of 10.
                    if (valueToSet > 9999000M/1000)
                        valueToSet = 9999000M/1000;
                    if (valueToSet < -999000M/1000)
                        valueToSet = -999000M/1000;

                    if (IsValidLEVELTABLE_TOV(valueToSet))
                        _LEVELTABLE.LEVELTABLE_TOV = valueToSet;
                }               
                // Raised even when the value was equal to the stored one, or was rejected by the
                // validity check.
                if (_SendNotification) OnPropertyChanged("LEVELTABLE_TOV");                
            }
        }
        /// <summary>
        /// Same clamp, step check and notification rules as LEVELTABLE_TOV.
        /// </summary>
        public decimal LEVELTABLE_TN
        {
            get { return _LEVELTABLE.LEVELTABLE_TN;}
            set
            {
                if (value != _LEVELTABLE.LEVELTABLE_TN)
                {
                    decimal valueToSet = value;

                    if (valueToSet > 9999000M/1000)
                        valueToSet = 9999000M/1000;
                    if (valueToSet < -999000M/1000)
                        valueToSet = -999000M/1000;

                    if (IsValidLEVELTABLE_TN(valueToSet))
                        _LEVELTABLE.LEVELTABLE_TN = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("LEVELTABLE_TN");                
            }
        }
        /// <summary>
        /// Same clamp, step check and notification rules as LEVELTABLE_TOV.
        /// </summary>
        public decimal LEVELTABLE_NE
        {
            get { return _LEVELTABLE.LEVELTABLE_NE;}
            set
            {
                if (value != _LEVELTABLE.LEVELTABLE_NE)
                {
                    decimal valueToSet = value;

                    if (valueToSet > 9999000M/1000)
                        valueToSet = 9999000M/1000;
                    if (valueToSet < -999000M/1000)
                        valueToSet = -999000M/1000;

                    if (IsValidLEVELTABLE_NE(valueToSet))
                        _LEVELTABLE.LEVELTABLE_NE = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("LEVELTABLE_NE");                
            }
        }
        /// <summary>
        /// Same rules as LEVELTABLE_TOV. SetEPACommandPayload also uses this value as the number of
        /// characters to read for LEVELTABLE_PV.
        /// </summary>
        public decimal LEVELTABLE_PVL
        {
            get { return _LEVELTABLE.LEVELTABLE_PVL;}
            set
            {
                if (value != _LEVELTABLE.LEVELTABLE_PVL)
                {
                    decimal valueToSet = value;

                    if (valueToSet > 9999000M/1000)
                        valueToSet = 9999000M/1000;
                    if (valueToSet < -999000M/1000)
                        valueToSet = -999000M/1000;

                    if (IsValidLEVELTABLE_PVL(valueToSet))
                        _LEVELTABLE.LEVELTABLE_PVL = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("LEVELTABLE_PVL");                
            }
        }
        public string LEVELTABLE_PV
        {
            get { return _LEVELTABLE.LEVELTABLE_PV;}
            set
            {
                // Strings are not clamped, only validated. A null value or one longer than 65535
                // characters is ignored, and the notification is still raised.
                if (value != _LEVELTABLE.LEVELTABLE_PV)
                {
                    string valueToSet = value;

                    if (IsValidLEVELTABLE_PV(valueToSet))
                        _LEVELTABLE.LEVELTABLE_PV = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("LEVELTABLE_PV");                
            }
        }
        /// <summary>
        /// Same rules as LEVELTABLE_TOV. SetEPACommandPayload also uses this value as the number of
        /// characters to read for LEVELTABLE_MSG.
        /// </summary>
        public decimal LEVELTABLE_MSGL
        {
            get { return _LEVELTABLE.LEVELTABLE_MSGL;}
            set
            {
                if (value != _LEVELTABLE.LEVELTABLE_MSGL)
                {
                    decimal valueToSet = value;

                    if (valueToSet > 9999000M/1000)
                        valueToSet = 9999000M/1000;
                    if (valueToSet < -999000M/1000)
                        valueToSet = -999000M/1000;

                    if (IsValidLEVELTABLE_MSGL(valueToSet))
                        _LEVELTABLE.LEVELTABLE_MSGL = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("LEVELTABLE_MSGL");                
            }
        }
        public string LEVELTABLE_MSG
        {
            get { return _LEVELTABLE.LEVELTABLE_MSG;}
            set
            {
                if (value != _LEVELTABLE.LEVELTABLE_MSG)
                {
                    string valueToSet = value;

                    if (IsValidLEVELTABLE_MSG(valueToSet))
                        _LEVELTABLE.LEVELTABLE_MSG = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("LEVELTABLE_MSG");                
            }
        }
        public uint ID
        {
            get { return _LEVELTABLE.ID;}
            set
            {
                if (value != _LEVELTABLE.ID)
                {
                    uint valueToSet = value;

                    // Values above 4294967040 are cut down to it before IsValidID runs, so the
                    // check never sees a larger value.
                    if (valueToSet > 4294967040)
                        valueToSet = 4294967040;
                    if (valueToSet < 0)
                        valueToSet = 0;

                    if (IsValidID(valueToSet))
                        _LEVELTABLE.ID = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("ID");                
            }
        }
        public string RmrLabel
        {
            get { return _LEVELTABLE.RmrLabel;}
            set
            {
                if (value != _LEVELTABLE.RmrLabel)
                {
                    string valueToSet = value;

                    if (IsValidRmrLabel(valueToSet))
                        _LEVELTABLE.RmrLabel = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("RmrLabel");                
            }
        }
        public string RmrType
        {
            get { return _LEVELTABLE.RmrType;}
            set
            {
                if (value != _LEVELTABLE.RmrType)
                {
                    string valueToSet = value;

                    if (IsValidRmrType(valueToSet))
                        _LEVELTABLE.RmrType = valueToSet;
                }               
                if (_SendNotification) OnPropertyChanged("RmrType");                
            }
        }

        //
        // Parameter information
        //

        public static uint LEVELTABLE_TOV_ParameterNumber{ get{ return 0;}}
        /// <summary>
        /// ParameterNumber is the third field of each config line and the case picked in
        /// GetEPAMacroString. MaxParameterSize is the width passed for each number in the payload;
        /// the strings have 0, because their length is carried by the preceding length field.
        /// </summary>
        public static uint LEVELTABLE_TOV_MaxParameterSize{ get{ return 4;}}
        public static uint LEVELTABLE_TOV_PropertyID{ get{ return 4986;}}
        public static uint LEVELTABLE_TN_ParameterNumber{ get{ return 1;}}
        public static uint LEVELTABLE_TN_MaxParameterSize{ get{ return 4;}}
        public static uint LEVELTABLE_TN_PropertyID{ get{ return 4987;}}
        public static uint LEVELTABLE_NE_ParameterNumber{ get{ return 2;}}
        public static uint LEVELTABLE_NE_MaxParameterSize{ get{ return 4;}}
        public static uint LEVELTABLE_NE_PropertyID{ get{ return 4988;}}
        public static uint LEVELTABLE_PVL_ParameterNumber{ get{ return 3;}}
        public static uint LEVELTABLE_PVL_MaxParameterSize{ get{ return 4;}}
        public static uint LEVELTABLE_PVL_PropertyID{ get{ return 4989;}}
        public static uint LEVELTABLE_PV_ParameterNumber{ get{ return 4;}}
        public static uint LEVELTABLE_PV_MaxParameterSize{ get{ return 0;}}
        public static uint LEVELTABLE_PV_PropertyID{ get{ return 4990u;}}
        public static uint LEVELTABLE_MSGL_ParameterNumber{ get{ return 5;}}
        public static uint LEVELTABLE_MSGL_MaxParameterSize{ get{ return 4;}}
        public static uint LEVELTABLE_MSGL_PropertyID{ get{ return 4991u;}}
        public static uint LEVELTABLE_MSG_ParameterNumber{ get{ return 6;}}
        public static uint LEVELTABLE_MSG_MaxParameterSize{ get{ return 0;}}
        public static uint LEVELTABLE_MSG_PropertyID{ get{ return 4992u;}}

        /// <summary>
        /// ID, RmrLabel and RmrType appear in no config line or macro case. Only ID's size takes
        /// part in the payload length sum, and that size is 0.
        /// </summary>
        public static uint ID_ParameterNumber{ get{ return 0;}}
        public static uint ID_MaxParameterSize{ get{ return 0;}}
        public static uint ID_PropertyID{ get{ return 5480u;}}
        public static uint RmrLabel_ParameterNumber{ get{ return 0;}}
        public static uint RmrLabel_MaxParameterSize{ get{ return 0;}}
        public static uint RmrLabel_PropertyID{ get{ return 65538u;}}
        public static uint RmrType_ParameterNumber{ get{ return 0;}}
        public static uint RmrType_MaxParameterSize{ get{ return 0;}}
        public static uint RmrType_PropertyID{ get{ return 65539u;}}

        //
        // Various functions
        //   
        public virtual void SetDefaultValues()
        {
            // 0 / 1000M evaluates to 0. Each assignment goes through its setter and raises
            // PropertyChanged when notifications are on.
            LEVELTABLE_TOV = 0 / (1000M);
            LEVELTABLE_TN = 0 / (1000M);
            LEVELTABLE_NE = 0 / (1000M);
            LEVELTABLE_PVL = 0 / (1000M);
            LEVELTABLE_PV = "";     
            LEVELTABLE_MSGL = 0 / (1000M);
            LEVELTABLE_MSG = "";     
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        public void SetValues(CLEVELTABLE leveltable)
        {
			   
            // The source's values already passed the same rules there, so they are normally stored
            // unchanged. Each assignment raises its own notification.
            LEVELTABLE_TOV = leveltable.LEVELTABLE_TOV;
            LEVELTABLE_TN = leveltable.LEVELTABLE_TN;
            LEVELTABLE_NE = leveltable.LEVELTABLE_NE;
            LEVELTABLE_PVL = leveltable.LEVELTABLE_PVL;
            LEVELTABLE_PV = leveltable.LEVELTABLE_PV;
            LEVELTABLE_MSGL = leveltable.LEVELTABLE_MSGL;
            LEVELTABLE_MSG = leveltable.LEVELTABLE_MSG;
            ID = leveltable.ID;
            RmrLabel = leveltable.RmrLabel;
            RmrType = leveltable.RmrType;
        }

		public override bool Equals(object other)
		{
		    if (!(other is CLEVELTABLE))
		          return false;

		   // Compares the private struct fields directly. The is check also accepts derived types,
		   // and strings are compared by value with ==.
		   return ((_LEVELTABLE.LEVELTABLE_TOV == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_TOV) 
		                && 			               (_LEVELTABLE.LEVELTABLE_TN == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_TN) 
		                && 			               (_LEVELTABLE.LEVELTABLE_NE == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_NE) 
		                && 			               (_LEVELTABLE.LEVELTABLE_PVL == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_PVL) 
		                && 			               (_LEVELTABLE.LEVELTABLE_PV == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_PV) 
		                && 			               (_LEVELTABLE.LEVELTABLE_MSGL == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_MSGL) 
		                && 			               (_LEVELTABLE.LEVELTABLE_MSG == ((CLEVELTABLE)other)._LEVELTABLE.LEVELTABLE_MSG) 
		                && 			               (_LEVELTABLE.ID == ((CLEVELTABLE)other)._LEVELTABLE.ID) 
		                && 			               (_LEVELTABLE.RmrLabel == ((CLEVELTABLE)other)._LEVELTABLE.RmrLabel) 
		                && 			               (_LEVELTABLE.RmrType == ((CLEVELTABLE)other)._LEVELTABLE.RmrType));
		}

		public override int GetHashCode() 
		{
			return base.GetHashCode(); 
		}

        public virtual bool IsValid()
        {
             return (false
                  || IsValidLEVELTABLE_TOV(_LEVELTABLE.LEVELTABLE_TOV)
                  || IsValidLEVELTABLE_TN(_LEVELTABLE.LEVELTABLE_TN)
                  || IsValidLEVELTABLE_NE(_LEVELTABLE.LEVELTABLE_NE)
                  || IsValidLEVELTABLE_PVL(_LEVELTABLE.LEVELTABLE_PVL)
                  || IsValidLEVELTABLE_PV(_LEVELTABLE.LEVELTABLE_PV)
                  || IsValidLEVELTABLE_MSGL(_LEVELTABLE.LEVELTABLE_MSGL)
                  || IsValidLEVELTABLE_MSG(_LEVELTABLE.LEVELTABLE_MSG)
                  || IsValidID(_LEVELTABLE.ID)
                  || IsValidRmrLabel(_LEVELTABLE.RmrLabel)
                  || IsValidRmrType(_LEVELTABLE.RmrType)
                 );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Empty;
            uint _SubBlockNumber = 0;

            // The prefix holds sub-block 0 and the record ID. For example, with ID 5 and
            // LEVELTABLE_TOV 1.5, the first line appended is "0,5,0,0,1.5" followed by CRLF.
            configBeginning = string.Format("{0},{1},", _SubBlockNumber, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
            // The values go through string.Format with the invariant culture, so 1.5 is always
            // written as "1.5" and adds no extra comma to the
            // comma-separated fields.
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, LEVELTABLE_TOV_ParameterNumber, LEVELTABLE_TOV);   
            // The lines are appended to configString, never replacing it, in parameter-number
            // order 0 to 6. The fourth field is always 0, and the two strings are written as they
            // are.
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, LEVELTABLE_TN_ParameterNumber, LEVELTABLE_TN);   
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, LEVELTABLE_NE_ParameterNumber, LEVELTABLE_NE);   
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, LEVELTABLE_PVL_ParameterNumber, LEVELTABLE_PVL);   
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, LEVELTABLE_PV_ParameterNumber, LEVELTABLE_PV);   
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, LEVELTABLE_MSGL_ParameterNumber, LEVELTABLE_MSGL);   
            configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, LEVELTABLE_MSG_ParameterNumber, LEVELTABLE_MSG);   
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, giving for example "0,5" for ID 5.
            configString = string.Format("{0},{1}", 0, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 0 or a parameter number outside 0 to 6
            // returns an empty string.
            macrostring = string.Empty;
            string subBlockParamString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
               switch(parameterNumber)
               { 
                    // For example, prefix "M" and parameterNumber 2 with LEVELTABLE_NE 3.25 give
                    // "M,3.25".
                    case 0 : macrostring = string.Format("{0},{1}", prefix, LEVELTABLE_TOV);break;
                    case 1 : macrostring = string.Format("{0},{1}", prefix, LEVELTABLE_TN);break;
                    case 2 : macrostring = string.Format("{0},{1}", prefix, LEVELTABLE_NE);break;
                    case 3 : macrostring = string.Format("{0},{1}", prefix, LEVELTABLE_PVL);break;
                    case 4 : macrostring = string.Format("{0},{1}", prefix, LEVELTABLE_PV);break;
                    case 5 : macrostring = string.Format("{0},{1}", prefix, LEVELTABLE_MSGL);break;
                    case 6 : macrostring = string.Format("{0},{1}", prefix, LEVELTABLE_MSG); break;
               }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint parameterSize = 0;
            // Five numeric fields of 4 each, plus the string sizes and ID size of 0, give 20. The
            // result is therefore always "20", whatever the string contents are.
            parameterSize = LEVELTABLE_TOV_MaxParameterSize; 
            parameterSize += LEVELTABLE_TN_MaxParameterSize; 
            parameterSize += LEVELTABLE_NE_MaxParameterSize; 
            parameterSize += LEVELTABLE_PVL_MaxParameterSize; 
            parameterSize += LEVELTABLE_PV_MaxParameterSize; 
            parameterSize += LEVELTABLE_MSGL_MaxParameterSize; 
            parameterSize += LEVELTABLE_MSG_MaxParameterSize; 
            parameterSize += ID_MaxParameterSize; 
           
            payloadLength = string.Format("{0}",  parameterSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to payload in a fixed order: TOV, TN, NE, PVL, PV, MSGL, MSG.
            // SetEPACommandPayload reads fields in the same order, so the two must change
            // together.
            payload += C1Packet.ConvertNumberToString(LEVELTABLE_TOV, LEVELTABLE_TOV_MaxParameterSize, LEVELTABLE_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVELTABLE_TN, LEVELTABLE_TN_MaxParameterSize, LEVELTABLE_TN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVELTABLE_NE, LEVELTABLE_NE_MaxParameterSize, LEVELTABLE_NE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVELTABLE_PVL, LEVELTABLE_PVL_MaxParameterSize, LEVELTABLE_PVL.ToString().Length);
            // The string goes in as raw text with no separator. LEVELTABLE_PVL, written just
            // before it, is what lets a reader find where it ends.
            payload += LEVELTABLE_PV;
            payload += C1Packet.ConvertNumberToString(LEVELTABLE_MSGL, LEVELTABLE_MSGL_MaxParameterSize, LEVELTABLE_MSGL.ToString().Length);
            payload += LEVELTABLE_MSG;
        }

        
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
           
            // Each call advances index past the field it read, so the order of these calls fixes
            // the byte layout.
            LEVELTABLE_TOV = C1Packet.ConvertStringToNumber(payload, ref index, LEVELTABLE_TOV_MaxParameterSize);
            LEVELTABLE_TN = C1Packet.ConvertStringToNumber(payload, ref index, LEVELTABLE_TN_MaxParameterSize);
            LEVELTABLE_NE = C1Packet.ConvertStringToNumber(payload, ref index, LEVELTABLE_NE_MaxParameterSize);
            LEVELTABLE_PVL = C1Packet.ConvertStringToNumber(payload, ref index, LEVELTABLE_PVL_MaxParameterSize);
            int length = 0;
            // The length field must be read before its string. Convert.ToInt32 rounds a fractional
            // length to the nearest integer, and Substring throws ArgumentOutOfRangeException if
            // the payload is shorter than index plus length.
            length = Convert.ToInt32(LEVELTABLE_PVL);
            // Trim('\0') removes NUL characters at both ends of the slice, so a padded field is
            // stored without its padding.
            LEVELTABLE_PV = payload.Substring(index, length).Trim('\0');
            index += length;
            LEVELTABLE_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, LEVELTABLE_MSGL_MaxParameterSize);
            length = Convert.ToInt32(LEVELTABLE_MSGL);
            LEVELTABLE_MSG = payload.Substring(index, length).Trim('\0');
            index += length;
            
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // The default parameter true switches notifications back on when the method is called
            // with no argument.
            _SendNotification = send;
        }
        protected bool IsValidLEVELTABLE_TOV(decimal leveltable_tov)
        {
            bool valid = true;

            // Works in thousandths so the decimal range test is done on integers. For example,
            // -1000 gives -1000000, which is below -999000 and is rejected.
            if (Convert.ToInt64(leveltable_tov * 1000)  < Convert.ToInt64(-999000M/1000 * 1000)  
            || Convert.ToInt64(leveltable_tov * 1000)  > Convert.ToInt64(9999000M/1000 * 1000))
            {
                valid = false; 
            }
            
            else if ((Convert.ToInt64(leveltable_tov * 1000) % Convert.ToInt64(10000M/1000)) != 0 && leveltable_tov != 9999000M/1000)
           {
                valid = false;
            }
      
            return valid;	    
        }
        protected bool IsValidLEVELTABLE_TN(decimal leveltable_tn)
        {
            bool valid = true;

            if (Convert.ToInt64(leveltable_tn * 1000)  < Convert.ToInt64(-999000M/1000 * 1000)  
            || Convert.ToInt64(leveltable_tn * 1000)  > Convert.ToInt64(9999000M/1000 * 1000))
            {
                valid = false; 
            }
            
            else if ((Convert.ToInt64(leveltable_tn * 1000) % Convert.ToInt64(10000M/1000)) != 0 && leveltable_tn != 9999000M/1000)
           {
                valid = false;
            }
      
            return valid;	    
        }
        protected bool IsValidLEVELTABLE_NE(decimal leveltable_ne)
        {
            bool valid = true;

            if (Convert.ToInt64(leveltable_ne * 1000)  < Convert.ToInt64(-999000M/1000 * 1000)  
            || Convert.ToInt64(leveltable_ne * 1000)  > Convert.ToInt64(9999000M/1000 * 1000))
            {
                valid = false; 
            }
            
            else if ((Convert.ToInt64(leveltable_ne * 1000) % Convert.ToInt64(10000M/1000)) != 0 && leveltable_ne != 9999000M/1000)
           {
                valid = false;
            }
      
            return valid;	    
        }
        protected bool IsValidLEVELTABLE_PVL(decimal leveltable_pvl)
        {
            bool valid = true;

            if (Convert.ToInt64(leveltable_pvl * 1000)  < Convert.ToInt64(-999000M/1000 * 1000)  
            || Convert.ToInt64(leveltable_pvl * 1000)  > Convert.ToInt64(9999000M/1000 * 1000))
            {
                valid = false; 
            }
            
            else if ((Convert.ToInt64(leveltable_pvl * 1000) % Convert.ToInt64(10000M/1000)) != 0 && leveltable_pvl != 9999000M/1000)
           {
                valid = false;
            }
      
            return valid;	    
        }
        protected bool IsValidLEVELTABLE_PV(string leveltable_pv)
        {
            bool valid = true;

            // An empty string is accepted; only null or more than 65535 characters fails.
            if (leveltable_pv == null 
               || (leveltable_pv.Length < 0)           
			   || (leveltable_pv.Length > 65535))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidLEVELTABLE_MSGL(decimal leveltable_msgl)
        {
            bool valid = true;

            if (Convert.ToInt64(leveltable_msgl * 1000)  < Convert.ToInt64(-999000M/1000 * 1000)  
            || Convert.ToInt64(leveltable_msgl * 1000)  > Convert.ToInt64(9999000M/1000 * 1000))
            {
                valid = false; 
            }
            
            else if ((Convert.ToInt64(leveltable_msgl * 1000) % Convert.ToInt64(10000M/1000)) != 0 && leveltable_msgl != 9999000M/1000)
           {
                valid = false;
            }
      
            return valid;	    
        }
        protected bool IsValidLEVELTABLE_MSG(string leveltable_msg)
        {
            bool valid = true;

            if (leveltable_msg == null 
               || (leveltable_msg.Length < 0)           
			   || (leveltable_msg.Length > 65535))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // The upper bound is the same 4294967040 that the ID setter clamps to.
            if (id < 0 || id > 4294967040)
            {
                valid = false; 
            }
            
            else if ((id % 1) != 0 && id != 4294967040)
           {
                valid = false;
            }
      
            return valid;	    
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Label and type strings are limited to 255 characters, and the empty string passes.
            if (rmrlabel == null 
               || (rmrlabel.Length < 0)           
			   || (rmrlabel.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null 
               || (rmrtype.Length < 0)           
			   || (rmrtype.Length > 255))
            {
                valid = false;
            }
            return valid;
        }


		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here too, so calls from outside the setters are also silenced
			// while it is off.
			if (PropertyChanged != null && _SendNotification)
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

    }
}
