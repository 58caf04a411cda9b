/*
 * Holds one BEAM parameter block (two numeric/text pairs, a time value, a relative number, an ID
 * and two Rmr strings) and converts it to and from the EPA text formats. Every public setter
 * clamps numeric input, runs the matching IsValid... check and stores into the private SBEAM
 * struct only if the check passes, so a rejected value leaves the old one in place without any
 * error. Setters then raise PropertyChanged unless notifications were switched off with
 * SetSendNotification. The config, macro and payload methods read values back through the
 * properties, in the order given by the static ParameterNumber constants, and SetEPACommandPayload
 * parses that same order back.
 */
using System;
using PelreTix;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPADravetroProtocol_V8
{
	public class CBEAM : INotifyPropertyChanged
	{
		#region Data Members
		
		#region Data Members EPA
		/// <summary>
		/// Backing store for all public properties; only the setters and the constructor write to
		/// it, and Equals compares these fields directly.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SBEAM
		{
			public decimal BEAM_BXNL; // Bxn Level
			   // default value  0
			   // units dB
			   // NoDigits  3
			   // Resolution  0.001
			   // MinValue  -999
			   // MaxValue  9999
			
				// by default should accept values without rounding
			public string BEAM_BXN; // Bxn Name
			public decimal BEAM_TOV; // Time Of Validity
			   // default value  0
			   // units sec
			   // NoDigits  3
			   // Resolution  0.001
			   // MinValue  -999
			   // MaxValue  9999
			
				// by default should accept values without rounding
			public decimal BEAM_RN; // Relative Number
			   // default value  0
			   // NoDigits  3
			   // Resolution  0.001
			   // MinValue  -999
			   // MaxValue  9999
			
				// by default should accept values without rounding
			public decimal BEAM_MSGL; // Message Level
			   // default value  0
			   // NoDigits  3
			   // Resolution  0.001
			   // MinValue  -999
			   // MaxValue  9999
			
				// by default should accept values without rounding
			public string BEAM_MSG; // Message
			public uint ID; // C-Block ID
			   // default value  0
			   // MinValue  0
			   // MaxValue  4294967040
			
				// by default should accept values without rounding
			public string RmrLabel;
			public string RmrType;
		}
		private SBEAM _BEAM;
		#endregion
		#region Data Members GUI
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
		#endregion
		#endregion
		
		#region Construction and Destruction
		/// <summary>
		/// The string fields are set to empty before the virtual SetDefaultValues runs, so they are
		/// non-null even if a subclass overrides that method without assigning them.
		/// </summary>
		public CBEAM()
		{
			#region initialize types
			_BEAM.BEAM_BXN = String.Empty;
			_BEAM.BEAM_MSG = String.Empty;
			_BEAM.RmrLabel = String.Empty;
			_BEAM.RmrType = String.Empty;
			#endregion
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() applies the defaults first, then SetValues copies each value through the setters,
		/// so copied values are clamped and validated again and raise notifications; a null
		/// argument throws when its first property is read.
		/// </summary>
		public CBEAM(CBEAM beam) : this()
		{
			SetValues(beam);
		}
		
		~CBEAM()
		{
			
		}
		#endregion
		
		#region Properties EPA
		/// <summary>
		/// The four decimal setters share one pattern. An input above 9999 becomes 9999 and one
		/// below -999 becomes -999; the result is then stored only if IsValidBEAM_BXNL accepts it.
		/// For example, 12000 is stored as 9999, while 1.234 fails the step check and the previous
		/// value stays.
		/// </summary>
		public decimal BEAM_BXNL
		{
			get { return _BEAM.BEAM_BXNL; }
			set 
			{
				if (value != _BEAM.BEAM_BXNL)
				{
					decimal BEAM_BXNL_CheckValue = value;
					
					// check for and perform range boundaries
					if (BEAM_BXNL_CheckValue > new decimal(9999.000)) BEAM_BXNL_CheckValue = new decimal(9999.000);
					if (BEAM_BXNL_CheckValue < new decimal(-999.000)) BEAM_BXNL_CheckValue = new decimal(-999.000);
					
					if (IsValidBEAM_BXNL(BEAM_BXNL_CheckValue))
						_BEAM.BEAM_BXNL = BEAM_BXNL_CheckValue;
				}
			
				// This sits outside the change check, so PropertyChanged fires even when the value
				// was equal to the old one or was rejected.
				if ((_SendNotification == true))
                   OnPropertyChanged("BEAM_BXNL");
			}
		}
		/// <summary>
		/// A null value differs from the stored empty string but fails IsValidBEAM_BXN, so
		/// assigning null leaves the old text in place.
		/// </summary>
		public string BEAM_BXN
		{
			get { return _BEAM.BEAM_BXN; }
			set 
			{
				if (value != _BEAM.BEAM_BXN)
				{
					string BEAM_BXN_CheckValue = value;
					if (IsValidBEAM_BXN(BEAM_BXN_CheckValue))
						_BEAM.BEAM_BXN = BEAM_BXN_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("BEAM_BXN");
			}
		}
		public decimal BEAM_TOV
		{
			get { return _BEAM.BEAM_TOV; }
			set 
			{
				if (value != _BEAM.BEAM_TOV)
				{
					decimal BEAM_TOV_CheckValue = value;
					
					// check for and perform range boundaries
					if (BEAM_TOV_CheckValue > new decimal(9999.000)) BEAM_TOV_CheckValue = new decimal(9999.000);
					if (BEAM_TOV_CheckValue < new decimal(-999.000)) BEAM_TOV_CheckValue = new decimal(-999.000);
					
					if (IsValidBEAM_TOV(BEAM_TOV_CheckValue))
						_BEAM.BEAM_TOV = BEAM_TOV_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("BEAM_TOV");
			}
		}
		public decimal BEAM_RN
		{
			get { return _BEAM.BEAM_RN; }
			set 
			{
				if (value != _BEAM.BEAM_RN)
				{
					decimal BEAM_RN_CheckValue = value;
					
					// check for and perform range boundaries
					if (BEAM_RN_CheckValue > new decimal(9999.000)) BEAM_RN_CheckValue = new decimal(9999.000);
					if (BEAM_RN_CheckValue < new decimal(-999.000)) BEAM_RN_CheckValue = new decimal(-999.000);
					
					if (IsValidBEAM_RN(BEAM_RN_CheckValue))
						_BEAM.BEAM_RN = BEAM_RN_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("BEAM_RN");
			}
		}
		public decimal BEAM_MSGL
		{
			get { return _BEAM.BEAM_MSGL; }
			set 
			{
				if (value != _BEAM.BEAM_MSGL)
				{
					decimal BEAM_MSGL_CheckValue = value;
					
					// check for and perform range boundaries
					if (BEAM_MSGL_CheckValue > new decimal(9999.000)) BEAM_MSGL_CheckValue = new decimal(9999.000);
					if (BEAM_MSGL_CheckValue < new decimal(-999.000)) BEAM_MSGL_CheckValue = new decimal(-999.000);
					
					if (IsValidBEAM_MSGL(BEAM_MSGL_CheckValue))
						_BEAM.BEAM_MSGL = BEAM_MSGL_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("BEAM_MSGL");
			}
		}
		public string BEAM_MSG
		{
			get { return _BEAM.BEAM_MSG; }
			set 
			{
				if (value != _BEAM.BEAM_MSG)
				{
					string BEAM_MSG_CheckValue = value;
					if (IsValidBEAM_MSG(BEAM_MSG_CheckValue))
						_BEAM.BEAM_MSG = BEAM_MSG_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("BEAM_MSG");
			}
		}
		/// <summary>
		/// An ID above 4294967040 is stored as 4294967040.
		/// </summary>
		public uint ID
		{
			get { return _BEAM.ID; }
			set 
			{
				if (value != _BEAM.ID)
				{
					uint ID_CheckValue = value;
					
					// check for and perform range boundaries
					if (ID_CheckValue > 4294967040U) ID_CheckValue = 4294967040U;
					if (ID_CheckValue < 0U) ID_CheckValue = 0U;
					
					if (IsValidID(ID_CheckValue))
						_BEAM.ID = ID_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _BEAM.RmrLabel; }
			set 
			{
				if (value != _BEAM.RmrLabel)
				{
					string RmrLabel_CheckValue = value;
					if (IsValidRmrLabel(RmrLabel_CheckValue))
						_BEAM.RmrLabel = RmrLabel_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _BEAM.RmrType; }
			set 
			{
				if (value != _BEAM.RmrType)
				{
					string RmrType_CheckValue = value;
					if (IsValidRmrType(RmrType_CheckValue))
						_BEAM.RmrType = RmrType_CheckValue;
				}
			
				if ((_SendNotification == true))
                   OnPropertyChanged("RmrType");
			}
		}
		#endregion
		
		#region Parameter Descriptions EPA
		
		/// <summary>
		/// A ParameterNumber is the index this value gets in GetEPAConfigString and
		/// GetEPAMacroString. A MaxParameterSize is the field width used by the payload methods and
		/// GetEPAPayloadLength.
		/// </summary>
		public static UInt32 BEAM_BXNL_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 BEAM_BXNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 BEAM_BXNL_PropertyID
		{
			get { return 5344; }
		}
		public static UInt32 BEAM_BXN_ParameterNumber
		{
			get { return 1; }
		}
		/// <summary>
		/// A width of 0 marks text with no fixed width; SetEPACommandPayload takes its length from
		/// BEAM_BXNL instead.
		/// </summary>
		public static UInt32 BEAM_BXN_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 BEAM_BXN_PropertyID
		{
			get { return 5345; }
		}
		public static UInt32 BEAM_TOV_ParameterNumber
		{
			get { return 2; }
		}
		public static UInt32 BEAM_TOV_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 BEAM_TOV_PropertyID
		{
			get { return 5346; }
		}
		public static UInt32 BEAM_RN_ParameterNumber
		{
			get { return 3; }
		}
		public static UInt32 BEAM_RN_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 BEAM_RN_PropertyID
		{
			get { return 5347; }
		}
		public static UInt32 BEAM_MSGL_ParameterNumber
		{
			get { return 4; }
		}
		public static UInt32 BEAM_MSGL_MaxParameterSize
		{
			get { return 4; }
		}
		public static UInt32 BEAM_MSGL_PropertyID
		{
			get { return 5348; }
		}
		public static UInt32 BEAM_MSG_ParameterNumber
		{
			get { return 5; }
		}
		public static UInt32 BEAM_MSG_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 BEAM_MSG_PropertyID
		{
			get { return 5349; }
		}
		/// <summary>
		/// ID and the two Rmr values have width 0, so they add nothing to the payload length and
		/// are not written into the command payload.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}
		
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		#endregion
		
		#region Methods EPA
		
		/// <summary>
		/// Assigns through the setters, so each default passes the same clamping and validation and
		/// raises PropertyChanged while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			#region initialize types
			BEAM_BXNL = 0.000M;
			BEAM_BXN = "";
			BEAM_TOV = 0.000M;
			BEAM_RN = 0.000M;
			BEAM_MSGL = 0.000M;
			BEAM_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			#endregion
		}		
		
		/// <summary>
		/// Copies every property, including ID and the Rmr strings, through this object's setters;
		/// values the setters reject keep their current values here.
		/// </summary>
		public void SetValues(CBEAM beam)
		{
			this.BEAM_BXNL = beam.BEAM_BXNL;
			this.BEAM_BXN = beam.BEAM_BXN;
			this.BEAM_TOV = beam.BEAM_TOV;
			this.BEAM_RN = beam.BEAM_RN;
			this.BEAM_MSGL = beam.BEAM_MSGL;
			this.BEAM_MSG = beam.BEAM_MSG;
			this.ID = beam.ID;
			this.RmrLabel = beam.RmrLabel;
			this.RmrType = beam.RmrType;
		}
		
		/// <summary>
		/// Strings are compared with ==, which is ordinal and case-sensitive. Decimals compare by
		/// numeric value, so 1.5 and 1.50 are equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CBEAM && this._BEAM.BEAM_BXNL == ((CBEAM)other)._BEAM.BEAM_BXNL && this._BEAM.BEAM_BXN == ((CBEAM)other)._BEAM.BEAM_BXN && this._BEAM.BEAM_TOV == ((CBEAM)other)._BEAM.BEAM_TOV && this._BEAM.BEAM_RN == ((CBEAM)other)._BEAM.BEAM_RN && this._BEAM.BEAM_MSGL == ((CBEAM)other)._BEAM.BEAM_MSGL && this._BEAM.BEAM_MSG == ((CBEAM)other)._BEAM.BEAM_MSG && this._BEAM.ID == ((CBEAM)other)._BEAM.ID && this._BEAM.RmrLabel == ((CBEAM)other)._BEAM.RmrLabel && this._BEAM.RmrType == ((CBEAM)other)._BEAM.RmrType);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidBEAM_BXNL(_BEAM.BEAM_BXNL) || IsValidBEAM_BXN(_BEAM.BEAM_BXN) || IsValidBEAM_TOV(_BEAM.BEAM_TOV) || IsValidBEAM_RN(_BEAM.BEAM_RN) || IsValidBEAM_MSGL(_BEAM.BEAM_MSGL) || IsValidBEAM_MSG(_BEAM.BEAM_MSG) || IsValidID(_BEAM.ID) || IsValidRmrLabel(_BEAM.RmrLabel) || IsValidRmrType(_BEAM.RmrType));
		}
		
		/// <summary>
		/// Builds the line prefix "0,&lt;ID&gt;," from the current ID, so ID=7 yields "0,7," and
		/// the lines below start with it.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (ushort)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends six lines rather than replacing configString, one for each parameter 0 to 5, in
		/// the form "&lt;prefix&gt;0,&lt;param&gt;,&lt;value&gt;\r\n". For example, ID=7 and
		/// BEAM_TOV=2.5 give "0,7,0,2,2.5\r\n". Decimals are formatted with the current culture; ID
		/// and the Rmr values are not written.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, BEAM_BXNL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, BEAM_BXN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, BEAM_TOV);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, BEAM_RN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, BEAM_MSGL);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, BEAM_MSG);
		}

		/// <summary>
		/// Unlike the overloads above, this overwrites configString with just "0,&lt;ID&gt;".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (ushort)0, ID);
		}



		/// <summary>
		/// Only sub-block 0 with parameter 0 to 5 produces output, as
		/// "&lt;prefix&gt;,&lt;value&gt;". For example, prefix "P", parameter 2 and BEAM_TOV=1.5
		/// give "P,1.5". Any other combination leaves the empty string set here.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = String.Empty;

			#region BEAM
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					#region BEAM_BXNL
					case 0:
						macrostring = String.Format("{0}{1}{2}", prefix, ",",BEAM_BXNL);
						break;
					#endregion
					#region BEAM_BXN
					case 1:
						macrostring = String.Format("{0}{1}{2}", prefix, ",",BEAM_BXN);
						break;
					#endregion
					#region BEAM_TOV
					case 2:
						macrostring = String.Format("{0}{1}{2}", prefix, ",",BEAM_TOV);
						break;
					#endregion
					#region BEAM_RN
					case 3:
						macrostring = String.Format("{0}{1}{2}", prefix, ",",BEAM_RN);
						break;
					#endregion
					#region BEAM_MSGL
					case 4:
						macrostring = String.Format("{0}{1}{2}", prefix, ",",BEAM_MSGL);
						break;
					#endregion
					#region BEAM_MSG
					case 5:
						macrostring = String.Format("{0}{1}{2}", prefix, ",",BEAM_MSG);
						break;
					#endregion
				}
			}
			#endregion

		}
		
		/// <summary>
		/// Sums the fixed widths: 4+0+4+4+4+0+0 = 16. The two text fields, whose lengths vary, do
		/// not count toward this total.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadsize = BEAM_BXNL_MaxParameterSize + BEAM_BXN_MaxParameterSize + BEAM_TOV_MaxParameterSize + BEAM_RN_MaxParameterSize + BEAM_MSGL_MaxParameterSize + BEAM_MSG_MaxParameterSize 
				 + ID_MaxParameterSize
				;
			payloadLength = String.Format("{0}", payloadsize);
		}


		/// <summary>
		/// Appends in the order BXNL, BXN, TOV, RN, MSGL, MSG, the same order SetEPACommandPayload
		/// reads. The text fields are written raw with no length of their own, so a reader relies
		/// on BEAM_BXNL and BEAM_MSGL giving their lengths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(BEAM_BXNL, BEAM_BXNL_MaxParameterSize, BEAM_BXNL.ToString().Length);
			payload += BEAM_BXN;
			payload += C1Packet.ConvertNumberToString(BEAM_TOV, BEAM_TOV_MaxParameterSize, BEAM_TOV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BEAM_RN, BEAM_RN_MaxParameterSize, BEAM_RN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(BEAM_MSGL, BEAM_MSGL_MaxParameterSize, BEAM_MSGL.ToString().Length);
			payload += BEAM_MSG;
		}

		/// <summary>
		/// start_pos is passed by ref to every reader so each field is read after the one before.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int start_pos = 0;
			
			BEAM_BXNL = C1Packet.ConvertStringToNumber(payload, ref start_pos, BEAM_BXNL_MaxParameterSize);
			
			int BEAM_BXN_size=0;
			// The count is taken from the property after its setter ran. If the setter clamped or
			// rejected the parsed number, that stored value decides how many characters are read.
			// Convert.ToInt32 rounds a fractional count.
			BEAM_BXN_size = Convert.ToInt32(BEAM_BXNL);
			BEAM_BXN = ReadPayloadText(payload, ref start_pos, BEAM_BXN_size);
			BEAM_TOV = C1Packet.ConvertStringToNumber(payload, ref start_pos, BEAM_TOV_MaxParameterSize);
			BEAM_RN = C1Packet.ConvertStringToNumber(payload, ref start_pos, BEAM_RN_MaxParameterSize);
			BEAM_MSGL = C1Packet.ConvertStringToNumber(payload, ref start_pos, BEAM_MSGL_MaxParameterSize);
			
			int BEAM_MSG_size=0;
			BEAM_MSG_size = Convert.ToInt32(BEAM_MSGL);
			BEAM_MSG = ReadPayloadText(payload, ref start_pos, BEAM_MSG_size);

		}

		/// <summary>
		/// Reads up to size characters from start_pos, clamped to what is left, and advances
		/// start_pos by the count actually read. For example, with a 10-character payload, start 6
		/// and size 8, it reads 4 characters and start_pos becomes 10. A negative size or a start
		/// past the end returns empty and leaves start_pos unchanged. NUL padding is trimmed from
		/// both ends.
		/// </summary>
		private static string ReadPayloadText(string payload, ref int start_pos, int size)
		{
			int available = Math.Max(0, payload.Length - start_pos);
			int length = Math.Max(0, Math.Min(size, available));
			string text = length > 0 ? payload.Substring(start_pos, length) : String.Empty;
			start_pos = start_pos + length;
			return text.Trim('\0');
		}


		/// <summary>
		/// With false, setters stop raising PropertyChanged until this is called again with true;
		/// the stored values still change.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
		}

		#endregion
				
		#region Helper methods EPA
		
		#region IsValid..._EPA
		
		/// <summary>
		/// Works in thousandths. The value times 1000 must lie between -999000 and 9999000 and be a
		/// multiple of 10, or else be exactly 9999. So 1.23 (1230) passes, while 1.234 (1234,
		/// remainder 4) fails.
		/// </summary>
		protected bool IsValidBEAM_BXNL(decimal beam_bxnl)
		{
			bool valid = true;
			if (Convert.ToInt64(beam_bxnl * 1000) < Convert.ToInt64(-999000000 * 0.001) || Convert.ToInt64(beam_bxnl * 1000) > Convert.ToInt64(9999000000M * 0.001M)) valid = false;
			else if (Convert.ToInt64(beam_bxnl * 1000) % Convert.ToInt64(10000 * 0.001) != 0 && beam_bxnl != 9999.000M) valid = false;
			return valid;
		}
		
		/// <summary>
		/// Null fails, and so does text longer than 65535 characters; empty text passes.
		/// </summary>
		protected bool IsValidBEAM_BXN(string beam_bxn)
		{
			bool valid = true;
			if (beam_bxn == null || beam_bxn.Length<0 || beam_bxn.Length>65535) valid = false;
			return valid;
		}
		
		protected bool IsValidBEAM_TOV(decimal beam_tov)
		{
			bool valid = true;
			if (Convert.ToInt64(beam_tov * 1000) < Convert.ToInt64(-999000000 * 0.001) || Convert.ToInt64(beam_tov * 1000) > Convert.ToInt64(9999000000M * 0.001M)) valid = false;
			else if (Convert.ToInt64(beam_tov * 1000) % Convert.ToInt64(10000 * 0.001) != 0 && beam_tov != 9999.000M) valid = false;
			return valid;
		}
		
		protected bool IsValidBEAM_RN(decimal beam_rn)
		{
			bool valid = true;
			if (Convert.ToInt64(beam_rn * 1000) < Convert.ToInt64(-999000000 * 0.001) || Convert.ToInt64(beam_rn * 1000) > Convert.ToInt64(9999000000M * 0.001M)) valid = false;
			else if (Convert.ToInt64(beam_rn * 1000) % Convert.ToInt64(10000 * 0.001) != 0 && beam_rn != 9999.000M) valid = false;
			return valid;
		}
		
		protected bool IsValidBEAM_MSGL(decimal beam_msgl)
		{
			bool valid = true;
			if (Convert.ToInt64(beam_msgl * 1000) < Convert.ToInt64(-999000000 * 0.001) || Convert.ToInt64(beam_msgl * 1000) > Convert.ToInt64(9999000000M * 0.001M)) valid = false;
			else if (Convert.ToInt64(beam_msgl * 1000) % Convert.ToInt64(10000 * 0.001) != 0 && beam_msgl != 9999.000M) valid = false;
			return valid;
		}
		
		protected bool IsValidBEAM_MSG(string beam_msg)
		{
			bool valid = true;
			if (beam_msg == null || beam_msg.Length<0 || beam_msg.Length>65535) valid = false;
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 through 4294967040; the setter has already clamped larger inputs to that
		/// limit.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040) valid = false;
			else if (id % 1 != 0 && id != 4294967040) valid = false;
			return valid;
		}

		/// <summary>
		/// The Rmr strings allow at most 255 characters and reject null.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length<0 || rmrlabel.Length>255) valid = false;
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length<0 || rmrtype.Length>255) valid = false;
			return valid;
		}
		#endregion
		
		#endregion
		
		#region OnPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there are subscribers and the flag is set.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
			if (PropertyChanged != null && (_SendNotification == true))
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
		
		#region Flow control members
		/// <summary>
		/// Starts true, so a new object raises notifications from its construction onward.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
	}
}
