/*
 * Holds a channel number (kept at or below 999) plus an ID, a label and a type string in one
 * private packed struct. Its setters clamp and validate each value and then raise PropertyChanged.
 * The same values are rendered as EPA text: a config line and a group header keyed by sub-block
 * 15, a macro string for parameter 1, and a command payload whose length comes from the static
 * MaxParameterSize values. SetEPACommandPayload reads the channel back from such a payload, and
 * SetSendNotification switches change events off and on for every setter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CHUD001Beamforming_MicEBUSS : INotifyPropertyChanged
	{
		/// <summary>
		/// Blanks the two struct strings so neither starts as null, then SetDefaultValues writes
		/// every field through its public setter.
		/// </summary>
		public CHUD001Beamforming_MicEBUSS ()
		{
            _HUD001Beamforming_MicEBUSS.RmrLabel = String.Empty;
            
            _HUD001Beamforming_MicEBUSS.RmrType = String.Empty;
            

			SetDefaultValues ();
		}

		/// <summary>
		/// Runs this() first so defaults are in place, then SetValues copies each field through the
		/// setters, so the copied values are clamped and validated again.
		/// </summary>
		public CHUD001Beamforming_MicEBUSS (CHUD001Beamforming_MicEBUSS hud001beamforming_micebuss): this() 
		{
			SetValues (hud001beamforming_micebuss);
		}
		
		~CHUD001Beamforming_MicEBUSS() 
		{
		}

		/// <summary>
		/// All four values live in this one struct; each public property reads or writes its field,
		/// and Equals compares the fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SHUD001Beamforming_MicEBUSS
		{
			public ushort HUD001Beamforming_MicEBUSS_EBUSS_CHAN;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		private  SHUD001Beamforming_MicEBUSS _HUD001Beamforming_MicEBUSS;

        /// <summary>
        /// Checked by every setter and again by OnPropertyChanged, so false suppresses all change
        /// events; it changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
		#region Public methods

		public ushort HUD001Beamforming_MicEBUSS_EBUSS_CHAN
		{
			get {return _HUD001Beamforming_MicEBUSS.HUD001Beamforming_MicEBUSS_EBUSS_CHAN;}
			set
			{
				// An equal value skips the store, but the change event below is still raised
				// whenever notifications are on.
				if (value != _HUD001Beamforming_MicEBUSS.HUD001Beamforming_MicEBUSS_EBUSS_CHAN)
				{
					ushort hud001beamforming_micebuss_ebuss_chan = value;
					// Values above 999 are clamped, so 1200 is stored as 999 and the validity
					// check that follows passes.
					if(hud001beamforming_micebuss_ebuss_chan > 999)
						hud001beamforming_micebuss_ebuss_chan = 999;
					if(hud001beamforming_micebuss_ebuss_chan < 0)
						hud001beamforming_micebuss_ebuss_chan = 0;
					if (IsValidHUD001Beamforming_MicEBUSS_EBUSS_CHAN(hud001beamforming_micebuss_ebuss_chan))
                          _HUD001Beamforming_MicEBUSS.HUD001Beamforming_MicEBUSS_EBUSS_CHAN = hud001beamforming_micebuss_ebuss_chan;
				}
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001Beamforming_MicEBUSS_EBUSS_CHAN");
                }
			}
		}
		
		public static uint HUD001Beamforming_MicEBUSS_EBUSS_CHAN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		/// <summary>
		/// Field width for the channel in the command payload; GetEPAPayloadLength adds it to the
		/// ID's width of 0, and both payload methods pass it to C1Packet.
		/// </summary>
		public static uint HUD001Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize
		{
			get
			{
				return 5; 
			}
		}
		
		public static uint HUD001Beamforming_MicEBUSS_EBUSS_CHAN_PropertyID
		{
			get
			{
				return 1656; 
			}
		}
		
		public uint ID
		{
			get {return _HUD001Beamforming_MicEBUSS.ID;}
			set
			{
				if (value != _HUD001Beamforming_MicEBUSS.ID)
				{
					uint id = value;
					// IDs above 4294967040 are clamped to that limit before validation.
					if(id > 4294967040)
						id = 4294967040;
					if(id < 0)
						id = 0;
					if (IsValidID(id))
                          _HUD001Beamforming_MicEBUSS.ID = id;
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
			get {return _HUD001Beamforming_MicEBUSS.RmrLabel;}
			set
			{
				// A null label or one longer than 255 characters fails IsValidRmrLabel and is
				// dropped, leaving the old label in place; the event still fires.
				if (value != _HUD001Beamforming_MicEBUSS.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
                          _HUD001Beamforming_MicEBUSS.RmrLabel = rmrlabel;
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
			get {return _HUD001Beamforming_MicEBUSS.RmrType;}
			set
			{
				if (value != _HUD001Beamforming_MicEBUSS.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
                          _HUD001Beamforming_MicEBUSS.RmrType = rmrtype;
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
			HUD001Beamforming_MicEBUSS_EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CHUD001Beamforming_MicEBUSS hud001beamforming_micebuss)
		{
			HUD001Beamforming_MicEBUSS_EBUSS_CHAN = hud001beamforming_micebuss.HUD001Beamforming_MicEBUSS_EBUSS_CHAN;
			ID = hud001beamforming_micebuss.ID;
			RmrLabel = hud001beamforming_micebuss.RmrLabel;
			RmrType = hud001beamforming_micebuss.RmrType;
		}

		/// <summary>
		/// Matches only another instance of this class whose four stored fields are equal; the
		/// strings compare by value with ==.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001Beamforming_MicEBUSS &&
					_HUD001Beamforming_MicEBUSS.HUD001Beamforming_MicEBUSS_EBUSS_CHAN == ((CHUD001Beamforming_MicEBUSS)other)._HUD001Beamforming_MicEBUSS.HUD001Beamforming_MicEBUSS_EBUSS_CHAN &&
					_HUD001Beamforming_MicEBUSS.ID == ((CHUD001Beamforming_MicEBUSS)other)._HUD001Beamforming_MicEBUSS.ID &&
					_HUD001Beamforming_MicEBUSS.RmrLabel == ((CHUD001Beamforming_MicEBUSS)other)._HUD001Beamforming_MicEBUSS.RmrLabel &&
					_HUD001Beamforming_MicEBUSS.RmrType == ((CHUD001Beamforming_MicEBUSS)other)._HUD001Beamforming_MicEBUSS.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

        public virtual bool IsValid()
        {
			return 
				IsValidHUD001Beamforming_MicEBUSS_EBUSS_CHAN (_HUD001Beamforming_MicEBUSS.HUD001Beamforming_MicEBUSS_EBUSS_CHAN)||
				IsValidID (_HUD001Beamforming_MicEBUSS.ID)||
				IsValidRmrLabel (_HUD001Beamforming_MicEBUSS.RmrLabel)||
				IsValidRmrType (_HUD001Beamforming_MicEBUSS.RmrType);
        }

        /// <summary>
        /// With ID 7 and channel 12 the prefix is "15,7,", and the overload appends "15,7,15,1,12"
        /// plus CR LF to whatever configString already holds.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)15, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)1, HUD001Beamforming_MicEBUSS_EBUSS_CHAN);
		}

        /// <summary>
        /// Unlike the config methods, this replaces configString rather than appending to it; ID 7
        /// gives "15,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        { 
		     configString = String.Format("{0},{1}", (ushort)15, ID);
		}

        /// <summary>
        /// The output stays empty unless sub-block 15 and parameter 1 are asked for; then prefix
        /// "P" with channel 12 gives "P,12".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = String.Empty;
            string macrobeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
     


            



			if(subBlockNumber == 15 && parameterNumber == 1)
            {
				macrostring = String.Format("{0},{1}", prefix, HUD001Beamforming_MicEBUSS_EBUSS_CHAN);
			}

		}

		/// <summary>
		/// Sum of the encoded widths, 5 + 0, so the result is always "5".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			uint payloadsize = HUD001Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadsize);
        }

        /// <summary>
        /// Appends the channel as encoded by C1Packet, given the field width of 5 and the number of
        /// digits in the current value.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicEBUSS_EBUSS_CHAN, HUD001Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize, HUD001Beamforming_MicEBUSS_EBUSS_CHAN.ToString().Length);
       	}

        /// <summary>
        /// Parses from index 0 with the 5-character width. Convert.ToUInt16 throws if the parsed
        /// number is outside the ushort range, and the setter then clamps anything above 999.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
			int indx = 0;
			HUD001Beamforming_MicEBUSS_EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref indx, HUD001Beamforming_MicEBUSS_EBUSS_CHAN_MaxParameterSize));
		}

        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

		protected bool IsValidHUD001Beamforming_MicEBUSS_EBUSS_CHAN(ushort hud001beamforming_micebuss_ebuss_chan)
        {
			bool valid = true;
			
			if (hud001beamforming_micebuss_ebuss_chan < 0 || hud001beamforming_micebuss_ebuss_chan > 999)
			    valid = false;
			else if(hud001beamforming_micebuss_ebuss_chan % 1 != 0 && hud001beamforming_micebuss_ebuss_chan != 999)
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
		/// SetSendNotification(false) silences events even without each setter's own check.
		/// </summary>
		protected virtual void OnPropertyChanged( string name )
		{
			if ( PropertyChanged != null && _SendNotification )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}
		#endregion 
	}
}
