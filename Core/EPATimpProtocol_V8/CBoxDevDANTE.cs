/*
 * Holds the DANTE settings of one device box as text values plus a numeric ID. Each value is
 * exposed through a property that checks its length and raises change notifications. All values
 * live in one private struct, and the setters, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through the same property setters, so limits and notifications
 * apply the same way on every path. Static per-property sizes set the fixed-width command payload:
 * GetEPACommandPayload writes the fields in a fixed order, SetEPACommandPayload reads them back at
 * matching offsets, and GetEPAPayloadLength reports the total width. The config and macro builders
 * emit only parameters 7, 9 and 10 of sub-block 7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// A setter ignores a value that equals the stored one or fails its check and keeps the old
    /// value without throwing. It still raises PropertyChanged whenever notifications are on, so a
    /// notification does not prove that the value changed.
    /// </summary>
    public class CBoxDevDANTE : INotifyPropertyChanged
    {
        // structure to store the actual dynamic content of the class
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBoxDevDANTE
        {
            public String DANTE_MAC_ADDRESS1; // Synq: A string.  No Format/Transform.
            public String DANTE_MAC_ADDRESS2; // Synq: A string.  No Format/Transform.
            public String DANTE_IP_ADDRESS1; // Synq: A string.  No Format/Transform.
            public String DANTE_IP_ADDRESS2; // Synq: A string.  No Format/Transform.
            public String DANTE_LINK_STATUS1; // Synq: A string.  No Format/Transform.
            public String DANTE_LINK_STATUS2; // Synq: A string.  No Format/Transform.
            public String DANTE_BDNAME1; // Synq: A string.  No Format/Transform.
            public String DANTE_CHANNELS; // Synq: A string.  No Format/Transform.
            public String DANTE_DEFAULT; // Synq: A string.  No Format/Transform.
            public String DANTE_RESET; // Synq: A string.  No Format/Transform.
            public UInt32 ID; // Synq: A uint.  No Format/Transform.
            public String RmrLabel; // Synq: A string.  No Format/Transform.
            public String RmrType; // Synq: A string.  No Format/Transform.
        }
        /// <summary>
        /// This struct is the single store behind every property. Getters read it directly, and
        /// Equals compares it field by field with the struct of another instance.
        /// </summary>
        private SBoxDevDANTE _BoxDevDANTE;
    
        // placeholders for unknown elements and attributes
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        public CBoxDevDANTE()
	    {
            // Struct string fields start as null. Setting them to empty here means every getter
            // returns an empty string from the start, and the PadRight calls in
            // GetEPACommandPayload always have a string to pad.
            _BoxDevDANTE.DANTE_MAC_ADDRESS1 = string.Empty;
	        _BoxDevDANTE.DANTE_MAC_ADDRESS2 = string.Empty;
	        _BoxDevDANTE.DANTE_IP_ADDRESS1 = string.Empty;
	        _BoxDevDANTE.DANTE_IP_ADDRESS2 = string.Empty;
	        _BoxDevDANTE.DANTE_LINK_STATUS1 = string.Empty;
	        _BoxDevDANTE.DANTE_LINK_STATUS2 = string.Empty;
	        _BoxDevDANTE.DANTE_BDNAME1 = string.Empty;
	        _BoxDevDANTE.DANTE_CHANNELS = string.Empty;
	        _BoxDevDANTE.DANTE_DEFAULT = string.Empty;
	        _BoxDevDANTE.DANTE_RESET = string.Empty;
	        _BoxDevDANTE.RmrLabel = string.Empty;
	        _BoxDevDANTE.RmrType = string.Empty;
		    // This call is virtual, so an override in a derived class runs here, before that
		    // derived class's own constructor body.
		    SetDefaultValues();
	    }

		/// <summary>
		/// The copy constructor first runs this() to set empty strings and defaults, then copies
		/// each value from the source through the setters. The unknown element and attribute lists
		/// are not copied. A null argument makes SetValues throw NullReferenceException.
		/// </summary>
		public CBoxDevDANTE(CBoxDevDANTE boxdevdante) : this()
        {
            SetValues(boxdevdante);
        }

        ~CBoxDevDANTE()
        {
        }
    

        public String DANTE_MAC_ADDRESS1
        {
            get { return _BoxDevDANTE.DANTE_MAC_ADDRESS1; }
            set
            {
                // The value is stored only if it differs from the current one and passes
                // IsValidDANTE_MAC_ADDRESS1, which allows non-null text of at most 50 characters.
                // A rejected value is dropped silently.
                if(value != _BoxDevDANTE.DANTE_MAC_ADDRESS1)
                {
                    String dante_mac_address1 = value;
				    if (this.IsValidDANTE_MAC_ADDRESS1(dante_mac_address1))
				    {
                        _BoxDevDANTE.DANTE_MAC_ADDRESS1 = dante_mac_address1;
					 }
                }
				// This notification fires whenever notifications are on, even when the value above
				// was equal or rejected. The other setters follow the same pattern.
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_MAC_ADDRESS1");
                }
            }
        }


        public String DANTE_MAC_ADDRESS2
        {
            get { return _BoxDevDANTE.DANTE_MAC_ADDRESS2; }
            set
            {
                if(value != _BoxDevDANTE.DANTE_MAC_ADDRESS2)
                {
                    String dante_mac_address2 = value;
				    if (this.IsValidDANTE_MAC_ADDRESS2(dante_mac_address2))
				    {
                        _BoxDevDANTE.DANTE_MAC_ADDRESS2 = dante_mac_address2;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_MAC_ADDRESS2");
                }
            }
        }


        public String DANTE_IP_ADDRESS1
        {
            get { return _BoxDevDANTE.DANTE_IP_ADDRESS1; }
            set
            {
                if(value != _BoxDevDANTE.DANTE_IP_ADDRESS1)
                {
                    String dante_ip_address1 = value;
				    if (this.IsValidDANTE_IP_ADDRESS1(dante_ip_address1))
				    {
                        _BoxDevDANTE.DANTE_IP_ADDRESS1 = dante_ip_address1;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_IP_ADDRESS1");
                }
            }
        }


        public String DANTE_IP_ADDRESS2
        {
            get { return _BoxDevDANTE.DANTE_IP_ADDRESS2; }
            set
            {
                if(value != _BoxDevDANTE.DANTE_IP_ADDRESS2)
                {
                    String dante_ip_address2 = value;
				    if (this.IsValidDANTE_IP_ADDRESS2(dante_ip_address2))
				    {
                        _BoxDevDANTE.DANTE_IP_ADDRESS2 = dante_ip_address2;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_IP_ADDRESS2");
                }
            }
        }


        public String DANTE_LINK_STATUS1
        {
            get { return _BoxDevDANTE.DANTE_LINK_STATUS1; }
            set
            {
                // The limit here is 3 characters, so a longer value leaves the previous link
                // status in place.
                if(value != _BoxDevDANTE.DANTE_LINK_STATUS1)
                {
                    String dante_link_status1 = value;
				    if (this.IsValidDANTE_LINK_STATUS1(dante_link_status1))
				    {
                        _BoxDevDANTE.DANTE_LINK_STATUS1 = dante_link_status1;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_LINK_STATUS1");
                }
            }
        }


        public String DANTE_LINK_STATUS2
        {
            get { return _BoxDevDANTE.DANTE_LINK_STATUS2; }
            set
            {
                if(value != _BoxDevDANTE.DANTE_LINK_STATUS2)
                {
                    String dante_link_status2 = value;
				    if (this.IsValidDANTE_LINK_STATUS2(dante_link_status2))
				    {
                        _BoxDevDANTE.DANTE_LINK_STATUS2 = dante_link_status2;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_LINK_STATUS2");
                }
            }
        }


        public String DANTE_BDNAME1
        {
            get { return _BoxDevDANTE.DANTE_BDNAME1; }
            set
            {
                if(value != _BoxDevDANTE.DANTE_BDNAME1)
                {
                    String dante_bdname1 = value;
				    if (this.IsValidDANTE_BDNAME1(dante_bdname1))
				    {
                        _BoxDevDANTE.DANTE_BDNAME1 = dante_bdname1;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_BDNAME1");
                }
            }
        }


        public String DANTE_CHANNELS
        {
            get { return _BoxDevDANTE.DANTE_CHANNELS; }
            set
            {
                // Channels, default and reset each allow at most 5 characters.
                if(value != _BoxDevDANTE.DANTE_CHANNELS)
                {
                    String dante_channels = value;
				    if (this.IsValidDANTE_CHANNELS(dante_channels))
				    {
                        _BoxDevDANTE.DANTE_CHANNELS = dante_channels;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_CHANNELS");
                }
            }
        }


        public String DANTE_DEFAULT
        {
            get { return _BoxDevDANTE.DANTE_DEFAULT; }
            set
            {
                if(value != _BoxDevDANTE.DANTE_DEFAULT)
                {
                    String dante_default = value;
				    if (this.IsValidDANTE_DEFAULT(dante_default))
				    {
                        _BoxDevDANTE.DANTE_DEFAULT = dante_default;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_DEFAULT");
                }
            }
        }


        public String DANTE_RESET
        {
            get { return _BoxDevDANTE.DANTE_RESET; }
            set
            {
                if(value != _BoxDevDANTE.DANTE_RESET)
                {
                    String dante_reset = value;
				    if (this.IsValidDANTE_RESET(dante_reset))
				    {
                        _BoxDevDANTE.DANTE_RESET = dante_reset;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("DANTE_RESET");
                }
            }
        }


        public UInt32 ID
        {
            get { return _BoxDevDANTE.ID; }
            set
            {
                if(value != _BoxDevDANTE.ID)
                {
                    UInt32 id = value;
					// Values above 4294967040 are capped to it before validation. For example,
					// 4294967295 is stored as 4294967040, while 4294967040 and anything lower pass
					// through unchanged.
					if(id > 4294967040)
						id = 4294967040;
				    if (id < 0)
				        id = 0;
				    // After the cap, IsValidID accepts every remaining value, so any ID that
				    // differs from the stored one is stored.
				    if (this.IsValidID(id))
				    {
                        _BoxDevDANTE.ID = id;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }


        public String RmrLabel
        {
            get { return _BoxDevDANTE.RmrLabel; }
            set
            {
                // RmrLabel and RmrType allow up to 255 characters, and neither takes part in the
                // fixed-width payload.
                if(value != _BoxDevDANTE.RmrLabel)
                {
                    String rmrlabel = value;
				    if (this.IsValidRmrLabel(rmrlabel))
				    {
                        _BoxDevDANTE.RmrLabel = rmrlabel;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }


        public String RmrType
        {
            get { return _BoxDevDANTE.RmrType; }
            set
            {
                if(value != _BoxDevDANTE.RmrType)
                {
                    String rmrtype = value;
				    if (this.IsValidRmrType(rmrtype))
				    {
                        _BoxDevDANTE.RmrType = rmrtype;
					 }
                }
				if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Each property has three static values. ParameterNumber matches the numbers written
        /// directly into GetEPAMacroString and GetEPAConfigString. MaxParameterSize equals the
        /// setter's length limit for the ten payload fields and is that field's width in the
        /// command payload. PropertyID is a fixed number returned as is.
        /// </summary>
        public static UInt32 DANTE_MAC_ADDRESS1_ParameterNumber
        {
            get { return 1; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_MAC_ADDRESS1_MaxParameterSize
        {
            get { return 50; } // Synq: string maxLength
        }

        public static UInt32 DANTE_MAC_ADDRESS1_PropertyID
        {
            get { return 4493; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_MAC_ADDRESS2_ParameterNumber
        {
            get { return 2; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_MAC_ADDRESS2_MaxParameterSize
        {
            get { return 50; } // Synq: string maxLength
        }

        public static UInt32 DANTE_MAC_ADDRESS2_PropertyID
        {
            get { return 4494; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_IP_ADDRESS1_ParameterNumber
        {
            get { return 3; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_IP_ADDRESS1_MaxParameterSize
        {
            get { return 50; } // Synq: string maxLength
        }

        public static UInt32 DANTE_IP_ADDRESS1_PropertyID
        {
            get { return 4495; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_IP_ADDRESS2_ParameterNumber
        {
            get { return 4; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_IP_ADDRESS2_MaxParameterSize
        {
            get { return 50; } // Synq: string maxLength
        }

        public static UInt32 DANTE_IP_ADDRESS2_PropertyID
        {
            get { return 4496; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_LINK_STATUS1_ParameterNumber
        {
            get { return 5; } // Synq: PID plus constant offset
        }

        /// <summary>
        /// The two link status fields are 3 characters wide, the narrowest text fields in the
        /// payload.
        /// </summary>
        public static UInt32 DANTE_LINK_STATUS1_MaxParameterSize
        {
            get { return 3; } // Synq: string maxLength
        }

        public static UInt32 DANTE_LINK_STATUS1_PropertyID
        {
            get { return 4497; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_LINK_STATUS2_ParameterNumber
        {
            get { return 6; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_LINK_STATUS2_MaxParameterSize
        {
            get { return 3; } // Synq: string maxLength
        }

        public static UInt32 DANTE_LINK_STATUS2_PropertyID
        {
            get { return 4498; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_BDNAME1_ParameterNumber
        {
            get { return 7; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_BDNAME1_MaxParameterSize
        {
            get { return 50; } // Synq: string maxLength
        }

        public static UInt32 DANTE_BDNAME1_PropertyID
        {
            get { return 4499; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_CHANNELS_ParameterNumber
        {
            get { return 8; } // Synq: PID plus constant offset
        }

        /// <summary>
        /// Channels, default and reset each take 5 characters of the payload.
        /// </summary>
        public static UInt32 DANTE_CHANNELS_MaxParameterSize
        {
            get { return 5; } // Synq: string maxLength
        }

        public static UInt32 DANTE_CHANNELS_PropertyID
        {
            get { return 4500; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_DEFAULT_ParameterNumber
        {
            get { return 9; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_DEFAULT_MaxParameterSize
        {
            get { return 5; } // Synq: string maxLength
        }

        public static UInt32 DANTE_DEFAULT_PropertyID
        {
            get { return 4501; } // Synq: AQ Macro Number
        }

        public static UInt32 DANTE_RESET_ParameterNumber
        {
            get { return 10; } // Synq: PID plus constant offset
        }

        public static UInt32 DANTE_RESET_MaxParameterSize
        {
            get { return 5; } // Synq: string maxLength
        }

        public static UInt32 DANTE_RESET_PropertyID
        {
            get { return 4502; } // Synq: AQ Macro Number
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. They have no slot in the
        /// command payload, and ID adds nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; } // Synq: PID plus constant offset
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; } // Synq: string maxLength
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; } // Synq: AQ Macro Number
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; } // Synq: PID plus constant offset
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; } // Synq: string maxLength
        }

        /// <summary>
        /// RmrLabel's setter checks against 255 characters, so this size of 0 plays no part in
        /// bounding it.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; } // Synq: AQ Macro Number
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; } // Synq: PID plus constant offset
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; } // Synq: string maxLength
        }

        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; } // Synq: AQ Macro Number
        }

        /// <summary>
        /// Resets every property through its setter, so each reset is validated and raises a
        /// notification when notifications are on. The unknown element and attribute lists are left
        /// as they are.
        /// </summary>
        public virtual void SetDefaultValues()
        {
    	    DANTE_MAC_ADDRESS1 = "";
    	    DANTE_MAC_ADDRESS2 = "";
    	    DANTE_IP_ADDRESS1 = "";
    	    DANTE_IP_ADDRESS2 = "";
    	    DANTE_LINK_STATUS1 = "";
    	    DANTE_LINK_STATUS2 = "";
    	    DANTE_BDNAME1 = "";
    	    DANTE_CHANNELS = "";
    	    DANTE_DEFAULT = "";
    	    DANTE_RESET = "";
    	    ID = 0;
    	    RmrLabel = "";
    	    RmrType = "";
        }

        /// <summary>
        /// Copies property by property through the setters instead of copying the struct. Each
        /// copied value therefore raises a notification when notifications are on, and a value
        /// equal to the current one is left untouched. A null source throws NullReferenceException
        /// on the first assignment.
        /// </summary>
        public void SetValues(CBoxDevDANTE boxdevdante)
        {
		    DANTE_MAC_ADDRESS1 = boxdevdante.DANTE_MAC_ADDRESS1;
		    DANTE_MAC_ADDRESS2 = boxdevdante.DANTE_MAC_ADDRESS2;
		    DANTE_IP_ADDRESS1 = boxdevdante.DANTE_IP_ADDRESS1;
		    DANTE_IP_ADDRESS2 = boxdevdante.DANTE_IP_ADDRESS2;
		    DANTE_LINK_STATUS1 = boxdevdante.DANTE_LINK_STATUS1;
		    DANTE_LINK_STATUS2 = boxdevdante.DANTE_LINK_STATUS2;
		    DANTE_BDNAME1 = boxdevdante.DANTE_BDNAME1;
		    DANTE_CHANNELS = boxdevdante.DANTE_CHANNELS;
		    DANTE_DEFAULT = boxdevdante.DANTE_DEFAULT;
		    DANTE_RESET = boxdevdante.DANTE_RESET;
		    ID = boxdevdante.ID;
		    RmrLabel = boxdevdante.RmrLabel;
		    RmrType = boxdevdante.RmrType;
        }

        public override bool Equals(Object other)
        {
            // Two instances are equal when all thirteen stored values match. Strings compare by
            // exact content with ==, so case and trailing spaces matter. A null or an object of
            // another type gives false, and the unknown element and attribute lists are ignored.
            return other is CBoxDevDANTE && _BoxDevDANTE.DANTE_MAC_ADDRESS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_MAC_ADDRESS1		    	&& _BoxDevDANTE.DANTE_MAC_ADDRESS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_MAC_ADDRESS2		    	&& _BoxDevDANTE.DANTE_IP_ADDRESS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_IP_ADDRESS1		    	&& _BoxDevDANTE.DANTE_IP_ADDRESS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_IP_ADDRESS2		    	&& _BoxDevDANTE.DANTE_LINK_STATUS1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_LINK_STATUS1		    	&& _BoxDevDANTE.DANTE_LINK_STATUS2 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_LINK_STATUS2		    	&& _BoxDevDANTE.DANTE_BDNAME1 == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_BDNAME1		    	&& _BoxDevDANTE.DANTE_CHANNELS == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_CHANNELS		    	&& _BoxDevDANTE.DANTE_DEFAULT == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_DEFAULT		    	&& _BoxDevDANTE.DANTE_RESET == ((CBoxDevDANTE)other)._BoxDevDANTE.DANTE_RESET		    	&& _BoxDevDANTE.ID == ((CBoxDevDANTE)other)._BoxDevDANTE.ID		    	&& _BoxDevDANTE.RmrLabel == ((CBoxDevDANTE)other)._BoxDevDANTE.RmrLabel		    	&& _BoxDevDANTE.RmrType == ((CBoxDevDANTE)other)._BoxDevDANTE.RmrType		    ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return this.IsValidDANTE_MAC_ADDRESS1(_BoxDevDANTE.DANTE_MAC_ADDRESS1) 
		    || this.IsValidDANTE_MAC_ADDRESS2(_BoxDevDANTE.DANTE_MAC_ADDRESS2) 
		    || this.IsValidDANTE_IP_ADDRESS1(_BoxDevDANTE.DANTE_IP_ADDRESS1) 
		    || this.IsValidDANTE_IP_ADDRESS2(_BoxDevDANTE.DANTE_IP_ADDRESS2) 
		    || this.IsValidDANTE_LINK_STATUS1(_BoxDevDANTE.DANTE_LINK_STATUS1) 
		    || this.IsValidDANTE_LINK_STATUS2(_BoxDevDANTE.DANTE_LINK_STATUS2) 
		    || this.IsValidDANTE_BDNAME1(_BoxDevDANTE.DANTE_BDNAME1) 
		    || this.IsValidDANTE_CHANNELS(_BoxDevDANTE.DANTE_CHANNELS) 
		    || this.IsValidDANTE_DEFAULT(_BoxDevDANTE.DANTE_DEFAULT) 
		    || this.IsValidDANTE_RESET(_BoxDevDANTE.DANTE_RESET) 
		    || this.IsValidID(_BoxDevDANTE.ID) 
		    || this.IsValidRmrLabel(_BoxDevDANTE.RmrLabel) 
		    || this.IsValidRmrType(_BoxDevDANTE.RmrType) 
		    ;
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
		    // The prefix is sub-block 7 followed by the ID, with a trailing comma so the overload
		    // can append directly. For ID 3 the prefix is "7,3,".
		    string configBeginning = string.Format("{0},{1},", (ushort)7, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends one CRLF-terminated line for each of parameters 7, 9 and 10 (BDNAME1, DEFAULT,
        /// RESET) in the form prefix, 7, parameter number, value. With prefix "7,3," and
        /// DANTE_BDNAME1 "Main", the first line is "7,3,7,7,Main". No other property is written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
		    // configString is appended to, not replaced, so a caller can gather several blocks in
		    // one string. A null starting value concatenates as empty in C#.
		    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)7, this.DANTE_BDNAME1);
		    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)9, this.DANTE_DEFAULT);
		    configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, (ushort)10, this.DANTE_RESET);
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
		    // Unlike GetEPAConfigString, this overwrites configString and adds no trailing comma.
		    // For ID 3 the result is "7,3".
		    configString = string.Format("{0},{1}", (ushort)7, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
		    // The string is cleared first, so any sub-block other than 7, and any parameter
		    // without output below, returns an empty string.
		    macrostring = string.Empty;
		    string subprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		    // Only sub-block 7 produces output, and the result is built from prefix alone, not
		    // from the sub-block and parameter numbers.
		    if (subBlockNumber == 7)
		    {
		        // Parameters 7, 9 and 10 yield prefix, comma, value. For example, prefix "P",
		        // parameter 9 and DANTE_DEFAULT "1" give "P,1". Parameters 1 to 6 and 8 are listed
		        // but leave the string empty, as does any number not listed.
		        switch (parameterNumber)
		        {
		            case 1:
		            case 2:
		            case 3:
		            case 4:
		            case 5:
		            case 6:
		            case 8:
		                break;
		            case 7:
		                macrostring = string.Format("{0},{1}", prefix, this.DANTE_BDNAME1);
		                break;
		            case 9:
		                macrostring = string.Format("{0},{1}", prefix, this.DANTE_DEFAULT);
		                break;
		            case 10:
		                macrostring = string.Format("{0},{1}", prefix, this.DANTE_RESET);
		                break;
		        }
		    }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the widths of the ten payload fields plus ID's size of 0: 4×50 + 3 + 3 + 50 + 5
            // + 5 + 5 = 271. This is the exact length GetEPACommandPayload appends and
            // SetEPACommandPayload reads.
            uint length = CBoxDevDANTE.DANTE_MAC_ADDRESS1_MaxParameterSize
                + CBoxDevDANTE.DANTE_MAC_ADDRESS2_MaxParameterSize
                + CBoxDevDANTE.DANTE_IP_ADDRESS1_MaxParameterSize
                + CBoxDevDANTE.DANTE_IP_ADDRESS2_MaxParameterSize
                + CBoxDevDANTE.DANTE_LINK_STATUS1_MaxParameterSize
                + CBoxDevDANTE.DANTE_LINK_STATUS2_MaxParameterSize
                + CBoxDevDANTE.DANTE_BDNAME1_MaxParameterSize
                + CBoxDevDANTE.DANTE_CHANNELS_MaxParameterSize
                + CBoxDevDANTE.DANTE_DEFAULT_MaxParameterSize
                + CBoxDevDANTE.DANTE_RESET_MaxParameterSize
                + CBoxDevDANTE.ID_MaxParameterSize
                ;
            // The result is returned as decimal text, "271" with the current sizes.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the values in payload order, each padded with NUL to its fixed width. SetEPACommandPayload reads this
        /// order back by the fixed offsets.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // PadRight pads but never truncates. The fixed offsets hold because the setters keep
            // each value within its maximum size, so every segment is exactly its width. For
            // example, a 17-character MAC becomes 17 characters plus 33 NULs. ID, RmrLabel and
            // RmrType are not written, and payload is appended to, not replaced.
            payload += this.DANTE_MAC_ADDRESS1.PadRight((int)CBoxDevDANTE.DANTE_MAC_ADDRESS1_MaxParameterSize, '\0');
            payload += this.DANTE_MAC_ADDRESS2.PadRight((int)CBoxDevDANTE.DANTE_MAC_ADDRESS2_MaxParameterSize, '\0');
            payload += this.DANTE_IP_ADDRESS1.PadRight((int)CBoxDevDANTE.DANTE_IP_ADDRESS1_MaxParameterSize, '\0');
            payload += this.DANTE_IP_ADDRESS2.PadRight((int)CBoxDevDANTE.DANTE_IP_ADDRESS2_MaxParameterSize, '\0');
            payload += this.DANTE_LINK_STATUS1.PadRight((int)CBoxDevDANTE.DANTE_LINK_STATUS1_MaxParameterSize, '\0');
            payload += this.DANTE_LINK_STATUS2.PadRight((int)CBoxDevDANTE.DANTE_LINK_STATUS2_MaxParameterSize, '\0');
            payload += this.DANTE_BDNAME1.PadRight((int)CBoxDevDANTE.DANTE_BDNAME1_MaxParameterSize, '\0');
            payload += this.DANTE_CHANNELS.PadRight((int)CBoxDevDANTE.DANTE_CHANNELS_MaxParameterSize, '\0');
            payload += this.DANTE_DEFAULT.PadRight((int)CBoxDevDANTE.DANTE_DEFAULT_MaxParameterSize, '\0');
            payload += this.DANTE_RESET.PadRight((int)CBoxDevDANTE.DANTE_RESET_MaxParameterSize, '\0');
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The payload must hold at least 271 characters from index 0. A shorter string makes
            // Substring throw ArgumentOutOfRangeException, and by then the earlier fields have
            // already been assigned.
            Int32 offset = 0;
            // Trim('\0') strips NUL padding from both ends but keeps other characters such as
            // spaces. The result then goes through the setter, so it is validated and can notify.
            // Fields start at offsets 0, 50, 100, 150, 200, 203, 206, 256, 261 and 266.
            this.DANTE_MAC_ADDRESS1 = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_MAC_ADDRESS1_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_MAC_ADDRESS1_MaxParameterSize;
            this.DANTE_MAC_ADDRESS2 = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_MAC_ADDRESS2_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_MAC_ADDRESS2_MaxParameterSize;
            this.DANTE_IP_ADDRESS1 = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_IP_ADDRESS1_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_IP_ADDRESS1_MaxParameterSize;
            this.DANTE_IP_ADDRESS2 = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_IP_ADDRESS2_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_IP_ADDRESS2_MaxParameterSize;
            // The two 3-character link status fields sit at offsets 200 and 203, right after the
            // four 50-character address fields.
            this.DANTE_LINK_STATUS1 = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_LINK_STATUS1_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_LINK_STATUS1_MaxParameterSize;
            this.DANTE_LINK_STATUS2 = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_LINK_STATUS2_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_LINK_STATUS2_MaxParameterSize;
            this.DANTE_BDNAME1 = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_BDNAME1_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_BDNAME1_MaxParameterSize;
            this.DANTE_CHANNELS = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_CHANNELS_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_CHANNELS_MaxParameterSize;
            this.DANTE_DEFAULT = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_DEFAULT_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_DEFAULT_MaxParameterSize;
            // RESET fills characters 266 to 270, the end of the 271-character block. Anything
            // after that is ignored, and ID, RmrLabel and RmrType keep their current values.
            this.DANTE_RESET = payload.Substring(offset, (int)CBoxDevDANTE.DANTE_RESET_MaxParameterSize).Trim('\0');
            offset += (int)CBoxDevDANTE.DANTE_RESET_MaxParameterSize;
        }

        /// <summary>
        /// Turning this off mutes PropertyChanged from every setter and from OnPropertyChanged
        /// itself, while values are still validated and stored. Calling it with no argument turns
        /// notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// Validates the specified string value
		/// <param name="dante_mac_address1"></param>
		/// <returns>True if dante_mac_address1 is valid; false otherwise</returns>
        protected bool IsValidDANTE_MAC_ADDRESS1(string dante_mac_address1)
        {
            bool valid = true;
		    // Rejects null and anything over 50 characters, the same width as
		    // DANTE_MAC_ADDRESS1_MaxParameterSize. The empty string passes, so a cleared field
		    // counts as valid.
		    if (dante_mac_address1 == null || dante_mac_address1.Length < 0 || dante_mac_address1.Length > 50)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_mac_address2"></param>
		/// <returns>True if dante_mac_address2 is valid; false otherwise</returns>
        protected bool IsValidDANTE_MAC_ADDRESS2(string dante_mac_address2)
        {
            bool valid = true;
		    if (dante_mac_address2 == null || dante_mac_address2.Length < 0 || dante_mac_address2.Length > 50)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_ip_address1"></param>
		/// <returns>True if dante_ip_address1 is valid; false otherwise</returns>
        protected bool IsValidDANTE_IP_ADDRESS1(string dante_ip_address1)
        {
            bool valid = true;
		    if (dante_ip_address1 == null || dante_ip_address1.Length < 0 || dante_ip_address1.Length > 50)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_ip_address2"></param>
		/// <returns>True if dante_ip_address2 is valid; false otherwise</returns>
        protected bool IsValidDANTE_IP_ADDRESS2(string dante_ip_address2)
        {
            bool valid = true;
		    if (dante_ip_address2 == null || dante_ip_address2.Length < 0 || dante_ip_address2.Length > 50)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_link_status1"></param>
		/// <returns>True if dante_link_status1 is valid; false otherwise</returns>
        protected bool IsValidDANTE_LINK_STATUS1(string dante_link_status1)
        {
            bool valid = true;
		    // The limit of 3 matches the link status payload width, so "UP" passes while "DOWN" is
		    // kept out by the setter.
		    if (dante_link_status1 == null || dante_link_status1.Length < 0 || dante_link_status1.Length > 3)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_link_status2"></param>
		/// <returns>True if dante_link_status2 is valid; false otherwise</returns>
        protected bool IsValidDANTE_LINK_STATUS2(string dante_link_status2)
        {
            bool valid = true;
		    if (dante_link_status2 == null || dante_link_status2.Length < 0 || dante_link_status2.Length > 3)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_bdname1"></param>
		/// <returns>True if dante_bdname1 is valid; false otherwise</returns>
        protected bool IsValidDANTE_BDNAME1(string dante_bdname1)
        {
            bool valid = true;
		    if (dante_bdname1 == null || dante_bdname1.Length < 0 || dante_bdname1.Length > 50)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_channels"></param>
		/// <returns>True if dante_channels is valid; false otherwise</returns>
        protected bool IsValidDANTE_CHANNELS(string dante_channels)
        {
            bool valid = true;
		    // The limit of 5 matches the payload width, so "12345" passes while "123456" is kept
		    // out by the setter.
		    if (dante_channels == null || dante_channels.Length < 0 || dante_channels.Length > 5)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_default"></param>
		/// <returns>True if dante_default is valid; false otherwise</returns>
        protected bool IsValidDANTE_DEFAULT(string dante_default)
        {
            bool valid = true;
		    if (dante_default == null || dante_default.Length < 0 || dante_default.Length > 5)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="dante_reset"></param>
		/// <returns>True if dante_reset is valid; false otherwise</returns>
        protected bool IsValidDANTE_RESET(string dante_reset)
        {
            bool valid = true;
		    if (dante_reset == null || dante_reset.Length < 0 || dante_reset.Length > 5)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified uint value
		/// <param name="id"></param>
		/// <returns>True if id is valid; false otherwise</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
		    // The upper bound equals the cap applied in the ID setter, so every capped value
		    // passes.
		    if (id < 0 || id > 4294967040)
		    {
                valid = false;
		    }
		    else
		    {
			    if (id % 1 != 0 && !(id == 4294967040)) 
			    {
				    valid = false;
			    }		
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="rmrlabel"></param>
		/// <returns>True if rmrlabel is valid; false otherwise</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
		    // Up to 255 characters are allowed, more than any payload field holds, because
		    // RmrLabel is never written to the fixed-width payload.
		    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		    {
		        valid = false;
		    }
            return valid;
        }

        /// Validates the specified string value
		/// <param name="rmrtype"></param>
		/// <returns>True if rmrtype is valid; false otherwise</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
		    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		    {
		        valid = false;
		    }
            return valid;
        }


        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked again here, so direct calls from a derived class are
            // also muted when notifications are off. Nothing is raised when there are no
            // subscribers.
            if (this.PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        } 

        #endregion
    }
}
