/*
 * Holds one set of per-key settings in a private sequential struct behind change-notifying
 * properties, and writes or reads them as comma-separated EPA text. Each property setter ignores a
 * value equal to the stored one, clamps byte and uint values into their range, stores only what
 * its validator accepts, and then raises PropertyChanged while the notification flag is set.
 * Construction fills the strings and applies defaults through those same setters; the copy
 * constructor then pulls every value from a source instance. The static ParameterNumber values 1
 * to 15 fix the order fields take in config lines, macro lookups and command payloads, while ID
 * heads each config line instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each public instance property reads and writes one field of the private struct
    /// _TIMP014User_AgentKEY, and the EPA formatting methods read through those properties, so the
    /// struct is the only place values live. Equals reads the struct fields directly rather than
    /// going through the properties.
    /// </summary>
    public class CTIMP014User_AgentKEY: System.ComponentModel.INotifyPropertyChanged
    {
        #region Public Functions

        /// <summary>
        /// Constructor
        /// </summary>
        public CTIMP014User_AgentKEY()
        {
            // Initialize all string values to empty
            _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_CALL = string.Empty;
            _TIMP014User_AgentKEY.KEY_KEY_HOLD = string.Empty;
            _TIMP014User_AgentKEY.KEY_KEY_TRANSFER = string.Empty;
            _TIMP014User_AgentKEY.KEY_KEY_BLIND_TRANSFER = string.Empty;
            _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED = string.Empty;
            _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED = string.Empty;
            _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_REDIAL = string.Empty;
            _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_HOOK = string.Empty;
            _TIMP014User_AgentKEY.KEY_KEY_MUTE = string.Empty;
			// RmrLabel and RmrType are filled here too, so every string field is non-null before
			// SetDefaultValues runs; with a null stored value, assigning "" would differ and send
			// the value through its validator instead of matching and being skipped.
			_TIMP014User_AgentKEY.RmrLabel = string.Empty;
			_TIMP014User_AgentKEY.RmrType = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor body. _SendNotification is already true from its field initializer, so
			// each default assignment raises PropertyChanged, though no handler can be attached
			// yet.
			this.SetDefaultValues();
         }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        public CTIMP014User_AgentKEY(CTIMP014User_AgentKEY timp014user_agentkey)
            :this()
        {
            // this() has already applied the defaults, so each setter called from SetValues
            // compares the source value with a default, and a source value equal to that default
            // leaves the field untouched. A null argument throws NullReferenceException on the
            // first property read.
            this.SetValues(timp014user_agentkey);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014User_AgentKEY()
        {
        }

        /// <summary>
        /// The setter skips work when the value equals the stored one, and stores a different value
        /// only if IsValidTIMP014User_AgentKEY_KEY_KEY_CALL accepts it; a refused value is dropped
        /// without an exception and the previous value stays.
        /// </summary>
        public string TIMP014User_AgentKEY_KEY_KEY_CALL
        {
            get {return (_TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_CALL);}
            set {  
                if ( value != _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_CALL )
                {
                    string timp014user_agentkey_key_key_call = value;
                    if ( this.IsValidTIMP014User_AgentKEY_KEY_KEY_CALL(timp014user_agentkey_key_key_call) )
                    {
                        _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_CALL = timp014user_agentkey_key_key_call;
                    }
                }                
                // This check sits outside the change test, so PropertyChanged is raised for every
                // assignment while notifications are on, including one that matched the stored
                // value or was refused.
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("TIMP014User_AgentKEY_KEY_KEY_CALL");
                }
            }
        }

        /// <summary>
        /// Byte setting kept in the range 1 to 5; it is written as parameter 2 in config lines,
        /// macro lookups and command payloads.
        /// </summary>
        public byte KEY_KEY_REJECT
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_REJECT);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_REJECT )
                {
                    byte key_key_reject = value;
                    // Clamping runs before validation, so an out-of-range value is corrected
                    // rather than refused: assigning 9 stores 5, and assigning 0 over a stored 3
                    // stores 1. After both clamps the value lies in the 1 to 5 range
                    // IsValidKEY_KEY_REJECT accepts.
                    if ( key_key_reject > 0x05 ) 
                    { 
                        key_key_reject = 0x05; 
                    }
                    if ( key_key_reject < 0x01 ) 
                    { 
                        key_key_reject = 0x01; 
                    }

                    if ( this.IsValidKEY_KEY_REJECT(key_key_reject) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_REJECT = key_key_reject;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_REJECT");
                }
            }
        }

        /// <summary>
        /// String setting with the same equality, validation and notification steps as
        /// TIMP014User_AgentKEY_KEY_KEY_CALL; it is parameter 3 in the EPA text.
        /// </summary>
        public string KEY_KEY_HOLD
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_HOLD);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_HOLD )
                {
                    string key_key_hold = value;
                    if ( this.IsValidKEY_KEY_HOLD(key_key_hold) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_HOLD = key_key_hold;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_HOLD");
                }
            }
        }

        public string KEY_KEY_TRANSFER
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_TRANSFER);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_TRANSFER )
                {
                    string key_key_transfer = value;
                    if ( this.IsValidKEY_KEY_TRANSFER(key_key_transfer) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_TRANSFER = key_key_transfer;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_TRANSFER");
                }
            }
        }

        public string KEY_KEY_BLIND_TRANSFER
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_BLIND_TRANSFER);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_BLIND_TRANSFER )
                {
                    string key_key_blind_transfer = value;
                    if ( this.IsValidKEY_KEY_BLIND_TRANSFER(key_key_blind_transfer) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_BLIND_TRANSFER = key_key_blind_transfer;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_BLIND_TRANSFER");
                }
            }
        }

        /// <summary>
        /// Range here is 0 to 5, so unlike KEY_KEY_REJECT a zero is kept as zero; assigning 7
        /// stores 5.
        /// </summary>
        public byte KEY_KEY_CONFERENCE
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_CONFERENCE);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_CONFERENCE )
                {
                    byte key_key_conference = value;
                    if ( key_key_conference > 0x05 ) 
                    { 
                        key_key_conference = 0x05; 
                    }
                    if ( key_key_conference < 0x00 ) 
                    { 
                        key_key_conference = 0x00; 
                    }

                    if ( this.IsValidKEY_KEY_CONFERENCE(key_key_conference) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_CONFERENCE = key_key_conference;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_CONFERENCE");
                }
            }
        }

        /// <summary>
        /// String setting handled like the other string properties; it is parameter 7 in config
        /// lines, macro lookups and payloads.
        /// </summary>
        public string TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED
        {
            get {return (_TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED);}
            set {  
                if ( value != _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED )
                {
                    string timp014user_agentkey_key_key_digit_pressed = value;
                    if ( this.IsValidTIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED(timp014user_agentkey_key_key_digit_pressed) )
                    {
                        _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED = timp014user_agentkey_key_key_digit_pressed;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED");
                }
            }
        }

        public string TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED
        {
            get {return (_TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED);}
            set {  
                if ( value != _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED )
                {
                    string timp014user_agentkey_key_key_digit_released = value;
                    if ( this.IsValidTIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED(timp014user_agentkey_key_key_digit_released) )
                    {
                        _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED = timp014user_agentkey_key_key_digit_released;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED");
                }
            }
        }

        public string TIMP014User_AgentKEY_KEY_KEY_REDIAL
        {
            get {return (_TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_REDIAL);}
            set {  
                if ( value != _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_REDIAL )
                {
                    string timp014user_agentkey_key_key_redial = value;
                    if ( this.IsValidTIMP014User_AgentKEY_KEY_KEY_REDIAL(timp014user_agentkey_key_key_redial) )
                    {
                        _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_REDIAL = timp014user_agentkey_key_key_redial;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("TIMP014User_AgentKEY_KEY_KEY_REDIAL");
                }
            }
        }

        /// <summary>
        /// Clamped to 1 to 5 exactly like KEY_KEY_REJECT: assigning 8 stores 5, and assigning 0
        /// over a stored 2 stores 1. It is parameter 10.
        /// </summary>
        public byte KEY_KEY_PARTY
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_PARTY);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_PARTY )
                {
                    byte key_key_party = value;
                    if ( key_key_party > 0x05 ) 
                    { 
                        key_key_party = 0x05; 
                    }
                    if ( key_key_party < 0x01 ) 
                    { 
                        key_key_party = 0x01; 
                    }

                    if ( this.IsValidKEY_KEY_PARTY(key_key_party) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_PARTY = key_key_party;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_PARTY");
                }
            }
        }

        /// <summary>
        /// String setting handled like the other string properties; it is parameter 11 in the EPA
        /// text.
        /// </summary>
        public string TIMP014User_AgentKEY_KEY_KEY_HOOK
        {
            get {return (_TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_HOOK);}
            set {  
                if ( value != _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_HOOK )
                {
                    string timp014user_agentkey_key_key_hook = value;
                    if ( this.IsValidTIMP014User_AgentKEY_KEY_KEY_HOOK(timp014user_agentkey_key_key_hook) )
                    {
                        _TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_HOOK = timp014user_agentkey_key_key_hook;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("TIMP014User_AgentKEY_KEY_KEY_HOOK");
                }
            }
        }

        /// <summary>
        /// String setting handled like the other string properties; it is parameter 12 in the EPA
        /// text.
        /// </summary>
        public string KEY_KEY_MUTE
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_MUTE);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_MUTE )
                {
                    string key_key_mute = value;
                    if ( this.IsValidKEY_KEY_MUTE(key_key_mute) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_MUTE = key_key_mute;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_MUTE");
                }
            }
        }

        /// <summary>
        /// Range 0 to 3: assigning 200 stores 3, while any value from 0 to 3 is stored unchanged.
        /// It is parameter 13.
        /// </summary>
        public byte KEY_KEY_FORWARD
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_FORWARD);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_FORWARD )
                {
                    byte key_key_forward = value;
                    if ( key_key_forward > 0x03 ) 
                    { 
                        key_key_forward = 0x03; 
                    }
                    if ( key_key_forward < 0x00 ) 
                    { 
                        key_key_forward = 0x00; 
                    }

                    if ( this.IsValidKEY_KEY_FORWARD(key_key_forward) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_FORWARD = key_key_forward;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_FORWARD");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2: assigning 4 stores 2. It is parameter 14.
        /// </summary>
        public byte KEY_KEY_DO_NOT_DISTURB
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_DO_NOT_DISTURB);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_DO_NOT_DISTURB )
                {
                    byte key_key_do_not_disturb = value;
                    if ( key_key_do_not_disturb > 0x02 ) 
                    { 
                        key_key_do_not_disturb = 0x02; 
                    }
                    if ( key_key_do_not_disturb < 0x00 ) 
                    { 
                        key_key_do_not_disturb = 0x00; 
                    }

                    if ( this.IsValidKEY_KEY_DO_NOT_DISTURB(key_key_do_not_disturb) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_DO_NOT_DISTURB = key_key_do_not_disturb;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_DO_NOT_DISTURB");
                }
            }
        }

        /// <summary>
        /// Range 0 to 5: assigning 6 stores 5. It is parameter 15, the last field written to the
        /// EPA text.
        /// </summary>
        public byte KEY_KEY_PLAY_RINGTONE
        {
            get {return (_TIMP014User_AgentKEY.KEY_KEY_PLAY_RINGTONE);}
            set {  
                if ( value != _TIMP014User_AgentKEY.KEY_KEY_PLAY_RINGTONE )
                {
                    byte key_key_play_ringtone = value;
                    if ( key_key_play_ringtone > 0x05 ) 
                    { 
                        key_key_play_ringtone = 0x05; 
                    }
                    if ( key_key_play_ringtone < 0x00 ) 
                    { 
                        key_key_play_ringtone = 0x00; 
                    }

                    if ( this.IsValidKEY_KEY_PLAY_RINGTONE(key_key_play_ringtone) )
                    {
                        _TIMP014User_AgentKEY.KEY_KEY_PLAY_RINGTONE = key_key_play_ringtone;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("KEY_KEY_PLAY_RINGTONE");
                }
            }
        }

        /// <summary>
        /// ID has a ceiling of 0xFFFFFF00, so assigning 0xFFFFFFFF stores 0xFFFFFF00, and any lower
        /// value is stored as given. It is not a numbered parameter; it forms the prefix of config
        /// lines and the group string.
        /// </summary>
        public uint ID
        {
            get {return (_TIMP014User_AgentKEY.ID);}
            set {  
                if ( value != _TIMP014User_AgentKEY.ID )
                {
                    uint id = value;
                    // Only the upper bound can change a uint, so values at or below 0xFFFFFF00
                    // pass through this block unchanged.
                    if ( id > 0xFFFFFF00 ) 
                    { 
                        id = 0xFFFFFF00; 
                    }
                    if ( id < 0 ) 
                    { 
                        id = 0; 
                    }

                    if ( this.IsValidID(id) )
                    {
                        _TIMP014User_AgentKEY.ID = id;
                    }
                }                
                if (this._SendNotification)                
                {
                    this.OnPropertyChanged("ID");
                }
            }
        }

		/// <summary>
		/// Length-limited string: a non-null value of up to 255 characters is stored, while a null
		/// or longer value is ignored and the previous label stays.
		/// </summary>
		public string RmrLabel
		{
			get { return (_TIMP014User_AgentKEY.RmrLabel); }
			set
			{
				if (value != _TIMP014User_AgentKEY.RmrLabel)
				{
					string rmrlabel = value;
					if (this.IsValidRmrLabel(rmrlabel))
					{
						_TIMP014User_AgentKEY.RmrLabel = rmrlabel;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Same rule as RmrLabel: a non-null value of up to 255 characters is stored, anything else
		/// is dropped.
		/// </summary>
		public string RmrType
		{
			get { return (_TIMP014User_AgentKEY.RmrType); }
			set
			{
				if (value != _TIMP014User_AgentKEY.RmrType)
				{
					string rmrtype = value;
					if (this.IsValidRmrType(rmrtype))
					{
						_TIMP014User_AgentKEY.RmrType = rmrtype;
					}
				}
				if (this._SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}


        /// <summary>
        /// Each field has three static descriptors. ParameterNumber is its index in config lines,
        /// macro lookups and payloads; MaxParameterSize is passed to the C1Packet number
        /// conversions and summed for the payload length; PropertyID is a per-field constant,
        /// running from 1788 to 1802 in parameter order.
        /// </summary>
        public static uint TIMP014User_AgentKEY_KEY_KEY_CALL_ParameterNumber
        {
            get { return (1); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_CALL_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_CALL_PropertyID
        {
            get {return (1788); }
        }
        
        public static uint KEY_KEY_REJECT_ParameterNumber
        {
            get { return (2); }
        }

        public static uint KEY_KEY_REJECT_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_REJECT_PropertyID
        {
            get {return (1789); }
        }
        
        public static uint KEY_KEY_HOLD_ParameterNumber
        {
            get { return (3); }
        }

        public static uint KEY_KEY_HOLD_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_HOLD_PropertyID
        {
            get {return (1790); }
        }
        
        public static uint KEY_KEY_TRANSFER_ParameterNumber
        {
            get { return (4); }
        }

        public static uint KEY_KEY_TRANSFER_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_TRANSFER_PropertyID
        {
            get {return (1791); }
        }
        
        public static uint KEY_KEY_BLIND_TRANSFER_ParameterNumber
        {
            get { return (5); }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_BLIND_TRANSFER_PropertyID
        {
            get {return (1792); }
        }
        
        public static uint KEY_KEY_CONFERENCE_ParameterNumber
        {
            get { return (6); }
        }

        public static uint KEY_KEY_CONFERENCE_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_CONFERENCE_PropertyID
        {
            get {return (1793); }
        }
        
        public static uint TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED_ParameterNumber
        {
            get { return (7); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED_PropertyID
        {
            get {return (1794); }
        }
        
        public static uint TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED_ParameterNumber
        {
            get { return (8); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED_PropertyID
        {
            get {return (1795); }
        }
        
        public static uint TIMP014User_AgentKEY_KEY_KEY_REDIAL_ParameterNumber
        {
            get { return (9); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_REDIAL_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_REDIAL_PropertyID
        {
            get {return (1796); }
        }
        
        public static uint KEY_KEY_PARTY_ParameterNumber
        {
            get { return (10); }
        }

        public static uint KEY_KEY_PARTY_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_PARTY_PropertyID
        {
            get {return (1797); }
        }
        
        public static uint TIMP014User_AgentKEY_KEY_KEY_HOOK_ParameterNumber
        {
            get { return (11); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_HOOK_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint TIMP014User_AgentKEY_KEY_KEY_HOOK_PropertyID
        {
            get {return (1798); }
        }
        
        public static uint KEY_KEY_MUTE_ParameterNumber
        {
            get { return (12); }
        }

        public static uint KEY_KEY_MUTE_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_MUTE_PropertyID
        {
            get {return (1799); }
        }
        
        public static uint KEY_KEY_FORWARD_ParameterNumber
        {
            get { return (13); }
        }

        public static uint KEY_KEY_FORWARD_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_FORWARD_PropertyID
        {
            get {return (1800); }
        }
        
        public static uint KEY_KEY_DO_NOT_DISTURB_ParameterNumber
        {
            get { return (14); }
        }

        public static uint KEY_KEY_DO_NOT_DISTURB_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_DO_NOT_DISTURB_PropertyID
        {
            get {return (1801); }
        }
        
        public static uint KEY_KEY_PLAY_RINGTONE_ParameterNumber
        {
            get { return (15); }
        }

        public static uint KEY_KEY_PLAY_RINGTONE_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint KEY_KEY_PLAY_RINGTONE_PropertyID
        {
            get {return (1802); }
        }
        
        /// <summary>
        /// ID has ParameterNumber 0, outside the 1 to 15 range the macro switch handles, so its
        /// value reaches EPA text only through the config-line prefix and the group string.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return (0); }
        }

        public static uint ID_MaxParameterSize
        {
            get {return (0); }
        }

        public static uint ID_PropertyID
        {
            get {return (5480); }
        }

		/// <summary>
		/// RmrLabel and RmrType also have ParameterNumber 0 and appear in none of the EPA text
		/// outputs; their PropertyIDs sit apart from the 1788-based run.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return (0); }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return (0); }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return (0x10002); }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return (0); }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return (0); }
		}

		public static uint RmrType_PropertyID
		{
			get { return (0x10003); }
		}

	/// <summary>
		/// Set default configuration values 
		/// </summary>
		public virtual void SetDefaultValues()
		{
            // Each default goes through the property setter, so it gets the same equality test,
            // clamping and validation as any other assignment, and it raises PropertyChanged while
            // notifications are on.
            this.TIMP014User_AgentKEY_KEY_KEY_CALL="";
            // In a fresh instance the stored byte is already 0, so assigning 0 fails the change
            // test and skips the clamp: KEY_KEY_REJECT, and KEY_KEY_PARTY below, stay 0 even
            // though their setters raise new values to at least 1. On an instance whose REJECT is
            // 4, this line stores 1.
            this.KEY_KEY_REJECT=0;
            this.KEY_KEY_HOLD="";
            this.KEY_KEY_TRANSFER="";
            this.KEY_KEY_BLIND_TRANSFER="";
            this.KEY_KEY_CONFERENCE=0;
            this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED="";
            this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED="";
            this.TIMP014User_AgentKEY_KEY_KEY_REDIAL="";
            this.KEY_KEY_PARTY=0;
            this.TIMP014User_AgentKEY_KEY_KEY_HOOK="";
            this.KEY_KEY_MUTE="";
            this.KEY_KEY_FORWARD=0;
            this.KEY_KEY_DO_NOT_DISTURB=0;
            this.KEY_KEY_PLAY_RINGTONE=0;
            this.ID=0;
			// An empty string has length 0, within the 0 to 255 limit, so when the stored label
			// differs this default is accepted.
			this.RmrLabel = "";
			this.RmrType = "";
		}

        public void SetValues(CTIMP014User_AgentKEY timp014user_agentkey)
        {
            // Values are copied through the setters, so each is compared, clamped and validated
            // against this instance's current state and may raise PropertyChanged. For example, a
            // source KEY_KEY_REJECT of 0 copied onto a target holding 4 is clamped to 1, not
            // copied as 0.
            this.TIMP014User_AgentKEY_KEY_KEY_CALL=timp014user_agentkey.TIMP014User_AgentKEY_KEY_KEY_CALL;
            this.KEY_KEY_REJECT=timp014user_agentkey.KEY_KEY_REJECT;
            this.KEY_KEY_HOLD=timp014user_agentkey.KEY_KEY_HOLD;
            this.KEY_KEY_TRANSFER=timp014user_agentkey.KEY_KEY_TRANSFER;
            this.KEY_KEY_BLIND_TRANSFER=timp014user_agentkey.KEY_KEY_BLIND_TRANSFER;
            this.KEY_KEY_CONFERENCE=timp014user_agentkey.KEY_KEY_CONFERENCE;
            this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED=timp014user_agentkey.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED;
            this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED=timp014user_agentkey.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED;
            this.TIMP014User_AgentKEY_KEY_KEY_REDIAL=timp014user_agentkey.TIMP014User_AgentKEY_KEY_KEY_REDIAL;
            this.KEY_KEY_PARTY=timp014user_agentkey.KEY_KEY_PARTY;
            this.TIMP014User_AgentKEY_KEY_KEY_HOOK=timp014user_agentkey.TIMP014User_AgentKEY_KEY_KEY_HOOK;
            this.KEY_KEY_MUTE=timp014user_agentkey.KEY_KEY_MUTE;
            this.KEY_KEY_FORWARD=timp014user_agentkey.KEY_KEY_FORWARD;
            this.KEY_KEY_DO_NOT_DISTURB=timp014user_agentkey.KEY_KEY_DO_NOT_DISTURB;
            this.KEY_KEY_PLAY_RINGTONE=timp014user_agentkey.KEY_KEY_PLAY_RINGTONE;
            // ID is copied like the parameters, so a source ID above 0xFFFFFF00 cannot occur
            // through the setter, and any stored ID passes straight across.
            this.ID=timp014user_agentkey.ID;
			this.RmrLabel = timp014user_agentkey.RmrLabel;
			this.RmrType = timp014user_agentkey.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the backing struct fields directly instead of the properties; strings
			// compare by value with ==. A null or unrelated argument fails the is test and returns
			// false, while an instance of a derived class passes it and is compared on these
			// fields alone.
			return (other is CTIMP014User_AgentKEY &&
                this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_CALL == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_CALL &&
                this._TIMP014User_AgentKEY.KEY_KEY_REJECT == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_REJECT &&
                this._TIMP014User_AgentKEY.KEY_KEY_HOLD == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_HOLD &&
                this._TIMP014User_AgentKEY.KEY_KEY_TRANSFER == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_TRANSFER &&
                this._TIMP014User_AgentKEY.KEY_KEY_BLIND_TRANSFER == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_BLIND_TRANSFER &&
                this._TIMP014User_AgentKEY.KEY_KEY_CONFERENCE == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_CONFERENCE &&
                this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED &&
                this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED &&
                this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_REDIAL == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_REDIAL &&
                this._TIMP014User_AgentKEY.KEY_KEY_PARTY == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_PARTY &&
                this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_HOOK == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_HOOK &&
                this._TIMP014User_AgentKEY.KEY_KEY_MUTE == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_MUTE &&
                this._TIMP014User_AgentKEY.KEY_KEY_FORWARD == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_FORWARD &&
                this._TIMP014User_AgentKEY.KEY_KEY_DO_NOT_DISTURB == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_DO_NOT_DISTURB &&
                this._TIMP014User_AgentKEY.KEY_KEY_PLAY_RINGTONE == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.KEY_KEY_PLAY_RINGTONE &&
                this._TIMP014User_AgentKEY.ID == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.ID &&
				this._TIMP014User_AgentKEY.RmrLabel == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.RmrLabel &&
				this._TIMP014User_AgentKEY.RmrType == ((CTIMP014User_AgentKEY)other)._TIMP014User_AgentKEY.RmrType);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks validity of the configuration
		/// </summary>
		public virtual bool IsValid()
		{
			bool valid = false;

            valid = valid || this.IsValidTIMP014User_AgentKEY_KEY_KEY_CALL(this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_CALL);
            valid = valid || this.IsValidKEY_KEY_REJECT(this._TIMP014User_AgentKEY.KEY_KEY_REJECT);
            valid = valid || this.IsValidKEY_KEY_HOLD(this._TIMP014User_AgentKEY.KEY_KEY_HOLD);
            valid = valid || this.IsValidKEY_KEY_TRANSFER(this._TIMP014User_AgentKEY.KEY_KEY_TRANSFER);
            valid = valid || this.IsValidKEY_KEY_BLIND_TRANSFER(this._TIMP014User_AgentKEY.KEY_KEY_BLIND_TRANSFER);
            valid = valid || this.IsValidKEY_KEY_CONFERENCE(this._TIMP014User_AgentKEY.KEY_KEY_CONFERENCE);
            valid = valid || this.IsValidTIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED(this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED);
            valid = valid || this.IsValidTIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED(this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED);
            valid = valid || this.IsValidTIMP014User_AgentKEY_KEY_KEY_REDIAL(this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_REDIAL);
            valid = valid || this.IsValidKEY_KEY_PARTY(this._TIMP014User_AgentKEY.KEY_KEY_PARTY);
            valid = valid || this.IsValidTIMP014User_AgentKEY_KEY_KEY_HOOK(this._TIMP014User_AgentKEY.TIMP014User_AgentKEY_KEY_KEY_HOOK);
            valid = valid || this.IsValidKEY_KEY_MUTE(this._TIMP014User_AgentKEY.KEY_KEY_MUTE);
            valid = valid || this.IsValidKEY_KEY_FORWARD(this._TIMP014User_AgentKEY.KEY_KEY_FORWARD);
            valid = valid || this.IsValidKEY_KEY_DO_NOT_DISTURB(this._TIMP014User_AgentKEY.KEY_KEY_DO_NOT_DISTURB);
            valid = valid || this.IsValidKEY_KEY_PLAY_RINGTONE(this._TIMP014User_AgentKEY.KEY_KEY_PLAY_RINGTONE);
            valid = valid || this.IsValidID(this._TIMP014User_AgentKEY.ID);
			valid = valid || this.IsValidRmrLabel(this._TIMP014User_AgentKEY.RmrLabel);
			valid = valid || this.IsValidRmrType(this._TIMP014User_AgentKEY.RmrType);

            return (valid);
		}

		/// <summary>
		/// Retrieves configurations as an EPA configuration string
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix from a literal 1 and the current ID, so ID 7 gives "1,7,". ID
			// gets no line of its own.
			string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Retrieves configurations as an EPA configuration string
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            // Appends one CRLF-terminated line per parameter 1 to 15 without clearing configString
            // first. With prefix "1,7," and KEY_KEY_REJECT 3, the second line reads "1,7,1,2,3";
            // an empty string field gives a line ending in its comma, e.g. "1,7,1,1,".
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.TIMP014User_AgentKEY_KEY_KEY_CALL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.KEY_KEY_REJECT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, this.KEY_KEY_HOLD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, this.KEY_KEY_TRANSFER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, this.KEY_KEY_BLIND_TRANSFER);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, this.KEY_KEY_CONFERENCE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)9, this.TIMP014User_AgentKEY_KEY_KEY_REDIAL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)10, this.KEY_KEY_PARTY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)11, this.TIMP014User_AgentKEY_KEY_KEY_HOOK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)12, this.KEY_KEY_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)13, this.KEY_KEY_FORWARD);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)14, this.KEY_KEY_DO_NOT_DISTURB);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)15, this.KEY_KEY_PLAY_RINGTONE);
        }

		/// <summary>
		/// Retrieves group of configurations as an EPA configuration string
		/// </summary>
		/// <param name="configString"></param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            // Unlike GetEPAConfigString, this overwrites configString instead of appending; ID 7
            // gives "1,7" with no trailing comma or line break.
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// Retrieves EPA configuration macro string
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any subBlockNumber other than 1, or a parameterNumber the switch
            // does not match, leaves macrostring empty.
            macrostring = string.Empty;
            string barPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 1)
            {
                // parameterNumber follows the ParameterNumber values: prefix "P" with
                // parameterNumber 6 and KEY_KEY_CONFERENCE 2 yields "P,2". Neither the sub-block
                // nor the parameter number appears in the result.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014User_AgentKEY_KEY_KEY_CALL);
                        break;
                    
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_REJECT);
                        break;
                    
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_HOLD);
                        break;
                    
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_TRANSFER);
                        break;
                    
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_BLIND_TRANSFER);
                        break;
                    
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_CONFERENCE);
                        break;
                    
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED);
                        break;
                    
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED);
                        break;
                    
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014User_AgentKEY_KEY_KEY_REDIAL);
                        break;
                    
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_PARTY);
                        break;
                    
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP014User_AgentKEY_KEY_KEY_HOOK);
                        break;
                    
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_MUTE);
                        break;
                    
                    case 13:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_FORWARD);
                        break;
                    
                    case 14:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_DO_NOT_DISTURB);
                        break;
                    
                    case 15:
                        macrostring = string.Format("{0},{1}", prefix, this.KEY_KEY_PLAY_RINGTONE);
                        break;
                    
                    // Parameter 0 (ID, RmrLabel, RmrType) and any number above 15 land here and
                    // leave macrostring empty.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Retrieves payload length as an EPA configuration string
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the MaxParameterSize of the fifteen parameters and ID; each of them returns 0,
            // so payloadLength is set to "0". The result replaces payloadLength rather than
            // appending to it.
            uint singleConfigSize = TIMP014User_AgentKEY_KEY_KEY_CALL_MaxParameterSize + KEY_KEY_REJECT_MaxParameterSize + KEY_KEY_HOLD_MaxParameterSize + KEY_KEY_TRANSFER_MaxParameterSize + KEY_KEY_BLIND_TRANSFER_MaxParameterSize + KEY_KEY_CONFERENCE_MaxParameterSize + TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED_MaxParameterSize + TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED_MaxParameterSize + TIMP014User_AgentKEY_KEY_KEY_REDIAL_MaxParameterSize + KEY_KEY_PARTY_MaxParameterSize + TIMP014User_AgentKEY_KEY_KEY_HOOK_MaxParameterSize + KEY_KEY_MUTE_MaxParameterSize + KEY_KEY_FORWARD_MaxParameterSize + KEY_KEY_DO_NOT_DISTURB_MaxParameterSize + KEY_KEY_PLAY_RINGTONE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", singleConfigSize);
        }

        /// <summary>
        /// Retrieves a command payload as an EPA command string
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload in parameter order 1 to 15 with no separators:
            // string fields go in as their raw text, and byte fields go through
            // C1Packet.ConvertNumberToString.
            payload = payload + this.TIMP014User_AgentKEY_KEY_KEY_CALL;

            // The third argument is the value's decimal digit count, e.g. 1 for 3 and 3 for 200;
            // the second is the field's MaxParameterSize, which is 0 for every field here.
            payload = payload + C1Packet.ConvertNumberToString(this.KEY_KEY_REJECT, KEY_KEY_REJECT_MaxParameterSize, this.KEY_KEY_REJECT.ToString().Length);

            payload = payload + this.KEY_KEY_HOLD;

            payload = payload + this.KEY_KEY_TRANSFER;

            payload = payload + this.KEY_KEY_BLIND_TRANSFER;

            payload = payload + C1Packet.ConvertNumberToString(this.KEY_KEY_CONFERENCE, KEY_KEY_CONFERENCE_MaxParameterSize, this.KEY_KEY_CONFERENCE.ToString().Length);

            payload = payload + this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED;

            payload = payload + this.TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED;

            payload = payload + this.TIMP014User_AgentKEY_KEY_KEY_REDIAL;

            payload = payload + C1Packet.ConvertNumberToString(this.KEY_KEY_PARTY, KEY_KEY_PARTY_MaxParameterSize, this.KEY_KEY_PARTY.ToString().Length);

            payload = payload + this.TIMP014User_AgentKEY_KEY_KEY_HOOK;

            payload = payload + this.KEY_KEY_MUTE;

            payload = payload + C1Packet.ConvertNumberToString(this.KEY_KEY_FORWARD, KEY_KEY_FORWARD_MaxParameterSize, this.KEY_KEY_FORWARD.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.KEY_KEY_DO_NOT_DISTURB, KEY_KEY_DO_NOT_DISTURB_MaxParameterSize, this.KEY_KEY_DO_NOT_DISTURB.ToString().Length);

            payload = payload + C1Packet.ConvertNumberToString(this.KEY_KEY_PLAY_RINGTONE, KEY_KEY_PLAY_RINGTONE_MaxParameterSize, this.KEY_KEY_PLAY_RINGTONE.ToString().Length);
        }

        /// <summary>
        /// Sets configuration values from an EPA command string
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // startPos is passed by reference to every read, so the helper can move it along, and
            // the six byte fields are read in the same relative order GetEPACommandPayload writes
            // them. String fields are not read back from the payload.
            int startPos = 0;

            // The result goes through Convert.ToByte, which throws when the number lies outside 0
            // to 255, and then through the setter, so a parsed 9 is clamped to 5 before it is
            // stored.
            this.KEY_KEY_REJECT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, KEY_KEY_REJECT_MaxParameterSize));

            this.KEY_KEY_CONFERENCE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, KEY_KEY_CONFERENCE_MaxParameterSize));

            this.KEY_KEY_PARTY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, KEY_KEY_PARTY_MaxParameterSize));

            this.KEY_KEY_FORWARD = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, KEY_KEY_FORWARD_MaxParameterSize));

            this.KEY_KEY_DO_NOT_DISTURB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, KEY_KEY_DO_NOT_DISTURB_MaxParameterSize));

            this.KEY_KEY_PLAY_RINGTONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, KEY_KEY_PLAY_RINGTONE_MaxParameterSize));

        }

        /// <summary>
        /// Set Send Notification flag
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // With send false, the setters skip OnPropertyChanged and OnPropertyChanged also
            // checks the flag, so no PropertyChanged is raised until the flag is set again; values
            // still change. Calling with no argument turns notifications back on.
            this._SendNotification=send;
        }

        #endregion //Public Functions;

		#region Protected/Private Functions

		protected bool IsValidTIMP014User_AgentKEY_KEY_KEY_CALL(string timp014user_agentkey_key_key_call)
        {
            bool valid = true;

            if (timp014user_agentkey_key_key_call == null || timp014user_agentkey_key_key_call.Length < 0 || timp014user_agentkey_key_key_call.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_REJECT(byte key_key_reject)
        {
            bool valid = true;

            // Accepts 1 through 5. The KEY_KEY_REJECT setter clamps into that range before calling
            // here, so through the setter this check passes.
            if (key_key_reject < 0x01 || key_key_reject > 0x05) valid = false;
            else if ((key_key_reject - 0x01) % 0x01 != 0 && key_key_reject != 0x05) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_HOLD(string key_key_hold)
        {
            bool valid = true;

            if (key_key_hold == null || key_key_hold.Length < 0 || key_key_hold.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_TRANSFER(string key_key_transfer)
        {
            bool valid = true;

            if (key_key_transfer == null || key_key_transfer.Length < 0 || key_key_transfer.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_BLIND_TRANSFER(string key_key_blind_transfer)
        {
            bool valid = true;

            if (key_key_blind_transfer == null || key_key_blind_transfer.Length < 0 || key_key_blind_transfer.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_CONFERENCE(byte key_key_conference)
        {
            bool valid = true;

            // Accepts any byte up to 5, including 0; the setter's clamp to 5 means it passes when
            // called from there.
            if (key_key_conference < 0x00 || key_key_conference > 0x05) valid = false;
            else if (key_key_conference % 0x01 != 0 && key_key_conference != 0x05) valid = false;

            return (valid);
        }

        protected bool IsValidTIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED(string timp014user_agentkey_key_key_digit_pressed)
        {
            bool valid = true;

            if (timp014user_agentkey_key_key_digit_pressed == null || timp014user_agentkey_key_key_digit_pressed.Length < 0 || timp014user_agentkey_key_key_digit_pressed.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidTIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED(string timp014user_agentkey_key_key_digit_released)
        {
            bool valid = true;

            if (timp014user_agentkey_key_key_digit_released == null || timp014user_agentkey_key_key_digit_released.Length < 0 || timp014user_agentkey_key_key_digit_released.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidTIMP014User_AgentKEY_KEY_KEY_REDIAL(string timp014user_agentkey_key_key_redial)
        {
            bool valid = true;

            if (timp014user_agentkey_key_key_redial == null || timp014user_agentkey_key_key_redial.Length < 0 || timp014user_agentkey_key_key_redial.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_PARTY(byte key_key_party)
        {
            bool valid = true;

            // Same 1 through 5 rule as IsValidKEY_KEY_REJECT; the KEY_KEY_PARTY setter clamps
            // first, so this passes from the setter.
            if (key_key_party < 0x01 || key_key_party > 0x05) valid = false;
            else if ((key_key_party - 0x01) % 0x01 != 0 && key_key_party != 0x05) valid = false;

            return (valid);
        }

        protected bool IsValidTIMP014User_AgentKEY_KEY_KEY_HOOK(string timp014user_agentkey_key_key_hook)
        {
            bool valid = true;

            if (timp014user_agentkey_key_key_hook == null || timp014user_agentkey_key_key_hook.Length < 0 || timp014user_agentkey_key_key_hook.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_MUTE(string key_key_mute)
        {
            bool valid = true;

            if (key_key_mute == null || key_key_mute.Length < 0 || key_key_mute.Length > 0) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_FORWARD(byte key_key_forward)
        {
            bool valid = true;

            // Accepts 0 through 3, so 4 fails; the setter clamps 4 down to 3 before calling.
            if (key_key_forward < 0x00 || key_key_forward > 0x03) valid = false;
            else if (key_key_forward % 0x01 != 0 && key_key_forward != 0x03) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_DO_NOT_DISTURB(byte key_key_do_not_disturb)
        {
            bool valid = true;

            // Accepts 0 through 2; 3 and above fail.
            if (key_key_do_not_disturb < 0x00 || key_key_do_not_disturb > 0x02) valid = false;
            else if (key_key_do_not_disturb % 0x01 != 0 && key_key_do_not_disturb != 0x02) valid = false;

            return (valid);
        }

        protected bool IsValidKEY_KEY_PLAY_RINGTONE(byte key_key_play_ringtone)
        {
            bool valid = true;

            // Accepts 0 through 5; 6 and above fail.
            if (key_key_play_ringtone < 0x00 || key_key_play_ringtone > 0x05) valid = false;
            else if (key_key_play_ringtone % 0x01 != 0 && key_key_play_ringtone != 0x05) valid = false;

            return (valid);
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;

            // Accepts any uint up to 0xFFFFFF00, and 0xFFFFFF01 and above fail; the ID setter
            // clamps to that ceiling before calling here.
            if (id < 0 || id > 0xFFFFFF00) valid = false;
            else if (id % 0x01 != 0 && id != 0xFFFFFF00) valid = false;

            return (valid);
        }

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// Null fails, and so does any string over 255 characters: a 255-character label
			// passes, while a 256-character one is refused and the setter keeps the old value.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				valid = false;

			return (valid);
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// Same rule as IsValidRmrLabel: non-null with length up to 255.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				valid = false;

			return (valid);
		}

		#endregion //protected/private functions

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Event indicating a property changed.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked again here, so a derived class calling OnPropertyChanged
			// directly still follows SetSendNotification; with no handler attached the event is
			// null and nothing is raised.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region Private Fields
        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto sets the struct's marshalled layout.
        /// Field order follows the parameter numbering, with ID and the two Rmr strings last.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014User_AgentKEY
        {
            /// <summary>
            /// String fields start null in a new struct; the constructor assigns string.Empty to
            /// each before any setter reads them.
            /// </summary>
            public string TIMP014User_AgentKEY_KEY_KEY_CALL;
            public byte KEY_KEY_REJECT;
            public string KEY_KEY_HOLD;
            public string KEY_KEY_TRANSFER;
            public string KEY_KEY_BLIND_TRANSFER;
            public byte KEY_KEY_CONFERENCE;
            public string TIMP014User_AgentKEY_KEY_KEY_DIGIT_PRESSED;
            public string TIMP014User_AgentKEY_KEY_KEY_DIGIT_RELEASED;
            public string TIMP014User_AgentKEY_KEY_KEY_REDIAL;
            public byte KEY_KEY_PARTY;
            public string TIMP014User_AgentKEY_KEY_KEY_HOOK;
            public string KEY_KEY_MUTE;
            public byte KEY_KEY_FORWARD;
            public byte KEY_KEY_DO_NOT_DISTURB;
            public byte KEY_KEY_PLAY_RINGTONE;
            public uint ID;
			public string RmrLabel;
			public string RmrType;
		};

        /// <summary>
        /// Held by value inside the object; the setters change it in place through this field, and
        /// Equals reads the same field on the other instance.
        /// </summary>
        private STIMP014User_AgentKEY _TIMP014User_AgentKEY;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Starts true, so notifications are on from the first setter call made during
		/// construction.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion // Private Fields
    }
}//EPATimpProtocol_V8
