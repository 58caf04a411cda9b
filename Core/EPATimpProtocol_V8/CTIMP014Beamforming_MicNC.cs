/*
 * Holds one block of settings: an enable value clamped to 0..2, a depth clamped to 6..25, an ID
 * and two text fields. It turns them into the text forms the EPA protocol code consumes. All state
 * lives in one private struct; each public property reads it directly and writes it through a
 * setter that clamps, validates and then raises PropertyChanged unless notifications are switched
 * off. Defaults, copies and parsed payloads all go through those setters, so the same limits apply
 * however a value arrives. The config, macro and payload methods treat enable as parameter 1 and
 * depth as parameter 2 of sub-block 2, and the payload reader expects that same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Beamforming_MicNC : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with byte packing; its strings are null until the constructor assigns
		/// them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP014Beamforming_MicNC 
		{
			public byte TIMP014Beamforming_MicNC_NC_ENABLE;
			public byte TIMP014Beamforming_MicNC_NC_DEPTH;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// Single backing store for every property; Equals compares these fields directly between
		/// two instances.
		/// </summary>
		CTIMP014Beamforming_MicNC.STIMP014Beamforming_MicNC _TIMP014Beamforming_MicNC;
	
		protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();   
		protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// Checked in each setter and again in OnPropertyChanged, so switching it off through
		/// SetSendNotification silences every property event.
		/// </summary>
		protected bool _SendNotification = true; // send notificaitons by default
	
		/// <summary>
		/// The struct starts with zero numbers and null strings. The strings are made empty first,
		/// then SetDefaultValues runs the setters, which moves depth from 0 to 6; enable stays 0
		/// because it already matches.
		/// </summary>
		public CTIMP014Beamforming_MicNC()
		{
			_TIMP014Beamforming_MicNC.RmrLabel = String.Empty;
			_TIMP014Beamforming_MicNC.RmrType = String.Empty;
			this.SetDefaultValues();
		}
	
		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so the source
		/// values are clamped and validated again.
		/// </summary>
		public CTIMP014Beamforming_MicNC(CTIMP014Beamforming_MicNC  timp014beamforming_micnc) : this()
		{
			this.SetValues(timp014beamforming_micnc);
		}

		~CTIMP014Beamforming_MicNC()
		{
		}
	
		public byte TIMP014Beamforming_MicNC_NC_ENABLE
		{
			get
			{
				return _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE;
			}
			// Only a differing value is clamped and validated, but the event below is raised
			// either way, so assigning the current value still notifies.
			set 
		    {
		        if (value != _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE)
		        {
		 
		            byte newvalue = value;
					// Out-of-range input is clamped rather than rejected, for example 5 is stored
					// as 2.
					if (newvalue > 2)
						newvalue = 2;
					if(newvalue < 0)
						newvalue = 0;
		            if (IsValidTIMP014Beamforming_MicNC_NC_ENABLE(newvalue)) {
		                _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("TIMP014Beamforming_MicNC_NC_ENABLE");
		    }
		}

		public byte TIMP014Beamforming_MicNC_NC_DEPTH
		{
			get
			{
				return _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH;
			}
			set 
		    {
		        if (value != _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH)
		        {
		 
		            byte newvalue = value;
					// Depth is clamped into 6..25, so 30 stores 25 and 3 stores 6, and the check
					// afterwards then passes.
					if (newvalue > 25)
						newvalue = 25;
					if(newvalue < 6)
						newvalue = 6;
		            if (IsValidTIMP014Beamforming_MicNC_NC_DEPTH(newvalue)) {
		                _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("TIMP014Beamforming_MicNC_NC_DEPTH");
		    }
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP014Beamforming_MicNC.ID;
			}
			set 
		    {
		        if (value != _TIMP014Beamforming_MicNC.ID)
		        {
		 
		            UInt32 newvalue = value;
					// Values above 4294967040 are stored as 4294967040, for example
					// UInt32.MaxValue.
					if (newvalue > 4294967040)
						newvalue = 4294967040;
					if(newvalue < 0)
						newvalue = 0;
		            if (IsValidID(newvalue)) {
		                _TIMP014Beamforming_MicNC.ID = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("ID");
		    }
		}

		public String RmrLabel
		{
			get
			{
				return _TIMP014Beamforming_MicNC.RmrLabel;
			}
			set 
		    {
		        // A null string or one longer than 255 characters fails IsValidRmrLabel and leaves
		        // the old text in place, yet the event below still fires.
		        if (value != _TIMP014Beamforming_MicNC.RmrLabel)
		        {
		 
		            string newvalue = value;
		            if (IsValidRmrLabel(newvalue)) {
		                _TIMP014Beamforming_MicNC.RmrLabel = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("RmrLabel");
		    }
		}

		public String RmrType
		{
			get
			{
				return _TIMP014Beamforming_MicNC.RmrType;
			}
			set 
		    {
		        if (value != _TIMP014Beamforming_MicNC.RmrType)
		        {
		 
		            string newvalue = value;
		            if (IsValidRmrType(newvalue)) {
		                _TIMP014Beamforming_MicNC.RmrType = newvalue;
		            }
		        }
		if (_SendNotification)
		        OnPropertyChanged("RmrType");
		    }
		}

		/// <summary>
		/// Matches the 0x01 written by GetEPAConfigString and the case 1 handled by
		/// GetEPAMacroString.
		/// </summary>
		public static UInt32 TIMP014Beamforming_MicNC_NC_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Size handed to C1Packet when enable is written or read, and added up by
		/// GetEPAPayloadLength.
		/// </summary>
		public static UInt32 TIMP014Beamforming_MicNC_NC_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 TIMP014Beamforming_MicNC_NC_ENABLE_PropertyID
		{
			get
			{
				return 1436;
			}
		}

		/// <summary>
		/// Parameter 2, matching the 0x02 config line and case 2 of the macro switch.
		/// </summary>
		public static UInt32 TIMP014Beamforming_MicNC_NC_DEPTH_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static UInt32 TIMP014Beamforming_MicNC_NC_DEPTH_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static UInt32 TIMP014Beamforming_MicNC_NC_DEPTH_PropertyID
		{
			get
			{
				return 1437;
			}
		}

		/// <summary>
		/// ID and the two text fields have parameter number and size 0, so they never enter the
		/// command payload; ID appears only in the config prefixes.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// Goes through the setters, so it clamps like any other assignment and raises an event for
		/// each of the five fields while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Beamforming_MicNC_NC_ENABLE = 0;
			TIMP014Beamforming_MicNC_NC_DEPTH = 6;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters, raising one event per field; a null source
		/// throws NullReferenceException.
		/// </summary>
		public void SetValues(CTIMP014Beamforming_MicNC timp014beamforming_micnc)
		{
			 TIMP014Beamforming_MicNC_NC_ENABLE = timp014beamforming_micnc.TIMP014Beamforming_MicNC_NC_ENABLE;
			 TIMP014Beamforming_MicNC_NC_DEPTH = timp014beamforming_micnc.TIMP014Beamforming_MicNC_NC_DEPTH;
			 ID = timp014beamforming_micnc.ID;
			 RmrLabel = timp014beamforming_micnc.RmrLabel;
			 RmrType = timp014beamforming_micnc.RmrType;
		}
		
		/// <summary>
		/// Compares every field, strings by value; any object that is not this class, including
		/// null, gives false.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			if (!(other is CTIMP014Beamforming_MicNC))
				return false;
			return _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE == ((CTIMP014Beamforming_MicNC)other)._TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE
				&& _TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH == ((CTIMP014Beamforming_MicNC)other)._TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH
				&& _TIMP014Beamforming_MicNC.ID == ((CTIMP014Beamforming_MicNC)other)._TIMP014Beamforming_MicNC.ID
				&& _TIMP014Beamforming_MicNC.RmrLabel == ((CTIMP014Beamforming_MicNC)other)._TIMP014Beamforming_MicNC.RmrLabel
				&& _TIMP014Beamforming_MicNC.RmrType == ((CTIMP014Beamforming_MicNC)other)._TIMP014Beamforming_MicNC.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual Boolean IsValid()
		{
			return IsValidTIMP014Beamforming_MicNC_NC_ENABLE(_TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE)
				|| IsValidTIMP014Beamforming_MicNC_NC_DEPTH(_TIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH)
				|| IsValidID(_TIMP014Beamforming_MicNC.ID)
				|| IsValidRmrLabel(_TIMP014Beamforming_MicNC.RmrLabel)
				|| IsValidRmrType(_TIMP014Beamforming_MicNC.RmrType);
		}	

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "2,<ID>," for the overload; for ID 7, enable 1 and depth 10 the
			// appended text is "2,7,2,1,1\r\n2,7,2,2,10\r\n".
			string configBeginning = String.Format("{0},{1},", (ushort)2, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends to whatever configString already holds, one CRLF-ended line per parameter, so
		/// several blocks can be gathered into one string.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString =
				configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)0x01, this.TIMP014Beamforming_MicNC_NC_ENABLE);
			configString =
				configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)0x02, this.TIMP014Beamforming_MicNC_NC_DEPTH);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this replaces configString, giving "2,<ID>" with no line
			// break.
			configString = string.Format("{0},{1}", (ushort)2, this.ID);
		}
		
		/// <summary>
		/// Only sub-block 2 with parameter 1 or 2 yields text, as "prefix,value": prefix "M", 2, 2
		/// and depth 10 give "M,10". Every other pair leaves macrostring empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string labelStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	
			switch (subBlockNumber)
			{
		case 2:
			switch (parameterNumber)
			{
			   case 1:
			       macrostring = string.Format("{0},{1}", prefix, this.TIMP014Beamforming_MicNC_NC_ENABLE);
			       break;
			   case 2:
			       macrostring = string.Format("{0},{1}", prefix, this.TIMP014Beamforming_MicNC_NC_DEPTH);
			       break;
			}
			break;
			}
		}
			
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the size constants, 3 + 6 + 0 = 9, written as decimal text.
			uint length = 0;
			length += CTIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE_MaxParameterSize;
			length += CTIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH_MaxParameterSize;
			length += CTIMP014Beamforming_MicNC.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends enable then depth, each with its size constant and its decimal digit count, for
		/// example depth 10 passes 2; SetEPACommandPayload must read them in this same order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP014Beamforming_MicNC_NC_ENABLE,CTIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE_MaxParameterSize, this.TIMP014Beamforming_MicNC_NC_ENABLE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(this.TIMP014Beamforming_MicNC_NC_DEPTH,CTIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH_MaxParameterSize, this.TIMP014Beamforming_MicNC_NC_DEPTH.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// One position counter, starting at 0, is passed by reference to both reads; each
			// parsed value then goes through its setter and is clamped.
			int position = 0;
			this.TIMP014Beamforming_MicNC_NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_ENABLE_MaxParameterSize));
			this.TIMP014Beamforming_MicNC_NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, CTIMP014Beamforming_MicNC.TIMP014Beamforming_MicNC_NC_DEPTH_MaxParameterSize));
		}

		/// <summary>
		/// Calling with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014Beamforming_MicNC_NC_ENABLE(byte timp014beamforming_micnc_nc_enable)
		{
			bool valid = true;

			// Accepts 0 through 2.
			if (timp014beamforming_micnc_nc_enable < 0 || timp014beamforming_micnc_nc_enable > 2) 
			{
				valid = false;
			}
			else
			{
				//should have a value that matches the increment count
				if(((timp014beamforming_micnc_nc_enable - 0) % 1) != 0 && timp014beamforming_micnc_nc_enable != 2)
					valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP014Beamforming_MicNC_NC_DEPTH(byte timp014beamforming_micnc_nc_depth)
		{
			bool valid = true;

			// Accepts 6 through 25.
			if (timp014beamforming_micnc_nc_depth < 6 || timp014beamforming_micnc_nc_depth > 25) 
			{
				valid = false;
			}
			else
			{
				//should have a value that matches the increment count
				if(((timp014beamforming_micnc_nc_depth - 6) % 1) != 0 && timp014beamforming_micnc_nc_depth != 25)
					valid = false;
			}

			return valid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;

			// Accepts any value up to 4294967040.
			if (id < 0 || id > 4294967040) 
			{
				valid = false;
			}
			else
			{
				//should have a value that matches the increment count
				if(((id - 0) % 1) != 0 && id != 4294967040)
					valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;

			// Null fails; an empty string passes, as does any length up to 255 characters.
			if (rmrlabel == null || rmrlabel.Length < 0 || ((UInt64)rmrlabel.Length) > 255) 
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;

			if (rmrtype == null || rmrtype.Length < 0 || ((UInt64)rmrtype.Length) > 255) 
			{
				valid = false;
			}

			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
	
		protected virtual void OnPropertyChanged(string name)
		{
		    // Raises only when a handler is attached and notifications are on.
		    if (PropertyChanged != null && _SendNotification)
		    {
		        PropertyChanged(this, new PropertyChangedEventArgs(name));
		    }
		}
	}
}
