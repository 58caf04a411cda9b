/*
 * Holds a record of two unsigned 16-bit numbers (each 0 to 9999), an ID and two strings in a
 * private struct. Property setters clamp, validate, store and then raise PropertyChanged.
 * Construction routes defaults through those setters, the copy constructor reapplies another
 * instance's values, and SetSendNotification gates every event. Only the two numbers are exchanged
 * as text. They become two config lines under sub-block 2 with parameters 1 and 2, and they also
 * serve as macro strings. They are written to a command payload and read back from it through
 * C1Packet helpers, in the same order each way.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Virtual_ReferenceMIRROR : INotifyPropertyChanged
	{
		#region private data members
		
		/// <summary>
		/// Backing store for all five values. The getters read from it, the setters write to it,
		/// and Equals compares its fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Virtual_ReferenceMIRROR // sub block properties
		{
			public UInt16 TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT;
			public UInt16 TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		};
		/// <summary>
		/// Single backing instance, modified in place by the setters.
		/// </summary>
		private STIMP014Virtual_ReferenceMIRROR _TIMP014Virtual_ReferenceMIRROR;
		
		#endregion
		#region protected data members

		/// <summary>
		/// When false, the setters skip OnPropertyChanged, and OnPropertyChanged checks the flag
		/// again itself.
		/// </summary>
		protected bool _SendNotification = true;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#endregion
		#region code: CTIMP014Virtual_ReferenceMIRROR()
		///////////////////////////
		// CTIMP014Virtual_ReferenceMIRROR() /
		///////////////////////////	
		public CTIMP014Virtual_ReferenceMIRROR()
		{
			// The two UInt16 fields already default to 0. Only the strings need a non-null start,
			// so the "" assignments in SetDefaultValues find no change.
			_TIMP014Virtual_ReferenceMIRROR.RmrLabel = string.Empty;
			_TIMP014Virtual_ReferenceMIRROR.RmrType = string.Empty;

			// Virtual call: a derived override runs before the derived constructor body.
			SetDefaultValues();
		}
		#endregion
		#region code: CTIMP014Virtual_ReferenceMIRROR(CTIMP014Virtual_ReferenceMIRROR timp014virtual_referencemirror)
		///////////////////////////
		// CTIMP014Virtual_ReferenceMIRROR(CTIMP014Virtual_ReferenceMIRROR timp014virtual_referencemirror) /
		///////////////////////////
		public CTIMP014Virtual_ReferenceMIRROR(CTIMP014Virtual_ReferenceMIRROR timp014virtual_referencemirror)
			: this()
		{
			// Applied after this() has set the defaults, so the source values pass through
			// validation again. A null argument throws inside SetValues.
			SetValues(timp014virtual_referencemirror);
		}
		#endregion
		#region code: ~CTIMP014Virtual_ReferenceMIRROR()
		///////////////////////////
		// ~CTIMP014Virtual_ReferenceMIRROR() /
		///////////////////////////
		~CTIMP014Virtual_ReferenceMIRROR()
		{
		}
		#endregion
		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT /
		///////////////////////////	
		public UInt16 TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT
		{
			get { return _TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT; }
			// Only a changed value is considered. After clamping it is stored if the validator
			// agrees. The event is raised outside the comparison, so it fires even when nothing
			// changed.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT)
				{
					UInt16 newTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT = value;
					// A UInt16 can reach 65535, so anything above 9999 is clamped. For example,
					// 12000 becomes 9999 and is then stored.
					if (newTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT > 9999) 
						newTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT = 9999; 
					else
						if (newTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT < 0)
						newTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT = 0;
					if (IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT(newTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT))
						_TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT = newTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT;
				}
				if (_SendNotification)
				    	 OnPropertyChanged("TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT");
			}
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER /
		///////////////////////////	
		public UInt16 TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER
		{
			get { return _TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER; }
			// Same rule as the output value: clamp to 9999, validate, store, notify.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER)
				{
					UInt16 newTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER = value;
					// For example, 65535 is stored as 9999.
					if (newTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER > 9999) 
						newTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER = 9999; 
					else
						if (newTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER < 0)
						newTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER = 0;
					if (IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER(newTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER))
						_TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER = newTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER;
				}
				if (_SendNotification)
				    	 OnPropertyChanged("TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER");
			}
		}
		///////////////////////////
		// ID /
		///////////////////////////	
		public UInt32 ID
		{
			get { return _TIMP014Virtual_ReferenceMIRROR.ID; }
			// Clamps values above 0xffffff00 down to it, so 0xffffffff is stored as 0xffffff00.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceMIRROR.ID)
				{
					UInt32 newID = value;
					if (newID > 0xffffff00) 
						newID = 0xffffff00; 
					else
						if (newID < 0x00000000)
						newID = 0x00000000;
					if (IsValidID(newID))
						_TIMP014Virtual_ReferenceMIRROR.ID = newID;
				}
				if (_SendNotification)
				    	 OnPropertyChanged("ID");
			}
		}
		///////////////////////////
		// RmrLabel /
		///////////////////////////	
		public String RmrLabel
		{
			get { return _TIMP014Virtual_ReferenceMIRROR.RmrLabel; }
			// Stored only when non-null and at most 255 characters. Otherwise the old string
			// stays, but the event still fires.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceMIRROR.RmrLabel)
				{
					String newRmrLabel = value;
					if (IsValidRmrLabel(newRmrLabel))
						_TIMP014Virtual_ReferenceMIRROR.RmrLabel = newRmrLabel;
				}
				if (_SendNotification)
				    	 OnPropertyChanged("RmrLabel");
			}
		}
		///////////////////////////
		// RmrType /
		///////////////////////////	
		public String RmrType
		{
			get { return _TIMP014Virtual_ReferenceMIRROR.RmrType; }
			// Same rule as RmrLabel.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceMIRROR.RmrType)
				{
					String newRmrType = value;
					if (IsValidRmrType(newRmrType))
						_TIMP014Virtual_ReferenceMIRROR.RmrType = newRmrType;
				}
				if (_SendNotification)
				    	 OnPropertyChanged("RmrType");
			}
		}

		#region constants for Virtual_ReferenceMIRROR

		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_ParameterNumber = 1 /
		///////////////////////////		
		public static UInt32 TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_ParameterNumber
		{
			// Written as the parameter field of the first config line and matched as case 1 in
			// GetEPAMacroString.
			get { return 1; }
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize = 5 /
		///////////////////////////		
		public static UInt32 TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize
		{
			// 5 feeds GetEPAPayloadLength and is passed to C1Packet as the width for this value,
			// both when writing and when reading.
			get { return 5; }
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_PropertyID = 1736 /
		///////////////////////////	
		public static UInt32 TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_PropertyID
		{
			get { return 1736; }
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_ParameterNumber = 2 /
		///////////////////////////		
		public static UInt32 TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_ParameterNumber
		{
			// Parameter number of the second config line and case 2 in GetEPAMacroString.
			get { return 2; }
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize = 5 /
		///////////////////////////		
		public static UInt32 TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize
		{
			// Width for the second value, matching the width used when it is read back.
			get { return 5; }
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_PropertyID = 1737 /
		///////////////////////////	
		public static UInt32 TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_PropertyID
		{
			get { return 1737; }
		}
		///////////////////////////
		// ID_ParameterNumber = 0 /
		///////////////////////////		
		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}
		///////////////////////////
		// ID_MaxParameterSize = 0 /
		///////////////////////////		
		public static UInt32 ID_MaxParameterSize
		{
			// The ID contributes 0 to the payload length. RmrLabel and RmrType are not part of the
			// payload or config text.
			get { return 0; }
		}
		///////////////////////////
		// ID_PropertyID = 5480 /
		///////////////////////////	
		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}
		///////////////////////////
		// RmrLabel_ParameterNumber = 0 /
		///////////////////////////		
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		///////////////////////////
		// RmrLabel_MaxParameterSize = 0 /
		///////////////////////////		
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}
		///////////////////////////
		// RmrLabel_PropertyID = 65538 /
		///////////////////////////	
		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		///////////////////////////
		// RmrType_ParameterNumber = 0 /
		///////////////////////////		
		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}
		///////////////////////////
		// RmrType_MaxParameterSize = 0 /
		///////////////////////////		
		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}
		///////////////////////////
		// RmrType_PropertyID = 65539 /
		///////////////////////////	
		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		#endregion

		///////////////////////////
		// SetDefaultValues() /
		///////////////////////////
		public virtual void SetDefaultValues()
		{

			// Assigning through the setters raises events unless notification is off, and it lets
			// an override reset extra state.
			TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT = 0;
			TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		///////////////////////////
		// SetValues(CTIMP014Virtual_ReferenceMIRROR timp014virtual_referencemirror) /
		///////////////////////////
		public void SetValues(CTIMP014Virtual_ReferenceMIRROR timp014virtual_referencemirror)
		{
			// Each assignment goes through this instance's setter, so values are clamped and
			// validated again. One event per field is raised, in declaration order.
			TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT = timp014virtual_referencemirror.TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT;
			TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER = timp014virtual_referencemirror.TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER;
			ID = timp014virtual_referencemirror.ID;
			RmrLabel = timp014virtual_referencemirror.RmrLabel;
			RmrType = timp014virtual_referencemirror.RmrType;
		}
		///////////////////////////
		// Equals(object other) /
		///////////////////////////
		public override bool Equals(object other)
		{
			// Equal only for the same type with all five stored fields matching. Strings compare
			// by value, so "" and null differ.
			return ((other is CTIMP014Virtual_ReferenceMIRROR)  &&
					(	_TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT == ((CTIMP014Virtual_ReferenceMIRROR)other)._TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT &&
					_TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER == ((CTIMP014Virtual_ReferenceMIRROR)other)._TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER &&
					_TIMP014Virtual_ReferenceMIRROR.ID == ((CTIMP014Virtual_ReferenceMIRROR)other)._TIMP014Virtual_ReferenceMIRROR.ID &&
					_TIMP014Virtual_ReferenceMIRROR.RmrLabel == ((CTIMP014Virtual_ReferenceMIRROR)other)._TIMP014Virtual_ReferenceMIRROR.RmrLabel &&
					_TIMP014Virtual_ReferenceMIRROR.RmrType == ((CTIMP014Virtual_ReferenceMIRROR)other)._TIMP014Virtual_ReferenceMIRROR.RmrType));
		}
		///////////////////////////
		// GetHashCode()() /
		///////////////////////////
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/////////////////////////////
		// IsValid() /
		/////////////////////////////
		public virtual bool IsValid()
		{
			// True as soon as one field passes its own check. Later checks are skipped by ||.
			return (IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT(_TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT) ||
					IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER(_TIMP014Virtual_ReferenceMIRROR.TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER) ||
					IsValidID(_TIMP014Virtual_ReferenceMIRROR.ID) ||
					IsValidRmrLabel(_TIMP014Virtual_ReferenceMIRROR.RmrLabel) ||
					IsValidRmrType(_TIMP014Virtual_ReferenceMIRROR.RmrType));
		}
		///////////////////////////
		// GetEPAConfigString(ref string configString) /
		///////////////////////////
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 3 the prefix is "2,3,". With output 12 and speaker 4, the overload appends
			// "2,3,2,1,12\r\n2,3,2,2,4\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		///////////////////////////
		///////////////////////////
		// GetEPAConfigString(string configBeginning, ref string configString) /
		///////////////////////////
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString, so callers can gather lines from several records. Each
			// value gets its own line, output first and then speaker.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_ParameterNumber, TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_ParameterNumber, TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER);
		}
		///////////////////////////
		// GetEPAGroupConfigString(ref string configString) /
		///////////////////////////
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends, producing "2,3" for ID 3.
			configString = string.Format("{0},{1}",(ushort)2,ID);
		}
		///////////////////////////
		// GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) /
		///////////////////////////
		public virtual void GetEPAMacroString(string prefix,UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Left empty for any sub-block other than 2 or any parameter other than 1 or 2.
			macrostring = string.Empty;
			string parameterName = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			#region cases

			switch(subBlockNumber)
			{
				case 2:
					switch(parameterNumber)
					{
						case 1:
							// With prefix "M" and output 12, the result is "M,12".
							macrostring = string.Format("{0},{1}",prefix,TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT);
							break;
						case 2:
							// With prefix "M" and speaker 4, the result is "M,4".
							macrostring = string.Format("{0},{1}",prefix,TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER);
							break;
					}
					break;
					
			}
			#endregion
		}
		///////////////////////////
		// GetEPAPayloadLength(ref string payloadLength) /
		///////////////////////////
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 5 + 5 + 0, so the string is always "10".
			UInt32 totalLength = 
				TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize +
				TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalLength);
	
		}
		///////////////////////////
		// GetEPACommandPayload(ref string payload) /
		///////////////////////////
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Output is written before speaker. SetEPACommandPayload reads them back in that same
			// order. Each call passes the value, its width of 5 and its decimal digit count (for
			// example, 2 for 12).
			payload += C1Packet.ConvertNumberToString(TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT, TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize, TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER, TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize, TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER.ToString().Length);
		}
		///////////////////////////
		// SetEPACommandPayload(string payload) /
		///////////////////////////
		public virtual void SetEPACommandPayload(string payload)
		{
			int payLoadIndex = 0;
			// The same payLoadIndex is passed by ref to both reads, so wherever the first read
			// leaves it is where the second begins. Convert.ToUInt16 throws OverflowException when
			// the returned number lies outside 0 to 65535. An in-range value above 9999 is clamped
			// by the setter.
			TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payLoadIndex , TIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize));
			// The second read must follow the first, matching the order in which
			// GetEPACommandPayload wrote the two values.
			TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payLoadIndex , TIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize));
		}
		///////////////////////////
		// SetSendNotification(bool send = true) /
		///////////////////////////
		public virtual void SetSendNotification(bool send = true)
		{
			// Passing false suppresses all property events. The default of true restores them.
			_SendNotification = send;
		}
		///////////////////////////
		// IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT /
		///////////////////////////
		protected bool IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_OUTPUT(UInt16 timp014virtual_referencemirror_mirror_output)
		{
			bool valid = true;
			// Any value from 0 to 9999 passes. The setter's clamp guarantees that range before
			// this is called.
			if (timp014virtual_referencemirror_mirror_output < 0 ||
				 timp014virtual_referencemirror_mirror_output > 9999)
			{
				valid = false;
			}
			else if (timp014virtual_referencemirror_mirror_output % 1 != 0 && timp014virtual_referencemirror_mirror_output != 9999)
			{
				valid = false;
			}
			return (valid);
		}
		///////////////////////////
		// IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER /
		///////////////////////////
		protected bool IsValidTIMP014Virtual_ReferenceMIRROR_MIRROR_SPEAKER(UInt16 timp014virtual_referencemirror_mirror_speaker)
		{
			bool valid = true;
			// Same range as the output value: 0 to 9999 passes.
			if (timp014virtual_referencemirror_mirror_speaker < 0 ||
				 timp014virtual_referencemirror_mirror_speaker > 9999)
			{
				valid = false;
			}
			else if (timp014virtual_referencemirror_mirror_speaker % 1 != 0 && timp014virtual_referencemirror_mirror_speaker != 9999)
			{
				valid = false;
			}
			return (valid);
		}
		///////////////////////////
		// IsValidID /
		///////////////////////////
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			// Everything from 0 to 0xffffff00 passes.
			if (id < 0x00000000 ||
				 id > 0xffffff00)
			{
				valid = false;
			}
			else if (id % 0x00000001 != 0 && id != 0xffffff00)
			{
				valid = false;
			}
			return (valid);
		}
		///////////////////////////
		// IsValidRmrLabel /
		///////////////////////////
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;
			// Accepts any non-null string of up to 255 characters, including an empty one.
			if (rmrlabel == null || 
				 rmrlabel.Length < 0 ||
				 rmrlabel.Length > 255)
			{
				valid = false;
			}
			return (valid);
		}
		///////////////////////////
		// IsValidRmrType /
		///////////////////////////
		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;
			// Same limits as IsValidRmrLabel.
			if (rmrtype == null || 
				 rmrtype.Length < 0 ||
				 rmrtype.Length > 255)
			{
				valid = false;
			}
			return (valid);
		}

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		///////////////////////////
		// OnPropertyChanged /
		///////////////////////////
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and notification is on. Handlers run
			// synchronously on the setter's thread.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
