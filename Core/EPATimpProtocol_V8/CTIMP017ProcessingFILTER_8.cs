/*
 * Holds the settings of one filter block as seven fields plus an ID and two label strings, and
 * converts them to and from several text forms used by the EPA protocol. Every write goes through
 * a property setter that clamps numbers and rejects strings that are null or too long. The setter
 * then stores the value in one private struct and raises PropertyChanged unless notifications are
 * switched off. The static ParameterNumber values label the config and macro lines, and the
 * MaxParameterSize values set the field widths of the fixed-width command payload, which
 * SetEPACommandPayload reads back in the order GetEPACommandPayload writes it.
 */
#region Using directives
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
#endregion

namespace EPATimpProtocol_V8
{
    public class CTIMP017ProcessingFILTER_8 : INotifyPropertyChanged
    {
        #region Defines
		// TIMP017ProcessingFILTER_8_FILTER_8_TYPE
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_TYPE_ParameterNumber
		{
			// ParameterNumber values 1 to 7 give each filter field its index: GetEPAConfigString
			// writes them into each line, and GetEPAMacroString matches them in its switch.
			get { return (1); }  
		}
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize
		{
			// MaxParameterSize sets the width this field takes in the command payload, and
			// GetEPAPayloadLength sums all of these widths.
			get { return (3); }  
		} 
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_TYPE_PropertyID
		{
			get { return (1043); }  
		}  
		// TIMP017ProcessingFILTER_8_FILTER_8_FCY
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_FCY_ParameterNumber
		{
			get { return (2); }  
		}
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize
		{
			// FCY is the widest field at 10 characters; the setter refuses longer strings, so
			// PadRight in GetEPACommandPayload never meets a value longer than this width.
			get { return (10); }  
		} 
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_FCY_PropertyID
		{
			get { return (1044); }  
		}  
		// TIMP017ProcessingFILTER_8_FILTER_8_GAIN
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_GAIN_ParameterNumber
		{
			get { return (3); }  
		}
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize
		{
			get { return (7); }  
		} 
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_GAIN_PropertyID
		{
			get { return (1045); }  
		}  
		// TIMP017ProcessingFILTER_8_FILTER_8_SLOPE
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_SLOPE_ParameterNumber
		{
			get { return (4); }  
		}
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize
		{
			get { return (7); }  
		} 
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_SLOPE_PropertyID
		{
			get { return (1046); }  
		}  
		// TIMP017ProcessingFILTER_8_FILTER_8_SFT
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_SFT_ParameterNumber
		{
			get { return (5); }  
		}
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize
		{
			get { return (3); }  
		} 
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_SFT_PropertyID
		{
			get { return (1047); }  
		}  
		// TIMP017ProcessingFILTER_8_FILTER_8_BW
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_BW_ParameterNumber
		{
			get { return (6); }  
		}
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize
		{
			get { return (7); }  
		} 
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_BW_PropertyID
		{
			get { return (1048); }  
		}  
		// TIMP017ProcessingFILTER_8_FILTER_8_ENABLE
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_ENABLE_ParameterNumber
		{
			get { return (7); }  
		}
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize
		{
			// ENABLE's width of 6 is the last one in the payload, and it brings the sum in
			// GetEPAPayloadLength to 43.
			get { return (6); }  
		} 
		public static uint TIMP017ProcessingFILTER_8_FILTER_8_ENABLE_PropertyID
		{
			get { return (1049); }  
		}  
		// ID
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType have parameter number 0 and width 0: none of them is
			// written to the command payload or to the per-parameter config lines, and
			// ID_MaxParameterSize adds 0 to the payload length.
			get { return (0); }  
		}
		public static uint ID_MaxParameterSize
		{
			get { return (0); }  
		} 
		public static uint ID_PropertyID
		{
			get { return (5480); }  
		}  
		// RmrLabel
		public static uint RmrLabel_ParameterNumber
		{
			get { return (0); }  
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return (0); }  
		} 
		public static uint RmrLabel_PropertyID
		{
			get { return (65538); }  
		}  
		// RmrType
		public static uint RmrType_ParameterNumber
		{
			get { return (0); }  
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return (0); }  
		} 
		public static uint RmrType_PropertyID
		{
			get { return (65539); }  
		}           
        #endregion
 
        /// <summary>
        /// Private backing store for every property: getters read it, setters write it after
        /// validation, and Equals compares its fields directly rather than through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
	    private struct STIMP017ProcessingFILTER_8
        {
            public byte TIMP017ProcessingFILTER_8_FILTER_8_TYPE;
            public string TIMP017ProcessingFILTER_8_FILTER_8_FCY;
            public string TIMP017ProcessingFILTER_8_FILTER_8_GAIN;
            public string TIMP017ProcessingFILTER_8_FILTER_8_SLOPE;
            public string TIMP017ProcessingFILTER_8_FILTER_8_SFT;
            public string TIMP017ProcessingFILTER_8_FILTER_8_BW;
            public byte TIMP017ProcessingFILTER_8_FILTER_8_ENABLE;
	        public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// The one instance of the backing struct; because it is a value-type field, the setters
        /// update its members in place.
        /// </summary>
        private STIMP017ProcessingFILTER_8 _TIMP017ProcessingFILTER_8;
		protected List<XElement> _UnknownNodes = new List<XElement>();  
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();  
		/// <summary>
		/// When false, both the setters and OnPropertyChanged skip raising PropertyChanged; it
		/// starts true and changes only through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;	

        /// <summary>
        /// Builds an instance in which every string is empty and every number is zero.
        /// </summary>
        public CTIMP017ProcessingFILTER_8()
        {  
			// SetDefaultValues is virtual, so an override may not assign every string; setting
			// them here first keeps each string getter from returning null.
			_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY = String.Empty;  
			_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN = String.Empty;  
			_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE = String.Empty;  
			_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT = String.Empty;  
			_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_BW = String.Empty;  
			_TIMP017ProcessingFILTER_8.RmrLabel = String.Empty;  
			_TIMP017ProcessingFILTER_8.RmrType = String.Empty;  
            // Runs through the property setters, so the defaults pass the same clamping and
            // validation as any later write.
            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first and sets defaults, then SetValues copies each field from the source
        /// through the setters; a null source makes SetValues throw NullReferenceException.
        /// </summary>
        public CTIMP017ProcessingFILTER_8(CTIMP017ProcessingFILTER_8 timp017processingfilter_8) : this()
        {
            SetValues(timp017processingfilter_8);
        }

        ~CTIMP017ProcessingFILTER_8()
        {}

		// Properties
		
		public byte TIMP017ProcessingFILTER_8_FILTER_8_TYPE
		{
			get { return(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE); }  
			
			// Every setter follows this pattern. A value equal to the stored one is not stored
			// again, and a value that fails its check is dropped without error, leaving the old
			// value. In every case PropertyChanged is raised afterwards if notifications are on,
			// even when nothing changed.
			set
			{
			    if(value != _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE)
			    {
					byte valueToValidate = value;
					// Out-of-range bytes are clamped rather than rejected, so 200 is stored as 11;
					// after the clamp, the check in IsValidTIMP017ProcessingFILTER_8_FILTER_8_TYPE
					// always passes.
					if(valueToValidate > 11)
					{
					    valueToValidate = 11;
					}
					if(valueToValidate < 0)
					{
					    valueToValidate = 0;
					}
					if(IsValidTIMP017ProcessingFILTER_8_FILTER_8_TYPE(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_8_FILTER_8_TYPE");
            }
        }
        public string TIMP017ProcessingFILTER_8_FILTER_8_FCY
		{
			get { return(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY); }  
			
			set
			{
			    // Strings are not trimmed or cut: null or anything longer than 10 characters is
			    // refused, so assigning an 11-character string leaves the previous value in place.
			    if(value != _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY)
			    {
					string valueToValidate = value;
					if(IsValidTIMP017ProcessingFILTER_8_FILTER_8_FCY(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_8_FILTER_8_FCY");
            }
        }
        public string TIMP017ProcessingFILTER_8_FILTER_8_GAIN
		{
			get { return(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN); }  
			
			set
			{
			    // GAIN accepts up to 7 characters, including the empty string.
			    if(value != _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN)
			    {
					string valueToValidate = value;
					if(IsValidTIMP017ProcessingFILTER_8_FILTER_8_GAIN(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_8_FILTER_8_GAIN");
            }
        }
        public string TIMP017ProcessingFILTER_8_FILTER_8_SLOPE
		{
			get { return(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE); }  
			
			set
			{
			    if(value != _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE)
			    {
					string valueToValidate = value;
					if(IsValidTIMP017ProcessingFILTER_8_FILTER_8_SLOPE(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_8_FILTER_8_SLOPE");
            }
        }
        public string TIMP017ProcessingFILTER_8_FILTER_8_SFT
		{
			get { return(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT); }  
			
			set
			{
			    // SFT is the shortest string field, limited to 3 characters.
			    if(value != _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT)
			    {
					string valueToValidate = value;
					if(IsValidTIMP017ProcessingFILTER_8_FILTER_8_SFT(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_8_FILTER_8_SFT");
            }
        }
        public string TIMP017ProcessingFILTER_8_FILTER_8_BW
		{
			get { return(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_BW); }  
			
			set
			{
			    if(value != _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_BW)
			    {
					string valueToValidate = value;
					if(IsValidTIMP017ProcessingFILTER_8_FILTER_8_BW(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_BW = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_8_FILTER_8_BW");
            }
        }
        public byte TIMP017ProcessingFILTER_8_FILTER_8_ENABLE
		{
			get { return(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE); }  
			
			set
			{
			    if(value != _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE)
			    {
					byte valueToValidate = value;
					// Clamped like TYPE, but to 2: a value of 5 is stored as 2.
					if(valueToValidate > 2)
					{
					    valueToValidate = 2;
					}
					if(valueToValidate < 0)
					{
					    valueToValidate = 0;
					}
					if(IsValidTIMP017ProcessingFILTER_8_FILTER_8_ENABLE(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP017ProcessingFILTER_8_FILTER_8_ENABLE");
            }
        }
        public uint ID 
		{  
			get { return(_TIMP017ProcessingFILTER_8.ID); }  
			
			set 
			{    
			    if(value != _TIMP017ProcessingFILTER_8.ID) 
			    { 					
					uint valueToValidate = value;
					// Values above 4294967040 are lowered to it instead of being refused, so
					// IsValidID accepts whatever reaches it from here.
					if(valueToValidate > 4294967040u)
					{
					    valueToValidate = 4294967040u;
					}
					if(valueToValidate < 0u)
					{
					    valueToValidate = 0u;
					}
					if (IsValidID(valueToValidate))
					{ 
						_TIMP017ProcessingFILTER_8.ID = valueToValidate;
					} 
				}
				if (_SendNotification) OnPropertyChanged("ID"); 
			} 
		}
        public string RmrLabel
		{
			get { return(_TIMP017ProcessingFILTER_8.RmrLabel); }  
			
			set
			{
			    // RmrLabel and RmrType allow up to 255 characters and are used only in memory and
			    // in Equals; none of the output methods in this class writes them.
			    if(value != _TIMP017ProcessingFILTER_8.RmrLabel)
			    {
					string valueToValidate = value;
					if(IsValidRmrLabel(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.RmrLabel = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
		{
			get { return(_TIMP017ProcessingFILTER_8.RmrType); }  
			
			set
			{
			    if(value != _TIMP017ProcessingFILTER_8.RmrType)
			    {
					string valueToValidate = value;
					if(IsValidRmrType(valueToValidate))
					{
						_TIMP017ProcessingFILTER_8.RmrType = valueToValidate;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

		// Methods              
        public virtual void SetDefaultValues()
        {                                             
			// Each assignment goes through its setter; on a fresh instance the strings are already
			// empty, so those setters store nothing but still raise PropertyChanged when
			// notifications are on.
			TIMP017ProcessingFILTER_8_FILTER_8_TYPE = 0;  
			TIMP017ProcessingFILTER_8_FILTER_8_FCY = "";					
			TIMP017ProcessingFILTER_8_FILTER_8_GAIN = "";					
			TIMP017ProcessingFILTER_8_FILTER_8_SLOPE = "";					
			TIMP017ProcessingFILTER_8_FILTER_8_SFT = "";					
			TIMP017ProcessingFILTER_8_FILTER_8_BW = "";					
			TIMP017ProcessingFILTER_8_FILTER_8_ENABLE = 0;  
			ID = 0u; 
			RmrLabel = "";					
			RmrType = "";					
        }

        /// <summary>
        /// Copies by assigning each property from the source in turn. Each copy re-runs validation
        /// and raises one PropertyChanged per field, ten in all, unless notifications are off. The
        /// strings end up shared between the two objects, which cannot cause trouble because
        /// strings are immutable.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_8 timp017processingfilter_8)
        {             
			TIMP017ProcessingFILTER_8_FILTER_8_TYPE = timp017processingfilter_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE;
			TIMP017ProcessingFILTER_8_FILTER_8_FCY = timp017processingfilter_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY;
			TIMP017ProcessingFILTER_8_FILTER_8_GAIN = timp017processingfilter_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN;
			TIMP017ProcessingFILTER_8_FILTER_8_SLOPE = timp017processingfilter_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE;
			TIMP017ProcessingFILTER_8_FILTER_8_SFT = timp017processingfilter_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT;
			TIMP017ProcessingFILTER_8_FILTER_8_BW = timp017processingfilter_8.TIMP017ProcessingFILTER_8_FILTER_8_BW;
			TIMP017ProcessingFILTER_8_FILTER_8_ENABLE = timp017processingfilter_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE;
			ID = timp017processingfilter_8.ID;
			RmrLabel = timp017processingfilter_8.RmrLabel;
			RmrType = timp017processingfilter_8.RmrType;
        }

        /// <summary>
        /// True only when other is this type and all ten backing fields match; a null argument
        /// yields false. Strings compare by value with ==, so two instances loaded from the same
        /// payload are equal even though they are different objects.
        /// </summary>
        public override bool Equals(object other)
        {

            return (other is CTIMP017ProcessingFILTER_8
            && _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE
            && _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY
            && _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN
            && _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE
            && _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT
            && _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_BW == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_BW
            && _TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE
            && _TIMP017ProcessingFILTER_8.ID == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.ID
            && _TIMP017ProcessingFILTER_8.RmrLabel == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.RmrLabel
            && _TIMP017ProcessingFILTER_8.RmrType == ((CTIMP017ProcessingFILTER_8)other)._TIMP017ProcessingFILTER_8.RmrType);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidTIMP017ProcessingFILTER_8_FILTER_8_TYPE(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE) ||
			IsValidTIMP017ProcessingFILTER_8_FILTER_8_FCY(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_FCY) ||
			IsValidTIMP017ProcessingFILTER_8_FILTER_8_GAIN(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_GAIN) ||
			IsValidTIMP017ProcessingFILTER_8_FILTER_8_SLOPE(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SLOPE) ||
			IsValidTIMP017ProcessingFILTER_8_FILTER_8_SFT(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_SFT) ||
			IsValidTIMP017ProcessingFILTER_8_FILTER_8_BW(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_BW) ||
			IsValidTIMP017ProcessingFILTER_8_FILTER_8_ENABLE(_TIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE) ||
			IsValidID(_TIMP017ProcessingFILTER_8.ID) ||
			IsValidRmrLabel(_TIMP017ProcessingFILTER_8.RmrLabel) ||
			IsValidRmrType(_TIMP017ProcessingFILTER_8.RmrType));
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the block number 11 followed by this instance's ID and a comma; with
            // ID 5 it is "11,5,".
            string configBeginning = String.Format("{0},{1},",(ushort)11, ID);
            
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends seven CRLF-terminated lines, one per filter field, to configString without
        /// clearing it, so a caller can gather several blocks into one string; the caller supplies
        /// the prefix, which the other overload builds from the ID.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, block number 11, parameter number and value; with prefix
            // "11,5," and TYPE 3, the first line is "11,5,11,1,3" followed by CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)TIMP017ProcessingFILTER_8_FILTER_8_TYPE_ParameterNumber, TIMP017ProcessingFILTER_8_FILTER_8_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)TIMP017ProcessingFILTER_8_FILTER_8_FCY_ParameterNumber, TIMP017ProcessingFILTER_8_FILTER_8_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)TIMP017ProcessingFILTER_8_FILTER_8_GAIN_ParameterNumber, TIMP017ProcessingFILTER_8_FILTER_8_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)TIMP017ProcessingFILTER_8_FILTER_8_SLOPE_ParameterNumber, TIMP017ProcessingFILTER_8_FILTER_8_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)TIMP017ProcessingFILTER_8_FILTER_8_SFT_ParameterNumber, TIMP017ProcessingFILTER_8_FILTER_8_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)TIMP017ProcessingFILTER_8_FILTER_8_BW_ParameterNumber, TIMP017ProcessingFILTER_8_FILTER_8_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)TIMP017ProcessingFILTER_8_FILTER_8_ENABLE_ParameterNumber, TIMP017ProcessingFILTER_8_FILTER_8_ENABLE);
            
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {              
		    
            // Unlike GetEPAConfigString, this replaces configString instead of appending to it;
            // with ID 5 the result is "11,5", with no trailing comma or line break.
            configString = string.Format("{0},{1}", (ushort)11, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any call whose block or parameter number matches no case returns
            // an empty string rather than the caller's old value.
            macrostring = String.Empty;
            
            string parameterstring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only block 11 with parameters 1 to 7 produces output, in the form prefix, comma,
            // value; prefix "M", parameter 2 and FCY "1000" give "M,1000". The block and parameter
            // numbers themselves are not part of the result.
            if(subBlockNumber== 11u)
            {
                switch (parameterNumber)
                {
					case 1:
					macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_8_FILTER_8_TYPE);
					break;
					case 2:
					macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_8_FILTER_8_FCY);
					break;
					case 3:
					macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_8_FILTER_8_GAIN);
					break;
					case 4:
					macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_8_FILTER_8_SLOPE);
					break;
					case 5:
					macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_8_FILTER_8_SFT);
					break;
					case 6:
					macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_8_FILTER_8_BW);
					break;
					case 7:
					macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_8_FILTER_8_ENABLE);
					break;
                }
            }    
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths 3+10+7+7+3+7+6 plus ID's 0, giving 43, the same length
            // GetEPACommandPayload produces, and returns it as the decimal text "43".
            uint payloadLengthInt =    TIMP017ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize
                                     + TIMP017ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize
                                     + TIMP017ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize
                                     + TIMP017ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize
                                     + TIMP017ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize
                                     + TIMP017ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize
                                     + TIMP017ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize
                                     + ID_MaxParameterSize
                                     ;
            payloadLength = string.Format("{0}", payloadLengthInt);
        }

        /// <summary>
        /// Fields are appended in parameter-number order, and SetEPACommandPayload reads them back
        /// in the same order. The two numbers are written at their fixed widths of 3 and 6. The
        /// five strings are padded with NUL characters to their maximum widths, so the payload is
        /// always 43 characters.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Fixed width number
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_8_FILTER_8_TYPE, CTIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_8_FILTER_8_TYPE.ToString().Length); 
			// Fixed width string
            payload += TIMP017ProcessingFILTER_8_FILTER_8_FCY.PadRight((int)TIMP017ProcessingFILTER_8_FILTER_8_FCY_MaxParameterSize, '\0');
			// Fixed width string
            payload += TIMP017ProcessingFILTER_8_FILTER_8_GAIN.PadRight((int)TIMP017ProcessingFILTER_8_FILTER_8_GAIN_MaxParameterSize, '\0');
			// Fixed width string
            payload += TIMP017ProcessingFILTER_8_FILTER_8_SLOPE.PadRight((int)TIMP017ProcessingFILTER_8_FILTER_8_SLOPE_MaxParameterSize, '\0');
			// Fixed width string
            payload += TIMP017ProcessingFILTER_8_FILTER_8_SFT.PadRight((int)TIMP017ProcessingFILTER_8_FILTER_8_SFT_MaxParameterSize, '\0');
			// Fixed width string
            payload += TIMP017ProcessingFILTER_8_FILTER_8_BW.PadRight((int)TIMP017ProcessingFILTER_8_FILTER_8_BW_MaxParameterSize, '\0');
			// Fixed width number
            payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_8_FILTER_8_ENABLE, CTIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_8_FILTER_8_ENABLE.ToString().Length); 
        }
         
        /// <summary>
        /// Reads the fields in the same order and widths that GetEPACommandPayload writes them,
        /// assigning each through its setter. Numbers are clamped, strings are length-checked, and
        /// one PropertyChanged is raised per field when notifications are on. Substring throws
        /// ArgumentOutOfRangeException when the payload is too short for the next field, and the
        /// fields already read stay assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {  
			// startByte is passed by ref to C1Packet.ConvertStringToNumber, and the Substring
			// calls that follow start wherever that call leaves it; if the number takes its
			// 3-character width, FCY is read from offset 3. Convert.ToByte throws when the decoded
			// number does not fit in a byte, and a value that fits but exceeds 11 is clamped to 11
			// by the setter.
			int startByte = 0;       
			// Fixed width number          
			TIMP017ProcessingFILTER_8_FILTER_8_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startByte, CTIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_TYPE_MaxParameterSize));	
			// Fixed width string          
			TIMP017ProcessingFILTER_8_FILTER_8_FCY = payload.Substring(startByte, 10).Trim('\0');  
			// Trim('\0') removes NUL padding from both ends. The stored value can then be shorter
			// than its width, and GetEPACommandPayload pads it back to its width with NUL.
			startByte +=10;
			// Fixed width string          
			TIMP017ProcessingFILTER_8_FILTER_8_GAIN = payload.Substring(startByte, 7).Trim('\0');  
			// Continuing from offset 3, FCY covered 3 to 12 and GAIN 13 to 19, so SLOPE starts at
			// 20.
			startByte +=7;
			// Fixed width string          
			TIMP017ProcessingFILTER_8_FILTER_8_SLOPE = payload.Substring(startByte, 7).Trim('\0');  
			// SLOPE covered 20 to 26, so SFT starts at 27.
			startByte +=7;
			// Fixed width string          
			TIMP017ProcessingFILTER_8_FILTER_8_SFT = payload.Substring(startByte, 3).Trim('\0');  
			// SFT's 3 characters end at 29, so BW starts at 30.
			startByte +=3;
			// Fixed width string          
			TIMP017ProcessingFILTER_8_FILTER_8_BW = payload.Substring(startByte, 7).Trim('\0');  
			// BW ends at 36, so ENABLE is read from offset 37, leaving the last 6 of the 43
			// characters for it.
			startByte +=7;
			// Fixed width number          
			TIMP017ProcessingFILTER_8_FILTER_8_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startByte, CTIMP017ProcessingFILTER_8.TIMP017ProcessingFILTER_8_FILTER_8_ENABLE_MaxParameterSize));	
        }
		 
        /// <summary>
        /// The default argument turns notifications back on. Calling this with false before
        /// SetValues or SetEPACommandPayload stops the per-field events those methods would raise,
        /// and nothing is raised later for the changes made in the meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        }         
		
        /// <summary>
        /// Returns false only for values above 11; the setter clamps before calling it, so on that
        /// path it never refuses a value.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_8_FILTER_8_TYPE(byte timp017processingfilter_8_filter_8_type)
        {
            bool ret = true;
            
            if((timp017processingfilter_8_filter_8_type<0)
            || (timp017processingfilter_8_filter_8_type>11))
            {
                ret = false;
            }
            else if((timp017processingfilter_8_filter_8_type % 1 != 0)
            && (timp017processingfilter_8_filter_8_type != 11))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 10 characters, matching the FCY width in the
        /// payload.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_8_FILTER_8_FCY(string timp017processingfilter_8_filter_8_fcy)
        {
            bool ret = true;
            
			if (timp017processingfilter_8_filter_8_fcy == null || 
			    timp017processingfilter_8_filter_8_fcy.Length <0 || timp017processingfilter_8_filter_8_fcy.Length > 10)
			{
				ret = false;
			}
            return ret;
        }

        /// <summary>
        /// The 7-character limit here equals GAIN_MaxParameterSize, and SetEPACommandPayload uses
        /// the literal width 7 too; all three must change together, or writing and reading the
        /// payload stop agreeing on the layout.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_8_FILTER_8_GAIN(string timp017processingfilter_8_filter_8_gain)
        {
            bool ret = true;
            
			if (timp017processingfilter_8_filter_8_gain == null || 
			    timp017processingfilter_8_filter_8_gain.Length <0 || timp017processingfilter_8_filter_8_gain.Length > 7)
			{
				ret = false;
			}
            return ret;
        }

        /// <summary>
        /// Same rule as GAIN: non-null and at most 7 characters, the SLOPE width in the payload.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_8_FILTER_8_SLOPE(string timp017processingfilter_8_filter_8_slope)
        {
            bool ret = true;
            
			if (timp017processingfilter_8_filter_8_slope == null || 
			    timp017processingfilter_8_filter_8_slope.Length <0 || timp017processingfilter_8_filter_8_slope.Length > 7)
			{
				ret = false;
			}
            return ret;
        }

        /// <summary>
        /// Non-null and at most 3 characters, the SFT payload width.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_8_FILTER_8_SFT(string timp017processingfilter_8_filter_8_sft)
        {
            bool ret = true;
            
			if (timp017processingfilter_8_filter_8_sft == null || 
			    timp017processingfilter_8_filter_8_sft.Length <0 || timp017processingfilter_8_filter_8_sft.Length > 3)
			{
				ret = false;
			}
            return ret;
        }

        /// <summary>
        /// Non-null and at most 7 characters, the BW payload width.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_8_FILTER_8_BW(string timp017processingfilter_8_filter_8_bw)
        {
            bool ret = true;
            
			if (timp017processingfilter_8_filter_8_bw == null || 
			    timp017processingfilter_8_filter_8_bw.Length <0 || timp017processingfilter_8_filter_8_bw.Length > 7)
			{
				ret = false;
			}
            return ret;
        }

        /// <summary>
        /// Returns false only for values above 2, which the setter has already clamped away.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_8_FILTER_8_ENABLE(byte timp017processingfilter_8_filter_8_enable)
        {
            bool ret = true;
            
            if((timp017processingfilter_8_filter_8_enable<0)
            || (timp017processingfilter_8_filter_8_enable>2))
            {
                ret = false;
            }
            else if((timp017processingfilter_8_filter_8_enable % 1 != 0)
            && (timp017processingfilter_8_filter_8_enable != 2))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Returns false only for IDs above 4294967040; the setter clamps to that bound first.
        /// </summary>
        protected bool IsValidID(uint id)
        { 
            bool ret = true;
            if (id < 0u || id > 4294967040u)
            ret = false;
            else if (id % 1u != 0u && id != 4294967040u) 
            { 
                ret = false; 
            } 
            
            return ret; 
        }
        /// <summary>
        /// Labels may be empty but not null, and up to 255 characters long; the setter refuses a
        /// longer one without error.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            
			if (rmrlabel == null || 
			    rmrlabel.Length <0 || rmrlabel.Length > 255)
			{
				ret = false;
			}
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            
			if (rmrtype == null || 
			    rmrtype.Length <0 || rmrtype.Length > 255)
			{
				ret = false;
			}
            return ret;
        }
		
		// Events
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;            
        /// <summary>
        /// Checks the flag again besides the setter's own check, and raises nothing when no handler
        /// is attached; the name passed is the property's exact name.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if(PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
} // namespace EPATimpProtocol_V8
