/*
 * Holds one record of a label, a numeric ID and two more strings in a private struct. Each
 * property setter validates the value, clamping the ID first, before storing it, and then raises
 * PropertyChanged. Construction runs every field through those setters via SetDefaultValues, and
 * the copy constructor then reapplies another instance's values through SetValues. Only the label
 * takes part in the text exchanges. It is written as a config line under sub-block 1, parameter 7,
 * and returned as a macro string. It is also written to and read back from a fixed 129-character
 * command payload.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Virtual_ReferenceLEVEL : INotifyPropertyChanged
	{
		#region private data members
		
		/// <summary>
		/// All stored values live in this struct. The property getters read from it, the setters
		/// write into it, and Equals compares its fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Virtual_ReferenceLEVEL // sub block properties
		{
			public String TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		};
		/// <summary>
		/// Single backing instance. Because it is a struct field, the setters modify it in place.
		/// </summary>
		private STIMP014Virtual_ReferenceLEVEL _TIMP014Virtual_ReferenceLEVEL;
		
		#endregion
		#region protected data members

		/// <summary>
		/// Checked both in each setter and again in OnPropertyChanged. Switching it off through
		/// SetSendNotification therefore silences every property event until it is switched back
		/// on.
		/// </summary>
		protected bool _SendNotification = true;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		#endregion
		#region code: CTIMP014Virtual_ReferenceLEVEL()
		///////////////////////////
		// CTIMP014Virtual_ReferenceLEVEL() /
		///////////////////////////	
		public CTIMP014Virtual_ReferenceLEVEL()
		{
			// The strings start as empty rather than null. When SetDefaultValues then assigns "",
			// the setters see no change and keep these values. An event is still raised, but no
			// handler can be attached yet.
			_TIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP014Virtual_ReferenceLEVEL.RmrLabel = string.Empty;
			_TIMP014Virtual_ReferenceLEVEL.RmrType = string.Empty;

			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor's own body.
			SetDefaultValues();
		}
		#endregion
		#region code: CTIMP014Virtual_ReferenceLEVEL(CTIMP014Virtual_ReferenceLEVEL timp014virtual_referencelevel)
		///////////////////////////
		// CTIMP014Virtual_ReferenceLEVEL(CTIMP014Virtual_ReferenceLEVEL timp014virtual_referencelevel) /
		///////////////////////////
		public CTIMP014Virtual_ReferenceLEVEL(CTIMP014Virtual_ReferenceLEVEL timp014virtual_referencelevel)
			: this()
		{
			// Runs after this() has applied the defaults, so each source value passes through the
			// setters again. A null argument throws NullReferenceException inside SetValues.
			SetValues(timp014virtual_referencelevel);
		}
		#endregion
		#region code: ~CTIMP014Virtual_ReferenceLEVEL()
		///////////////////////////
		// ~CTIMP014Virtual_ReferenceLEVEL() /
		///////////////////////////
		~CTIMP014Virtual_ReferenceLEVEL()
		{
		}
		#endregion
		///////////////////////////
		// TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL /
		///////////////////////////	
		public String TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL
		{
			get { return _TIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL; }
			// A different value is stored only if the validator accepts it. Null, or more than 129
			// characters, is rejected and the old label stays. The notification sits outside the
			// comparison, so it fires even when the value was equal or was rejected.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL)
				{
					String newTIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL = value;
					if (IsValidTIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL(newTIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL))
						_TIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL = newTIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL;
				}
				if (_SendNotification)
				    	 OnPropertyChanged("TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL");
			}
		}
		///////////////////////////
		// ID /
		///////////////////////////	
		public UInt32 ID
		{
			get { return _TIMP014Virtual_ReferenceLEVEL.ID; }
			set 
			{
				if (value != _TIMP014Virtual_ReferenceLEVEL.ID)
				{
					UInt32 newID = value;
					// Values above 0xffffff00 are clamped to it before validation. For example,
					// 0xffffffff becomes 0xffffff00, which IsValidID then accepts.
					if (newID > 0xffffff00) 
						newID = 0xffffff00; 
					else
						if (newID < 0x00000000)
						newID = 0x00000000;
					if (IsValidID(newID))
						_TIMP014Virtual_ReferenceLEVEL.ID = newID;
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
			get { return _TIMP014Virtual_ReferenceLEVEL.RmrLabel; }
			// Same pattern as the label, but the limit is 255 characters. Null is rejected and
			// leaves the previous string in place.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceLEVEL.RmrLabel)
				{
					String newRmrLabel = value;
					if (IsValidRmrLabel(newRmrLabel))
						_TIMP014Virtual_ReferenceLEVEL.RmrLabel = newRmrLabel;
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
			get { return _TIMP014Virtual_ReferenceLEVEL.RmrType; }
			// Same rule as RmrLabel: up to 255 characters, null rejected, and the event raised
			// regardless of the outcome.
			set 
			{
				if (value != _TIMP014Virtual_ReferenceLEVEL.RmrType)
				{
					String newRmrType = value;
					if (IsValidRmrType(newRmrType))
						_TIMP014Virtual_ReferenceLEVEL.RmrType = newRmrType;
				}
				if (_SendNotification)
				    	 OnPropertyChanged("RmrType");
			}
		}

		#region constants for Virtual_ReferenceLEVEL

		///////////////////////////
		// TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_ParameterNumber = 7 /
		///////////////////////////		
		public static UInt32 TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_ParameterNumber
		{
			// This number is written as the parameter field of the config line and is also the
			// parameterNumber case that GetEPAMacroString answers for sub-block 1.
			get { return 7; }
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize = 129 /
		///////////////////////////		
		public static UInt32 TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			// 129 is the label length limit in the validator, the pad width in
			// GetEPACommandPayload, and the main part of GetEPAPayloadLength.
			get { return 129; }
		}
		///////////////////////////
		// TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_PropertyID = 1735 /
		///////////////////////////	
		public static UInt32 TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 1735; }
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
			// The ID adds nothing to the payload length. RmrLabel and RmrType are never written to
			// the payload or config strings here.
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

			// Goes through the setters, so events are raised unless notification is off, and an
			// override can reset additional state.
			TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		///////////////////////////
		// SetValues(CTIMP014Virtual_ReferenceLEVEL timp014virtual_referencelevel) /
		///////////////////////////
		public void SetValues(CTIMP014Virtual_ReferenceLEVEL timp014virtual_referencelevel)
		{
			// Copies property by property, so this instance's validation and clamping apply and
			// one event per field is raised. The string fields end up referring to the same
			// immutable strings.
			TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL = timp014virtual_referencelevel.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL;
			ID = timp014virtual_referencelevel.ID;
			RmrLabel = timp014virtual_referencelevel.RmrLabel;
			RmrType = timp014virtual_referencelevel.RmrType;
		}
		///////////////////////////
		// Equals(object other) /
		///////////////////////////
		public override bool Equals(object other)
		{
			// Equal only when the other object is this type and all four stored fields match.
			// Strings compare by value with ==, so "" and null count as different.
			return ((other is CTIMP014Virtual_ReferenceLEVEL)  &&
					(	_TIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL == ((CTIMP014Virtual_ReferenceLEVEL)other)._TIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL &&
					_TIMP014Virtual_ReferenceLEVEL.ID == ((CTIMP014Virtual_ReferenceLEVEL)other)._TIMP014Virtual_ReferenceLEVEL.ID &&
					_TIMP014Virtual_ReferenceLEVEL.RmrLabel == ((CTIMP014Virtual_ReferenceLEVEL)other)._TIMP014Virtual_ReferenceLEVEL.RmrLabel &&
					_TIMP014Virtual_ReferenceLEVEL.RmrType == ((CTIMP014Virtual_ReferenceLEVEL)other)._TIMP014Virtual_ReferenceLEVEL.RmrType));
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
			// Returns true as soon as any single field passes its own check. The || stops
			// evaluating at the first success.
			return (IsValidTIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL(_TIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL) ||
					IsValidID(_TIMP014Virtual_ReferenceLEVEL.ID) ||
					IsValidRmrLabel(_TIMP014Virtual_ReferenceLEVEL.RmrLabel) ||
					IsValidRmrType(_TIMP014Virtual_ReferenceLEVEL.RmrType));
		}
		///////////////////////////
		// GetEPAConfigString(ref string configString) /
		///////////////////////////
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 5 the prefix is "1,5,". With label "Main", the overload then appends
			// "1,5,1,7,Main\r\n".
			string configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		///////////////////////////
		///////////////////////////
		// GetEPAConfigString(string configBeginning, ref string configString) /
		///////////////////////////
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, so a caller can collect lines from several records in
			// one string. The label is inserted unescaped.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_ParameterNumber, TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL);
		}
		///////////////////////////
		// GetEPAGroupConfigString(ref string configString) /
		///////////////////////////
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config overloads, this overwrites configString, giving "1,5" for ID 5.
			configString = string.Format("{0},{1}",(ushort)1,ID);
		}
		///////////////////////////
		// GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) /
		///////////////////////////
		public virtual void GetEPAMacroString(string prefix,UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Starts empty, so any combination other than sub-block 1, parameter 7 returns "".
			macrostring = string.Empty;
			string parameterName = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			#region cases

			switch(subBlockNumber)
			{
				case 1:
					switch(parameterNumber)
					{
						case 7:
							// With prefix "M" and label "Main", the result is "M,Main".
							macrostring = string.Format("{0},{1}",prefix,TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL);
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
			// Evaluates to 129 + 0, so the result is always "129", the width GetEPACommandPayload
			// writes.
			UInt32 totalLength = 
				TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalLength);
	
		}
		///////////////////////////
		// GetEPACommandPayload(ref string payload) /
		///////////////////////////
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The label is padded with NUL characters to 129, the width SetEPACommandPayload
			// reads back.
			payload += TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize, '\x00');
		}
		///////////////////////////
		// SetEPACommandPayload(string payload) /
		///////////////////////////
		public virtual void SetEPACommandPayload(string payload)
		{
			int payLoadIndex = 0;
			// Reads exactly 129 characters from the start and strips NULs from both ends, which
			// undoes the padding. A payload shorter than 129 characters makes Substring throw
			// ArgumentOutOfRangeException. The trimmed text still passes through the label setter,
			// so it is validated and an event is raised.
			TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL = payload.Substring(payLoadIndex, 129).Trim('\x00');
			payLoadIndex += 129;
		}
		///////////////////////////
		// SetSendNotification(bool send = true) /
		///////////////////////////
		public virtual void SetSendNotification(bool send = true)
		{
			// The default of true re-enables events. Both the setters and OnPropertyChanged read
			// this flag.
			_SendNotification = send;
		}
		///////////////////////////
		// IsValidTIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL /
		///////////////////////////
		protected bool IsValidTIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL(String timp014virtual_referencelevel_level_label)
		{
			bool valid = true;
			// An empty string is accepted; only null or a length above 129 fails.
			if (timp014virtual_referencelevel_level_label == null || 
				 timp014virtual_referencelevel_level_label.Length < 0 ||
				 timp014virtual_referencelevel_level_label.Length > CTIMP014Virtual_ReferenceLEVEL.TIMP014Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize)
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
			// Every value from 0 up to 0xffffff00 passes. Only values above that limit fail.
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
			// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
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
			// Handlers run synchronously on the thread that set the property, receiving the
			// property name passed in.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
