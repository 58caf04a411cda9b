/*
 * Holds a string of up to 32 characters, a 0-or-1 flag, an ID, a label and a type in one private
 * packed struct. Its setters clamp or validate each value and then raise PropertyChanged.
 * GetEPACommandPayload writes the string as a fixed 32-character block followed by the flag, and
 * SetEPACommandPayload reads both back at the same offsets, so the two methods must change
 * together. The reported payload length is the sum of the static MaxParameterSize values, config
 * and group text are keyed by sub-block 19, and SetSendNotification turns change events off or on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CHUD001Beamforming_MicEXP : INotifyPropertyChanged
	{
		/// <summary>
		/// Blanks the three struct strings so none starts as null, then SetDefaultValues writes
		/// each field through its setter.
		/// </summary>
		public CHUD001Beamforming_MicEXP ()
		{
            _HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_SN = String.Empty;
            
            _HUD001Beamforming_MicEXP.RmrLabel = String.Empty;
            
            _HUD001Beamforming_MicEXP.RmrType = String.Empty;
            

			SetDefaultValues ();
		}

		/// <summary>
		/// Runs this() first for defaults, then SetValues copies each field through the setters, so
		/// every copied value is clamped or validated again.
		/// </summary>
		public CHUD001Beamforming_MicEXP (CHUD001Beamforming_MicEXP hud001beamforming_micexp): this() 
		{
			SetValues (hud001beamforming_micexp);
		}
		
		~CHUD001Beamforming_MicEXP() 
		{
		}

		/// <summary>
		/// Every value lives in this one struct; the public properties read and write its fields,
		/// and Equals compares them directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SHUD001Beamforming_MicEXP
		{
			public string HUD001Beamforming_MicEXP_EXP_SN;
			public byte HUD001Beamforming_MicEXP_EXP_DISABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		private  SHUD001Beamforming_MicEXP _HUD001Beamforming_MicEXP;

        /// <summary>
        /// Checked by every setter and again by OnPropertyChanged; false suppresses all change
        /// events until SetSendNotification turns them back on.
        /// </summary>
        protected bool _SendNotification = true;
		#region Public methods

		public string HUD001Beamforming_MicEXP_EXP_SN
		{
			get {return _HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_SN;}
			set
			{
				// A null string or one longer than 32 characters fails validation and is ignored,
				// keeping the previous value; the event below still fires when notifications are
				// on.
				if (value != _HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_SN)
				{
					string hud001beamforming_micexp_exp_sn = value;
					if (IsValidHUD001Beamforming_MicEXP_EXP_SN(hud001beamforming_micexp_exp_sn))
                          _HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_SN = hud001beamforming_micexp_exp_sn;
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicEXP_EXP_SN");
                }
			}
		}
		
		public static uint HUD001Beamforming_MicEXP_EXP_SN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Width of the string block in the payload. GetEPACommandPayload pads to this width, while
		/// SetEPACommandPayload reads a literal 32 characters, so the two must stay equal.
		/// </summary>
		public static uint HUD001Beamforming_MicEXP_EXP_SN_MaxParameterSize
		{
			get
			{
				return 32; 
			}
		}
		
		public static uint HUD001Beamforming_MicEXP_EXP_SN_PropertyID
		{
			get
			{
				return 1666; 
			}
		}
		
		public byte HUD001Beamforming_MicEXP_EXP_DISABLE
		{
			get {return _HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_DISABLE;}
			set
			{
				if (value != _HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_DISABLE)
				{
					byte hud001beamforming_micexp_exp_disable = value;
					// Any value above 1 is clamped, so 5 becomes 1 and only 0 or 1 is ever stored.
					if(hud001beamforming_micexp_exp_disable > 1)
						hud001beamforming_micexp_exp_disable = 1;
					if(hud001beamforming_micexp_exp_disable < 0)
						hud001beamforming_micexp_exp_disable = 0;
					if (IsValidHUD001Beamforming_MicEXP_EXP_DISABLE(hud001beamforming_micexp_exp_disable))
                          _HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_DISABLE = hud001beamforming_micexp_exp_disable;
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicEXP_EXP_DISABLE");
                }
			}
		}
		
		public static uint HUD001Beamforming_MicEXP_EXP_DISABLE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		/// <summary>
		/// Width of the flag, which sits directly after the 32-character block; GetEPAPayloadLength
		/// adds it to the total.
		/// </summary>
		public static uint HUD001Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize
		{
			get
			{
				return 3; 
			}
		}
		
		public static uint HUD001Beamforming_MicEXP_EXP_DISABLE_PropertyID
		{
			get
			{
				return 1667; 
			}
		}
		
		public uint ID
		{
			get {return _HUD001Beamforming_MicEXP.ID;}
			set
			{
				if (value != _HUD001Beamforming_MicEXP.ID)
				{
					uint id = value;
					// IDs above 4294967040 are clamped to that limit before validation.
					if(id > 4294967040)
						id = 4294967040;
					if(id < 0)
						id = 0;
					if (IsValidID(id))
                          _HUD001Beamforming_MicEXP.ID = id;
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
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
		
		public string RmrLabel
		{
			get {return _HUD001Beamforming_MicEXP.RmrLabel;}
			set
			{
				// A null label or one longer than 255 characters is rejected and the old label
				// kept; the event still fires.
				if (value != _HUD001Beamforming_MicEXP.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
                          _HUD001Beamforming_MicEXP.RmrLabel = rmrlabel;
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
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
		
		public string RmrType
		{
			get {return _HUD001Beamforming_MicEXP.RmrType;}
			set
			{
				if (value != _HUD001Beamforming_MicEXP.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
                          _HUD001Beamforming_MicEXP.RmrType = rmrtype;
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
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
		/// Writes through the setters, so each default is validated and, with notifications on,
		/// announced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001Beamforming_MicEXP_EXP_SN = "";
			HUD001Beamforming_MicEXP_EXP_DISABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CHUD001Beamforming_MicEXP hud001beamforming_micexp)
		{
			HUD001Beamforming_MicEXP_EXP_SN = hud001beamforming_micexp.HUD001Beamforming_MicEXP_EXP_SN;
			HUD001Beamforming_MicEXP_EXP_DISABLE = hud001beamforming_micexp.HUD001Beamforming_MicEXP_EXP_DISABLE;
			ID = hud001beamforming_micexp.ID;
			RmrLabel = hud001beamforming_micexp.RmrLabel;
			RmrType = hud001beamforming_micexp.RmrType;
		}

		/// <summary>
		/// Matches only another instance of this class whose five stored fields are equal; the
		/// strings compare by value with ==.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001Beamforming_MicEXP &&
					_HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_SN == ((CHUD001Beamforming_MicEXP)other)._HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_SN &&
					_HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_DISABLE == ((CHUD001Beamforming_MicEXP)other)._HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_DISABLE &&
					_HUD001Beamforming_MicEXP.ID == ((CHUD001Beamforming_MicEXP)other)._HUD001Beamforming_MicEXP.ID &&
					_HUD001Beamforming_MicEXP.RmrLabel == ((CHUD001Beamforming_MicEXP)other)._HUD001Beamforming_MicEXP.RmrLabel &&
					_HUD001Beamforming_MicEXP.RmrType == ((CHUD001Beamforming_MicEXP)other)._HUD001Beamforming_MicEXP.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

        public virtual bool IsValid()
        {
			return 
				IsValidHUD001Beamforming_MicEXP_EXP_SN (_HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_SN)||
				IsValidHUD001Beamforming_MicEXP_EXP_DISABLE (_HUD001Beamforming_MicEXP.HUD001Beamforming_MicEXP_EXP_DISABLE)||
				IsValidID (_HUD001Beamforming_MicEXP.ID)||
				IsValidRmrLabel (_HUD001Beamforming_MicEXP.RmrLabel)||
				IsValidRmrType (_HUD001Beamforming_MicEXP.RmrType);
        }

        /// <summary>
        /// Builds the prefix "19,ID,", for example "19,7," for ID 7, and passes it with
        /// configString to the overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)19, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {   
        }

        /// <summary>
        /// Replaces configString rather than appending to it; ID 7 gives "19,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        { 
		     configString = String.Format("{0},{1}", (ushort)19, ID);
		}

        /// <summary>
        /// Clears macrostring first, so the caller never sees a value left over from earlier.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string macrobeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
     




			if(subBlockNumber == 19 && parameterNumber != 1)
            {
			}
		}

		/// <summary>
		/// 32 + 3 + 0, so the result is always "35".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			uint payloadsize = HUD001Beamforming_MicEXP_EXP_SN_MaxParameterSize+HUD001Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadsize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
			// The serial is padded with NUL characters to 32 characters, so the disable flag sits
			// at the offset SetEPACommandPayload expects.
			payload += HUD001Beamforming_MicEXP_EXP_SN.PadRight((int)HUD001Beamforming_MicEXP_EXP_SN_MaxParameterSize, '\0');

            // Appends the flag as encoded by C1Packet with width 3 and the digit count of the
            // value, directly after the padded block.
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicEXP_EXP_DISABLE, HUD001Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize, HUD001Beamforming_MicEXP_EXP_DISABLE.ToString().Length);
       	}

        /// <summary>
        /// Offsets are fixed: characters 0 to 31 hold the string and the flag starts at index 32.
        /// Substring throws if the payload is shorter than 32 characters, and trimming NUL from
        /// both ends strips the padding, so a 5-character string round-trips. Convert.ToByte throws
        /// if the parsed flag is outside the byte range, and the setter clamps any other value
        /// above 1.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
			int indx = 0;
			HUD001Beamforming_MicEXP_EXP_SN = payload.Substring(indx,32).Trim('\0');
			indx += 32; 
			HUD001Beamforming_MicEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref indx, HUD001Beamforming_MicEXP_EXP_DISABLE_MaxParameterSize));
		}

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

		protected bool IsValidHUD001Beamforming_MicEXP_EXP_SN(string hud001beamforming_micexp_exp_sn)
        {
			bool valid = true;
			if (hud001beamforming_micexp_exp_sn == null)
			    valid = false;
			else if (hud001beamforming_micexp_exp_sn.Length < 0|| hud001beamforming_micexp_exp_sn.Length > 32 )
			    valid = false;
				
			return valid;
        }
		/// <summary>
		/// Accepts only 0 and 1, matching the clamp in the flag's setter.
		/// </summary>
		protected bool IsValidHUD001Beamforming_MicEXP_EXP_DISABLE(byte hud001beamforming_micexp_exp_disable)
        {
			bool valid = true;
			
			if (hud001beamforming_micexp_exp_disable < 0 || hud001beamforming_micexp_exp_disable > 1)
			    valid = false;
			else if(hud001beamforming_micexp_exp_disable % 1 != 0 && hud001beamforming_micexp_exp_disable != 1)
			    valid = false;
				
			return valid;
        }
		protected bool IsValidID(uint id)
        {
			bool valid = true;
			
			if (id < 0 || id > 4294967040)
			    valid = false;
			else if(id % 1 != 0 && id != 4294967040)
			    valid = false;
				
			return valid;
        }
		protected bool IsValidRmrLabel(string rmrlabel)
        {
			bool valid = true;
			if (rmrlabel == null)
			    valid = false;
			else if (rmrlabel.Length < 0|| rmrlabel.Length > 255 )
			    valid = false;
				
			return valid;
        }
		protected bool IsValidRmrType(string rmrtype)
        {
			bool valid = true;
			if (rmrtype == null)
			    valid = false;
			else if (rmrtype.Length < 0|| rmrtype.Length > 255 )
			    valid = false;
				
			return valid;
        }
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when a handler is attached and notifications are on, so
		/// SetSendNotification(false) silences every setter's event.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if ( PropertyChanged != null && _SendNotification )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}
		#endregion 
	}
}
