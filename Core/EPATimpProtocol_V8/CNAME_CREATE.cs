/*
 * Holds eleven values: six bounded decimals, two strings whose lengths come from length fields, an
 * ID and two label strings. It converts them to and from three text forms: comma-separated config
 * lines, single-parameter macro strings and a positional command payload. Every write goes through
 * a property setter that clamps numbers, validates, stores into a private struct and raises
 * PropertyChanged unless notifications are switched off. The constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all assign through those setters, so they get the same
 * clamping and notifications. Static metadata gives each value's parameter number and payload
 * width.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Resources;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CNAME_CREATE:INotifyPropertyChanged
	{
		#region Constructors and Destructor
		public CNAME_CREATE ()
		{
			// The backing struct starts with null strings, so these assignments make the four
			// string fields empty before any setter runs.
			this._NAME_CREATE.NAME_CREATE_NM = string.Empty;
			this._NAME_CREATE.NAME_CREATE_MSG = string.Empty;
			this._NAME_CREATE.RmrLabel = string.Empty;
			this._NAME_CREATE.RmrType = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here before that
			// class's own constructor body.
			SetDefaultValues ();
		}
		
		public CNAME_CREATE (CNAME_CREATE name_create):
			this ()
		{
			// Defaults are already set by this(), and these values then overwrite them through the
			// setters.
			SetValues (name_create);
		}
		
		~CNAME_CREATE ()
		{
		}
		#endregion
		
		#region Properties
		public decimal NAME_CREATE_NML {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_NML;
			}
			set
			{
				// An unchanged value skips clamping and validation entirely.
				if (value != this._NAME_CREATE.NAME_CREATE_NML)
				{
					// Clamps to the range -999 to 9999, since the decimals are 999000 and 9999000
					// at scale 3. It then stores the value only if it also passes
					// IsValidNAME_CREATE_NML, and a rejected value leaves the old one in place.
					// For example, 12000 is stored as 9999, while 1.234 fails the two-decimal
					// check and is dropped.
					decimal storedInput = value;
					if (storedInput > new decimal (9999000, 0, 0, false, 3))
					{
						storedInput = new decimal (9999000, 0, 0, false, 3);
					}
					if (storedInput < new decimal (999000, 0, 0, true, 3))
					{
						storedInput = new decimal (999000, 0, 0, true, 3);
					}
					if (this.IsValidNAME_CREATE_NML (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_NML = storedInput;
					}
				}
				// PropertyChanged is raised even when the value was equal, clamped or rejected, so
				// listeners must read the property back rather than assume their value was taken.
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_NML");
				}
			}
		}
		public string NAME_CREATE_NM {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_NM;
			}
			set
			{
				if (value != this._NAME_CREATE.NAME_CREATE_NM)
				{
					string storedInput = value;
					// Null, or text longer than 65535 characters, is rejected and the old string
					// is kept.
					if (this.IsValidNAME_CREATE_NM (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_NM = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_NM");
				}
			}
		}
		public decimal NAME_CREATE_O1 {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_O1;
			}
			set
			{
				if (value != this._NAME_CREATE.NAME_CREATE_O1)
				{
					decimal storedInput = value;
					// Uses the same clamp-then-validate scheme as NAME_CREATE_NML, but with the
					// narrower range -9 to 99. NAME_CREATE_EPT uses the same bounds.
					if (storedInput > new decimal (99000, 0, 0, false, 3))
					{
						storedInput = new decimal (99000, 0, 0, false, 3);
					}
					if (storedInput < new decimal (9000, 0, 0, true, 3))
					{
						storedInput = new decimal (9000, 0, 0, true, 3);
					}
					if (this.IsValidNAME_CREATE_O1 (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_O1 = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_O1");
				}
			}
		}
		public decimal NAME_CREATE_EPT {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_EPT;
			}
			set
			{
				if (value != this._NAME_CREATE.NAME_CREATE_EPT)
				{
					decimal storedInput = value;
					if (storedInput > new decimal (99000, 0, 0, false, 3))
					{
						storedInput = new decimal (99000, 0, 0, false, 3);
					}
					if (storedInput < new decimal (9000, 0, 0, true, 3))
					{
						storedInput = new decimal (9000, 0, 0, true, 3);
					}
					if (this.IsValidNAME_CREATE_EPT (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_EPT = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_EPT");
				}
			}
		}
		public decimal NAME_CREATE_EPNI {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_EPNI;
			}
			set
			{
				if (value != this._NAME_CREATE.NAME_CREATE_EPNI)
				{
					decimal storedInput = value;
					// EPNI, EPNF and MSGL share the -999 to 9999 range of NAME_CREATE_NML.
					if (storedInput > new decimal (9999000, 0, 0, false, 3))
					{
						storedInput = new decimal (9999000, 0, 0, false, 3);
					}
					if (storedInput < new decimal (999000, 0, 0, true, 3))
					{
						storedInput = new decimal (999000, 0, 0, true, 3);
					}
					if (this.IsValidNAME_CREATE_EPNI (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_EPNI = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_EPNI");
				}
			}
		}
		public decimal NAME_CREATE_EPNF {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_EPNF;
			}
			set
			{
				if (value != this._NAME_CREATE.NAME_CREATE_EPNF)
				{
					decimal storedInput = value;
					if (storedInput > new decimal (9999000, 0, 0, false, 3))
					{
						storedInput = new decimal (9999000, 0, 0, false, 3);
					}
					if (storedInput < new decimal (999000, 0, 0, true, 3))
					{
						storedInput = new decimal (999000, 0, 0, true, 3);
					}
					if (this.IsValidNAME_CREATE_EPNF (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_EPNF = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_EPNF");
				}
			}
		}
		public decimal NAME_CREATE_MSGL {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_MSGL;
			}
			set
			{
				if (value != this._NAME_CREATE.NAME_CREATE_MSGL)
				{
					decimal storedInput = value;
					if (storedInput > new decimal (9999000, 0, 0, false, 3))
					{
						storedInput = new decimal (9999000, 0, 0, false, 3);
					}
					if (storedInput < new decimal (999000, 0, 0, true, 3))
					{
						storedInput = new decimal (999000, 0, 0, true, 3);
					}
					if (this.IsValidNAME_CREATE_MSGL (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_MSGL = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_MSGL");
				}
			}
		}
		public string NAME_CREATE_MSG {
			get
			{
				return this._NAME_CREATE.NAME_CREATE_MSG;
			}
			set
			{
				if (value != this._NAME_CREATE.NAME_CREATE_MSG)
				{
					string storedInput = value;
					if (this.IsValidNAME_CREATE_MSG (storedInput))
					{
						this._NAME_CREATE.NAME_CREATE_MSG = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("NAME_CREATE_MSG");
				}
			}
		}
		public uint ID {
			get
			{
				return this._NAME_CREATE.ID;
			}
			set
			{
				if (value != this._NAME_CREATE.ID)
				{
					uint storedInput = value;
					// Values above 4294967040 are clamped down to it before validation.
					if (storedInput > 4294967040)
					{
						storedInput = 4294967040;
					}
					if (storedInput < 0)
					{
						storedInput = 0;
					}
					if (this.IsValidID (storedInput))
					{
						this._NAME_CREATE.ID = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("ID");
				}
			}
		}
		public string RmrLabel {
			get
			{
				return this._NAME_CREATE.RmrLabel;
			}
			set
			{
				if (value != this._NAME_CREATE.RmrLabel)
				{
					string storedInput = value;
					// Labels may hold at most 255 characters, and null is rejected.
					if (this.IsValidRmrLabel (storedInput))
					{
						this._NAME_CREATE.RmrLabel = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("RmrLabel");
				}
			}
		}
		public string RmrType {
			get
			{
				return this._NAME_CREATE.RmrType;
			}
			set
			{
				if (value != this._NAME_CREATE.RmrType)
				{
					string storedInput = value;
					if (this.IsValidRmrType (storedInput))
					{
						this._NAME_CREATE.RmrType = storedInput;
					}
				}
				if (this._SendNotification)
				{
					OnPropertyChanged ("RmrType");
				}
			}
		}
		/// <summary>
		/// Static per-value metadata. ParameterNumber is the position used by the config and macro
		/// strings and matches the payload field order. MaxParameterSize is the width passed to
		/// C1Packet for numbers and counted in the payload length, with 0 for the variable-length
		/// strings.
		/// </summary>
		public static uint NAME_CREATE_NML_ParameterNumber {
			get
			{
				return 0;
			}
		}
		public static uint NAME_CREATE_NML_MaxParameterSize {
			get
			{
				return 4;
			}
		}
		public static uint NAME_CREATE_NML_PropertyID {
			get
			{
				return 5067;
			}
		}
		public static uint NAME_CREATE_NM_ParameterNumber {
			get
			{
				return 1;
			}
		}
		public static uint NAME_CREATE_NM_MaxParameterSize {
			get
			{
				return 0;
			}
		}
		public static uint NAME_CREATE_NM_PropertyID {
			get
			{
				return 5068;
			}
		}
		public static uint NAME_CREATE_O1_ParameterNumber {
			get
			{
				return 2;
			}
		}
		public static uint NAME_CREATE_O1_MaxParameterSize {
			get
			{
				return 2;
			}
		}
		public static uint NAME_CREATE_O1_PropertyID {
			get
			{
				return 5069;
			}
		}
		public static uint NAME_CREATE_EPT_ParameterNumber {
			get
			{
				return 3;
			}
		}
		public static uint NAME_CREATE_EPT_MaxParameterSize {
			get
			{
				return 2;
			}
		}
		public static uint NAME_CREATE_EPT_PropertyID {
			get
			{
				return 5070;
			}
		}
		public static uint NAME_CREATE_EPNI_ParameterNumber {
			get
			{
				return 4;
			}
		}
		public static uint NAME_CREATE_EPNI_MaxParameterSize {
			get
			{
				return 4;
			}
		}
		public static uint NAME_CREATE_EPNI_PropertyID {
			get
			{
				return 5071;
			}
		}
		public static uint NAME_CREATE_EPNF_ParameterNumber {
			get
			{
				return 5;
			}
		}
		public static uint NAME_CREATE_EPNF_MaxParameterSize {
			get
			{
				return 4;
			}
		}
		public static uint NAME_CREATE_EPNF_PropertyID {
			get
			{
				return 5072;
			}
		}
		public static uint NAME_CREATE_MSGL_ParameterNumber {
			get
			{
				return 6;
			}
		}
		public static uint NAME_CREATE_MSGL_MaxParameterSize {
			get
			{
				return 4;
			}
		}
		public static uint NAME_CREATE_MSGL_PropertyID {
			get
			{
				return 5073;
			}
		}
		public static uint NAME_CREATE_MSG_ParameterNumber {
			get
			{
				return 7;
			}
		}
		public static uint NAME_CREATE_MSG_MaxParameterSize {
			get
			{
				return 0;
			}
		}
		public static uint NAME_CREATE_MSG_PropertyID {
			get
			{
				return 5074;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType all report parameter number 0 and size 0. None of them is
		/// emitted as its own config line, macro string or payload field.
		/// </summary>
		public static uint ID_ParameterNumber {
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize {
			get
			{
				return 0;
			}
		}
		public static uint ID_PropertyID {
			get
			{
				return 5480;
			}
		}
		public static uint RmrLabel_ParameterNumber {
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_MaxParameterSize {
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_PropertyID {
			get
			{
				return 65538;
			}
		}
		public static uint RmrType_ParameterNumber {
			get
			{
				return 0;
			}
		}
		public static uint RmrType_MaxParameterSize {
			get
			{
				return 0;
			}
		}
		public static uint RmrType_PropertyID {
			get
			{
				return 65539;
			}
		}
		#endregion
		
		public virtual void SetDefaultValues ()
		{
			// Each assignment goes through its setter, so the defaults are validated and, with
			// notifications on, each one raises PropertyChanged. Zero at scale 3 passes every
			// decimal check.
			this.NAME_CREATE_NML = new decimal (0, 0, 0, false, 3);
			this.NAME_CREATE_NM = "";
			this.NAME_CREATE_O1 = new decimal (0, 0, 0, false, 3);
			this.NAME_CREATE_EPT = new decimal (0, 0, 0, false, 3);
			this.NAME_CREATE_EPNI = new decimal (0, 0, 0, false, 3);
			this.NAME_CREATE_EPNF = new decimal (0, 0, 0, false, 3);
			this.NAME_CREATE_MSGL = new decimal (0, 0, 0, false, 3);
			this.NAME_CREATE_MSG = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		
		public void SetValues (CNAME_CREATE name_create)
		{
			// Copies through the setters rather than the struct, so the source values are
			// re-clamped and re-validated and notifications fire. A null name_create throws
			// NullReferenceException.
			this.NAME_CREATE_NML = name_create.NAME_CREATE_NML;
			this.NAME_CREATE_NM = name_create.NAME_CREATE_NM;
			this.NAME_CREATE_O1 = name_create.NAME_CREATE_O1;
			this.NAME_CREATE_EPT = name_create.NAME_CREATE_EPT;
			this.NAME_CREATE_EPNI = name_create.NAME_CREATE_EPNI;
			this.NAME_CREATE_EPNF = name_create.NAME_CREATE_EPNF;
			this.NAME_CREATE_MSGL = name_create.NAME_CREATE_MSGL;
			this.NAME_CREATE_MSG = name_create.NAME_CREATE_MSG;
			this.ID = name_create.ID;
			this.RmrLabel = name_create.RmrLabel;
			this.RmrType = name_create.RmrType;
		}
		
		public override bool Equals (object other)
		{
			// Compares the stored struct fields directly, including ID, RmrLabel and RmrType, and
			// compares strings by value.
			return (other is CNAME_CREATE && (this._NAME_CREATE.NAME_CREATE_NML == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_NML && this._NAME_CREATE.NAME_CREATE_NM == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_NM && this._NAME_CREATE.NAME_CREATE_O1 == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_O1 && this._NAME_CREATE.NAME_CREATE_EPT == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_EPT && this._NAME_CREATE.NAME_CREATE_EPNI == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_EPNI && this._NAME_CREATE.NAME_CREATE_EPNF == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_EPNF && this._NAME_CREATE.NAME_CREATE_MSGL == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_MSGL && this._NAME_CREATE.NAME_CREATE_MSG == ((CNAME_CREATE)other)._NAME_CREATE.NAME_CREATE_MSG && this._NAME_CREATE.ID == ((CNAME_CREATE)other)._NAME_CREATE.ID && this._NAME_CREATE.RmrLabel == ((CNAME_CREATE)other)._NAME_CREATE.RmrLabel && this._NAME_CREATE.RmrType == ((CNAME_CREATE)other)._NAME_CREATE.RmrType));
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		
		public virtual bool IsValid ()
		{
			return (this.IsValidNAME_CREATE_NML (this._NAME_CREATE.NAME_CREATE_NML) || this.IsValidNAME_CREATE_NM (this._NAME_CREATE.NAME_CREATE_NM) || this.IsValidNAME_CREATE_O1 (this._NAME_CREATE.NAME_CREATE_O1) || this.IsValidNAME_CREATE_EPT (this._NAME_CREATE.NAME_CREATE_EPT) || this.IsValidNAME_CREATE_EPNI (this._NAME_CREATE.NAME_CREATE_EPNI) || this.IsValidNAME_CREATE_EPNF (this._NAME_CREATE.NAME_CREATE_EPNF) || this.IsValidNAME_CREATE_MSGL (this._NAME_CREATE.NAME_CREATE_MSGL) || this.IsValidNAME_CREATE_MSG (this._NAME_CREATE.NAME_CREATE_MSG) || this.IsValidID (this._NAME_CREATE.ID) || this.IsValidRmrLabel (this._NAME_CREATE.RmrLabel) || this.IsValidRmrType (this._NAME_CREATE.RmrType));
		}
		
		public virtual void GetEPAConfigString (ref string configString)
		{
			// Prefixes every line with 0 and the ID. With ID 5, the first line starts 0,5,0,0, and
			// ends with NAME_CREATE_NML formatted by the current culture.
			string s = string.Format ("{0},{1},", 0, this.ID);
			GetEPAConfigString (s, ref configString);
		}
		
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{
			// Appends rather than replaces, writing one line per payload value in parameter-number
			// order 0 to 7, each ending in CR LF.
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_NML_ParameterNumber, this.NAME_CREATE_NML);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_NM_ParameterNumber, this.NAME_CREATE_NM);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_O1_ParameterNumber, this.NAME_CREATE_O1);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_EPT_ParameterNumber, this.NAME_CREATE_EPT);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_EPNI_ParameterNumber, this.NAME_CREATE_EPNI);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_EPNF_ParameterNumber, this.NAME_CREATE_EPNF);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_MSGL_ParameterNumber, this.NAME_CREATE_MSGL);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, NAME_CREATE_MSG_ParameterNumber, this.NAME_CREATE_MSG);
		}
		
		public virtual void GetEPAGroupConfigString (ref string configString)
		{
			// Unlike the config overloads, this replaces configString with just 0 and the ID, such
			// as 0,5 for ID 5.
			configString = string.Format ("{0},{1}", 0, this.ID);
		}
		
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			// Only sub-block 0 has parameters, so any other sub-block, or a parameter number above
			// 7, leaves macrostring empty. For example, prefix P with parameter 1 gives P,
			// followed by NAME_CREATE_NM.
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
				case 0:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_NML);
					break;
				case 1:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_NM);
					break;
				case 2:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_O1);
					break;
				case 3:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_EPT);
					break;
				case 4:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_EPNI);
					break;
				case 5:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_EPNF);
					break;
				case 6:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_MSGL);
					break;
				case 7:
					macrostring = string.Format ("{0},{1}", prefix, this.NAME_CREATE_MSG);
					break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength (ref string payloadLength)
		{
			// Adds the fixed widths 4 + 0 + 2 + 2 + 4 + 4 + 4 + 0 + 0 = 20. The two strings and
			// the ID add nothing, so the reported length covers only the numeric fields.
			uint payloadlength = NAME_CREATE_NML_MaxParameterSize + NAME_CREATE_NM_MaxParameterSize + NAME_CREATE_O1_MaxParameterSize + NAME_CREATE_EPT_MaxParameterSize + NAME_CREATE_EPNI_MaxParameterSize + NAME_CREATE_EPNF_MaxParameterSize + NAME_CREATE_MSGL_MaxParameterSize + NAME_CREATE_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format ("{0}", payloadlength);
		}
		
		public virtual void GetEPACommandPayload (ref string payload)
		{
			// Appends the fields in parameter-number order, with each number converted by C1Packet
			// using its MaxParameterSize and the length of its text form. SetEPACommandPayload
			// finds each string's end from NAME_CREATE_NML and NAME_CREATE_MSGL, so those two must
			// equal the string lengths for the payload to read back unchanged.
			payload = payload + C1Packet.ConvertNumberToString (this.NAME_CREATE_NML, NAME_CREATE_NML_MaxParameterSize, this.NAME_CREATE_NML.ToString ().Length);
			// The name text goes in whole, with no length prefix of its own.
			payload += this.NAME_CREATE_NM;
			payload = payload + C1Packet.ConvertNumberToString (this.NAME_CREATE_O1, NAME_CREATE_O1_MaxParameterSize, this.NAME_CREATE_O1.ToString ().Length);
			payload = payload + C1Packet.ConvertNumberToString (this.NAME_CREATE_EPT, NAME_CREATE_EPT_MaxParameterSize, this.NAME_CREATE_EPT.ToString ().Length);
			payload = payload + C1Packet.ConvertNumberToString (this.NAME_CREATE_EPNI, NAME_CREATE_EPNI_MaxParameterSize, this.NAME_CREATE_EPNI.ToString ().Length);
			payload = payload + C1Packet.ConvertNumberToString (this.NAME_CREATE_EPNF, NAME_CREATE_EPNF_MaxParameterSize, this.NAME_CREATE_EPNF.ToString ().Length);
			payload = payload + C1Packet.ConvertNumberToString (this.NAME_CREATE_MSGL, NAME_CREATE_MSGL_MaxParameterSize, this.NAME_CREATE_MSGL.ToString ().Length);
			// The message text closes the payload, and nothing follows it.
			payload += this.NAME_CREATE_MSG;
		}
		
		public virtual void SetEPACommandPayload (string payload)
		{
			// offset is passed by ref and advanced by each C1Packet read, so the fields must be
			// read in exactly the order they were written.
			int offset = 0;
			this.NAME_CREATE_NML = C1Packet.ConvertStringToNumber (payload, ref offset, NAME_CREATE_NML_MaxParameterSize);
			int stringLen = 0;
			// The decoded NAME_CREATE_NML, after the setter's clamping and validation, is the
			// character count of the next string, and Convert.ToInt32 rounds a fractional value.
			// If the payload is shorter than offset plus that count, Substring throws
			// ArgumentOutOfRangeException.
			stringLen = Convert.ToInt32 (this.NAME_CREATE_NML);
			// NUL characters at either end of the extracted text are trimmed off before storing.
			this.NAME_CREATE_NM = payload.Substring (offset, stringLen).Trim ('\0');
			offset += stringLen;
			this.NAME_CREATE_O1 = C1Packet.ConvertStringToNumber (payload, ref offset, NAME_CREATE_O1_MaxParameterSize);
			this.NAME_CREATE_EPT = C1Packet.ConvertStringToNumber (payload, ref offset, NAME_CREATE_EPT_MaxParameterSize);
			this.NAME_CREATE_EPNI = C1Packet.ConvertStringToNumber (payload, ref offset, NAME_CREATE_EPNI_MaxParameterSize);
			this.NAME_CREATE_EPNF = C1Packet.ConvertStringToNumber (payload, ref offset, NAME_CREATE_EPNF_MaxParameterSize);
			this.NAME_CREATE_MSGL = C1Packet.ConvertStringToNumber (payload, ref offset, NAME_CREATE_MSGL_MaxParameterSize);
			// NAME_CREATE_MSGL drives the length of the trailing message the same way. ID,
			// RmrLabel and RmrType are left unchanged by parsing.
			stringLen = Convert.ToInt32 (this.NAME_CREATE_MSGL);
			this.NAME_CREATE_MSG = payload.Substring (offset, stringLen).Trim ('\0');
			offset += stringLen;
		}
		
		public virtual void SetSendNotification (bool send = true)
		{
			// Turning this off silences PropertyChanged from every setter until it is turned back
			// on, and values are still stored meanwhile.
			this._SendNotification = send;
		}

		/// <summary>
		/// Backing storage for all eleven values. Setters write it only after clamping and
		/// validation, while Equals and IsValid read it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SNAME_CREATE {
			public decimal NAME_CREATE_NML;
			public string NAME_CREATE_NM;
			public decimal NAME_CREATE_O1;
			public decimal NAME_CREATE_EPT;
			public decimal NAME_CREATE_EPNI;
			public decimal NAME_CREATE_EPNF;
			public decimal NAME_CREATE_MSGL;
			public string NAME_CREATE_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		private SNAME_CREATE _NAME_CREATE;
		protected List<XElement> _UnknownNodes = new List<XElement> ();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
		protected bool _SendNotification = true;
		
		protected bool IsValidNAME_CREATE_NML (decimal name_create_nml)
		{
			bool isValid = true;
			// Scales the value by 1000 and requires the result to lie in -999000..9999000 and be a
			// multiple of 10, which means at most two decimal places, though the exact maximum
			// 9999 bypasses the second check. For example, 12.34 gives 12340 and passes, while
			// 12.345 gives 12345 and fails.
			if ((Convert.ToInt64 ((name_create_nml * new decimal (1000))) >= -999000 && Convert.ToInt64 ((name_create_nml * new decimal (1000))) <= 9999000))
			{
				if (Convert.ToInt64 ((name_create_nml * new decimal (1000))) % 10 != 0 && name_create_nml != new decimal (9999000, 0, 0, false, 3))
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
		
		protected bool IsValidNAME_CREATE_NM (string name_create_nm)
		{
			bool isValid = true;
			// Null, or text longer than 65535 characters, is invalid, and empty text is allowed.
			if (name_create_nm == null || name_create_nm.Length < 0 || name_create_nm.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidNAME_CREATE_O1 (decimal name_create_o1)
		{
			bool isValid = true;
			// Uses the same scaled check as IsValidNAME_CREATE_NML with bounds -9000..99000, which
			// means -9 to 99 with up to two decimals.
			if ((Convert.ToInt64 ((name_create_o1 * new decimal (1000))) >= -9000 && Convert.ToInt64 ((name_create_o1 * new decimal (1000))) <= 99000))
			{
				if (Convert.ToInt64 ((name_create_o1 * new decimal (1000))) % 10 != 0 && name_create_o1 != new decimal (99000, 0, 0, false, 3))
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
		
		protected bool IsValidNAME_CREATE_EPT (decimal name_create_ept)
		{
			bool isValid = true;
			// Uses the same bounds as IsValidNAME_CREATE_O1.
			if ((Convert.ToInt64 ((name_create_ept * new decimal (1000))) >= -9000 && Convert.ToInt64 ((name_create_ept * new decimal (1000))) <= 99000))
			{
				if (Convert.ToInt64 ((name_create_ept * new decimal (1000))) % 10 != 0 && name_create_ept != new decimal (99000, 0, 0, false, 3))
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
		
		protected bool IsValidNAME_CREATE_EPNI (decimal name_create_epni)
		{
			bool isValid = true;
			// Uses the same bounds and two-decimal rule as IsValidNAME_CREATE_NML.
			if ((Convert.ToInt64 ((name_create_epni * new decimal (1000))) >= -999000 && Convert.ToInt64 ((name_create_epni * new decimal (1000))) <= 9999000))
			{
				if (Convert.ToInt64 ((name_create_epni * new decimal (1000))) % 10 != 0 && name_create_epni != new decimal (9999000, 0, 0, false, 3))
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
		
		protected bool IsValidNAME_CREATE_EPNF (decimal name_create_epnf)
		{
			bool isValid = true;
			if ((Convert.ToInt64 ((name_create_epnf * new decimal (1000))) >= -999000 && Convert.ToInt64 ((name_create_epnf * new decimal (1000))) <= 9999000))
			{
				if (Convert.ToInt64 ((name_create_epnf * new decimal (1000))) % 10 != 0 && name_create_epnf != new decimal (9999000, 0, 0, false, 3))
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
		
		protected bool IsValidNAME_CREATE_MSGL (decimal name_create_msgl)
		{
			bool isValid = true;
			if ((Convert.ToInt64 ((name_create_msgl * new decimal (1000))) >= -999000 && Convert.ToInt64 ((name_create_msgl * new decimal (1000))) <= 9999000))
			{
				if (Convert.ToInt64 ((name_create_msgl * new decimal (1000))) % 10 != 0 && name_create_msgl != new decimal (9999000, 0, 0, false, 3))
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
		
		protected bool IsValidNAME_CREATE_MSG (string name_create_msg)
		{
			bool isValid = true;
			if (name_create_msg == null || name_create_msg.Length < 0 || name_create_msg.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidID (uint id)
		{
			bool isValid = true;
			// Accepts IDs up to 4294967040, the same cap the ID setter clamps to.
			if ((id >= 0 && id <= 4294967040))
			{
				if (id % 1 != 0 && id != 4294967040)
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
		
		protected bool IsValidRmrLabel (string rmrlabel)
		{
			bool isValid = true;
			// Labels and types may be empty but not null, and may hold at most 255 characters.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		
		protected bool IsValidRmrType (string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
		
		/// <summary>
		/// Raised by the setters through OnPropertyChanged, with the property name as the argument.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged (string name)
		{
			// Checks _SendNotification again, so a direct call is also suppressed while
			// notifications are off. It does nothing when no handler is attached.
			if (this.PropertyChanged != null && _SendNotification)
			{
				PropertyChanged.Invoke (this, new PropertyChangedEventArgs (name));
			}
		}
	}
}
