/*
 * Holds a reference-gain value from -12 to 12, together with an ID and two label strings. Each
 * value is validated as it is set, and the gain is written into the protocol's config, macro and
 * payload strings under sub-block 6. All state lives in one private struct. Setters clamp and
 * validate values, then raise PropertyChanged unless notifications were switched off with
 * SetSendNotification. The gain is the only value packed into command payloads. ID appears in
 * config strings, and the labels only take part in equality and hashing.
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
	struct SHUD001CTH_Beamforming_MicREFGAIN
	{
        /// <summary>
        /// Signed, because the gain can be negative.
        /// </summary>
        public short HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN;
public uint ID;
public string RmrLabel;
public string RmrType;
    }

    public class CHUD001CTH_Beamforming_MicREFGAIN : System.ComponentModel.INotifyPropertyChanged
    {
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// The only copy of the state. Equals and GetHashCode compare and hash its fields directly.
        /// </summary>
        private SHUD001CTH_Beamforming_MicREFGAIN _HUD001CTH_Beamforming_MicREFGAIN = new SHUD001CTH_Beamforming_MicREFGAIN();

        protected bool _SendNotification = true;
		
        public CHUD001CTH_Beamforming_MicREFGAIN()
        {
            // Gives the labels non-null starting values before SetDefaultValues, so hashing never
            // meets a null string.
            _HUD001CTH_Beamforming_MicREFGAIN.RmrLabel = String.Empty;
            _HUD001CTH_Beamforming_MicREFGAIN.RmrType = String.Empty;
			SetDefaultValues();
        }

        public CHUD001CTH_Beamforming_MicREFGAIN(CHUD001CTH_Beamforming_MicREFGAIN hud001cth_beamforming_micrefgain) : this()
        {
            // Each copied value passes through the setters and is clamped and validated again. A
            // null source throws when it is read.
            SetValues(hud001cth_beamforming_micrefgain);
        }

        ~CHUD001CTH_Beamforming_MicREFGAIN()
        {
        }

        
		public short HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN
		{
			get { return _HUD001CTH_Beamforming_MicREFGAIN.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN; }
			set 
            { 
                // An unchanged value skips storing, but the notification below is still raised.
                if( value != _HUD001CTH_Beamforming_MicREFGAIN.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN )
                {
			        short val = value;

                    // Out-of-range input is corrected rather than rejected: 20 becomes 12 and -40
                    // becomes -12.
                    if (val > 12)
			        {
			           	val = 12;
			        }

                    if (val < -12)
			        {
			           	val = -12;
			        }

                    if( IsValidHUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN(  val ) )
                    {
                        _HUD001CTH_Beamforming_MicREFGAIN.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN = val;
                    }
                } 

                // Fires even when the new value was rejected or equal to the old one.
                if( _SendNotification ) 
                   OnPropertyChanged("HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN");
			} 
		}

public uint ID
		{
			get { return _HUD001CTH_Beamforming_MicREFGAIN.ID; }
			set 
            { 
                if( value != _HUD001CTH_Beamforming_MicREFGAIN.ID )
                {
			        uint val = value;

                    // IDs above 4294967040 are clamped to that value.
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
                        _HUD001CTH_Beamforming_MicREFGAIN.ID = val;
                    }
                } 

                if( _SendNotification ) 
                   OnPropertyChanged("ID");
			} 
		}

public string RmrLabel
		{
			get { return _HUD001CTH_Beamforming_MicREFGAIN.RmrLabel; }
			set 
            { 
                // A null label or one over 255 characters fails validation, and the previous label
                // stays unchanged without any error.
                if( value != _HUD001CTH_Beamforming_MicREFGAIN.RmrLabel )
                {
			        System.String val = value;

                    if( IsValidRmrLabel(  val ) )
                    {
                        _HUD001CTH_Beamforming_MicREFGAIN.RmrLabel = val;
                    }
                } 

                if( _SendNotification ) 
                   OnPropertyChanged("RmrLabel");
			} 
		}

public string RmrType
		{
			get { return _HUD001CTH_Beamforming_MicREFGAIN.RmrType; }
			set 
            { 
                if( value != _HUD001CTH_Beamforming_MicREFGAIN.RmrType )
                {
			        System.String val = value;

                    if( IsValidRmrType(  val ) )
                    {
                        _HUD001CTH_Beamforming_MicREFGAIN.RmrType = val;
                    }
                } 

                if( _SendNotification ) 
                   OnPropertyChanged("RmrType");
			} 
		}
        
		

        public static uint HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN_ParameterNumber
        {
            get { return 1; }
        }

        public static uint HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize
        {
            // Packed width of the gain in payloads. It is also the whole reported payload length,
            // because ID contributes 0.
            get { return 8; }
        }

        public static uint HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN_PropertyID
        {
            get { return 4069; }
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
        /// Resets through the setters, so each value is validated and may trigger PropertyChanged
        /// for attached handlers.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN = Convert.ToInt16(0);
            ID = Convert.ToUInt32(0);
            RmrLabel = Convert.ToString("");
            RmrType = Convert.ToString("");
        }

		public void SetValues(CHUD001CTH_Beamforming_MicREFGAIN hud001cth_beamforming_micrefgain)
        { 
            HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN = hud001cth_beamforming_micrefgain.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN;			
            ID = hud001cth_beamforming_micrefgain.ID;			
            RmrLabel = hud001cth_beamforming_micrefgain.RmrLabel;			
            RmrType = hud001cth_beamforming_micrefgain.RmrType;			
        }

        /// <summary>
        /// All four stored values must match, the labels by content. Any other type or null gives
        /// false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return ( other is CHUD001CTH_Beamforming_MicREFGAIN && _HUD001CTH_Beamforming_MicREFGAIN.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN == ((CHUD001CTH_Beamforming_MicREFGAIN)other)._HUD001CTH_Beamforming_MicREFGAIN.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN && _HUD001CTH_Beamforming_MicREFGAIN.ID == ((CHUD001CTH_Beamforming_MicREFGAIN)other)._HUD001CTH_Beamforming_MicREFGAIN.ID && _HUD001CTH_Beamforming_MicREFGAIN.RmrLabel == ((CHUD001CTH_Beamforming_MicREFGAIN)other)._HUD001CTH_Beamforming_MicREFGAIN.RmrLabel && _HUD001CTH_Beamforming_MicREFGAIN.RmrType == ((CHUD001CTH_Beamforming_MicREFGAIN)other)._HUD001CTH_Beamforming_MicREFGAIN.RmrType );
        }

		/// <summary>
		/// Seeds the hash with the gain's own hash code rather than a constant, then folds in the
		/// ID and both labels with a multiplier of 31. Unchecked lets it wrap. The labels stay
		/// non-null because the constructor and the setters keep them so.
		/// </summary>
		public override int GetHashCode()
		{
		    unchecked
		    {
		        int hash = _HUD001CTH_Beamforming_MicREFGAIN.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN.GetHashCode();
		        hash = hash * 31 + _HUD001CTH_Beamforming_MicREFGAIN.ID.GetHashCode();
		        hash = hash * 31 + _HUD001CTH_Beamforming_MicREFGAIN.RmrLabel.GetHashCode();
		        hash = hash * 31 + _HUD001CTH_Beamforming_MicREFGAIN.RmrType.GetHashCode();
		        return hash;
		    }
		}
        public virtual bool IsValid()
        {
            return ( IsValidHUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN(_HUD001CTH_Beamforming_MicREFGAIN.HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN) || IsValidID(_HUD001CTH_Beamforming_MicREFGAIN.ID) || IsValidRmrLabel(_HUD001CTH_Beamforming_MicREFGAIN.RmrLabel) || IsValidRmrType(_HUD001CTH_Beamforming_MicREFGAIN.RmrType) );
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is sub-block 6 and the ID. For example, ID 2 with gain -3 appends
            // "6,2,6,1,-3" followed by CR LF.
            string identifier = string.Format("{0},{1},", 6, ID);
            GetEPAConfigString(identifier, ref configString);    
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        
            // Appends to the existing text, so several settings can share one config string.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", 
                                                    configBeginning,
                                                    6,1, HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN
                                                    );
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites the argument with only the sub-block and ID, such as "6,2".
            configString = string.Format("{0},{1}", 
                                                    6,ID
                                                    );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string prefixstring = string.Format("{0},{1},{2},", 
                                    prefix,subBlockNumber,parameterNumber);
            
            // Only sub-block 6, parameter 1 produces output. For example, prefix "M" with gain -3
            // gives "M,-3". Every other request returns an empty string.
            if (subBlockNumber == 6 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN);     
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Gain width 8 plus ID width 0, so the result is always "8".
            uint totalPayloadLength = HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize + 
								ID_MaxParameterSize;	
            payloadLength = string.Format("{0}", 
                                totalPayloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Packs the gain with width 8. The last argument is the length of its decimal text,
            // sign included, so -12 passes 3 and 7 passes 1.
            payload = payload + C1Packet.ConvertNumberToString(HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN, HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize, HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0; 
			// Parses from the start of payload with width 8. Convert.ToInt16 throws if the number
			// does not fit a short, and the setter then clamps it to -12..12.
			HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, HUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize));
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // With no argument, notifications are re-enabled.
            _SendNotification = send;
        }
	
		/// <summary>
		/// Accepts -12 through 12 inclusive. The setter clamps into this range first, so its values
		/// always pass.
		/// </summary>
		protected bool IsValidHUD001CTH_Beamforming_MicREFGAIN_REFGAIN_GAIN(short hud001cth_beamforming_micrefgain_refgain_gain)
        {
		    bool retVal = true;
		    if (hud001cth_beamforming_micrefgain_refgain_gain < -12 || hud001cth_beamforming_micrefgain_refgain_gain > 12)
            {
                 retVal = false;   
            }
            else
            {
                if ((hud001cth_beamforming_micrefgain_refgain_gain - (-12)) % 1 != 0 && hud001cth_beamforming_micrefgain_refgain_gain != 12)
                {
                    retVal = false;
                }  
            } 
			return retVal;
		}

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
		/// Null and strings over 255 characters fail. Empty strings pass.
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
        /// Raises nothing when notifications are off or no handler is attached, including when
        /// derived classes call it directly.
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
