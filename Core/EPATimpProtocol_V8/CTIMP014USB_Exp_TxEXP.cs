/*
 * Holds a serial-number string plus an ID and two Rmr text fields in a private sequential struct,
 * and exposes each through a property whose setter validates before storing and then raises
 * PropertyChanged while notifications are on. After the constructor seeds the strings, defaults
 * and copies go through those same setters, so later values pass the same checks. Static accessors
 * publish each field's parameter number, maximum size and property ID, which the EPA string and
 * payload builders read. The payload carries only the serial number, as text of up to 32
 * characters, and is read back by fixed-width slicing.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using global::System.Collections.Generic;

namespace EPATimpProtocol_V8
{
	public class CTIMP014USB_Exp_TxEXP : INotifyPropertyChanged
	{
		// Structure for all data members including inherited data members (parent chain)
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014USB_Exp_TxEXP
		{
			public string TIMP014USB_Exp_TxEXP_EXP_SN;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		// Structure for all data members
		private STIMP014USB_Exp_TxEXP _TIMP014USB_Exp_TxEXP;

		// Protected
		protected List<XElement> _UnknownNodes;
		protected List<XAttribute> _UnknownAttributes;
		/// <summary>
		/// Gate checked in every setter and again in OnPropertyChanged; the constructor sets it
		/// true, and SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification;

		// Constructors/Destructors
		public CTIMP014USB_Exp_TxEXP() : base()
		{
			_UnknownNodes = new List<XElement>();
			_UnknownAttributes = new List<XAttribute>();
			_SendNotification = true;

			// Seeded directly on the struct, bypassing validation and notification, so the string
			// fields hold empty strings rather than null before SetDefaultValues runs the setters.
			_TIMP014USB_Exp_TxEXP.TIMP014USB_Exp_TxEXP_EXP_SN = string.Empty;
			_TIMP014USB_Exp_TxEXP.RmrLabel = string.Empty;
			_TIMP014USB_Exp_TxEXP.RmrType = string.Empty;

			// SetDefaultValues is virtual, so an override runs here, before any derived
			// constructor body has executed.
			SetDefaultValues();
		}

		/// <summary>
		/// this() sets defaults first, then SetValues copies the source through the setters; a null
		/// argument throws NullReferenceException when SetValues reads it.
		/// </summary>
		public CTIMP014USB_Exp_TxEXP(CTIMP014USB_Exp_TxEXP timp014usb_exp_txexp) : this()
		{
			SetValues(timp014usb_exp_txexp);
		}

		~CTIMP014USB_Exp_TxEXP()
		{
		}

		// Property accessors for individual data members including inherited data members (parent chain)
		public string TIMP014USB_Exp_TxEXP_EXP_SN
		{
			get { return _TIMP014USB_Exp_TxEXP.TIMP014USB_Exp_TxEXP_EXP_SN; }
			set
			{
				// An equal value, or one that is null or longer than 32 characters, leaves the
				// stored string as it is, yet PropertyChanged is still raised below whenever
				// notifications are on.
				if (value != _TIMP014USB_Exp_TxEXP.TIMP014USB_Exp_TxEXP_EXP_SN)
				{
					string realValue = value;

					if (IsValidTIMP014USB_Exp_TxEXP_EXP_SN(realValue))
						_TIMP014USB_Exp_TxEXP.TIMP014USB_Exp_TxEXP_EXP_SN = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("TIMP014USB_Exp_TxEXP_EXP_SN");
			}
		}
		public UInt32 ID
		{
			get { return _TIMP014USB_Exp_TxEXP.ID; }
			set
			{
				if (value != _TIMP014USB_Exp_TxEXP.ID)
				{
					UInt32 realValue = value;

					// Values above 0xFFFFFF00 are clamped down to it, so 0xFFFFFFFF is stored as
					// 0xFFFFFF00, which IsValidID accepts.
					if (realValue > 0xFFFFFF00)
						realValue = 0xFFFFFF00;
					if (realValue < 0x00000000)
						realValue = 0x00000000;

					if (IsValidID(realValue))
						_TIMP014USB_Exp_TxEXP.ID = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _TIMP014USB_Exp_TxEXP.RmrLabel; }
			set
			{
				if (value != _TIMP014USB_Exp_TxEXP.RmrLabel)
				{
					string realValue = value;

					if (IsValidRmrLabel(realValue))
						_TIMP014USB_Exp_TxEXP.RmrLabel = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _TIMP014USB_Exp_TxEXP.RmrType; }
			set
			{
				if (value != _TIMP014USB_Exp_TxEXP.RmrType)
				{
					string realValue = value;

					if (IsValidRmrType(realValue))
						_TIMP014USB_Exp_TxEXP.RmrType = realValue;
				}

				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// Serial number is parameter 1 with a 32-character maximum, while the ID and Rmr fields
		/// report parameter number and size 0, so only the serial number adds to the payload
		/// length.
		/// </summary>
		public static UInt32 TIMP014USB_Exp_TxEXP_EXP_SN_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 TIMP014USB_Exp_TxEXP_EXP_SN_MaxParameterSize
		{
			get { return 32; }
		}

		public static UInt32 TIMP014USB_Exp_TxEXP_EXP_SN_PropertyID
		{
			get { return 2259; }
		}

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

		/// <summary>
		/// Resets through the setters, so with notifications on it raises PropertyChanged for all
		/// four properties even when the values already match.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014USB_Exp_TxEXP_EXP_SN = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copying through the setters revalidates each source value and re-clamps ID, and each
		/// assignment may raise PropertyChanged.
		/// </summary>
		public void SetValues(CTIMP014USB_Exp_TxEXP timp014usb_exp_txexp)
		{
			TIMP014USB_Exp_TxEXP_EXP_SN = timp014usb_exp_txexp.TIMP014USB_Exp_TxEXP_EXP_SN;
			ID = timp014usb_exp_txexp.ID;
			RmrLabel = timp014usb_exp_txexp.RmrLabel;
			RmrType = timp014usb_exp_txexp.RmrType;
		}

		/// <summary>
		/// Compares the four stored fields, strings by ordinal equality; null or an object of
		/// another type gives false.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			bool result = other is CTIMP014USB_Exp_TxEXP;

			if (result == true)
			{
				result = (((CTIMP014USB_Exp_TxEXP)other)._TIMP014USB_Exp_TxEXP.TIMP014USB_Exp_TxEXP_EXP_SN == _TIMP014USB_Exp_TxEXP.TIMP014USB_Exp_TxEXP_EXP_SN);
				result = result && (((CTIMP014USB_Exp_TxEXP)other)._TIMP014USB_Exp_TxEXP.ID == _TIMP014USB_Exp_TxEXP.ID);
				result = result && (((CTIMP014USB_Exp_TxEXP)other)._TIMP014USB_Exp_TxEXP.RmrLabel == _TIMP014USB_Exp_TxEXP.RmrLabel);
				result = result && (((CTIMP014USB_Exp_TxEXP)other)._TIMP014USB_Exp_TxEXP.RmrType == _TIMP014USB_Exp_TxEXP.RmrType);
			}

			return result;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The checks are joined with ||, so this returns true as soon as any one field passes,
		/// evaluated left to right.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP014USB_Exp_TxEXP_EXP_SN(_TIMP014USB_Exp_TxEXP.TIMP014USB_Exp_TxEXP_EXP_SN) || IsValidID(_TIMP014USB_Exp_TxEXP.ID) || IsValidRmrLabel(_TIMP014USB_Exp_TxEXP.RmrLabel) || IsValidRmrType(_TIMP014USB_Exp_TxEXP.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix from sub-block 4 and the ID, so ID 7 gives "4,7,", which is passed
			// to the two-argument overload.
			string subBlockNumber = string.Format("{0},{1},", (UInt16)4, ID);

			GetEPAConfigString(subBlockNumber, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces rather than appends, so ID 7 yields "4,7".
			configString = string.Format("{0},{1}", (UInt16)4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string baseMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 4)
			{
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 + 0, so payloadLength becomes "32".
			UInt32 tempPayloadLength = TIMP014USB_Exp_TxEXP_EXP_SN_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", tempPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the serial-number text unchanged to whatever the caller has already
			// accumulated in payload.
			payload += TIMP014USB_Exp_TxEXP_EXP_SN;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			// Takes exactly 32 characters from the start and trims NUL characters from both ends
			// before the setter validates them; a payload shorter than 32 characters makes
			// Substring throw ArgumentOutOfRangeException.
			TIMP014USB_Exp_TxEXP_EXP_SN = payload.Substring(index, (int)TIMP014USB_Exp_TxEXP_EXP_SN_MaxParameterSize).Trim('\0');
			index += (int)TIMP014USB_Exp_TxEXP_EXP_SN_MaxParameterSize;
		}

		/// <summary>
		/// Passing false suppresses the event both in the setters and in OnPropertyChanged until it
		/// is set back to true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014USB_Exp_TxEXP_EXP_SN(string timp014usb_exp_txexp_exp_sn)
		{
			bool result = true;

			// Accepts any non-null string of 0 to 32 characters, matching the serial number's
			// maximum parameter size.
			if ((timp014usb_exp_txexp_exp_sn == null) || timp014usb_exp_txexp_exp_sn.Length < 0 || timp014usb_exp_txexp_exp_sn.Length > 32)
				result = false;

			return result;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool result = true;

			// Accepts 0 through 0xFFFFFF00, the same range the ID setter clamps to, so every
			// clamped value passes.
			if (id < 0x00000000 || id > 0xFFFFFF00)
				result = false;
			else if (((id % 1) != 0) && (id != 0xFFFFFF00))
				result = false;

			return result;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;

			// Rmr strings must be non-null and at most 255 characters.
			if ((rmrlabel == null) || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				result = false;

			return result;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;

			if ((rmrtype == null) || rmrtype.Length < 0 || rmrtype.Length > 255)
				result = false;

			return result;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification again, so direct calls from derived classes also honour the
		/// gate; with no subscribers nothing is raised.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
