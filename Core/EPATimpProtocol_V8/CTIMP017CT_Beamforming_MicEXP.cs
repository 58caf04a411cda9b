/*
 * Holds a serial-number string of up to 32 characters, a 0/1 disable flag, an ID and two free-text
 * strings for a sub block 20 record. Each setter clamps or validates before writing into one
 * private struct, then raises PropertyChanged when notifications are on. The constructor seeds
 * every string field before SetDefaultValues runs, and the copy constructor then replays a source
 * object through SetValues. The command payload carries the serial text followed by the encoded
 * flag. GetEPAPayloadLength counts 35 characters for it, and SetEPACommandPayload reads the two
 * fields back in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
	#region CTIMP017CT_Beamforming_MicEXP
	/// <summary>
	/// Implements INotifyPropertyChanged; every setter call raises the event while notifications
	/// are on, including calls whose value was unchanged or rejected.
	/// </summary>
	public class CTIMP017CT_Beamforming_MicEXP: INotifyPropertyChanged
	{
		#region fields
		// Design 1: Put _Info and SendNotification into an inner structure to prevent the property
		// fields from having to be initialized.  It also prevents the type from ever having to
		// be changed.  Another benefit of this is that the class may then call the methods to
		// set property values (which also have properties changed events) without having to have
		// multiple calls to property changed event method.
		//  1. to prevent having to initialize all of the string properties, put _Info and SendNotification in
		//     their own structure.  this prevents the need to initialize all the string properties
		//     because the underlying strings are in the inner structure.  Otherwise, _Info.PropertyName = string.empty
		//     or "", or new string().<br></br>
		//  2. the type of the property does not matter now.  Was before because of initializing.<br></br>
				
		private STIMP017CT_Beamforming_MicEXP _TIMP017CT_Beamforming_MicEXP;
		
		
		protected List<XElement> _UnknownNodes = new List<XElement>();		
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared switch read by every setter and by OnPropertyChanged; SetSendNotification(false)
		/// lets callers assign several properties without events.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		
		#region private methods
		#endregion
		
		#region constructors, etc...
		// note: Use _PropertyName so that value isn't 
		//       changed when setting property.
		public CTIMP017CT_Beamforming_MicEXP()
		{
			// The struct's three string fields start as null; seeding them here keeps the getters
			// non-null even if an override of the virtual SetDefaultValues skips them.
			_TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_SN = string.Empty;
			_TIMP017CT_Beamforming_MicEXP.RmrLabel = string.Empty;
			_TIMP017CT_Beamforming_MicEXP.RmrType = string.Empty;
			
			SetDefaultValues();
			
		}
		
		/// <summary>
		/// The parameterless constructor runs first and applies defaults, then SetValues copies the
		/// source; passing null throws NullReferenceException there.
		/// </summary>
		public CTIMP017CT_Beamforming_MicEXP(CTIMP017CT_Beamforming_MicEXP timp017ct_beamforming_micexp):this()
		{
			SetValues(timp017ct_beamforming_micexp);
		}
		
		~CTIMP017CT_Beamforming_MicEXP()
		{	
		}
		#endregion
		
		#region properties		
		
		public string TIMP017CT_Beamforming_MicEXP_EXP_SN 
		{
			get { return _TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_SN; }
			set 
			{
				
				// Equal values skip storage. A different string is kept only if the validator
				// accepts it, so null or anything over 32 characters leaves the old serial in
				// place.
				if(value != _TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_SN) 
				{
					string tmp_timp017ct_beamforming_micexp_exp_sn = value;
													
					if(IsValidTIMP017CT_Beamforming_MicEXP_EXP_SN(tmp_timp017ct_beamforming_micexp_exp_sn))
					{
						_TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_SN = tmp_timp017ct_beamforming_micexp_exp_sn; 
					}
				} 
					
				// Raised whether or not the new serial was stored.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicEXP_EXP_SN");
				}
			}
		}
		
		public byte TIMP017CT_Beamforming_MicEXP_EXP_DISABLE 
		{
			get { return _TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_DISABLE; }
			set 
			{
				
				if(value != _TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_DISABLE) 
				{
					byte tmp_timp017ct_beamforming_micexp_exp_disable = value;
					
					// Any nonzero value collapses to 1, so assigning 5 stores 1 and the flag only
					// ever holds 0 or 1.
					if(tmp_timp017ct_beamforming_micexp_exp_disable > 1)
					{
						tmp_timp017ct_beamforming_micexp_exp_disable = 1;
					}
					if(tmp_timp017ct_beamforming_micexp_exp_disable < 0)
					{
						tmp_timp017ct_beamforming_micexp_exp_disable = 0;
					}					
				
					// After the clamp this check always passes, so a changed value is always
					// stored.
					if(IsValidTIMP017CT_Beamforming_MicEXP_EXP_DISABLE(tmp_timp017ct_beamforming_micexp_exp_disable))
					{
						_TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_DISABLE = tmp_timp017ct_beamforming_micexp_exp_disable; 
					}
				} 
					
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicEXP_EXP_DISABLE");
				}
			}
		}
		
		public uint ID 
		{
			get { return _TIMP017CT_Beamforming_MicEXP.ID; }
			set 
			{
				
				if(value != _TIMP017CT_Beamforming_MicEXP.ID) 
				{
					uint tmp_id = value;
					
					// Values above 4294967040 (uint.MaxValue - 255) are clamped to it instead of
					// being rejected.
					if(tmp_id > 4294967040)
					{
						tmp_id = 4294967040;
					}
					if(tmp_id < 0)
					{
						tmp_id = 0;
					}					
				
					if(IsValidID(tmp_id))
					{
						_TIMP017CT_Beamforming_MicEXP.ID = tmp_id; 
					}
				} 
					
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string RmrLabel 
		{
			get { return _TIMP017CT_Beamforming_MicEXP.RmrLabel; }
			set 
			{
				
				if(value != _TIMP017CT_Beamforming_MicEXP.RmrLabel) 
				{
					string tmp_rmrlabel = value;
													
					// Null or text over 255 characters is ignored and the previous label stays.
					if(IsValidRmrLabel(tmp_rmrlabel))
					{
						_TIMP017CT_Beamforming_MicEXP.RmrLabel = tmp_rmrlabel; 
					}
				} 
					
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
				
		public string RmrType 
		{
			get { return _TIMP017CT_Beamforming_MicEXP.RmrType; }
			set 
			{
				
				if(value != _TIMP017CT_Beamforming_MicEXP.RmrType) 
				{
					string tmp_rmrtype = value;
													
					// Same rule as RmrLabel: null or over 255 characters keeps the previous type
					// text.
					if(IsValidRmrType(tmp_rmrtype))
					{
						_TIMP017CT_Beamforming_MicEXP.RmrType = tmp_rmrtype; 
					}
				} 
					
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
				
		#region static properties
		
		/// <summary>
		/// The serial is parameter 1 of sub block 20 and occupies 32 characters of the payload, the
		/// same limit its validator enforces.
		/// </summary>
		public static uint TIMP017CT_Beamforming_MicEXP_EXP_SN_ParameterNumber
		{
			get { return 1; }
		}
		
		public static uint TIMP017CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize
		{
			get { return 32; }
		}		
		
		public static uint TIMP017CT_Beamforming_MicEXP_EXP_SN_PropertyID
		{
			get { return 3307; }
		}
		
		/// <summary>
		/// The flag is parameter 2 with a 3-character field, placed after the 32 serial characters
		/// in the payload.
		/// </summary>
		public static uint TIMP017CT_Beamforming_MicEXP_EXP_DISABLE_ParameterNumber
		{
			get { return 2; }
		}
		
		public static uint TIMP017CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize
		{
			get { return 3; }
		}		
		
		public static uint TIMP017CT_Beamforming_MicEXP_EXP_DISABLE_PropertyID
		{
			get { return 3308; }
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they contribute nothing
		/// to the payload length or contents.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}		
		
		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
		
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}
		
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}		
		
		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}
		
		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}
		
		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}		
		
		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}
		
		#endregion
		#endregion
		
		#region operators, overrides, explicit interface implementations	
		#endregion
		
		#region public methods
		
		/// <summary>
		/// Defaults go through the setters, so each one raises PropertyChanged while notifications
		/// are on; subclasses may override the defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017CT_Beamforming_MicEXP_EXP_SN = @""; // ""
			TIMP017CT_Beamforming_MicEXP_EXP_DISABLE = 0; // Disable
			ID = 0; // 0
			RmrLabel = @""; // ""
			RmrType = @""; // ""
		}
		
		/// <summary>
		/// Copies each property through its setter, so the flag is re-clamped, strings are
		/// re-validated and five events are raised.
		/// </summary>
		public void SetValues(CTIMP017CT_Beamforming_MicEXP timp017ct_beamforming_micexp)
		{
		
			TIMP017CT_Beamforming_MicEXP_EXP_SN = timp017ct_beamforming_micexp.TIMP017CT_Beamforming_MicEXP_EXP_SN;
			TIMP017CT_Beamforming_MicEXP_EXP_DISABLE = timp017ct_beamforming_micexp.TIMP017CT_Beamforming_MicEXP_EXP_DISABLE;
			ID = timp017ct_beamforming_micexp.ID;
			RmrLabel = timp017ct_beamforming_micexp.RmrLabel;
			RmrType = timp017ct_beamforming_micexp.RmrType;
		}
		
		/// <summary>
		/// Compares the five backing fields of both instances directly; string fields compare by
		/// value.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017CT_Beamforming_MicEXP
				&& _TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_SN == ((CTIMP017CT_Beamforming_MicEXP)other)._TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_SN 
				&& _TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_DISABLE == ((CTIMP017CT_Beamforming_MicEXP)other)._TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_DISABLE 
				&& _TIMP017CT_Beamforming_MicEXP.ID == ((CTIMP017CT_Beamforming_MicEXP)other)._TIMP017CT_Beamforming_MicEXP.ID 
				&& _TIMP017CT_Beamforming_MicEXP.RmrLabel == ((CTIMP017CT_Beamforming_MicEXP)other)._TIMP017CT_Beamforming_MicEXP.RmrLabel 
				&& _TIMP017CT_Beamforming_MicEXP.RmrType == ((CTIMP017CT_Beamforming_MicEXP)other)._TIMP017CT_Beamforming_MicEXP.RmrType;
		}	
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return IsValidTIMP017CT_Beamforming_MicEXP_EXP_SN(_TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_SN)
				|| IsValidTIMP017CT_Beamforming_MicEXP_EXP_DISABLE(_TIMP017CT_Beamforming_MicEXP.TIMP017CT_Beamforming_MicEXP_EXP_DISABLE)
				|| IsValidID(_TIMP017CT_Beamforming_MicEXP.ID)
				|| IsValidRmrLabel(_TIMP017CT_Beamforming_MicEXP.RmrLabel)
				|| IsValidRmrType(_TIMP017CT_Beamforming_MicEXP.RmrType);
		}

		/// <summary>
		/// Builds the prefix "20,&lt;ID&gt;," (ID 7 gives "20,7,") and passes it with the caller's
		/// string to the overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)20, ID); 
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		
		/// <summary>
		/// Overwrites configString rather than appending; ID 7 gives "20,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)20, ID);
		}

		/// <summary>
		/// Clears macrostring before looking at the requested sub block and parameter.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 20 && parameterNumber != 1)
			{
			}
			
		}	

		/// <summary>
		/// Adds 32 for the serial, 3 for the flag and 0 for ID, giving "35".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint currentLength = TIMP017CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize + TIMP017CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", currentLength);						
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The serial text is appended directly, then the flag is encoded by C1Packet with its
			// 3-character field size and its decimal digit count.
			payload += TIMP017CT_Beamforming_MicEXP_EXP_SN;
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicEXP_EXP_DISABLE, TIMP017CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize, TIMP017CT_Beamforming_MicEXP_EXP_DISABLE.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// buffIndex walks through the payload: the serial occupies characters 0–31 and the
			// flag starts at 32.
			int buffIndex = 0;
			
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than 32
			// characters. Trim strips NUL characters from both ends, so "AB" followed by 30 NULs
			// becomes "AB". The index then moves past the 32-character field.
			TIMP017CT_Beamforming_MicEXP_EXP_SN = payload.Substring(buffIndex, (int)TIMP017CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize).Trim('\0'); buffIndex += (int)TIMP017CT_Beamforming_MicEXP_EXP_SN_MaxParameterSize;
			// C1Packet.ConvertStringToNumber reads from index 32 with a 3-character width.
			// Convert.ToByte throws above 255, and the setter turns any other nonzero result into
			// 1.
			TIMP017CT_Beamforming_MicEXP_EXP_DISABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref buffIndex, TIMP017CT_Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// Passing no argument turns events back on; changes made while off are not replayed.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		#endregion // end public methods
		
		#region protected methods 

		/// <summary>
		/// Accepts any non-null string of 0 to 32 characters, which matches the payload field size.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicEXP_EXP_SN(string timp017ct_beamforming_micexp_exp_sn)
		{
			bool b = true;
						
			if(timp017ct_beamforming_micexp_exp_sn == null || timp017ct_beamforming_micexp_exp_sn.Length < 0 || timp017ct_beamforming_micexp_exp_sn.Length > 32)
			{
				b = false;
			}		
			return b;
		}
		
		/// <summary>
		/// Accepts only 0 and 1, the values the setter clamp can produce.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicEXP_EXP_DISABLE(byte timp017ct_beamforming_micexp_exp_disable)
		{
			bool b = true;
						
			if(timp017ct_beamforming_micexp_exp_disable < 0 || timp017ct_beamforming_micexp_exp_disable > 1)
			{
				b = false;
			}			
			else if (timp017ct_beamforming_micexp_exp_disable % 1 != 0 && (timp017ct_beamforming_micexp_exp_disable != 1))
            {
				b = false;
            }
			return b;
		}
		
		/// <summary>
		/// Accepts 0 through uint.MaxValue - 255, matching the ID setter's clamp ceiling of
		/// 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool b = true;
						
			if(id < 0 || id > uint.MaxValue - 255)
			{
				b = false;
			}			
			else if (id % 1 != 0 && (id != 4294967040))
            {
				b = false;
            }
			return b;
		}
				
		/// <summary>
		/// Accepts any non-null string up to 255 characters, including the empty string used as a
		/// default.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool b = true;
						
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				b = false;
			}		
			return b;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool b = true;
						
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				b = false;
			}		
			return b;
		}
				
		#endregion
		
		#region event handlers
		#endregion
		
		#region IPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// Needs both a subscribed handler and _SendNotification set before raising
		/// PropertyChanged.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion IPropertyChanged Members

		#region struct
        /// <summary>
        /// All five property values live in this value-type field, so the byte and uint start at
        /// zero. Layout is sequential with 1-byte packing.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP017CT_Beamforming_MicEXP
		{			
			public string TIMP017CT_Beamforming_MicEXP_EXP_SN;    // sub block 20 parameter 1 - AmpCtrl
			public byte TIMP017CT_Beamforming_MicEXP_EXP_DISABLE;    // sub block 20 parameter 2 - AmpCtrl
			public uint ID;    // sub block 20 parameter max - AmpCtrl
			public string RmrLabel; // sub block 65538 parameter max - AmpCtrl
			public string RmrType; // sub block 65539 parameter max - AmpCtrl
		}
		#endregion //struct
	}
	#endregion
}
