/*
 * Stores one block's settings in a private struct: a TYPE code, five short text values (FCY, GAIN,
 * SLOPE, SFT, BW), an ENABLE code, an ID and two labels. It converts them to and from several text
 * formats. Every change goes through a property setter that clamps, validates and then raises
 * PropertyChanged. SetDefaultValues, SetValues and SetEPACommandPayload all assign through those
 * setters, so stored values have passed their IsValid checks. The static ParameterNumber and
 * MaxParameterSize tables fix the order and width of the seven wire fields used by the config,
 * macro and payload methods. The _SendNotification flag, changed by SetSendNotification, gates
 * every change event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013Output_LineFILTER_4 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all ten properties. Getters read it directly, and setters write to it
		/// only after validation. After construction it therefore never holds a null string or a
		/// code outside its range.
		/// </summary>
		private STIMP013Output_LineFILTER_4 _TIMP013Output_LineFILTER_4;

		// Private structure containing value of each tag.
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Output_LineFILTER_4
		{
			public byte TIMP013Output_LineFILTER_4_FILTER_4_TYPE;
			public string TIMP013Output_LineFILTER_4_FILTER_4_FCY;
			public string TIMP013Output_LineFILTER_4_FILTER_4_GAIN;
			public string TIMP013Output_LineFILTER_4_FILTER_4_SLOPE;
			public string TIMP013Output_LineFILTER_4_FILTER_4_SFT;
			public string TIMP013Output_LineFILTER_4_FILTER_4_BW;
			public byte TIMP013Output_LineFILTER_4_FILTER_4_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

		// Unknown XML nodes and attributes found in the XML data.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Checked twice per change: by each setter before it calls OnPropertyChanged, and again
		/// inside OnPropertyChanged. Setting it to false silences events while values still update.
		/// </summary>
		protected bool _SendNotification = true;

		// Default constructor
		public CTIMP013Output_LineFILTER_4()
		{
			// The strings are set directly, not through the setters, because SetDefaultValues is
			// virtual. A derived override that skipped a field would otherwise leave it null, and
			// the struct's string fields start as null.
			_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY = string.Empty;
			_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN = string.Empty;
			_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE = string.Empty;
			_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT = string.Empty;
			_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW = string.Empty;
			_TIMP013Output_LineFILTER_4.RmrLabel = string.Empty;
			_TIMP013Output_LineFILTER_4.RmrType = string.Empty;		
			// Runs through the setters. No handler can be attached yet, so OnPropertyChanged
			// raises nothing during construction.
			SetDefaultValues();
		}

		// Copy constructor
		public CTIMP013Output_LineFILTER_4(CTIMP013Output_LineFILTER_4 timp013output_linefilter_4) : this()
		{
			// Set the new values
			SetValues(timp013output_linefilter_4);
		}

		// Destructor
		~CTIMP013Output_LineFILTER_4()
		{
		}

		// Properties definition
		public byte TIMP013Output_LineFILTER_4_FILTER_4_TYPE 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE;
			}
			// An equal value skips straight to the notification. Otherwise the value is capped at
			// 11 and stored only if the TYPE check accepts it. For example, setting 200 stores 11.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE)
				{
					byte NewValue = value;

					// Don't allow to assign a value higher than the authorized range
					if(NewValue > 11)
						NewValue = 11;

					// Don't allow to assign a value lower than the authorized range
					if(NewValue < 0)
						NewValue = 0;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidTIMP013Output_LineFILTER_4_FILTER_4_TYPE(NewValue))
					{
						_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE = NewValue;
					}
				}

				// Raised after every assignment, even when the value was equal. Listeners cannot
				// treat the event as proof that the value differs.
				if (_SendNotification)
					OnPropertyChanged("TIMP013Output_LineFILTER_4_FILTER_4_TYPE");
			}
		}

		public string TIMP013Output_LineFILTER_4_FILTER_4_FCY 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY;
			}
			// A null or longer-than-10 string fails validation and is dropped, so the old text
			// stays; an 11-character value keeps the previous FCY. The limit equals
			// FCY_MaxParameterSize, which keeps its padded payload segment exactly 10 characters.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY)
				{
					string NewValue = value;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidTIMP013Output_LineFILTER_4_FILTER_4_FCY(NewValue))
					{
						_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP013Output_LineFILTER_4_FILTER_4_FCY");
			}
		}

		public string TIMP013Output_LineFILTER_4_FILTER_4_GAIN 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN;
			}
			// Same pattern as FCY with a 7-character limit, equal to GAIN_MaxParameterSize. Null
			// is rejected and the old value kept.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN)
				{
					string NewValue = value;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidTIMP013Output_LineFILTER_4_FILTER_4_GAIN(NewValue))
					{
						_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP013Output_LineFILTER_4_FILTER_4_GAIN");
			}
		}

		public string TIMP013Output_LineFILTER_4_FILTER_4_SLOPE 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE;
			}
			// Same pattern with a 7-character limit, matching SLOPE_MaxParameterSize.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE)
				{
					string NewValue = value;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidTIMP013Output_LineFILTER_4_FILTER_4_SLOPE(NewValue))
					{
						_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP013Output_LineFILTER_4_FILTER_4_SLOPE");
			}
		}

		public string TIMP013Output_LineFILTER_4_FILTER_4_SFT 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT;
			}
			// Same pattern with a 3-character limit, matching SFT_MaxParameterSize. For example,
			// "1234" is rejected and the previous SFT stays.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT)
				{
					string NewValue = value;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidTIMP013Output_LineFILTER_4_FILTER_4_SFT(NewValue))
					{
						_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP013Output_LineFILTER_4_FILTER_4_SFT");
			}
		}

		public string TIMP013Output_LineFILTER_4_FILTER_4_BW 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW;
			}
			// Same pattern with a 7-character limit, matching BW_MaxParameterSize.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW)
				{
					string NewValue = value;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidTIMP013Output_LineFILTER_4_FILTER_4_BW(NewValue))
					{
						_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP013Output_LineFILTER_4_FILTER_4_BW");
			}
		}

		public byte TIMP013Output_LineFILTER_4_FILTER_4_ENABLE 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE;
			}
			// A differing value is capped at 2 before validation, so setting 5 stores 2.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE)
				{
					byte NewValue = value;

					// Don't allow to assign a value higher than the authorized range
					if(NewValue > 2)
						NewValue = 2;

					// Don't allow to assign a value lower than the authorized range
					if(NewValue < 0)
						NewValue = 0;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidTIMP013Output_LineFILTER_4_FILTER_4_ENABLE(NewValue))
					{
						_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP013Output_LineFILTER_4_FILTER_4_ENABLE");
			}
		}

		public uint ID 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.ID;
			}
			// Any value above the cap constant is replaced by the cap, so every uint passes
			// IsValidID after clamping.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.ID)
				{
					uint NewValue = value;

					// Don't allow to assign a value higher than the authorized range
					if(NewValue > 4294967040u)
						NewValue = 4294967040u;

					// Don't allow to assign a value lower than the authorized range
					if(NewValue < 0u)
						NewValue = 0u;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidID(NewValue))
					{
						_TIMP013Output_LineFILTER_4.ID = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.RmrLabel;
			}
			// Accepts up to 255 characters; null is rejected. This label takes no part in the
			// payload, config or macro strings.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.RmrLabel)
				{
					string NewValue = value;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidRmrLabel(NewValue))
					{
						_TIMP013Output_LineFILTER_4.RmrLabel = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType 
		{
			get
			{
				return _TIMP013Output_LineFILTER_4.RmrType;
			}
			// Same rule as RmrLabel: non-null and at most 255 characters.
			set
			{
				// Check if the new value is different than the old one
				if(value != _TIMP013Output_LineFILTER_4.RmrType)
				{
					string NewValue = value;

					// Check if the value is a valid value (adapt the value if needed)
					if(IsValidRmrType(NewValue))
					{
						_TIMP013Output_LineFILTER_4.RmrType = NewValue;
					}
				}

				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// ParameterNumber is the index written into config lines and matched by the macro switch
		/// (1 to 7 here). MaxParameterSize is the field's fixed width in the command payload.
		/// </summary>
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return 1u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize { get { return 3u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_TYPE_PropertyID { get { return 350u; } }

		public static uint TIMP013Output_LineFILTER_4_FILTER_4_FCY_ParameterNumber { get { return 2u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return 10u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_FCY_PropertyID { get { return 351u; } }

		public static uint TIMP013Output_LineFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return 3u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return 7u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_GAIN_PropertyID { get { return 352u; } }

		public static uint TIMP013Output_LineFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return 4u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize { get { return 7u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_SLOPE_PropertyID { get { return 353u; } }

		public static uint TIMP013Output_LineFILTER_4_FILTER_4_SFT_ParameterNumber { get { return 5u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize { get { return 3u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_SFT_PropertyID { get { return 354u; } }

		public static uint TIMP013Output_LineFILTER_4_FILTER_4_BW_ParameterNumber { get { return 6u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_BW_PropertyID { get { return 355u; } }

		public static uint TIMP013Output_LineFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return 7u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize { get { return 6u; } }
		public static uint TIMP013Output_LineFILTER_4_FILTER_4_ENABLE_PropertyID { get { return 356u; } }

		/// <summary>
		/// ID, RmrLabel and RmrType have number and width 0, so they never appear in the payload.
		/// ID adds 0 to GetEPAPayloadLength.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0u; } }
		public static uint ID_MaxParameterSize { get { return 0u; } }
		public static uint ID_PropertyID { get { return 5480u; } }

		public static uint RmrLabel_ParameterNumber { get { return 0u; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0u; } }
		public static uint RmrLabel_PropertyID { get { return 65538u; } }

		public static uint RmrType_ParameterNumber { get { return 0u; } }
		public static uint RmrType_MaxParameterSize { get { return 0u; } }
		public static uint RmrType_PropertyID { get { return 65539u; } }


		// Set default values
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so with notifications on and a handler
			// attached, one event fires per property. The empty strings pass every string check.
			TIMP013Output_LineFILTER_4_FILTER_4_TYPE = 0;
			TIMP013Output_LineFILTER_4_FILTER_4_FCY = "";
			TIMP013Output_LineFILTER_4_FILTER_4_GAIN = "";
			TIMP013Output_LineFILTER_4_FILTER_4_SLOPE = "";
			TIMP013Output_LineFILTER_4_FILTER_4_SFT = "";
			TIMP013Output_LineFILTER_4_FILTER_4_BW = "";
			TIMP013Output_LineFILTER_4_FILTER_4_ENABLE = 0;
			ID = 0u;
			RmrLabel = "";
			RmrType = "";
			return;
		}
		
		// Set the new values
		public void SetValues(CTIMP013Output_LineFILTER_4 timp013output_linefilter_4)
		{
			// Copies through the setters, so each value is checked again and raises its own event.
			// A null argument throws NullReferenceException on the first read. Only the ten
			// properties are copied; the unknown-node lists are left unchanged.
			TIMP013Output_LineFILTER_4_FILTER_4_TYPE = timp013output_linefilter_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE;			
			TIMP013Output_LineFILTER_4_FILTER_4_FCY = timp013output_linefilter_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY;			
			TIMP013Output_LineFILTER_4_FILTER_4_GAIN = timp013output_linefilter_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN;			
			TIMP013Output_LineFILTER_4_FILTER_4_SLOPE = timp013output_linefilter_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE;			
			TIMP013Output_LineFILTER_4_FILTER_4_SFT = timp013output_linefilter_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT;			
			TIMP013Output_LineFILTER_4_FILTER_4_BW = timp013output_linefilter_4.TIMP013Output_LineFILTER_4_FILTER_4_BW;			
			TIMP013Output_LineFILTER_4_FILTER_4_ENABLE = timp013output_linefilter_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE;			
			ID = timp013output_linefilter_4.ID;			
			RmrLabel = timp013output_linefilter_4.RmrLabel;			
			RmrType = timp013output_linefilter_4.RmrType;			
		}
		
		// virtual function You can define it in derived class if needed
		public override bool Equals(object other)
		{
			// Compares the raw struct fields of both objects; strings compare by value. A null or
			// differently typed argument yields false, and a derived instance can compare equal.
			return ((other is CTIMP013Output_LineFILTER_4) 
				&& _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE 
				&& _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY 
				&& _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN 
				&& _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE 
				&& _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT 
				&& _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW 
				&& _TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE 
				&& _TIMP013Output_LineFILTER_4.ID == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.ID 
				&& _TIMP013Output_LineFILTER_4.RmrLabel == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.RmrLabel 
				&& _TIMP013Output_LineFILTER_4.RmrType == ((CTIMP013Output_LineFILTER_4)other)._TIMP013Output_LineFILTER_4.RmrType 
				);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// virtual function You can define it in derived class if needed
		public virtual bool IsValid()
		{
			return (			
				IsValidTIMP013Output_LineFILTER_4_FILTER_4_TYPE(_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_TYPE) 
			 || IsValidTIMP013Output_LineFILTER_4_FILTER_4_FCY(_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_FCY) 
			 || IsValidTIMP013Output_LineFILTER_4_FILTER_4_GAIN(_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_GAIN) 
			 || IsValidTIMP013Output_LineFILTER_4_FILTER_4_SLOPE(_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SLOPE) 
			 || IsValidTIMP013Output_LineFILTER_4_FILTER_4_SFT(_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_SFT) 
			 || IsValidTIMP013Output_LineFILTER_4_FILTER_4_BW(_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_BW) 
			 || IsValidTIMP013Output_LineFILTER_4_FILTER_4_ENABLE(_TIMP013Output_LineFILTER_4.TIMP013Output_LineFILTER_4_FILTER_4_ENABLE) 
			 || IsValidID(_TIMP013Output_LineFILTER_4.ID) 
			 || IsValidRmrLabel(_TIMP013Output_LineFILTER_4.RmrLabel) 
			 || IsValidRmrType(_TIMP013Output_LineFILTER_4.RmrType) 
			);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "5," plus the ID and a comma; ID 12 gives "5,12,".
			string configBeginning = string.Format("{0},{1},", 5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString without clearing it, one CRLF-terminated line per wire field
			// in parameter order 1 to 7. With prefix "5,12," and TYPE 3 the first line is
			// "5,12,5,1,3". An empty FCY gives "5,12,5,2,". The literal 5 is the same sub-block
			// number GetEPAMacroString tests.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, TIMP013Output_LineFILTER_4_FILTER_4_TYPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 2, TIMP013Output_LineFILTER_4_FILTER_4_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 3, TIMP013Output_LineFILTER_4_FILTER_4_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 4, TIMP013Output_LineFILTER_4_FILTER_4_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, TIMP013Output_LineFILTER_4_FILTER_4_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 6, TIMP013Output_LineFILTER_4_FILTER_4_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 7, TIMP013Output_LineFILTER_4_FILTER_4_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends, with no trailing comma or line break: ID 12 gives
			// "5,12".
			configString = string.Format("{0},{1}", 5, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that any unmatched sub-block or parameter returns an empty string.
			macrostring = string.Empty;

			string macrobeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 5 is recognised. For example, prefix "P", parameter 3 and GAIN "1.5"
			// give "P,1.5".
			if (subBlockNumber == 5u)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_4_FILTER_4_TYPE);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_4_FILTER_4_FCY);
						break;
					}
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_4_FILTER_4_GAIN);
						break;
					}
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_4_FILTER_4_SLOPE);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_4_FILTER_4_SFT);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_4_FILTER_4_BW);
						break;
					}
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_4_FILTER_4_ENABLE);
						break;
					}
					// Parameter numbers outside 1 to 7 leave macrostring empty.
					default:
						break;
				};
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the fixed widths, not the current lengths: 3+10+7+7+3+7+6+0 = 43. The result is
			// the text "43" whatever the field contents are.
			uint length = TIMP013Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize
				+TIMP013Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize
				+TIMP013Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize
				+TIMP013Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize
				+TIMP013Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize
				+TIMP013Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize
				+TIMP013Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize
				+ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Only the numeric fields are passed through C1Packet with their width. The string
			// fields below are padded with NULs to their full width.
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_4_FILTER_4_TYPE, TIMP013Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP013Output_LineFILTER_4_FILTER_4_TYPE.ToString().Length);

			// The string validators cap each text at its width, so PadRight only lengthens and
			// each segment is exact. GAIN "1.5" becomes "1.5" plus four NULs. The five text
			// segments total 10+7+7+3+7 = 34 characters.
			payload += TIMP013Output_LineFILTER_4_FILTER_4_FCY.PadRight((int)TIMP013Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');

			payload += TIMP013Output_LineFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP013Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');

			payload += TIMP013Output_LineFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP013Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');

			payload += TIMP013Output_LineFILTER_4_FILTER_4_SFT.PadRight((int)TIMP013Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');

			payload += TIMP013Output_LineFILTER_4_FILTER_4_BW.PadRight((int)TIMP013Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');

			// ENABLE is written last, so the field order matches SetEPACommandPayload's read
			// order.
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_4_FILTER_4_ENABLE, TIMP013Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP013Output_LineFILTER_4_FILTER_4_ENABLE.ToString().Length);

		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Fields are read in the order GetEPACommandPayload writes them; the two methods must
			// change together.
			int nextIndex = 0;

			// nextIndex is passed by ref, and the FCY read starts wherever this call leaves it.
			// Convert.ToByte throws if the decoded number does not fit a byte, before the setter's
			// clamp can apply.
			TIMP013Output_LineFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextIndex, TIMP013Output_LineFILTER_4_FILTER_4_TYPE_MaxParameterSize));

			// Substring throws ArgumentOutOfRangeException if the payload is shorter than the
			// field. Trim('\0') removes the padding from both ends, so "1.5" followed by NULs
			// becomes "1.5".
			TIMP013Output_LineFILTER_4_FILTER_4_FCY = payload.Substring(nextIndex, (int)TIMP013Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
			// The text fields are fixed width, so the index advances by the full width however
			// much padding was trimmed.
			nextIndex += (int)TIMP013Output_LineFILTER_4_FILTER_4_FCY_MaxParameterSize;

			TIMP013Output_LineFILTER_4_FILTER_4_GAIN = payload.Substring(nextIndex, (int)TIMP013Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
			nextIndex += (int)TIMP013Output_LineFILTER_4_FILTER_4_GAIN_MaxParameterSize;

			TIMP013Output_LineFILTER_4_FILTER_4_SLOPE = payload.Substring(nextIndex, (int)TIMP013Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
			nextIndex += (int)TIMP013Output_LineFILTER_4_FILTER_4_SLOPE_MaxParameterSize;

			TIMP013Output_LineFILTER_4_FILTER_4_SFT = payload.Substring(nextIndex, (int)TIMP013Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
			nextIndex += (int)TIMP013Output_LineFILTER_4_FILTER_4_SFT_MaxParameterSize;

			TIMP013Output_LineFILTER_4_FILTER_4_BW = payload.Substring(nextIndex, (int)TIMP013Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
			nextIndex += (int)TIMP013Output_LineFILTER_4_FILTER_4_BW_MaxParameterSize;

			// Assigning through the setter caps ENABLE at 2 and raises its notification like any
			// other change.
			TIMP013Output_LineFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nextIndex, TIMP013Output_LineFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// Calling it with no argument turns notifications back on.
			_SendNotification = send;
		}	

		protected bool IsValidTIMP013Output_LineFILTER_4_FILTER_4_TYPE(byte timp013output_linefilter_4_filter_4_type)
		{
			bool val = true;
			// Valid range is 0 to 11. The setter applies this after clamping, so only values
			// already within range reach the store.
			if (timp013output_linefilter_4_filter_4_type < 0 || timp013output_linefilter_4_filter_4_type > 11)
			{
				val = false;
			}
			else if ((timp013output_linefilter_4_filter_4_type % 1) != 0 && timp013output_linefilter_4_filter_4_type != 11)
			{
				val = false;
			}
			return val;
		}
		
		protected bool IsValidTIMP013Output_LineFILTER_4_FILTER_4_FCY(string timp013output_linefilter_4_filter_4_fcy)
		{
			bool val = true;
	
			// Null fails and an empty string passes. The 10-character limit equals this field's
			// payload width.
			if (timp013output_linefilter_4_filter_4_fcy == null || timp013output_linefilter_4_filter_4_fcy.Length < 0 || timp013output_linefilter_4_filter_4_fcy.Length > 10)
			{
				val = false;
			}

			return val;
		}
		
		protected bool IsValidTIMP013Output_LineFILTER_4_FILTER_4_GAIN(string timp013output_linefilter_4_filter_4_gain)
		{
			bool val = true;
	
			// Same rule with a limit of 7, the GAIN width.
			if (timp013output_linefilter_4_filter_4_gain == null || timp013output_linefilter_4_filter_4_gain.Length < 0 || timp013output_linefilter_4_filter_4_gain.Length > 7)
			{
				val = false;
			}

			return val;
		}
		
		protected bool IsValidTIMP013Output_LineFILTER_4_FILTER_4_SLOPE(string timp013output_linefilter_4_filter_4_slope)
		{
			bool val = true;
	
			// Same rule with a limit of 7, the SLOPE width.
			if (timp013output_linefilter_4_filter_4_slope == null || timp013output_linefilter_4_filter_4_slope.Length < 0 || timp013output_linefilter_4_filter_4_slope.Length > 7)
			{
				val = false;
			}

			return val;
		}
		
		protected bool IsValidTIMP013Output_LineFILTER_4_FILTER_4_SFT(string timp013output_linefilter_4_filter_4_sft)
		{
			bool val = true;
	
			// Same rule with a limit of 3, the SFT width.
			if (timp013output_linefilter_4_filter_4_sft == null || timp013output_linefilter_4_filter_4_sft.Length < 0 || timp013output_linefilter_4_filter_4_sft.Length > 3)
			{
				val = false;
			}

			return val;
		}
		
		protected bool IsValidTIMP013Output_LineFILTER_4_FILTER_4_BW(string timp013output_linefilter_4_filter_4_bw)
		{
			bool val = true;
	
			// Same rule with a limit of 7, the BW width.
			if (timp013output_linefilter_4_filter_4_bw == null || timp013output_linefilter_4_filter_4_bw.Length < 0 || timp013output_linefilter_4_filter_4_bw.Length > 7)
			{
				val = false;
			}

			return val;
		}
		
		protected bool IsValidTIMP013Output_LineFILTER_4_FILTER_4_ENABLE(byte timp013output_linefilter_4_filter_4_enable)
		{
			bool val = true;
			// Valid range is 0 to 2. The setter's clamp keeps assigned values within it.
			if (timp013output_linefilter_4_filter_4_enable < 0 || timp013output_linefilter_4_filter_4_enable > 2)
			{
				val = false;
			}
			else if ((timp013output_linefilter_4_filter_4_enable % 1) != 0 && timp013output_linefilter_4_filter_4_enable != 2)
			{
				val = false;
			}
			return val;
		}
		
		protected bool IsValidID(uint id)
		{
			bool val = true;
			// Accepts any value up to the same cap constant the ID setter clamps to.
			if (id < 0u || id > 4294967040u)
			{
				val = false;
			}
			else if ((id % 1u) != 0u && id != 4294967040u)
			{
				val = false;
			}
			return val;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool val = true;
	
			// Null fails; lengths from 0 to 255 pass.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				val = false;
			}
	
			return val;
		}			
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool val = true;
	
			// Same rule as RmrLabel: non-null and at most 255 characters.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				val = false;
			}
	
			return val;
		}			
		

		// Create the OnPropertyChanged method to raise the event
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when a handler is attached and notifications are on. Derived
			// classes that override this keep the same gate only if they check the flag
			// themselves.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
