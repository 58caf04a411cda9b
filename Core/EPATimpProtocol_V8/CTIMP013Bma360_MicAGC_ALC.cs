/*
 * Keeps a mode byte (0 to 2), a 32-bit ID and two strings of up to 255 characters in a private
 * struct. Each value is exposed through a property that clamps, validates, stores and then raises
 * PropertyChanged. The constructor makes the strings empty and applies defaults; the copy
 * constructor then overwrites everything from another instance. The mode and ID feed the text
 * builders: the config methods emit comma-separated text tagged with sub-block 5, and the payload
 * methods write and read the mode as one field of width 3 through C1Packet.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
											public class CTIMP013Bma360_MicAGC_ALC : System.ComponentModel.INotifyPropertyChanged
									{
												/// <summary>
												/// Backing store for all four values; Equals and
												/// GetHashCode read its fields directly rather than
												/// through the properties.
												/// </summary>
												private CTIMP013Bma360_MicAGC_ALC.STIMP013Bma360_MicAGC_ALC _TIMP013Bma360_MicAGC_ALC;
				
					protected List<System.Xml.Linq.XElement> _UnknownNodes = new  List<System.Xml.Linq.XElement>();
			protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new  List<System.Xml.Linq.XAttribute>();
		
											
		/// <summary>
		/// Checked both in every setter and again in OnPropertyChanged, so turning it off silences
		/// all events while values are still stored.
		/// </summary>
		protected bool _SendNotification = true;
		
						public CTIMP013Bma360_MicAGC_ALC()
				{
																// The struct starts with null strings, so they are
																// set to empty first; since the setters reject null,
																// the strings stay non-null and GetHashCode can call
																// their GetHashCode.
																_TIMP013Bma360_MicAGC_ALC.RmrLabel = String.Empty;
					_TIMP013Bma360_MicAGC_ALC.RmrType = String.Empty;

															this.SetDefaultValues();
				}
		
						/// <summary>
						/// Defaults are applied by this() before copying; the argument must be
						/// non-null because SetValues reads its properties.
						/// </summary>
						public CTIMP013Bma360_MicAGC_ALC(CTIMP013Bma360_MicAGC_ALC timp013bma360_micagc_alc) : this()
				{
						this.SetValues(timp013bma360_micagc_alc);
				}
		
								~CTIMP013Bma360_MicAGC_ALC()
                {
                }
	


	
								public byte TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE
					{
						get { return (_TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE); }
						// The event below is raised even when the value is unchanged or rejected,
						// whenever notifications are on.
						set 
						{
							if (value != _TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE)
							{
								byte timp013bma360_micagc_alc = value;
								// Out-of-range input is clamped rather than refused, e.g. 7
								// becomes 2.
								if (timp013bma360_micagc_alc > 2)
								{
									timp013bma360_micagc_alc = 2;
								}

								if (timp013bma360_micagc_alc < 0)
								{
									timp013bma360_micagc_alc = 0;
								}
						
								// The value is stored only if the validator accepts it; otherwise
								// the previous value is kept.
								if (IsValidTIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE(timp013bma360_micagc_alc) == true)
								{
									_TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE = timp013bma360_micagc_alc;
								}
							}
							
							if (_SendNotification == true)
							{
								OnPropertyChanged("TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE");
							}
						}
					}
	
	
								public UInt32 ID
					{
						get { return (_TIMP013Bma360_MicAGC_ALC.ID); }
						set 
						{
							if (value != _TIMP013Bma360_MicAGC_ALC.ID)
							{
								UInt32 id = value;
								// Larger values are pulled down to the upper bound, e.g.
								// 4294967295 becomes 4294967040.
								if (id > 4294967040)
								{
									id = 4294967040;
								}

								if (id < 0)
								{
									id = 0;
								}
						
								if (IsValidID(id) == true)
								{
									_TIMP013Bma360_MicAGC_ALC.ID = id;
								}
							}
							
							if (_SendNotification == true)
							{
								OnPropertyChanged("ID");
							}
						}
					}
	
	
								public string RmrLabel
					{
						get { return (_TIMP013Bma360_MicAGC_ALC.RmrLabel); }
						set 
						{
							if (value != _TIMP013Bma360_MicAGC_ALC.RmrLabel)
							{
								string rmrlabel = value;
						
								// A null or over-255-character string is silently dropped, leaving
								// the old label in place.
								if (IsValidRmrLabel(rmrlabel) == true)
								{
									_TIMP013Bma360_MicAGC_ALC.RmrLabel = rmrlabel;
								}
							}
							
							if (_SendNotification == true)
							{
								OnPropertyChanged("RmrLabel");
							}
						}
					}
	
	
								public string RmrType
					{
						get { return (_TIMP013Bma360_MicAGC_ALC.RmrType); }
						set 
						{
							if (value != _TIMP013Bma360_MicAGC_ALC.RmrType)
							{
								string rmrtype = value;
						
								// The same rule as RmrLabel: null or longer than 255 keeps the
								// previous value.
								if (IsValidRmrType(rmrtype) == true)
								{
									_TIMP013Bma360_MicAGC_ALC.RmrType = rmrtype;
								}
							}
							
							if (_SendNotification == true)
							{
								OnPropertyChanged("RmrType");
							}
						}
					}
	

	
												
					
		/// <summary>
		/// The mode is parameter 1 with a field width of 3 used by the payload methods; ID and the
		/// two strings have width 0 and add nothing to the payload.
		/// </summary>
		static public UInt32 TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE_ParameterNumber { get { return (1); } }
		static public UInt32 TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize { get { return (3); } }
		static public UInt32 TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE_PropertyID { get { return (3439); } }
	
					
		static public UInt32 ID_ParameterNumber { get { return (0); } }
		static public UInt32 ID_MaxParameterSize { get { return (0); } }
		static public UInt32 ID_PropertyID { get { return (5480); } }
	
					
		static public UInt32 RmrLabel_ParameterNumber { get { return (0); } }
		static public UInt32 RmrLabel_MaxParameterSize { get { return (0); } }
		static public UInt32 RmrLabel_PropertyID { get { return (65538); } }
	
					
		static public UInt32 RmrType_ParameterNumber { get { return (0); } }
		static public UInt32 RmrType_MaxParameterSize { get { return (0); } }
		static public UInt32 RmrType_PropertyID { get { return (65539); } }
	

		/// <summary>
		/// Goes through the setters, so clamping and validation apply and subscribers are notified
		/// of each default.
		/// </summary>
		virtual public void SetDefaultValues()
		{
			                TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE = (0);; // Range[0 - 2]
												                ID = (0);; // Range[0 - 4294967040]
												                RmrLabel = ("");
												                RmrType = ("");
		}

				
		/// <summary>
		/// Copies through the setters, so each value is validated again and raises its own event.
		/// </summary>
		public void SetValues(CTIMP013Bma360_MicAGC_ALC timp013bma360_micagc_alc)
		{
				// Copy values to the main struct
				
				TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE = timp013bma360_micagc_alc.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE;
									
				ID = timp013bma360_micagc_alc.ID;
									
				RmrLabel = timp013bma360_micagc_alc.RmrLabel;
									
				RmrType = timp013bma360_micagc_alc.RmrType;
        }

		/// <summary>
		/// Compares field by field; GetHashCode below hashes the same fields.
		/// </summary>
		public override bool Equals(Object other)
		{
			return
						(other is CTIMP013Bma360_MicAGC_ALC) &&
						_TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE == ((CTIMP013Bma360_MicAGC_ALC)other)._TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE			&&
						_TIMP013Bma360_MicAGC_ALC.ID == ((CTIMP013Bma360_MicAGC_ALC)other)._TIMP013Bma360_MicAGC_ALC.ID			&&
						_TIMP013Bma360_MicAGC_ALC.RmrLabel == ((CTIMP013Bma360_MicAGC_ALC)other)._TIMP013Bma360_MicAGC_ALC.RmrLabel			&&
						_TIMP013Bma360_MicAGC_ALC.RmrType == ((CTIMP013Bma360_MicAGC_ALC)other)._TIMP013Bma360_MicAGC_ALC.RmrType
					;
		}
		
		public override int GetHashCode()
		{
			// Overflow in the multiply-and-add chain wraps instead of throwing; each field is
			// folded in as hash * 31 + fieldHash, starting from 17.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE.GetHashCode();
				hash = hash * 31 + _TIMP013Bma360_MicAGC_ALC.ID.GetHashCode();
				hash = hash * 31 + _TIMP013Bma360_MicAGC_ALC.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP013Bma360_MicAGC_ALC.RmrType.GetHashCode();
				return hash;
			}
		}
		
		virtual public bool IsValid()
		{
			// The four checks are joined with OR, so the result is true as soon as any one field
			// passes.
			return
						IsValidTIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE(_TIMP013Bma360_MicAGC_ALC.TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE)	||
						IsValidID(_TIMP013Bma360_MicAGC_ALC.ID)	||
						IsValidRmrLabel(_TIMP013Bma360_MicAGC_ALC.RmrLabel)	||
						IsValidRmrType(_TIMP013Bma360_MicAGC_ALC.RmrType)
					;
		}

		virtual public void GetEPAConfigString(ref string configString)
		{
			// With ID 12 and mode 2, the overload below appends "5,12,5,1,2\r\n".
			string configBeginning = $"{5},{ID},";

			GetEPAConfigString(configBeginning, ref configString);
		}

		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
						// Appends with +=, so a caller can collect lines from several objects into
						// one string.
						configString += $"{configBeginning}{5},{1},{TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE}\r\n";

					}

		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns rather than appends, replacing whatever the caller passed in.
			configString = $"{5},{ID}";
		}


		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first so that any unmatched sub-block or parameter leaves an empty string.
			macrostring = string.Empty;
			string baseMacroString = $"{prefix},{subBlockNumber},{parameterNumber},";

										// Only sub-block 5, parameter 1 (the mode) is recognised;
										// the result is the prefix and the mode, e.g. "P,2".
										if (subBlockNumber == 5 && parameterNumber == 1)
				{
					macrostring = $"{prefix},{TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE}";
					return;
				}
					}
	
		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
						// Sum of the field widths: 3 for the mode plus 0 for ID gives "3".
						uint length = TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize+ ID_MaxParameterSize;

						payloadLength = $"{length}";
		}

		virtual public void GetEPACommandPayload(ref string payload)
		{
			// Passes the mode, its width of 3 and the number of decimal digits in the mode, e.g. 1
			// for mode 2.
			payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE, TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize, $"{TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE}".Length);		}

		virtual public void SetEPACommandPayload(string payload)
		{
			// The payload holds only the mode, so reading starts at the first character.
			int startIndex = 0;
																								// The parsed value goes through the property setter,
																								// so anything above 2 is clamped to 2.
																								TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE_MaxParameterSize));
								
						}


		/// <summary>
		/// Defaults to true, so calling it with no argument turns notifications back on.
		/// </summary>
		virtual public void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}

				protected bool IsValidTIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE(byte timp013bma360_micagc_alc_agc_alc_mode)
		{
			bool isValid = true;

			// Accepts only 0, 1 or 2.
			if (timp013bma360_micagc_alc_agc_alc_mode < 0 || timp013bma360_micagc_alc_agc_alc_mode > 2)
			{
				isValid = false;
			}
			else if (timp013bma360_micagc_alc_agc_alc_mode % 1 != 0 && timp013bma360_micagc_alc_agc_alc_mode != 2)
			{
				isValid = false;
			}
			
			return isValid;
		}
	

				protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;

			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			
			return isValid;
		}
	

				protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			// Null or longer than 255 characters is invalid; the empty string is accepted.
			if (rmrlabel==null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				isValid = false;
			}
			
			return isValid;
		}
	

				protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			if (rmrtype==null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			{
				isValid = false;
			}
			
			return isValid;
		}
	

				public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
        {
            // Requires both a subscriber and notifications enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

		
						
						                                    /// <summary>
						                                    /// Sequential layout with Pack = 1 keeps the fields
						                                    /// in declared order with no padding.
						                                    /// </summary>
						                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
                    private struct STIMP013Bma360_MicAGC_ALC
                    {
                    
					                                                            public Byte TIMP013Bma360_MicAGC_ALC_AGC_ALC_MODE;
                    					                                                            public UInt32 ID;
                    					                                                            public string RmrLabel;
                    					                                                            public string RmrType;
                    					                    };

								
	}
}
