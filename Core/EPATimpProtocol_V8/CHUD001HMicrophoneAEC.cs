/*
 * Holds one set of five numeric microphone echo-cancellation parameters, plus a uint ID and two
 * label strings, all kept in a single private struct. Each public setter clamps the incoming value
 * into a fixed range, checks it with a matching IsValid helper, stores it only if it passes, and
 * can raise PropertyChanged. The same five parameters are turned into text in three forms:
 * comma-separated config lines, a single macro entry, and a fixed-width command payload whose
 * total size GetEPAPayloadLength reports. SetEPACommandPayload reads that payload back, and it
 * must read the fields in the same order GetEPACommandPayload writes them. The static
 * ParameterNumber, MaxParameterSize and PropertyID members supply the numbers these formats use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CHUD001HMicrophoneAEC : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property value. Equals compares these fields directly rather
        /// than going through the getters.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SHUD001HMicrophoneAEC
        {
            public byte HUD001HMicrophoneAEC_AEC_ENABLE;
            public byte HUD001HMicrophoneAEC_AEC_NLP;
            public byte HUD001HMicrophoneAEC_AEC_PTT;
            public decimal HUD001HMicrophoneAEC_AEC_PTT_THR;
            public decimal HUD001HMicrophoneAEC_AEC_REFGAIN;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single instance all getters and setters read and write. A setter writes to it only
        /// after its value has passed the matching IsValid helper.
        /// </summary>
        private SHUD001HMicrophoneAEC _HUD001HMicrophoneAEC;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged. While it is false, no
        /// PropertyChanged event is raised.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so RmrLabel and RmrType are
        /// never null, even though the struct's default string fields are null. Defaults are
        /// applied through the setters, so they pass the same clamping and validation as any
        /// caller's value.
        /// </summary>
        public CHUD001HMicrophoneAEC()
        {
            _HUD001HMicrophoneAEC.RmrLabel = string.Empty;
            _HUD001HMicrophoneAEC.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies the source through the setters.
        /// A null source throws on its first property read.
        /// </summary>
        public CHUD001HMicrophoneAEC(CHUD001HMicrophoneAEC hud001hmicrophoneaec)
            : this()
        {
            SetValues(hud001hmicrophoneaec);
        }

        ~CHUD001HMicrophoneAEC()
        {
        }

        /// <summary>
        /// Accepted range is 0 to 2. Setting the value it already holds stores nothing, but
        /// PropertyChanged still fires when notifications are on.
        /// </summary>
        public byte HUD001HMicrophoneAEC_AEC_ENABLE
        {
            get 
            {
                return _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_ENABLE; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_ENABLE )
                {
                    byte ucValue = value;

                    // Clamps rather than rejects: for example, 7 becomes 2 and is then stored,
                    // because 2 passes validation.
                    if ( ucValue > 2 )
                    {
                        ucValue = 2;
                    }

                    if ( ucValue < 0 )
                    {
                        ucValue = 0;
                    }

                    // If the check fails, the field keeps its previous value and the setter still
                    // reaches the notification below.
                    if ( IsValidHUD001HMicrophoneAEC_AEC_ENABLE( ucValue ) )
                    {
                        _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_ENABLE = ucValue;
                    }
                }

                // Runs whether or not the value changed or was stored, so subscribers can be told
                // about a set that left the value unchanged.
                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD001HMicrophoneAEC_AEC_ENABLE" );
                }
            }
        }

        /// <summary>
        /// Same pattern as AEC_ENABLE, but with range 0 to 3: for example, 200 is clamped to 3 and
        /// stored.
        /// </summary>
        public byte HUD001HMicrophoneAEC_AEC_NLP
        {
            get 
            {
                return _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_NLP; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_NLP )
                {
                    byte ucValue = value;

                    if ( ucValue > 3 )
                    {
                        ucValue = 3;
                    }

                    if ( ucValue < 0 )
                    {
                        ucValue = 0;
                    }

                    if ( IsValidHUD001HMicrophoneAEC_AEC_NLP( ucValue ) )
                    {
                        _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_NLP = ucValue;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD001HMicrophoneAEC_AEC_NLP" );
                }
            }
        }

        /// <summary>
        /// Same pattern as AEC_ENABLE, with range 0 to 2.
        /// </summary>
        public byte HUD001HMicrophoneAEC_AEC_PTT
        {
            get 
            {
                return _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT )
                {
                    byte ucValue = value;

                    if ( ucValue > 2 )
                    {
                        ucValue = 2;
                    }

                    if ( ucValue < 0 )
                    {
                        ucValue = 0;
                    }

                    if ( IsValidHUD001HMicrophoneAEC_AEC_PTT( ucValue ) )
                    {
                        _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT = ucValue;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD001HMicrophoneAEC_AEC_PTT" );
                }
            }
        }

        /// <summary>
        /// Range is -120 to 0, and validation also requires a multiple of 0.5. For example, -130 is
        /// clamped to -120 and stored, while -50.3 stays in range but fails the step check, so the
        /// old value is kept.
        /// </summary>
        public decimal HUD001HMicrophoneAEC_AEC_PTT_THR
        {
            get 
            {
                return _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT_THR; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT_THR )
                {
                    decimal dValue = value;

                    if ( dValue > 0.000m )
                    {
                        dValue = 0.000m;
                    }

                    if ( dValue < -120.000m )
                    {
                        dValue = -120.000m;
                    }

                    // After clamping, only a value off the 0.5 grid can fail here, and it is
                    // dropped without any error.
                    if ( IsValidHUD001HMicrophoneAEC_AEC_PTT_THR( dValue ) )
                    {
                        _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT_THR = dValue;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD001HMicrophoneAEC_AEC_PTT_THR" );
                }
            }
        }

        /// <summary>
        /// Clamped to -12 through 12 before validation. For example, 15 is stored as 12 and -20 as
        /// -12.
        /// </summary>
        public decimal HUD001HMicrophoneAEC_AEC_REFGAIN
        {
            get 
            {
                return _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_REFGAIN; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_REFGAIN )
                {
                    decimal dValue = value;

                    if ( dValue > 12.000m )
                    {
                        dValue = 12.000m;
                    }

                    if ( dValue < -12.000m )
                    {
                        dValue = -12.000m;
                    }

                    if ( IsValidHUD001HMicrophoneAEC_AEC_REFGAIN( dValue ) )
                    {
                        _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_REFGAIN = dValue;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "HUD001HMicrophoneAEC_AEC_REFGAIN" );
                }
            }
        }

        /// <summary>
        /// Capped at 4294967040. For example, uint.MaxValue (4294967295) is stored as 4294967040.
        /// </summary>
        public uint ID
        {
            get 
            {
                return _HUD001HMicrophoneAEC.ID; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.ID )
                {
                    uint uiValue = value;

                    if ( uiValue > 4294967040 )
                    {
                        uiValue = 4294967040;
                    }

                    if ( uiValue < 0 )
                    {
                        uiValue = 0;
                    }

                    if ( IsValidID( uiValue ) )
                    {
                        _HUD001HMicrophoneAEC.ID = uiValue;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "ID" );
                }
            }
        }

        /// <summary>
        /// A value is stored only if it is non-null and at most 255 characters; otherwise the
        /// previous label stays. There is no clamping or truncation.
        /// </summary>
        public string RmrLabel
        {
            get 
            {
                return _HUD001HMicrophoneAEC.RmrLabel; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.RmrLabel )
                {
                    string strValue = value;

                    if ( IsValidRmrLabel( strValue ) )
                    {
                        _HUD001HMicrophoneAEC.RmrLabel = strValue;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrLabel" );
                }
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: null or more than 255 characters is refused, and the old value
        /// is kept.
        /// </summary>
        public string RmrType
        {
            get 
            {
                return _HUD001HMicrophoneAEC.RmrType; 
            }
            set 
            {
                if ( value != _HUD001HMicrophoneAEC.RmrType )
                {
                    string strValue = value;

                    if ( IsValidRmrType( strValue ) )
                    {
                        _HUD001HMicrophoneAEC.RmrType = strValue;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged( "RmrType" );
                }
            }
        }

        /// <summary>
        /// The ParameterNumber values 1 through 5 are the parameter indices written in the config
        /// lines and matched in GetEPAMacroString. ID, RmrLabel and RmrType use 0 and do not take
        /// part in those formats.
        /// </summary>
        public static uint HUD001HMicrophoneAEC_AEC_ENABLE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// The MaxParameterSize values are the field widths passed to C1Packet when encoding and
        /// decoding the payload, and GetEPAPayloadLength adds them up.
        /// </summary>
        public static uint HUD001HMicrophoneAEC_AEC_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_ENABLE_PropertyID
        {
            get { return 2645; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_NLP_ParameterNumber
        {
            get { return 2; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_NLP_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_NLP_PropertyID
        {
            get { return 2646; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_PTT_ParameterNumber
        {
            get { return 3; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_PTT_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_PTT_PropertyID
        {
            get { return 2647; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_PTT_THR_ParameterNumber
        {
            get { return 4; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_PTT_THR_MaxParameterSize
        {
            get { return 8; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_PTT_THR_PropertyID
        {
            get { return 2648; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_REFGAIN_ParameterNumber
        {
            get { return 5; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_REFGAIN_MaxParameterSize
        {
            get { return 8; }
        }

        public static uint HUD001HMicrophoneAEC_AEC_REFGAIN_PropertyID
        {
            get { return 2649; }
        }

        /// <summary>
        /// A size of 0 means ID adds nothing when GetEPAPayloadLength sums the sizes.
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

        /// <summary>
        /// Evaluates to 65538 (65536 | 2). RmrType_PropertyID evaluates to 65539 in the same way.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return ((1 << 16) | 2); }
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
            get { return ((1 << 16) | 3); }
        }

        /// <summary>
        /// Every default lies inside its setter's range and passes validation. For example, -50.0
        /// is -50000 after scaling by 1000, and that is a multiple of 500.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            HUD001HMicrophoneAEC_AEC_ENABLE = 0;
            HUD001HMicrophoneAEC_AEC_NLP = 0;
            HUD001HMicrophoneAEC_AEC_PTT = 0;
            HUD001HMicrophoneAEC_AEC_PTT_THR = -50.0m;
            HUD001HMicrophoneAEC_AEC_REFGAIN = 0.0m;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the source through the public setters in declaration order, so each value is
        /// clamped and validated again. One PropertyChanged can be raised per property.
        /// </summary>
        public void SetValues(CHUD001HMicrophoneAEC hud001hmicrophoneaec)
        {
            HUD001HMicrophoneAEC_AEC_ENABLE = hud001hmicrophoneaec.HUD001HMicrophoneAEC_AEC_ENABLE;
            HUD001HMicrophoneAEC_AEC_NLP = hud001hmicrophoneaec.HUD001HMicrophoneAEC_AEC_NLP;
            HUD001HMicrophoneAEC_AEC_PTT = hud001hmicrophoneaec.HUD001HMicrophoneAEC_AEC_PTT;
            HUD001HMicrophoneAEC_AEC_PTT_THR = hud001hmicrophoneaec.HUD001HMicrophoneAEC_AEC_PTT_THR;
            HUD001HMicrophoneAEC_AEC_REFGAIN = hud001hmicrophoneaec.HUD001HMicrophoneAEC_AEC_REFGAIN;
            ID = hud001hmicrophoneaec.ID;
            RmrLabel = hud001hmicrophoneaec.RmrLabel;
            RmrType = hud001hmicrophoneaec.RmrType;
        }

        /// <summary>
        /// Compares all eight stored values, including ID and both strings. The strings are
        /// compared by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return ( other is CHUD001HMicrophoneAEC &&
                _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_ENABLE == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_ENABLE &&
                _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_NLP == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_NLP &&
                _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT &&
                _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT_THR == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT_THR &&
                _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_REFGAIN == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_REFGAIN &&
                _HUD001HMicrophoneAEC.ID == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.ID &&
                _HUD001HMicrophoneAEC.RmrLabel == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.RmrLabel &&
                _HUD001HMicrophoneAEC.RmrType == ((CHUD001HMicrophoneAEC)other)._HUD001HMicrophoneAEC.RmrType );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return ( IsValidHUD001HMicrophoneAEC_AEC_ENABLE( _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_ENABLE ) ||
                IsValidHUD001HMicrophoneAEC_AEC_NLP( _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_NLP ) ||
                IsValidHUD001HMicrophoneAEC_AEC_PTT( _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT ) ||
                IsValidHUD001HMicrophoneAEC_AEC_PTT_THR( _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_PTT_THR ) ||
                IsValidHUD001HMicrophoneAEC_AEC_REFGAIN( _HUD001HMicrophoneAEC.HUD001HMicrophoneAEC_AEC_REFGAIN ) ||
                IsValidID( _HUD001HMicrophoneAEC.ID ) ||
                IsValidRmrLabel( _HUD001HMicrophoneAEC.RmrLabel ) ||
                IsValidRmrType( _HUD001HMicrophoneAEC.RmrType ) );
        }

        /// <summary>
        /// Uses "2,{ID}," as the line prefix. With ID 7, each emitted line begins "2,7,".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string strBeginning = string.Format( "{0},{1},", (ushort)2, ID);
            GetEPAConfigString( strBeginning, ref configString );
        }

        /// <summary>
        /// Appends one line per parameter in the form prefix, sub-block 2, parameter number, then
        /// value. For example, with prefix "2,7," and AEC_ENABLE 1, the first line is
        /// "2,7,2,1,1\r\n". Text already in configString is kept, and ID and the label strings are
        /// not written.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {
            // Values are formatted by string.Format with the current culture, so decimals such as
            // -50.0 can appear with a culture-specific separator.
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, ( ushort )2, ( ushort )1, HUD001HMicrophoneAEC_AEC_ENABLE );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, ( ushort )2, ( ushort )2, HUD001HMicrophoneAEC_AEC_NLP );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, ( ushort )2, ( ushort )3, HUD001HMicrophoneAEC_AEC_PTT );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, ( ushort )2, ( ushort )4, HUD001HMicrophoneAEC_AEC_PTT_THR );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, ( ushort )2, ( ushort )5, HUD001HMicrophoneAEC_AEC_REFGAIN );
        }

        /// <summary>
        /// Replaces configString rather than appending to it. With ID 7, the result is "2,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format( "{0},{1}", ( ushort )2, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for exactly one parameter. For example, prefix "M", sub-block 2,
        /// parameter 4 and AEC_PTT_THR -50.0 give "M,-50.0". Any other sub-block or parameter
        /// number leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            macrostring = string.Empty;

            string strMinString = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

            // Only sub-block 2 is recognised, the same sub-block number that GetEPAConfigString
            // writes.
            switch ( subBlockNumber )
            {
                case 2:
                {
                    switch ( parameterNumber )
                    {
                        case 1:
                        {
                            macrostring = string.Format( "{0},{1}", prefix, HUD001HMicrophoneAEC_AEC_ENABLE );
                            break;
                        }
                        case 2:
                        {
                            macrostring = string.Format( "{0},{1}", prefix, HUD001HMicrophoneAEC_AEC_NLP );
                            break;
                        }
                        case 3:
                        {
                            macrostring = string.Format( "{0},{1}", prefix, HUD001HMicrophoneAEC_AEC_PTT );
                            break;
                        }
                        case 4:
                        {
                            macrostring = string.Format( "{0},{1}", prefix, HUD001HMicrophoneAEC_AEC_PTT_THR );
                            break;
                        }
                        case 5:
                        {
                            macrostring = string.Format( "{0},{1}", prefix, HUD001HMicrophoneAEC_AEC_REFGAIN );
                            break;
                        }
                        default:
                        {                                    
                            break;
                        }
                    }

                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Sums the field widths: 3 + 6 + 6 + 8 + 8 + 0 = 31, returned as the text "31". RmrLabel
        /// and RmrType are not included.
        /// </summary>
        public virtual void GetEPAPayloadLength( ref string payloadLength )
        {
            uint uiSubBlockLength = 0;
            uiSubBlockLength += HUD001HMicrophoneAEC_AEC_ENABLE_MaxParameterSize;
            uiSubBlockLength += HUD001HMicrophoneAEC_AEC_NLP_MaxParameterSize;
            uiSubBlockLength += HUD001HMicrophoneAEC_AEC_PTT_MaxParameterSize;
            uiSubBlockLength += HUD001HMicrophoneAEC_AEC_PTT_THR_MaxParameterSize;
            uiSubBlockLength += HUD001HMicrophoneAEC_AEC_REFGAIN_MaxParameterSize;
            uiSubBlockLength += ID_MaxParameterSize;
            payloadLength = string.Format( "{0}", uiSubBlockLength );
        }

        /// <summary>
        /// Appends the five parameters in parameter-number order. Each one is passed to C1Packet
        /// with its field width and the length of its decimal text. This order must match the read
        /// order in SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload( ref string payload )
        {
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAEC_AEC_ENABLE, HUD001HMicrophoneAEC_AEC_ENABLE_MaxParameterSize, HUD001HMicrophoneAEC_AEC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAEC_AEC_NLP, HUD001HMicrophoneAEC_AEC_NLP_MaxParameterSize, HUD001HMicrophoneAEC_AEC_NLP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAEC_AEC_PTT, HUD001HMicrophoneAEC_AEC_PTT_MaxParameterSize, HUD001HMicrophoneAEC_AEC_PTT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAEC_AEC_PTT_THR, HUD001HMicrophoneAEC_AEC_PTT_THR_MaxParameterSize, HUD001HMicrophoneAEC_AEC_PTT_THR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(HUD001HMicrophoneAEC_AEC_REFGAIN, HUD001HMicrophoneAEC_AEC_REFGAIN_MaxParameterSize, HUD001HMicrophoneAEC_AEC_REFGAIN.ToString().Length);
        }

        /// <summary>
        /// Reads the five values back in the same order GetEPACommandPayload writes them. A shared
        /// index is passed by ref to each decode call in turn.
        /// </summary>
        public virtual void SetEPACommandPayload( string payload )
        {
            int iPayloadIndex = 0;
            // Convert.ToByte throws OverflowException for numbers outside 0 to 255. In-range
            // numbers above 2 reach the setter and are clamped.
            HUD001HMicrophoneAEC_AEC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HMicrophoneAEC_AEC_ENABLE_MaxParameterSize));
            HUD001HMicrophoneAEC_AEC_NLP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HMicrophoneAEC_AEC_NLP_MaxParameterSize));
            HUD001HMicrophoneAEC_AEC_PTT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HMicrophoneAEC_AEC_PTT_MaxParameterSize));
            // The two decimal parameters go straight to their setters, so values that are out of
            // range or off the 0.5 grid are clamped or dropped there.
            HUD001HMicrophoneAEC_AEC_PTT_THR = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HMicrophoneAEC_AEC_PTT_THR_MaxParameterSize);
            HUD001HMicrophoneAEC_AEC_REFGAIN = C1Packet.ConvertStringToNumber(payload, ref iPayloadIndex, HUD001HMicrophoneAEC_AEC_REFGAIN_MaxParameterSize);
        }

        /// <summary>
        /// Turning notifications off silences every setter. Turning them back on does not replay
        /// the changes made in between.
        /// </summary>
        public virtual void SetSendNotification( bool send = true )
        {
            _SendNotification = send;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only if there is a subscriber and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if ( PropertyChanged != null && _SendNotification )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        /// <summary>
        /// Returns false for anything above 2. Since the setter clamps first, a value that reaches
        /// this check from the setter is always within 0 to 2.
        /// </summary>
        protected bool IsValidHUD001HMicrophoneAEC_AEC_ENABLE( byte hud001hmicrophoneaec_aec_enable )
        {
            bool bValid = true;

            if ( hud001hmicrophoneaec_aec_enable < 0 ||
                hud001hmicrophoneaec_aec_enable > 2 )
            {
                bValid = false;
            }
            else if ( ( hud001hmicrophoneaec_aec_enable % 1 != 0 ) &&
                hud001hmicrophoneaec_aec_enable != 2 )
            {
                bValid = false;
            }

            return bValid;
        }

        protected bool IsValidHUD001HMicrophoneAEC_AEC_NLP( byte hud001hmicrophoneaec_aec_nlp )
        {
            bool bValid = true;

            if ( hud001hmicrophoneaec_aec_nlp < 0 ||
                hud001hmicrophoneaec_aec_nlp > 3 )
            {
                bValid = false;
            }
            else if ( ( hud001hmicrophoneaec_aec_nlp % 1 != 0 ) &&
                hud001hmicrophoneaec_aec_nlp != 3 )
            {
                bValid = false;
            }

            return bValid;
        }

        protected bool IsValidHUD001HMicrophoneAEC_AEC_PTT( byte hud001hmicrophoneaec_aec_ptt )
        {
            bool bValid = true;

            if ( hud001hmicrophoneaec_aec_ptt < 0 ||
                hud001hmicrophoneaec_aec_ptt > 2 )
            {
                bValid = false;
            }
            else if ( ( hud001hmicrophoneaec_aec_ptt % 1 != 0 ) &&
                hud001hmicrophoneaec_aec_ptt != 2 )
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Multiplies by 1000 and converts to Int64, which rounds to the nearest whole number. It
        /// then checks the range -120000 to 0 and requires a multiple of 500, meaning steps of 0.5.
        /// For example, -50.3 becomes -50300, and -50300 % 500 is -300, so the value is invalid; 0
        /// itself is allowed explicitly.
        /// </summary>
        protected bool IsValidHUD001HMicrophoneAEC_AEC_PTT_THR( decimal hud001hmicrophoneaec_aec_ptt_thr )
        {
            bool bValid = true;

            if ( Convert.ToInt64(hud001hmicrophoneaec_aec_ptt_thr * 1000) < Convert.ToInt64(-120.000m * 1000) ||
                Convert.ToInt64(hud001hmicrophoneaec_aec_ptt_thr * 1000) > Convert.ToInt64(0.000m * 1000) )
            {
                bValid = false;
            }
            else if ( ( Convert.ToInt64(hud001hmicrophoneaec_aec_ptt_thr * 1000) % Convert.ToInt64(0.500m * 1000) != 0 ) &&
                hud001hmicrophoneaec_aec_ptt_thr != 0.000m )
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// The range check allows -12 through 12 inclusive. The setter clamps into that same range
        /// before calling this.
        /// </summary>
        protected bool IsValidHUD001HMicrophoneAEC_AEC_REFGAIN( decimal hud001hmicrophoneaec_aec_refgain )
        {
            bool bValid = true;

            if ( hud001hmicrophoneaec_aec_refgain < -12.000m ||
                hud001hmicrophoneaec_aec_refgain > 12.000m )
            {
                bValid = false;
            }
            else if ( ( ( int )( hud001hmicrophoneaec_aec_refgain - ( -12 ) ) % 1 != 0 ) &&
                ( int )hud001hmicrophoneaec_aec_refgain != 12.000m )
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Valid IDs run from 0 to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool bValid = true;

            if ( id < 0 ||
                id > 4294967040 )
            {
                bValid = false;
            }
            else if ( ( id % 1 != 0 ) &&
                id != 4294967040 )
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters. An empty string is valid.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool bValid = true;

            if ( rmrlabel == null || 
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255 )
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: not null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType( string rmrtype )
        {
            bool bValid = true;

            if ( rmrtype == null || 
                rmrtype.Length < 0 ||
                rmrtype.Length > 255 )
            {
                bValid = false;
            }

            return bValid;
        }
    }
}
