/*
 * Holds one output-channel setting with an ID and two label strings. Each value is checked as it
 * is set, and the channel number is written into the protocol's comma-separated config, macro and
 * payload strings under sub-block 10. All four values live in one private struct. Every public
 * property reads and writes that struct, clamps numbers into range, drops values its check
 * rejects, and then raises PropertyChanged unless SetSendNotification(false) has been called. Only
 * the channel number goes into macro strings and command payloads. ID appears in config strings,
 * and the two labels are never serialized here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    // ParameterNumber: 1
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	struct SHUD001CTH_Beamforming_MicOUTPUT_CHANNEL
	{
        /// <summary>
        /// Backing fields for all four properties. The class keeps one private copy and never
        /// exposes the struct itself.
        /// </summary>
        public byte HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
public uint ID;
public string RmrLabel;
public string RmrType;
    }

    /// <summary>
    /// Change notifications come from each setter through OnPropertyChanged. _SendNotification
    /// gates them both in the setters and inside OnPropertyChanged.
    /// </summary>
    public class CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// The single copy of the state. Equals and GetHashCode read its fields directly instead of
        /// going through the properties.
        /// </summary>
        private SHUD001CTH_Beamforming_MicOUTPUT_CHANNEL _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL = new SHUD001CTH_Beamforming_MicOUTPUT_CHANNEL();

        /// <summary>
        /// When false, setters still store values but raise no PropertyChanged. Only
        /// SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;
		
        public CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL()
        {
            // The labels are set to empty before SetDefaultValues runs, so the struct starts with
            // non-null strings, which GetHashCode relies on.
            _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = String.Empty;
            _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType = String.Empty;
			SetDefaultValues();
        }

        public CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL(CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL hud001cth_beamforming_micoutput_channel) : this()
        {
            // Copies through the public setters, so every value is clamped and validated again. A
            // null source throws when its first property is read.
            SetValues(hud001cth_beamforming_micoutput_channel);
        }

        ~CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL()
        {
        }

        
		public byte HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
		{
			get { return _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
			set 
            { 
                // A value equal to the stored one skips clamping and storing, but the notification
                // below still fires.
                if( value != _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER )
                {
			        byte val = value;

                    // Out-of-range input is corrected rather than rejected, for example 200 is
                    // stored as 16.
                    if (val > 16)
			        {
			           	val = 16;
			        }

                    if (val < 0)
			        {
			           	val = 0;
			        }

                    if( IsValidHUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(  val ) )
                    {
                        _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = val;
                    }
                } 

                // Raised whether the value changed, was rejected, or was identical to the stored
                // one.
                if( _SendNotification ) 
                   OnPropertyChanged("HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
			} 
		}

public uint ID
		{
			get { return _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID; }
			set 
            { 
                if( value != _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID )
                {
			        uint val = value;

                    // Large IDs are clamped rather than rejected, for example 4294967295 is stored
                    // as 4294967040.
                    if (val > 4294967040)
			        {
			           	val = 4294967040;
			        }

                    if (val < 0)
			        {
			           	val = 0;
			        }

                    if( IsValidID(  val ) )
                    {
                        _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID = val;
                    }
                } 

                if( _SendNotification ) 
                   OnPropertyChanged("ID");
			} 
		}

public string RmrLabel
		{
			get { return _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel; }
			set 
            { 
                // Strings compare by content. A null string or one longer than 255 characters
                // fails IsValidRmrLabel and silently leaves the old label in place.
                if( value != _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel )
                {
			        System.String val = value;

                    if( IsValidRmrLabel(  val ) )
                    {
                        _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel = val;
                    }
                } 

                if( _SendNotification ) 
                   OnPropertyChanged("RmrLabel");
			} 
		}

public string RmrType
		{
			get { return _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType; }
			set 
            { 
                if( value != _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType )
                {
			        System.String val = value;

                    if( IsValidRmrType(  val ) )
                    {
                        _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType = val;
                    }
                } 

                if( _SendNotification ) 
                   OnPropertyChanged("RmrType");
			} 
		}
        
		

        /// <summary>
        /// Static metadata for each property: parameter number, maximum packed width and property
        /// ID. ID and the labels report zero width, so they add nothing to the payload length.
        /// </summary>
        public static uint HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
        {
            get { return 1; }
        }

        public static uint HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
        {
            // Width handed to C1Packet when the channel number is packed into or read from a
            // payload. It is also the whole of GetEPAPayloadLength.
            get { return 6; }
        }

        public static uint HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
        {
            get { return 4088; }
        }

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

		

        /// <summary>
        /// Defaults go through the setters, so they are validated and may raise PropertyChanged.
        /// During construction the stored values already match, so nothing is stored, but the
        /// setters still call OnPropertyChanged.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(0);
            ID = Convert.ToUInt32(0);
            RmrLabel = Convert.ToString("");
            RmrType = Convert.ToString("");
        }

		public void SetValues(CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL hud001cth_beamforming_micoutput_channel)
        { 
            HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = hud001cth_beamforming_micoutput_channel.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;			
            ID = hud001cth_beamforming_micoutput_channel.ID;			
            RmrLabel = hud001cth_beamforming_micoutput_channel.RmrLabel;			
            RmrType = hud001cth_beamforming_micoutput_channel.RmrType;			
        }

        /// <summary>
        /// Compares all four stored values, the labels by string content. A null or differently
        /// typed argument returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ( other is CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL && _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER && _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID == ((CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID && _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel == ((CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel && _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType == ((CHUD001CTH_Beamforming_MicOUTPUT_CHANNEL)other)._HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType );
        }

		/// <summary>
		/// Combines the same four fields that Equals compares, using a seed of 17 and a multiplier
		/// of 31. Unchecked lets the arithmetic wrap instead of throwing. The fields are mutable,
		/// so the hash changes whenever a property does.
		/// </summary>
		public override int GetHashCode()
		{
		    unchecked
		    {
		        int hash = 17;
		        hash = hash * 31 + _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.GetHashCode();
		        hash = hash * 31 + _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID.GetHashCode();
		        hash = hash * 31 + _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel.GetHashCode();
		        hash = hash * 31 + _HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType.GetHashCode();
		        return hash;
		    }
		}
        public virtual bool IsValid()
        {
            return ( IsValidHUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER) || IsValidID(_HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.ID) || IsValidRmrLabel(_HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrLabel) || IsValidRmrType(_HUD001CTH_Beamforming_MicOUTPUT_CHANNEL.RmrType) );
        }

        /// <summary>
        /// Builds the prefix from sub-block 10 and the ID, then appends one line. For example, ID 3
        /// with channel 5 appends "10,3,10,1,5" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string identifier = string.Format("{0},{1},", 10, ID);
            GetEPAConfigString(identifier, ref configString);    
        }
        /// <summary>
        /// Appends rather than replaces, so repeated calls build a multi-line config. The fields
        /// written are sub-block 10, parameter 1 and the channel number.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
                                                    configBeginning,
                                                    10,1, HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
                                                    );
        }
        /// <summary>
        /// Replaces configString entirely with the sub-block and ID, for example "10,3" for ID 3.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 
                                                    10,ID
                                                    );
        }

        /// <summary>
        /// Clears macrostring first, then fills it only for sub-block 10 and parameter 1. For
        /// example, prefix "M" with channel 5 gives "M,5". Any other pair leaves it empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string prefixstring = string.Format("{0},{1},{2},", 
                                    prefix,subBlockNumber,parameterNumber);
            
            if (subBlockNumber == 10 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);     
            }
        }

        /// <summary>
        /// Adds the channel number's width (6) to the ID's (0), so the result is always "6".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalPayloadLength = HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize + 
								ID_MaxParameterSize;	
            payloadLength = string.Format("{0}", 
                                totalPayloadLength);
        }
        /// <summary>
        /// Appends the channel number packed by C1Packet with width 6. The last argument is the
        /// length of its decimal text, so 12 passes 2.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length);
        }

        /// <summary>
        /// Reads the channel number from the start of payload using the same width of 6.
        /// Convert.ToByte throws if the parsed number does not fit a byte, and the setter then
        /// clamps anything above 16.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0; 
			HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
        }

        /// <summary>
        /// Calling it with no argument turns notifications back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
	
		/// <summary>
		/// Accepts 0 through 16 inclusive. Because the setter clamps into this range first, a
		/// clamped value always passes.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte hud001cth_beamforming_micoutput_channel_output_channel_number)
        {
		    bool retVal = true;
		    if (hud001cth_beamforming_micoutput_channel_output_channel_number < 0 || hud001cth_beamforming_micoutput_channel_output_channel_number > 16)
            {
                 retVal = false;   
            }
            else
            {
                if (hud001cth_beamforming_micoutput_channel_output_channel_number % 1 != 0 && hud001cth_beamforming_micoutput_channel_output_channel_number != 16)
                {
                    retVal = false;
                }  
            } 
			return retVal;
		}

		/// <summary>
		/// Accepts every value up to and including 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
        {
		    bool retVal = true;
		    if (id < 0 || id > 4294967040)
            {
                 retVal = false;   
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    retVal = false;
                }  
            } 
			return retVal;
		}

		/// <summary>
		/// Rejects null and strings longer than 255 characters. An empty string is valid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
        {
		    bool retVal = true;
		    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                 retVal = false;   
            } 
			return retVal;
		}

		protected bool IsValidRmrType(string rmrtype)
        {
		    bool retVal = true;
		    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                 retVal = false;   
            } 
			return retVal;
		}


		
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again, so calls from derived classes are also suppressed when
        /// notifications are off. Does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
