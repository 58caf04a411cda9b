/*
 * Holds one set of microphone level settings (gain, mute, two gain limits, mode and label) plus an
 * ID and two free-text strings in a private struct, and converts them to and from text forms.
 * Every write goes through a property setter, which clamps numbers to their range, runs the
 * matching validity check and stores only accepted values. The setter then raises PropertyChanged
 * unless notifications are switched off. The constructors, SetValues and SetEPACommandPayload all
 * assign through those setters, so copied and parsed data get the same clamping. The static
 * ParameterNumber and MaxParameterSize values drive the config lines, the macro lookup and the
 * fixed-width payload layout.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
	//TIMP017D20 MicrophoneLEVEL
	//Mic Level
	public class CTIMP017D20MicrophoneLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property. The properties read and write its fields directly, and
		/// Equals compares these fields rather than going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017D20MicrophoneLEVEL
		{
			public short TIMP017D20MicrophoneLEVEL_LEVEL_GAIN;
			public byte TIMP017D20MicrophoneLEVEL_LEVEL_MUTE;
			public short TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
			public short TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
			public byte TIMP017D20MicrophoneLEVEL_LEVEL_MODE;
			public string TIMP017D20MicrophoneLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;

		};

		/// <summary>
		/// A value-type field, so the setters change its members in place through this field.
		/// </summary>
		private STIMP017D20MicrophoneLEVEL _TIMP017D20MicrophoneLEVEL;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gates PropertyChanged. Each setter checks it, and OnPropertyChanged checks it again;
		/// SetSendNotification switches it.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// No handler can be attached yet, so the setter calls made by SetDefaultValues raise no
		/// events during construction.
		/// </summary>
		public CTIMP017D20MicrophoneLEVEL()
		{
			// The strings are set before SetDefaultValues because that method is virtual. An
			// override may not assign them, and it runs before a derived constructor body, so this
			// keeps them from starting as null.
			_TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL = 			string.Empty;
			_TIMP017D20MicrophoneLEVEL.RmrLabel = 			string.Empty;
			_TIMP017D20MicrophoneLEVEL.RmrType = 			string.Empty;

			SetDefaultValues();
		}
		
		/// <summary>
		/// Starts from the defaults via this(), then copies each value through the setters, so the
		/// copy is clamped and validated the same way. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017D20MicrophoneLEVEL(CTIMP017D20MicrophoneLEVEL timp017d20microphonelevel) : this()
		{
		    SetValues(timp017d20microphonelevel);
		}
		
		~CTIMP017D20MicrophoneLEVEL()
		{
		}		

		// short TIMP017D20MicrophoneLEVEL_LEVEL_GAIN
		// ParameterNumber: 1, m_iMaxSize 8, PropertyID 2132
		public short TIMP017D20MicrophoneLEVEL_LEVEL_GAIN
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN;
			}
			set	
			{
				// Setting an equal value stores nothing, yet the notification below still fires.
				if (value != _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN)
				{
					var v = (value);
					
					// Out-of-range input is clamped rather than rejected: 45 is stored as 30 and
					// -25 as -20. Any clamped short then passes the validity check.
					if (v > 30)
					{
					    v = 30;
					}
					if (v < -20)
					{
					    v = -20;
					}
					
					if (IsValidTIMP017D20MicrophoneLEVEL_LEVEL_GAIN(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("TIMP017D20MicrophoneLEVEL_LEVEL_GAIN");
			}
		}
		// byte TIMP017D20MicrophoneLEVEL_LEVEL_MUTE
		// ParameterNumber: 2, m_iMaxSize 3, PropertyID 2133
		public byte TIMP017D20MicrophoneLEVEL_LEVEL_MUTE
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE;
			}
			set	
			{
				if (value != _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE)
				{
					var v = (value);
					
					// Clamped to at most 2, so 7 is stored as 2.
					if (v > 2)
					{
					    v = 2;
					}
					if (v < 0)
					{
					    v = 0;
					}
					
					if (IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MUTE(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("TIMP017D20MicrophoneLEVEL_LEVEL_MUTE");
			}
		}
		// short TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN
		// ParameterNumber: 5, m_iMaxSize 6, PropertyID 2134
		public short TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
			}
			set	
			{
				// Uses the same -20..30 clamp as the gain. Each limit is clamped on its own, and
				// nothing here compares MAX_GAIN with MIN_GAIN.
				if (value != _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN)
				{
					var v = (value);
					
					if (v > 30)
					{
					    v = 30;
					}
					if (v < -20)
					{
					    v = -20;
					}
					
					if (IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN");
			}
		}
		// short TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN
		// ParameterNumber: 6, m_iMaxSize 6, PropertyID 2135
		public short TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
			}
			set	
			{
				if (value != _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN)
				{
					var v = (value);
					
					if (v > 30)
					{
					    v = 30;
					}
					if (v < -20)
					{
					    v = -20;
					}
					
					if (IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN");
			}
		}
		// byte TIMP017D20MicrophoneLEVEL_LEVEL_MODE
		// ParameterNumber: 7, m_iMaxSize 3, PropertyID 2136
		public byte TIMP017D20MicrophoneLEVEL_LEVEL_MODE
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MODE;
			}
			set	
			{
				if (value != _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MODE)
				{
					var v = (value);
					
					// Same clamp as the mute value: 5 is stored as 2.
					if (v > 2)
					{
					    v = 2;
					}
					if (v < 0)
					{
					    v = 0;
					}
					
					if (IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MODE(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MODE = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("TIMP017D20MicrophoneLEVEL_LEVEL_MODE");
			}
		}
		// string TIMP017D20MicrophoneLEVEL_LEVEL_LABEL
		// ParameterNumber: 8, m_iMaxSize 129, PropertyID 2137
		public string TIMP017D20MicrophoneLEVEL_LEVEL_LABEL
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL;
			}
			set	
			{
				// Strings are not clamped. A null value or one longer than 129 characters fails
				// the check and the old label is kept, but PropertyChanged is still raised.
				if (value != _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL)
				{
					var v = (value);
					
					
					if (IsValidTIMP017D20MicrophoneLEVEL_LEVEL_LABEL(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("TIMP017D20MicrophoneLEVEL_LEVEL_LABEL");
			}
		}
		// uint ID
		// ParameterNumber: 0, m_iMaxSize 0, PropertyID 5480
		public uint ID
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.ID;
			}
			set	
			{
				if (value != _TIMP017D20MicrophoneLEVEL.ID)
				{
					var v = (value);
					
					// Values above 4294967040 are clamped to it, so uint.MaxValue is stored as
					// 4294967040.
					if (v > 4294967040)
					{
					    v = 4294967040;
					}
					if (v < 0)
					{
					    v = 0;
					}
					
					if (IsValidID(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.ID = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("ID");
			}
		}
		// string RmrLabel
		// ParameterNumber: 0, m_iMaxSize 0, PropertyID 65538
		public string RmrLabel
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.RmrLabel;
			}
			set	
			{
				// A null value or one longer than 255 characters is dropped without error, and the
				// previous string is kept.
				if (value != _TIMP017D20MicrophoneLEVEL.RmrLabel)
				{
					var v = (value);
					
					
					if (IsValidRmrLabel(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.RmrLabel = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("RmrLabel");
			}
		}
		// string RmrType
		// ParameterNumber: 0, m_iMaxSize 0, PropertyID 65539
		public string RmrType
		{
			get	
			{ 
				return _TIMP017D20MicrophoneLEVEL.RmrType;
			}
			set	
			{
				// Same 255-character limit and silent rejection as RmrLabel.
				if (value != _TIMP017D20MicrophoneLEVEL.RmrType)
				{
					var v = (value);
					
					
					if (IsValidRmrType(v) == true)
					{
                        _TIMP017D20MicrophoneLEVEL.RmrType = v;
					}
				}
				
				if( _SendNotification ) OnPropertyChanged("RmrType");
			}
		}

        /// <summary>
        /// The ParameterNumber values (1, 2, 5, 6, 7, 8) are the numbers written into the config
        /// lines and matched by GetEPAMacroString. The MaxParameterSize values are the field widths
        /// used by the payload methods and summed by GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_GAIN_PropertyID { get { return 2132; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MUTE_PropertyID { get { return 2133; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 2134; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 2135; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MODE_ParameterNumber { get { return 7; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_MODE_PropertyID { get { return 2136; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber { get { return 8; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint TIMP017D20MicrophoneLEVEL_LEVEL_LABEL_PropertyID { get { return 2137; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0. None of them appears in the
        /// config lines or the command payload, and ID adds 0 to the payload length.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

		/// <summary>
		/// Assigns through the setters, so each value is clamped and validated. Once a handler is
		/// attached and notifications are on, each assignment raises PropertyChanged. MAX_GAIN and
		/// MIN_GAIN start at the two ends of the -20..30 range.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN			 = 0;
		
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE			 = 0;
		
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN			 = 30;
		
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN			 = -20;
		
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MODE			 = 0;
		
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL			 = "";
		
		    this.ID			 = 0;
		
		    this.RmrLabel			 = "";
		
		    this.RmrType			 = "";
		
		}

		/// <summary>
		/// Copies property by property through the setters and raises one event per property when
		/// notifications are on. A null argument throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CTIMP017D20MicrophoneLEVEL timp017d20microphonelevel)
		{
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN = timp017d20microphonelevel.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN;
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE = timp017d20microphonelevel.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE;
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN = timp017d20microphonelevel.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN = timp017d20microphonelevel.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_MODE = timp017d20microphonelevel.TIMP017D20MicrophoneLEVEL_LEVEL_MODE;
		    this.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL = timp017d20microphonelevel.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL;
		    this.ID = timp017d20microphonelevel.ID;
		    this.RmrLabel = timp017d20microphonelevel.RmrLabel;
		    this.RmrType = timp017d20microphonelevel.RmrType;
		}


		/// <summary>
		/// Compares the stored struct fields, with strings compared by value through ==. Null or
		/// any other type gives false, while instances of derived classes pass the type test.
		/// </summary>
		public override bool Equals(Object other)
		{
			if (other is CTIMP017D20MicrophoneLEVEL)
			{
				return (
                    this._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN &&
                    this._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE &&
                    this._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN &&
                    this._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN &&
                    this._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MODE == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MODE &&
                    this._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL &&
                    this._TIMP017D20MicrophoneLEVEL.ID == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.ID &&
                    this._TIMP017D20MicrophoneLEVEL.RmrLabel == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.RmrLabel &&
                    this._TIMP017D20MicrophoneLEVEL.RmrType == ((CTIMP017D20MicrophoneLEVEL)other)._TIMP017D20MicrophoneLEVEL.RmrType     );
			}
			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (
			IsValidTIMP017D20MicrophoneLEVEL_LEVEL_GAIN(_TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_GAIN) ||
			IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MUTE(_TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MUTE) ||
			IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN(_TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN) ||
			IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN(_TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN) ||
			IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MODE(_TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_MODE) ||
			IsValidTIMP017D20MicrophoneLEVEL_LEVEL_LABEL(_TIMP017D20MicrophoneLEVEL.TIMP017D20MicrophoneLEVEL_LEVEL_LABEL) ||
			IsValidID(_TIMP017D20MicrophoneLEVEL.ID) ||
			IsValidRmrLabel(_TIMP017D20MicrophoneLEVEL.RmrLabel) ||
			IsValidRmrType(_TIMP017D20MicrophoneLEVEL.RmrType) );
		}
		
        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and hands it to the overload. With ID 7 and gain -5,
        /// the first appended line is "1,7,1,1,-5" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            var instance = (ushort)1;
            var configBeginning = string.Format("{0},{1},",instance, ID);
           	GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends six lines in parameter order 1, 2, 5, 6, 7, 8, each holding the prefix, sub
        /// block 1, the parameter number and the value, ending in CRLF. It appends rather than
        /// replaces, so callers can collect several blocks in one string. ID, RmrLabel and RmrType
        /// are not written.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP017D20MicrophoneLEVEL_LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP017D20MicrophoneLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, TIMP017D20MicrophoneLEVEL_LEVEL_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, TIMP017D20MicrophoneLEVEL_LEVEL_LABEL);
        }
        
        /// <summary>
        /// Unlike the config methods, this overwrites configString; ID 7 gives "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            var instance = (ushort)1;
            configString = string.Format("{0},{1}", instance, ID);
        }
        
        /// <summary>
        /// The result starts empty and is filled only for sub block 1 with a parameter number that
        /// has a case. The output joins the prefix and the current value with a comma: prefix "M",
        /// parameter 2 and mute 1 give "M,1". Parameters 3 and 4, or any other sub block, leave an
        /// empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            var prefixPath = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch(parameterNumber)
                {
                    case 1:
	    	            macrostring = string.Format("{0},{1}",prefix,TIMP017D20MicrophoneLEVEL_LEVEL_GAIN);
	    	            break;
                    case 2:
	    	            macrostring = string.Format("{0},{1}",prefix,TIMP017D20MicrophoneLEVEL_LEVEL_MUTE);
	    	            break;
                    case 5:
	    	            macrostring = string.Format("{0},{1}",prefix,TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN);
	    	            break;
                    case 6:
	    	            macrostring = string.Format("{0},{1}",prefix,TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN);
	    	            break;
                    case 7:
	    	            macrostring = string.Format("{0},{1}",prefix,TIMP017D20MicrophoneLEVEL_LEVEL_MODE);
	    	            break;
                    case 8:
	    	            macrostring = string.Format("{0},{1}",prefix,TIMP017D20MicrophoneLEVEL_LEVEL_LABEL);
	    	            break;
                }
            }
        }
        
        /// <summary>
        /// Sums the fixed widths, 8 + 3 + 6 + 6 + 3 + 129 + 0 = 155, and returns the decimal string
        /// "155". The result does not depend on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            var length = TIMP017D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize +  TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +  TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +  TIMP017D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize +  TIMP017D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize +  ID_MaxParameterSize;
            payloadLength = string.Format("{0}",length);
        }
        /// <summary>
        /// Appends the five numbers in parameter order. Each goes to C1Packet.ConvertNumberToString
        /// with its MaxParameterSize and its decimal text length; the length counts the minus sign,
        /// so a gain of -5 passes 2. The label setter rejects strings over 129 characters, so
        /// PadRight never meets a longer label. SetEPACommandPayload reads the fields back in this
        /// same order, so the two methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneLEVEL_LEVEL_GAIN, TIMP017D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017D20MicrophoneLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneLEVEL_LEVEL_MUTE, TIMP017D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017D20MicrophoneLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN, TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN, TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneLEVEL_LEVEL_MODE, TIMP017D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize, TIMP017D20MicrophoneLEVEL_LEVEL_MODE.ToString().Length);
            // The label is appended after the five numeric fields, padded with NUL characters to its fixed width.
            payload += TIMP017D20MicrophoneLEVEL_LEVEL_LABEL.PadRight((int)TIMP017D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\x0');
        }
        
        /// <summary>
        /// Parses the layout written by GetEPACommandPayload. The offset starts at 0 and is
        /// advanced through the ref parameter as each numeric field is read with its
        /// MaxParameterSize, then the 129-character label follows. Each value goes through its
        /// setter, so parsed numbers are clamped. A number outside the short or byte range makes
        /// Convert throw OverflowException before the setter runs.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            var offset = 0;
		    TIMP017D20MicrophoneLEVEL_LEVEL_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize));
		    TIMP017D20MicrophoneLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));
		    TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
		    TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
		    TIMP017D20MicrophoneLEVEL_LEVEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017D20MicrophoneLEVEL_LEVEL_MODE_MaxParameterSize));
		    // Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain.
		    // Trim removes NUL padding from both ends, so "Mic" padded to 129 characters comes
		    // back as "Mic".
		    TIMP017D20MicrophoneLEVEL_LEVEL_LABEL = payload.Substring(offset, 129).Trim('\x0');
		    offset = offset + 129;
        }

		/// <summary>
		/// Passing false turns events off, and calling with no argument turns them back on. Values
		/// set while events are off raise no later catch-up event.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts -20 through 30 inclusive, the same range the setters clamp to, so every clamped
		/// gain passes.
		/// </summary>
		protected bool IsValidTIMP017D20MicrophoneLEVEL_LEVEL_GAIN(short timp017d20microphonelevel_level_gain)
		{
			bool isValid = true;
			
			if(timp017d20microphonelevel_level_gain >= -20 && timp017d20microphonelevel_level_gain <= 30)
			{
				if(((timp017d20microphonelevel_level_gain - -20) % 1 != 0) && (timp017d20microphonelevel_level_gain != 30))
				{
					isValid = false;					
				}
			}
			else
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Accepts 0 through 2 inclusive, matching the setter's clamp.
		/// </summary>
		protected bool IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MUTE(byte timp017d20microphonelevel_level_mute)
		{
			bool isValid = true;
			
			if(timp017d20microphonelevel_level_mute >= 0 && timp017d20microphonelevel_level_mute <= 2)
			{
				if((timp017d20microphonelevel_level_mute % 1 != 0) && (timp017d20microphonelevel_level_mute != 2))
				{
					isValid = false;					
				}
			}
			else
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Same -20 through 30 range as the gain check.
		/// </summary>
		protected bool IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MAX_GAIN(short timp017d20microphonelevel_level_max_gain)
		{
			bool isValid = true;
			
			if(timp017d20microphonelevel_level_max_gain >= -20 && timp017d20microphonelevel_level_max_gain <= 30)
			{
				if(((timp017d20microphonelevel_level_max_gain - -20) % 1 != 0) && (timp017d20microphonelevel_level_max_gain != 30))
				{
					isValid = false;					
				}
			}
			else
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Same -20 through 30 range as the gain check.
		/// </summary>
		protected bool IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MIN_GAIN(short timp017d20microphonelevel_level_min_gain)
		{
			bool isValid = true;
			
			if(timp017d20microphonelevel_level_min_gain >= -20 && timp017d20microphonelevel_level_min_gain <= 30)
			{
				if(((timp017d20microphonelevel_level_min_gain - -20) % 1 != 0) && (timp017d20microphonelevel_level_min_gain != 30))
				{
					isValid = false;					
				}
			}
			else
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Same 0 through 2 range as the mute check.
		/// </summary>
		protected bool IsValidTIMP017D20MicrophoneLEVEL_LEVEL_MODE(byte timp017d20microphonelevel_level_mode)
		{
			bool isValid = true;
			
			if(timp017d20microphonelevel_level_mode >= 0 && timp017d20microphonelevel_level_mode <= 2)
			{
				if((timp017d20microphonelevel_level_mode % 1 != 0) && (timp017d20microphonelevel_level_mode != 2))
				{
					isValid = false;					
				}
			}
			else
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Rejects null and strings longer than 129 characters, the label's payload width; the
		/// empty string passes.
		/// </summary>
		protected bool IsValidTIMP017D20MicrophoneLEVEL_LEVEL_LABEL(string timp017d20microphonelevel_level_label)
		{
			bool isValid = true;
			
			if(timp017d20microphonelevel_level_label == null || timp017d20microphonelevel_level_label.Length < 0 || timp017d20microphonelevel_level_label.Length > 129)
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Accepts every uint up to 4294967040 inclusive, the bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			
			if(id >= 0 && id <= 4294967040)
			{
				if(((id - 0) % 1 != 0) && (id != 4294967040))
				{
					isValid = false;					
				}
			}
			else
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		/// <summary>
		/// Rejects null and anything over 255 characters; the RmrType check has the same form.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			
			return isValid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			
			return isValid;
		}
		/// <summary>
		/// Virtual so derived classes can override it. Nothing is raised while _SendNotification is
		/// false.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event synchronously with the given property name. It does nothing when there
		/// are no subscribers or when notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if( (PropertyChanged != null) && (_SendNotification == true))
					PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

	};
}
