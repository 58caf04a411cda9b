/*
 * Holds seven parameters, numbered 1 to 7, plus an ID, a label and a type string, and converts
 * them into and out of three forms for group 13: comma-separated config lines, macro strings and a
 * fixed-width command payload. Every write goes through a property setter, which clamps numbers,
 * rejects strings that are null or too long, stores accepted values in one private struct and then
 * raises PropertyChanged when notifications are on. SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those setters, so the same rules apply to each.
 * GetEPACommandPayload and SetEPACommandPayload walk the seven parameters in the same order and
 * widths, and the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013ProcessingFILTER_10 : INotifyPropertyChanged
	{
		#region private variables
		/// <summary>
		/// Backing store for every property. Only the setters and the constructor write to it,
		/// while Equals and IsValid read it directly without going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013ProcessingFILTER_10
		{
			public byte FILTER_10_TYPE;
			public string FILTER_10_FCY;
			public string FILTER_10_GAIN;
			public string FILTER_10_SLOPE;
			public string FILTER_10_SFT;
			public string FILTER_10_BW;
			public byte FILTER_10_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		private STIMP013ProcessingFILTER_10 _TIMP013ProcessingFILTER_10;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion

		/// <summary>
		/// Checked both in each setter and again in OnPropertyChanged, so clearing it through
		/// SetSendNotification silences every PropertyChanged event raised by this class.
		/// </summary>
		protected bool _SendNotification = true;

		public CTIMP013ProcessingFILTER_10()
		{			
			// Seeds the string fields with empty strings so they are never null, even if an
			// override of SetDefaultValues skips one. The setters reject null, so the fields stay
			// non-null from here on, which GetEPACommandPayload relies on when it calls PadRight.
			_TIMP013ProcessingFILTER_10.FILTER_10_FCY = String.Empty;
			_TIMP013ProcessingFILTER_10.FILTER_10_GAIN = String.Empty;
			_TIMP013ProcessingFILTER_10.FILTER_10_SLOPE = String.Empty;
			_TIMP013ProcessingFILTER_10.FILTER_10_SFT = String.Empty;
			_TIMP013ProcessingFILTER_10.FILTER_10_BW = String.Empty;
			_TIMP013ProcessingFILTER_10.RmrLabel = String.Empty;
			_TIMP013ProcessingFILTER_10.RmrType = String.Empty;

			// SetDefaultValues is virtual, so an override runs here before any derived constructor
			// body. No handler can be attached yet, so these writes raise no events.
			SetDefaultValues();
		}

		/// <summary>
		/// Chains to the default constructor first, then copies through the setters, so the copy is
		/// clamped and validated exactly as direct assignment would be. A null argument throws a
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP013ProcessingFILTER_10(CTIMP013ProcessingFILTER_10 timp013processingfilter_10) : this()
		{
			SetValues(timp013processingfilter_10);
		}

		~CTIMP013ProcessingFILTER_10()
		{
		}

		#region Property wrappers

		public byte FILTER_10_TYPE
		{
			get { return _TIMP013ProcessingFILTER_10.FILTER_10_TYPE; }
			set
			{
				// PropertyChanged is raised after this block whether or not the value changed or
				// was accepted. Setting the current value again still notifies.
				if (value != _TIMP013ProcessingFILTER_10.FILTER_10_TYPE)
				{
					byte newFILTER_10_TYPE = value;
					#region Restrict to Max
					// Values above 11 are clamped rather than rejected. For example, setting 15
					// stores 11.
					if (newFILTER_10_TYPE > 11)
					{
						newFILTER_10_TYPE = 11;
					}
					#endregion
					#region Restrict to Min
					if (newFILTER_10_TYPE < 0)
					{
						newFILTER_10_TYPE = 0;
					}
					#endregion
					// The validator repeats the 0 to 11 range, so after the clamp every byte
					// passes it and is stored.
					if (IsValidFILTER_10_TYPE(newFILTER_10_TYPE))
					{
						_TIMP013ProcessingFILTER_10.FILTER_10_TYPE = newFILTER_10_TYPE;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_10_TYPE");
				}
			}
		}
		public string FILTER_10_FCY
		{
			get { return _TIMP013ProcessingFILTER_10.FILTER_10_FCY; }
			set
			{
				// A null value differs from the stored string, but IsValidFILTER_10_FCY rejects
				// it, so the old value is kept. An 11-character string is rejected the same way,
				// while the event still fires.
				if (value != _TIMP013ProcessingFILTER_10.FILTER_10_FCY)
				{
					string newFILTER_10_FCY = value;
					#region Restrict to Range
					#endregion
					if (IsValidFILTER_10_FCY(newFILTER_10_FCY))
					{
						_TIMP013ProcessingFILTER_10.FILTER_10_FCY = newFILTER_10_FCY;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_10_FCY");
				}
			}
		}
		public string FILTER_10_GAIN
		{
			get { return _TIMP013ProcessingFILTER_10.FILTER_10_GAIN; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.FILTER_10_GAIN)
				{
					string newFILTER_10_GAIN = value;
					#region Restrict to Range
					#endregion
					if (IsValidFILTER_10_GAIN(newFILTER_10_GAIN))
					{
						_TIMP013ProcessingFILTER_10.FILTER_10_GAIN = newFILTER_10_GAIN;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_10_GAIN");
				}
			}
		}
		public string FILTER_10_SLOPE
		{
			get { return _TIMP013ProcessingFILTER_10.FILTER_10_SLOPE; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.FILTER_10_SLOPE)
				{
					string newFILTER_10_SLOPE = value;
					#region Restrict to Range
					#endregion
					if (IsValidFILTER_10_SLOPE(newFILTER_10_SLOPE))
					{
						_TIMP013ProcessingFILTER_10.FILTER_10_SLOPE = newFILTER_10_SLOPE;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_10_SLOPE");
				}
			}
		}
		public string FILTER_10_SFT
		{
			get { return _TIMP013ProcessingFILTER_10.FILTER_10_SFT; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.FILTER_10_SFT)
				{
					string newFILTER_10_SFT = value;
					#region Restrict to Range
					#endregion
					if (IsValidFILTER_10_SFT(newFILTER_10_SFT))
					{
						_TIMP013ProcessingFILTER_10.FILTER_10_SFT = newFILTER_10_SFT;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_10_SFT");
				}
			}
		}
		public string FILTER_10_BW
		{
			get { return _TIMP013ProcessingFILTER_10.FILTER_10_BW; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.FILTER_10_BW)
				{
					string newFILTER_10_BW = value;
					#region Restrict to Range
					#endregion
					if (IsValidFILTER_10_BW(newFILTER_10_BW))
					{
						_TIMP013ProcessingFILTER_10.FILTER_10_BW = newFILTER_10_BW;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_10_BW");
				}
			}
		}
		public byte FILTER_10_ENABLE
		{
			get { return _TIMP013ProcessingFILTER_10.FILTER_10_ENABLE; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.FILTER_10_ENABLE)
				{
					byte newFILTER_10_ENABLE = value;
					#region Restrict to Max
					// Clamps to 2, so for example setting 7 stores 2.
					if (newFILTER_10_ENABLE > 2)
					{
						newFILTER_10_ENABLE = 2;
					}
					#endregion
					#region Restrict to Min
					if (newFILTER_10_ENABLE < 0)
					{
						newFILTER_10_ENABLE = 0;
					}
					#endregion
					if (IsValidFILTER_10_ENABLE(newFILTER_10_ENABLE))
					{
						_TIMP013ProcessingFILTER_10.FILTER_10_ENABLE = newFILTER_10_ENABLE;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("FILTER_10_ENABLE");
				}
			}
		}
		public uint ID
		{
			get { return _TIMP013ProcessingFILTER_10.ID; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.ID)
				{
					uint newID = value;
					#region Restrict to Max
					// Clamped to 4294967040, so setting uint.MaxValue stores 4294967040.
					if (newID > 4294967040)
					{
						newID = 4294967040;
					}
					#endregion
					#region Restrict to Min
					if (newID < 0)
					{
						newID = 0;
					}
					#endregion
					if (IsValidID(newID))
					{
						_TIMP013ProcessingFILTER_10.ID = newID;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		public string RmrLabel
		{
			get { return _TIMP013ProcessingFILTER_10.RmrLabel; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.RmrLabel)
				{
					string newRmrLabel = value;
					#region Restrict to Range
					#endregion
					// RmrLabel and RmrType accept up to 255 characters. They do not appear in the
					// config lines or the command payload built below.
					if (IsValidRmrLabel(newRmrLabel))
					{
						_TIMP013ProcessingFILTER_10.RmrLabel = newRmrLabel;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		public string RmrType
		{
			get { return _TIMP013ProcessingFILTER_10.RmrType; }
			set
			{
				if (value != _TIMP013ProcessingFILTER_10.RmrType)
				{
					string newRmrType = value;
					#region Restrict to Range
					#endregion
					if (IsValidRmrType(newRmrType))
					{
						_TIMP013ProcessingFILTER_10.RmrType = newRmrType;
					}
				}
				// Setup parameter notifications
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#region Constant static members
		/// <summary>
		/// ParameterNumber matches the parameter index written after sub-block 13 in the config and
		/// macro strings. MaxParameterSize is the fixed width each field occupies in the command
		/// payload.
		/// </summary>
		public static uint FILTER_10_TYPE_ParameterNumber { get { return 1; } }
		public static uint FILTER_10_TYPE_MaxParameterSize { get { return 3; } }
		public static uint FILTER_10_TYPE_PropertyID { get { return 703; } }
		public static uint FILTER_10_FCY_ParameterNumber { get { return 2; } }
		public static uint FILTER_10_FCY_MaxParameterSize { get { return 10; } }
		public static uint FILTER_10_FCY_PropertyID { get { return 704; } }
		public static uint FILTER_10_GAIN_ParameterNumber { get { return 3; } }
		public static uint FILTER_10_GAIN_MaxParameterSize { get { return 7; } }
		public static uint FILTER_10_GAIN_PropertyID { get { return 705; } }
		public static uint FILTER_10_SLOPE_ParameterNumber { get { return 4; } }
		public static uint FILTER_10_SLOPE_MaxParameterSize { get { return 7; } }
		public static uint FILTER_10_SLOPE_PropertyID { get { return 706; } }
		public static uint FILTER_10_SFT_ParameterNumber { get { return 5; } }
		public static uint FILTER_10_SFT_MaxParameterSize { get { return 3; } }
		public static uint FILTER_10_SFT_PropertyID { get { return 707; } }
		public static uint FILTER_10_BW_ParameterNumber { get { return 6; } }
		public static uint FILTER_10_BW_MaxParameterSize { get { return 7; } }
		public static uint FILTER_10_BW_PropertyID { get { return 708; } }
		public static uint FILTER_10_ENABLE_ParameterNumber { get { return 7; } }
		public static uint FILTER_10_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint FILTER_10_ENABLE_PropertyID { get { return 709; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		/// payload length sum.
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
		#endregion
		#endregion

		#region Public Members
		/// <summary>
		/// SetDefaultValues will set all of the values to their default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter. Once handlers are attached and
			// notifications are on, a reset raises ten PropertyChanged events.
			FILTER_10_TYPE = 0;
			FILTER_10_FCY = "";
			FILTER_10_GAIN = "";
			FILTER_10_SLOPE = "";
			FILTER_10_SFT = "";
			FILTER_10_BW = "";
			FILTER_10_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// SetValues will set all of the class properties from the property class of the same type
		/// </summary>
		public void SetValues(CTIMP013ProcessingFILTER_10 timp013processingfilter_10)
		{
			// Copies through the setters in this order, raising one event per field when
			// notifications are on. Values already inside the limits are stored unchanged.
			FILTER_10_TYPE = timp013processingfilter_10.FILTER_10_TYPE;
			FILTER_10_FCY = timp013processingfilter_10.FILTER_10_FCY;
			FILTER_10_GAIN = timp013processingfilter_10.FILTER_10_GAIN;
			FILTER_10_SLOPE = timp013processingfilter_10.FILTER_10_SLOPE;
			FILTER_10_SFT = timp013processingfilter_10.FILTER_10_SFT;
			FILTER_10_BW = timp013processingfilter_10.FILTER_10_BW;
			FILTER_10_ENABLE = timp013processingfilter_10.FILTER_10_ENABLE;
			ID = timp013processingfilter_10.ID;
			RmrLabel = timp013processingfilter_10.RmrLabel;
			RmrType = timp013processingfilter_10.RmrType;
		}

		/// <summary>
		/// Equality Operators
		/// </summary>
		public override bool Equals(Object other)
		{
			// Compares the raw struct fields, with strings compared by value. Two instances with
			// equal fields but different handlers are equal.
			return other is CTIMP013ProcessingFILTER_10 &&
				this._TIMP013ProcessingFILTER_10.FILTER_10_TYPE == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_TYPE &&
				this._TIMP013ProcessingFILTER_10.FILTER_10_FCY == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_FCY &&
				this._TIMP013ProcessingFILTER_10.FILTER_10_GAIN == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_GAIN &&
				this._TIMP013ProcessingFILTER_10.FILTER_10_SLOPE == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_SLOPE &&
				this._TIMP013ProcessingFILTER_10.FILTER_10_SFT == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_SFT &&
				this._TIMP013ProcessingFILTER_10.FILTER_10_BW == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_BW &&
				this._TIMP013ProcessingFILTER_10.FILTER_10_ENABLE == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.FILTER_10_ENABLE &&
				this._TIMP013ProcessingFILTER_10.ID == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.ID &&
				this._TIMP013ProcessingFILTER_10.RmrLabel == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.RmrLabel &&
				this._TIMP013ProcessingFILTER_10.RmrType == ((CTIMP013ProcessingFILTER_10)other)._TIMP013ProcessingFILTER_10.RmrType;
		}

		/// <summary>
		/// GetHashCode, automatically generated
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// IsValid returns true/false if any properties are valid
		/// </summary>
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so evaluation stops at the first field that passes.
			// The result is true when at least one stored field passes its own check.
			return (
				this.IsValidFILTER_10_TYPE(_TIMP013ProcessingFILTER_10.FILTER_10_TYPE) ||
				this.IsValidFILTER_10_FCY(_TIMP013ProcessingFILTER_10.FILTER_10_FCY) ||
				this.IsValidFILTER_10_GAIN(_TIMP013ProcessingFILTER_10.FILTER_10_GAIN) ||
				this.IsValidFILTER_10_SLOPE(_TIMP013ProcessingFILTER_10.FILTER_10_SLOPE) ||
				this.IsValidFILTER_10_SFT(_TIMP013ProcessingFILTER_10.FILTER_10_SFT) ||
				this.IsValidFILTER_10_BW(_TIMP013ProcessingFILTER_10.FILTER_10_BW) ||
				this.IsValidFILTER_10_ENABLE(_TIMP013ProcessingFILTER_10.FILTER_10_ENABLE) ||
				this.IsValidID(_TIMP013ProcessingFILTER_10.ID) ||
				this.IsValidRmrLabel(_TIMP013ProcessingFILTER_10.RmrLabel) ||
				this.IsValidRmrType(_TIMP013ProcessingFILTER_10.RmrType)
			);
		}

#region EPA xml configuration handling members
		/// <summary>
		/// Generates the Xml configuration string. Used to configure and startup
		/// the EPA
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the "13,<ID>," prefix. For example, with ID 5 and type 3, the first appended
			// line is "13,5,13,1,3" followed by CRLF.
			string configBeginning = String.Format("{0},{1}," /* Group,GroupIdentifier */, 13, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, so a caller can collect several
			// groups into one string. Each line repeats the prefix, sub-block 13, the parameter
			// number 1 to 7 and the current value.
			configString += String.Format("{0}{1},{2},{3}\r\n" /* SubBlockNumber, ParameterNumber, Value */, configBeginning, 13, 1, FILTER_10_TYPE);   // FILTER_10_TYPE
			configString += String.Format("{0}{1},{2},{3}\r\n" /* SubBlockNumber, ParameterNumber, Value */, configBeginning, 13, 2, FILTER_10_FCY);   // FILTER_10_FCY
			configString += String.Format("{0}{1},{2},{3}\r\n" /* SubBlockNumber, ParameterNumber, Value */, configBeginning, 13, 3, FILTER_10_GAIN);   // FILTER_10_GAIN
			configString += String.Format("{0}{1},{2},{3}\r\n" /* SubBlockNumber, ParameterNumber, Value */, configBeginning, 13, 4, FILTER_10_SLOPE);   // FILTER_10_SLOPE
			configString += String.Format("{0}{1},{2},{3}\r\n" /* SubBlockNumber, ParameterNumber, Value */, configBeginning, 13, 5, FILTER_10_SFT);   // FILTER_10_SFT
			configString += String.Format("{0}{1},{2},{3}\r\n" /* SubBlockNumber, ParameterNumber, Value */, configBeginning, 13, 6, FILTER_10_BW);   // FILTER_10_BW
			configString += String.Format("{0}{1},{2},{3}\r\n" /* SubBlockNumber, ParameterNumber, Value */, configBeginning, 13, 7, FILTER_10_ENABLE);   // FILTER_10_ENABLE
		}

		/// <summary>
		/// Generates the Xml configuration group string. Used to configure and startup
		/// the EPA
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString, and unlike the config lines there is no trailing comma. For
			// example, ID 5 gives "13,5".
			configString = String.Format("{0},{1}" /* Group, GroupIdentifier */, 13, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that any sub-block other than 13, or any parameter outside 1 to 7,
			// leaves an empty string. For example, prefix "X", parameter 6 and bandwidth "20" give
			// "X,20".
			macrostring = String.Empty;
			switch (subBlockNumber)
			{
				case 13:
					switch (parameterNumber)
					{
						case 1: // FILTER_10_TYPE
							macrostring = String.Format("{0},{1}" /* prefix, FILTER_10_TYPE */, prefix, FILTER_10_TYPE);
							break;
						case 2: // FILTER_10_FCY
							macrostring = String.Format("{0},{1}" /* prefix, FILTER_10_FCY */, prefix, FILTER_10_FCY);
							break;
						case 3: // FILTER_10_GAIN
							macrostring = String.Format("{0},{1}" /* prefix, FILTER_10_GAIN */, prefix, FILTER_10_GAIN);
							break;
						case 4: // FILTER_10_SLOPE
							macrostring = String.Format("{0},{1}" /* prefix, FILTER_10_SLOPE */, prefix, FILTER_10_SLOPE);
							break;
						case 5: // FILTER_10_SFT
							macrostring = String.Format("{0},{1}" /* prefix, FILTER_10_SFT */, prefix, FILTER_10_SFT);
							break;
						case 6: // FILTER_10_BW
							macrostring = String.Format("{0},{1}" /* prefix, FILTER_10_BW */, prefix, FILTER_10_BW);
							break;
						case 7: // FILTER_10_ENABLE
							macrostring = String.Format("{0},{1}" /* prefix, FILTER_10_ENABLE */, prefix, FILTER_10_ENABLE);
							break;
					};
					break;
			};
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint FILTER_10_TYPELength = CTIMP013ProcessingFILTER_10.FILTER_10_TYPE_MaxParameterSize;
			uint FILTER_10_FCYLength = CTIMP013ProcessingFILTER_10.FILTER_10_FCY_MaxParameterSize;
			uint FILTER_10_GAINLength = CTIMP013ProcessingFILTER_10.FILTER_10_GAIN_MaxParameterSize;
			uint FILTER_10_SLOPELength = CTIMP013ProcessingFILTER_10.FILTER_10_SLOPE_MaxParameterSize;
			uint FILTER_10_SFTLength = CTIMP013ProcessingFILTER_10.FILTER_10_SFT_MaxParameterSize;
			uint FILTER_10_BWLength = CTIMP013ProcessingFILTER_10.FILTER_10_BW_MaxParameterSize;
			uint FILTER_10_ENABLELength = CTIMP013ProcessingFILTER_10.FILTER_10_ENABLE_MaxParameterSize;
			uint IDLength = CTIMP013ProcessingFILTER_10.ID_MaxParameterSize;
			// Sums the fixed widths 3+10+7+7+3+7+6+0, giving 43. This does not depend on the
			// current values.
			uint TotalPayloadLen = FILTER_10_TYPELength + FILTER_10_FCYLength + FILTER_10_GAINLength + FILTER_10_SLOPELength + FILTER_10_SFTLength + FILTER_10_BWLength + FILTER_10_ENABLELength + IDLength;
			// Overwrites payloadLength with the decimal text, so the result is always "43" until
			// the size constants change.
			payloadLength = String.Format("{0}" /* TotalPayloadLen */, TotalPayloadLen);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Numbers are formatted to their declared width of 3 or 6. The string fields are
			// padded with '\0' to their declared widths.
			payload += C1Packet.ConvertNumberToString(FILTER_10_TYPE, CTIMP013ProcessingFILTER_10.FILTER_10_TYPE_MaxParameterSize, FILTER_10_TYPE.ToString().Length);
			// Setters cap each string at its width, so PadRight always produces exactly that width
			// and never needs to truncate. For example, "1000" becomes "1000" followed by six '\0'
			// characters.
			payload += FILTER_10_FCY.PadRight((int)CTIMP013ProcessingFILTER_10.FILTER_10_FCY_MaxParameterSize, '\0');
			payload += FILTER_10_GAIN.PadRight((int)CTIMP013ProcessingFILTER_10.FILTER_10_GAIN_MaxParameterSize, '\0');
			payload += FILTER_10_SLOPE.PadRight((int)CTIMP013ProcessingFILTER_10.FILTER_10_SLOPE_MaxParameterSize, '\0');
			payload += FILTER_10_SFT.PadRight((int)CTIMP013ProcessingFILTER_10.FILTER_10_SFT_MaxParameterSize, '\0');
			payload += FILTER_10_BW.PadRight((int)CTIMP013ProcessingFILTER_10.FILTER_10_BW_MaxParameterSize, '\0');
			// Appends to payload rather than replacing it. The order here must match the read
			// order in SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(FILTER_10_ENABLE, CTIMP013ProcessingFILTER_10.FILTER_10_ENABLE_MaxParameterSize, FILTER_10_ENABLE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// The read position is shared across the fields. The number reader receives it by ref,
			// and the fixed-width string slices that follow start from wherever it leaves the
			// position.
			int index = 0;
			// Convert.ToByte throws OverflowException for values above 255. Smaller out-of-range
			// values are clamped by the setter, so a type of 20 is stored as 11.
			FILTER_10_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013ProcessingFILTER_10.FILTER_10_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than the
			// fields read so far. Trim strips '\0' padding from both ends.
			FILTER_10_FCY = payload.Substring(index, (int)CTIMP013ProcessingFILTER_10.FILTER_10_FCY_MaxParameterSize).Trim(new char[] { '\0' });
			// The position is advanced by the full declared width, not by the trimmed length, so
			// the next field starts at the correct offset.
			index += (int)CTIMP013ProcessingFILTER_10.FILTER_10_FCY_MaxParameterSize;
			FILTER_10_GAIN = payload.Substring(index, (int)CTIMP013ProcessingFILTER_10.FILTER_10_GAIN_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)CTIMP013ProcessingFILTER_10.FILTER_10_GAIN_MaxParameterSize;
			FILTER_10_SLOPE = payload.Substring(index, (int)CTIMP013ProcessingFILTER_10.FILTER_10_SLOPE_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)CTIMP013ProcessingFILTER_10.FILTER_10_SLOPE_MaxParameterSize;
			FILTER_10_SFT = payload.Substring(index, (int)CTIMP013ProcessingFILTER_10.FILTER_10_SFT_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)CTIMP013ProcessingFILTER_10.FILTER_10_SFT_MaxParameterSize;
			FILTER_10_BW = payload.Substring(index, (int)CTIMP013ProcessingFILTER_10.FILTER_10_BW_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)CTIMP013ProcessingFILTER_10.FILTER_10_BW_MaxParameterSize;
			FILTER_10_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, CTIMP013ProcessingFILTER_10.FILTER_10_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Calling it with no argument turns notifications back on. Turning them back on does not
		/// replay events that were suppressed meanwhile.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidFILTER_10_TYPE(byte filter_10_type)
		{
			bool valid = true;
#region MinMaxEnum
			// For a byte this yields true for 0 through 11 and false for 12 through 255.
			if (filter_10_type < 0 || filter_10_type > 11)
			{
				valid = false;
			}
#endregion
#region IncrementCount
			else if ((filter_10_type) % 1 != 0 && filter_10_type != 11)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidFILTER_10_FCY(string filter_10_fcy)
		{
			bool valid = true;
#region Length
			// Null is invalid, while an empty string is valid. The limit of 10 equals
			// FILTER_10_FCY_MaxParameterSize, which keeps the padded payload field at a fixed
			// width.
			if (filter_10_fcy == null || (filter_10_fcy).Length < 0 || (filter_10_fcy).Length > 10)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidFILTER_10_GAIN(string filter_10_gain)
		{
			bool valid = true;
#region Length
			// Accepts null-free strings of 0 to 7 characters, matching the payload width of 7.
			if (filter_10_gain == null || (filter_10_gain).Length < 0 || (filter_10_gain).Length > 7)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidFILTER_10_SLOPE(string filter_10_slope)
		{
			bool valid = true;
#region Length
			if (filter_10_slope == null || (filter_10_slope).Length < 0 || (filter_10_slope).Length > 7)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidFILTER_10_SFT(string filter_10_sft)
		{
			bool valid = true;
#region Length
			// Accepts null-free strings of at most 3 characters, matching the payload width of 3.
			if (filter_10_sft == null || (filter_10_sft).Length < 0 || (filter_10_sft).Length > 3)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidFILTER_10_BW(string filter_10_bw)
		{
			bool valid = true;
#region Length
			if (filter_10_bw == null || (filter_10_bw).Length < 0 || (filter_10_bw).Length > 7)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidFILTER_10_ENABLE(byte filter_10_enable)
		{
			bool valid = true;
#region MinMaxEnum
			// For a byte this yields true for 0, 1 and 2 only.
			if (filter_10_enable < 0 || filter_10_enable > 2)
			{
				valid = false;
			}
#endregion
#region IncrementCount
			else if ((filter_10_enable) % 1 != 0 && filter_10_enable != 2)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidID(uint id)
		{
			bool valid = true;
#region MinMaxEnum
			// Accepts every uint from 0 through 4294967040. Anything above that is refused,
			// although the setter clamps before it reaches this check.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
#endregion
#region IncrementCount
			else if ((id) % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
#region Length
			// A 256-character label is rejected, and the setter then keeps the previous label.
			if (rmrlabel == null || (rmrlabel).Length < 0 || (rmrlabel).Length > 255)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
#region Length
			if (rmrtype == null || (rmrtype).Length < 0 || (rmrtype).Length > 255)
			{
				valid = false;
			}
#endregion
#region Range
#endregion
			return valid;
		}
#endregion
		#endregion

		#region IPropertyChanged implementations
		/// <summary>
		/// Virtual, so a derived class can supply its own add and remove logic. Handlers receive
		/// the property name passed to OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name)
		{
			// Fires only when a handler is attached and notifications are enabled. With no
			// handlers, setters run silently.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
