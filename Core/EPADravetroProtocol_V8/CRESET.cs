/*
 * Holds a reset parameter block in one private struct behind change-notifying properties: two
 * decimal length fields, each paired with a text field, plus an ID and the strings RmrLabel and
 * RmrType. Each setter clamps numbers to a range and runs the matching validity check. When the
 * check fails, the setter silently keeps the old value, then raises PropertyChanged unless
 * notifications are switched off. The four protocol fields, numbered 0 to 3, are written out as
 * config lines, as single macro values and as a command payload, and parsed back from a payload in
 * the same order. ID, RmrLabel and RmrType never go into the payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using PelreTix;
namespace EPADravetroProtocol_V8
{
	public class CRESET : INotifyPropertyChanged
	{
		#region Structures
#pragma warning disable 0169, 0414
//This structure just used to make it easy to store and copy all of the configurable data in one group.
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SRESET
		{
			public decimal RESET_BXNL; //Parameter Number: 0
			public string RESET_BXN; //Parameter Number: 1
			public decimal RESET_MSGL; //Parameter Number: 2
			public string RESET_MSG; //Parameter Number: 3
			public uint ID; //Parameter Number: 0
			public string RmrLabel; //Parameter Number: 0
			public string RmrType; //Parameter Number: 0 
		};
#pragma warning restore 0169, 0414
		#endregion

		#region Private Variables
		/// <summary>
		/// Every property reads and writes this struct, and Equals compares its fields directly, so
		/// adding a field means updating the constructor, SetDefaultValues, SetValues and Equals
		/// together.
		/// </summary>
		private SRESET _RESET;

        // Used to store any element that is not recognized when loading from a file
       protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();

        // Used to store any attribute that is not recognized when loading from a file
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

		/// <summary>
		/// When false, setters still store values but raise no PropertyChanged; SetSendNotification
		/// changes it.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion

		#region Constructors
		public CRESET()
		{
			// The struct's string fields start out null and the string checks reject null, so they
			// are set to empty before any setter runs.
			_RESET.RESET_BXN = string.Empty;
			_RESET.RESET_MSG = string.Empty;
			_RESET.RmrLabel = string.Empty;
			_RESET.RmrType = string.Empty;
		SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies each field through its setter, so the
		/// copied values are clamped and validated again.
		/// </summary>
		public CRESET(CRESET reset) : this()
		{
			SetValues(reset);
		}

		//Destructor
		~CRESET()
		{
		}
		#endregion

		#region Properties
		public decimal RESET_BXNL
		{
			get
			{
				return _RESET.RESET_BXNL;
			}
			set
			{
				// Clamps to -999..9999 before validating: 12000 is stored as 9999, while 12.345
				// stays in range but fails the 0.01-step check, so the old value is kept.
				// PropertyChanged is raised even when nothing was stored.
				if(value!=_RESET.RESET_BXNL)
				{
					decimal newRESET_BXNL = value;
					if (newRESET_BXNL > 9999m) newRESET_BXNL = 9999m;
					if (newRESET_BXNL < (-999m)) newRESET_BXNL = (-999m);
					if (IsValidRESET_BXNL(newRESET_BXNL)) _RESET.RESET_BXNL = newRESET_BXNL; 
				}
				if (_SendNotification) OnPropertyChanged("RESET_BXNL");
			}
		}
		public string RESET_BXN
		{
			get
			{
				return _RESET.RESET_BXN;
			}
			set
			{
				// Null, or text longer than 65535 characters, is rejected and the old text kept.
				if(value!=_RESET.RESET_BXN)
				{
					string newRESET_BXN = value;
					if (IsValidRESET_BXN(newRESET_BXN)) _RESET.RESET_BXN = newRESET_BXN; 
				}
				if (_SendNotification) OnPropertyChanged("RESET_BXN");
			}
		}
		public decimal RESET_MSGL
		{
			get
			{
				return _RESET.RESET_MSGL;
			}
			set
			{
				if(value!=_RESET.RESET_MSGL)
				{
					decimal newRESET_MSGL = value;
					if (newRESET_MSGL > 9999m) newRESET_MSGL = 9999m;
					if (newRESET_MSGL < (-999m)) newRESET_MSGL = (-999m);
					if (IsValidRESET_MSGL(newRESET_MSGL)) _RESET.RESET_MSGL = newRESET_MSGL; 
				}
				if (_SendNotification) OnPropertyChanged("RESET_MSGL");
			}
		}
		public string RESET_MSG
		{
			get
			{
				return _RESET.RESET_MSG;
			}
			set
			{
				if(value!=_RESET.RESET_MSG)
				{
					string newRESET_MSG = value;
					if (IsValidRESET_MSG(newRESET_MSG)) _RESET.RESET_MSG = newRESET_MSG; 
				}
				if (_SendNotification) OnPropertyChanged("RESET_MSG");
			}
		}
		public uint ID
		{
			get
			{
				return _RESET.ID;
			}
			set
			{
				if(value!=_RESET.ID)
				{
					uint newID = value;
					// Values above 4294967040 are clamped to it before validation.
					if (newID > 4294967040u) newID = 4294967040u;
					if (newID < 0u) newID = 0u;
					if (IsValidID(newID)) _RESET.ID = newID; 
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get
			{
				return _RESET.RmrLabel;
			}
			set
			{
				if(value!=_RESET.RmrLabel)
				{
					string newRmrLabel = value;
					if (IsValidRmrLabel(newRmrLabel)) _RESET.RmrLabel = newRmrLabel; 
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get
			{
				return _RESET.RmrType;
			}
			set
			{
				if(value!=_RESET.RmrType)
				{
					string newRmrType = value;
					if (IsValidRmrType(newRmrType)) _RESET.RmrType = newRmrType; 
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		#endregion

		#region Static Definitions
		/// <summary>
		/// ParameterNumber gives each protocol field's position, used as the fourth number of a
		/// config line and as the case in GetEPAMacroString. MaxParameterSize is the size counted
		/// by GetEPAPayloadLength and passed to the number conversions, and it is 0 for the text
		/// fields and ID.
		/// </summary>
		public static uint RESET_BXNL_ParameterNumber 
		{ 
			get{ return 0;} 
		}
		public static uint RESET_BXNL_MaxParameterSize 
		{ 
			get{ return 4;} 
		}
		public static uint RESET_BXNL_PropertyID 
		{ 
			get{ return 4897;} 
		}
		public static uint RESET_BXN_ParameterNumber 
		{ 
			get{ return 1;} 
		}
		public static uint RESET_BXN_MaxParameterSize 
		{ 
			get{ return 0;} 
		}
		public static uint RESET_BXN_PropertyID 
		{ 
			get{ return 4898;} 
		}
		public static uint RESET_MSGL_ParameterNumber 
		{ 
			get{ return 2;} 
		}
		public static uint RESET_MSGL_MaxParameterSize 
		{ 
			get{ return 4;} 
		}
		public static uint RESET_MSGL_PropertyID 
		{ 
			get{ return 4899;} 
		}
		public static uint RESET_MSG_ParameterNumber 
		{ 
			get{ return 3;} 
		}
		public static uint RESET_MSG_MaxParameterSize 
		{ 
			get{ return 0;} 
		}
		public static uint RESET_MSG_PropertyID 
		{ 
			get{ return 4900;} 
		}
		public static uint ID_ParameterNumber 
		{ 
			get{ return 0;} 
		}
		public static uint ID_MaxParameterSize 
		{ 
			get{ return 0;} 
		}
		public static uint ID_PropertyID 
		{ 
			get{ return 5480;} 
		}
		public static uint RmrLabel_ParameterNumber 
		{ 
			get{ return 0;} 
		}
		public static uint RmrLabel_MaxParameterSize 
		{ 
			get{ return 0;} 
		}
		public static uint RmrLabel_PropertyID 
		{ 
			get{ return 65538;} 
		}
		public static uint RmrType_ParameterNumber 
		{ 
			get{ return 0;} 
		}
		public static uint RmrType_MaxParameterSize 
		{ 
			get{ return 0;} 
		}
		public static uint RmrType_PropertyID 
		{ 
			get{ return 65539;} 
		}
		#endregion

		#region Public Methods
		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so each default is validated and raises PropertyChanged if
			// notifications are on.
			RESET_BXNL = 0.000M;
			RESET_BXN = string.Format("");
			RESET_MSGL = 0.000M;
			RESET_MSG = string.Format("");
			ID = 0;
			RmrLabel = string.Format("");
			RmrType = string.Format("");
		}

		public void SetValues(CRESET reset)
		{
			RESET_BXNL = reset.RESET_BXNL;
			RESET_BXN = reset.RESET_BXN;
			RESET_MSGL = reset.RESET_MSGL;
			RESET_MSG = reset.RESET_MSG;
			ID = reset.ID;
			RmrLabel = reset.RmrLabel;
			RmrType = reset.RmrType;
		}

		public override bool Equals(Object other)
		{
			// Compares the stored struct fields directly, so instances with the same values are
			// equal regardless of their listeners or notification flag.
			return other is CRESET
				&& _RESET.RESET_BXNL == ((CRESET)other)._RESET.RESET_BXNL 
				&& _RESET.RESET_BXN == ((CRESET)other)._RESET.RESET_BXN 
				&& _RESET.RESET_MSGL == ((CRESET)other)._RESET.RESET_MSGL 
				&& _RESET.RESET_MSG == ((CRESET)other)._RESET.RESET_MSG 
				&& _RESET.ID == ((CRESET)other)._RESET.ID 
				&& _RESET.RmrLabel == ((CRESET)other)._RESET.RmrLabel 
				&& _RESET.RmrType == ((CRESET)other)._RESET.RmrType;
		}

		public override int GetHashCode() => base.GetHashCode(); //Equals is used instead

		public virtual bool IsValid()
		{
			// Returns true as soon as any one field passes its own check.
			return (IsValidRESET_BXNL(_RESET.RESET_BXNL) || IsValidRESET_BXN(_RESET.RESET_BXN) || IsValidRESET_MSGL(_RESET.RESET_MSGL) || IsValidRESET_MSG(_RESET.RESET_MSG) || IsValidID(_RESET.ID) || IsValidRmrLabel(_RESET.RmrLabel) || IsValidRmrType(_RESET.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			
			// Prefixes every line with 0 and the ID: with ID 5 and RESET_BXNL 3, the first line
			// written by the overload below is 0,5,0,0,3 followed by CRLF.
			string configBeginning = string.Format("{0},{1},", (ushort)0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, one line per protocol field in
			// parameter order 0 to 3; ID, RmrLabel and RmrType get no line of their own.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0,(ushort)0, RESET_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0,(ushort)1, RESET_BXN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0,(ushort)2, RESET_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0,(ushort)3, RESET_MSG);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString with just the block prefix, 0 and the ID, with no trailing
			// comma.
			configString = string.Format("{0},{1}",(ushort)0, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string subpre = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 0 yields a value; any other sub-block, or a parameter number outside
			// 0 to 3, leaves macrostring empty.
			if (subBlockNumber != 0)
			{
				return;
			}

			switch (parameterNumber)
			{
				case 0:
					// The result is the prefix followed by the value: prefix P and RESET_BXNL 3
					// give P,3.
					macrostring = string.Format("{0},{1}", prefix, this.RESET_BXNL);
					break;
				case 1:
					macrostring = string.Format("{0},{1}", prefix, this.RESET_BXN);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, this.RESET_MSGL);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, this.RESET_MSG);
					break;
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the fixed sizes 4, 0, 4, 0 and 0, so the result is always the string 8; the
			// lengths of the text fields are not included.
			uint length = RESET_BXNL_MaxParameterSize + RESET_BXN_MaxParameterSize + RESET_MSGL_MaxParameterSize + RESET_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Writes in wire order, each length field followed by its text. It appends, so a
			// caller that wants only this block must clear payload first, as CRESETCmd does.
			payload += C1Packet.ConvertNumberToString(RESET_BXNL, RESET_BXNL_MaxParameterSize, RESET_BXNL.ToString().Length);
			payload += RESET_BXN;
			payload += C1Packet.ConvertNumberToString(RESET_MSGL, RESET_MSGL_MaxParameterSize, RESET_MSGL.ToString().Length);
			payload += RESET_MSG;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads fields in the order GetEPACommandPayload writes them, with start as a running
			// cursor; it is passed by ref to the number reader, and each text field is then taken
			// from the position it leaves.
			int start = 0;
			RESET_BXNL = C1Packet.ConvertStringToNumber(payload, ref start, RESET_BXNL_MaxParameterSize);
			int length = 0;
			// The decoded length field sets how many characters the following text takes: a length
			// of 5 takes the next five characters and trims NUL characters from both ends. A
			// payload too short for that length makes Substring throw.
			length = System.Convert.ToInt32(RESET_BXNL);
			RESET_BXN = payload.Substring(start, length).Trim('\0');
			start += length;
			RESET_MSGL = C1Packet.ConvertStringToNumber(payload, ref start, RESET_MSGL_MaxParameterSize);
			length = System.Convert.ToInt32(RESET_MSGL);
			RESET_MSG = payload.Substring(start, length).Trim('\0');
			start += length;
		}

		/// <summary>
		/// Called with no argument, this turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Protected Methods
		protected bool IsValidRESET_BXNL(decimal reset_bxnl)
		{
			bool isValid = true;
			// Scales by 1000 to compare whole thousandths; the last test requires a multiple of 10
			// thousandths, that is, steps of 0.01. For example, 1.25 gives 1250 and is valid,
			// while 1.255 gives 1255 with remainder 5 and is invalid.
			if(Convert.ToInt64(reset_bxnl * 1000) < Convert.ToInt64((-999m) * 1000))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(reset_bxnl * 1000) > Convert.ToInt64(9999m * 1000))
			{
				isValid = false;
			}
			else if((Convert.ToInt64(reset_bxnl*1000)%Convert.ToInt64(0.01m*1000) != 0) && (reset_bxnl != 9999m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRESET_BXN(string reset_bxn)
		{
			bool isValid = true;
			// Null fails; otherwise only the 65535-character upper limit applies, so the empty
			// string is valid.
			if((reset_bxn == null) || reset_bxn.Length < 0)
			{
				isValid = false;
			}
			else if(reset_bxn.Length > 65535)
			{
				isValid = false;
			}
		return isValid;
		}
		protected bool IsValidRESET_MSGL(decimal reset_msgl)
		{
			bool isValid = true;
			if(Convert.ToInt64(reset_msgl * 1000) < Convert.ToInt64((-999m) * 1000))
			{
				isValid = false;
			}
			else if(Convert.ToInt64(reset_msgl * 1000) > Convert.ToInt64(9999m * 1000))
			{
				isValid = false;
			}
			else if((Convert.ToInt64(reset_msgl*1000)%Convert.ToInt64(0.01m*1000) != 0) && (reset_msgl != 9999m))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRESET_MSG(string reset_msg)
		{
			bool isValid = true;
			if((reset_msg == null) || reset_msg.Length < 0)
			{
				isValid = false;
			}
			else if(reset_msg.Length > 65535)
			{
				isValid = false;
			}
		return isValid;
		}
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if(id < 0u)
			{
				isValid = false;
			}
			else if(id > 4294967040u)
			{
				isValid = false;
			}
			else if((id % 1u != 0) && (id != 4294967040u))
			{
				isValid = false;
			}
			return isValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Label and type allow at most 255 characters.
			if((rmrlabel == null) || rmrlabel.Length < 0)
			{
				isValid = false;
			}
			else if(rmrlabel.Length > 255)
			{
				isValid = false;
			}
		return isValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if((rmrtype == null) || rmrtype.Length < 0)
			{
				isValid = false;
			}
			else if(rmrtype.Length > 255)
			{
				isValid = false;
			}
		return isValid;
		}
		#endregion

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification itself, so calls that bypass the setters' own check are
		/// silenced too.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
