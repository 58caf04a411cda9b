/*
 * Stores one record of seven FILTER_2 parameters (a byte type, five text values and a byte enable
 * flag), plus an ID and two labels, in a private packed struct. Each field is reached through a
 * property whose setter clamps or validates the value before storing it and then raises
 * PropertyChanged. The seven parameters are written out in three forms: comma-separated config
 * lines keyed by sub-block 0x8 and parameter numbers 1 to 7, single-parameter macro strings, and a
 * fixed-width command payload. SetEPACommandPayload reads that payload back in the same order and
 * with the same slot widths. The static ParameterNumber and MaxParameterSize members give each
 * field its position and width in these formats, and _SendNotification, which SetSendNotification
 * sets, gates every change event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Each instance owns one copy of the private struct, and every public property reads and
	/// writes through it. Copying state between instances therefore goes through SetValues or the
	/// copy constructor, field by field.
	/// </summary>
	public class CTIMP018SRMicrophoneFILTER_2:System.ComponentModel.INotifyPropertyChanged
	{
		#region P/Invoke
		/// <summary>
		/// Defines the layout of the unmanaged TIMP018SRMicrophoneFILTER_2 structure
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		struct STIMP018SRMicrophoneFILTER_2
		{
			/// <summary>
			/// LayoutKind.Sequential with Pack=1 keeps these fields in declaration order with no
			/// padding between them, so reordering or retyping a field changes the unmanaged
			/// layout.
			/// </summary>
			public byte TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE;
			public string TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY;
			public string TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN;
			public string TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE;
			public string TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT;
			public string TIMP018SRMicrophoneFILTER_2_FILTER_2_BW;
			public byte TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE;
			/// <summary>
			/// ID, RmrLabel and RmrType are not slots of the command payload. ID appears in the
			/// output only as the second item of the config prefix and the group string.
			/// </summary>
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		#region Property Definitions
		public byte TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE;
			}
			set
			{
                // An equal value skips storing, and a value that fails validation leaves the old
                // one in place. The notification below still fires whenever notifications are on,
                // whether or not the stored value changed.
                if (value != _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE)
                {
					byte newValue = value;
					if(newValue<0)
					{
						newValue = 0;
					}
					// Values above 11 are clamped to 11 rather than rejected, so a set of 200
					// stores 11. After clamping, the value always lies in the 0 to 11 range that
					// IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE accepts.
					if(newValue>11)
					{
						newValue = 11;
					}
                    if (IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE = newValue;
                    }
                }

                // The flag is checked here and again inside OnPropertyChanged, so either check
                // alone is enough to silence the event.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE");
                }
            }
		}

		/// <summary>
		/// Matches the 0x1 used for this field in GetEPAConfigString and GetEPAMacroString.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE_ParameterNumber
		{
			get { return 1; }
		}
		/// <summary>
		/// Slot width 3 is passed to C1Packet in both GetEPACommandPayload and SetEPACommandPayload
		/// and counts toward the GetEPAPayloadLength total.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE_PropertyID
		{
			get { return 1877; }
		}

		public string TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY;
			}
			set
			{
                // Strings are never clamped. A null or a value longer than 10 characters fails the
                // check and is dropped silently, so an 11-character FCY leaves the previous text
                // in place.
                if (value != _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY)
                {
					string newValue = value;
                    if (IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_FCY(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY");
                }
            }
		}

		/// <summary>
		/// Parameter number 2 is the second config line and case 0x2 in GetEPAMacroString.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get { return 2; }
		}
		/// <summary>
		/// Width 10 serves both as the validator's length limit and as the NUL-padded slot width in
		/// the command payload, so the two must stay equal.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get { return 10; }
		}
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY_PropertyID
		{
			get { return 1878; }
		}

		public string TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN;
			}
			set
			{
                // Same pattern as FCY: a null or anything over 7 characters is ignored, and an
                // empty string is accepted.
                if (value != _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN)
                {
					string newValue = value;
                    if (IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN");
                }
            }
		}

		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get { return 3; }
		}
		/// <summary>
		/// Width 7 is the GAIN length limit and also its payload slot width.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get { return 1879; }
		}

		public string TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE;
			}
			set
			{
                // A null or a SLOPE longer than 7 characters is discarded without error, and the
                // old value stays.
                if (value != _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE)
                {
					string newValue = value;
                    if (IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE");
                }
            }
		}

		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE_ParameterNumber
		{
			get { return 4; }
		}
		/// <summary>
		/// Width 7 is both the SLOPE length limit and its payload slot width.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE_PropertyID
		{
			get { return 1880; }
		}

		public string TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT;
			}
			set
			{
                // SFT has the narrowest text slot. A null or anything over 3 characters, such as
                // "1234", is rejected and the old value kept.
                if (value != _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT)
                {
					string newValue = value;
                    if (IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_SFT(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT");
                }
            }
		}

		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT_ParameterNumber
		{
			get { return 5; }
		}
		/// <summary>
		/// Width 3 is both the SFT length limit and its payload slot width.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT_PropertyID
		{
			get { return 1881; }
		}

		public string TIMP018SRMicrophoneFILTER_2_FILTER_2_BW
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW;
			}
			set
			{
                // A null or a BW longer than 7 characters is discarded, and the previous value
                // remains.
                if (value != _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW)
                {
					string newValue = value;
                    if (IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_BW(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_2_FILTER_2_BW");
                }
            }
		}

		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_BW_ParameterNumber
		{
			get { return 6; }
		}
		/// <summary>
		/// Width 7 is both the BW length limit and its payload slot width.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize
		{
			get { return 7; }
		}
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_BW_PropertyID
		{
			get { return 1882; }
		}

		public byte TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE;
			}
			set
			{
                if (value != _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE)
                {
					byte newValue = value;
					if(newValue<0)
					{
						newValue = 0;
					}
					// Values above 2 are clamped to 2 rather than rejected, so a set of 5 stores 2
					// and the following check then accepts it.
					if(newValue>2)
					{
						newValue = 2;
					}
                    if (IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE");
                }
            }
		}

		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE_ParameterNumber
		{
			get { return 7; }
		}
		/// <summary>
		/// ENABLE gets a 6-character numeric slot, wider than the 3 used for TYPE, even though its
		/// values range only from 0 to 2.
		/// </summary>
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE_PropertyID
		{
			get { return 1883; }
		}

		public uint ID
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.ID;
			}
			set
			{
                if (value != _TIMP018SRMicrophoneFILTER_2.ID)
                {
					uint newValue = value;
					if(newValue<0)
					{
						newValue = 0;
					}
					// IDs above 4294967040 are clamped to that limit, so uint.MaxValue is stored
					// as 4294967040.
					if(newValue>4294967040)
					{
						newValue = 4294967040;
					}
                    if (IsValidID(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.ID = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
		}

		/// <summary>
		/// ID has parameter number 0 and size 0 because it holds no payload slot. Its size adds
		/// nothing to GetEPAPayloadLength.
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

		public string RmrLabel
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.RmrLabel;
			}
			set
			{
                // RmrLabel accepts up to 255 characters and refuses a null, keeping the old text
                // in that case.
                if (value != _TIMP018SRMicrophoneFILTER_2.RmrLabel)
                {
					string newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.RmrLabel = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
		}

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

		public string RmrType
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_2.RmrType;
			}
			set
			{
                // RmrType has the same 255-character limit and the same null rejection as
                // RmrLabel.
                if (value != _TIMP018SRMicrophoneFILTER_2.RmrType)
                {
					string newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP018SRMicrophoneFILTER_2.RmrType = newValue;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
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

		#endregion

		#region Memeber Variable
		/// <summary>
		/// The memeber variable of the property
		/// </summary>
		private STIMP018SRMicrophoneFILTER_2 _TIMP018SRMicrophoneFILTER_2;
		#endregion

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true and is read by every setter and by OnPropertyChanged. Turning it off with
        /// SetSendNotification(false) silences all change events until it is turned back on.
        /// </summary>
        protected bool _SendNotification = true;

		/// <summary>
		/// Initialize the all the memeber variable to default value
		/// </summary>
		public CTIMP018SRMicrophoneFILTER_2()
		{
			// Every string field starts as an empty string before SetDefaultValues runs. Because
			// the setters reject null, the strings can never become null later, so GetHashCode,
			// PadRight and the equality checks do not meet a null.
			_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY = String.Empty;
			_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN = String.Empty;
			_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE = String.Empty;
			_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT = String.Empty;
			_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW = String.Empty;
			_TIMP018SRMicrophoneFILTER_2.RmrLabel = String.Empty;
			_TIMP018SRMicrophoneFILTER_2.RmrType = String.Empty;
			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor body. It raises PropertyChanged, but no handler can be attached yet at
			// this point.
			SetDefaultValues();
		}

		/// <summary>
		/// Initialize the all the memeber variable with the given instance
		/// </summary>
		public CTIMP018SRMicrophoneFILTER_2(CTIMP018SRMicrophoneFILTER_2 timp018srmicrophonefilter_2) : this()
		{
			// this() runs first, then every value is copied through the setters, so it goes
			// through the same clamping and validation. Passing null throws NullReferenceException
			// at the first property read.
			SetValues(timp018srmicrophonefilter_2);
		}

		~CTIMP018SRMicrophoneFILTER_2()
		{
		}

		/// <summary>
		/// Set all the properties with their default value
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// These defaults all pass their validators: 0 lies within TYPE's 0 to 11 and ENABLE's
			// 0 to 2, and empty strings are within every length limit.
			TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE = 0;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY = "";
			TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN = "";
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE = "";
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT = "";
			TIMP018SRMicrophoneFILTER_2_FILTER_2_BW = "";
			TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Sets all the properties with the given instance
		/// </summary>
		public void SetValues(CTIMP018SRMicrophoneFILTER_2 timp018srmicrophonefilter_2)
		{
			// Each assignment goes through a setter, so one change event per property fires while
			// notifications are enabled, in this field order.
			TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE = timp018srmicrophonefilter_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY = timp018srmicrophonefilter_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN = timp018srmicrophonefilter_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE = timp018srmicrophonefilter_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT = timp018srmicrophonefilter_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_BW = timp018srmicrophonefilter_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE = timp018srmicrophonefilter_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE;
			ID = timp018srmicrophonefilter_2.ID;
			RmrLabel = timp018srmicrophonefilter_2.RmrLabel;
			RmrType = timp018srmicrophonefilter_2.RmrType;
		}


		public override bool Equals(object other)
		{ 
			// Both null and objects of other types fail the is-test, so the method returns false.
			// String fields are then compared with ==, which compares ordinally and
			// case-sensitively.
			if (other is CTIMP018SRMicrophoneFILTER_2 == false)
				return false; 
			return 
				this._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE && 
				this._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY && 
				this._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN && 
				this._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE && 
				this._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT && 
				this._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW && 
				this._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE && 
				this._TIMP018SRMicrophoneFILTER_2.ID == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.ID && 
				this._TIMP018SRMicrophoneFILTER_2.RmrLabel == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.RmrLabel && 
				this._TIMP018SRMicrophoneFILTER_2.RmrType == ((CTIMP018SRMicrophoneFILTER_2)other)._TIMP018SRMicrophoneFILTER_2.RmrType;
		}

		public override int GetHashCode()
		{ 
			// The hash is built from the same field values that Equals compares, so instances
			// that compare equal hash the same in dictionaries and sets.
			unchecked
			{
				// The seed 17 and the multiplier 31 are combined in an unchecked block, so the
				// running value wraps on overflow instead of throwing.
				int hash = 17;
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.ID.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP018SRMicrophoneFILTER_2.RmrType.GetHashCode();
				return hash;
			}
		}

		/// <summary>
		/// Returns true if the properties are having Valid value
		/// </summary>
		public virtual bool IsValid()
		{
			return 
			IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE(_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE) || 
			IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_FCY(_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY) || 
			IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN(_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN) || 
			IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE(_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE) || 
			IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_SFT(_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT) || 
			IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_BW(_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_BW) || 
			IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE(_TIMP018SRMicrophoneFILTER_2.TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE) || 
			IsValidID(_TIMP018SRMicrophoneFILTER_2.ID) || 
			IsValidRmrLabel(_TIMP018SRMicrophoneFILTER_2.RmrLabel) || 
			IsValidRmrType(_TIMP018SRMicrophoneFILTER_2.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix from sub-block 0x8 and the ID, so ID 5 gives "8,5,". The overload
			// below then prepends that prefix to each parameter line.
			string configBeginning = String.Format("{0},{1},", 0x8, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Takes the prefix from the caller instead of building it from ID. Lines are appended to
		/// configString, so existing text is kept, and a null starting string concatenates as
		/// empty.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, the sub-block, the parameter number and the value. With ID
			// 5 and TYPE 3 this produces "8,5,8,1,3" followed by CRLF, so 8 appears twice.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x8, 0x1, TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x8, 0x2, TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x8, 0x3, TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x8, 0x4, TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x8, 0x5, TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x8, 0x6, TIMP018SRMicrophoneFILTER_2_FILTER_2_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x8, 0x7, TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending, and adds no trailing comma or line
			// break: ID 5 gives "8,5".
			configString = String.Format("{0},{1}", 0x8, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Clearing the result first means any sub-block other than 0x8, or any parameter
			// number outside 1 to 7, returns an empty string.
			macrostring = String.Empty;
			String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0x8)
            {
                switch (parameterNumber)
                {
                    case 0x1:
                        // The output holds only the prefix and the value. Prefix "P" with TYPE 4
                        // gives "P,4", and the sub-block and parameter numbers are not repeated.
                        macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE);
                        break;
                    case 0x2:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY);
                        break;
                    case 0x3:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN);
                        break;
                    case 0x4:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE);
                        break;
                    case 0x5:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT);
                        break;
                    case 0x6:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_2_FILTER_2_BW);
                        break;
                    case 0x7:
                        macrostring = String.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE);
                        break;
                    default:
                        break;
                }
            }
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed slot widths, not the current text lengths: 3+10+7+7+3+7+6+0 = 43. The
			// total is returned as the decimal string "43".
			uint Length = 0;
			Length += TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize + 
			TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize + 
			ID_MaxParameterSize;
			payloadLength = String.Format("{0}", Length);
		}

		/// <summary>
		/// Appends the command payload to the given string
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The numeric field is handed to C1Packet with its value, its slot width 3 and its
			// digit count. TYPE 11, for example, passes a digit count of 2.
			payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE, TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE.ToString().Length);
			// The string fields are padded with NUL characters to their slot width, matching the
			// fixed-width slots that SetEPACommandPayload reads back.
			payload += TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY.PadRight((int)TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
			// The setters cap every string at its slot width, so PadRight here always produces
			// exactly the slot width. GAIN "3.5", for example, becomes "3.5" followed by four
			// NULs.
			payload += TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT.PadRight((int)TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
			payload += TIMP018SRMicrophoneFILTER_2_FILTER_2_BW.PadRight((int)TIMP018SRMicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
			// ENABLE is written last, with a 6-character slot, after the five text slots that
			// total 34 characters.
			payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE, TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Parses the given in string and sets his memeber variable accordingly
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// A single cursor walks the payload. It is passed by ref to
			// C1Packet.ConvertStringToNumber for the numeric slots and advanced here by each text
			// slot's width, so the read order must match the write order in GetEPACommandPayload.
			int startIndex=0;
			// Convert.ToByte throws OverflowException if the parsed number lies outside 0 to 255.
			// A number within that range that is above 11 is then clamped to 11 by the setter.
			TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException when the payload is shorter than the
			// slot requires. Trim('\0') strips the padding from both ends, so "1000" plus six NULs
			// yields "1000".
			TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY = payload.Substring(startIndex, (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_FCY_MaxParameterSize;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN = payload.Substring(startIndex, (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN_MaxParameterSize;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE = payload.Substring(startIndex, (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT = payload.Substring(startIndex, (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_SFT_MaxParameterSize;
			TIMP018SRMicrophoneFILTER_2_FILTER_2_BW = payload.Substring(startIndex, (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize).Trim('\0');
			startIndex += (int)TIMP018SRMicrophoneFILTER_2_FILTER_2_BW_MaxParameterSize;
			// ENABLE is parsed last from the cursor position left after the BW slot. A parsed
			// value above 2 is clamped to 2 by the setter.
			TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
		}

		/// <summary>
		/// Calling it with no argument re-enables notifications, because the parameter defaults to
		/// true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts 0 through 11 inclusive: 11 returns true and 12 returns false.
		/// </summary>
		protected bool IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_TYPE(byte timp018srmicrophonefilter_2_filter_2_type)
		{
			bool IsValid = true;
			if(timp018srmicrophonefilter_2_filter_2_type < 0 || timp018srmicrophonefilter_2_filter_2_type > 11)
			{
				IsValid = false;
			}
			else if((timp018srmicrophonefilter_2_filter_2_type % 1 != 0)) 
			{
				if(!(timp018srmicrophonefilter_2_filter_2_type == 11))
				{
					IsValid = false;
				}
			}
			return IsValid;
		}

		/// <summary>
		/// Rejects null and anything over 10 characters. An empty string passes, and so do exactly
		/// 10 characters.
		/// </summary>
		protected bool IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_FCY(string timp018srmicrophonefilter_2_filter_2_fcy)
		{
			bool IsValid = true;
			if(timp018srmicrophonefilter_2_filter_2_fcy == null || timp018srmicrophonefilter_2_filter_2_fcy.Length < 0 || timp018srmicrophonefilter_2_filter_2_fcy.Length > 10 ) 
			{
				IsValid = false;
			}
			return IsValid;
		}

		/// <summary>
		/// Rejects null and anything over 7 characters, and accepts an empty string.
		/// </summary>
		protected bool IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_GAIN(string timp018srmicrophonefilter_2_filter_2_gain)
		{
			bool IsValid = true;
			if(timp018srmicrophonefilter_2_filter_2_gain == null || timp018srmicrophonefilter_2_filter_2_gain.Length < 0 || timp018srmicrophonefilter_2_filter_2_gain.Length > 7 ) 
			{
				IsValid = false;
			}
			return IsValid;
		}

		protected bool IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_SLOPE(string timp018srmicrophonefilter_2_filter_2_slope)
		{
			bool IsValid = true;
			if(timp018srmicrophonefilter_2_filter_2_slope == null || timp018srmicrophonefilter_2_filter_2_slope.Length < 0 || timp018srmicrophonefilter_2_filter_2_slope.Length > 7 ) 
			{
				IsValid = false;
			}
			return IsValid;
		}

		/// <summary>
		/// Rejects null and any SFT longer than 3 characters.
		/// </summary>
		protected bool IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_SFT(string timp018srmicrophonefilter_2_filter_2_sft)
		{
			bool IsValid = true;
			if(timp018srmicrophonefilter_2_filter_2_sft == null || timp018srmicrophonefilter_2_filter_2_sft.Length < 0 || timp018srmicrophonefilter_2_filter_2_sft.Length > 3 ) 
			{
				IsValid = false;
			}
			return IsValid;
		}

		protected bool IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_BW(string timp018srmicrophonefilter_2_filter_2_bw)
		{
			bool IsValid = true;
			if(timp018srmicrophonefilter_2_filter_2_bw == null || timp018srmicrophonefilter_2_filter_2_bw.Length < 0 || timp018srmicrophonefilter_2_filter_2_bw.Length > 7 ) 
			{
				IsValid = false;
			}
			return IsValid;
		}

		/// <summary>
		/// Accepts 0, 1 and 2 and rejects 3 and above.
		/// </summary>
		protected bool IsValidTIMP018SRMicrophoneFILTER_2_FILTER_2_ENABLE(byte timp018srmicrophonefilter_2_filter_2_enable)
		{
			bool IsValid = true;
			if(timp018srmicrophonefilter_2_filter_2_enable < 0 || timp018srmicrophonefilter_2_filter_2_enable > 2)
			{
				IsValid = false;
			}
			else if((timp018srmicrophonefilter_2_filter_2_enable % 1 != 0)) 
			{
				if(!(timp018srmicrophonefilter_2_filter_2_enable == 2))
				{
					IsValid = false;
				}
			}
			return IsValid;
		}

		/// <summary>
		/// Accepts any uint up to 4294967040 inclusive, the same limit the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool IsValid = true;
			if(id < 0 || id > 4294967040)
			{
				IsValid = false;
			}
			else if((id % 1 != 0)) 
			{
				if(!(id == 4294967040))
				{
					IsValid = false;
				}
			}
			return IsValid;
		}

		/// <summary>
		/// Accepts an empty string and rejects only null or text longer than 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool IsValid = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) 
			{
				IsValid = false;
			}
			return IsValid;
		}

		/// <summary>
		/// Same rule as IsValidRmrLabel: a non-null string of at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool IsValid = true;
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) 
			{
				IsValid = false;
			}
			return IsValid;
		}

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(
            string name)
        {
            // Checking _SendNotification here as well means a call made directly from a derived
            // class also obeys the flag. With no handlers attached, nothing is raised.
            if ((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(
                    this,
                    new PropertyChangedEventArgs(name));
            }
        }

        #endregion
	}
}
