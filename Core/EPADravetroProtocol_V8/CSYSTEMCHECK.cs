/*
 * Keeps the values of a system-check block in a private struct and exposes each through a property
 * whose setter clamps numbers to a range, validates them, keeps the old value when validation
 * fails and raises PropertyChanged. Static descriptors give each field a parameter number, a
 * payload width and a property ID. The EPA methods use those descriptors to render the block as
 * config lines, as a single macro string or as a fixed-order command payload, and to parse that
 * payload back. Two text fields travel behind their own length fields, so building and parsing
 * depend on the same field order and on each length matching its text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

namespace EPADravetroProtocol_V8
{
	public class CSYSTEMCHECK : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; Equals reads these fields directly rather than through
		/// the getters. The text fields start null here and are set to empty in the constructor.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct SSYSTEMCHECK
		{
			
			public decimal SYSTEMCHECK_EPT;
			
			public decimal SYSTEMCHECK_EPN;
			
			public decimal SYSTEMCHECK_MLL;
			
			public string SYSTEMCHECK_ML;
			
			public decimal SYSTEMCHECK_MSGL;
			
			public string SYSTEMCHECK_MSG;
			
			public uint ID;
			
			public string RmrLabel;
			
			public string RmrType;
		}

		private CSYSTEMCHECK.SSYSTEMCHECK _SYSTEMCHECK;
		
		protected List<XElement> _UnknownNodes;
		
		protected List<XAttribute> _UnknownAttributes;
		
		/// <summary>
		/// Gates PropertyChanged. The setters check it and OnPropertyChanged checks it again, so
		/// clearing it through SetSendNotification silences every property.
		/// </summary>
		protected bool _SendNotification;
		
		/// <summary>
		/// Setter order is: compare with the stored value, clamp to -9..99, validate precision,
		/// store. A rejected value is dropped silently and the old one stays: 150 clamps to 99 and
		/// is stored, 1.23 is stored, and 1.234 fails the precision test in IsValidSYSTEMCHECK_EPT.
		/// </summary>
		public decimal SYSTEMCHECK_EPT
		{
			get
			{
				return this._SYSTEMCHECK.SYSTEMCHECK_EPT;
			}
			set
			{
				if (value != this._SYSTEMCHECK.SYSTEMCHECK_EPT)
				{
					decimal sYSTEMCHECK_EPT = value;
					if (sYSTEMCHECK_EPT > 99m)
					{
						sYSTEMCHECK_EPT = 99m;
					}
					if (sYSTEMCHECK_EPT < -9m)
					{
						sYSTEMCHECK_EPT = -9m;
					}
					if (this.IsValidSYSTEMCHECK_EPT(sYSTEMCHECK_EPT))
					{
						this._SYSTEMCHECK.SYSTEMCHECK_EPT = sYSTEMCHECK_EPT;
					}
				}
				// Raised whenever the setter runs with notifications on, even if the value was
				// equal or rejected, so listeners can get a change event with no change.
				if (this._SendNotification)
				{
					this.OnPropertyChanged("SYSTEMCHECK_EPT");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as SYSTEMCHECK_EPT with range -999..9999; the MLL and MSGL setters follow
		/// it too.
		/// </summary>
		public decimal SYSTEMCHECK_EPN
		{
			get
			{
				return this._SYSTEMCHECK.SYSTEMCHECK_EPN;
			}
			set
			{
				if (value != this._SYSTEMCHECK.SYSTEMCHECK_EPN)
				{
					decimal sYSTEMCHECK_EPN = value;
					if (sYSTEMCHECK_EPN > 9999m)
					{
						sYSTEMCHECK_EPN = 9999m;
					}
					if (sYSTEMCHECK_EPN < -999m)
					{
						sYSTEMCHECK_EPN = -999m;
					}
					if (this.IsValidSYSTEMCHECK_EPN(sYSTEMCHECK_EPN))
					{
						this._SYSTEMCHECK.SYSTEMCHECK_EPN = sYSTEMCHECK_EPN;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("SYSTEMCHECK_EPN");
				}
			}
		}
		
		/// <summary>
		/// Gives the number of characters of SYSTEMCHECK_ML in a command payload.
		/// SetEPACommandPayload cuts ML by this value, so it must match ML's length when a payload
		/// is built.
		/// </summary>
		public decimal SYSTEMCHECK_MLL
		{
			get
			{
				return this._SYSTEMCHECK.SYSTEMCHECK_MLL;
			}
			set
			{
				if (value != this._SYSTEMCHECK.SYSTEMCHECK_MLL)
				{
					decimal sYSTEMCHECK_MLL = value;
					if (sYSTEMCHECK_MLL > 9999m)
					{
						sYSTEMCHECK_MLL = 9999m;
					}
					if (sYSTEMCHECK_MLL < -999m)
					{
						sYSTEMCHECK_MLL = -999m;
					}
					if (this.IsValidSYSTEMCHECK_MLL(sYSTEMCHECK_MLL))
					{
						this._SYSTEMCHECK.SYSTEMCHECK_MLL = sYSTEMCHECK_MLL;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("SYSTEMCHECK_MLL");
				}
			}
		}
		
		/// <summary>
		/// Text gets no clamp. Null, or text longer than 65535 characters, fails validation and
		/// leaves the old text in place.
		/// </summary>
		public string SYSTEMCHECK_ML
		{
			get
			{
				return this._SYSTEMCHECK.SYSTEMCHECK_ML;
			}
			set
			{
				if (value != this._SYSTEMCHECK.SYSTEMCHECK_ML)
				{
					string sYSTEMCHECK_ML = value;
					if (this.IsValidSYSTEMCHECK_ML(sYSTEMCHECK_ML))
					{
						this._SYSTEMCHECK.SYSTEMCHECK_ML = sYSTEMCHECK_ML;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("SYSTEMCHECK_ML");
				}
			}
		}
		
		/// <summary>
		/// Plays the same role for SYSTEMCHECK_MSG that SYSTEMCHECK_MLL plays for SYSTEMCHECK_ML.
		/// </summary>
		public decimal SYSTEMCHECK_MSGL
		{
			get
			{
				return this._SYSTEMCHECK.SYSTEMCHECK_MSGL;
			}
			set
			{
				if (value != this._SYSTEMCHECK.SYSTEMCHECK_MSGL)
				{
					decimal sYSTEMCHECK_MSGL = value;
					if (sYSTEMCHECK_MSGL > 9999m)
					{
						sYSTEMCHECK_MSGL = 9999m;
					}
					if (sYSTEMCHECK_MSGL < -999m)
					{
						sYSTEMCHECK_MSGL = -999m;
					}
					if (this.IsValidSYSTEMCHECK_MSGL(sYSTEMCHECK_MSGL))
					{
						this._SYSTEMCHECK.SYSTEMCHECK_MSGL = sYSTEMCHECK_MSGL;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("SYSTEMCHECK_MSGL");
				}
			}
		}
		
		public string SYSTEMCHECK_MSG
		{
			get
			{
				return this._SYSTEMCHECK.SYSTEMCHECK_MSG;
			}
			set
			{
				if (value != this._SYSTEMCHECK.SYSTEMCHECK_MSG)
				{
					string sYSTEMCHECK_MSG = value;
					if (this.IsValidSYSTEMCHECK_MSG(sYSTEMCHECK_MSG))
					{
						this._SYSTEMCHECK.SYSTEMCHECK_MSG = sYSTEMCHECK_MSG;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("SYSTEMCHECK_MSG");
				}
			}
		}
		
		/// <summary>
		/// Values above 4294967040 are clamped to it, and every value at or below it is accepted.
		/// ID goes only into the prefix of config strings, not into the payload.
		/// </summary>
		public uint ID
		{
			get
			{
				return this._SYSTEMCHECK.ID;
			}
			set
			{
				if (value != this._SYSTEMCHECK.ID)
				{
					uint iD = value;
					if (iD > 4294967040u)
					{
						iD = 4294967040u;
					}
					if (iD < 0u)
					{
						iD = 0u;
					}
					if (this.IsValidID(iD))
					{
						this._SYSTEMCHECK.ID = iD;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Limited to 255 characters, and RmrType uses the same rule. Neither field appears in any
		/// generated string or payload.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return this._SYSTEMCHECK.RmrLabel;
			}
			set
			{
				if (value != this._SYSTEMCHECK.RmrLabel)
				{
					string rmrLabel = value;
					if (this.IsValidRmrLabel(rmrLabel))
					{
						this._SYSTEMCHECK.RmrLabel = rmrLabel;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public string RmrType
		{
			get
			{
				return this._SYSTEMCHECK.RmrType;
			}
			set
			{
				if (value != this._SYSTEMCHECK.RmrType)
				{
					string rmrType = value;
					if (this.IsValidRmrType(rmrType))
					{
						this._SYSTEMCHECK.RmrType = rmrType;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Each field has three static descriptors: its parameter number (the index written in
		/// config and macro strings), its width in the command payload, and a property ID. Width 0
		/// marks variable-length text and fields that are not in the payload.
		/// </summary>
		public static uint SYSTEMCHECK_EPT_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint SYSTEMCHECK_EPT_MaxParameterSize
		{
			get
			{
				return 2u;
			}
		}

		public static uint SYSTEMCHECK_EPT_PropertyID
		{
			get
			{
				return 5025u;
			}
		}

		public static uint SYSTEMCHECK_EPN_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}

		public static uint SYSTEMCHECK_EPN_MaxParameterSize
		{
			get
			{
				return 4u;
			}
		}

		public static uint SYSTEMCHECK_EPN_PropertyID
		{
			get
			{
				return 5026u;
			}
		}

		public static uint SYSTEMCHECK_MLL_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}

		public static uint SYSTEMCHECK_MLL_MaxParameterSize
		{
			get
			{
				return 4u;
			}
		}

		public static uint SYSTEMCHECK_MLL_PropertyID
		{
			get
			{
				return 5027u;
			}
		}

		public static uint SYSTEMCHECK_ML_ParameterNumber
		{
			get
			{
				return 3u;
			}
		}

		public static uint SYSTEMCHECK_ML_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint SYSTEMCHECK_ML_PropertyID
		{
			get
			{
				return 5028u;
			}
		}

		public static uint SYSTEMCHECK_MSGL_ParameterNumber
		{
			get
			{
				return 4u;
			}
		}

		public static uint SYSTEMCHECK_MSGL_MaxParameterSize
		{
			get
			{
				return 4u;
			}
		}

		public static uint SYSTEMCHECK_MSGL_PropertyID
		{
			get
			{
				return 5029u;
			}
		}

		public static uint SYSTEMCHECK_MSG_ParameterNumber
		{
			get
			{
				return 5u;
			}
		}

		public static uint SYSTEMCHECK_MSG_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint SYSTEMCHECK_MSG_PropertyID
		{
			get
			{
				return 5030u;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480u;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539u;
			}
		}

		/// <summary>
		/// The text fields are set to empty directly so they are non-null even if a derived
		/// override of the virtual SetDefaultValues skips them. That override runs here, before any
		/// derived constructor body.
		/// </summary>
		public CSYSTEMCHECK()
		{
			this._SendNotification = true;
			this._UnknownAttributes = new List<XAttribute>();
			this._UnknownNodes = new List<XElement>();
			this._SYSTEMCHECK.SYSTEMCHECK_ML = string.Empty;
			this._SYSTEMCHECK.SYSTEMCHECK_MSG = string.Empty;
			this._SYSTEMCHECK.RmrLabel = string.Empty;
			this._SYSTEMCHECK.RmrType = string.Empty;
			this.SetDefaultValues();
		}
		
		/// <summary>
		/// Copies through the public setters after this() has set defaults, so each value passes
		/// the same clamp and validation. No handler can be attached yet, so no event reaches
		/// anyone.
		/// </summary>
		public CSYSTEMCHECK(CSYSTEMCHECK systemcheck) : this()
		{
			this.SetValues(systemcheck);
		}
		
		~CSYSTEMCHECK()
		{
		}
		
		/// <summary>
		/// Each default goes through its setter, so when handlers are attached an event fires for
		/// every property.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.SYSTEMCHECK_EPT = 0m;
			this.SYSTEMCHECK_EPN = 0m;
			this.SYSTEMCHECK_MLL = 0m;
			this.SYSTEMCHECK_ML = "";
			this.SYSTEMCHECK_MSGL = 0m;
			this.SYSTEMCHECK_MSG = "";
			this.ID = 0u;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		
		/// <summary>
		/// systemcheck must not be null, since its properties are read directly.
		/// </summary>
		public void SetValues(CSYSTEMCHECK systemcheck)
		{
			this.SYSTEMCHECK_EPT = systemcheck.SYSTEMCHECK_EPT;
			this.SYSTEMCHECK_EPN = systemcheck.SYSTEMCHECK_EPN;
			this.SYSTEMCHECK_MLL = systemcheck.SYSTEMCHECK_MLL;
			this.SYSTEMCHECK_ML = systemcheck.SYSTEMCHECK_ML;
			this.SYSTEMCHECK_MSGL = systemcheck.SYSTEMCHECK_MSGL;
			this.SYSTEMCHECK_MSG = systemcheck.SYSTEMCHECK_MSG;
			this.ID = systemcheck.ID;
			this.RmrLabel = systemcheck.RmrLabel;
			this.RmrType = systemcheck.RmrType;
		}
		
		/// <summary>
		/// Compares all nine stored fields; strings compare by ordinal value, so empty and null
		/// differ.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CSYSTEMCHECK && this._SYSTEMCHECK.SYSTEMCHECK_EPT == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_EPT && this._SYSTEMCHECK.SYSTEMCHECK_EPN == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_EPN && (this._SYSTEMCHECK.SYSTEMCHECK_MLL == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_MLL && this._SYSTEMCHECK.SYSTEMCHECK_ML == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_ML && this._SYSTEMCHECK.SYSTEMCHECK_MSGL == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_MSGL && this._SYSTEMCHECK.SYSTEMCHECK_MSG == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_MSG && this._SYSTEMCHECK.ID == ((CSYSTEMCHECK)other)._SYSTEMCHECK.ID && this._SYSTEMCHECK.RmrLabel == ((CSYSTEMCHECK)other)._SYSTEMCHECK.RmrLabel) && this._SYSTEMCHECK.RmrType == ((CSYSTEMCHECK)other)._SYSTEMCHECK.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return this.IsValidSYSTEMCHECK_EPT(this._SYSTEMCHECK.SYSTEMCHECK_EPT) || this.IsValidSYSTEMCHECK_EPN(this._SYSTEMCHECK.SYSTEMCHECK_EPN) || this.IsValidSYSTEMCHECK_MLL(this._SYSTEMCHECK.SYSTEMCHECK_MLL) || this.IsValidSYSTEMCHECK_ML(this._SYSTEMCHECK.SYSTEMCHECK_ML) || this.IsValidSYSTEMCHECK_MSGL(this._SYSTEMCHECK.SYSTEMCHECK_MSGL) || this.IsValidSYSTEMCHECK_MSG(this._SYSTEMCHECK.SYSTEMCHECK_MSG) || this.IsValidID(this._SYSTEMCHECK.ID) || this.IsValidRmrLabel(this._SYSTEMCHECK.RmrLabel) || this.IsValidRmrType(this._SYSTEMCHECK.RmrType);
		}
		
		/// <summary>
		/// The prefix is "0,&lt;ID&gt;,". With ID 7 and SYSTEMCHECK_EPT 1.5, the first line becomes
		/// "0,7,0,0,1.5" followed by CR LF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 0, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends six lines, one per data field in parameter order 0..5, each holding the prefix,
		/// sub-block 0, the parameter number and the value. ID and the Rmr fields are not written,
		/// and numbers use the current culture, so the decimal separator can vary.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				0,
				this.SYSTEMCHECK_EPT
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				1,
				this.SYSTEMCHECK_EPN
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				2,
				this.SYSTEMCHECK_MLL
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				3,
				this.SYSTEMCHECK_ML
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				4,
				this.SYSTEMCHECK_MSGL
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				5,
				this.SYSTEMCHECK_MSG
			});
		}
		
		/// <summary>
		/// Overwrites configString rather than appending to it, giving "0,&lt;ID&gt;".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 0, this.ID);
		}
		
		/// <summary>
		/// Only sub-block 0 with parameter numbers 0..5 yields text, as "prefix,value"; parameter
		/// 3, for example, gives the prefix and SYSTEMCHECK_ML. Any other combination leaves
		/// macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 0u)
			{
				switch (parameterNumber)
				{
				case 0u:
					macrostring = string.Format("{0},{1}", prefix, this.SYSTEMCHECK_EPT);
					return;
				case 1u:
					macrostring = string.Format("{0},{1}", prefix, this.SYSTEMCHECK_EPN);
					return;
				case 2u:
					macrostring = string.Format("{0},{1}", prefix, this.SYSTEMCHECK_MLL);
					return;
				case 3u:
					macrostring = string.Format("{0},{1}", prefix, this.SYSTEMCHECK_ML);
					return;
				case 4u:
					macrostring = string.Format("{0},{1}", prefix, this.SYSTEMCHECK_MSGL);
					return;
				case 5u:
					macrostring = string.Format("{0},{1}", prefix, this.SYSTEMCHECK_MSG);
					return;
				default:
					return;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths: 2 + 4 + 4 + 0 + 4 + 0 + 0 = 14, so the result is "14". The
			// variable text of ML and MSG is not counted.
			uint num = 0u + CSYSTEMCHECK.SYSTEMCHECK_EPT_MaxParameterSize + CSYSTEMCHECK.SYSTEMCHECK_EPN_MaxParameterSize + CSYSTEMCHECK.SYSTEMCHECK_MLL_MaxParameterSize + CSYSTEMCHECK.SYSTEMCHECK_ML_MaxParameterSize + CSYSTEMCHECK.SYSTEMCHECK_MSGL_MaxParameterSize + CSYSTEMCHECK.SYSTEMCHECK_MSG_MaxParameterSize + CSYSTEMCHECK.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}
		
		/// <summary>
		/// Appends EPT in width 2, then EPN and MLL in width 4 each, then the raw ML text, then
		/// MSGL in width 4, then the raw MSG text. The length fields are not derived from the text
		/// here, so callers must keep MLL and MSGL equal to the text lengths for
		/// SetEPACommandPayload to read the payload back.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			string text = payload;
			// The last argument is the length of the value's default string form, e.g. 3 for 1.5.
			payload = text + C1Packet.ConvertNumberToString(this.SYSTEMCHECK_EPT, CSYSTEMCHECK.SYSTEMCHECK_EPT_MaxParameterSize, this.SYSTEMCHECK_EPT.ToString().Length);
			text = payload;
			payload = text + C1Packet.ConvertNumberToString(this.SYSTEMCHECK_EPN, CSYSTEMCHECK.SYSTEMCHECK_EPN_MaxParameterSize, this.SYSTEMCHECK_EPN.ToString().Length);
			text = payload;
			payload = text + C1Packet.ConvertNumberToString(this.SYSTEMCHECK_MLL, CSYSTEMCHECK.SYSTEMCHECK_MLL_MaxParameterSize, this.SYSTEMCHECK_MLL.ToString().Length);
			text = payload;
			payload = text + this.SYSTEMCHECK_ML;
			text = payload;
			payload = text + C1Packet.ConvertNumberToString(this.SYSTEMCHECK_MSGL, CSYSTEMCHECK.SYSTEMCHECK_MSGL_MaxParameterSize, this.SYSTEMCHECK_MSGL.ToString().Length);
			text = payload;
			payload = text + this.SYSTEMCHECK_MSG;
		}
		
		/// <summary>
		/// Reads fields in the order GetEPACommandPayload writes them, sharing one offset that
		/// C1Packet.ConvertStringToNumber receives by ref. Each text field moves the offset on by
		/// its own length.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int num = 0;
			this.SYSTEMCHECK_EPT = C1Packet.ConvertStringToNumber(payload, ref num, CSYSTEMCHECK.SYSTEMCHECK_EPT_MaxParameterSize);
			this.SYSTEMCHECK_EPN = C1Packet.ConvertStringToNumber(payload, ref num, CSYSTEMCHECK.SYSTEMCHECK_EPN_MaxParameterSize);
			this.SYSTEMCHECK_MLL = C1Packet.ConvertStringToNumber(payload, ref num, CSYSTEMCHECK.SYSTEMCHECK_MLL_MaxParameterSize);
			// The length comes from the property after its setter ran, so it is the clamped,
			// validated value rather than the raw number read. Fractions round to even (2.5 gives
			// 2). A negative length, or one running past the payload's end, makes Substring throw
			// ArgumentOutOfRangeException.
			int num2 = Convert.ToInt32(this.SYSTEMCHECK_MLL);
			// NUL characters at either end are trimmed, so padding inside the length is dropped
			// from the stored text.
			this.SYSTEMCHECK_ML = payload.Substring(num, num2).Trim(new char[]
			{
				'\0'
			});
			num += num2;
			this.SYSTEMCHECK_MSGL = C1Packet.ConvertStringToNumber(payload, ref num, CSYSTEMCHECK.SYSTEMCHECK_MSGL_MaxParameterSize);
			num2 = Convert.ToInt32(this.SYSTEMCHECK_MSGL);
			this.SYSTEMCHECK_MSG = payload.Substring(num, num2).Trim(new char[]
			{
				'\0'
			});
			num += num2;
		}
		
		/// <summary>
		/// Called with no argument, it turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}
		
		/// <summary>
		/// Scales by 1000 and requires the result, rounded by Convert.ToInt64, to be a multiple of
		/// 10: 12.34 gives 12340 and passes, 12.345 gives 12345 and fails. The range -9..99 equals
		/// the setter's clamp, so after clamping only the precision test can reject a value.
		/// </summary>
		protected bool IsValidSYSTEMCHECK_EPT(decimal systemcheck_ept)
		{
			bool result = true;
			if (Convert.ToInt64(systemcheck_ept * 1000m) < Convert.ToInt64(-9000) || Convert.ToInt64((systemcheck_ept * 1000m)) > Convert.ToInt64(99000))
			{
				result = false;
			}
			else if (Convert.ToInt64(systemcheck_ept * 1000m) % Convert.ToInt64(10) != 0L && systemcheck_ept != 99m)
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Same test as IsValidSYSTEMCHECK_EPT with range -999..9999; the MLL and MSGL checks below
		/// repeat it.
		/// </summary>
		protected bool IsValidSYSTEMCHECK_EPN(decimal systemcheck_epn)
		{
			bool result = true;
			if (Convert.ToInt64(systemcheck_epn * 1000m) < Convert.ToInt64(-999000) || Convert.ToInt64((systemcheck_epn * 1000m)) > Convert.ToInt64(9999000))
			{
				result = false;
			}
			else if (Convert.ToInt64(systemcheck_epn * 1000m) % Convert.ToInt64(10) != 0L && systemcheck_epn != 9999m)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidSYSTEMCHECK_MLL(decimal systemcheck_mll)
		{
			bool result = true;
			if (Convert.ToInt64(systemcheck_mll * 1000m) < Convert.ToInt64(-999000) || Convert.ToInt64((systemcheck_mll * 1000m)) > Convert.ToInt64(9999000))
			{
				result = false;
			}
			else if (Convert.ToInt64(systemcheck_mll * 1000m) % Convert.ToInt64(10) != 0L && systemcheck_mll != 9999m)
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Rejecting null here is what keeps the text fields non-null through their setter.
		/// </summary>
		protected bool IsValidSYSTEMCHECK_ML(string systemcheck_ml)
		{
			bool result = true;
			if (systemcheck_ml == null || systemcheck_ml.Length < 0L || systemcheck_ml.Length > 65535L)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidSYSTEMCHECK_MSGL(decimal systemcheck_msgl)
		{
			bool result = true;
			if (Convert.ToInt64(systemcheck_msgl * 1000m) < Convert.ToInt64(-999000) || Convert.ToInt64((systemcheck_msgl * 1000m)) > Convert.ToInt64(9999000))
			{
				result = false;
			}
			else if (Convert.ToInt64(systemcheck_msgl * 1000m) % Convert.ToInt64(10) != 0L && systemcheck_msgl != 9999m)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidSYSTEMCHECK_MSG(string systemcheck_msg)
		{
			bool result = true;
			if (systemcheck_msg == null || systemcheck_msg.Length < 0L || systemcheck_msg.Length > 65535L)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else if (id % 1u != 0u && id != 4294967040u)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			if (rmrlabel == null || rmrlabel.Length < 0L || rmrlabel.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			if (rmrtype == null || rmrtype.Length < 0L || rmrtype.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check covers an event with no subscribers. The flag is tested again so that
		/// direct calls from derived classes also respect SetSendNotification.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
