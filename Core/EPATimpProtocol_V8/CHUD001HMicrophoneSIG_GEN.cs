/*
 * Holds one signal generator block's four settings (type, frequency, enable value and gain), plus
 * a device handle and two text labels, and turns them into the text forms for sub-block 12 that
 * are built for and read back from a device. Every public setter clamps the incoming value into
 * its range, checks it with the matching IsValid method, stores it in the private struct and then
 * raises PropertyChanged. SetDefaultValues, SetValues and SetEPACommandPayload all go through
 * those setters, so they get the same clamping and notifications. The static ParameterNumber and
 * MaxParameterSize properties set the numbering and widths used by the config, macro and payload
 * methods, so GetEPACommandPayload and SetEPACommandPayload must walk the fields in the same
 * order. SetSendNotification can switch change events off during bulk updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using EPATimpProtocol_V8;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Keeps all state in one private struct and exposes it through clamping setters. Listeners are
    /// told of every setter call through INotifyPropertyChanged.
    /// </summary>
    public class CHUD001HMicrophoneSIG_GEN : INotifyPropertyChanged
    {
        //==========================================================================
        // SHUD001HMicrophoneSIG_GEN
        //
        //
        // Description:
        //
        // This structure can be used as a look up table for the properties of
        // the byte structure that can be sent to this device.
        //==========================================================================
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001HMicrophoneSIG_GEN
        {
            /// <summary>
            /// Holds 1 to 5 once it has passed through the public setter.
            /// </summary>
            public byte HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE; /* Signal generator type */
            /// <summary>
            /// Held in the range 20 to 24000 by the setter, which fits within a ushort.
            /// </summary>
            public ushort HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY; /* Signal generator frequency */
            /// <summary>
            /// Held in the range 0 to 2 by the setter.
            /// </summary>
            public byte HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE; /* Signal generator enable */
            /// <summary>
            /// Held between -65 and 20 in steps of 0.5. A value that is off the step is refused and
            /// the previous value is kept.
            /// </summary>
            public decimal HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN; /* Signal generator gain */
            /// <summary>
            /// Capped at 4294967040 by the setter.
            /// </summary>
            public uint ID; /* Device Handle */
            /// <summary>
            /// Never null after construction, and never longer than 255 characters, because the
            /// setter refuses null and longer strings.
            /// </summary>
            public string RmrLabel; /* Label from Rmr */
            public string RmrType; /* Type from Rmr */
        }
        
        /// <summary>
        /// Backing store for every public property. It is a mutable struct held in a field, so the
        /// setters change its members in place.
        /// </summary>
        private SHUD001HMicrophoneSIG_GEN _HUD001HMicrophoneSIG_GEN;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so a new instance raises change events until SetSendNotification(false) is
        /// called.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// The string fields of a new struct are null. They are set to empty here before the
        /// virtual SetDefaultValues runs, so they stay non-null even if an override skips them.
        /// </summary>
        public CHUD001HMicrophoneSIG_GEN()
        {
            _HUD001HMicrophoneSIG_GEN.RmrLabel = string.Empty;
            _HUD001HMicrophoneSIG_GEN.RmrType = string.Empty;
            // Because SetDefaultValues is virtual, a derived override runs here before the derived
            // constructor's own body.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Runs the parameterless constructor first, so defaults are in place before the source's
        /// values are copied over them through the setters. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CHUD001HMicrophoneSIG_GEN(CHUD001HMicrophoneSIG_GEN hud001hmicrophonesig_gen) : this()
        {
            SetValues(hud001hmicrophonesig_gen);
        }
        
        ~CHUD001HMicrophoneSIG_GEN()
        {
            
        }
        
        // ==========================================================
        // HUD001HMicrophoneSIG_GEN - 2698 - PROPERTY
        //
        // ==========================================================
#region HUD001HMicrophoneSIG_GEN Processing

        // ==========================================================
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE - 2698, 3 - 8u Bit Unsigned
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE
        //
        // ==========================================================
        // Constraints:
        //   *the value must be greater than or equal to 1
        //   *the value must be less than or equal to 5
        //   *the value must increase in steps of 1, up to 5

        public byte HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE
        {
            get { return _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE; }
            set
            {
                // Clamping and storing are skipped when the value is unchanged, but the
                // notification below is still raised.
                if (value != _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE)
                {
                    byte temp_hud001hmicrophonesig_gen_sig_gen_type = value;
                    // Clamps out-of-range input instead of rejecting it: 9 becomes 5 and 0 becomes
                    // 1.
                    if (temp_hud001hmicrophonesig_gen_sig_gen_type > 5)
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_type = 5;
                    }
                    if (temp_hud001hmicrophonesig_gen_sig_gen_type < 1)
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_type = 1;
                    }
                                                            
                    // After the clamping above, the value always lies in 1..5, so this check
                    // passes and the value is stored.
                    if (IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE(temp_hud001hmicrophonesig_gen_sig_gen_type))
                    {
                        _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE = temp_hud001hmicrophonesig_gen_sig_gen_type;
                    }
                }
                                
                // Fires for every setter call, including one that changed nothing, so listeners
                // can receive repeated events for the same value.
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Parameter number 1 is the field number written into config lines and matched by case 1
        /// in GetEPAMacroString.
        /// </summary>
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        
        /// <summary>
        /// A width of 3 is added into the payload length and passed to C1Packet when the payload is
        /// built and parsed.
        /// </summary>
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE_PropertyID
        {
            get { return 2698; }
        }
        
        // ==========================================================
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY - 2699 - PROPERTY
        //
        // Description:
        //
        //  Generator Frequency
        //
        // ==========================================================
        // ==========================================================
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY - 2699, 10 - 16u Bit Unsigned
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY
        //
        // Description:
        //
        //  Generator Frequency
        //
        // ==========================================================
        // Constraints:
        //   *the value must be greater than or equal to 20
        //   *the value must be less than or equal to 24000
        //   *the value must increase in steps of 1, up to 24000

        public ushort HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY
        {
            get { return _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY; }
            set
            {
                if (value != _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY)
                {
                    ushort temp_hud001hmicrophonesig_gen_sig_gen_fcy = value;
                    // Clamps to the frequency limits: 30000 becomes 24000 and 5 becomes 20.
                    if (temp_hud001hmicrophonesig_gen_sig_gen_fcy > 24000)
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_fcy = 24000;
                    }
                    if (temp_hud001hmicrophonesig_gen_sig_gen_fcy < 20)
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_fcy = 20;
                    }
                                                            
                    // After clamping, the value lies in 20..24000, so this check passes.
                    if (IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_FCY(temp_hud001hmicrophonesig_gen_sig_gen_fcy))
                    {
                        _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY = temp_hud001hmicrophonesig_gen_sig_gen_fcy;
                    }
                }
                                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY");
                }
            }
        }
        
        /// <summary>
        /// Parameter number 2 is used for the frequency line in the config string and for case 2 of
        /// the macro string.
        /// </summary>
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY_ParameterNumber
        {
            get { return 2; }
        }
        
        /// <summary>
        /// At 10, this is the widest of the four payload fields.
        /// </summary>
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY_PropertyID
        {
            get { return 2699; }
        }
        
        // ==========================================================
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE - 2700 - PROPERTY
        //
        // ==========================================================
        // ==========================================================
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE - 2700, 3 - 8u Bit Unsigned
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE
        //
        // ==========================================================
        // Constraints:
        //   *the value must be greater than or equal to 0
        //   *the value must be less than or equal to 2
        //   *the value must increase in steps of 1, up to 2

        public byte HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE
        {
            get { return _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE; }
            set
            {
                if (value != _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE)
                {
                    byte temp_hud001hmicrophonesig_gen_sig_gen_enable = value;
                    // Anything above 2 is brought down to 2, so 7 is stored as 2.
                    if (temp_hud001hmicrophonesig_gen_sig_gen_enable > 2)
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_enable = 2;
                    }
                    if (temp_hud001hmicrophonesig_gen_sig_gen_enable < 0)
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_enable = 0;
                    }
                                                            
                    if (IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE(temp_hud001hmicrophonesig_gen_sig_gen_enable))
                    {
                        _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE = temp_hud001hmicrophonesig_gen_sig_gen_enable;
                    }
                }
                                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE");
                }
            }
        }
        
        /// <summary>
        /// Parameter number 3 is used for the enable line in the config string and for case 3 of
        /// the macro string.
        /// </summary>
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE_ParameterNumber
        {
            get { return 3; }
        }
        
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE_PropertyID
        {
            get { return 2700; }
        }
        
        // ==========================================================
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN - 2701 - PROPERTY
        //
        // Description:
        //
        //  Generator Gain
        //
        // ==========================================================
        // ==========================================================
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN - 2701, 7 - 32s Bit Signed
        // HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN
        //
        // Description:
        //
        //  Generator Gain
        //
        // ==========================================================
        // Constraints:
        //   *the value must be greater than or equal to -65.000
        //   *the value must be less than or equal to 20.000
        //   *the value must increase in steps of 0.500, up to 20.000

        public decimal HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN
        {
            get { return _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN; }
            set
            {
                if (value != _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN)
                {
                    decimal temp_hud001hmicrophonesig_gen_sig_gen_gain = value;
                    // Clamps to the gain limits: 30 becomes 20 and -100 becomes -65.
                    if (temp_hud001hmicrophonesig_gen_sig_gen_gain > (decimal)20.000)
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_gain = (decimal)20.000;
                    }
                    if (temp_hud001hmicrophonesig_gen_sig_gen_gain < (decimal)(-65.000))
                    {
                        temp_hud001hmicrophonesig_gen_sig_gen_gain = (decimal)(-65.000);
                    }
                                                            
                    // Here the check can fail even after clamping, because the value must also
                    // fall on a 0.5 step. For example, 1.25 is refused, the stored gain keeps its
                    // old value, and the notification below still fires.
                    if (IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN(temp_hud001hmicrophonesig_gen_sig_gen_gain))
                    {
                        _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN = temp_hud001hmicrophonesig_gen_sig_gen_gain;
                    }
                }
                                
                if (_SendNotification)
                {
                    OnPropertyChanged("HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN");
                }
            }
        }
        
        /// <summary>
        /// Parameter number 4 makes gain the last field in both the config lines and the command
        /// payload.
        /// </summary>
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN_ParameterNumber
        {
            get { return 4; }
        }
        
        /// <summary>
        /// A width of 7 is counted in the payload length and passed to C1Packet for the gain field.
        /// </summary>
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        
        public static uint HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN_PropertyID
        {
            get { return 2701; }
        }

        // ==========================================================
        // ID - 5480
        //
        // ==========================================================
        // Constraints:
        //   *the value must be greater than or equal to 0
        //   *the value must be less than or equal to 4294967040
        //   *the value must increase in steps of 1, up to 4294967040

        public uint ID
        {
            get { return _HUD001HMicrophoneSIG_GEN.ID; }
            set
            {
                if (value != _HUD001HMicrophoneSIG_GEN.ID)
                {
                    uint temp_id = value;
                    // Only the upper limit can apply: uint.MaxValue (4294967295) is stored as
                    // 4294967040.
                    if (temp_id > 4294967040u)
                    {
                        temp_id = 4294967040u;
                    }
                    if (temp_id < 0u)
                    {
                        temp_id = 0u;
                    }

                    if (IsValidID(temp_id))
                    {
                        _HUD001HMicrophoneSIG_GEN.ID = temp_id;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ID has parameter number 0 and width 0, so it adds nothing to the payload. It only
        /// appears in the config prefix and in the group string.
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

        // ==========================================================
        // RmrLabel - 65538
        //
        // ==========================================================
        // Constraints:
        //   *the length must be less than or equal to 255

        public string RmrLabel
        {
            get { return _HUD001HMicrophoneSIG_GEN.RmrLabel; }
            set
            {
                // Strings are not clamped or trimmed. A null value, or one longer than 255
                // characters, is refused below, and the old label stays.
                if (value != _HUD001HMicrophoneSIG_GEN.RmrLabel)
                {
                    string temp_rmrlabel = value;

                    if (IsValidRmrLabel(temp_rmrlabel))
                    {
                        _HUD001HMicrophoneSIG_GEN.RmrLabel = temp_rmrlabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Parameter number 0 and width 0 keep the label out of every config, macro and payload
        /// string.
        /// </summary>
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

        // ==========================================================
        // RmrType - 65539
        //
        // ==========================================================
        // Constraints:
        //   *the length must be less than or equal to 255

        public string RmrType
        {
            get { return _HUD001HMicrophoneSIG_GEN.RmrType; }
            set
            {
                // Follows the same rules as RmrLabel: null or over-length values are refused
                // rather than truncated.
                if (value != _HUD001HMicrophoneSIG_GEN.RmrType)
                {
                    string temp_rmrtype = value;

                    if (IsValidRmrType(temp_rmrtype))
                    {
                        _HUD001HMicrophoneSIG_GEN.RmrType = temp_rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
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
        
        /// <summary>
        /// Assigns through the public setters, so every default is clamped, validated and
        /// announced. All these defaults are in range, so each one is stored: type 1, frequency
        /// 1000, enable 0, gain 0, ID 0 and empty labels.
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE = 1;
            HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY = 1000;
            HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE = 0;
            HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN = (decimal)0.0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        
        /// <summary>
        /// Copies each value through this instance's setters, so one change event per property is
        /// raised unless SetSendNotification(false) was called first. Values from another instance
        /// are already in range, so all of them are stored.
        /// </summary>
        public void SetValues(CHUD001HMicrophoneSIG_GEN hud001hmicrophonesig_gen)
        {
            HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE = hud001hmicrophonesig_gen.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE;
            HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY = hud001hmicrophonesig_gen.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY;
            HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE = hud001hmicrophonesig_gen.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE;
            HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN = hud001hmicrophonesig_gen.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN;
            ID = hud001hmicrophonesig_gen.ID;
            RmrLabel = hud001hmicrophonesig_gen.RmrLabel;
            RmrType = hud001hmicrophonesig_gen.RmrType;
        }

        /// <summary>
        /// Compares the seven stored values, not the unknown-node and unknown-attribute lists.
        /// Decimal equality compares numeric value, so a gain of 1.0 equals 1.00, and string
        /// equality is ordinal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CHUD001HMicrophoneSIG_GEN))
                return false;

            return _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE == ((CHUD001HMicrophoneSIG_GEN)other)._HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE
                && _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY == ((CHUD001HMicrophoneSIG_GEN)other)._HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY
                && _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE == ((CHUD001HMicrophoneSIG_GEN)other)._HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE
                && _HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN == ((CHUD001HMicrophoneSIG_GEN)other)._HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN
                && _HUD001HMicrophoneSIG_GEN.ID == ((CHUD001HMicrophoneSIG_GEN)other)._HUD001HMicrophoneSIG_GEN.ID
                && _HUD001HMicrophoneSIG_GEN.RmrLabel == ((CHUD001HMicrophoneSIG_GEN)other)._HUD001HMicrophoneSIG_GEN.RmrLabel
                && _HUD001HMicrophoneSIG_GEN.RmrType == ((CHUD001HMicrophoneSIG_GEN)other)._HUD001HMicrophoneSIG_GEN.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE(_HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE) ||
                   IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_FCY(_HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY) ||
                   IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE(_HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE) ||
                   IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN(_HUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN) ||
                   IsValidID(_HUD001HMicrophoneSIG_GEN.ID) ||
                   IsValidRmrLabel(_HUD001HMicrophoneSIG_GEN.RmrLabel) ||
                   IsValidRmrType(_HUD001HMicrophoneSIG_GEN.RmrType);
        }
        
        /// <summary>
        /// Builds the prefix "12,&lt;ID&gt;," and passes it to the overload. With ID 7, every line
        /// starts with "12,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string paramBeginning = string.Format("{0},{1},", (ushort)12, ID);
            GetEPAConfigString(paramBeginning, ref configString);
        }

        /// <summary>
        /// Appends four lines, one for each parameter number from 1 to 4, without clearing
        /// configString first. With the prefix "12,7," and type 2, the first line is
        /// "12,7,12,1,2\r\n". The gain is formatted by string.Format with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)1, HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)2, HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)3, HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)12, (ushort)4, HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN);
        }

        /// <summary>
        /// Overwrites configString rather than appending to it. With ID 7, the result is "12,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)12, ID);
        }

        /// <summary>
        /// Clears the output first. Text is produced only when subBlockNumber is 12 and
        /// parameterNumber is 1 to 4; any other input leaves an empty string. For example, prefix
        /// "P", parameter 2 and frequency 1000 give "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            if (subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                case 1: macrostring += string.Format("{0},{1}", prefix, HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE);
                break;
                case 2: macrostring += string.Format("{0},{1}", prefix, HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY);
                break;
                case 3: macrostring += string.Format("{0},{1}", prefix, HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE);
                break;
                case 4: macrostring += string.Format("{0},{1}", prefix, HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN);
                break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths rather than the current digit counts: 3 + 10 + 3 + 7 + 0 gives
        /// "23". The two labels are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint iPayloadLength = 0;
                        iPayloadLength += HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize;
            iPayloadLength += HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize;
            iPayloadLength += HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize;
            iPayloadLength += HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize;
            iPayloadLength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", iPayloadLength);
        }

        /// <summary>
        /// Appends the four fields in parameter order. Each call receives the value, the field's
        /// maximum width and the length of the value's decimal text, so a frequency of 1000 passes
        /// 4 and a gain of -6.5 passes 4, counting the sign and the point.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE, 
                CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize, HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY, 
                CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize, HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE, 
                CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize, HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN, 
                CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize, HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN.ToString().Length);
        }

        /// <summary>
        /// The same startPos, starting at 0, is passed by ref to all four reads, so they must
        /// follow the field order used by GetEPACommandPayload. Convert.ToByte and Convert.ToUInt16
        /// throw OverflowException for a number beyond their type's range before any setter
        /// clamping runs. Numbers within that range are then clamped by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) 
        {
            int startPos = 0;
            HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE_MaxParameterSize));
            HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startPos, CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_FCY_MaxParameterSize));
            HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE_MaxParameterSize));
            HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPos, CHUD001HMicrophoneSIG_GEN.HUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN_MaxParameterSize);
        }
        
        /// <summary>
        /// Both the setters and OnPropertyChanged check this flag. While it is false, no change
        /// events are raised, including those from SetValues and SetDefaultValues.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Any integer leaves a remainder of 0 for a step of 1, so the 1..5 range alone decides the
        /// result.
        /// </summary>
        protected bool IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_TYPE(byte hud001hmicrophonesig_gen_sig_gen_type)
        {
            bool valid = true;
            // Check min, max and increment constraints
            if(hud001hmicrophonesig_gen_sig_gen_type < 1 || hud001hmicrophonesig_gen_sig_gen_type > 5)
            {
                valid = false;
            }
            else if((hud001hmicrophonesig_gen_sig_gen_type - 1) % 1 != 0  && hud001hmicrophonesig_gen_sig_gen_type != 5)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The step is measured from the minimum, 20. With a step of 1, only the 20..24000 range
        /// decides the result.
        /// </summary>
        protected bool IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_FCY(ushort hud001hmicrophonesig_gen_sig_gen_fcy)
        {
            bool valid = true;
            // Check min, max and increment constraints
            if(hud001hmicrophonesig_gen_sig_gen_fcy < 20 || hud001hmicrophonesig_gen_sig_gen_fcy > 24000)
            {
                valid = false;
            }
            else if((hud001hmicrophonesig_gen_sig_gen_fcy - 20) % 1 != 0  && hud001hmicrophonesig_gen_sig_gen_fcy != 24000)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_ENABLE(byte hud001hmicrophonesig_gen_sig_gen_enable)
        {
            bool valid = true;
            // Check min, max and increment constraints
            if(hud001hmicrophonesig_gen_sig_gen_enable < 0 || hud001hmicrophonesig_gen_sig_gen_enable > 2)
            {
                valid = false;
            }
            else if(hud001hmicrophonesig_gen_sig_gen_enable % 1 != 0  && hud001hmicrophonesig_gen_sig_gen_enable != 2)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Scales by 1000 so the 0.5 step can be tested with whole numbers. For example, -6.5
        /// becomes -6500, and -6500 % 500 is 0, so it is valid; 1.25 becomes 1250, which leaves
        /// 250, so it is invalid. Convert.ToInt64 rounds the scaled decimal, so 1.0004 becomes 1000
        /// and passes.
        /// </summary>
        protected bool IsValidHUD001HMicrophoneSIG_GEN_SIG_GEN_GAIN(decimal hud001hmicrophonesig_gen_sig_gen_gain)
        {
            bool valid = true;
            // Check min, max and increment constraints
            if(Convert.ToInt64(hud001hmicrophonesig_gen_sig_gen_gain * 1000) < Convert.ToInt64((decimal)-65.000 * 1000) || Convert.ToInt64(hud001hmicrophonesig_gen_sig_gen_gain * 1000) > Convert.ToInt64((decimal)20.000 * 1000))
            {
                valid = false;
            }
            else if(Convert.ToInt64(hud001hmicrophonesig_gen_sig_gen_gain * 1000) % Convert.ToInt64((decimal)0.500 * 1000) != 0  && hud001hmicrophonesig_gen_sig_gen_gain != (decimal)20.000)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040. A step of 1 adds no further limit.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Check min, max and increment constraints
            if(id < 0u || id > 4294967040u)
            {
                valid = false;
            }
            else if(id % 1u != 0  && id != 4294967040u)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Refuses null and strings longer than 255 characters; an empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            // Check min, max and increment constraints
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Uses the same length rule as IsValidRmrLabel: null is refused, 0 to 255 characters are
        /// accepted.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            // Check min, max and increment constraints
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

#region INotifyPropertyChanged members
        /// <summary>
        /// Declared virtual, so a derived class can replace how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. A setter
        /// therefore produces an event only when both its own flag check and this one pass.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion
    }
}
