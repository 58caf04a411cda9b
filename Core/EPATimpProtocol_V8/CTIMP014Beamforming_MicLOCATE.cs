/*
 * Holds three byte-sized locate settings (mode, timeout, enable) plus an ID and two label strings
 * in a packed private struct. It exposes them as change-notifying properties whose setters clamp,
 * validate and then store each value. Defaults from SetDefaultValues and copies from SetValues go
 * through those same setters. The three byte settings are written as block 18, parameters 1 to 3:
 * as comma-separated config lines, as a macro string, or as a fixed-width command payload whose
 * length is the sum of the MaxParameterSize values. SetEPACommandPayload reads that payload back
 * in the order GetEPACommandPayload writes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so bound listeners are told about each setter call by the
    /// public property name, subject to the _SendNotification switch.
    /// </summary>
    public class CTIMP014Beamforming_MicLOCATE : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing keeps the three byte fields adjacent with no
        /// padding; each trailing comment gives the property ID that the matching _PropertyID
        /// getter returns.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014Beamforming_MicLOCATE
        {
            public byte TIMP014Beamforming_MicLOCATE_LOCATE_MODE; //1505
            public byte TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT; //1506
            public byte TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE; //1507

            /// <summary>
            /// Written as the second field of the config prefix and of the group config string; the
            /// setter caps it at 0xFFFFFF00.
            /// </summary>
            public UInt32 ID; //Property ID 0x1568
            /// <summary>
            /// The label and type strings are stored, validated and compared in Equals, but no EPA
            /// string or payload built below includes them.
            /// </summary>
            public String RmrLabel;//Property ID 0x10002
            public String RmrType;//Property ID 0x10003
        };

        /// <summary>
        /// Single backing store for every property; as a struct field it is mutated in place, so
        /// each setter writes straight into it.
        /// </summary>
        STIMP014Beamforming_MicLOCATE _TIMP014Beamforming_MicLOCATE = new STIMP014Beamforming_MicLOCATE();
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged; true by default, so a new object notifies until
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014Beamforming_MicLOCATE()
        {            
            // Starting the strings at empty rather than null means the getters never return null,
            // even before SetDefaultValues runs.
            _TIMP014Beamforming_MicLOCATE.RmrLabel = string.Empty;
            _TIMP014Beamforming_MicLOCATE.RmrType = string.Empty;             

            // Because SetDefaultValues is virtual, a derived override runs here before the derived
            // constructor body has run.
            SetDefaultValues();
        }

        public CTIMP014Beamforming_MicLOCATE (CTIMP014Beamforming_MicLOCATE timp014beamforming_miclocate) : this()
        {           
            // this() runs first, so defaults are applied and then overwritten field by field from
            // the source; a null source makes SetValues throw NullReferenceException.
            SetValues(timp014beamforming_miclocate);
        }

        ~CTIMP014Beamforming_MicLOCATE ()
        {
        }

        public Byte TIMP014Beamforming_MicLOCATE_LOCATE_MODE
        {
            get { return _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_MODE; }

            // Clamps into 0–1 before validating, so assigning 5 stores 1; the clamped value always
            // passes the range check, so out-of-range input is corrected rather than rejected.
            set
            {
                if(value != _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_MODE)
                {
                    byte corectedValue = value;
                                        
                    if(corectedValue > 1)
                        corectedValue = 1;

                    if(corectedValue < 0)
                        corectedValue = 0;                    

                    if(IsValidTIMP014Beamforming_MicLOCATE_LOCATE_MODE(corectedValue))
                        _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_MODE = corectedValue;
                }
                
                // Raised whether or not the value changed, so listeners can get repeated
                // notifications for the same value.
                if(_SendNotification)
                    OnPropertyChanged("TIMP014Beamforming_MicLOCATE_LOCATE_MODE");
            }
        }

        /// <summary>
        /// Parameter number used for this setting in the block 18 config lines and macro strings;
        /// MaxParameterSize is its slot width in the command payload.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_MODE_ParameterNumber
        {
            get { return 1; } 
        }

        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_MODE_PropertyID
        {
            get { return 1505; } 
        }               

        public Byte TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT
        {
            get { return _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT; }

            // Clamps into 1–60: assigning 0 stores 1 and assigning 200 stores 60, so the stored
            // timeout is never zero.
            set
            {
                if(value != _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT)
                {
                    byte corectedValue = value;
                                        
                    if(corectedValue > 60)
                        corectedValue = 60;

                    if(corectedValue < 1)
                        corectedValue = 1;                    

                    if(IsValidTIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT(corectedValue))
                        _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT = corectedValue;
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT");
            }
        }

        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber
        {
            get { return 2; } 
        }

        /// <summary>
        /// The widest payload slot of the three byte settings, 5 against 3 each for mode and
        /// enable.
        /// </summary>
        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize
        {
            get { return 5; }
        }

        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT_PropertyID
        {
            get { return 1506; } 
        }               

        public Byte TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE
        {
            get { return _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE; }

            // Same 0–1 clamp as the mode setter; for example, assigning 2 stores 1.
            set
            {
                if(value != _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE)
                {
                    byte corectedValue = value;
                                        
                    if(corectedValue > 1)
                        corectedValue = 1;

                    if(corectedValue < 0)
                        corectedValue = 0;                    

                    if(IsValidTIMP014Beamforming_MicLOCATE_LOCATE_ENABLE(corectedValue))
                        _TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE = corectedValue;
                }
                
                if(_SendNotification)
                    OnPropertyChanged("TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE");
            }
        }

        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE_ParameterNumber
        {
            get { return 3; } 
        }

        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE_PropertyID
        {
            get { return 1507; } 
        }               

        public UInt32 ID
        {
            get { return _TIMP014Beamforming_MicLOCATE.ID; }

            // Caps the value at 0xFFFFFF00, so assigning 0xFFFFFFFF stores 0xFFFFFF00.
            set
            {
                if(value != _TIMP014Beamforming_MicLOCATE.ID)
                {
                    UInt32 corectedValue = value;
                                        
                    if(corectedValue > 0xFFFFFF00)
                        corectedValue = 0xFFFFFF00;

                    if(corectedValue < 0)
                        corectedValue = 0;                    

                    if(IsValidID(corectedValue))
                        _TIMP014Beamforming_MicLOCATE.ID = corectedValue;
                }
                
                if(_SendNotification)
                    OnPropertyChanged("ID");
            }            
        }               

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0: they are not numbered block
        /// parameters and add nothing to the payload length.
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
            get { return 0x1568; } 
        }               

        public String RmrLabel
        {
            get { return _TIMP014Beamforming_MicLOCATE.RmrLabel; }

            // Strings are not clamped; a null value or one longer than 255 characters fails
            // IsValidRmrLabel, the old label is kept, and PropertyChanged is still raised.
            set
            {
                if(value != _TIMP014Beamforming_MicLOCATE.RmrLabel)
                {
                    String corectedValue = value;
                    
                    
                    if(IsValidRmrLabel(corectedValue))
                        _TIMP014Beamforming_MicLOCATE.RmrLabel = corectedValue;
                }
                
                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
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
            get { return 0x10002; } 
        }               

        public String RmrType
        {
            get { return _TIMP014Beamforming_MicLOCATE.RmrType; }

            // Same rule as RmrLabel: a rejected value leaves the old type in place.
            set
            {
                if(value != _TIMP014Beamforming_MicLOCATE.RmrType)
                {
                    String corectedValue = value;
                    
                    
                    if(IsValidRmrType(corectedValue))
                        _TIMP014Beamforming_MicLOCATE.RmrType = corectedValue;
                }
                
                if(_SendNotification)
                    OnPropertyChanged("RmrType");
            }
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
            get { return 0x10003; } 
        }               


        /// <summary>
        /// Every default passes through its setter, so listeners attached before a later call
        /// receive six notifications when notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Beamforming_MicLOCATE_LOCATE_MODE = 0;
            // The timeout default of 30 lies inside its 1–60 clamp range; the other defaults sit
            // at the bottom of their ranges.
            TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT = 30;
            TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        public void SetValues(CTIMP014Beamforming_MicLOCATE timp014beamforming_miclocate)
        {            
            // Copies through the setters rather than the struct, so each value is clamped again
            // and each assignment raises PropertyChanged when enabled.
            TIMP014Beamforming_MicLOCATE_LOCATE_MODE = timp014beamforming_miclocate.TIMP014Beamforming_MicLOCATE_LOCATE_MODE;
            TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT = timp014beamforming_miclocate.TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT;
            TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE = timp014beamforming_miclocate.TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE;
            ID = timp014beamforming_miclocate.ID;
            RmrLabel = timp014beamforming_miclocate.RmrLabel;
            RmrType = timp014beamforming_miclocate.RmrType;            
        }

        public override bool Equals (object other)
        {
            // Compares all six fields of both private structs; any object that is not this type,
            // including null, gives false.
            if(!(other is CTIMP014Beamforming_MicLOCATE))
                return false;             
            
            if (_TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_MODE != ((CTIMP014Beamforming_MicLOCATE)other)._TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_MODE )
            	return false;
            
            if (_TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT != ((CTIMP014Beamforming_MicLOCATE)other)._TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT )
            	return false;
            
            if (_TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE != ((CTIMP014Beamforming_MicLOCATE)other)._TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE )
            	return false;
            
            if (_TIMP014Beamforming_MicLOCATE.ID != ((CTIMP014Beamforming_MicLOCATE)other)._TIMP014Beamforming_MicLOCATE.ID )
            	return false;
            
            // String == compares content, not references, so two separately built equal labels
            // still match.
            if ((_TIMP014Beamforming_MicLOCATE.RmrLabel != ((CTIMP014Beamforming_MicLOCATE)other)._TIMP014Beamforming_MicLOCATE.RmrLabel ))
            	return false;
            
            if ((_TIMP014Beamforming_MicLOCATE.RmrType != ((CTIMP014Beamforming_MicLOCATE)other)._TIMP014Beamforming_MicLOCATE.RmrType ))
            	return false;
            
            return true;
        }

        public override int GetHashCode ()
        {
            return base.GetHashCode ();
        }

        public virtual bool IsValid()
        {
            // Joined with ||, so the result is true as soon as any one field passes its check and
            // false only if all six fail.
            return IsValidTIMP014Beamforming_MicLOCATE_LOCATE_MODE(_TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_MODE) ||            
               IsValidTIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT(_TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT) ||            
               IsValidTIMP014Beamforming_MicLOCATE_LOCATE_ENABLE(_TIMP014Beamforming_MicLOCATE.TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE) ||            
               IsValidID(_TIMP014Beamforming_MicLOCATE.ID) ||            
               IsValidRmrLabel(_TIMP014Beamforming_MicLOCATE.RmrLabel) ||            
               IsValidRmrType(_TIMP014Beamforming_MicLOCATE.RmrType);
        }

        public virtual void GetEPAConfigString(ref String configString)
        {
            // Builds the prefix "18,ID," and delegates; with ID 7 the prefix is "18,7," and the
            // overload below appends lines such as "18,7,18,2,30".
            String configBeginning = String.Format("{0},{1},", (UInt16)18, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {            
            // Appends to configString and never replaces it: one CRLF-terminated line per byte
            // setting in parameter order 1, 2, 3, each holding prefix, block 18, parameter number
            // and value. With prefix "18,7," and mode 1 the first line is "18,7,18,1,1".
            configString = String.Concat(configString, String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 1, (TIMP014Beamforming_MicLOCATE_LOCATE_MODE)));
            configString = String.Concat(configString, String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 2, (TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT)));
            configString = String.Concat(configString, String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)18, 3, (TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE)));
        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString instead of appending to it; ID 7 gives "18,7".
            configString = String.Format("{0},{1}", (UInt16)18, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so an unknown block or parameter number leaves the caller with an
            // empty string.
            macrostring = String.Empty;
            String templatePrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch(subBlockNumber)
            {
                case 18:
                    switch(parameterNumber)
                    {
                        // Only the caller's prefix and the value go into the result; for example,
                        // block 18, parameter 2 and timeout 30 give "prefix,30".
                        case 1: macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLOCATE_LOCATE_MODE); break;
                        case 2: macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT); break;
                        case 3: macrostring = String.Format("{0},{1}", prefix, TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE); break;
                        default: break;                        
                    }
                    break;
                default: break;
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sum of the per-field widths: 3 + 5 + 3 + 0 = 11, returned as decimal text.
            UInt32 length = TIMP014Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize +             
            TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize +             
            TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize +             
            ID_MaxParameterSize ;
            

            payloadLength = String.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {                        
            // Appends to the caller's payload in the order mode, timeout, enable. Each call gets
            // the value, its slot width and the digit count of its decimal text; for example,
            // timeout 30 passes 30, 5 and 2.
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicLOCATE_LOCATE_MODE, TIMP014Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize, TIMP014Beamforming_MicLOCATE_LOCATE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT, TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE, TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE.ToString().Length);}

        public virtual void SetEPACommandPayload(String payload)
        {
            // One index is shared by all three reads and passed by ref. The reads use the same
            // order and widths as GetEPACommandPayload, so changing the order in one method
            // without the other misassigns the fields.
            int startOfDataIndex = 0;
            // Convert.ToByte throws OverflowException for a number above 255; an in-range number
            // then goes through the setter and is clamped, so a decoded timeout of 90 stores 60.
            TIMP014Beamforming_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfDataIndex, TIMP014Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize));
            TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfDataIndex, TIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
            TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfDataIndex, TIMP014Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));      
        }

        /// <summary>
        /// Enables/Disables the sending of notification
        /// </summary>
        /// <param name="send">true = send notification, false = do not send notificator</param>
    	public virtual void SetSendNotification(bool send = true)
    	{
    		// Applies only to later setter calls and OnPropertyChanged calls; notifications
    		// already raised are unaffected.
    		_SendNotification = send;
    	}

        #region Validation section
        /// <summary>
        /// Accepts only 0 or 1, the same range the mode setter clamps to, so a clamped value always
        /// passes.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicLOCATE_LOCATE_MODE(Byte timp014beamforming_miclocate_locate_mode)
        {
            bool isValidTIMP014Beamforming_MicLOCATE_LOCATE_MODE = true;
            if(timp014beamforming_miclocate_locate_mode < 0 || timp014beamforming_miclocate_locate_mode > 1)
            {
                isValidTIMP014Beamforming_MicLOCATE_LOCATE_MODE = false;
            }
            else if((timp014beamforming_miclocate_locate_mode - 0)%1 != 0 && (timp014beamforming_miclocate_locate_mode != 1))
            {
                isValidTIMP014Beamforming_MicLOCATE_LOCATE_MODE = false;
            }           
            return isValidTIMP014Beamforming_MicLOCATE_LOCATE_MODE;
        }
        
        /// <summary>
        /// Accepts 1 through 60 inclusive, matching the timeout setter's clamp.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT(Byte timp014beamforming_miclocate_locate_timeout)
        {
            bool isValidTIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT = true;
            if(timp014beamforming_miclocate_locate_timeout < 1 || timp014beamforming_miclocate_locate_timeout > 60)
            {
                isValidTIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT = false;
            }
            else if((timp014beamforming_miclocate_locate_timeout - 1)%1 != 0 && (timp014beamforming_miclocate_locate_timeout != 60))
            {
                isValidTIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT = false;
            }           
            return isValidTIMP014Beamforming_MicLOCATE_LOCATE_TIMEOUT;
        }
        
        /// <summary>
        /// Accepts only 0 or 1, matching the enable setter's clamp.
        /// </summary>
        protected bool IsValidTIMP014Beamforming_MicLOCATE_LOCATE_ENABLE(Byte timp014beamforming_miclocate_locate_enable)
        {
            bool isValidTIMP014Beamforming_MicLOCATE_LOCATE_ENABLE = true;
            if(timp014beamforming_miclocate_locate_enable < 0 || timp014beamforming_miclocate_locate_enable > 1)
            {
                isValidTIMP014Beamforming_MicLOCATE_LOCATE_ENABLE = false;
            }
            else if((timp014beamforming_miclocate_locate_enable - 0)%1 != 0 && (timp014beamforming_miclocate_locate_enable != 1))
            {
                isValidTIMP014Beamforming_MicLOCATE_LOCATE_ENABLE = false;
            }           
            return isValidTIMP014Beamforming_MicLOCATE_LOCATE_ENABLE;
        }
        
        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive, the same upper bound the ID setter caps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValidID = true;
            if(id < 0 || id > 0xFFFFFF00)
            {
                isValidID = false;
            }
            else if((id - 0)%1 != 0 && (id != 0xFFFFFF00))
            {
                isValidID = false;
            }           
            return isValidID;
        }
        
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool isValidRmrLabel = true;
            // Rejects null and strings longer than 255 characters; the empty string used by the
            // constructor and defaults is valid.
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValidRmrLabel = false;
            }            
            return isValidRmrLabel;
        }
        
        protected bool IsValidRmrType(String rmrtype)
        {
            bool isValidRmrType = true;
            // Same rule as IsValidRmrLabel: null and strings over 255 characters fail.
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValidRmrType = false;
            }            
            return isValidRmrType;
        }
        #endregion

        #region INotifyPropertyChanged implementation
        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Copying the delegate to a local before the null test keeps a handler that
            // unsubscribes between the check and the call from causing a null invocation.
            // _SendNotification is checked again here, so direct calls also respect the switch.
            PropertyChangedEventHandler handler = PropertyChanged;
            if(handler != null && _SendNotification)
                handler(this, new PropertyChangedEventArgs(name));
        }     
        #endregion
    }
}
