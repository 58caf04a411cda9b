/*
 * Models one transmit level block as a bindable object: gain, mute, maximum and minimum gain, a
 * label, a block ID and two free-text strings, all kept in one private struct. Each public setter
 * clamps the value, validates it, stores it only if it is valid, and then raises PropertyChanged
 * unless notifications are switched off. Static per-parameter metadata (parameter number, maximum
 * field width, property ID) drives the text formats: config lines, macro strings, a payload length
 * and a fixed-width command payload. SetEPACommandPayload reads that payload back in the same
 * field order. Construction sets defaults through the same setters, and the copy constructor
 * copies values through them as well.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

// Disable warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001USB_TxLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps every backing value in one struct so that Equals can compare the raw fields
        /// directly without going through the getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001USB_TxLEVEL
        {
            public decimal HUD001USB_TxLEVEL_LEVEL_GAIN;
            public byte HUD001USB_TxLEVEL_LEVEL_MUTE;
            public decimal HUD001USB_TxLEVEL_LEVEL_MAX_GAIN;
            public decimal HUD001USB_TxLEVEL_LEVEL_MIN_GAIN;
            public string HUD001USB_TxLEVEL_LEVEL_LABEL;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Single backing store read by the getters and by Equals; only the constructor's string
        /// initialisation and the setters, after validation, write into it.
        /// </summary>
        private SHUD001USB_TxLEVEL _HUD001USB_TxLEVEL;
		
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, neither the setters nor OnPropertyChanged raise events, but values are still
		/// clamped, validated and stored.
		/// </summary>
		protected Boolean _SendNotification = true;

        public CHUD001USB_TxLEVEL()
        {
			// Strings start empty rather than null because SetDefaultValues is virtual and an
			// override might not assign them; C# also runs that override before any derived
			// constructor body, so it must not rely on derived fields.
			_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_LABEL = string.Empty;
			_HUD001USB_TxLEVEL.RmrLabel = string.Empty;
			_HUD001USB_TxLEVEL.RmrType = string.Empty;
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() applies the defaults first, then SetValues copies each value through the public
		/// setters, so the copy is clamped and validated again; a null argument throws
		/// NullReferenceException.
		/// </summary>
		public CHUD001USB_TxLEVEL(CHUD001USB_TxLEVEL hud001usb_txlevel) : this()
        {
            SetValues(hud001usb_txlevel);
        }
        
        ~CHUD001USB_TxLEVEL()
		{
		}
		
		/*
		 * Class Property
		 */
        public decimal HUD001USB_TxLEVEL_LEVEL_GAIN
        {
            get 
            {
                return _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_GAIN;
            }
            // Input is first clamped to -65..20, then a value off the 0.5 grid is silently dropped
            // and the previous value stays; for example 25 becomes 20 and is stored, while 1.2 is
            // rejected. PropertyChanged fires on every set, even when the value is unchanged or
            // rejected.
            set 
            {
                if (value != _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_GAIN)
                {
                    decimal hud001usb_txlevel_level_gain = value;
                    
                    if (hud001usb_txlevel_level_gain > 20.000m)
                    {
                        hud001usb_txlevel_level_gain = 20.000m;
                    }
                    if (hud001usb_txlevel_level_gain < -65.000m)
                    {
                        hud001usb_txlevel_level_gain = -65.000m;
                    }
                    
                    if (IsValidHUD001USB_TxLEVEL_LEVEL_GAIN(hud001usb_txlevel_level_gain))
                    {
                        _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_GAIN = hud001usb_txlevel_level_gain;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001USB_TxLEVEL_LEVEL_GAIN");
				   
				}
            }
        }

        public byte HUD001USB_TxLEVEL_LEVEL_MUTE
        {
            get 
            {
                return _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MUTE;
            }
            // Values above 2 are clamped to 2, so the stored mute is always 0, 1 or 2; as with the
            // other setters, the event fires even when nothing changed.
            set 
            {
                if (value != _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MUTE)
                {
                    byte hud001usb_txlevel_level_mute = value;
                    
                    if (hud001usb_txlevel_level_mute > 2)
                    {
                        hud001usb_txlevel_level_mute = 2;
                    }
                    if (hud001usb_txlevel_level_mute < 0)
                    {
                        hud001usb_txlevel_level_mute = 0;
                    }
                    
                    if (IsValidHUD001USB_TxLEVEL_LEVEL_MUTE(hud001usb_txlevel_level_mute))
                    {
                        _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MUTE = hud001usb_txlevel_level_mute;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001USB_TxLEVEL_LEVEL_MUTE");
				   
				}
            }
        }

        public decimal HUD001USB_TxLEVEL_LEVEL_MAX_GAIN
        {
            get 
            {
                return _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MAX_GAIN;
            }
            // Clamped and checked exactly like the gain, independently of the minimum gain and of
            // the current gain.
            set 
            {
                if (value != _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal hud001usb_txlevel_level_max_gain = value;
                    
                    if (hud001usb_txlevel_level_max_gain > 20.000m)
                    {
                        hud001usb_txlevel_level_max_gain = 20.000m;
                    }
                    if (hud001usb_txlevel_level_max_gain < -65.000m)
                    {
                        hud001usb_txlevel_level_max_gain = -65.000m;
                    }
                    
                    if (IsValidHUD001USB_TxLEVEL_LEVEL_MAX_GAIN(hud001usb_txlevel_level_max_gain))
                    {
                        _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MAX_GAIN = hud001usb_txlevel_level_max_gain;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001USB_TxLEVEL_LEVEL_MAX_GAIN");
				   
				}
            }
        }

        public decimal HUD001USB_TxLEVEL_LEVEL_MIN_GAIN
        {
            get 
            {
                return _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MIN_GAIN;
            }
            // Uses the same -65..20 clamp and 0.5 grid as the other two gain setters.
            set 
            {
                if (value != _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal hud001usb_txlevel_level_min_gain = value;
                    
                    if (hud001usb_txlevel_level_min_gain > 20.000m)
                    {
                        hud001usb_txlevel_level_min_gain = 20.000m;
                    }
                    if (hud001usb_txlevel_level_min_gain < -65.000m)
                    {
                        hud001usb_txlevel_level_min_gain = -65.000m;
                    }
                    
                    if (IsValidHUD001USB_TxLEVEL_LEVEL_MIN_GAIN(hud001usb_txlevel_level_min_gain))
                    {
                        _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MIN_GAIN = hud001usb_txlevel_level_min_gain;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001USB_TxLEVEL_LEVEL_MIN_GAIN");
				   
				}
            }
        }

        public string HUD001USB_TxLEVEL_LEVEL_LABEL
        {
            get 
            {
                return _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_LABEL;
            }
            // No clamping here: a null value, or one longer than 129 characters, fails validation
            // and leaves the old label in place, but the event still fires.
            set 
            {
                if (value != _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_LABEL)
                {
                    string hud001usb_txlevel_level_label = value;
                    
                    if (IsValidHUD001USB_TxLEVEL_LEVEL_LABEL(hud001usb_txlevel_level_label))
                    {
                        _HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_LABEL = hud001usb_txlevel_level_label;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("HUD001USB_TxLEVEL_LEVEL_LABEL");
				   
				}
            }
        }

        public UInt32 ID
        {
            get 
            {
                return _HUD001USB_TxLEVEL.ID;
            }
            // IDs above 4294967040 are clamped down to it, and every smaller value is accepted.
            set 
            {
                if (value != _HUD001USB_TxLEVEL.ID)
                {
                    UInt32 id = value;
                    
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    
                    if (IsValidID(id))
                    {
                        _HUD001USB_TxLEVEL.ID = id;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				   
				}
            }
        }

        public string RmrLabel
        {
            get 
            {
                return _HUD001USB_TxLEVEL.RmrLabel;
            }
            // Accepts any non-null string of up to 255 characters; it has no parameter number and
            // does not appear in the config, macro or payload text.
            set 
            {
                if (value != _HUD001USB_TxLEVEL.RmrLabel)
                {
                    string @rmrlabel = value;
                    
                    
                    if (IsValidRmrLabel(@rmrlabel))
                    {
                        _HUD001USB_TxLEVEL.RmrLabel = @rmrlabel;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				   
				}
            }
        }

        public string RmrType
        {
            get 
            {
                return _HUD001USB_TxLEVEL.RmrType;
            }
            set 
            {
                if (value != _HUD001USB_TxLEVEL.RmrType)
                {
                    string @rmrtype = value;
                    
                    
                    if (IsValidRmrType(@rmrtype))
                    {
                        _HUD001USB_TxLEVEL.RmrType = @rmrtype;
                    }
                }
				
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				   
				}
            }
        }
		
		/*
		 * Class Property/Element
		 */
		 
		public static uint  HUD001USB_TxLEVEL_LEVEL_GAIN_ParameterNumber
		{
			// Parameter numbers 1, 2, 5, 6 and 7 are the same values that GetEPAConfigString
			// hard-codes and GetEPAMacroString matches, so changing one here does not change those
			// methods.
			get {return 1;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			// The MaxParameterSize values are the fixed field widths used to pack and unpack the
			// command payload, and GetEPAPayloadLength sums them.
			get {return 7;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_GAIN_PropertyID
		{
			get {return 1718;}
		}
		
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get {return 2;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get {return 3;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MUTE_PropertyID
		{
			get {return 1719;}
		}
		
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get {return 5;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get {return 6;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get {return 1720;}
		}
		
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get {return 6;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get {return 6;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get {return 1721;}
		}
		
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get {return 7;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get {return 129;}
		}
		
		public static uint  HUD001USB_TxLEVEL_LEVEL_LABEL_PropertyID
		{
			get {return 1722;}
		}
		
		
		/// <summary>
		/// ID and the two Rmr strings report parameter number and size 0 because they are not
		/// device parameters; ID's zero size adds nothing to the payload length.
		/// </summary>
		public static uint  ID_ParameterNumber
		{
			get {return 0;}
		}
		
		public static uint  ID_MaxParameterSize
		{
			get {return 0;}
		}
		
		public static uint  ID_PropertyID
		{
			get {return 5480;}
		}
		
		
		
		public static uint  RmrLabel_ParameterNumber
		{
			get {return 0;}
		}
		
		public static uint  RmrLabel_MaxParameterSize
		{
			get {return 0;}
		}
		
		public static uint  RmrLabel_PropertyID
		{
			get {return 65538;}
		}
		
		
		public static uint  RmrType_ParameterNumber
		{
			get {return 0;}
		}
		
		public static uint  RmrType_MaxParameterSize
		{
			get {return 0;}
		}
		
		public static uint  RmrType_PropertyID
		{
			get {return 65539;}
		}

		
		/*
		 * Class Methods
		 */
		 
		 public virtual void SetDefaultValues()
		 {
			 // Defaults go through the setters, so they are validated too, and during construction
			 // no handler is attached yet to receive events. Maximum and minimum gain start at the
			 // two ends of the allowed range.
			 HUD001USB_TxLEVEL_LEVEL_GAIN = 0.0m;
			 HUD001USB_TxLEVEL_LEVEL_MUTE = 0;
			 HUD001USB_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
			 HUD001USB_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
			HUD001USB_TxLEVEL_LEVEL_LABEL = "";
			 ID = 0;
			RmrLabel = "";
			RmrType = "";
		 }

        public void SetValues(CHUD001USB_TxLEVEL hud001usb_txlevel)
        {
            // Copies field by field through the setters, so every target property is re-clamped,
            // re-validated and raises its own event; a null source throws NullReferenceException
            // at the first read.
            HUD001USB_TxLEVEL_LEVEL_GAIN = hud001usb_txlevel.HUD001USB_TxLEVEL_LEVEL_GAIN;
            HUD001USB_TxLEVEL_LEVEL_MUTE = hud001usb_txlevel.HUD001USB_TxLEVEL_LEVEL_MUTE;
            HUD001USB_TxLEVEL_LEVEL_MAX_GAIN = hud001usb_txlevel.HUD001USB_TxLEVEL_LEVEL_MAX_GAIN;
            HUD001USB_TxLEVEL_LEVEL_MIN_GAIN = hud001usb_txlevel.HUD001USB_TxLEVEL_LEVEL_MIN_GAIN;
            HUD001USB_TxLEVEL_LEVEL_LABEL = hud001usb_txlevel.HUD001USB_TxLEVEL_LEVEL_LABEL;
            ID = hud001usb_txlevel.ID;
            RmrLabel = hud001usb_txlevel.RmrLabel;
            RmrType = hud001usb_txlevel.RmrType;
        }

        public override bool Equals(object other)
        {
            if (other is CHUD001USB_TxLEVEL)
            {
                // Compares the raw backing fields of both instances, including ID and the Rmr
                // strings, with strings compared by value; null or any other type returns false.
                return ((_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_GAIN == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_GAIN) &&
                        (_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MUTE == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MUTE) &&
                        (_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MAX_GAIN == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MAX_GAIN) &&
                        (_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MIN_GAIN == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MIN_GAIN) &&
                        (_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_LABEL == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_LABEL) &&
                        (_HUD001USB_TxLEVEL.ID == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.ID) &&
                        (_HUD001USB_TxLEVEL.RmrLabel == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.RmrLabel) &&
                        (_HUD001USB_TxLEVEL.RmrType == ((CHUD001USB_TxLEVEL)other)._HUD001USB_TxLEVEL.RmrType)
                        );
            }
            else
            {
                return false;
            }
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
		public virtual bool IsValid()
		{
			return (IsValidHUD001USB_TxLEVEL_LEVEL_GAIN(_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_GAIN) ||
					IsValidHUD001USB_TxLEVEL_LEVEL_MUTE(_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MUTE) ||
					IsValidHUD001USB_TxLEVEL_LEVEL_MAX_GAIN(_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MAX_GAIN) ||
					IsValidHUD001USB_TxLEVEL_LEVEL_MIN_GAIN(_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_MIN_GAIN) ||
					IsValidHUD001USB_TxLEVEL_LEVEL_LABEL(_HUD001USB_TxLEVEL.HUD001USB_TxLEVEL_LEVEL_LABEL) ||
					IsValidID(_HUD001USB_TxLEVEL.ID) ||
					IsValidRmrLabel(_HUD001USB_TxLEVEL.RmrLabel) ||
					IsValidRmrType(_HUD001USB_TxLEVEL.RmrType));
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "1,<ID>," and hands it to the overload. For ID 3 and gain -6.5,
			// the first appended line is "1,3,1,1,-6.5" followed by CRLF.
			string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(String configBeginning, ref string configString)
		{
			// Appends rather than replaces, so one string can collect several blocks, and a null
			// configString acts as empty. Numbers are formatted with the current culture, and the
			// label is written unaltered.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)1,HUD001USB_TxLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)2,HUD001USB_TxLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)5,HUD001USB_TxLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)6,HUD001USB_TxLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)1,(UInt16)7,HUD001USB_TxLEVEL_LEVEL_LABEL);
		}
			
			
			
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config string, this overwrites the argument and adds no trailing comma or
			// line break; ID 3 gives "1,3".
			configString = string.Format("{0},{1}", (UInt16)1, ID);
		}
		
		public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that a sub-block other than 1, or an unknown parameter number,
			// returns an empty string; for prefix "P" and parameter 2 with mute 1, the result is
			// "P,1".
			macrostring = string.Empty;
			
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case(1):
						macrostring = string.Format("{0},{1}", prefix, HUD001USB_TxLEVEL_LEVEL_GAIN);
						break;
					case(2):
						macrostring = string.Format("{0},{1}", prefix, HUD001USB_TxLEVEL_LEVEL_MUTE);
						break;
					case(5):
						macrostring = string.Format("{0},{1}", prefix, HUD001USB_TxLEVEL_LEVEL_MAX_GAIN);
						break;
					case(6):
						macrostring = string.Format("{0},{1}", prefix, HUD001USB_TxLEVEL_LEVEL_MIN_GAIN);
						break;
					case(7):
						macrostring = string.Format("{0},{1}", prefix, HUD001USB_TxLEVEL_LEVEL_LABEL);
						break;
				}
			}
			
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed field widths, 7 + 3 + 6 + 6 + 129 + 0 = 151, and returns the text
			// "151" no matter what data the block holds.
			uint paramStringSize = (HUD001USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize +
									HUD001USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize +
									HUD001USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
									HUD001USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
									HUD001USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize +
									ID_MaxParameterSize);
			
			payloadLength = String.Format("{0}", paramStringSize);
		}

		 public virtual void GetEPACommandPayload(ref string payload)
		 {
			 
			 // Fields are appended in the order gain, mute, maximum gain, minimum gain, label,
			 // which is the order SetEPACommandPayload reads back. Each number is passed with its
			 // field width and the length of its current text, while the label is appended with no
			 // width applied here.
			 payload += C1Packet.ConvertNumberToString(HUD001USB_TxLEVEL_LEVEL_GAIN, HUD001USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001USB_TxLEVEL_LEVEL_GAIN.ToString().Length);
			 payload += C1Packet.ConvertNumberToString(HUD001USB_TxLEVEL_LEVEL_MUTE, HUD001USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001USB_TxLEVEL_LEVEL_MUTE.ToString().Length);
			 payload += C1Packet.ConvertNumberToString(HUD001USB_TxLEVEL_LEVEL_MAX_GAIN, HUD001USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001USB_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			 payload += C1Packet.ConvertNumberToString(HUD001USB_TxLEVEL_LEVEL_MIN_GAIN, HUD001USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001USB_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			 payload += HUD001USB_TxLEVEL_LEVEL_LABEL;
		 }
		 
		 public virtual void SetEPACommandPayload(string payload)
		 {
			 // startIndex is shared by ref across the reads, so the order of these lines must
			 // match the order in which the payload was built.
			 int startIndex = 0;
			 
			 // Parsed values pass through the setters, so out-of-range numbers are clamped,
			 // off-grid ones are dropped, and each raises PropertyChanged unless notifications are
			 // off.
			 HUD001USB_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
			 // Convert.ToByte throws if the parsed number does not fit in a byte, before the mute
			 // setter can clamp it.
			 HUD001USB_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
			 HUD001USB_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			 HUD001USB_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, HUD001USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			 // Reads exactly 129 characters after the numeric fields and strips NUL padding from
			 // both ends; a shorter remainder makes Substring throw ArgumentOutOfRangeException.
			 HUD001USB_TxLEVEL_LEVEL_LABEL = payload.Substring(startIndex, (int)(HUD001USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize)).Trim('\0');
			 startIndex += (int)HUD001USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
			 
		 }

		 
		 public virtual void SetSendNotification( Boolean send = true)
		 {
			// Turning notifications back on does not replay the changes made while they were off,
			// so listeners receive no event for those changes.
			_SendNotification = send;
		 }
		 
		 protected Boolean IsValidHUD001USB_TxLEVEL_LEVEL_GAIN(decimal hud001usb_txlevel_level_gain)
		 {
			 Boolean valid = true;
			 
			 // Scales by 1000 and compares as integers: the allowed range is -65000..20000 and the
			 // value must be a multiple of 500. So -6.5 gives -6500 and passes, while 1.2 gives
			 // 1200, leaves a remainder of 200 and fails.
			 if (Convert.ToInt64(hud001usb_txlevel_level_gain * 1000) < Convert.ToInt64((decimal)-65) * 1000 || Convert.ToInt64(hud001usb_txlevel_level_gain * 1000) > Convert.ToInt64((decimal)20) * 1000)
			 {
			 valid = false;
			}
			else if ((Convert.ToInt64(hud001usb_txlevel_level_gain * 1000) % ((decimal)0.500 * 1000) != 0) && (hud001usb_txlevel_level_gain != 20))
			{
			valid = false;
			}
			 
			 return valid;
		 }


		 protected Boolean IsValidHUD001USB_TxLEVEL_LEVEL_MUTE(byte hud001usb_txlevel_level_mute)
		 {
			 Boolean valid = true;
			 
			 // Accepts 0, 1 and 2.
			 if (hud001usb_txlevel_level_mute < 0 || hud001usb_txlevel_level_mute > 2)
			 {
			 valid = false;
			}
			else if ((hud001usb_txlevel_level_mute % 1 != 0) && (hud001usb_txlevel_level_mute != 2))
			{
			valid = false;
			}
			 
			 return valid;
		 }


		 protected Boolean IsValidHUD001USB_TxLEVEL_LEVEL_MAX_GAIN(decimal hud001usb_txlevel_level_max_gain)
		 {
			 Boolean valid = true;
			 
			 if (Convert.ToInt64(hud001usb_txlevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65) * 1000 || Convert.ToInt64(hud001usb_txlevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20) * 1000)
			 {
			 valid = false;
			}
			else if ((Convert.ToInt64(hud001usb_txlevel_level_max_gain * 1000) % ((decimal)0.500 * 1000) != 0) && (hud001usb_txlevel_level_max_gain != 20))
			{
			valid = false;
			}
			 
			 return valid;
		 }


		 protected Boolean IsValidHUD001USB_TxLEVEL_LEVEL_MIN_GAIN(decimal hud001usb_txlevel_level_min_gain)
		 {
			 Boolean valid = true;
			 
			 if (Convert.ToInt64(hud001usb_txlevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65) * 1000 || Convert.ToInt64(hud001usb_txlevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20) * 1000)
			 {
			 valid = false;
			}
			else if ((Convert.ToInt64(hud001usb_txlevel_level_min_gain * 1000) % ((decimal)0.500 * 1000) != 0) && (hud001usb_txlevel_level_min_gain != 20))
			{
			valid = false;
			}
			 
			 return valid;
		 }


		 protected Boolean IsValidHUD001USB_TxLEVEL_LEVEL_LABEL(string hud001usb_txlevel_level_label)
		 {
			 Boolean valid = true;
			 
			 // An empty label is allowed; only null, or more than 129 characters (the label's
			 // payload width), fails.
			 if (hud001usb_txlevel_level_label == null || hud001usb_txlevel_level_label.Length < (decimal)0 || hud001usb_txlevel_level_label.Length > (decimal)129) {		valid = false;					}

			 
			 return valid;
		 }


		 protected Boolean IsValidID(UInt32 id)
		 {
			 Boolean valid = true;
			 
			 // Any value up to 4294967040 passes.
			 if (id < 0 || id > 4294967040)
			 {
			 valid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040))
			{
			valid = false;
			}
			 
			 return valid;
		 }

		 protected Boolean IsValidRmrLabel(string rmrlabel)
		 {
			 Boolean valid = true;
			 
			 // Null or more than 255 characters fails; an empty string passes.
			 if (rmrlabel == null || rmrlabel.Length < (decimal)0 || rmrlabel.Length > (decimal)255) {		valid = false;					}

			 
			 return valid;
		 }

		 protected Boolean IsValidRmrType(string rmrtype)
		 {
			 Boolean valid = true;
			 
			 if (rmrtype == null || rmrtype.Length < (decimal)0 || rmrtype.Length > (decimal)255) {		valid = false;					}

			 
			 return valid;
		 }

		// Event Handled
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			
			// Does nothing when no handler is attached; checking _SendNotification again here also
			// silences direct calls from subclasses.
			if (PropertyChanged != null && _SendNotification == true)
			{
				 
				// Inform listeners of property change
				PropertyChanged(this, new PropertyChangedEventArgs(name));
				
				//Note the Case/Spelling of the 'name' is important.
			}
							 
		}
		
    }
}
