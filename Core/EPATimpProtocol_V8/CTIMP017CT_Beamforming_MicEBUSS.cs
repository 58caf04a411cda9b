/*
 * Holds a channel number limited to 0–999, an ID and two free-text strings for a sub block 16
 * record. It turns them into comma-separated config and macro strings and into a command payload
 * encoded with C1Packet. Every public property writes into one private struct through a setter
 * that clamps numbers or rejects invalid strings, then raises PropertyChanged when notifications
 * are on. Construction seeds the strings and runs SetDefaultValues, and the copy constructor then
 * replays a source object through SetValues. Only the channel travels in the command payload; ID
 * appears only in the config prefixes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
	#region CTIMP017CT_Beamforming_MicEBUSS
	/// <summary>
	/// Implements INotifyPropertyChanged so bound views see each setter call; the event is raised
	/// even when the assigned value equals the stored one or is rejected.
	/// </summary>
	public class CTIMP017CT_Beamforming_MicEBUSS: INotifyPropertyChanged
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
				
		private STIMP017CT_Beamforming_MicEBUSS _TIMP017CT_Beamforming_MicEBUSS;
		
		
		protected List<XElement> _UnknownNodes = new List<XElement>();		
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, the setters and OnPropertyChanged raise no PropertyChanged events, so
		/// callers can make several assignments silently by toggling it through
		/// SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		
		#region private methods
		#endregion
		
		#region constructors, etc...
		// note: Use _PropertyName so that value isn't 
		//       changed when setting property.
		public CTIMP017CT_Beamforming_MicEBUSS()
		{
			// The struct's string fields start as null. Seeding them before the virtual
			// SetDefaultValues keeps the getters from returning null even if an override skips
			// these properties.
			_TIMP017CT_Beamforming_MicEBUSS.RmrLabel = string.Empty;
			_TIMP017CT_Beamforming_MicEBUSS.RmrType = string.Empty;
			
			SetDefaultValues();
			
		}
		
		/// <summary>
		/// Runs the parameterless constructor first so defaults are in place, then copies the
		/// source through the public setters; a null source throws NullReferenceException inside
		/// SetValues.
		/// </summary>
		public CTIMP017CT_Beamforming_MicEBUSS(CTIMP017CT_Beamforming_MicEBUSS timp017ct_beamforming_micebuss):this()
		{
			SetValues(timp017ct_beamforming_micebuss);
		}
		
		~CTIMP017CT_Beamforming_MicEBUSS()
		{	
		}
		#endregion
		
		#region properties		
		
		public ushort TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN 
		{
			get { return _TIMP017CT_Beamforming_MicEBUSS.TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN; }
			set 
			{
				
				// An assignment equal to the stored value skips clamping and storage but still
				// falls through to the notification below.
				if(value != _TIMP017CT_Beamforming_MicEBUSS.TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN) 
				{
					ushort tmp_timp017ct_beamforming_micebuss_ebuss_chan = value;
					
					// Out-of-range values are clamped rather than rejected, so assigning 1500
					// stores 999.
					if(tmp_timp017ct_beamforming_micebuss_ebuss_chan > 999)
					{
						tmp_timp017ct_beamforming_micebuss_ebuss_chan = 999;
					}
					if(tmp_timp017ct_beamforming_micebuss_ebuss_chan < 0)
					{
						tmp_timp017ct_beamforming_micebuss_ebuss_chan = 0;
					}					
				
					// A clamped value always passes the 0–999 check, so any different number ends
					// up stored.
					if(IsValidTIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN(tmp_timp017ct_beamforming_micebuss_ebuss_chan))
					{
						_TIMP017CT_Beamforming_MicEBUSS.TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN = tmp_timp017ct_beamforming_micebuss_ebuss_chan; 
					}
				} 
					
				// Fires even when nothing was stored; OnPropertyChanged checks _SendNotification
				// again and also needs a subscriber.
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN");
				}
			}
		}
		
		public uint ID 
		{
			get { return _TIMP017CT_Beamforming_MicEBUSS.ID; }
			set 
			{
				
				if(value != _TIMP017CT_Beamforming_MicEBUSS.ID) 
				{
					uint tmp_id = value;
					
					// 4294967040 is uint.MaxValue - 255, the top of the range IsValidID accepts;
					// assigning uint.MaxValue stores 4294967040.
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
						_TIMP017CT_Beamforming_MicEBUSS.ID = tmp_id; 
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
			get { return _TIMP017CT_Beamforming_MicEBUSS.RmrLabel; }
			set 
			{
				
				if(value != _TIMP017CT_Beamforming_MicEBUSS.RmrLabel) 
				{
					string tmp_rmrlabel = value;
													
					// Null, or text longer than 255 characters, is dropped silently and the
					// previous label stays; the event below still fires.
					if(IsValidRmrLabel(tmp_rmrlabel))
					{
						_TIMP017CT_Beamforming_MicEBUSS.RmrLabel = tmp_rmrlabel; 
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
			get { return _TIMP017CT_Beamforming_MicEBUSS.RmrType; }
			set 
			{
				
				if(value != _TIMP017CT_Beamforming_MicEBUSS.RmrType) 
				{
					string tmp_rmrtype = value;
													
					// Follows the same rule as RmrLabel: null or more than 255 characters keeps
					// the old value.
					if(IsValidRmrType(tmp_rmrtype))
					{
						_TIMP017CT_Beamforming_MicEBUSS.RmrType = tmp_rmrtype; 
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
		/// The channel is parameter 1 of sub block 16 and takes at most 5 characters in the command
		/// payload.
		/// </summary>
		public static uint TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber
		{
			get { return 1; }
		}
		
		public static uint TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize
		{
			get { return 5; }
		}		
		
		public static uint TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID
		{
			get { return 3293; }
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0, so they add nothing to
		/// GetEPAPayloadLength and are not part of the command payload.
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
		/// Assigns through the setters, so each default raises PropertyChanged when notifications
		/// are on. It is virtual so subclasses can supply other defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN = 0; // 0
			ID = 0; // 0
			RmrLabel = @""; // ""
			RmrType = @""; // ""
		}
		
		/// <summary>
		/// Copies property by property through the setters, so the source values are clamped and
		/// validated again and one event is raised per property.
		/// </summary>
		public void SetValues(CTIMP017CT_Beamforming_MicEBUSS timp017ct_beamforming_micebuss)
		{
		
			TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN = timp017ct_beamforming_micebuss.TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN;
			ID = timp017ct_beamforming_micebuss.ID;
			RmrLabel = timp017ct_beamforming_micebuss.RmrLabel;
			RmrType = timp017ct_beamforming_micebuss.RmrType;
		}
		
		/// <summary>
		/// Compares the backing struct fields of both instances directly; strings compare by value,
		/// so two instances holding the same four values are equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017CT_Beamforming_MicEBUSS
				&& _TIMP017CT_Beamforming_MicEBUSS.TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN == ((CTIMP017CT_Beamforming_MicEBUSS)other)._TIMP017CT_Beamforming_MicEBUSS.TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN 
				&& _TIMP017CT_Beamforming_MicEBUSS.ID == ((CTIMP017CT_Beamforming_MicEBUSS)other)._TIMP017CT_Beamforming_MicEBUSS.ID 
				&& _TIMP017CT_Beamforming_MicEBUSS.RmrLabel == ((CTIMP017CT_Beamforming_MicEBUSS)other)._TIMP017CT_Beamforming_MicEBUSS.RmrLabel 
				&& _TIMP017CT_Beamforming_MicEBUSS.RmrType == ((CTIMP017CT_Beamforming_MicEBUSS)other)._TIMP017CT_Beamforming_MicEBUSS.RmrType;
		}	
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return IsValidTIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN(_TIMP017CT_Beamforming_MicEBUSS.TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN)
				|| IsValidID(_TIMP017CT_Beamforming_MicEBUSS.ID)
				|| IsValidRmrLabel(_TIMP017CT_Beamforming_MicEBUSS.RmrLabel)
				|| IsValidRmrType(_TIMP017CT_Beamforming_MicEBUSS.RmrType);
		}

		/// <summary>
		/// Builds the prefix "16,&lt;ID&gt;," and hands it to the overload; with ID 7 and channel
		/// 42 the appended line is "16,7,16,1,42" followed by CR LF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)16, ID); 
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends rather than replaces, so callers can collect several lines in one string; the
		/// literal 16 and 1 are the channel's sub block and parameter number.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)16, (ushort)1, TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN);
		}
		
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString; ID 7 gives "16,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)16, ID);
		}

		/// <summary>
		/// Clears macrostring first, so any request other than sub block 16 parameter 1 returns an
		/// empty string; prefix "M" with channel 42 yields "M,42".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == 16 && parameterNumber == 1)
			{
				macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN);
			}
			
		}	

		/// <summary>
		/// Sums the MaxParameterSize constants: 5 for the channel plus 0 for ID gives "5".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint currentLength = TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", currentLength);						
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// C1Packet.ConvertNumberToString receives the value, the 5-character field size and
			// the value's decimal digit count (42 gives 2).
			payload += C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN, TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// The channel is the only encoded field, so decoding starts at the beginning of the
			// payload.
			int buffIndex = 0;
			
			// Convert.ToUInt16 throws if the decoded number does not fit a ushort; a value that
			// fits but exceeds 999 is clamped to 999 by the setter.
			TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN = System.Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref buffIndex, TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
		}
		
		/// <summary>
		/// The default argument true re-enables events; re-enabling does not replay events for
		/// values changed while they were off.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		#endregion // end public methods
		
		#region protected methods 

		/// <summary>
		/// Accepts 0 through 999, matching the clamp in the setter; it is used by the setter and by
		/// IsValid.
		/// </summary>
		protected bool IsValidTIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN(ushort timp017ct_beamforming_micebuss_ebuss_chan)
		{
			bool b = true;
						
			if(timp017ct_beamforming_micebuss_ebuss_chan < 0 || timp017ct_beamforming_micebuss_ebuss_chan > 999)
			{
				b = false;
			}			
			else if (timp017ct_beamforming_micebuss_ebuss_chan % 1 != 0 && (timp017ct_beamforming_micebuss_ebuss_chan != 999))
            {
				b = false;
            }
			return b;
		}
		
		/// <summary>
		/// Accepts 0 through uint.MaxValue - 255 (4294967040), the same ceiling the ID setter
		/// clamps to.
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
		/// Accepts any non-null string of up to 255 characters, including the empty string.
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
		/// Raises PropertyChanged only when a handler is subscribed and _SendNotification is true.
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
        /// Keeping every property value in one value-type field means the numbers start at zero
        /// without explicit initialization. Layout is sequential and packed to 1 byte.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP017CT_Beamforming_MicEBUSS
		{			
			public ushort TIMP017CT_Beamforming_MicEBUSS_EBUSS_CHAN;    // sub block 16 parameter 1 - AmpCtrl
			public uint ID;    // sub block 16 parameter max - AmpCtrl
			public string RmrLabel; // sub block 65538 parameter max - AmpCtrl
			public string RmrType; // sub block 65539 parameter max - AmpCtrl
		}
		#endregion //struct
	}
	#endregion
}
