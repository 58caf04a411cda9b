/*
 * Holds one unit-identity record of three text fields plus an ID, a label and a type, and converts
 * the text fields to and from a fixed-width payload string. Every write goes through a property
 * setter that validates, clamps the ID, stores into the private struct and raises PropertyChanged
 * unless notifications are turned off. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all reuse those setters. Static members give each field's parameter number,
 * maximum size and property ID. GetEPACommandPayload pads to those sizes, and SetEPACommandPayload
 * reads back the same three 32-character slots, 96 characters in all.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
using System.Xml.Linq;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CTIMP014Beamforming_MicUNIT : INotifyPropertyChanged
	{
		#region Declarations
		#region Private Fields
		/// <summary>
		/// Single store for all six values; as a struct held in a field it is changed in place by
		/// the setters, and Equals reads it directly on both objects.
		/// </summary>
		private STIMP014Beamforming_MicUNIT _TIMP014Beamforming_MicUNIT;
		#endregion Private Fields

		#region Protected Fields
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		/// <summary>
		/// When false, both the setters and OnPropertyChanged skip raising PropertyChanged;
		/// SetSendNotification is the public way to toggle it.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion Protected Fields

		#region Struct used to manage parameter of my block		
		/// <summary>
		/// Sequential layout with 1-byte packing; as a struct its string fields start out null
		/// until the constructor assigns them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP014Beamforming_MicUNIT
		{
			public string TIMP014Beamforming_MicUNIT_UNIT_MODEL;
			public string TIMP014Beamforming_MicUNIT_UNIT_SN;
			public string TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;

		}
		#endregion Struct used to manage parameter of my block
		#endregion Declarations

		#region Constructors
		public CTIMP014Beamforming_MicUNIT()
		{
			// These writes go straight into the struct, bypassing validation and notification,
			// before SetDefaultValues runs the defaults through the setters; no handler can be
			// attached yet, so those setter calls raise nothing.
			_TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_MODEL = string.Empty;
			_TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_SN = string.Empty;
			_TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER = string.Empty;

			_TIMP014Beamforming_MicUNIT.RmrLabel = string.Empty;
			_TIMP014Beamforming_MicUNIT.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, then copies through SetValues, so copied values pass
		/// the same validation and ID clamp as any other write; the source must not be null, since
		/// SetValues reads its properties.
		/// </summary>
		public CTIMP014Beamforming_MicUNIT(CTIMP014Beamforming_MicUNIT timp014beamforming_micunit) : this()
		{
			SetValues(timp014beamforming_micunit);
		}

		~CTIMP014Beamforming_MicUNIT()
		{
		}
		#endregion Constructors

		#region Public Properties

		public string TIMP014Beamforming_MicUNIT_UNIT_MODEL
		{
			get
			{
				return _TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_MODEL;
			}
			set
			{
				// Setter pattern shared by all six properties: a value equal to the stored one, or
				// one failing its validator, leaves the field untouched, yet the notification
				// below still fires; setting a 33-character model keeps the old model and still
				// notifies.
				if(value != this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_MODEL)
				{
					var tmp = value;
					if(IsValidTIMP014Beamforming_MicUNIT_UNIT_MODEL(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_MODEL = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicUNIT_UNIT_MODEL");
			}
		}

		public string TIMP014Beamforming_MicUNIT_UNIT_SN
		{
			get
			{
				return _TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_SN;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_SN)
				{
					var tmp = value;
					if(IsValidTIMP014Beamforming_MicUNIT_UNIT_SN(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_SN = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicUNIT_UNIT_SN");
			}
		}

		public string TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER
		{
			get
			{
				return _TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER)
				{
					var tmp = value;
					if(IsValidTIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER");
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP014Beamforming_MicUNIT.ID;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicUNIT.ID)
				{
					var tmp = value;
					// Values above 4294967040 are clamped to it before validation, so assigning
					// 4294967295 stores 4294967040 instead of being rejected.
					if(tmp > 4294967040u)
					{
						tmp = 4294967040u;
					}
					if(tmp < 0u)
					{
						tmp = 0u;
					}
					if(IsValidID(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicUNIT.ID = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP014Beamforming_MicUNIT.RmrLabel;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicUNIT.RmrLabel)
				{
					var tmp = value;
					if(IsValidRmrLabel(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicUNIT.RmrLabel = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMP014Beamforming_MicUNIT.RmrType;
			}
			set
			{
				if(value != this._TIMP014Beamforming_MicUNIT.RmrType)
				{
					var tmp = value;
					if(IsValidRmrType(tmp)) // Check type
					{
						
						this._TIMP014Beamforming_MicUNIT.RmrType = tmp;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}
		#endregion Public Properties

		#region Compiler informations

		#region ParameterNumber
		/// <summary>
		/// Numbers 1 to 3 mark the three text fields carried in the command payload; ID, RmrLabel
		/// and RmrType get 0 and take no part in it.
		/// </summary>
		public static uint TIMP014Beamforming_MicUNIT_UNIT_MODEL_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static uint TIMP014Beamforming_MicUNIT_UNIT_SN_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static uint TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion ParameterNumber

		#region MaxParameterSize
		/// <summary>
		/// Slot width in characters for each text field; GetEPACommandPayload pads to these values
		/// while the validators and SetEPACommandPayload use the literal 32, so a change here must
		/// be made there too.
		/// </summary>
		public static uint TIMP014Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}

		public static uint TIMP014Beamforming_MicUNIT_UNIT_SN_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}

		public static uint TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		#endregion MaxParameterSize

		#region PropertyID
		/// <summary>
		/// Per-field property identifiers; the ID, RmrLabel and RmrType identifiers are the same
		/// ones the MicVERSION class uses.
		/// </summary>
		public static uint TIMP014Beamforming_MicUNIT_UNIT_MODEL_PropertyID
		{
			get
			{
				return 1499u;
			}
		}

		public static uint TIMP014Beamforming_MicUNIT_UNIT_SN_PropertyID
		{
			get
			{
				return 1500u;
			}
		}

		public static uint TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER_PropertyID
		{
			get
			{
				return 1501u;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 5480u;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538u;
			}
		}

		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539u;
			}
		}
		#endregion PropertyID		

		#region Methods
		/// <summary>
		/// Resets through the setters, so each reset raises a notification when enabled; 0 for ID
		/// passes validation and needs no clamp.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP014Beamforming_MicUNIT_UNIT_MODEL = "";
			this.TIMP014Beamforming_MicUNIT_UNIT_SN = "";
			this.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the setters in declaration order, so each value is
		/// revalidated and each assignment notifies, even when the source already equals this
		/// object.
		/// </summary>
		public void SetValues(CTIMP014Beamforming_MicUNIT timp014beamforming_micunit)
			{
			this.TIMP014Beamforming_MicUNIT_UNIT_MODEL = timp014beamforming_micunit.TIMP014Beamforming_MicUNIT_UNIT_MODEL;
			this.TIMP014Beamforming_MicUNIT_UNIT_SN = timp014beamforming_micunit.TIMP014Beamforming_MicUNIT_UNIT_SN;
			this.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER = timp014beamforming_micunit.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER;
			this.ID = timp014beamforming_micunit.ID;
			this.RmrLabel = timp014beamforming_micunit.RmrLabel;
			this.RmrType = timp014beamforming_micunit.RmrType;
		}
		/// <summary>
		/// Compares all six stored values, strings with ordinal ==, so two records differing only
		/// in RmrLabel or ID are unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014Beamforming_MicUNIT
				&& this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_MODEL == ((CTIMP014Beamforming_MicUNIT)other)._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_MODEL
				&& this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_SN == ((CTIMP014Beamforming_MicUNIT)other)._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_SN
				&& this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER == ((CTIMP014Beamforming_MicUNIT)other)._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER
				&& this._TIMP014Beamforming_MicUNIT.ID == ((CTIMP014Beamforming_MicUNIT)other)._TIMP014Beamforming_MicUNIT.ID
				&& this._TIMP014Beamforming_MicUNIT.RmrLabel == ((CTIMP014Beamforming_MicUNIT)other)._TIMP014Beamforming_MicUNIT.RmrLabel
				&& this._TIMP014Beamforming_MicUNIT.RmrType == ((CTIMP014Beamforming_MicUNIT)other)._TIMP014Beamforming_MicUNIT.RmrType;
		}
		public override int GetHashCode()
		{
			
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return IsValidTIMP014Beamforming_MicUNIT_UNIT_MODEL(this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_MODEL)
				|| IsValidTIMP014Beamforming_MicUNIT_UNIT_SN(this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_SN)
				|| IsValidTIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER(this._TIMP014Beamforming_MicUNIT.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER)
				|| IsValidID(this._TIMP014Beamforming_MicUNIT.ID)
				|| IsValidRmrLabel(this._TIMP014Beamforming_MicUNIT.RmrLabel)
				|| IsValidRmrType(this._TIMP014Beamforming_MicUNIT.RmrType);
		}
		/// <summary>
		/// Builds the prefix from block number 16 and the ID, so ID 5 gives "16,5,", then passes it
		/// with the caller's string to the two-argument virtual overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)16, this.ID.ToString());
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		/// <summary>
		/// Overwrites rather than appends: ID 5 yields "16,5", with no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)16, this.ID.ToString());
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared before anything else, so the caller never keeps an earlier value; the switch
			// is reached only for sub-block 16.
			macrostring = string.Empty;
			string prefix2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber==16u)
			{
				switch (parameterNumber)
				{
					case 1u:
						break;
					case 2u:
						break;
					case 3u:
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the maximum sizes, 32 + 32 + 32 + 0 for ID, giving "96", the width
			// GetEPACommandPayload appends and SetEPACommandPayload expects.
			uint L = TIMP014Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize
					+ TIMP014Beamforming_MicUNIT_UNIT_SN_MaxParameterSize
					+ TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize
					+ ID_MaxParameterSize;
			payloadLength = string.Format("{0}", L);
		}
		/// <summary>
		/// Appends the strings, each padded with NUL characters to fill the fixed 32-character slot
		/// that SetEPACommandPayload reads.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The setter rejects strings over 32 characters, so each slot comes out exactly 32
			// long; "AB" becomes "AB" followed by 30 NULs.
			payload += this.TIMP014Beamforming_MicUNIT_UNIT_MODEL.PadRight((int)TIMP014Beamforming_MicUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			payload += this.TIMP014Beamforming_MicUNIT_UNIT_SN.PadRight((int)TIMP014Beamforming_MicUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload += this.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');

		}
		/// <summary>
		/// Expects at least 96 characters; a shorter payload makes Substring throw
		/// ArgumentOutOfRangeException after any earlier fields have already been set.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int  offset = 0;
			
			// The raw 32-character slot is stored first, which always fits the limit, then trimmed
			// of NULs at both ends, so each field is written and notified twice; "AB" plus 30 NULs
			// ends as "AB".
			this.TIMP014Beamforming_MicUNIT_UNIT_MODEL = payload.Substring(offset, 32);
			this.TIMP014Beamforming_MicUNIT_UNIT_MODEL = this.TIMP014Beamforming_MicUNIT_UNIT_MODEL.Trim('\0');
			offset = offset + 32;
			
			this.TIMP014Beamforming_MicUNIT_UNIT_SN = payload.Substring(offset, 32);
			this.TIMP014Beamforming_MicUNIT_UNIT_SN = this.TIMP014Beamforming_MicUNIT_UNIT_SN.Trim('\0');
			offset = offset + 32;
			
			this.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER = payload.Substring(offset, 32);
			this.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER = this.TIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER.Trim('\0');
			offset = offset + 32;
			
		}
		
		/// <summary>
		/// Calling with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion Methods
		#endregion Compiler informations

		#region Validation methods
		/// <summary>
		/// Accepts empty strings and anything up to 32 characters; null or longer returns false,
		/// which makes the setter keep the old value.
		/// </summary>
		protected bool IsValidTIMP014Beamforming_MicUNIT_UNIT_MODEL(string timp014beamforming_micunit_unit_model)
		{
			bool ret = true;
			if(timp014beamforming_micunit_unit_model == null ||  timp014beamforming_micunit_unit_model.Length< 0 ||  timp014beamforming_micunit_unit_model.Length > 32)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidTIMP014Beamforming_MicUNIT_UNIT_SN(string timp014beamforming_micunit_unit_sn)
		{
			bool ret = true;
			if(timp014beamforming_micunit_unit_sn == null ||  timp014beamforming_micunit_unit_sn.Length< 0 ||  timp014beamforming_micunit_unit_sn.Length > 32)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidTIMP014Beamforming_MicUNIT_UNIT_PCB_NUMBER(string timp014beamforming_micunit_unit_pcb_number)
		{
			bool ret = true;
			if(timp014beamforming_micunit_unit_pcb_number == null ||  timp014beamforming_micunit_unit_pcb_number.Length< 0 ||  timp014beamforming_micunit_unit_pcb_number.Length > 32)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Returns true for every ID from 0 through 4294967040, which is the range the setter's
		/// clamp produces.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if(id < 0 || id > 4294967040)
			{
				ret = false;
			}
			else
			if(id % 1 !=0 && id != 4294967040)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Label and type allow up to 255 characters; null is rejected.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if(rmrlabel == null ||  rmrlabel.Length< 0 ||  rmrlabel.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if(rmrtype == null ||  rmrtype.Length< 0 ||  rmrtype.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		#endregion Validation methods

		#region Operators
		#endregion Operators

		#region Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks the flag again, so a direct call from a derived class also respects
		/// SetSendNotification; nothing happens while no handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion Events
		 
	}
}
