/*
 * Holds the seven parameters of one filter block, plus an ID and two labels, and converts them to
 * and from the text forms used to send them: config lines, a macro string and a fixed-width
 * command payload. Every write goes through a property setter, whether it comes from a caller,
 * SetDefaultValues, SetValues or SetEPACommandPayload. Each setter clamps numbers, refuses null or
 * over-long strings, stores into one private struct and raises PropertyChanged unless
 * notifications are off. The payload writer and reader walk the seven parameters in the same order
 * with the same MaxParameterSize widths, so the two must change together. Equals and GetHashCode
 * read the same ten struct fields.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPATimpProtocol_V8
{
/// <summary>
/// Subscribers to PropertyChanged hear of property assignments through OnPropertyChanged, gated by
/// _SendNotification.
/// </summary>
public class CTIMP017MicrophoneFILTER_3 : INotifyPropertyChanged
	{
		/// <summary>
		/// All state lives in this one struct field. It must stay a field and not become a
		/// property, because the setters assign to its members in place. C# allows that on a
		/// variable but not on a struct value returned from a getter.
		/// </summary>
		private STIMP017MicrophoneFILTER_3 _TIMP017MicrophoneFILTER_3;


			/// <summary>
			/// Fields are declared in the order of the ParameterNumber values 1 to 7, followed by
			/// ID and the two labels.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
			private struct STIMP017MicrophoneFILTER_3
			{
				/// <summary>
				/// Kept in the range 0 to 11 by the setter's clamp.
				/// </summary>
				public byte TIMP017MicrophoneFILTER_3_FILTER_3_TYPE;

				public string TIMP017MicrophoneFILTER_3_FILTER_3_FCY;

				public string TIMP017MicrophoneFILTER_3_FILTER_3_GAIN;

				public string TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE;

				public string TIMP017MicrophoneFILTER_3_FILTER_3_SFT;

				public string TIMP017MicrophoneFILTER_3_FILTER_3_BW;

				/// <summary>
				/// Kept in the range 0 to 2 by the setter's clamp.
				/// </summary>
				public byte TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE;

				/// <summary>
				/// Kept at or below 4294967040 by the setter's clamp.
				/// </summary>
				public uint ID;

				/// <summary>
				/// RmrLabel and RmrType take part in Equals and GetHashCode, but they are written
				/// to no config line, macro or payload.
				/// </summary>
				public string RmrLabel;

				public string RmrType;
			}
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked twice, once in each setter and again in OnPropertyChanged. While it is false,
		/// values are still stored, but no event is raised.
		/// </summary>
		protected bool _SendNotification = true;

/// <summary>
/// Struct strings start as null, so the constructor sets them to empty first. The string setters
/// refuse null afterwards, so the string fields are never null; GetHashCode needs that because it
/// calls GetHashCode on each one.
/// </summary>
public CTIMP017MicrophoneFILTER_3()
{
_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY = System.String.Empty;
_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN = System.String.Empty;
_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE = System.String.Empty;
_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT = System.String.Empty;
_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW = System.String.Empty;
_TIMP017MicrophoneFILTER_3.RmrLabel = System.String.Empty;
_TIMP017MicrophoneFILTER_3.RmrType = System.String.Empty;
// SetDefaultValues is virtual, so an override in a derived class runs here, before that class's
// own constructor body.
SetDefaultValues();
}

/// <summary>
/// Copies another instance through the setters after the defaults are in place. A null argument
/// throws NullReferenceException inside SetValues.
/// </summary>
public CTIMP017MicrophoneFILTER_3(CTIMP017MicrophoneFILTER_3 timp017microphonefilter_3) : this()
{
SetValues(timp017microphonefilter_3);
}
~CTIMP017MicrophoneFILTER_3()
{
}
public byte TIMP017MicrophoneFILTER_3_FILTER_3_TYPE
				{
					get { return _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE; }
					set

					{
						// The comparison uses the raw value before clamping. With 11 stored,
						// setting 200 passes this test, clamps to 11 and stores 11 again.
						if (value != _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE)
						{
byte timp017microphonefilter_3_filter_3_type = value;
// Any byte above 11 becomes 11, so the check below always passes here and no assignment to this
// property is refused; for example, 15 is stored as 11.
if (timp017microphonefilter_3_filter_3_type > 11) timp017microphonefilter_3_filter_3_type = 11;
if (timp017microphonefilter_3_filter_3_type < 0) timp017microphonefilter_3_filter_3_type = 0;

							if (IsValidTIMP017MicrophoneFILTER_3_FILTER_3_TYPE(timp017microphonefilter_3_filter_3_type))
							{
								_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE = timp017microphonefilter_3_filter_3_type;
							}
						}

						// This sits outside the change test, so the event is raised for every
						// assignment, including one that leaves the value unchanged or is refused.
						if (_SendNotification)
						{
							OnPropertyChanged("TIMP017MicrophoneFILTER_3_FILTER_3_TYPE");
						}
					}
				}
public string TIMP017MicrophoneFILTER_3_FILTER_3_FCY
				{
					get { return _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY; }
					set

					{
						// String != compares by value, so assigning an equal copy changes nothing.
						// Null differs from any stored string, but the check below then refuses
						// it.
						if (value != _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY)
						{
string timp017microphonefilter_3_filter_3_fcy = value;
;

							// A null value or one longer than 10 characters is dropped without
							// error, and the old text stays. The limit equals
							// FCY_MaxParameterSize, which keeps PadRight in the payload from
							// producing a field wider than its slot.
							if (IsValidTIMP017MicrophoneFILTER_3_FILTER_3_FCY(timp017microphonefilter_3_filter_3_fcy))
							{
								_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY = timp017microphonefilter_3_filter_3_fcy;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("TIMP017MicrophoneFILTER_3_FILTER_3_FCY");
						}
					}
				}
public string TIMP017MicrophoneFILTER_3_FILTER_3_GAIN
				{
					get { return _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN)
						{
string timp017microphonefilter_3_filter_3_gain = value;
;

							// The limit here is 7 characters, the same as GAIN_MaxParameterSize.
							if (IsValidTIMP017MicrophoneFILTER_3_FILTER_3_GAIN(timp017microphonefilter_3_filter_3_gain))
							{
								_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN = timp017microphonefilter_3_filter_3_gain;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("TIMP017MicrophoneFILTER_3_FILTER_3_GAIN");
						}
					}
				}
public string TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE
				{
					get { return _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE)
						{
string timp017microphonefilter_3_filter_3_slope = value;
;

							if (IsValidTIMP017MicrophoneFILTER_3_FILTER_3_SLOPE(timp017microphonefilter_3_filter_3_slope))
							{
								_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE = timp017microphonefilter_3_filter_3_slope;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE");
						}
					}
				}
public string TIMP017MicrophoneFILTER_3_FILTER_3_SFT
				{
					get { return _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT)
						{
string timp017microphonefilter_3_filter_3_sft = value;
;

							// Only 3 characters are allowed, matching the payload width of 3; for
							// example, "abcd" is refused and the previous value is kept.
							if (IsValidTIMP017MicrophoneFILTER_3_FILTER_3_SFT(timp017microphonefilter_3_filter_3_sft))
							{
								_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT = timp017microphonefilter_3_filter_3_sft;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("TIMP017MicrophoneFILTER_3_FILTER_3_SFT");
						}
					}
				}
public string TIMP017MicrophoneFILTER_3_FILTER_3_BW
				{
					get { return _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW)
						{
string timp017microphonefilter_3_filter_3_bw = value;
;

							if (IsValidTIMP017MicrophoneFILTER_3_FILTER_3_BW(timp017microphonefilter_3_filter_3_bw))
							{
								_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW = timp017microphonefilter_3_filter_3_bw;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("TIMP017MicrophoneFILTER_3_FILTER_3_BW");
						}
					}
				}
public byte TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE
				{
					get { return _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE)
						{
byte timp017microphonefilter_3_filter_3_enable = value;
// Bytes above 2 become 2, so for example 9 is stored as 2, and the stored value stays between 0
// and 2.
if (timp017microphonefilter_3_filter_3_enable > 2) timp017microphonefilter_3_filter_3_enable = 2;
if (timp017microphonefilter_3_filter_3_enable < 0) timp017microphonefilter_3_filter_3_enable = 0;

							if (IsValidTIMP017MicrophoneFILTER_3_FILTER_3_ENABLE(timp017microphonefilter_3_filter_3_enable))
							{
								_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE = timp017microphonefilter_3_filter_3_enable;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE");
						}
					}
				}
public uint ID
				{
					get { return _TIMP017MicrophoneFILTER_3.ID; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.ID)
						{
uint id = value;
// Clamps to the top of the allowed range, so 4294967295 is stored as 4294967040 and IsValidID
// below always passes from this setter.
if (id > 4294967040) id = 4294967040;
if (id < 0) id = 0;

							if (IsValidID(id))
							{
								_TIMP017MicrophoneFILTER_3.ID = id;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("ID");
						}
					}
				}
public string RmrLabel
				{
					get { return _TIMP017MicrophoneFILTER_3.RmrLabel; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.RmrLabel)
						{
string rmrlabel = value;
;

							// Up to 255 characters are accepted. This field has no payload slot,
							// so the limit is unrelated to MaxParameterSize.
							if (IsValidRmrLabel(rmrlabel))
							{
								_TIMP017MicrophoneFILTER_3.RmrLabel = rmrlabel;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("RmrLabel");
						}
					}
				}
public string RmrType
				{
					get { return _TIMP017MicrophoneFILTER_3.RmrType; }
					set

					{
						if (value != _TIMP017MicrophoneFILTER_3.RmrType)
						{
string rmrtype = value;
;

							if (IsValidRmrType(rmrtype))
							{
								_TIMP017MicrophoneFILTER_3.RmrType = rmrtype;
							}
						}

						if (_SendNotification)
						{
							OnPropertyChanged("RmrType");
						}
					}
				}
/// <summary>
/// ParameterNumber 1 to 7 matches the numbers written literally in the config and macro methods.
/// MaxParameterSize gives each field's width in the command payload and the length limit in the
/// string validators.
/// </summary>
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_TYPE_PropertyID { get { return 181; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_FCY_PropertyID { get { return 182; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_GAIN_PropertyID { get { return 183; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 184; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_SFT_PropertyID { get { return 185; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_BW_PropertyID { get { return 186; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }
public static uint TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 187; } }
/// <summary>
/// ID, RmrLabel and RmrType have ParameterNumber and MaxParameterSize of 0. ID's size is still
/// added in GetEPAPayloadLength, where it adds nothing.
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
/// Assigns through the setters, so on a live object with notifications on, it raises ten
/// PropertyChanged events, one per property, even for values already at their default.
/// </summary>
public virtual void SetDefaultValues()
{
TIMP017MicrophoneFILTER_3_FILTER_3_TYPE = 0;
// Empty strings equal the values the constructor set, so these assignments store nothing new,
// though each still raises its event.
TIMP017MicrophoneFILTER_3_FILTER_3_FCY = "";
TIMP017MicrophoneFILTER_3_FILTER_3_GAIN = "";
TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE = "";
TIMP017MicrophoneFILTER_3_FILTER_3_SFT = "";
TIMP017MicrophoneFILTER_3_FILTER_3_BW = "";
TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE = 0;
ID = 0;
RmrLabel = "";
RmrType = "";
}
/// <summary>
/// Copies through the setters rather than the struct. The source's values already meet the same
/// limits, so each is stored unchanged, and ten PropertyChanged events are raised when
/// notifications are on.
/// </summary>
public void SetValues(CTIMP017MicrophoneFILTER_3 timp017microphonefilter_3)
{
TIMP017MicrophoneFILTER_3_FILTER_3_TYPE = timp017microphonefilter_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE;
TIMP017MicrophoneFILTER_3_FILTER_3_FCY = timp017microphonefilter_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY;
TIMP017MicrophoneFILTER_3_FILTER_3_GAIN = timp017microphonefilter_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN;
TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE = timp017microphonefilter_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE;
TIMP017MicrophoneFILTER_3_FILTER_3_SFT = timp017microphonefilter_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT;
TIMP017MicrophoneFILTER_3_FILTER_3_BW = timp017microphonefilter_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW;
TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE = timp017microphonefilter_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE;
ID = timp017microphonefilter_3.ID;
RmrLabel = timp017microphonefilter_3.RmrLabel;
RmrType = timp017microphonefilter_3.RmrType;
}

		/// <summary>
		/// Compares all ten struct fields, strings by value. Null, or any object not of this type
		/// or a type derived from it, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017MicrophoneFILTER_3 &&
				_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE &&
				_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY &&
				_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN &&
				_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE &&
				_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT &&
				_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW &&
				_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE &&
				_TIMP017MicrophoneFILTER_3.ID == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.ID &&
				_TIMP017MicrophoneFILTER_3.RmrLabel == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.RmrLabel &&
				_TIMP017MicrophoneFILTER_3.RmrType == ((CTIMP017MicrophoneFILTER_3)other)._TIMP017MicrophoneFILTER_3.RmrType;
		}

		/// <summary>
		/// Combines the same ten fields as Equals, so equal objects hash alike. The hash follows
		/// mutable fields, so an instance must not be changed while it serves as a key in a hashed
		/// collection.
		/// </summary>
		public override int GetHashCode()
		{
			// unchecked lets hash * 31 wrap on overflow instead of throwing in a checked build.
			unchecked 
			{ 
				// Each step multiplies by 31 and adds the next field's hash. With TYPE 2, since a
				// byte's hash is its value, the first step gives 17 * 31 + 2 = 529.
				int hash = 17;
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.ID.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneFILTER_3.RmrType.GetHashCode();
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return
				IsValidTIMP017MicrophoneFILTER_3_FILTER_3_TYPE(_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE) ||
				IsValidTIMP017MicrophoneFILTER_3_FILTER_3_FCY(_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY) ||
				IsValidTIMP017MicrophoneFILTER_3_FILTER_3_GAIN(_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN) ||
				IsValidTIMP017MicrophoneFILTER_3_FILTER_3_SLOPE(_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE) ||
				IsValidTIMP017MicrophoneFILTER_3_FILTER_3_SFT(_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT) ||
				IsValidTIMP017MicrophoneFILTER_3_FILTER_3_BW(_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW) ||
				IsValidTIMP017MicrophoneFILTER_3_FILTER_3_ENABLE(_TIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE) ||
				IsValidID(_TIMP017MicrophoneFILTER_3.ID) ||
				IsValidRmrLabel(_TIMP017MicrophoneFILTER_3.RmrLabel) ||
				IsValidRmrType(_TIMP017MicrophoneFILTER_3.RmrType);
		}

		/// <summary>
		/// Builds the common line prefix from sub-block 9 and the ID, then appends the seven
		/// parameter lines; with ID 5 the prefix is "9,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)9, this.ID);

			this.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends and never replaces. Each of the seven lines is the prefix, then 9, the parameter
		/// number and the value, ending in CRLF; with prefix "9,5," and TYPE 4 the first line is
		/// "9,5,9,1,4". A null configString is treated as empty by string concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)1, this.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE);
			// Strings are written as stored, so an empty FCY gives a line that ends right after
			// "9,2,".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)2, this.TIMP017MicrophoneFILTER_3_FILTER_3_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)3, this.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)4, this.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)5, this.TIMP017MicrophoneFILTER_3_FILTER_3_SFT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)6, this.TIMP017MicrophoneFILTER_3_FILTER_3_BW);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, (ushort)7, this.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE);
		}

		/// <summary>
		/// Unlike the other config methods, this replaces configString, and for ID 5 the result
		/// "9,5" has no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)9, this.ID);
		}

		/// <summary>
		/// The output is cleared first, so any sub-block other than 9, or any parameter outside 1
		/// to 7, leaves macrostring empty. A match gives the prefix, a comma and the value; for
		/// example, prefix "M", sub-block 9, parameter 1 and TYPE 4 give "M,4".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string macrotype = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 9:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_3_FILTER_3_FCY);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN);
							break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_3_FILTER_3_SFT);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_3_FILTER_3_BW);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, this.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Sums the MaxParameterSize of the seven parameters and ID: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0
		/// = 43, returned as the text "43". These are the widths the payload writer and reader use,
		/// so all three lists must match.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 0;
			length += CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize;
			length += CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize;
			length += CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			length += CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			length += CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize;
			length += CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize;
			length += CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize;
			length += CTIMP017MicrophoneFILTER_3.ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends to payload rather than replacing it. The number fields are formatted to their
		/// set widths (3 and 6), and the strings are padded with NUL characters to their widths,
		/// so every field keeps its fixed position in the result.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// TIMP017MicrophoneFILTER_3_FILTER_3_TYPE
			payload += C1Packet.ConvertNumberToString(this.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE, CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize, this.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE.ToString().Length);
			// TIMP017MicrophoneFILTER_3_FILTER_3_FCY
			payload += this.TIMP017MicrophoneFILTER_3_FILTER_3_FCY.PadRight((int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			// TIMP017MicrophoneFILTER_3_FILTER_3_GAIN
			payload += this.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN.PadRight((int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			// TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE
			payload += this.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE.PadRight((int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			// TIMP017MicrophoneFILTER_3_FILTER_3_SFT
			payload += this.TIMP017MicrophoneFILTER_3_FILTER_3_SFT.PadRight((int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			// TIMP017MicrophoneFILTER_3_FILTER_3_BW
			payload += this.TIMP017MicrophoneFILTER_3_FILTER_3_BW.PadRight((int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			// TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE
			payload += C1Packet.ConvertNumberToString(this.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE, CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fields back in the order and widths GetEPACommandPayload writes them. If TYPE
		/// takes its 3 characters, FCY is read from offset 3 to 12, GAIN 13 to 19, SLOPE 20 to 26,
		/// SFT 27 to 29 and BW 30 to 36, and ENABLE starts at 37. Each value goes through its
		/// setter, so it is clamped or refused like any other assignment, and Convert.ToByte throws
		/// if a number read does not fit in a byte.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startOffset = 0;	// Offset from the beginning of the payload for each parameter
			// Despite its name, this holds each string field's width and is passed to Substring as
			// a length, not an end position.
			int endOffset = 0;
			// TIMP017MicrophoneFILTER_3_FILTER_3_TYPE
			this.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOffset, CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// TIMP017MicrophoneFILTER_3_FILTER_3_FCY
			endOffset = (int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize;
			// Nothing is added to startOffset after the TYPE read, so the offset past that field
			// must come back through the ref argument. Substring throws
			// ArgumentOutOfRangeException if the payload is shorter than the slot. Trim('\0')
			// strips the NUL padding from both ends.
			this.TIMP017MicrophoneFILTER_3_FILTER_3_FCY = payload.Substring(startOffset, endOffset).Trim('\0');
			// Moves to the next slot by the full width, whatever the length of the trimmed text.
			startOffset += endOffset;
			// TIMP017MicrophoneFILTER_3_FILTER_3_GAIN
			endOffset = (int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			this.TIMP017MicrophoneFILTER_3_FILTER_3_GAIN = payload.Substring(startOffset, endOffset).Trim('\0');
			startOffset += endOffset;
			// TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE
			endOffset = (int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			this.TIMP017MicrophoneFILTER_3_FILTER_3_SLOPE = payload.Substring(startOffset, endOffset).Trim('\0');
			startOffset += endOffset;
			// TIMP017MicrophoneFILTER_3_FILTER_3_SFT
			endOffset = (int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize;
			this.TIMP017MicrophoneFILTER_3_FILTER_3_SFT = payload.Substring(startOffset, endOffset).Trim('\0');
			startOffset += endOffset;
			// TIMP017MicrophoneFILTER_3_FILTER_3_BW
			endOffset = (int)CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize;
			this.TIMP017MicrophoneFILTER_3_FILTER_3_BW = payload.Substring(startOffset, endOffset).Trim('\0');
			startOffset += endOffset;
			// TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE
			this.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOffset, CTIMP017MicrophoneFILTER_3.TIMP017MicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Turning notifications back on raises nothing for assignments made while they were off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when there is no subscriber or while _SendNotification is false. The name
		/// passed is the literal string in each setter, so renaming a property means changing that
		/// string as well.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#region Property Validation

		/// <summary>
		/// Accepts 0 through 11 inclusive; 12 and above are refused.
		/// </summary>
		protected bool IsValidTIMP017MicrophoneFILTER_3_FILTER_3_TYPE(byte timp017microphonefilter_3_filter_3_type)
		{
			bool isValid = true;

			if (timp017microphonefilter_3_filter_3_type < 0 || timp017microphonefilter_3_filter_3_type > 11)
			{
				isValid = false;
			}
			else if(timp017microphonefilter_3_filter_3_type % 1 != 0 && timp017microphonefilter_3_filter_3_type != 11)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts any non-null string of at most 10 characters, including the empty default.
		/// </summary>
		protected bool IsValidTIMP017MicrophoneFILTER_3_FILTER_3_FCY(string timp017microphonefilter_3_filter_3_fcy)
		{
			bool isValid = true;

			if (timp017microphonefilter_3_filter_3_fcy == null || timp017microphonefilter_3_filter_3_fcy.Length < 0 || timp017microphonefilter_3_filter_3_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP017MicrophoneFILTER_3_FILTER_3_GAIN(string timp017microphonefilter_3_filter_3_gain)
		{
			bool isValid = true;

			if (timp017microphonefilter_3_filter_3_gain == null || timp017microphonefilter_3_filter_3_gain.Length < 0 || timp017microphonefilter_3_filter_3_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP017MicrophoneFILTER_3_FILTER_3_SLOPE(string timp017microphonefilter_3_filter_3_slope)
		{
			bool isValid = true;

			if (timp017microphonefilter_3_filter_3_slope == null || timp017microphonefilter_3_filter_3_slope.Length < 0 || timp017microphonefilter_3_filter_3_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP017MicrophoneFILTER_3_FILTER_3_SFT(string timp017microphonefilter_3_filter_3_sft)
		{
			bool isValid = true;

			if (timp017microphonefilter_3_filter_3_sft == null || timp017microphonefilter_3_filter_3_sft.Length < 0 || timp017microphonefilter_3_filter_3_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidTIMP017MicrophoneFILTER_3_FILTER_3_BW(string timp017microphonefilter_3_filter_3_bw)
		{
			bool isValid = true;

			if (timp017microphonefilter_3_filter_3_bw == null || timp017microphonefilter_3_filter_3_bw.Length < 0 || timp017microphonefilter_3_filter_3_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts 0, 1 and 2; 3 and above are refused.
		/// </summary>
		protected bool IsValidTIMP017MicrophoneFILTER_3_FILTER_3_ENABLE(byte timp017microphonefilter_3_filter_3_enable)
		{
			bool isValid = true;

			if (timp017microphonefilter_3_filter_3_enable < 0 || timp017microphonefilter_3_filter_3_enable > 2)
			{
				isValid = false;
			}
			else if(timp017microphonefilter_3_filter_3_enable % 1 != 0 && timp017microphonefilter_3_filter_3_enable != 2)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// Accepts 0 through 4294967040 inclusive; 4294967041 and above are refused.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if(id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
		/// <summary>
		/// RmrLabel and RmrType follow the same rule: the value must not be null and may have at
		/// most 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		#endregion
	}
}
