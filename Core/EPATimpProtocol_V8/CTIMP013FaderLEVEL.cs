/*
 * Models one fader level block: three gain values, a mute byte, a label, plus an ID and two
 * free-text strings, all held in one private struct. Every property setter clamps the incoming
 * value, runs the matching IsValid check, stores it only if that check passes, and then raises
 * PropertyChanged. The same five values are turned into text in three forms: config lines keyed by
 * parameter numbers 1, 2, 6, 7 and 8; single-value macro strings; and a fixed-width command
 * payload. SetEPACommandPayload reads that payload back in the same field order. The static
 * ParameterNumber, MaxParameterSize and PropertyID getters supply the numbers used by these
 * conversions.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    public class CTIMP013FaderLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every stored value in one struct, so Equals compares its fields directly and the
        /// property setters are the only writers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        struct STIMP013FaderLEVEL
        {
            public decimal TIMP013FaderLEVEL_LEVEL_GAIN;
            public byte TIMP013FaderLEVEL_LEVEL_MUTE;
            public decimal TIMP013FaderLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013FaderLEVEL_LEVEL_MIN_GAIN;
            public string TIMP013FaderLEVEL_LEVEL_LABEL;
            
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		/// <summary>
		/// Backing store for all properties; its string fields start null until the constructor
		/// sets them.
		/// </summary>
		STIMP013FaderLEVEL _TIMP013FaderLEVEL;
		
		
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged events;
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Sets the three strings to empty first, so they are not null even if a later setter
        /// rejects a value, then applies the defaults through the setters.
        /// </summary>
        public CTIMP013FaderLEVEL()
        {
            _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP013FaderLEVEL.RmrLabel = string.Empty;
			_TIMP013FaderLEVEL.RmrType = string.Empty;
			
        	SetDefaultValues();
            
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value through the setters. Copied
        /// values are clamped and validated again, and no handler can be attached yet to see the
        /// resulting events.
        /// </summary>
        public CTIMP013FaderLEVEL(CTIMP013FaderLEVEL timp013faderlevel) : this()
        {
            SetValues(timp013faderlevel);
        }
        ~CTIMP013FaderLEVEL()
        {
        }

        #region EPA Properties


        /// <summary>
        /// Gain setter: clamps to -65..20, then stores the value only if it is a multiple of 0.5 or
        /// exactly 20. A rejected value leaves the old one in place without any error.
        /// </summary>
        public decimal TIMP013FaderLEVEL_LEVEL_GAIN
		{
			get { return _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN)
	        	{
					// Set the value if its valid
		        	decimal NewValue = value;
		        	
		        	// Clamping keeps out-of-range input from being rejected. For example, 25
		        	// becomes 20.000m and is stored; the scale is kept, so it formats as "20.000".
		        	if(NewValue > 20.000m)
					{
						NewValue = 20.000m;
					}

					if(NewValue < -65.000m)
					{
						NewValue = -65.000m;
					}
		        	// Only the 0.5-step rule can fail after clamping. For example, -3.3 gives
		        	// -3300 % 500 = -300, so the old gain is kept.
		        	if (IsValidTIMP013FaderLEVEL_LEVEL_GAIN(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	// The event is raised whenever notifications are on, including when the value
                	// was unchanged or was rejected.
                	OnPropertyChanged("TIMP013FaderLEVEL_LEVEL_GAIN");
                }
			}
		}
		
		/// <summary>
		/// This is the same number that the config lines and the macro switch use for the gain.
		/// </summary>
		public static uint TIMP013FaderLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}
		
		/// <summary>
		/// Width given to the gain when building the command payload and when reading it back; it
		/// is also part of the payload length total.
		/// </summary>
		public static uint TIMP013FaderLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 1332; }
		}
		
		
		
        

        /// <summary>
        /// Mute setter: values above 2 become 2, so any byte ends up as 0, 1 or 2 and passes
        /// validation.
        /// </summary>
        public byte TIMP013FaderLEVEL_LEVEL_MUTE
		{
			get { return _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE)
	        	{
					// Set the value if its valid
		        	byte NewValue = value;
		        	
		        	if(NewValue > 2)
					{
						NewValue = 2;
					}

					if(NewValue < 0)
					{
						NewValue = 0;
					}
		        	if (IsValidTIMP013FaderLEVEL_LEVEL_MUTE(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP013FaderLEVEL_LEVEL_MUTE");
                }
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 1333; }
		}
		
		
		
        

        /// <summary>
        /// Max-gain setter, following the same clamp and 0.5-step rules as the gain.
        /// </summary>
        public decimal TIMP013FaderLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN)
	        	{
					// Set the value if its valid
		        	decimal NewValue = value;
		        	
		        	if(NewValue > 20.000m)
					{
						NewValue = 20.000m;
					}

					if(NewValue < -65.000m)
					{
						NewValue = -65.000m;
					}
		        	if (IsValidTIMP013FaderLEVEL_LEVEL_MAX_GAIN(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP013FaderLEVEL_LEVEL_MAX_GAIN");
                }
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 6; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 1334; }
		}
		
		
		
        

        /// <summary>
        /// Min-gain setter, following the same clamp and 0.5-step rules as the gain.
        /// </summary>
        public decimal TIMP013FaderLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN)
	        	{
					// Set the value if its valid
		        	decimal NewValue = value;
		        	
		        	if(NewValue > 20.000m)
					{
						NewValue = 20.000m;
					}

					if(NewValue < -65.000m)
					{
						NewValue = -65.000m;
					}
		        	if (IsValidTIMP013FaderLEVEL_LEVEL_MIN_GAIN(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP013FaderLEVEL_LEVEL_MIN_GAIN");
                }
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 7; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 1335; }
		}
		
		
		
        

        /// <summary>
        /// Label setter: there is no clamping, so null or a string longer than 129 characters is
        /// rejected rather than cut, and the old label is kept.
        /// </summary>
        public string TIMP013FaderLEVEL_LEVEL_LABEL
		{
			get { return _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL)
	        	{
					// Set the value if its valid
		        	string NewValue = value;
		        	
		        	
		        	if (IsValidTIMP013FaderLEVEL_LEVEL_LABEL(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	OnPropertyChanged("TIMP013FaderLEVEL_LEVEL_LABEL");
                }
			}
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 8; }
		}
		
		/// <summary>
		/// 129 is also the width the label is NUL-padded to in the payload and the number of
		/// characters read back for it.
		/// </summary>
		public static uint TIMP013FaderLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}
		
		public static uint TIMP013FaderLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 1336; }
		}
		
		
		

        

        /// <summary>
        /// ID setter: values above 4294967040 are clamped down to it, and every value in range
        /// passes validation.
        /// </summary>
        public uint ID
		{
			get { return _TIMP013FaderLEVEL.ID; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.ID)
	        	{
					// Set the value if its valid
		        	uint NewValue = value;
		        	
		        	if(NewValue > 4294967040)
					{
						NewValue = 4294967040;
					}

					if(NewValue < 0)
					{
						NewValue = 0;
					}
		        	if (IsValidID(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.ID = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	OnPropertyChanged("ID");
                }
			}
		}
		
        

        /// <summary>
        /// Stores null-free strings of up to 255 characters; other values leave the old one in
        /// place.
        /// </summary>
        public string RmrLabel
		{
			get { return _TIMP013FaderLEVEL.RmrLabel; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.RmrLabel)
	        	{
					// Set the value if its valid
		        	string NewValue = value;
		        	
		        	
		        	if (IsValidRmrLabel(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.RmrLabel = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	OnPropertyChanged("RmrLabel");
                }
			}
		}
		
        

        /// <summary>
        /// Same rules as RmrLabel: null or more than 255 characters is rejected.
        /// </summary>
        public string RmrType
		{
			get { return _TIMP013FaderLEVEL.RmrType; }
			set {
				// If the value changed
	        	if (value != _TIMP013FaderLEVEL.RmrType)
	        	{
					// Set the value if its valid
		        	string NewValue = value;
		        	
		        	
		        	if (IsValidRmrType(NewValue))
		        	{
		        	   	_TIMP013FaderLEVEL.RmrType = NewValue;
		            }
                }
				// Call for notification based on user setting
                if (_SendNotification)
                {
                	OnPropertyChanged("RmrType");
                }
			}
		}
		
        #endregion EPA Properties


        #region EPA Property Information

		/// <summary>
		/// ID has parameter number 0 and size 0, so it adds nothing to the payload length; it
		/// appears only in the config prefix.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}


		/// <summary>
		/// RmrLabel and RmrType have size 0 and no parameter number, and they are not part of any
		/// EPA string.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}


		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

        #endregion EPA Property Information

        #region EPA Function Types


        #endregion EPA Function Types


        /// <summary>
        /// Assigns the defaults through the setters, so each one is validated and raises an event.
        /// The method is virtual and is called from the constructor, so an override runs before the
        /// derived constructor body does.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013FaderLEVEL_LEVEL_GAIN = 0.0m;
            TIMP013FaderLEVEL_LEVEL_MUTE = 0;
            // The 20.0m literal keeps one decimal place, so the default max gain formats as "20.0"
            // in the config and macro strings.
            TIMP013FaderLEVEL_LEVEL_MAX_GAIN = 20.0m;
            TIMP013FaderLEVEL_LEVEL_MIN_GAIN = -65.0m;
            TIMP013FaderLEVEL_LEVEL_LABEL = "";
            
			ID = 0;

			RmrLabel = "";

			RmrType = "";

        }

        /// <summary>
        /// Copies each value through the setters, so the source's values are clamped and validated
        /// again. A null argument throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP013FaderLEVEL timp013faderlevel)
        {
        	
        	TIMP013FaderLEVEL_LEVEL_GAIN = timp013faderlevel.TIMP013FaderLEVEL_LEVEL_GAIN;
            TIMP013FaderLEVEL_LEVEL_MUTE = timp013faderlevel.TIMP013FaderLEVEL_LEVEL_MUTE;
            TIMP013FaderLEVEL_LEVEL_MAX_GAIN = timp013faderlevel.TIMP013FaderLEVEL_LEVEL_MAX_GAIN;
            TIMP013FaderLEVEL_LEVEL_MIN_GAIN = timp013faderlevel.TIMP013FaderLEVEL_LEVEL_MIN_GAIN;
            TIMP013FaderLEVEL_LEVEL_LABEL = timp013faderlevel.TIMP013FaderLEVEL_LEVEL_LABEL;
        	
			ID = timp013faderlevel.ID;

			RmrLabel = timp013faderlevel.RmrLabel;

			RmrType = timp013faderlevel.RmrType;

		}

        /// <summary>
        /// Compares all eight stored fields. Decimal == ignores scale, so 20.0m equals 20.000m, and
        /// strings are compared by value.
        /// </summary>
        public override bool Equals(Object other)
        {
        	// When other is null or another type, the && chain short-circuits, so none of the
        	// casts below are evaluated and the result is false.
        	bool IsSame = (other is CTIMP013FaderLEVEL);
        	IsSame = IsSame && (this._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN);
            IsSame = IsSame && (this._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE);
            IsSame = IsSame && (this._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN);
            IsSame = IsSame && (this._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN);
            IsSame = IsSame && (this._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL);
        	
				IsSame = IsSame && (this._TIMP013FaderLEVEL.ID == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.ID);
				IsSame = IsSame && (this._TIMP013FaderLEVEL.RmrLabel == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.RmrLabel);
				IsSame = IsSame && (this._TIMP013FaderLEVEL.RmrType == ((CTIMP013FaderLEVEL)other)._TIMP013FaderLEVEL.RmrType);
			
        	return IsSame;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// ORs the per-field checks, so the result is true when at least one stored field passes
        /// its own check.
        /// </summary>
        public virtual bool IsValid()
        {
            bool IsAtLeastOneValue = IsValidTIMP013FaderLEVEL_LEVEL_GAIN(_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN);
            IsAtLeastOneValue |= IsValidTIMP013FaderLEVEL_LEVEL_MUTE(_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE);
            IsAtLeastOneValue |= IsValidTIMP013FaderLEVEL_LEVEL_MAX_GAIN(_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN);
            IsAtLeastOneValue |= IsValidTIMP013FaderLEVEL_LEVEL_MIN_GAIN(_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN);
            IsAtLeastOneValue |= IsValidTIMP013FaderLEVEL_LEVEL_LABEL(_TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL);
            
            IsAtLeastOneValue |= IsValidID(_TIMP013FaderLEVEL.ID);
			IsAtLeastOneValue |= IsValidRmrLabel(_TIMP013FaderLEVEL.RmrLabel);
			IsAtLeastOneValue |= IsValidRmrType(_TIMP013FaderLEVEL.RmrType);
			
			return IsAtLeastOneValue;
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and passes it to the overload below, so every line
        /// starts with the block's ID.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
     
      		//Beginning of config string    
        	string ConfigBeginning = string.Format("{0},{1},", (ushort)1, ID);
        	
        	GetEPAConfigString(ConfigBeginning, ref configString);
        }
        //Users of this object can then add on to the configString with additional property information and use it to send their own EPA packets
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
        	             
            // Appends one CRLF-terminated line per parameter. For example, with ID 5 and gain
            // -10.5, this line is "1,5,1,1,-10.5". Values are formatted with the current culture,
            // and a null configString acts as empty when concatenated.
            configString = ( configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.TIMP013FaderLEVEL_LEVEL_GAIN));
            configString = ( configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.TIMP013FaderLEVEL_LEVEL_MUTE));
            configString = ( configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, this.TIMP013FaderLEVEL_LEVEL_MAX_GAIN));
            configString = ( configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, this.TIMP013FaderLEVEL_LEVEL_MIN_GAIN));
            configString = ( configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, this.TIMP013FaderLEVEL_LEVEL_LABEL));
            
        }

        /// <summary>
        /// Overwrites configString instead of appending to it, giving only "1,&lt;ID&gt;".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
        	configString = string.Format("{0},{1}", (ushort)1, ID);
        }


        //Users of this object can send this as a MacroString
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
        	// Cleared first, so an unknown subBlockNumber or parameterNumber returns an empty
        	// string.
        	macrostring = string.Empty;
        	string beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        	// Only sub-block 1 has parameters. The output is "prefix,value", without the block or
        	// parameter numbers.
        	if(subBlockNumber == 1)
        	{
        	    switch(parameterNumber)
        		{
      			
              		case 1:
             			macrostring = string.Format("{0},{1}", prefix, this.TIMP013FaderLEVEL_LEVEL_GAIN);
                		break;
              		case 2:
             			macrostring = string.Format("{0},{1}", prefix, this.TIMP013FaderLEVEL_LEVEL_MUTE);
                		break;
              		case 6:
             			macrostring = string.Format("{0},{1}", prefix, this.TIMP013FaderLEVEL_LEVEL_MAX_GAIN);
                		break;
              		case 7:
             			macrostring = string.Format("{0},{1}", prefix, this.TIMP013FaderLEVEL_LEVEL_MIN_GAIN);
                		break;
              		case 8:
             			macrostring = string.Format("{0},{1}", prefix, this.TIMP013FaderLEVEL_LEVEL_LABEL);
                		break;

      			}
      		}  
        }


        /// <summary>
        /// Adds the five MaxParameterSize values plus the ID size: 7 + 3 + 6 + 6 + 129 + 0 = 151,
        /// returned as the string "151".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint PayloadLength = 0;

            PayloadLength += TIMP013FaderLEVEL_LEVEL_GAIN_MaxParameterSize;
            PayloadLength += TIMP013FaderLEVEL_LEVEL_MUTE_MaxParameterSize;
            PayloadLength += TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
            PayloadLength += TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
            PayloadLength += TIMP013FaderLEVEL_LEVEL_LABEL_MaxParameterSize;
            PayloadLength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", PayloadLength);
        }

        /// <summary>
        /// Appends the four numbers and then the label, in the same order SetEPACommandPayload
        /// reads them.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        	// Each call gets the value, its field width, and the length of the value's current
        	// text. For example, the default min gain -65.0m has the text "-65.0", so the length
        	// passed is 5.
        	payload = payload + C1Packet.ConvertNumberToString(TIMP013FaderLEVEL_LEVEL_GAIN, TIMP013FaderLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013FaderLEVEL_LEVEL_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP013FaderLEVEL_LEVEL_MUTE, TIMP013FaderLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013FaderLEVEL_LEVEL_MUTE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP013FaderLEVEL_LEVEL_MAX_GAIN, TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013FaderLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP013FaderLEVEL_LEVEL_MIN_GAIN, TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013FaderLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL characters to its 129-character size.
			payload = payload + TIMP013FaderLEVEL_LEVEL_LABEL.PadRight((int)TIMP013FaderLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');

       }

		//Used by users of this object to get the string object back
        public virtual void SetEPACommandPayload(string payload)
        {
        	// Reads fields in the order GetEPACommandPayload writes them. One index variable is
        	// passed by ref to each numeric read, and the label is then taken from wherever it
        	// stands. Every value goes through its setter, so it is clamped and validated.
        	int index = 0;
        	TIMP013FaderLEVEL_LEVEL_GAIN =  C1Packet.ConvertStringToNumber(payload, ref index, TIMP013FaderLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException if the number read is outside 0–255.
			TIMP013FaderLEVEL_LEVEL_MUTE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013FaderLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP013FaderLEVEL_LEVEL_MAX_GAIN =  C1Packet.ConvertStringToNumber(payload, ref index, TIMP013FaderLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP013FaderLEVEL_LEVEL_MIN_GAIN =  C1Packet.ConvertStringToNumber(payload, ref index, TIMP013FaderLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Takes exactly 129 characters, so a payload shorter than that from index throws
			// ArgumentOutOfRangeException. NUL padding is trimmed from both ends.
			TIMP013FaderLEVEL_LEVEL_LABEL =  payload.Substring(index, 129).Trim(new char[] {'\0'});
			index += 129;			
        }


        #region Validity Checking
        /// <summary>
        /// Works in thousandths as Int64, which lets the range and 0.5-step rules use integer
        /// comparison and modulus. Convert.ToInt64 rounds any sub-thousandth fraction to the
        /// nearest even integer first.
        /// </summary>
        protected bool IsValidTIMP013FaderLEVEL_LEVEL_GAIN(decimal timp013faderlevel_level_gain)
        {
        	bool IsValid = true;
		
			// The bounds are -65000 and 20000 in thousandths. Setters clamp before calling, so
			// only direct callers can fail here.
			if( (Convert.ToInt64(timp013faderlevel_level_gain * 1000) < Convert.ToInt64(-65) * 1000) || (Convert.ToInt64(timp013faderlevel_level_gain * 1000) > Convert.ToInt64(20) * 1000) )
			{
				IsValid = false;	    	
			}
			else if(Convert.ToInt64(timp013faderlevel_level_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && timp013faderlevel_level_gain != 20)
			{
				// Reached when the value is not a multiple of 500 thousandths and is not 20. For
				// example, 1.25 gives 1250 % 500 = 250, which is invalid, while 1.5 gives 0, which
				// is valid.
				IsValid = false;
			}
			
		    return IsValid;
        }

        /// <summary>
        /// Accepts 0, 1 or 2; the step rule cannot reject any whole byte.
        /// </summary>
        protected bool IsValidTIMP013FaderLEVEL_LEVEL_MUTE(byte timp013faderlevel_level_mute)
        {
        	bool IsValid = true;
		
			if(timp013faderlevel_level_mute < 0 || timp013faderlevel_level_mute > 2)
			{
				IsValid = false;	    	
			}
			else if(timp013faderlevel_level_mute%1 != 0 && timp013faderlevel_level_mute != 2)
			{
				IsValid = false;
			}
			
		    return IsValid;
        }

        protected bool IsValidTIMP013FaderLEVEL_LEVEL_MAX_GAIN(decimal timp013faderlevel_level_max_gain)
        {
        	bool IsValid = true;
		
			if( (Convert.ToInt64(timp013faderlevel_level_max_gain * 1000) < Convert.ToInt64(-65) * 1000) || (Convert.ToInt64(timp013faderlevel_level_max_gain * 1000) > Convert.ToInt64(20) * 1000) )
			{
				IsValid = false;	    	
			}
			else if(Convert.ToInt64(timp013faderlevel_level_max_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && timp013faderlevel_level_max_gain != 20)
			{
				IsValid = false;
			}
			
		    return IsValid;
        }

        protected bool IsValidTIMP013FaderLEVEL_LEVEL_MIN_GAIN(decimal timp013faderlevel_level_min_gain)
        {
        	bool IsValid = true;
		
			if( (Convert.ToInt64(timp013faderlevel_level_min_gain * 1000) < Convert.ToInt64(-65) * 1000) || (Convert.ToInt64(timp013faderlevel_level_min_gain * 1000) > Convert.ToInt64(20) * 1000) )
			{
				IsValid = false;	    	
			}
			else if(Convert.ToInt64(timp013faderlevel_level_min_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && timp013faderlevel_level_min_gain != 20)
			{
				IsValid = false;
			}
			
		    return IsValid;
        }

        /// <summary>
        /// Only null and length are checked: up to 129 characters, the same limit as the payload
        /// width. The content itself is not checked.
        /// </summary>
        protected bool IsValidTIMP013FaderLEVEL_LEVEL_LABEL(string timp013faderlevel_level_label)
        {
        	bool IsValid = true;
		    if(timp013faderlevel_level_label == null || timp013faderlevel_level_label.Length < 0 || timp013faderlevel_level_label.Length > CTIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL_MaxParameterSize)
		    {
		    	IsValid = false;
		    }
		    return IsValid;
        }

        /// <summary>
        /// Accepts every uint up to 4294967040, which matches the setter's clamp.
        /// </summary>
        protected bool IsValidID(uint id)
        {
        	bool IsValid = true;
		
			if(id < 0 || id > 4294967040)
			{
				IsValid = false;	    	
			}
			else if(id%1 != 0 && id != 4294967040)
			{
				IsValid = false;
			}
			
		    return IsValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; an empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
        	bool IsValid = true;
		    if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		    {
		    	IsValid = false;
		    }
		    return IsValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
        	bool IsValid = true;
		    if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		    {
		    	IsValid = false;
		    }
		    return IsValid;
        }
        #endregion Validity Checking

        #region PropertyChanged Notification
        /// <summary>
        /// Raised by every property setter when notifications are on, with the property's name as
        /// the argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Tests _SendNotification again, so calls from derived classes are also blocked when
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
			// Call for notification if enabled
            if (PropertyChanged != null && _SendNotification == true)
            {
            	// Method will receive this objects object, name of property changed.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion PropertyChanged Notification
        

		/// <summary>
		/// With no argument this turns notifications back on. Setters run while notifications are
		/// off still change values, but no event is sent later for those changes.
		/// </summary>
		public virtual void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}
    }
}
