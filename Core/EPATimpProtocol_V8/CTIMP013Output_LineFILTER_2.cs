/*
 * Holds one filter parameter group in a private struct: a type byte, five text settings, an enable
 * byte, an ID and two label strings. Each value is exposed through a property that raises change
 * notifications. Apart from the constructor's first empty strings, every write goes through the
 * setters, whether it comes from a caller, SetDefaultValues, SetValues or SetEPACommandPayload.
 * Each setter skips an unchanged value, clamps numbers, checks the value with its IsValid method,
 * stores it and then raises PropertyChanged while _SendNotification is true. The static
 * ParameterNumber and MaxParameterSize accessors tie together the config-line, macro,
 * payload-length and payload methods, which all use parameters 1 to 7 in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	///<Summary>
	///	Parameter group for DataParameters instance of block TIMP013Output_LineFILTER_2.
	///</Summary>
	public class CTIMP013Output_LineFILTER_2 : INotifyPropertyChanged
	{
		///<Summary>
		///	Private non managed struct.
		///</Summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Output_LineFILTER_2
		{
			/// <summary>
			/// The struct is the only storage for the property values; the width limits of the text
			/// fields are enforced by the validators, not by this layout.
			/// </summary>
			public byte TIMP013Output_LineFILTER_2_FILTER_2_TYPE; 
			public string TIMP013Output_LineFILTER_2_FILTER_2_FCY; 
			public string TIMP013Output_LineFILTER_2_FILTER_2_GAIN; 
			public string TIMP013Output_LineFILTER_2_FILTER_2_SLOPE; 
			public string TIMP013Output_LineFILTER_2_FILTER_2_SFT; 
			public string TIMP013Output_LineFILTER_2_FILTER_2_BW; 
			public byte TIMP013Output_LineFILTER_2_FILTER_2_ENABLE; 
			/// <summary>
			/// ID, RmrLabel and RmrType are stored and compared like the other fields, but they
			/// have parameter number 0 and are left out of the per-parameter config lines, the
			/// macro switch and the command payload.
			/// </summary>
			public uint ID;	
			public string RmrLabel; 
			public string RmrType; 
		}
		
		///<Summary>
		///	Managed representation of struct of parameter group.
		///</Summary>
		private STIMP013Output_LineFILTER_2 _TIMP013Output_LineFILTER_2 = new STIMP013Output_LineFILTER_2();
	
		///<Summary>
		///	The unrecognized child node list.
		///</Summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		
		///<Summary>
		///	The unrecognized attribute list.
		///</Summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		///<Summary>
		///	The send notification.
		///</Summary>
		protected bool _SendNotification = true;
		
		///<Summary>
		///	Class to encapsulate parameter group of DataParameters instance TIMP013Output_LineFILTER_2.
		///</Summary>
		public CTIMP013Output_LineFILTER_2()
		{
			// The string fields are set to empty directly, bypassing the setters, so that no field
			// is null before SetDefaultValues runs its setters against these stored values.
			_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY = string.Empty;
			_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN = string.Empty;
			_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE = string.Empty;
			_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT = string.Empty;
			_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW = string.Empty;
			_TIMP013Output_LineFILTER_2.RmrLabel = string.Empty;
			_TIMP013Output_LineFILTER_2.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body. While the constructor runs no handler can be
			// attached yet, so its setter calls raise no events.
			SetDefaultValues();
		}

		///<Summary>
		///	Parameter constructor.
		///</Summary>
		public CTIMP013Output_LineFILTER_2(CTIMP013Output_LineFILTER_2 timp013output_linefilter_2) : this()
		{
			// this() has already applied the defaults, so the copy runs through SetValues and the
			// usual setters. A null argument throws NullReferenceException when its first property
			// is read.
			SetValues(timp013output_linefilter_2);
		}
		
		///<Summary>
		///	Destructor for CTIMP013Output_LineFILTER_2.
		///</Summary>
		~CTIMP013Output_LineFILTER_2()
		{
		}

		///<Summary>
		///	Property accessor for TIMP013Output_LineFILTER_2_FILTER_2_TYPE.
		///</Summary>
		public byte TIMP013Output_LineFILTER_2_FILTER_2_TYPE
		{
			get { return _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE; }
			
			set
			{
				// An equal value skips the clamp, the validation and the store, but execution
				// still reaches the notification below.
				if (value != _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE)
				{
					byte temp = value;
					// Values above 11 are clamped rather than rejected, so assigning 15 stores 11.
					if (temp > 11)
                    {
						temp = 11;
                    }
					if (temp < 0)
                    {
						temp = 0;
                    }

					// Only a value that passes the validator is stored; otherwise the old value
					// stays.
					if (IsValidTIMP013Output_LineFILTER_2_FILTER_2_TYPE(temp))
					{
						_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE = temp;
					}
				}
			
				// The event fires even when the value was equal or was rejected, so a handler
				// cannot use the event to tell whether a change happened.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_2_FILTER_2_TYPE");
				}
			}
		}

		///<Summary>
		///	Property accessor for TIMP013Output_LineFILTER_2_FILTER_2_FCY.
		///</Summary>
		public string TIMP013Output_LineFILTER_2_FILTER_2_FCY
		{
			get { return _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY; }
			
			set
			{
				// For strings, != compares by value. A null differs from any stored string, so it
				// reaches the validator, which rejects it and leaves the field unchanged.
				if (value != _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY)
				{
					string temp = value;					
					// Strings are not truncated. A value longer than 10 characters is dropped
					// whole, and the old value is kept.
					if (IsValidTIMP013Output_LineFILTER_2_FILTER_2_FCY(temp))
					{
						_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_2_FILTER_2_FCY");
				}
			}
		}

		///<Summary>
		///	Property accessor for TIMP013Output_LineFILTER_2_FILTER_2_GAIN.
		///</Summary>
		public string TIMP013Output_LineFILTER_2_FILTER_2_GAIN
		{
			get { return _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN; }
			
			set
			{
				if (value != _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN)
				{
					string temp = value;					
					if (IsValidTIMP013Output_LineFILTER_2_FILTER_2_GAIN(temp))
					{
						_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_2_FILTER_2_GAIN");
				}
			}
		}

		///<Summary>
		///	Property accessor for TIMP013Output_LineFILTER_2_FILTER_2_SLOPE.
		///</Summary>
		public string TIMP013Output_LineFILTER_2_FILTER_2_SLOPE
		{
			get { return _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE; }
			
			set
			{
				if (value != _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE)
				{
					string temp = value;					
					if (IsValidTIMP013Output_LineFILTER_2_FILTER_2_SLOPE(temp))
					{
						_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_2_FILTER_2_SLOPE");
				}
			}
		}

		///<Summary>
		///	Property accessor for TIMP013Output_LineFILTER_2_FILTER_2_SFT.
		///</Summary>
		public string TIMP013Output_LineFILTER_2_FILTER_2_SFT
		{
			get { return _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT; }
			
			set
			{
				if (value != _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT)
				{
					string temp = value;					
					if (IsValidTIMP013Output_LineFILTER_2_FILTER_2_SFT(temp))
					{
						_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_2_FILTER_2_SFT");
				}
			}
		}

		///<Summary>
		///	Property accessor for TIMP013Output_LineFILTER_2_FILTER_2_BW.
		///</Summary>
		public string TIMP013Output_LineFILTER_2_FILTER_2_BW
		{
			get { return _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW; }
			
			set
			{
				if (value != _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW)
				{
					string temp = value;					
					if (IsValidTIMP013Output_LineFILTER_2_FILTER_2_BW(temp))
					{
						_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_2_FILTER_2_BW");
				}
			}
		}

		///<Summary>
		///	Property accessor for TIMP013Output_LineFILTER_2_FILTER_2_ENABLE.
		///</Summary>
		public byte TIMP013Output_LineFILTER_2_FILTER_2_ENABLE
		{
			get { return _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE; }
			
			set
			{
				if (value != _TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE)
				{
					byte temp = value;
					// Values above 2 are clamped, so assigning 5 stores 2; 0, 1 and 2 are stored
					// as given.
					if (temp > 2)
                    {
						temp = 2;
                    }
					if (temp < 0)
                    {
						temp = 0;
                    }

					if (IsValidTIMP013Output_LineFILTER_2_FILTER_2_ENABLE(temp))
					{
						_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP013Output_LineFILTER_2_FILTER_2_ENABLE");
				}
			}
		}

		///<Summary>
		///	Property accessor for ID.
		///</Summary>
		public uint ID
		{
			get { return _TIMP013Output_LineFILTER_2.ID; }
			
			set
			{
				if (value != _TIMP013Output_LineFILTER_2.ID)
				{
					uint temp = value;
					// Any uint above 4294967040 is clamped to 4294967040 before validation, so
					// such an assignment stores that upper limit instead of being rejected.
					if (temp > 4294967040)
                    {
						temp = 4294967040;
                    }
					if (temp < 0)
                    {
						temp = 0;
                    }

					if (IsValidID(temp))
					{
						_TIMP013Output_LineFILTER_2.ID = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		///<Summary>
		///	Property accessor for RmrLabel.
		///</Summary>
		public string RmrLabel
		{
			get { return _TIMP013Output_LineFILTER_2.RmrLabel; }
			
			set
			{
				// An empty string is accepted; null and strings longer than 255 characters are
				// ignored, and the stored label is kept.
				if (value != _TIMP013Output_LineFILTER_2.RmrLabel)
				{
					string temp = value;					
					if (IsValidRmrLabel(temp))
					{
						_TIMP013Output_LineFILTER_2.RmrLabel = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		///<Summary>
		///	Property accessor for RmrType.
		///</Summary>
		public string RmrType
		{
			get { return _TIMP013Output_LineFILTER_2.RmrType; }
			
			set
			{
				if (value != _TIMP013Output_LineFILTER_2.RmrType)
				{
					string temp = value;					
					if (IsValidRmrType(temp))
					{
						_TIMP013Output_LineFILTER_2.RmrType = temp;
					}
				}
			
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		///<Summary>
		///	Parameter number accessor for TIMP013Output_LineFILTER_2_FILTER_2_TYPE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			// The parameter numbers 1 to 7 are the numbers written in GetEPAConfigString lines and
			// matched by the GetEPAMacroString switch.
			get { return 1; }
		}

		///<Summary>
		///	Max parameter size accessor for TIMP013Output_LineFILTER_2_FILTER_2_TYPE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			// The max sizes are added up by GetEPAPayloadLength and passed to C1Packet when the
			// type and enable bytes are written or read.
			get { return 3; }
		}

		///<Summary>
		///	Property ID accessor for TIMP013Output_LineFILTER_2_FILTER_2_TYPE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get { return 336; }
		}
		///<Summary>
		///	Parameter number accessor for TIMP013Output_LineFILTER_2_FILTER_2_FCY.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}

		///<Summary>
		///	Max parameter size accessor for TIMP013Output_LineFILTER_2_FILTER_2_FCY.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			// 10 is also the fixed width that SetEPACommandPayload reads for this field and the
			// length limit in its validator.
			get { return 10; }
		}

		///<Summary>
		///	Property ID accessor for TIMP013Output_LineFILTER_2_FILTER_2_FCY.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_FCY_PropertyID
		{
			get { return 337; }
		}
		///<Summary>
		///	Parameter number accessor for TIMP013Output_LineFILTER_2_FILTER_2_GAIN.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}

		///<Summary>
		///	Max parameter size accessor for TIMP013Output_LineFILTER_2_FILTER_2_GAIN.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}

		///<Summary>
		///	Property ID accessor for TIMP013Output_LineFILTER_2_FILTER_2_GAIN.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get { return 338; }
		}
		///<Summary>
		///	Parameter number accessor for TIMP013Output_LineFILTER_2_FILTER_2_SLOPE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		}

		///<Summary>
		///	Max parameter size accessor for TIMP013Output_LineFILTER_2_FILTER_2_SLOPE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}

		///<Summary>
		///	Property ID accessor for TIMP013Output_LineFILTER_2_FILTER_2_SLOPE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get { return 339; }
		}
		///<Summary>
		///	Parameter number accessor for TIMP013Output_LineFILTER_2_FILTER_2_SFT.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		}

		///<Summary>
		///	Max parameter size accessor for TIMP013Output_LineFILTER_2_FILTER_2_SFT.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		}

		///<Summary>
		///	Property ID accessor for TIMP013Output_LineFILTER_2_FILTER_2_SFT.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_SFT_PropertyID
		{
			get { return 340; }
		}
		///<Summary>
		///	Parameter number accessor for TIMP013Output_LineFILTER_2_FILTER_2_BW.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		}

		///<Summary>
		///	Max parameter size accessor for TIMP013Output_LineFILTER_2_FILTER_2_BW.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}

		///<Summary>
		///	Property ID accessor for TIMP013Output_LineFILTER_2_FILTER_2_BW.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_BW_PropertyID
		{
			get { return 341; }
		}
		///<Summary>
		///	Parameter number accessor for TIMP013Output_LineFILTER_2_FILTER_2_ENABLE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		}

		///<Summary>
		///	Max parameter size accessor for TIMP013Output_LineFILTER_2_FILTER_2_ENABLE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}

		///<Summary>
		///	Property ID accessor for TIMP013Output_LineFILTER_2_FILTER_2_ENABLE.
		///</Summary>
		public static uint TIMP013Output_LineFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get { return 342; }
		}
		///<Summary>
		///	Parameter number accessor for ID.
		///</Summary>
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType return 0 for both parameter number and max size, so they
			// add nothing to the payload length.
			get { return 0; }
		}

		///<Summary>
		///	Max parameter size accessor for ID.
		///</Summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		///<Summary>
		///	Property ID accessor for ID.
		///</Summary>
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
		///<Summary>
		///	Parameter number accessor for RmrLabel.
		///</Summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		///<Summary>
		///	Max parameter size accessor for RmrLabel.
		///</Summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		///<Summary>
		///	Property ID accessor for RmrLabel.
		///</Summary>
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		///<Summary>
		///	Parameter number accessor for RmrType.
		///</Summary>
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		///<Summary>
		///	Max parameter size accessor for RmrType.
		///</Summary>
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		///<Summary>
		///	Property ID accessor for RmrType.
		///</Summary>
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		///<Summary>
		///	Set default values operation.
		///</Summary>
		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters, so they are clamped, validated and notified like
			// any other assignment. Calling this on a populated object raises one event per
			// property while notifications are on.
			TIMP013Output_LineFILTER_2_FILTER_2_TYPE = 0;
			TIMP013Output_LineFILTER_2_FILTER_2_FCY = "";
			TIMP013Output_LineFILTER_2_FILTER_2_GAIN = "";
			TIMP013Output_LineFILTER_2_FILTER_2_SLOPE = "";
			TIMP013Output_LineFILTER_2_FILTER_2_SFT = "";
			TIMP013Output_LineFILTER_2_FILTER_2_BW = "";
			TIMP013Output_LineFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		///<Summary>
		///	Set values operation.
		///</Summary>
		public void SetValues(CTIMP013Output_LineFILTER_2 timp013output_linefilter_2)
		{
			// Values are copied one property at a time through this object's setters, so each
			// copied value is checked again. A subscriber sees ten separate events and may observe
			// the object half copied.
			TIMP013Output_LineFILTER_2_FILTER_2_TYPE = timp013output_linefilter_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE;
			TIMP013Output_LineFILTER_2_FILTER_2_FCY = timp013output_linefilter_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY;
			TIMP013Output_LineFILTER_2_FILTER_2_GAIN = timp013output_linefilter_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN;
			TIMP013Output_LineFILTER_2_FILTER_2_SLOPE = timp013output_linefilter_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE;
			TIMP013Output_LineFILTER_2_FILTER_2_SFT = timp013output_linefilter_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT;
			TIMP013Output_LineFILTER_2_FILTER_2_BW = timp013output_linefilter_2.TIMP013Output_LineFILTER_2_FILTER_2_BW;
			TIMP013Output_LineFILTER_2_FILTER_2_ENABLE = timp013output_linefilter_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE;
			ID = timp013output_linefilter_2.ID;
			RmrLabel = timp013output_linefilter_2.RmrLabel;
			RmrType = timp013output_linefilter_2.RmrType;
		}
		
		///<Summary>
		///	Equals operation.
		///</Summary>
		public override bool Equals (object other)
		{
			if (other is CTIMP013Output_LineFILTER_2)
			{
				// All ten stored fields are compared, strings by value. A null or a different type
				// reaches the false return, because the is check fails.
				return ((_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE) &&
					(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY) &&
					(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN) &&
					(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE) &&
					(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT) &&
					(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW) &&
					(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE) &&
					(_TIMP013Output_LineFILTER_2.ID == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.ID) &&
					(_TIMP013Output_LineFILTER_2.RmrLabel == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.RmrLabel) &&
					(_TIMP013Output_LineFILTER_2.RmrType == ((CTIMP013Output_LineFILTER_2)other)._TIMP013Output_LineFILTER_2.RmrType) );
			}
			
			return false;
		}
		
		///<Summary>
		///	Get hash code operation.
		///</Summary>
		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		///<Summary>
		///	Is valid operation.
		///</Summary>
		public virtual bool IsValid()
		{
			// The validators are joined with ||, so the result is true as soon as any single
			// stored field passes its check.
			return (
				IsValidTIMP013Output_LineFILTER_2_FILTER_2_TYPE(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_TYPE) ||
				IsValidTIMP013Output_LineFILTER_2_FILTER_2_FCY(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_FCY) ||
				IsValidTIMP013Output_LineFILTER_2_FILTER_2_GAIN(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_GAIN) ||
				IsValidTIMP013Output_LineFILTER_2_FILTER_2_SLOPE(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SLOPE) ||
				IsValidTIMP013Output_LineFILTER_2_FILTER_2_SFT(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_SFT) ||
				IsValidTIMP013Output_LineFILTER_2_FILTER_2_BW(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_BW) ||
				IsValidTIMP013Output_LineFILTER_2_FILTER_2_ENABLE(_TIMP013Output_LineFILTER_2.TIMP013Output_LineFILTER_2_FILTER_2_ENABLE) ||
				IsValidID(_TIMP013Output_LineFILTER_2.ID) ||
				IsValidRmrLabel(_TIMP013Output_LineFILTER_2.RmrLabel) ||
				IsValidRmrType(_TIMP013Output_LineFILTER_2.RmrType) );
		}

		///<Summary>
		///	Returns EpaConfigString operation.
		///</Summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the fixed number 3 followed by the ID. With ID 12 it is "3,12,", and
			// it is handed to the overload that builds the lines.
			string configBeginning = String.Format("{0},{1},", 3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		///<Summary>
		///	Returns EpaConfigString operation.
		///</Summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, 3, parameter number and value, ended by CRLF. With prefix
			// "3,12," and type 4 the first line is "3,12,3,1,4". Lines are appended, so existing
			// text in configString is kept.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP013Output_LineFILTER_2_FILTER_2_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, TIMP013Output_LineFILTER_2_FILTER_2_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, TIMP013Output_LineFILTER_2_FILTER_2_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, TIMP013Output_LineFILTER_2_FILTER_2_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, TIMP013Output_LineFILTER_2_FILTER_2_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, TIMP013Output_LineFILTER_2_FILTER_2_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, TIMP013Output_LineFILTER_2_FILTER_2_ENABLE);
		}
		
		///<Summary>
		///	Returns GroupConfigString operation.
		///</Summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config string methods, this overwrites configString. With ID 12 the
			// result is "3,12".
			configString = String.Format("{0},{1}", 3, ID);
		}

		///<Summary>
		///	Returns EPA Macro String operation.
		///</Summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is cleared first, so a sub-block other than 3 or a parameter outside 1 to
			// 7 returns an empty string.
			macrostring = string.Empty;
			// Now figure out which ones to return
			if (subBlockNumber == 3)
			{
				// The cases follow the ParameterNumber values. With prefix "P" and parameter 2
				// holding FCY "1000", the result is "P,1000".
				switch(parameterNumber)
				{
					case 1 :
						macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_2_FILTER_2_TYPE);
						break;
					case 2 :
						macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_2_FILTER_2_FCY);
						break;
					case 3 :
						macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_2_FILTER_2_GAIN);
						break;
					case 4 :
						macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_2_FILTER_2_SLOPE);
						break;
					case 5 :
						macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_2_FILTER_2_SFT);
						break;
					case 6 :
						macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_2_FILTER_2_BW);
						break;
					case 7 :
						macrostring = String.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_2_FILTER_2_ENABLE);
						break;
				}
			}
		}

		///<Summary>
		///	Returns EpaPayloadLength operation.
		///</Summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the string "43". It
			// depends only on the static sizes, not on the current values.
			uint length =
				TIMP013Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize +
				TIMP013Output_LineFILTER_2_FILTER_2_FCY_MaxParameterSize +
				TIMP013Output_LineFILTER_2_FILTER_2_GAIN_MaxParameterSize +
				TIMP013Output_LineFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
				TIMP013Output_LineFILTER_2_FILTER_2_SFT_MaxParameterSize +
				TIMP013Output_LineFILTER_2_FILTER_2_BW_MaxParameterSize +
				TIMP013Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		///<Summary>
		///	Returns EpaCommandPayload operation.
		///</Summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter order 1 to 7, the same order SetEPACommandPayload
			// reads them. The numeric bytes go through C1Packet with their max size and their
			// current digit count.
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_2_FILTER_2_TYPE, TIMP013Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP013Output_LineFILTER_2_FILTER_2_TYPE.ToString().Length);
			// Text fields are appended as stored, with no padding added in this method.
			payload += TIMP013Output_LineFILTER_2_FILTER_2_FCY;
			payload += TIMP013Output_LineFILTER_2_FILTER_2_GAIN;
			payload += TIMP013Output_LineFILTER_2_FILTER_2_SLOPE;
			payload += TIMP013Output_LineFILTER_2_FILTER_2_SFT;
			payload += TIMP013Output_LineFILTER_2_FILTER_2_BW;
			payload += C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_2_FILTER_2_ENABLE, TIMP013Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP013Output_LineFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}
		
		///<Summary>
		///	Sets Payload operation.
		///</Summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// offset is the read position into payload and is shared across all seven fields in
			// order.
			int offset = 0;
			// offset is passed by reference so the number call can move it. The text fields below
			// start reading from wherever it is left. Convert.ToByte throws if the parsed number
			// does not fit in a byte; in-range values above 11 are then clamped by the setter.
			TIMP013Output_LineFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Output_LineFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// Each text field is read at a fixed width that matches its max size, and the NUL
			// padding is stripped from both ends. Substring throws ArgumentOutOfRangeException if
			// the payload is shorter than the running offset plus width.
			TIMP013Output_LineFILTER_2_FILTER_2_FCY = payload.Substring(offset, 10).Trim('\0');
			offset += 10;
			TIMP013Output_LineFILTER_2_FILTER_2_GAIN = payload.Substring(offset, 7).Trim('\0');
			offset += 7;
			TIMP013Output_LineFILTER_2_FILTER_2_SLOPE = payload.Substring(offset, 7).Trim('\0');
			offset += 7;
			TIMP013Output_LineFILTER_2_FILTER_2_SFT = payload.Substring(offset, 3).Trim('\0');
			offset += 3;
			TIMP013Output_LineFILTER_2_FILTER_2_BW = payload.Substring(offset, 7).Trim('\0');
			offset += 7;
			// The enable byte is read last, again through the shared offset. Each assignment here
			// raises its own event unless notifications were switched off beforehand.
			TIMP013Output_LineFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013Output_LineFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
		}
		
		///<Summary>
		///	Sets the norification operation.
		///</Summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// The flag is checked both in each setter and in OnPropertyChanged. Turning it off
			// before SetValues or SetEPACommandPayload, and back on afterwards, suppresses the
			// per-field events those calls raise.
			_SendNotification = send;
		}

		#region Protected methods
		
		///<Summary>
		///	Validator for property TIMP013Output_LineFILTER_2_FILTER_2_TYPE.
		///</Summary>
		protected bool IsValidTIMP013Output_LineFILTER_2_FILTER_2_TYPE(byte timp013output_linefilter_2_filter_2_type)
		{
			bool isValid = true;
	
			// check min. and max. value
			if ((timp013output_linefilter_2_filter_2_type < 0) || (timp013output_linefilter_2_filter_2_type > 11))
			{
				isValid = false;
			}
			// check incremental value
			else if (((timp013output_linefilter_2_filter_2_type % 1) != 0) && (timp013output_linefilter_2_filter_2_type != 11))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property TIMP013Output_LineFILTER_2_FILTER_2_FCY.
		///</Summary>
		protected bool IsValidTIMP013Output_LineFILTER_2_FILTER_2_FCY(string timp013output_linefilter_2_filter_2_fcy)
		{
			bool isValid = true;
	
			// check length
			if ((timp013output_linefilter_2_filter_2_fcy == null) || (timp013output_linefilter_2_filter_2_fcy.Length < 0) || (timp013output_linefilter_2_filter_2_fcy.Length > 10))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property TIMP013Output_LineFILTER_2_FILTER_2_GAIN.
		///</Summary>
		protected bool IsValidTIMP013Output_LineFILTER_2_FILTER_2_GAIN(string timp013output_linefilter_2_filter_2_gain)
		{
			bool isValid = true;
	
			// check length
			if ((timp013output_linefilter_2_filter_2_gain == null) || (timp013output_linefilter_2_filter_2_gain.Length < 0) || (timp013output_linefilter_2_filter_2_gain.Length > 7))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property TIMP013Output_LineFILTER_2_FILTER_2_SLOPE.
		///</Summary>
		protected bool IsValidTIMP013Output_LineFILTER_2_FILTER_2_SLOPE(string timp013output_linefilter_2_filter_2_slope)
		{
			bool isValid = true;
	
			// check length
			if ((timp013output_linefilter_2_filter_2_slope == null) || (timp013output_linefilter_2_filter_2_slope.Length < 0) || (timp013output_linefilter_2_filter_2_slope.Length > 7))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property TIMP013Output_LineFILTER_2_FILTER_2_SFT.
		///</Summary>
		protected bool IsValidTIMP013Output_LineFILTER_2_FILTER_2_SFT(string timp013output_linefilter_2_filter_2_sft)
		{
			bool isValid = true;
	
			// check length
			if ((timp013output_linefilter_2_filter_2_sft == null) || (timp013output_linefilter_2_filter_2_sft.Length < 0) || (timp013output_linefilter_2_filter_2_sft.Length > 3))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property TIMP013Output_LineFILTER_2_FILTER_2_BW.
		///</Summary>
		protected bool IsValidTIMP013Output_LineFILTER_2_FILTER_2_BW(string timp013output_linefilter_2_filter_2_bw)
		{
			bool isValid = true;
	
			// check length
			if ((timp013output_linefilter_2_filter_2_bw == null) || (timp013output_linefilter_2_filter_2_bw.Length < 0) || (timp013output_linefilter_2_filter_2_bw.Length > 7))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property TIMP013Output_LineFILTER_2_FILTER_2_ENABLE.
		///</Summary>
		protected bool IsValidTIMP013Output_LineFILTER_2_FILTER_2_ENABLE(byte timp013output_linefilter_2_filter_2_enable)
		{
			bool isValid = true;
	
			// check min. and max. value
			if ((timp013output_linefilter_2_filter_2_enable < 0) || (timp013output_linefilter_2_filter_2_enable > 2))
			{
				isValid = false;
			}
			// check incremental value
			else if (((timp013output_linefilter_2_filter_2_enable % 1) != 0) && (timp013output_linefilter_2_filter_2_enable != 2))
			{
				isValid = false;
			}

			return isValid;	
		}
		
		///<Summary>
		///	Validator for property ID.
		///</Summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
	
			// check min. and max. value
			if ((id < 0) || (id > 4294967040))
			{
				isValid = false;
			}
			// check increment
			else if (((id % 1) != 0) && (id != 4294967040))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property RmrLabel.
		///</Summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
	
			// check length
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		///<Summary>
		///	Validator for property RmrType.
		///</Summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
	
			// check length
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				isValid = false;
			}
	
			return isValid;	
		}
		
		#endregion
		
		#region Notifications
		
		///<Summary>
		///	Implementation of INotifyPropertyChanged
		///</Summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		///<Summary>
		///	Raises the PropertyChanged event.
		///</Summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked again here, so events stay suppressed even when
			// OnPropertyChanged is called directly or from an override.
			if (PropertyChanged != null && _SendNotification)
			{
				// The sender is this instance, and the argument carries the property name as a
				// string literal, so that literal must match the property name exactly for bound
				// handlers to react.
				PropertyChanged(this, new PropertyChangedEventArgs (name));
			}
		}
		
		#endregion
	}
}
