/*
 * Holds one settings record of a channel number, an ID and two label strings, and converts it to
 * and from comma-separated configuration text and a fixed-width command payload. Every public
 * property reads and writes a private packed struct. Each setter clips numbers to their upper
 * limit, drops values that its IsValid check rejects, and then raises PropertyChanged unless
 * SetSendNotification switched that off. Apart from the constructor's initial empty strings,
 * values reach the struct only through those setters, including defaults and copies. The static
 * properties give each field's parameter number, encoded width and property ID, and the payload
 * methods use them for sizes. Of the stored fields, only the channel is written to the command
 * payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
	public class CHUD002Dialog360_BmaEBUSS :  INotifyPropertyChanged
	{
		/// <summary>
		/// The struct's strings start out null, so they are set empty here before SetDefaultValues
		/// runs every setter; notifications are on, but no handler can be subscribed yet.
		/// </summary>
		public  CHUD002Dialog360_BmaEBUSS()
		{
			_HUD002Dialog360_BmaEBUSS.RmrLabel = string.Empty; 
			_HUD002Dialog360_BmaEBUSS.RmrType = string.Empty; 
			SetDefaultValues();
		}
		
		/// <summary>
		/// this() applies the defaults first, then SetValues copies the source through the setters,
		/// so each copied value is clipped and validated again. A null source throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public  CHUD002Dialog360_BmaEBUSS( CHUD002Dialog360_BmaEBUSS hud002dialog360_bmaebuss):
			this()
		{
			SetValues( hud002dialog360_bmaebuss);
		}
	 
		~ CHUD002Dialog360_BmaEBUSS()
		{			
		}
		
		/// <summary>
		/// Sequential layout with 1-byte packing keeps the fields in declared order with no padding
		/// between them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHUD002Dialog360_BmaEBUSS
		{
			public ushort HUD002Dialog360_BmaEBUSS_EBUSS_CHAN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
			
		
		}
		
		private SHUD002Dialog360_BmaEBUSS _HUD002Dialog360_BmaEBUSS;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		public ushort HUD002Dialog360_BmaEBUSS_EBUSS_CHAN
		{
			get
			{
				return _HUD002Dialog360_BmaEBUSS.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN;
			}
			
			// If the value differs, it is clipped to 999 and stored when
			// IsValidHUD002Dialog360_BmaEBUSS_EBUSS_CHAN accepts it; for example, 1500 is stored
			// as 999. The change event fires on every assignment while notifications are on, even
			// when nothing was stored.
			set
			{
				if(value != _HUD002Dialog360_BmaEBUSS.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN)
				{
					//Do auto clip if feature is turned on
					ushort newValue = value;
					if( newValue > 999)
						newValue = 999;
					 if( newValue < 0)
						newValue = 0;
					
					//Do Min max check if feature is turned on
					if(IsValidHUD002Dialog360_BmaEBUSS_EBUSS_CHAN( newValue))
					{
						_HUD002Dialog360_BmaEBUSS.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN = newValue;
					}

				}
				
				if (_SendNotification)
					OnPropertyChanged("HUD002Dialog360_BmaEBUSS_EBUSS_CHAN");
			}
		}
		
		public uint ID
		{
			get
			{
				return _HUD002Dialog360_BmaEBUSS.ID;
			}
			
			set
			{
				if(value != _HUD002Dialog360_BmaEBUSS.ID)
				{
					//Do auto clip if feature is turned on
					uint newValue = value;
					// The ceiling is below uint.MaxValue, so 4294967295 is stored as 4294967040.
					if( newValue > 4294967040)
						newValue = 4294967040;
					 if( newValue < 0)
						newValue = 0;
					
					//Do Min max check if feature is turned on
					if(IsValidID( newValue))
					{
						_HUD002Dialog360_BmaEBUSS.ID = newValue;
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
				return _HUD002Dialog360_BmaEBUSS.RmrLabel;
			}
			
			// A null label or one longer than 255 characters fails IsValidRmrLabel and is dropped
			// without error, and the previous label stays.
			set
			{
				if(value != _HUD002Dialog360_BmaEBUSS.RmrLabel)
				{
					//Do auto clip if feature is turned on
					string newValue = value;
					
					//Do Min max check if feature is turned on
					if(IsValidRmrLabel( newValue))
					{
						_HUD002Dialog360_BmaEBUSS.RmrLabel = newValue;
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
				return _HUD002Dialog360_BmaEBUSS.RmrType;
			}
			
			// Uses the same rule as RmrLabel: null or more than 255 characters is ignored.
			set
			{
				if(value != _HUD002Dialog360_BmaEBUSS.RmrType)
				{
					//Do auto clip if feature is turned on
					string newValue = value;
					
					//Do Min max check if feature is turned on
					if(IsValidRmrType( newValue))
					{
						_HUD002Dialog360_BmaEBUSS.RmrType = newValue;
					}

				}
				
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// The channel is parameter 1 with a 5-character payload field. ID, RmrLabel and RmrType
		/// report 0 for both number and size, so they add nothing to the payload length.
		/// </summary>
		public static uint HUD002Dialog360_BmaEBUSS_EBUSS_CHAN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		public static uint HUD002Dialog360_BmaEBUSS_EBUSS_CHAN_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		
		public static uint HUD002Dialog360_BmaEBUSS_EBUSS_CHAN_PropertyID
		{
			get
			{
				return 4396;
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
		/// Each assignment goes through its setter, so every default also raises PropertyChanged
		/// while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			 HUD002Dialog360_BmaEBUSS_EBUSS_CHAN = 0;
			 ID = 0;
			 RmrLabel = "";
			 RmrType = "";
		}
		
		/// <summary>
		/// Copies the fields in declaration order through the setters, raising one notification per
		/// property.
		/// </summary>
		public void SetValues( CHUD002Dialog360_BmaEBUSS hud002dialog360_bmaebuss)
		{
			HUD002Dialog360_BmaEBUSS_EBUSS_CHAN = hud002dialog360_bmaebuss.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN;
			ID = hud002dialog360_bmaebuss.ID;
			RmrLabel = hud002dialog360_bmaebuss.RmrLabel;
			RmrType = hud002dialog360_bmaebuss.RmrType;
		}
		
		//override object.Equals
		public override bool Equals(object other)
		{
			// Compares the raw struct fields of both objects; strings are compared by value with
			// ==, so two null labels count as equal.
			return other is CHUD002Dialog360_BmaEBUSS &&
			_HUD002Dialog360_BmaEBUSS.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN == ((CHUD002Dialog360_BmaEBUSS)other)._HUD002Dialog360_BmaEBUSS.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN &&
			_HUD002Dialog360_BmaEBUSS.ID == ((CHUD002Dialog360_BmaEBUSS)other)._HUD002Dialog360_BmaEBUSS.ID &&
			_HUD002Dialog360_BmaEBUSS.RmrLabel == ((CHUD002Dialog360_BmaEBUSS)other)._HUD002Dialog360_BmaEBUSS.RmrLabel &&
			_HUD002Dialog360_BmaEBUSS.RmrType == ((CHUD002Dialog360_BmaEBUSS)other)._HUD002Dialog360_BmaEBUSS.RmrType;
			
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				// Combines the same four fields that Equals uses with 17/31, so equal objects hash
				// alike. The unchecked block lets the multiplication wrap instead of throwing, and
				// null strings contribute 0.
				int hash = 17;
				hash = hash * 31 + _HUD002Dialog360_BmaEBUSS.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN.GetHashCode();
				hash = hash * 31 + _HUD002Dialog360_BmaEBUSS.ID.GetHashCode();
				hash = hash * 31 + (_HUD002Dialog360_BmaEBUSS.RmrLabel == null ? 0 : _HUD002Dialog360_BmaEBUSS.RmrLabel.GetHashCode());
				hash = hash * 31 + (_HUD002Dialog360_BmaEBUSS.RmrType == null ? 0 : _HUD002Dialog360_BmaEBUSS.RmrType.GetHashCode());
				return hash;
			}
		}
		
		
		public virtual bool IsValid()
		{
			return 
				IsValidHUD002Dialog360_BmaEBUSS_EBUSS_CHAN(_HUD002Dialog360_BmaEBUSS.HUD002Dialog360_BmaEBUSS_EBUSS_CHAN) ||
				IsValidID(_HUD002Dialog360_BmaEBUSS.ID) ||
				IsValidRmrLabel(_HUD002Dialog360_BmaEBUSS.RmrLabel) ||
				IsValidRmrType(_HUD002Dialog360_BmaEBUSS.RmrType);
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// 0x00B formats as 11, so ID 7 gives the prefix "11,7,".
			string configBeginning = string.Format("{0},{1},", (ushort)0x00B, ID );
		  	
			GetEPAConfigString( configBeginning, ref configString );
			
		}
		
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends rather than replaces: with prefix "11,7," and channel 42 this adds
			// "11,7,11,1,42\r\n". The 1 matches the channel's ParameterNumber.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x00B, (ushort)0x001,
					HUD002Dialog360_BmaEBUSS_EBUSS_CHAN		 );
		
		}
	
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites the argument; for example, ID 7 yields "11,7".
			configString = string.Format("{0},{1}", (ushort)0x00B, ID );
		}
	
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is reset first, so any sub-block and parameter pair other than 11 and 1
			// returns an empty string.
			macrostring = string.Empty;
			string baseStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			if( subBlockNumber == 11 && parameterNumber == 1)
			{
				// For prefix "M" and channel 42 this gives "M,42".
				macrostring = string.Format("{0},{1}", prefix ,HUD002Dialog360_BmaEBUSS_EBUSS_CHAN );
			}
			
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 5 for the channel plus 0 for ID, so the reported length is "5".
			uint val = (HUD002Dialog360_BmaEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize );
			payloadLength = string.Format("{0}", val);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// Passes C1Packet the channel, its 5-character field width and the digit count of its
			// decimal text (3 for 420), then appends the result to whatever the payload already
			// holds.
			payload += C1Packet.ConvertNumberToString( HUD002Dialog360_BmaEBUSS_EBUSS_CHAN, HUD002Dialog360_BmaEBUSS_EBUSS_CHAN_MaxParameterSize, HUD002Dialog360_BmaEBUSS_EBUSS_CHAN.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the channel field of up to 5 characters from position 0, the same layout
			// GetEPACommandPayload writes; the setter then clips anything above 999.
			int index = 0;
			HUD002Dialog360_BmaEBUSS_EBUSS_CHAN = Convert.ToUInt16(	C1Packet.ConvertStringToNumber( payload, ref index,  HUD002Dialog360_BmaEBUSS_EBUSS_CHAN_MaxParameterSize));				
		}
		
		
		#region validation functions
		
		public virtual void SetSendNotification(bool send = true)
		{
			// Passing false stops setters from raising PropertyChanged until this is called again
			// with true or with no argument.
			_SendNotification = send;
		}
		
		protected bool IsValidHUD002Dialog360_BmaEBUSS_EBUSS_CHAN(ushort hud002dialog360_bmaebuss_ebuss_chan)
		{
			// Accepts 0 through 999, the same ceiling that the setter clips to.
			bool retval = true;
			
			if(hud002dialog360_bmaebuss_ebuss_chan < 0 || hud002dialog360_bmaebuss_ebuss_chan > 999)
				retval = false;
			else if(hud002dialog360_bmaebuss_ebuss_chan % 1 != 0 && hud002dialog360_bmaebuss_ebuss_chan != 999 )
				retval = false;
			
			return retval;
		}

		protected bool IsValidID(uint id)
		{
			bool retval = true;
			
			if(id < 0 || id > 4294967040)
				retval = false;
			else if(id % 1 != 0 && id != 4294967040 )
				retval = false;
			
			return retval;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retval = true;
			
			// A null label or one longer than 255 characters is invalid; the empty string passes.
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
