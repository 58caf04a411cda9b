/*
 * Holds five values, two temperature strings, a numeric ID and two Rmr strings, in one private
 * struct and exposes them as properties that validate each write and raise PropertyChanged.
 * Setters drop any value their IsValid check rejects and keep the old one; the ID setter first
 * clamps to 4294967040. Constructors and SetValues go through those setters, so copying also
 * validates and notifies. The EPA methods build comma-separated text headed by block number 23 and
 * the ID; the overload taking that header is empty here and virtual.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CBoxDevTEMP : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property: getters read it, and setters write it only after
		/// validation. Sequential layout with Pack=1 fixes the field order and packing.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct SBoxDevTEMP
		{
			public string TEMP_LOCAL;
			public string TEMP_REMOTE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		private SBoxDevTEMP _BoxDevTEMP;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, neither the setters nor OnPropertyChanged raise PropertyChanged.
		/// SetSendNotification changes it.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// The struct's strings default to null, so they are set to empty before SetDefaultValues
		/// runs the setters. No handler is attached during construction, so no event is raised.
		/// </summary>
		public CBoxDevTEMP()
		{
			_BoxDevTEMP.TEMP_LOCAL = String.Empty;
			_BoxDevTEMP.TEMP_REMOTE = String.Empty;
			_BoxDevTEMP.RmrLabel = String.Empty;
			_BoxDevTEMP.RmrType = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies each value through the setters, so the
		/// source's values are validated again.
		/// </summary>
		public CBoxDevTEMP(CBoxDevTEMP boxdevtemp) : this()
		{
			SetValues(boxdevtemp);
		}
		
		~CBoxDevTEMP()
		{
		}
		
		public String TEMP_LOCAL
		{
			get
			{
				return _BoxDevTEMP.TEMP_LOCAL;
			}
			set
			{
				// An unchanged or rejected value leaves the field as it is, yet the notification
				// below still fires while _SendNotification is true. IsValidTEMP_LOCAL accepts
				// only the empty string, so a value such as "21.5" is dropped and TEMP_LOCAL stays
				// empty.
				if(value != _BoxDevTEMP.TEMP_LOCAL)
				{
					String message = value;
					if(IsValidTEMP_LOCAL(message)) 
						_BoxDevTEMP.TEMP_LOCAL = message;
				}
				if (_SendNotification)
					OnPropertyChanged("TEMP_LOCAL");
			}
		}
		
		public String TEMP_REMOTE
		{
			get
			{
				return _BoxDevTEMP.TEMP_REMOTE;
			}
			set
			{
				// Same pattern as TEMP_LOCAL: only an empty string passes IsValidTEMP_REMOTE.
				if(value != _BoxDevTEMP.TEMP_REMOTE)
				{
					String message = value;
					if(IsValidTEMP_REMOTE(message)) 
						_BoxDevTEMP.TEMP_REMOTE = message;
				}
				if (_SendNotification)
					OnPropertyChanged("TEMP_REMOTE");
			}
		}
		
		public UInt32 ID
		{
			get
			{
				return _BoxDevTEMP.ID;
			}
			set
			{
				if(value != _BoxDevTEMP.ID)
				{
					UInt32 message = value;
					// Values above 4294967040 are clamped rather than rejected. For example,
					// 4294967295 is stored as 4294967040.
					if(message > 4294967040U)
						message = 4294967040U;
					if(message < 0)
						message = 0;
					if(IsValidID(message)) 
						_BoxDevTEMP.ID = message;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		
		public String RmrLabel
		{
			get
			{
				return _BoxDevTEMP.RmrLabel;
			}
			set
			{
				// Accepts any non-null string of up to 255 characters. A 256-character label is
				// ignored and the old one is kept.
				if(value != _BoxDevTEMP.RmrLabel)
				{
					String message = value;
					if(IsValidRmrLabel(message)) 
						_BoxDevTEMP.RmrLabel = message;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		
		public String RmrType
		{
			get
			{
				return _BoxDevTEMP.RmrType;
			}
			set
			{
				// Same 0 to 255 character rule as RmrLabel.
				if(value != _BoxDevTEMP.RmrType)
				{
					String message = value;
					if(IsValidRmrType(message)) 
						_BoxDevTEMP.RmrType = message;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		
		/// <summary>
		/// Static per-property metadata: parameter number, maximum parameter size and property ID.
		/// Three of the MaxParameterSize values feed GetEPAPayloadLength.
		/// </summary>
		public static UInt32 TEMP_LOCAL_ParameterNumber
		{
			get { return 1; }
		}
		
		public static UInt32 TEMP_LOCAL_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static UInt32 TEMP_LOCAL_PropertyID
		{
			get { return 4573; }
		}
		
		public static UInt32 TEMP_REMOTE_ParameterNumber
		{
			get { return 2; }
		}
		
		public static UInt32 TEMP_REMOTE_MaxParameterSize
		{
			get { return 0; }
		}
		
		public static UInt32 TEMP_REMOTE_PropertyID
		{
			get { return 4574; }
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
		
		public virtual void SetDefaultValues()
		{
			TEMP_LOCAL = @"";
			TEMP_REMOTE = @"";
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}
		
		/// <summary>
		/// Assigns through the public setters, so each value is validated again and raises its own
		/// notification. A null argument throws NullReferenceException.
		/// </summary>
		public void SetValues(CBoxDevTEMP boxdevtemp)
		{
			TEMP_LOCAL = boxdevtemp.TEMP_LOCAL;
			TEMP_REMOTE = boxdevtemp.TEMP_REMOTE;
			ID = boxdevtemp.ID;
			RmrLabel = boxdevtemp.RmrLabel;
			RmrType = boxdevtemp.RmrType;
		}
		
		/// <summary>
		/// Compares the backing fields directly, using ordinal string equality. Anything that is
		/// not a CBoxDevTEMP, null included, gives false.
		/// </summary>
		public override bool Equals(Object other)
		{
			if (!(other is CBoxDevTEMP))
				return false;
				
			return _BoxDevTEMP.TEMP_LOCAL == ((CBoxDevTEMP)other)._BoxDevTEMP.TEMP_LOCAL && 
				_BoxDevTEMP.TEMP_REMOTE == ((CBoxDevTEMP)other)._BoxDevTEMP.TEMP_REMOTE && 
				_BoxDevTEMP.ID == ((CBoxDevTEMP)other)._BoxDevTEMP.ID && 
				_BoxDevTEMP.RmrLabel == ((CBoxDevTEMP)other)._BoxDevTEMP.RmrLabel && 
				_BoxDevTEMP.RmrType == ((CBoxDevTEMP)other)._BoxDevTEMP.RmrType;
		}
		
		/// <summary>
		/// Equality compares field values, and the hash is built from the same field values.
		/// </summary>
		public override int GetHashCode()
		{
			// unchecked lets the multiply-and-add wrap on overflow. Null strings add 0, which
			// agrees with Equals treating two nulls as equal.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + (_BoxDevTEMP.TEMP_LOCAL == null ? 0 : _BoxDevTEMP.TEMP_LOCAL.GetHashCode());
				hash = hash * 31 + (_BoxDevTEMP.TEMP_REMOTE == null ? 0 : _BoxDevTEMP.TEMP_REMOTE.GetHashCode());
				hash = hash * 31 + _BoxDevTEMP.ID.GetHashCode();
				hash = hash * 31 + (_BoxDevTEMP.RmrLabel == null ? 0 : _BoxDevTEMP.RmrLabel.GetHashCode());
				hash = hash * 31 + (_BoxDevTEMP.RmrType == null ? 0 : _BoxDevTEMP.RmrType.GetHashCode());
				return hash;
			}
		}
		
		public virtual bool IsValid()
		{
			return IsValidTEMP_LOCAL(_BoxDevTEMP.TEMP_LOCAL) || 
				   IsValidTEMP_REMOTE(_BoxDevTEMP.TEMP_REMOTE) || 
				   IsValidID(_BoxDevTEMP.ID) || 
				   IsValidRmrLabel(_BoxDevTEMP.RmrLabel) || 
				   IsValidRmrType(_BoxDevTEMP.RmrType);
		}
		
		public virtual void GetEPAConfigString(ref String configString)
		{
			// With ID 5 the header is "23,5,". The overload it is passed to is empty here, so
			// configString stays unchanged unless a subclass overrides that overload.
			string epaConfigInstanceHeaderTemplate = "{0},{1},";
			string epaInstanceHeader = string.Format(epaConfigInstanceHeaderTemplate, (UInt16)23, this.ID);
			
			GetEPAConfigString(epaInstanceHeader, ref configString);
		}
		
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Overwrites configString; for example, ID 5 gives "23,5" with no trailing comma.
			configString = string.Format("{0},{1}", (UInt16)23, this.ID);
		}
		
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			// macrostring is cleared first, and no switch case below assigns it, so in this class
			// it always comes back empty.
			macrostring = string.Empty;
			
			string templateString = "{0},{1},{2},";
			string macroCmdString = string.Format(templateString, prefix, subBlockNumber, parameterNumber);

			switch(subBlockNumber)
			{
				case 23:
					switch(parameterNumber)
					{
						case 1:
						break;
					}
				break;
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Sums three MaxParameterSize values, each 0, so payloadLength becomes "0".
			uint m_payloadLength = TEMP_LOCAL_MaxParameterSize +
								TEMP_REMOTE_MaxParameterSize +
								ID_MaxParameterSize;
								
			payloadLength = string.Format("{0}", m_payloadLength);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Appends to whatever payload already holds, with no separator between the two
			// strings.
			payload += this.TEMP_LOCAL;
			
			payload += this.TEMP_REMOTE;
			
		}
		
		public virtual void SetEPACommandPayload(String payload)
		{
		}
		
		/// <summary>
		/// Defaults to true. Passing false silences every setter's notification until this is
		/// called again.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		protected bool IsValidTEMP_LOCAL(String temp_local)
		{
			bool valid = true;
			
			if (temp_local == null || temp_local.Length < 0 || temp_local.Length > 0) valid = false;

			return valid;
		}
		
		protected bool IsValidTEMP_REMOTE(String temp_remote)
		{
			bool valid = true;
			
			if (temp_remote == null || temp_remote.Length < 0 || temp_remote.Length > 0) valid = false;

			return valid;
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			
			// Rejects only values above 4294967040. The ID setter clamps before this check, so a
			// clamped value still passes.
			if(id < 0 || id > 4294967040U) valid = false;
			else if((id)%1 != 0 && id != 4294967040U) valid = false;

			return valid;
		}
		
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool valid = true;
			
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;

			return valid;
		}
		
		protected bool IsValidRmrType(String rmrtype)
		{
			bool valid = true;
			
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;

			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks both for a subscriber and for _SendNotification, so suppression holds even when a
		/// caller skips the setters' own check.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
