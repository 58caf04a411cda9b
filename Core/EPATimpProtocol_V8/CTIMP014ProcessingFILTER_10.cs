/*
 * Holds the settings of one filter block as validated properties and converts them to and from
 * several text formats. Each public setter clamps or checks the incoming value against the same
 * limits its IsValid helper uses, stores accepted values in a private struct, and raises
 * PropertyChanged unless notifications are switched off. The static ParameterNumber and
 * MaxParameterSize values fix the order and widths used by the config, macro, payload-length and
 * command-payload methods. GetEPACommandPayload and SetEPACommandPayload must therefore agree on
 * field order and widths. Block number 13 is written into every config line and is the only
 * sub-block the macro method answers.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Setters never store null or an over-long string. After construction, every string property
	/// therefore holds a value within its MaxParameterSize, or within 255 characters for RmrLabel
	/// and RmrType.
	/// </summary>
	public class CTIMP014ProcessingFILTER_10 : System.ComponentModel.INotifyPropertyChanged  
	{
		#region Constructors and Destructors

		/// <summary>
		/// The struct's strings start as null, so they are set to empty here first.
		/// SetDefaultValues then runs through the setters, whose equality test finds nothing to
		/// change for these empties and the zeroed numeric fields, so every property ends at its
		/// default.
		/// </summary>
		public CTIMP014ProcessingFILTER_10()
		{
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY = string.Empty;
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN = string.Empty;
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE = string.Empty;
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT = string.Empty;
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_BW = string.Empty;
			_TIMP014ProcessingFILTER_10.RmrLabel = string.Empty;
			_TIMP014ProcessingFILTER_10.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs this() first so defaults are in place, then copies through the public setters. Each
		/// value is checked again, and with notifications on each copy raises PropertyChanged. A
		/// null argument throws NullReferenceException.
		/// </summary>
		public CTIMP014ProcessingFILTER_10(CTIMP014ProcessingFILTER_10 timp014processingfilter_10) : this()
		{
			SetValues(timp014processingfilter_10);
		}

		~CTIMP014ProcessingFILTER_10()
		{
		}

		#endregion

		#region Public Properties

		public byte TIMP014ProcessingFILTER_10_FILTER_10_TYPE
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_TYPE;
			}

			set 
			{
				// Values above 11 are clamped rather than rejected; for example, setting 200
				// stores 11. The below-zero branch cannot trigger for a byte.
				if(value != _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_TYPE)
				{
					var newValue = value;
					if( newValue > 11)
					{
						newValue = 11;
					}
					if( newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidTIMP014ProcessingFILTER_10_FILTER_10_TYPE(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_TYPE = newValue;
					}
				}
				// Raised outside the change check, so assigning the current value still notifies
				// listeners.
				if ( _SendNotification == true )
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_10_FILTER_10_TYPE");
				}
			}
		}

		public string TIMP014ProcessingFILTER_10_FILTER_10_FCY
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY)
				{
					var newValue = value;
					// A null or longer-than-10 string is dropped without an exception and the
					// previous value stays, so a caller that needs to know must read the property
					// back.
					if(IsValidTIMP014ProcessingFILTER_10_FILTER_10_FCY(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY = newValue;
					}
				}
				// Raised even when the value was rejected or unchanged.
				if ( _SendNotification == true )
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_10_FILTER_10_FCY");
				}
			}
		}

		public string TIMP014ProcessingFILTER_10_FILTER_10_GAIN
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN)
				{
					var newValue = value;
					// Null or more than 7 characters is ignored and the old GAIN kept.
					if(IsValidTIMP014ProcessingFILTER_10_FILTER_10_GAIN(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_10_FILTER_10_GAIN");
				}
			}
		}

		public string TIMP014ProcessingFILTER_10_FILTER_10_SLOPE
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE)
				{
					var newValue = value;
					// Null or more than 7 characters is ignored and the old SLOPE kept.
					if(IsValidTIMP014ProcessingFILTER_10_FILTER_10_SLOPE(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_10_FILTER_10_SLOPE");
				}
			}
		}

		public string TIMP014ProcessingFILTER_10_FILTER_10_SFT
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT)
				{
					var newValue = value;
					// Only 3 characters fit here; a longer string is ignored and the old SFT kept.
					if(IsValidTIMP014ProcessingFILTER_10_FILTER_10_SFT(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_10_FILTER_10_SFT");
				}
			}
		}

		public string TIMP014ProcessingFILTER_10_FILTER_10_BW
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_BW;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_BW)
				{
					var newValue = value;
					// Null or more than 7 characters is ignored and the old BW kept.
					if(IsValidTIMP014ProcessingFILTER_10_FILTER_10_BW(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_BW = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_10_FILTER_10_BW");
				}
			}
		}

		public byte TIMP014ProcessingFILTER_10_FILTER_10_ENABLE
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_ENABLE;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_ENABLE)
				{
					var newValue = value;
					// Clamps to 2; for example, 9 is stored as 2, so the stored value always lies
					// in the 0 to 2 range the check accepts.
					if( newValue > 2)
					{
						newValue = 2;
					}
					if( newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidTIMP014ProcessingFILTER_10_FILTER_10_ENABLE(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_ENABLE = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("TIMP014ProcessingFILTER_10_FILTER_10_ENABLE");
				}
			}
		}

		public uint ID
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.ID;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.ID)
				{
					var newValue = value;
					// Clamps to 4294967040; for example, assigning uint.MaxValue (4294967295)
					// stores 4294967040.
					if( newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if( newValue < 0)
					{
						newValue = 0;
					}
					if(IsValidID(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.ID = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.RmrLabel;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.RmrLabel)
				{
					var newValue = value;
					// Null or more than 255 characters is ignored and the old label kept.
					if(IsValidRmrLabel(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.RmrLabel = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get 
			{
				return _TIMP014ProcessingFILTER_10.RmrType;
			}

			set 
			{
				if(value != _TIMP014ProcessingFILTER_10.RmrType)
				{
					var newValue = value;
					// Null or more than 255 characters is ignored and the old type kept.
					if(IsValidRmrType(newValue)==true)
					{
						_TIMP014ProcessingFILTER_10.RmrType = newValue;
					}
				}
				if ( _SendNotification == true )
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// ParameterNumber values 1 through 7 are the parameter indices written by
		/// GetEPAConfigString and matched by the GetEPAMacroString switch. ID, RmrLabel and RmrType
		/// report 0 and take no part in those formats.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_10_FILTER_10_TYPE_ParameterNumber
		{
			get {return 1;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize
		{
			get {return 3;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_TYPE_PropertyID
		{
			get {return 880;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_FCY_ParameterNumber
		{
			get {return 2;}
		}

		/// <summary>
		/// The string widths (10, 7, 7, 3, 7) equal both the setter length limits and the fixed
		/// Substring lengths in SetEPACommandPayload. Changing one without the others shifts every
		/// later field in a parsed payload.
		/// </summary>
		public static uint TIMP014ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize
		{
			get {return 10;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_FCY_PropertyID
		{
			get {return 881;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_GAIN_ParameterNumber
		{
			get {return 3;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize
		{
			get {return 7;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_GAIN_PropertyID
		{
			get {return 882;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_SLOPE_ParameterNumber
		{
			get {return 4;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize
		{
			get {return 7;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_SLOPE_PropertyID
		{
			get {return 883;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_SFT_ParameterNumber
		{
			get {return 5;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize
		{
			get {return 3;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_SFT_PropertyID
		{
			get {return 884;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_BW_ParameterNumber
		{
			get {return 6;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize
		{
			get {return 7;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_BW_PropertyID
		{
			get {return 885;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_ENABLE_ParameterNumber
		{
			get {return 7;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize
		{
			// Width passed to the number conversion helpers for ENABLE, both when building and
			// when parsing a command payload.
			get {return 6;}
		}

		public static uint TIMP014ProcessingFILTER_10_FILTER_10_ENABLE_PropertyID
		{
			get {return 886;}
		}

		public static uint ID_ParameterNumber
		{
			get {return 0;}
		}

		/// <summary>
		/// Zero, so the ID adds nothing to GetEPAPayloadLength and is not part of the command
		/// payload.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get {return 0;}
		}

		public static uint ID_PropertyID
		{
			get {return 5480;}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get {return 0;}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get {return 0;}
		}

		public static uint RmrLabel_PropertyID
		{
			get {return 65538;}
		}

		public static uint RmrType_ParameterNumber
		{
			get {return 0;}
		}

		public static uint RmrType_MaxParameterSize
		{
			get {return 0;}
		}

		public static uint RmrType_PropertyID
		{
			get {return 65539;}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Goes through the setters, so it raises one PropertyChanged per property when
		/// notifications are on. Because it is virtual and called from the constructor, an override
		/// runs before a derived constructor's body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014ProcessingFILTER_10_FILTER_10_TYPE = 0;
			TIMP014ProcessingFILTER_10_FILTER_10_FCY = "";
			TIMP014ProcessingFILTER_10_FILTER_10_GAIN = "";
			TIMP014ProcessingFILTER_10_FILTER_10_SLOPE = "";
			TIMP014ProcessingFILTER_10_FILTER_10_SFT = "";
			TIMP014ProcessingFILTER_10_FILTER_10_BW = "";
			TIMP014ProcessingFILTER_10_FILTER_10_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Assigns in declaration order through the setters. The source's values were checked when
		/// they were stored, so they pass again and the copy is field-for-field.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_10 timp014processingfilter_10)
		{
			TIMP014ProcessingFILTER_10_FILTER_10_TYPE = timp014processingfilter_10.TIMP014ProcessingFILTER_10_FILTER_10_TYPE;
			TIMP014ProcessingFILTER_10_FILTER_10_FCY = timp014processingfilter_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY;
			TIMP014ProcessingFILTER_10_FILTER_10_GAIN = timp014processingfilter_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN;
			TIMP014ProcessingFILTER_10_FILTER_10_SLOPE = timp014processingfilter_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE;
			TIMP014ProcessingFILTER_10_FILTER_10_SFT = timp014processingfilter_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT;
			TIMP014ProcessingFILTER_10_FILTER_10_BW = timp014processingfilter_10.TIMP014ProcessingFILTER_10_FILTER_10_BW;
			TIMP014ProcessingFILTER_10_FILTER_10_ENABLE = timp014processingfilter_10.TIMP014ProcessingFILTER_10_FILTER_10_ENABLE;
			ID = timp014processingfilter_10.ID;
			RmrLabel = timp014processingfilter_10.RmrLabel;
			RmrType = timp014processingfilter_10.RmrType;
		}

		/// <summary>
		/// Compares the ten stored fields directly, strings by value with ==. Null or an object of
		/// another type gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (! (other is CTIMP014ProcessingFILTER_10))
			{
				return false;
			}
			return (_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_TYPE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_TYPE &&
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY &&
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN &&
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE &&
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT &&
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_BW == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_BW &&
			_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_ENABLE == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_ENABLE &&
			_TIMP014ProcessingFILTER_10.ID == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.ID &&
			_TIMP014ProcessingFILTER_10.RmrLabel == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.RmrLabel &&
			_TIMP014ProcessingFILTER_10.RmrType == ((CTIMP014ProcessingFILTER_10)other)._TIMP014ProcessingFILTER_10.RmrType);
		}
		public override int GetHashCode() { return base.GetHashCode(); }


		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as any one field
			// passes. Because the setters keep every field in range, an instance built through
			// them passes all ten.
			return(
			IsValidTIMP014ProcessingFILTER_10_FILTER_10_TYPE(_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_TYPE)== true  || 
			IsValidTIMP014ProcessingFILTER_10_FILTER_10_FCY(_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_FCY)== true  || 
			IsValidTIMP014ProcessingFILTER_10_FILTER_10_GAIN(_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_GAIN)== true  || 
			IsValidTIMP014ProcessingFILTER_10_FILTER_10_SLOPE(_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SLOPE)== true  || 
			IsValidTIMP014ProcessingFILTER_10_FILTER_10_SFT(_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_SFT)== true  || 
			IsValidTIMP014ProcessingFILTER_10_FILTER_10_BW(_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_BW)== true  || 
			IsValidTIMP014ProcessingFILTER_10_FILTER_10_ENABLE(_TIMP014ProcessingFILTER_10.TIMP014ProcessingFILTER_10_FILTER_10_ENABLE)== true  || 
			IsValidID(_TIMP014ProcessingFILTER_10.ID)== true  || 
			IsValidRmrLabel(_TIMP014ProcessingFILTER_10.RmrLabel)== true  || 
			IsValidRmrType(_TIMP014ProcessingFILTER_10.RmrType)== true );
		}

		public virtual void GetEPAConfigString( ref string configString )
		{
			// Builds the prefix "13,{ID}," and delegates. For ID 5 and TYPE 3, the first appended
			// line is "13,5,13,1,3" followed by CR LF.
			string configBeginning = string.Format("{0},{1},", (ushort)13, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends rather than assigns, so text already in configString is kept. Writes seven
			// lines, one per parameter 1 to 7 in ParameterNumber order, each holding the prefix,
			// block 13, the parameter number and the value. ID, RmrLabel and RmrType are not
			// written as lines.
			configString += 
			string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, (ushort)1, TIMP014ProcessingFILTER_10_FILTER_10_TYPE);
			configString += 
			string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, (ushort)2, TIMP014ProcessingFILTER_10_FILTER_10_FCY);
			configString += 
			string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, (ushort)3, TIMP014ProcessingFILTER_10_FILTER_10_GAIN);
			configString += 
			string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, (ushort)4, TIMP014ProcessingFILTER_10_FILTER_10_SLOPE);
			configString += 
			string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, (ushort)5, TIMP014ProcessingFILTER_10_FILTER_10_SFT);
			configString += 
			string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, (ushort)6, TIMP014ProcessingFILTER_10_FILTER_10_BW);
			configString += 
			string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)13, (ushort)7, TIMP014ProcessingFILTER_10_FILTER_10_ENABLE);
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Replaces configString with "13,{ID}" with no trailing comma or line break, unlike
			// the prefix built for GetEPAConfigString.
			configString = string.Format("{0},{1}", (ushort)13, ID);
		}

		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Cleared first, so a sub-block other than 13 or a parameter number outside 1 to 7
			// returns an empty string.
			macrostring = string.Empty;
			string prefix_and_param_num = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 13)
			{
				switch(parameterNumber)
				{
					// The output holds only the prefix and the value; for example, prefix "P",
					// parameter 2 and FCY "1000" give "P,1000".
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_10_FILTER_10_TYPE);
					}
					break;
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_10_FILTER_10_FCY);
					}
					break;
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_10_FILTER_10_GAIN);
					}
					break;
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_10_FILTER_10_SLOPE);
					}
					break;
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_10_FILTER_10_SFT);
					}
					break;
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_10_FILTER_10_BW);
					}
					break;
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_10_FILTER_10_ENABLE);
					}
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Every term is a static constant: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 gives 43, so
			// payloadLength is always "43".
			uint length = TIMP014ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize +
						TIMP014ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize +
						TIMP014ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize +
						TIMP014ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize +
						TIMP014ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize +
						TIMP014ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize +
						TIMP014ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize +
						ID_MaxParameterSize +
						 0;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// TYPE and ENABLE are converted to numbers using their MaxParameterSize widths. The string
		/// fields are padded on the right with NUL characters to their MaxParameterSize widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to the existing payload. The order here, TYPE, FCY, GAIN, SLOPE, SFT, BW,
			// ENABLE, is the order SetEPACommandPayload reads back, and ID, RmrLabel and RmrType
			// are not sent.
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_10_FILTER_10_TYPE, TIMP014ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_10_FILTER_10_TYPE.ToString().Length);
			// PadRight only pads and never truncates. The setter caps FCY at 10 characters, so
			// this segment is exactly 10 long; for example, "1000" becomes "1000" plus six NULs.
			payload += TIMP014ProcessingFILTER_10_FILTER_10_FCY.PadRight((int)TIMP014ProcessingFILTER_10_FILTER_10_FCY_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_10_FILTER_10_GAIN.PadRight((int)TIMP014ProcessingFILTER_10_FILTER_10_GAIN_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_10_FILTER_10_SLOPE.PadRight((int)TIMP014ProcessingFILTER_10_FILTER_10_SLOPE_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_10_FILTER_10_SFT.PadRight((int)TIMP014ProcessingFILTER_10_FILTER_10_SFT_MaxParameterSize, '\0');
			payload += TIMP014ProcessingFILTER_10_FILTER_10_BW.PadRight((int)TIMP014ProcessingFILTER_10_FILTER_10_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_10_FILTER_10_ENABLE, TIMP014ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_10_FILTER_10_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// ptr is passed by reference to the number helper, so the position it leaves is where
			// the fixed-width string reads begin. The string widths 10, 7, 7, 3 and 7 cover 34
			// characters before ENABLE is read.
			int ptr = 0;
			// Convert.ToByte throws OverflowException if the parsed number exceeds 255. Values up
			// to 255 reach the setter, which clamps anything above 11 to 11.
			TIMP014ProcessingFILTER_10_FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014ProcessingFILTER_10_FILTER_10_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload is too short for the
			// field. Trim strips NUL padding from both ends, so a value that itself begins or ends
			// with NUL loses it.
			TIMP014ProcessingFILTER_10_FILTER_10_FCY = payload.Substring(ptr, 10).Trim(new char[]{'\0'});
			ptr += 10;
			TIMP014ProcessingFILTER_10_FILTER_10_GAIN = payload.Substring(ptr, 7).Trim(new char[]{'\0'});
			ptr += 7;
			TIMP014ProcessingFILTER_10_FILTER_10_SLOPE = payload.Substring(ptr, 7).Trim(new char[]{'\0'});
			ptr += 7;
			TIMP014ProcessingFILTER_10_FILTER_10_SFT = payload.Substring(ptr, 3).Trim(new char[]{'\0'});
			ptr += 3;
			TIMP014ProcessingFILTER_10_FILTER_10_BW = payload.Substring(ptr, 7).Trim(new char[]{'\0'});
			ptr += 7;
			// The ENABLE setter clamps the parsed value to 2.
			TIMP014ProcessingFILTER_10_FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014ProcessingFILTER_10_FILTER_10_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// When off, every setter skips PropertyChanged. Switching it off before bulk calls such as
		/// SetValues or SetEPACommandPayload avoids one event per field. Calling it with no
		/// argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification( bool send = true )
		{
			_SendNotification = send;
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Accepts 0 through 11. The setter clamps before calling this, so there it never returns
		/// false.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_10_FILTER_10_TYPE(byte timp014processingfilter_10_filter_10_type)
		{
			bool valid = true;
			if(timp014processingfilter_10_filter_10_type < 0 || timp014processingfilter_10_filter_10_type > 11)
			{
				valid = false;
			}
			else if(timp014processingfilter_10_filter_10_type % 1 != 0 && timp014processingfilter_10_filter_10_type != 11)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014ProcessingFILTER_10_FILTER_10_FCY(string timp014processingfilter_10_filter_10_fcy)
		{
			bool valid = true;
			// Null and strings over 10 characters fail; the empty string passes.
			if(timp014processingfilter_10_filter_10_fcy == null || timp014processingfilter_10_filter_10_fcy.Length < 0 || timp014processingfilter_10_filter_10_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014ProcessingFILTER_10_FILTER_10_GAIN(string timp014processingfilter_10_filter_10_gain)
		{
			bool valid = true;
			// Null and strings over 7 characters fail; the empty string passes.
			if(timp014processingfilter_10_filter_10_gain == null || timp014processingfilter_10_filter_10_gain.Length < 0 || timp014processingfilter_10_filter_10_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014ProcessingFILTER_10_FILTER_10_SLOPE(string timp014processingfilter_10_filter_10_slope)
		{
			bool valid = true;
			// Null and strings over 7 characters fail; the empty string passes.
			if(timp014processingfilter_10_filter_10_slope == null || timp014processingfilter_10_filter_10_slope.Length < 0 || timp014processingfilter_10_filter_10_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014ProcessingFILTER_10_FILTER_10_SFT(string timp014processingfilter_10_filter_10_sft)
		{
			bool valid = true;
			// Null and strings over 3 characters fail; the empty string passes.
			if(timp014processingfilter_10_filter_10_sft == null || timp014processingfilter_10_filter_10_sft.Length < 0 || timp014processingfilter_10_filter_10_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014ProcessingFILTER_10_FILTER_10_BW(string timp014processingfilter_10_filter_10_bw)
		{
			bool valid = true;
			// Null and strings over 7 characters fail; the empty string passes.
			if(timp014processingfilter_10_filter_10_bw == null || timp014processingfilter_10_filter_10_bw.Length < 0 || timp014processingfilter_10_filter_10_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts 0, 1 and 2. The setter clamps to 2 first, so from there it never returns false.
		/// </summary>
		protected bool IsValidTIMP014ProcessingFILTER_10_FILTER_10_ENABLE(byte timp014processingfilter_10_filter_10_enable)
		{
			bool valid = true;
			if(timp014processingfilter_10_filter_10_enable < 0 || timp014processingfilter_10_filter_10_enable > 2)
			{
				valid = false;
			}
			else if(timp014processingfilter_10_filter_10_enable % 1 != 0 && timp014processingfilter_10_filter_10_enable != 2)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts any uint up to 4294967040, so only the top 255 values fail, and the setter
		/// clamps those before calling.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Same 255-character limit as IsValidRmrType; null fails, empty passes.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		#endregion

		#region INotifyPropertyChanged Members
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks both for a subscriber and _SendNotification, so the event stays silent while
			// notifications are off even if a derived class calls this directly.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region STruct
		/// <summary>
		/// Backing store for every property. Only the setters and the constructor write to it, and
		/// Equals reads it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP014ProcessingFILTER_10
		{
			public byte TIMP014ProcessingFILTER_10_FILTER_10_TYPE;
			public string TIMP014ProcessingFILTER_10_FILTER_10_FCY;
			public string TIMP014ProcessingFILTER_10_FILTER_10_GAIN;
			public string TIMP014ProcessingFILTER_10_FILTER_10_SLOPE;
			public string TIMP014ProcessingFILTER_10_FILTER_10_SFT;
			public string TIMP014ProcessingFILTER_10_FILTER_10_BW;
			public byte TIMP014ProcessingFILTER_10_FILTER_10_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		} // struct
		#endregion

		#region Protected Members
		/// <summary>
		/// A value-type field, so its numeric members start at zero and its strings at null until
		/// the constructor sets them.
		/// </summary>
		private STIMP014ProcessingFILTER_10 _TIMP014ProcessingFILTER_10;

		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

		/// <summary>
		/// Starts true, so notifications are on from construction onward. The constructor's own
		/// setter calls go through OnPropertyChanged, but no listener can be attached yet.
		/// </summary>
		protected bool					_SendNotification = true;
		#endregion

	} // class
} // namespace
