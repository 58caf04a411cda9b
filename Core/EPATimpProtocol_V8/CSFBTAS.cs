/*
 * Holds one service block's seven parameters in a packed private struct and exposes them as
 * properties. Each setter clamps numeric input, runs a per-field check, stores the value only if
 * it passes, and raises PropertyChanged. The two length fields and two text fields are the wire
 * parameters. They are written out as config lines, single macro values or a concatenated command
 * payload, and read back from a payload in the same order, where each length sets how many
 * characters the following text takes. ID and the Rmr strings take part in copying, equality and
 * hashing, and only ID reaches the config prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CSFBTAS : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property, read and written through _SFBTAS. Sequential layout
		/// with Pack = 1 fixes the field order with no padding between fields.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SSFBTAS
		{
			//BLOCK Encryption Key Declaration
			// The TAS B1 parameters of an RTAS



			public decimal SFBTAS_BXNL;



			public string SFBTAS_BXN;



			// ENCRYPTED MIKEY PACKET LENGTH



			public decimal SFBTAS_MSGL;



			public string SFBTAS_MSG;



			// UNIQUE BLOCK IDENTIFIER



			// BLOCK Message Protocol TIMP.V8 Service Block
			// Field definitions are common to all Service Blocks



			public uint ID;







			// EPA Radio parameters of the RTAS



			public string RmrLabel;



			public string RmrType;

		}
		/// <summary>
		/// A value-type field, so assigning _SFBTAS.X in the setters changes this instance's copy
		/// in place; a copy of the struct taken elsewhere would not see those changes.
		/// </summary>
		SSFBTAS _SFBTAS;


		protected List<XElement> _UnknownNodes = new List<XElement> ();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
		protected bool		_SendNotification = true;

		public CSFBTAS ()
		{
			// Strings start non-null here because SetDefaultValues is virtual and a derived
			// override might not assign them, while the getters hand these fields out as they are.
			_SFBTAS.SFBTAS_BXN = string.Empty;
			_SFBTAS.SFBTAS_MSG = string.Empty;
			// BLOCK Message Protocol TIMP.V8 Service Block
			// Field definitions are common to all Service Blocks

			// EPA Radio parameters of the RTAS
			_SFBTAS.RmrLabel = string.Empty;
			_SFBTAS.RmrType = string.Empty;
			SetDefaultValues ();
		}

		/// <summary>
		/// Chains to the default constructor first, then copies each field through the public
		/// setters, so copied values are clamped and checked again; no handler can be attached yet,
		/// so no event is delivered. A null argument throws inside SetValues.
		/// </summary>
		public CSFBTAS (CSFBTAS sfbtas) : this ()
		{
			SetValues (sfbtas);
		}

		~CSFBTAS ()
		{
		}

		//BLOCK Encryption Key Declaration
		// The TAS B1 parameters of an RTAS
		public decimal SFBTAS_BXNL {
			get { return _SFBTAS.SFBTAS_BXNL; }
			// The notification below is raised on every assignment while _SendNotification is
			// true, even when the value is unchanged or refused. Input is clamped first, e.g.
			// 12345 becomes 9999.000 and -5000 becomes -999.000, and IsValidSFBTAS_BXNL can still
			// refuse it and keep the old value.
			set { if (value != _SFBTAS.SFBTAS_BXNL) {
					decimal val = value;
					if(val > 9999.000m)
					{
						val = 9999.000m;
					}
					if(val < -999.000m)
					{
						val = -999.000m;
					}
					if (IsValidSFBTAS_BXNL(val))
						_SFBTAS.SFBTAS_BXNL = val;
			} if (_SendNotification) OnPropertyChanged ("SFBTAS_BXNL");}
		}
		public string SFBTAS_BXN {
			get { return _SFBTAS.SFBTAS_BXN; }
			// Text is replaced only when the check accepts it; null or more than 65535 characters
			// leaves the previous text in place.
			set { if (value != _SFBTAS.SFBTAS_BXN) {
					string val = value;
					if (IsValidSFBTAS_BXN (val))
						_SFBTAS.SFBTAS_BXN = val;
			} if (_SendNotification) OnPropertyChanged ("SFBTAS_BXN");}
		}



		// ENCRYPTED MIKEY PACKET LENGTH
		public decimal SFBTAS_MSGL {
			get { return _SFBTAS.SFBTAS_MSGL; }
			// Same clamp and check as SFBTAS_BXNL, over the same -999.000 to 9999.000 range.
			set { if (value != _SFBTAS.SFBTAS_MSGL) {
					decimal val = value;
					if(val > 9999.000m)
					{
						val = 9999.000m;
					}
					if(val < -999.000m)
					{
						val = -999.000m;
					}
					if (IsValidSFBTAS_MSGL(val))
						_SFBTAS.SFBTAS_MSGL = val;
			} if (_SendNotification) OnPropertyChanged ("SFBTAS_MSGL");}
		}
		public string SFBTAS_MSG {
			get { return _SFBTAS.SFBTAS_MSG; }
			set { if (value != _SFBTAS.SFBTAS_MSG) {
					string val = value;
					if (IsValidSFBTAS_MSG (val))
						_SFBTAS.SFBTAS_MSG = val;
			} if (_SendNotification) OnPropertyChanged ("SFBTAS_MSG");}
		}

		// UNIQUE BLOCK IDENTIFIER
		public uint ID {
			get { return _SFBTAS.ID; }
			// Values above 4294967040 are clamped to it before the check.
			set { if (value != _SFBTAS.ID) {
					uint val = value;
					if(val > 4294967040u)
					{
						val = 4294967040u;
					}
					if(val < 0u)
					{
						val = 0u;
					}
					if (IsValidID(val))
						_SFBTAS.ID = val;
			} if (_SendNotification) OnPropertyChanged ("ID");}
		}

		// EPA Radio parameters of the RTAS
		public string RmrLabel {
			get { return _SFBTAS.RmrLabel; }
			// Label and type accept non-null text of up to 255 characters; anything else is
			// ignored.
			set { if (value != _SFBTAS.RmrLabel) {
					string val = value;
					if (IsValidRmrLabel (val))
						_SFBTAS.RmrLabel = val;
			} if (_SendNotification) OnPropertyChanged ("RmrLabel");}
		}
		public string RmrType {
			get { return _SFBTAS.RmrType; }
			set { if (value != _SFBTAS.RmrType) {
					string val = value;
					if (IsValidRmrType (val))
						_SFBTAS.RmrType = val;
			} if (_SendNotification) OnPropertyChanged ("RmrType");}
		}

		/// <summary>
		/// ParameterNumber for the four SFBTAS_ fields matches the index written by
		/// GetEPAConfigString and switched on in GetEPAMacroString. MaxParameterSize values are
		/// summed by GetEPAPayloadLength and passed to C1Packet as field widths.
		/// </summary>
		public static uint SFBTAS_BXNL_ParameterNumber { get { return 0; } }
		public static uint SFBTAS_BXNL_MaxParameterSize { get { return 4; } }
		public static uint SFBTAS_BXNL_PropertyID { get { return 5235; } }
		public static uint SFBTAS_BXN_ParameterNumber { get { return 1; } }
		public static uint SFBTAS_BXN_MaxParameterSize { get { return 0; } }
		public static uint SFBTAS_BXN_PropertyID { get { return 5236; } }
		public static uint SFBTAS_MSGL_ParameterNumber { get { return 2; } }
		public static uint SFBTAS_MSGL_MaxParameterSize { get { return 4; } }
		public static uint SFBTAS_MSGL_PropertyID { get { return 5237; } }
		public static uint SFBTAS_MSG_ParameterNumber { get { return 3; } }
		public static uint SFBTAS_MSG_MaxParameterSize { get { return 0; } }
		public static uint SFBTAS_MSG_PropertyID { get { return 5238; } }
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
		/// Assigns through the setters, so each default passes the same clamp and check and raises
		/// a notification when notifications are enabled.
		/// </summary>
		public virtual void SetDefaultValues ()
		{
			SFBTAS_BXNL = 0.000m;
			SFBTAS_BXN = "";
			SFBTAS_MSGL = 0.000m;
			SFBTAS_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues (CSFBTAS sfbtas)
		{
			SFBTAS_BXNL = sfbtas.SFBTAS_BXNL;
			SFBTAS_BXN = sfbtas.SFBTAS_BXN;
			SFBTAS_MSGL = sfbtas.SFBTAS_MSGL;
			SFBTAS_MSG = sfbtas.SFBTAS_MSG;
			ID = sfbtas.ID;
			RmrLabel = sfbtas.RmrLabel;
			RmrType = sfbtas.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields rather than the properties; strings compare by value,
		/// so two distinct objects with equal text and numbers are equal.
		/// </summary>
		public override bool Equals (System.Object other)
		{
			if (other is CSFBTAS)
			{
				CSFBTAS o = (CSFBTAS)other;
				return _SFBTAS.SFBTAS_BXNL == o._SFBTAS.SFBTAS_BXNL
					&& _SFBTAS.SFBTAS_BXN == o._SFBTAS.SFBTAS_BXN
					&& _SFBTAS.SFBTAS_MSGL == o._SFBTAS.SFBTAS_MSGL
					&& _SFBTAS.SFBTAS_MSG == o._SFBTAS.SFBTAS_MSG
					&& _SFBTAS.ID == o._SFBTAS.ID
					&& _SFBTAS.RmrLabel == o._SFBTAS.RmrLabel
					&& _SFBTAS.RmrType == o._SFBTAS.RmrType;
			}
			return false;
		}

		public override int GetHashCode ()
		{
			// Combines all seven fields with the 17/31 multiply-add; unchecked lets the arithmetic
			// wrap instead of throwing, and null strings hash like empty ones so a null field
			// cannot throw here.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _SFBTAS.SFBTAS_BXNL.GetHashCode ();
				hash = hash * 31 + (_SFBTAS.SFBTAS_BXN ?? string.Empty).GetHashCode ();
				hash = hash * 31 + _SFBTAS.SFBTAS_MSGL.GetHashCode ();
				hash = hash * 31 + (_SFBTAS.SFBTAS_MSG ?? string.Empty).GetHashCode ();
				hash = hash * 31 + _SFBTAS.ID.GetHashCode ();
				hash = hash * 31 + (_SFBTAS.RmrLabel ?? string.Empty).GetHashCode ();
				hash = hash * 31 + (_SFBTAS.RmrType ?? string.Empty).GetHashCode ();
				return hash;
			}
		}

		public virtual bool IsValid ()
		{
			return IsValidSFBTAS_BXNL (_SFBTAS.SFBTAS_BXNL)
				|| IsValidSFBTAS_BXN (_SFBTAS.SFBTAS_BXN)
				|| IsValidSFBTAS_MSGL (_SFBTAS.SFBTAS_MSGL)
				|| IsValidSFBTAS_MSG (_SFBTAS.SFBTAS_MSG)
				|| IsValidID (_SFBTAS.ID)
				|| IsValidRmrLabel (_SFBTAS.RmrLabel)
				|| IsValidRmrType (_SFBTAS.RmrType);
		}

		/// <summary>
		/// Builds the per-line prefix from a fixed 0 and the ID, e.g. ID 7 gives "0,7,", then
		/// delegates to the overload.
		/// </summary>
		public virtual void GetEPAConfigString (ref string configString)
		{
			string configBeginning = string.Format ("{0},{1},", (ushort)0, ID);
			GetEPAConfigString (configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per wire parameter and never clears configString first;
		/// with prefix "0,7," and SFBTAS_BXNL 4 the first line is "0,7,0,0,4". ID and the Rmr
		/// fields are not written as lines.
		/// </summary>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, SFBTAS_BXNL);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, SFBTAS_BXN);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, SFBTAS_MSGL);
			configString += string.Format ("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, SFBTAS_MSG);
		}

		/// <summary>
		/// Replaces configString rather than appending, giving only the group prefix without a
		/// trailing comma, e.g. "0,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString (ref string configString)
		{
			configString = string.Format ("{0},{1}", (ushort)0, ID);
		}

		/// <summary>
		/// Clears the output first. Only sub-block 0 with parameter 0 to 3 yields "prefix,value";
		/// any other pair leaves it empty.
		/// </summary>
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
				case 0:
					macrostring = string.Format ("{0},{1}", prefix, SFBTAS_BXNL);
					break;
				case 1:
					macrostring = string.Format ("{0},{1}", prefix, SFBTAS_BXN);
					break;
				case 2:
					macrostring = string.Format ("{0},{1}", prefix, SFBTAS_MSGL);
					break;
				case 3:
					macrostring = string.Format ("{0},{1}", prefix, SFBTAS_MSG);
					break;
				}
			}
		}

		/// <summary>
		/// Sums the field widths: 4 + 0 + 4 + 0 + 0 = 8, so the two text fields add nothing to the
		/// reported length.
		/// </summary>
		public virtual void GetEPAPayloadLength (ref string payloadLength)
		{
			uint length = SFBTAS_BXNL_MaxParameterSize + SFBTAS_BXN_MaxParameterSize + SFBTAS_MSGL_MaxParameterSize + SFBTAS_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format ("{0}", length);
		}

		/// <summary>
		/// Appends in wire order: length, its text, second length, its text. Each number goes to
		/// C1Packet with width 4 and the length of its own decimal text.
		/// </summary>
		public virtual void GetEPACommandPayload (ref string payload)
		{
			payload += C1Packet.ConvertNumberToString (SFBTAS_BXNL, SFBTAS_BXNL_MaxParameterSize, SFBTAS_BXNL.ToString ().Length);
			payload += SFBTAS_BXN;
			payload += C1Packet.ConvertNumberToString (SFBTAS_MSGL, SFBTAS_MSGL_MaxParameterSize, SFBTAS_MSGL.ToString ().Length);
			payload += SFBTAS_MSG;
		}

		/// <summary>
		/// Reads fields in the same order GetEPACommandPayload writes them, sharing one index that
		/// each read advances; each parsed length decides how many characters the next text takes.
		/// The length is read back from the property, so a refused value uses the old stored one,
		/// and Convert.ToInt32 rounds a fractional length.
		/// </summary>
		public virtual void SetEPACommandPayload (string payload)
		{
			int index = 0;
			SFBTAS_BXNL = C1Packet.ConvertStringToNumber (payload, ref index, SFBTAS_BXNL_MaxParameterSize);
			int length = Convert.ToInt32 (SFBTAS_BXNL);
			SFBTAS_BXN = ReadPayloadField (payload, ref index, length);
			SFBTAS_MSGL = C1Packet.ConvertStringToNumber (payload, ref index, SFBTAS_MSGL_MaxParameterSize);
			length = Convert.ToInt32 (SFBTAS_MSGL);
			SFBTAS_MSG = ReadPayloadField (payload, ref index, length);
		}

		private static string ReadPayloadField (string payload, ref int index, int length)
		{
			// Clamps the start into the string and the count to what remains, so a short payload
			// yields a shorter or empty field instead of throwing. For example, with payload
			// length 10, index 4 and count 20, it reads 6 characters and leaves index at 10. NUL
			// padding is trimmed from both ends.
			int start = Math.Min (Math.Max (index, 0), payload.Length);
			int count = Math.Min (Math.Max (length, 0), payload.Length - start);
			index = start + count;
			return payload.Substring (start, count).Trim ('\0');
		}

		/// <summary>
		/// The flag is checked both in each setter and in OnPropertyChanged, and stays as set until
		/// called again.
		/// </summary>
		public virtual void SetSendNotification (bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidSFBTAS_BXNL (decimal sfbtas_bxnl)
		{
			// Works in thousandths: the value times 1000, rounded to a long, must lie in
			// -999000..9999000 and be a multiple of 10 unless it is exactly 9999. E.g. 1.25 gives
			// 1250 and passes, 1.255 gives 1255 and fails.
			bool valid = true;
			if (Convert.ToInt64 (sfbtas_bxnl * 1000) < Convert.ToInt64 (-999000.000m) || Convert.ToInt64 (sfbtas_bxnl * 1000) > Convert.ToInt64 (9999000.000m))
				valid = false;
			else if (Convert.ToInt64 (sfbtas_bxnl * 1000) % Convert.ToInt64 (10.000m) != 0 && sfbtas_bxnl != 9999.000m)
				valid = false;
			return valid;
		}

		protected bool IsValidSFBTAS_BXN (string sfbtas_bxn)
		{
			bool valid = true;
			// Only null and text longer than 65535 characters fail; empty text passes.
			if (sfbtas_bxn == null || sfbtas_bxn.Length < 0 || sfbtas_bxn.Length > 65535)
				valid = false;
			return valid;
		}

		protected bool IsValidSFBTAS_MSGL (decimal sfbtas_msgl)
		{
			bool valid = true;
			if (Convert.ToInt64 (sfbtas_msgl * 1000) < Convert.ToInt64 (-999000.000m) || Convert.ToInt64 (sfbtas_msgl * 1000) > Convert.ToInt64 (9999000.000m))
				valid = false;
			else if (Convert.ToInt64 (sfbtas_msgl * 1000) % Convert.ToInt64 (10.000m) != 0 && sfbtas_msgl != 9999.000m)
				valid = false;
			return valid;
		}

		protected bool IsValidSFBTAS_MSG (string sfbtas_msg)
		{
			bool valid = true;
			if (sfbtas_msg == null || sfbtas_msg.Length < 0 || sfbtas_msg.Length > 65535)
				valid = false;
			return valid;
		}

		protected bool IsValidID (uint id)
		{
			bool valid = true;
			// Rejects only values above 4294967040.
			if (id < 0 || id > 4294967040u)
				valid = false;
			else if (id % 1 != 0 && id != 4294967040u)
				valid = false;
			return valid;
		}

		protected bool IsValidRmrLabel (string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				valid = false;
			return valid;
		}

		protected bool IsValidRmrType (string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				valid = false;
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged (string name)
		{
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged (this, new PropertyChangedEventArgs (name));
		}
	}
}
