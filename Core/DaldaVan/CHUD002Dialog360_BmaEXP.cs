/*
 * Holds one settings record of a serial string, a 0/1 flag, an ID and two label strings, and
 * converts it to and from configuration text and a fixed-width command payload. Properties read
 * and write a private packed struct. Setters clip the flag to 1 and the ID to its ceiling, drop
 * values that their IsValid check rejects, and raise PropertyChanged unless SetSendNotification
 * turned that off. The constructors run defaults and copied values through the same setters. The
 * payload holds the serial as a 32-character NUL-padded block followed by the flag's field, and
 * SetEPACommandPayload reads them back in that order, so both methods must change together. The
 * static properties give each field's parameter number, encoded width and property ID, and the
 * widths are summed for the payload length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
	public class CHUD002Dialog360_BmaEXP :  INotifyPropertyChanged
	{
		/// <summary>
		/// The struct's strings start out null, so all three are set empty before SetDefaultValues
		/// runs each setter.
		/// </summary>
		public  CHUD002Dialog360_BmaEXP()
		{
			_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN = string.Empty; 
			_HUD002Dialog360_BmaEXP.RmrLabel = string.Empty; 
			_HUD002Dialog360_BmaEXP.RmrType = string.Empty; 
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() applies the defaults first, then SetValues copies the source through the setters,
		/// clipping and validating each value again. A null source throws NullReferenceException.
		/// </summary>
		public  CHUD002Dialog360_BmaEXP( CHUD002Dialog360_BmaEXP hud002dialog360_bmaexp):
			this()
		{
			SetValues( hud002dialog360_bmaexp);
		}
	 
		~ CHUD002Dialog360_BmaEXP()
		{			
		}
		
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD002Dialog360_BmaEXP
		{
			public string HUD002Dialog360_BmaEXP_EXP_SN;
			public byte HUD002Dialog360_BmaEXP_EXP_DISABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
			
		
		}
		
		private SHUD002Dialog360_BmaEXP _HUD002Dialog360_BmaEXP;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		public string HUD002Dialog360_BmaEXP_EXP_SN
		{
			get
			{
				return _HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN;
			}
			
			// A serial that is null or longer than 32 characters is dropped and the old one kept.
			// This limit keeps the payload's serial block at exactly 32 characters, because
			// PadRight never shortens a longer string.
			set
			{
				if(value != _HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN)
				{
					//Do auto clip if feature is turned on
					string newValue = value;
					
					//Do Min max check if feature is turned on
					if(IsValidHUD002Dialog360_BmaEXP_EXP_SN( newValue))
					{
						_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN = newValue;
					}

				}
				
				if (_SendNotification)
					OnPropertyChanged("HUD002Dialog360_BmaEXP_EXP_SN");
			}
		}
		
		public byte HUD002Dialog360_BmaEXP_EXP_DISABLE
		{
			get
			{
				return _HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_DISABLE;
			}
			
			// Values above 1 become 1, so 5 is stored as 1. The event fires on every assignment
			// while notifications are on, even when nothing changed.
			set
			{
				if(value != _HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_DISABLE)
				{
					//Do auto clip if feature is turned on
					byte newValue = value;
					if( newValue > 1)
						newValue = 1;
					 if( newValue < 0)
						newValue = 0;
					
					//Do Min max check if feature is turned on
					if(IsValidHUD002Dialog360_BmaEXP_EXP_DISABLE( newValue))
					{
						_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_DISABLE = newValue;
					}

				}
				
				if (_SendNotification)
					OnPropertyChanged("HUD002Dialog360_BmaEXP_EXP_DISABLE");
			}
		}
		
		public uint ID
		{
			get
			{
				return _HUD002Dialog360_BmaEXP.ID;
			}
			
			set
			{
				if(value != _HUD002Dialog360_BmaEXP.ID)
				{
					//Do auto clip if feature is turned on
					uint newValue = value;
					// Clipped to 4294967040, so uint.MaxValue is stored as that ceiling.
					if( newValue > 4294967040)
						newValue = 4294967040;
					 if( newValue < 0)
						newValue = 0;
					
					//Do Min max check if feature is turned on
					if(IsValidID( newValue))
					{
						_HUD002Dialog360_BmaEXP.ID = newValue;
					}

				}
				
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return _HUD002Dialog360_BmaEXP.RmrLabel;
			}
			
			// A null label or one longer than 255 characters is rejected without error, and the
			// old value stays.
			set
			{
				if(value != _HUD002Dialog360_BmaEXP.RmrLabel)
				{
					//Do auto clip if feature is turned on
					string newValue = value;
					
					//Do Min max check if feature is turned on
					if(IsValidRmrLabel( newValue))
					{
						_HUD002Dialog360_BmaEXP.RmrLabel = newValue;
					}

				}
				
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		
		public string RmrType
		{
			get
			{
				return _HUD002Dialog360_BmaEXP.RmrType;
			}
			
			// Uses the same rule as RmrLabel: null or more than 255 characters leaves the current
			// type unchanged.
			set
			{
				if(value != _HUD002Dialog360_BmaEXP.RmrType)
				{
					//Do auto clip if feature is turned on
					string newValue = value;
					
					//Do Min max check if feature is turned on
					if(IsValidRmrType( newValue))
					{
						_HUD002Dialog360_BmaEXP.RmrType = newValue;
					}

				}
				
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// The serial is parameter 1 with a 32-character field, and the flag is parameter 2 with 3
		/// characters. ID and the label strings report 0 for both number and size, so they add
		/// nothing to the payload.
		/// </summary>
		public static uint HUD002Dialog360_BmaEXP_EXP_SN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		public static uint HUD002Dialog360_BmaEXP_EXP_SN_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}
		
		public static uint HUD002Dialog360_BmaEXP_EXP_SN_PropertyID
		{
			get
			{
				return 4410;
			}
		}
		
		public static uint HUD002Dialog360_BmaEXP_EXP_DISABLE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static uint HUD002Dialog360_BmaEXP_EXP_DISABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		
		public static uint HUD002Dialog360_BmaEXP_EXP_DISABLE_PropertyID
		{
			get
			{
				return 4411;
			}
		}
		
		
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
		
		public static uint RmrLabel_ParameterNumber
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
		
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		
		public static uint RmrType_ParameterNumber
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
		
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}
		
		
		
		
		/// <summary>
		/// Each assignment goes through its setter, so the defaults are validated and raise
		/// PropertyChanged while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			 HUD002Dialog360_BmaEXP_EXP_SN = "";
			 HUD002Dialog360_BmaEXP_EXP_DISABLE = 0;
			 ID = 0;
			 RmrLabel = "";
			 RmrType = "";
		}
		
		/// <summary>
		/// Copies the fields in declaration order through the setters, raising one notification per
		/// property.
		/// </summary>
		public void SetValues( CHUD002Dialog360_BmaEXP hud002dialog360_bmaexp)
		{
			HUD002Dialog360_BmaEXP_EXP_SN = hud002dialog360_bmaexp.HUD002Dialog360_BmaEXP_EXP_SN;
			HUD002Dialog360_BmaEXP_EXP_DISABLE = hud002dialog360_bmaexp.HUD002Dialog360_BmaEXP_EXP_DISABLE;
			ID = hud002dialog360_bmaexp.ID;
			RmrLabel = hud002dialog360_bmaexp.RmrLabel;
			RmrType = hud002dialog360_bmaexp.RmrType;
		}
		
		//override object.Equals
		public override bool Equals(object other)
		{
			// Compares the raw struct fields of both objects; strings are compared by value with
			// ==, so two null serials count as equal.
			return other is CHUD002Dialog360_BmaEXP &&
			_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN == ((CHUD002Dialog360_BmaEXP)other)._HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN &&
			_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_DISABLE == ((CHUD002Dialog360_BmaEXP)other)._HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_DISABLE &&
			_HUD002Dialog360_BmaEXP.ID == ((CHUD002Dialog360_BmaEXP)other)._HUD002Dialog360_BmaEXP.ID &&
			_HUD002Dialog360_BmaEXP.RmrLabel == ((CHUD002Dialog360_BmaEXP)other)._HUD002Dialog360_BmaEXP.RmrLabel &&
			_HUD002Dialog360_BmaEXP.RmrType == ((CHUD002Dialog360_BmaEXP)other)._HUD002Dialog360_BmaEXP.RmrType;
			
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				// Combines the same five fields that Equals uses with 17/31. The unchecked block
				// lets the hash wrap instead of throwing, and null strings add 0.
				int hash = 17;
				hash = hash * 31 + (_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN == null ? 0 : _HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN.GetHashCode());
				hash = hash * 31 + _HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_DISABLE.GetHashCode();
				hash = hash * 31 + _HUD002Dialog360_BmaEXP.ID.GetHashCode();
				hash = hash * 31 + (_HUD002Dialog360_BmaEXP.RmrLabel == null ? 0 : _HUD002Dialog360_BmaEXP.RmrLabel.GetHashCode());
				hash = hash * 31 + (_HUD002Dialog360_BmaEXP.RmrType == null ? 0 : _HUD002Dialog360_BmaEXP.RmrType.GetHashCode());
				return hash;
			}
		}
		
		
		public virtual bool IsValid()
		{
			return 
				IsValidHUD002Dialog360_BmaEXP_EXP_SN(_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_SN) ||
				IsValidHUD002Dialog360_BmaEXP_EXP_DISABLE(_HUD002Dialog360_BmaEXP.HUD002Dialog360_BmaEXP_EXP_DISABLE) ||
				IsValidID(_HUD002Dialog360_BmaEXP.ID) ||
				IsValidRmrLabel(_HUD002Dialog360_BmaEXP.RmrLabel) ||
				IsValidRmrType(_HUD002Dialog360_BmaEXP.RmrType);
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// 0x00F formats as 15, so ID 7 gives the prefix "15,7,".
			string configBeginning = string.Format("{0},{1},", (ushort)0x00F, ID );
		  	
			// The two-argument overload is virtual, so a derived class decides what follows this
			// prefix.
			GetEPAConfigString( configBeginning, ref configString );
			
		}
		
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
		}
	
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the argument; for example, ID 7 yields "15,7".
			configString = string.Format("{0},{1}", (ushort)0x00F, ID );
		}
	
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is reset to empty on every call.
			macrostring = string.Empty;
			string baseStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			if( subBlockNumber == 15 && parameterNumber != 1)
			{
			}
			
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 for the serial, 3 for the flag and 0 for ID, so the reported length is "35".
			uint val = (HUD002Dialog360_BmaEXP_EXP_SN_MaxParameterSize + HUD002Dialog360_BmaEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize );
			payloadLength = string.Format("{0}", val);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// The serial is appended padded with NUL to 32 characters. The flag's
			// digits follow directly.
			payload += HUD002Dialog360_BmaEXP_EXP_SN.PadRight(32, '\0');

			// For serial "AB12" and flag 1, the block is "AB12" plus 28 NUL characters, followed
			// by C1Packet's rendering of 1 with width 3 and digit count 1.
			payload += C1Packet.ConvertNumberToString( HUD002Dialog360_BmaEXP_EXP_DISABLE, HUD002Dialog360_BmaEXP_EXP_DISABLE_MaxParameterSize, HUD002Dialog360_BmaEXP_EXP_DISABLE.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Takes exactly characters 0 to 31 and strips NULs from both ends. A payload shorter
			// than 32 characters makes Substring throw ArgumentOutOfRangeException, and the serial
			// setter then applies its 32-character check.
			HUD002Dialog360_BmaEXP_EXP_SN = payload.Substring(index, 32).Trim('\0');
			// The flag field starts right after the serial block, matching the order in which
			// GetEPACommandPayload writes them.
			index += 32;
			// C1Packet reads up to 3 characters from position 32 and advances index; the byte
			// setter then clips anything above 1 to 1.
			HUD002Dialog360_BmaEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref index,  HUD002Dialog360_BmaEXP_EXP_DISABLE_MaxParameterSize));				
		}
		
		
		#region validation functions
		
		public virtual void SetSendNotification(bool send = true)
		{
			// Passing false silences all setter events until they are re-enabled; the parameter
			// defaults to true.
			_SendNotification = send;
		}
		
		protected bool IsValidHUD002Dialog360_BmaEXP_EXP_SN(string hud002dialog360_bmaexp_exp_sn)
		{
			bool retval = true;
			
			// A serial that is null or longer than 32 characters fails; the empty string passes,
			// which matches the default.
			if( hud002dialog360_bmaexp_exp_sn == null ||  hud002dialog360_bmaexp_exp_sn.Length < 0 ||  hud002dialog360_bmaexp_exp_sn.Length > 32 )
				retval = false;
			
			return retval;
		}

		protected bool IsValidHUD002Dialog360_BmaEXP_EXP_DISABLE(byte hud002dialog360_bmaexp_exp_disable)
		{
			bool retval = true;
			
			// The only accepted values are 0 and 1, matching the setter's clip.
			if(hud002dialog360_bmaexp_exp_disable < 0 || hud002dialog360_bmaexp_exp_disable > 1)
				retval = false;
			else if(hud002dialog360_bmaexp_exp_disable % 1 != 0 && hud002dialog360_bmaexp_exp_disable != 1 )
				retval = false;
			
			return retval;
		}

		protected bool IsValidID(uint id)
		{
			bool retval = true;
			
			// The ceiling of 4294967040 is the same one the ID setter clips to.
			if(id < 0 || id > 4294967040)
				retval = false;
			else if(id % 1 != 0 && id != 4294967040 )
				retval = false;
			
			return retval;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retval = true;
			
			// A label that is null or longer than 255 characters fails; the empty default passes.
			if( rmrlabel == null ||  rmrlabel.Length < 0 ||  rmrlabel.Length > 255 )
				retval = false;
			
			return retval;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool retval = true;
			
			if( rmrtype == null ||  rmrtype.Length < 0 ||  rmrtype.Length > 255 )
				retval = false;
			
			return retval;
		}
		#endregion
		
		#region INotifyPropertyChange
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked again here, so events stay off even when a derived class calls
			// this method directly.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		protected bool _SendNotification = true;
		#endregion
	}
}
