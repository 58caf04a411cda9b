/*
 * Keeps one block of parameters (three decimal gains, a byte mute, a label, an ID and two Rmr
 * strings) in a private struct and exposes each one through a property whose setter clamps,
 * validates and then raises PropertyChanged. Every write in the class goes through those setters,
 * including defaults, copies made by SetValues and values decoded by SetEPACommandPayload, so the
 * same range and step rules apply to all of them. The outgoing forms are built from the stored
 * values: comma-separated config lines, a group string, a one-value macro string, and a command
 * payload whose field widths come from the static MaxParameterSize properties. SetSendNotification
 * turns event raising off or on for all setters at once.
 */
using System;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP017PLink_InLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Starts empty and is never filled or read by any member here; Equals and SetValues leave
		/// it out.
		/// </summary>
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		/// <summary>
		/// Starts empty and, like _UnknownNodes, is ignored by Equals and SetValues.
		/// </summary>
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

		// Flag to indicate if the object should send notification
		protected bool _SendNotification = true;

		// A structure to save the current values of all parameters
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP017PLink_InLEVEL
		{
			/// <summary>
			/// Holds the gain in the range -65 to 20. The setter only stores multiples of 0.5, or
			/// exactly 20.
			/// </summary>
			public decimal TIMP017PLink_InLEVEL_LEVEL_GAIN;
			/// <summary>
			/// Holds the mute setting, which the setter keeps between 0 and 2.
			/// </summary>
			public byte TIMP017PLink_InLEVEL_LEVEL_MUTE;
			public decimal TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN;
			public decimal TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN;
			/// <summary>
			/// Holds the label, stored only if it is non-null and at most 129 characters long.
			/// </summary>
			public string TIMP017PLink_InLEVEL_LEVEL_LABEL;
			/// <summary>
			/// Holds the ID, which the setter caps at 4294967040.
			/// </summary>
			public uint ID;
			/// <summary>
			/// RmrLabel and RmrType accept any non-null string of up to 255 characters.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}

		// A instance of the structure with the current values
		private STIMP017PLink_InLEVEL _TIMP017PLink_InLEVEL;

		// TIMP017PLink_InLEVEL_LEVEL_GAIN parameter attributes
		public decimal TIMP017PLink_InLEVEL_LEVEL_GAIN
		{
			get { return _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_GAIN; }
			set
			{
				// Assigning the value already stored skips the clamp and the store, but the
				// notification below still fires.
				if (value != _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_GAIN)
				{
					decimal tmp;
					tmp = value;
					// Out-of-range input is clamped before it is validated. For example, 25
					// becomes 20, which passes and is stored, and -80 becomes -65.
					if (tmp > 20.000m)
					{
						tmp = 20.000m;
					}
					if (tmp < -65.000m)
					{
						tmp = -65.000m;
					}
					// A clamped value that fails the 0.5 step check is dropped without any error.
					// For example, 3.3 leaves the old gain in place, yet PropertyChanged is still
					// raised.
					if (IsValidTIMP017PLink_InLEVEL_LEVEL_GAIN(tmp))
					{
						// Assigning to a member of the struct field writes into the object's own
						// copy, because the struct is a field and not a property.
						_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_GAIN = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017PLink_InLEVEL_LEVEL_GAIN");
				}
			}
		}

		// TIMP017PLink_InLEVEL_LEVEL_MUTE parameter attributes
		public byte TIMP017PLink_InLEVEL_LEVEL_MUTE
		{
			get { return _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MUTE; }
			set
			{
				if (value != _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MUTE)
				{
					byte tmp;
					tmp = value;
					// Values 3 to 255 are clamped to 2 and then stored, since 2 passes
					// IsValidTIMP017PLink_InLEVEL_LEVEL_MUTE.
					if (tmp > 2)
					{
						tmp = 2;
					}
					if (tmp < 0)
					{
						tmp = 0;
					}
					if (IsValidTIMP017PLink_InLEVEL_LEVEL_MUTE(tmp))
					{
						_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MUTE = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017PLink_InLEVEL_LEVEL_MUTE");
				}
			}
		}

		// TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN parameter attributes
		public decimal TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN
		{
			get { return _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN; }
			set
			{
				// Uses the same clamp to -65..20 and the same 0.5 step rule as the gain property,
				// so values such as 10.2 are dropped without any error.
				if (value != _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN)
				{
					decimal tmp;
					tmp = value;
					if (tmp > 20.000m)
					{
						tmp = 20.000m;
					}
					if (tmp < -65.000m)
					{
						tmp = -65.000m;
					}
					if (IsValidTIMP017PLink_InLEVEL_LEVEL_MAX_GAIN(tmp))
					{
						_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		// TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN parameter attributes
		public decimal TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN
		{
			get { return _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN; }
			set
			{
				// Behaves like the maximum-gain setter. Neither setter compares the minimum with
				// the maximum, so the minimum can be set above the maximum.
				if (value != _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN)
				{
					decimal tmp;
					tmp = value;
					if (tmp > 20.000m)
					{
						tmp = 20.000m;
					}
					if (tmp < -65.000m)
					{
						tmp = -65.000m;
					}
					if (IsValidTIMP017PLink_InLEVEL_LEVEL_MIN_GAIN(tmp))
					{
						_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		// TIMP017PLink_InLEVEL_LEVEL_LABEL parameter attributes
		public string TIMP017PLink_InLEVEL_LEVEL_LABEL
		{
			get { return _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_LABEL; }
			set
			{
				// String inequality compares contents, so assigning an equal string does not
				// rewrite the stored value.
				if (value != _TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_LABEL)
				{
					string tmp;
					tmp = value;
					// A null or over-long label is rejected and the previous label stays. An empty
					// string is accepted.
					if (IsValidTIMP017PLink_InLEVEL_LEVEL_LABEL(tmp))
					{
						_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_LABEL = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP017PLink_InLEVEL_LEVEL_LABEL");
				}
			}
		}

		// ID parameter attributes
		public uint ID
		{
			get { return _TIMP017PLink_InLEVEL.ID; }
			set
			{
				if (value != _TIMP017PLink_InLEVEL.ID)
				{
					uint tmp;
					tmp = value;
					// IDs above 4294967040 are capped to that value and then accepted.
					if (tmp > 4294967040U)
					{
						tmp = 4294967040U;
					}
					if (tmp < 0U)
					{
						tmp = 0U;
					}
					if (IsValidID(tmp))
					{
						_TIMP017PLink_InLEVEL.ID = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		// RmrLabel parameter attributes
		public string RmrLabel
		{
			get { return _TIMP017PLink_InLEVEL.RmrLabel; }
			set
			{
				if (value != _TIMP017PLink_InLEVEL.RmrLabel)
				{
					string tmp;
					tmp = value;
					// A null value or one longer than 255 characters leaves the stored RmrLabel
					// unchanged.
					if (IsValidRmrLabel(tmp))
					{
						_TIMP017PLink_InLEVEL.RmrLabel = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		// RmrType parameter attributes
		public string RmrType
		{
			get { return _TIMP017PLink_InLEVEL.RmrType; }
			set
			{
				if (value != _TIMP017PLink_InLEVEL.RmrType)
				{
					string tmp;
					tmp = value;
					// Uses the same non-null, 255-character rule as RmrLabel.
					if (IsValidRmrType(tmp))
					{
						_TIMP017PLink_InLEVEL.RmrType = tmp;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}	
	
		// Constructor
		public CTIMP017PLink_InLEVEL()
		{
			// Ensure that structure members that are strings get initialized to empty strings instead of defaulting to null
			_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_LABEL = string.Empty;
			// These three fields must be non-null before SetDefaultValues runs. Its "" assignments
			// then compare equal and leave the fields as they are.
			_TIMP017PLink_InLEVEL.RmrLabel = string.Empty;
			_TIMP017PLink_InLEVEL.RmrType = string.Empty;
			// Defaults go through the setters, so they pass the same validation. No handler can be
			// attached yet, so no event reaches anyone.
			SetDefaultValues();
		}
		
		// Copy constructor
		public CTIMP017PLink_InLEVEL(CTIMP017PLink_InLEVEL timp017plink_inlevel) : this()
		{
			// this() has already applied the defaults. Copying through the setters re-clamps each
			// value. A null argument throws on its first property read.
			SetValues(timp017plink_inlevel);
		}
		
		~CTIMP017PLink_InLEVEL()
		{
		}
		
		// Method to set all parameters to their default value
		public virtual void SetDefaultValues()
		{
			// The gain defaults and range limits, such as 20 and -65, match the bounds the setters
			// clamp to, so every default passes validation.
			TIMP017PLink_InLEVEL_LEVEL_GAIN = 0.0m;
			TIMP017PLink_InLEVEL_LEVEL_MUTE = 0;
			TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN = 20.0m;
			TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN = -65.0m;
			TIMP017PLink_InLEVEL_LEVEL_LABEL = "";
			// Setting 0 on a fresh object compares equal to the struct's zero, so only the
			// notification path runs.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		// Method to set all parameters to the specified value
		public void SetValues(CTIMP017PLink_InLEVEL timp017plink_inlevel)
		{
			// Each assignment goes through the target's setter and raises its own PropertyChanged
			// while notifications are on. Call SetSendNotification(false) first to suppress these
			// eight events.
			TIMP017PLink_InLEVEL_LEVEL_GAIN = timp017plink_inlevel.TIMP017PLink_InLEVEL_LEVEL_GAIN;
			TIMP017PLink_InLEVEL_LEVEL_MUTE = timp017plink_inlevel.TIMP017PLink_InLEVEL_LEVEL_MUTE;
			TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN = timp017plink_inlevel.TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN;
			TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN = timp017plink_inlevel.TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN;
			TIMP017PLink_InLEVEL_LEVEL_LABEL = timp017plink_inlevel.TIMP017PLink_InLEVEL_LEVEL_LABEL;
			ID = timp017plink_inlevel.ID;
			RmrLabel = timp017plink_inlevel.RmrLabel;
			RmrType = timp017plink_inlevel.RmrType;
		}

		// Method to compare objects
		public override bool Equals(object other)
		{
			// Returns false for null or any other type before the casts below can fail.
			if (!(other is CTIMP017PLink_InLEVEL))
				return false;

			// Compares the struct fields one by one. Strings are compared by content, and the
			// unknown-node and unknown-attribute lists are not part of the comparison.
			return
			(
				(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_GAIN == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_GAIN) &&
				(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MUTE == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MUTE) &&
				(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN) &&
				(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN) &&
				(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_LABEL == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_LABEL) &&
				(_TIMP017PLink_InLEVEL.ID == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.ID) &&
				(_TIMP017PLink_InLEVEL.RmrLabel == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.RmrLabel) &&
				(_TIMP017PLink_InLEVEL.RmrType == ((CTIMP017PLink_InLEVEL)other)._TIMP017PLink_InLEVEL.RmrType) &&
				true);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Method to check the parameter values
		public virtual bool IsValid()
		{
			return
			(
				IsValidTIMP017PLink_InLEVEL_LEVEL_GAIN(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_GAIN) ||
				IsValidTIMP017PLink_InLEVEL_LEVEL_MUTE(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MUTE) ||
				IsValidTIMP017PLink_InLEVEL_LEVEL_MAX_GAIN(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN) ||
				IsValidTIMP017PLink_InLEVEL_LEVEL_MIN_GAIN(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN) ||
				IsValidTIMP017PLink_InLEVEL_LEVEL_LABEL(_TIMP017PLink_InLEVEL.TIMP017PLink_InLEVEL_LEVEL_LABEL) ||
				IsValidID(_TIMP017PLink_InLEVEL.ID) ||
				IsValidRmrLabel(_TIMP017PLink_InLEVEL.RmrLabel) ||
				IsValidRmrType(_TIMP017PLink_InLEVEL.RmrType));
		}

		// Method to create a EPA configuration string
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			// The prefix is "1," followed by the ID. For ID 7 it becomes "1,7,".
			configBeginning = string.Format("{0},{1},",(ushort)1,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		// Method to create a EPA configuration string using a configuration beginning specification
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends and never clears, so the caller's string keeps earlier content. Each line is
			// prefix, sub-block 1, parameter number, then value. For example, ID 7 and gain -3.5
			// give "1,7,1,1,-3.5" plus CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1,1,TIMP017PLink_InLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1,2,TIMP017PLink_InLEVEL_LEVEL_MUTE);
			// Parameter numbers 1, 2, 5, 6 and 7 match the ParameterNumber properties. ID,
			// RmrLabel and RmrType are not written.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1,5,TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1,6,TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, 1,7,TIMP017PLink_InLEVEL_LEVEL_LABEL);
		}

		// Method to create a EPA group membership configuration string
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending. For ID 7 the result is "1,7".
			configString = string.Format("{0},{1}",(ushort)1,ID);
		}

		// Method used to create a macro object string for GUI
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Any combination not matched below leaves the result empty.
			macrostring=string.Empty;
			var paramStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 1 with parameter 1, 2, 5, 6 or 7 produces output, as prefix, comma,
			// value. For example, prefix "X", parameter 2 and mute 1 give "X,1".
			switch (subBlockNumber)
			{
				case 1:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, TIMP017PLink_InLEVEL_LEVEL_GAIN);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, TIMP017PLink_InLEVEL_LEVEL_MUTE);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, TIMP017PLink_InLEVEL_LEVEL_LABEL);
							break;
					}
					break;
			}
		}

		// Method to get total payload length
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length;
			// Sums the fixed field widths: 8 + 8 + 6 + 6 + 129 + 0 = 157, returned as the string
			// "157". RmrLabel and RmrType are not counted.
			length = TIMP017PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize +
				TIMP017PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize +
				TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
				TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
				TIMP017PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}",length);
		}

		// Method to create EPA command payload string
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in a fixed order: gain, mute, max gain, min gain, then label.
			// SetEPACommandPayload reads them back in the same order.
			payload += C1Packet.ConvertNumberToString(TIMP017PLink_InLEVEL_LEVEL_GAIN, TIMP017PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017PLink_InLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017PLink_InLEVEL_LEVEL_MUTE, TIMP017PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017PLink_InLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN, TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN, TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is appended as it stands, with no width handling in this method.
			payload += TIMP017PLink_InLEVEL_LEVEL_LABEL;
		}

		// Method to decode EPA command payload string
		public virtual void SetEPACommandPayload(string payload)
		{
			// A single cursor is passed by reference to each numeric read, and the label is then
			// taken from wherever it stands.
			int location_=0;
			// Decoded values go through the setters, so out-of-range numbers are clamped and
			// off-step values are dropped, just as for direct assignment.
			TIMP017PLink_InLEVEL_LEVEL_GAIN =  C1Packet.ConvertStringToNumber(payload, ref location_, TIMP017PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte narrows the decoded number before the mute setter clamps it to 0..2.
			TIMP017PLink_InLEVEL_LEVEL_MUTE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref location_, TIMP017PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize));
			TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN =  C1Packet.ConvertStringToNumber(payload, ref location_, TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN =  C1Packet.ConvertStringToNumber(payload, ref location_, TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Needs at least 129 characters from the cursor onward, otherwise Substring throws.
			// Trim('\0') removes NUL padding from both ends before the 129-character label check.
			TIMP017PLink_InLEVEL_LEVEL_LABEL =  payload.Substring(location_,129).Trim('\0');
			location_ += 129;
		}

		/// <summary>
		/// With send set to false, every setter skips OnPropertyChanged, and OnPropertyChanged
		/// itself checks the same flag. Notifications stay off until this method is called again
		/// with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		// TIMP017PLink_InLEVEL_LEVEL_GAIN ParameterNumber property
		public static uint TIMP017PLink_InLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}
	
		// TIMP017PLink_InLEVEL_LEVEL_GAIN MaxParameterSize property
		public static uint TIMP017PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			// Used both in the payload length sum and as the field width for the gain in the
			// payload conversions.
			get { return 8; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_GAIN ParameterID property
		public static uint TIMP017PLink_InLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 1766; }
		}

		// Method to check if TIMP017PLink_InLEVEL_LEVEL_GAIN has a valid value
		protected bool IsValidTIMP017PLink_InLEVEL_LEVEL_GAIN(decimal timp017plink_inlevel_level_gain)
		{
			var isValid = true;
			
			// Scales by 1000 to a whole number before checking the range -65000 to 20000 and the
			// 500 step. For example, -64.5 gives -64500 and is valid, while 1.25 gives 1250,
			// leaves a remainder of 250 and is rejected.
			if ((Convert.ToInt64((timp017plink_inlevel_level_gain)*1000) < Convert.ToInt64(-65.000m*1000)) || (Convert.ToInt64((timp017plink_inlevel_level_gain)*1000) > Convert.ToInt64(20.000m*1000)))
			{
				isValid = false;
			}
			else if ((Convert.ToInt64((timp017plink_inlevel_level_gain)*1000) % Convert.ToInt64(0.500m * 1000) != 0) && (timp017plink_inlevel_level_gain != 20.000m ))
			{
				isValid = false;
			}
			return isValid;
		}

		// TIMP017PLink_InLEVEL_LEVEL_MUTE ParameterNumber property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_MUTE MaxParameterSize property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 8; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_MUTE ParameterID property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 1767; }
		}

		// Method to check if TIMP017PLink_InLEVEL_LEVEL_MUTE has a valid value
		protected bool IsValidTIMP017PLink_InLEVEL_LEVEL_MUTE(byte timp017plink_inlevel_level_mute)
		{
			var isValid = true;
			
			// Accepts 0, 1 and 2.
			if ((timp017plink_inlevel_level_mute < 0) || (timp017plink_inlevel_level_mute > 2))
			{
				isValid = false;
			}
			else if ((timp017plink_inlevel_level_mute % 1 != 0) && (timp017plink_inlevel_level_mute != 2 ))
			{
				isValid = false;
			}
			return isValid;
		}

		// TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN ParameterNumber property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN MaxParameterSize property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			// Max and min gain use a width of 6, against 8 for gain and mute, and both sums and
			// conversions depend on these widths.
			get { return 6; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN ParameterID property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 1768; }
		}

		// Method to check if TIMP017PLink_InLEVEL_LEVEL_MAX_GAIN has a valid value
		protected bool IsValidTIMP017PLink_InLEVEL_LEVEL_MAX_GAIN(decimal timp017plink_inlevel_level_max_gain)
		{
			var isValid = true;
			
			if ((Convert.ToInt64((timp017plink_inlevel_level_max_gain)*1000) < Convert.ToInt64(-65.000m*1000)) || (Convert.ToInt64((timp017plink_inlevel_level_max_gain)*1000) > Convert.ToInt64(20.000m*1000)))
			{
				isValid = false;
			}
			else if ((Convert.ToInt64((timp017plink_inlevel_level_max_gain)*1000) % Convert.ToInt64(0.500m * 1000) != 0) && (timp017plink_inlevel_level_max_gain != 20.000m ))
			{
				isValid = false;
			}
			return isValid;
		}

		// TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN ParameterNumber property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN MaxParameterSize property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN ParameterID property
		public static uint TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 1769; }
		}

		// Method to check if TIMP017PLink_InLEVEL_LEVEL_MIN_GAIN has a valid value
		protected bool IsValidTIMP017PLink_InLEVEL_LEVEL_MIN_GAIN(decimal timp017plink_inlevel_level_min_gain)
		{
			var isValid = true;
			
			if ((Convert.ToInt64((timp017plink_inlevel_level_min_gain)*1000) < Convert.ToInt64(-65.000m*1000)) || (Convert.ToInt64((timp017plink_inlevel_level_min_gain)*1000) > Convert.ToInt64(20.000m*1000)))
			{
				isValid = false;
			}
			else if ((Convert.ToInt64((timp017plink_inlevel_level_min_gain)*1000) % Convert.ToInt64(0.500m * 1000) != 0) && (timp017plink_inlevel_level_min_gain != 20.000m ))
			{
				isValid = false;
			}
			return isValid;
		}
		// TIMP017PLink_InLEVEL_LEVEL_LABEL ParameterNumber property
		public static uint TIMP017PLink_InLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 7; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_LABEL MaxParameterSize property
		public static uint TIMP017PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			// Matches the 129 characters that SetEPACommandPayload takes for the label and the
			// length limit in its validator.
			get { return 129; }
		}

		// TIMP017PLink_InLEVEL_LEVEL_LABEL ParameterID property
		public static uint TIMP017PLink_InLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 1770; }
		}

		// Method to check if TIMP017PLink_InLEVEL_LEVEL_LABEL has a valid value
		protected bool IsValidTIMP017PLink_InLEVEL_LEVEL_LABEL(string timp017plink_inlevel_level_label)
		{
			var isValid = true;
			
			// Rejects only null and strings over 129 characters, so an empty label is valid.
			if (((timp017plink_inlevel_level_label==null) || (timp017plink_inlevel_level_label.Length<0)) || (timp017plink_inlevel_level_label.Length>129))
			{
				isValid = false;
			}
			return isValid;
		}
		// ID ParameterNumber property
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType report zero for both parameter number and size, which keeps
			// them out of the payload length sum.
			get { return 0; }
		}

		// ID MaxParameterSize property
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		// ID ParameterID property
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		// Method to check if ID has a valid value
		protected bool IsValidID(uint id)
		{
			var isValid = true;
			
			// Accepts every uint up to 4294967040, the same cap the ID setter clamps to.
			if ((id < 0) || (id > 4294967040U))
			{
				isValid = false;
			}
			else if ((id % 1 != 0) && (id != 4294967040U ))
			{
				isValid = false;
			}
			return isValid;
		}

		// RmrLabel ParameterNumber property
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		// RmrLabel MaxParameterSize property
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		// RmrLabel ParameterID property
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		// Method to check if RmrLabel has a valid value
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			var isValid = true;
			
			// The 255-character limit here is separate from the label's 129.
			if (((rmrlabel==null) || (rmrlabel.Length<0)) || (rmrlabel.Length>255))
			{
				isValid = false;
			}
			return isValid;
		}

		// RmrType ParameterNumber property
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		// RmrType MaxParameterSize property
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		// RmrType ParameterID property
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		// Method to check if RmrType has a valid value
		protected bool IsValidRmrType(string rmrtype)
		{
			var isValid = true;
			
			if (((rmrtype==null) || (rmrtype.Length<0)) || (rmrtype.Length>255))
			{
				isValid = false;
			}
			return isValid;
		}
		
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Both a subscriber and the flag are required. With no handler attached, setters still
			// run their checks but raise nothing.
			if ((PropertyChanged != null) && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
}
