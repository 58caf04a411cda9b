/*
 * Holds one fitting-configuration record: sixteen decimal settings, thirteen string settings, a
 * uint ID and two label strings, all kept in the private SFC struct behind change-notifying
 * properties. Each setter clamps numbers to a fixed range, checks the result with its protected
 * IsValid method, stores only values that pass, and then raises PropertyChanged while
 * _SendNotification is true. The 29 numbered parameters are written out three ways: as
 * CRLF-separated config lines, as single-value macro strings, and as a packed payload built with
 * C1Packet helpers. SetEPACommandPayload reads that payload back in the same field order. The
 * static ParameterNumber, MaxParameterSize and PropertyID members give each field's index, packed
 * width and identifier to these routines.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using EPATimpProtocol_V8;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Observers subscribe to PropertyChanged, and the setters, SetDefaultValues, SetValues and
    /// SetEPACommandPayload all raise it through OnPropertyChanged. Equals compares every backing
    /// field by value, while GetHashCode comes from the object base class.
    /// </summary>
    public class CFC : INotifyPropertyChanged //FittingConfigEntryCompleteWithValueLabels
    {

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Event used by client 
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method called by each property. This method checks if the client has subscribed to changes for the given property.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both an attached handler and a true _SendNotification are needed, so
            // SetSendNotification(false) silences every setter even while handlers are subscribed.
            if(PropertyChanged != null && _SendNotification)
            {
                // The sender is this instance, and the name is the string each setter passes,
                // which is the same as its own property name.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region C1WorkingStructure

        /// <summary>
        /// Working structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SFC
        {
            /// <summary>
            /// Numeric settings are decimals. The validators multiply them by 1000 and require the
            /// rounded result to be a multiple of 10, so accepted values sit on a 0.01 grid, e.g.
            /// 12.34 but not 12.345.
            /// </summary>
            public decimal FC_EPT;											
            public decimal FC_EPN;											
            /// <summary>
            /// In the packed payload, the value of each decimal field ending in L (this one and
            /// FEL, FTL, FCYL, GAINL, SLOPEL, SFTL, BWL, P1L, P2L, P3L, CPVL, MSGL) is used by
            /// SetEPACommandPayload as the character count of the string field that follows it.
            /// </summary>
            public decimal FC_GNL;											
            /// <summary>
            /// String fields start as String.Empty from the constructor. A null assignment fails
            /// validation and is not stored, so these fields do not become null through the
            /// properties.
            /// </summary>
            public string FC_GN;	
            /// <summary>
            /// The only numeric field with a narrower range (-9 to 99) and a packed width of 2
            /// instead of 4.
            /// </summary>
            public decimal FC_FN;											
            public decimal FC_FEL;											
            public string FC_FE;	
            public decimal FC_FTL;											
            public string FC_FT;	
            public decimal FC_FCYL;											
            public string FC_FCY;	
            public decimal FC_GAINL;											
            public string FC_GAIN;	
            public decimal FC_SLOPEL;											
            public string FC_SLOPE;	
            public decimal FC_SFTL;											
            public string FC_SFT;	
            public decimal FC_BWL;											
            public string FC_BW;	
            public decimal FC_P1L;											
            public string FC_P1;	
            public decimal FC_P2L;											
            public string FC_P2;	
            public decimal FC_P3L;											
            public string FC_P3;	
            public decimal FC_CPVL;											
            public string FC_CPV;	
            public decimal FC_MSGL;											
            public string FC_MSG;	
            /// <summary>
            /// Held as an unsigned 32-bit value and limited to 0 through 4294967040 by the ID
            /// setter and IsValidID.
            /// </summary>
            public uint ID;	
            /// <summary>
            /// The two label strings accept at most 255 characters. Neither appears in the config
            /// lines, the macro switch or the payload.
            /// </summary>
            public string RmrLabel;	
            public string RmrType;
        };
        #endregion

        #region DataMembers
        /// <summary>
        /// The single backing store for every property. Equals and IsValid read it directly, while
        /// SetDefaultValues, SetValues and SetEPACommandPayload write to it through the property
        /// setters, so their values pass clamping and validation.
        /// </summary>
        private SFC _FC = new SFC();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read by every setter and again by OnPropertyChanged. It starts true, and inside this
        /// class it changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Parameters

        /// <summary>
        /// Range -999 to 9999 on a 0.01 grid. Parameter number 0 and packed width 4.
        /// </summary>
        public decimal FC_EPT
        {
            get
            {
                return _FC.FC_EPT;
            }
            set
            {
                // An equal value skips clamping and storage, but the notification below still
                // fires, so listeners hear about every assignment, repeats and rejected values
                // included.
                if(value != _FC.FC_EPT)
                {
                    decimal newInfo = value;
                    // Out-of-range input is pulled to the nearest bound before validation. For
                    // example, 12000 becomes 9999.000 and is stored, and -1500 becomes -999.000.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // A value that clamps into range can still fail the 0.01 step check. For
                    // example, 1.005 scales to 1005, which is not a multiple of 10, so it is
                    // dropped silently and the previous value stays.
                    if(IsValidFC_EPT(newInfo))
                    {
                        _FC.FC_EPT = newInfo;
                    }
                }
                // OnPropertyChanged tests _SendNotification again, so this outer test only saves
                // the call.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_EPT");
                }
            }
        } 
 		
        /// <summary>
        /// Same clamp, validate and store sequence as FC_EPT, with range -999 to 9999, parameter
        /// number 1 and packed width 4.
        /// </summary>
        public decimal FC_EPN
        {
            get
            {
                return _FC.FC_EPN;
            }
            set
            {
                // Comparison uses decimal equality, so assigning 2.5 when 2.500 is stored counts
                // as unchanged and keeps the stored scale.
                if(value != _FC.FC_EPN)
                {
                    decimal newInfo = value;
                    // Clamping happens before validation, so an oversized value is stored as the
                    // bound rather than being rejected.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // A rejected value leaves the previous FC_EPN in place without any error
                    // reaching the caller.
                    if(IsValidFC_EPN(newInfo))
                    {
                        _FC.FC_EPN = newInfo;
                    }
                }
                // Fires whether or not the value was stored.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_EPN");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 2. SetEPACommandPayload uses its value as the
        /// number of characters to read for FC_GN, so it must hold that string's length when a
        /// payload is built.
        /// </summary>
        public decimal FC_GNL
        {
            get
            {
                return _FC.FC_GNL;
            }
            set
            {
                // Skipping equal values means SetEPACommandPayload re-reading the same length does
                // not rewrite the field.
                if(value != _FC.FC_GNL)
                {
                    decimal newInfo = value;
                    // A length above 9999 is clamped to 9999, so through this property a packed
                    // FC_GN can be at most 9999 characters.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // A fractional length such as 3.005 fails here, and the earlier value stays.
                    // SetEPACommandPayload then reads FC_GN with that earlier length.
                    if(IsValidFC_GNL(newInfo))
                    {
                        _FC.FC_GNL = newInfo;
                    }
                }
                // Listeners are told about FC_GNL even when the clamp or validator changed or
                // discarded the input.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_GNL");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 3. Nothing here ties its length to FC_GNL, so whoever
        /// sets the text must also set FC_GNL to match for the payload to parse back.
        /// </summary>
        public string FC_GN
        {
            get
            {
                return _FC.FC_GN;
            }
            set
            {
                // Uses string value equality, so assigning identical text with a different
                // reference is treated as no change.
                if(value != _FC.FC_GN)
                {
                    string newInfo = value;
                    // Null and text longer than 65535 characters fail the check and are ignored.
                    // The previous text remains.
                    if(IsValidFC_GN(newInfo))
                    {
                        _FC.FC_GN = newInfo;
                    }
                }
                // Notification is raised even for a rejected null.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_GN");
                }
            }
        } 
 		
        /// <summary>
        /// Range -9 to 99 on a 0.01 grid. Parameter number 4 and packed width 2, the narrowest
        /// numeric field.
        /// </summary>
        public decimal FC_FN
        {
            get
            {
                return _FC.FC_FN;
            }
            set
            {
                // Only a value that differs from the stored one is clamped and validated.
                if(value != _FC.FC_FN)
                {
                    decimal newInfo = value;
                    // Bounds differ from the other numeric fields. For example, 150 becomes 99.000
                    // and -20 becomes -9.000, and both then pass IsValidFC_FN.
                    if(newInfo > 99.000M) // 99, no digits after 
                    {
                        newInfo = 99.000M;
                    } else if(newInfo < -9.000M) // -9, no digits after
                    {
                        newInfo = -9.000M;
                    }
                    // For example, 12.34 scales to 12340, passes and is stored, while 12.345
                    // scales to 12345 and is rejected.
                    if(IsValidFC_FN(newInfo))
                    {
                        _FC.FC_FN = newInfo;
                    }
                }
                // Raised after the store attempt, so handlers reading FC_FN see the final value.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_FN");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 5. Its value is the character count read for FC_FE
        /// in SetEPACommandPayload.
        /// </summary>
        public decimal FC_FEL
        {
            get
            {
                return _FC.FC_FEL;
            }
            set
            {
                // Equal values are neither clamped nor revalidated.
                if(value != _FC.FC_FEL)
                {
                    decimal newInfo = value;
                    // A length beyond 9999 is clamped to 9999, and a negative one to -999. A
                    // negative length would make the Substring call in SetEPACommandPayload throw.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // Only lengths on the 0.01 grid are kept. Whole numbers, the usual case for a
                    // length, always pass once in range.
                    if(IsValidFC_FEL(newInfo))
                    {
                        _FC.FC_FEL = newInfo;
                    }
                }
                // Raised for every assignment while notifications are on.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_FEL");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 6, paired with FC_FEL for packing and unpacking.
        /// </summary>
        public string FC_FE
        {
            get
            {
                return _FC.FC_FE;
            }
            set
            {
                // String comparison is by value, not by reference.
                if(value != _FC.FC_FE)
                {
                    string newInfo = value;
                    // Text of 0 to 65535 characters is accepted, and null is ignored.
                    if(IsValidFC_FE(newInfo))
                    {
                        _FC.FC_FE = newInfo;
                    }
                }
                // Raised regardless of whether the text was accepted.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_FE");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 7. It supplies the read length for FC_FT.
        /// </summary>
        public decimal FC_FTL
        {
            get
            {
                return _FC.FC_FTL;
            }
            set
            {
                // Unchanged values skip the checks but still notify below.
                if(value != _FC.FC_FTL)
                {
                    decimal newInfo = value;
                    // For example, 10000 clamps to 9999.000, which is then accepted.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // Values with a third decimal digit that is not 0, such as 4.001, are
                    // discarded here.
                    if(IsValidFC_FTL(newInfo))
                    {
                        _FC.FC_FTL = newInfo;
                    }
                }
                // Notification follows the store attempt.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_FTL");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 8, unpacked using the length in FC_FTL.
        /// </summary>
        public string FC_FT
        {
            get
            {
                return _FC.FC_FT;
            }
            set
            {
                // A differing value goes on to validation, and an equal one is left alone.
                if(value != _FC.FC_FT)
                {
                    string newInfo = value;
                    // Over-long or null text is dropped, and the old text stays.
                    if(IsValidFC_FT(newInfo))
                    {
                        _FC.FC_FT = newInfo;
                    }
                }
                // Raised even when the text was dropped.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_FT");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 9. It supplies the read length for FC_FCY.
        /// </summary>
        public decimal FC_FCYL
        {
            get
            {
                return _FC.FC_FCYL;
            }
            set
            {
                // Equal input leaves the field untouched.
                if(value != _FC.FC_FCYL)
                {
                    decimal newInfo = value;
                    // For example, -1000 clamps to -999.000, which scales to -999000 and passes
                    // the range check.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // A rejected value leaves FC_FCYL unchanged, and with it the length
                    // SetEPACommandPayload will use.
                    if(IsValidFC_FCYL(newInfo))
                    {
                        _FC.FC_FCYL = newInfo;
                    }
                }
                // Notification is independent of whether a store happened.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_FCYL");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 10, unpacked using FC_FCYL.
        /// </summary>
        public string FC_FCY
        {
            get
            {
                return _FC.FC_FCY;
            }
            set
            {
                // A value that is equal by string content is skipped.
                if(value != _FC.FC_FCY)
                {
                    string newInfo = value;
                    // Accepts empty text. Rejects null and anything over 65535 characters.
                    if(IsValidFC_FCY(newInfo))
                    {
                        _FC.FC_FCY = newInfo;
                    }
                }
                // Raised after the attempt.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_FCY");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 11. It supplies the read length for FC_GAIN.
        /// </summary>
        public decimal FC_GAINL
        {
            get
            {
                return _FC.FC_GAINL;
            }
            set
            {
                // Only new values go through the clamp and the validator.
                if(value != _FC.FC_GAINL)
                {
                    decimal newInfo = value;
                    // Clamping to the bounds guarantees the range test in IsValidFC_GAINL passes.
                    // Only the 0.01 step check can still reject.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // For example, 7.25 passes and 7.255 does not.
                    if(IsValidFC_GAINL(newInfo))
                    {
                        _FC.FC_GAINL = newInfo;
                    }
                }
                // Fires on every assignment while notifications are on.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_GAINL");
                }
            }
        } 
 		
        /// <summary>
        /// Free text with parameter number 12, unpacked using FC_GAINL.
        /// </summary>
        public string FC_GAIN
        {
            get
            {
                return _FC.FC_GAIN;
            }
            set
            {
                // Value comparison, so repeating the same text does nothing but notify.
                if(value != _FC.FC_GAIN)
                {
                    string newInfo = value;
                    // Null and text over 65535 characters are not stored.
                    if(IsValidFC_GAIN(newInfo))
                    {
                        _FC.FC_GAIN = newInfo;
                    }
                }
                // Raised even for a rejected value.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_GAIN");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 13. It supplies the read length for FC_SLOPE.
        /// </summary>
        public decimal FC_SLOPEL
        {
            get
            {
                return _FC.FC_SLOPEL;
            }
            set
            {
                // Unchanged input is skipped.
                if(value != _FC.FC_SLOPEL)
                {
                    decimal newInfo = value;
                    // For example, 5000000 becomes 9999.000.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // Off-grid values such as 0.333 are discarded without error.
                    if(IsValidFC_SLOPEL(newInfo))
                    {
                        _FC.FC_SLOPEL = newInfo;
                    }
                }
                // Notification after the store attempt.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_SLOPEL");
                }
            }
        } 
 		
        /// <summary>
        /// Free text with parameter number 14, unpacked using FC_SLOPEL.
        /// </summary>
        public string FC_SLOPE
        {
            get
            {
                return _FC.FC_SLOPE;
            }
            set
            {
                // Only differing text is checked.
                if(value != _FC.FC_SLOPE)
                {
                    string newInfo = value;
                    // Text longer than 65535 characters is ignored whole, not truncated.
                    if(IsValidFC_SLOPE(newInfo))
                    {
                        _FC.FC_SLOPE = newInfo;
                    }
                }
                // Raised regardless of acceptance.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_SLOPE");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 15. It supplies the read length for FC_SFT.
        /// </summary>
        public decimal FC_SFTL
        {
            get
            {
                return _FC.FC_SFTL;
            }
            set
            {
                // Equal values bypass clamping.
                if(value != _FC.FC_SFTL)
                {
                    decimal newInfo = value;
                    // Below -999 becomes -999.000, and above 9999 becomes 9999.000.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // Only values on the 0.01 grid are stored.
                    if(IsValidFC_SFTL(newInfo))
                    {
                        _FC.FC_SFTL = newInfo;
                    }
                }
                // Fires for each assignment while enabled.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_SFTL");
                }
            }
        } 
 		
        /// <summary>
        /// Free text with parameter number 16, unpacked using FC_SFTL.
        /// </summary>
        public string FC_SFT
        {
            get
            {
                return _FC.FC_SFT;
            }
            set
            {
                // Identical text is left as is.
                if(value != _FC.FC_SFT)
                {
                    string newInfo = value;
                    // Null and over-long text are ignored.
                    if(IsValidFC_SFT(newInfo))
                    {
                        _FC.FC_SFT = newInfo;
                    }
                }
                // Raised even when nothing was stored.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_SFT");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 17. It supplies the read length for FC_BW.
        /// </summary>
        public decimal FC_BWL
        {
            get
            {
                return _FC.FC_BWL;
            }
            set
            {
                // Equal input is skipped.
                if(value != _FC.FC_BWL)
                {
                    decimal newInfo = value;
                    // For example, -2000 clamps to -999.000.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // For example, 20.5 scales to 20500 and passes.
                    if(IsValidFC_BWL(newInfo))
                    {
                        _FC.FC_BWL = newInfo;
                    }
                }
                // Notification follows.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_BWL");
                }
            }
        } 
 		
        /// <summary>
        /// Free text with parameter number 18, unpacked using FC_BWL.
        /// </summary>
        public string FC_BW
        {
            get
            {
                return _FC.FC_BW;
            }
            set
            {
                // Compared by content.
                if(value != _FC.FC_BW)
                {
                    string newInfo = value;
                    // The 65535-character limit and the null check apply here as for every
                    // parameter string.
                    if(IsValidFC_BW(newInfo))
                    {
                        _FC.FC_BW = newInfo;
                    }
                }
                // Raised regardless.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_BW");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 19. It supplies the read length for FC_P1.
        /// </summary>
        public decimal FC_P1L
        {
            get
            {
                return _FC.FC_P1L;
            }
            set
            {
                // Only a changed value is processed.
                if(value != _FC.FC_P1L)
                {
                    decimal newInfo = value;
                    // Bounds match the other four-wide numeric fields.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // A rejected P1 length leaves the previous length in use for unpacking FC_P1.
                    if(IsValidFC_P1L(newInfo))
                    {
                        _FC.FC_P1L = newInfo;
                    }
                }
                // Notification after the attempt.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_P1L");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 20, unpacked using FC_P1L.
        /// </summary>
        public string FC_P1
        {
            get
            {
                return _FC.FC_P1;
            }
            set
            {
                // Equal text is skipped.
                if(value != _FC.FC_P1)
                {
                    string newInfo = value;
                    // Null or text over 65535 characters is not stored.
                    if(IsValidFC_P1(newInfo))
                    {
                        _FC.FC_P1 = newInfo;
                    }
                }
                // Raised regardless of acceptance.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_P1");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 21. It supplies the read length for FC_P2.
        /// </summary>
        public decimal FC_P2L
        {
            get
            {
                return _FC.FC_P2L;
            }
            set
            {
                // Only changed values continue.
                if(value != _FC.FC_P2L)
                {
                    decimal newInfo = value;
                    // Clamped to -999 or 9999 when out of range.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // Values with a nonzero third decimal digit are dropped.
                    if(IsValidFC_P2L(newInfo))
                    {
                        _FC.FC_P2L = newInfo;
                    }
                }
                // Notification follows.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_P2L");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 22, unpacked using FC_P2L.
        /// </summary>
        public string FC_P2
        {
            get
            {
                return _FC.FC_P2;
            }
            set
            {
                // Same-content text is ignored.
                if(value != _FC.FC_P2)
                {
                    string newInfo = value;
                    // Null and over-long text are rejected.
                    if(IsValidFC_P2(newInfo))
                    {
                        _FC.FC_P2 = newInfo;
                    }
                }
                // Raised even when rejected.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_P2");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 23. It supplies the read length for FC_P3.
        /// </summary>
        public decimal FC_P3L
        {
            get
            {
                return _FC.FC_P3L;
            }
            set
            {
                // Equal input is skipped.
                if(value != _FC.FC_P3L)
                {
                    decimal newInfo = value;
                    // For example, 99999 becomes 9999.000.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // Off-grid input is discarded.
                    if(IsValidFC_P3L(newInfo))
                    {
                        _FC.FC_P3L = newInfo;
                    }
                }
                // Notification follows.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_P3L");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 24, unpacked using FC_P3L.
        /// </summary>
        public string FC_P3
        {
            get
            {
                return _FC.FC_P3;
            }
            set
            {
                // Compared by value.
                if(value != _FC.FC_P3)
                {
                    string newInfo = value;
                    // The same null and 65535-length rule as the other parameter strings.
                    if(IsValidFC_P3(newInfo))
                    {
                        _FC.FC_P3 = newInfo;
                    }
                }
                // Raised regardless.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_P3");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 25. It supplies the read length for FC_CPV.
        /// </summary>
        public decimal FC_CPVL
        {
            get
            {
                return _FC.FC_CPVL;
            }
            set
            {
                // Unchanged values are skipped.
                if(value != _FC.FC_CPVL)
                {
                    decimal newInfo = value;
                    // Out-of-range input is clamped to a bound.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // Only 0.01-grid values are kept.
                    if(IsValidFC_CPVL(newInfo))
                    {
                        _FC.FC_CPVL = newInfo;
                    }
                }
                // Notification follows.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_CPVL");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 26, unpacked using FC_CPVL.
        /// </summary>
        public string FC_CPV
        {
            get
            {
                return _FC.FC_CPV;
            }
            set
            {
                // Equal text is left alone.
                if(value != _FC.FC_CPV)
                {
                    string newInfo = value;
                    // Null and over-long text are not stored.
                    if(IsValidFC_CPV(newInfo))
                    {
                        _FC.FC_CPV = newInfo;
                    }
                }
                // Raised regardless.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_CPV");
                }
            }
        } 
 		
        /// <summary>
        /// Range -999 to 9999, parameter number 27. It supplies the read length for FC_MSG, the
        /// last field in the payload.
        /// </summary>
        public decimal FC_MSGL
        {
            get
            {
                return _FC.FC_MSGL;
            }
            set
            {
                // Only changed values are processed.
                if(value != _FC.FC_MSGL)
                {
                    decimal newInfo = value;
                    // Clamped to the shared -999 to 9999 range.
                    if(newInfo > 9999.000M) // 9999, no digits after 
                    {
                        newInfo = 9999.000M;
                    } else if(newInfo < -999.000M) // -999, no digits after
                    {
                        newInfo = -999.000M;
                    }
                    // For example, 16 passes, and 16.004 scales to 16004, which fails.
                    if(IsValidFC_MSGL(newInfo))
                    {
                        _FC.FC_MSGL = newInfo;
                    }
                }
                // Notification follows.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_MSGL");
                }
            }
        } 

        /// <summary>
        /// Free text with parameter number 28, the final field packed and unpacked.
        /// </summary>
        public string FC_MSG
        {
            get
            {
                return _FC.FC_MSG;
            }
            set
            {
                // Identical text is skipped.
                if(value != _FC.FC_MSG)
                {
                    string newInfo = value;
                    // Null and text over 65535 characters are ignored.
                    if(IsValidFC_MSG(newInfo))
                    {
                        _FC.FC_MSG = newInfo;
                    }
                }
                // Raised regardless.
                if(_SendNotification)
                {
                    OnPropertyChanged("FC_MSG");
                }
            }
        }
        
        /// <summary>
        /// Identifier used as the second item of the config prefix and the group string. It is not
        /// part of the packed payload or the macro switch.
        /// </summary>
        public uint ID
        {
            get
            {
                return _FC.ID;
            }
                set
            {
                // Equal IDs skip clamping and validation.
                if(value != _FC.ID)
                {
                    uint newInfo = value;
                    // The upper bound is 0xFFFFFF00. For example, 4294967295 becomes 4294967040
                    // and is then accepted.
                    if(newInfo > 4294967040)
                    {
                        newInfo = 4294967040;
                    }
                    else if(newInfo < 0)
                    {
                        newInfo = 0;
                    }
                    // After clamping, IsValidID passes for every uint, so a changed ID is stored.
                    if(IsValidID(newInfo))
                    {
                        _FC.ID = newInfo;
                    }
                }
                // Notification follows the store.
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets and sets the RmrLabel.
        /// There is also a property changed event for the RmrLabel.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _FC.RmrLabel;
            }
                set
            {
                // Equal labels are skipped.
                if(value != _FC.RmrLabel)
                {
                    string newInfo = value;
                    // Labels over 255 characters, or null, are ignored and the old label stays.
                    if(IsValidRmrLabel(newInfo))
                    {
                        _FC.RmrLabel = newInfo;
                    }
                }
                // Raised even when the label was rejected.
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Gets and sets the RmrType.
        /// There is also a property changed event for the RmrType.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _FC.RmrType;
            }
                set
            {
                // Same-content type strings are skipped.
                if(value != _FC.RmrType)
                {
                    string newInfo = value;
                    // Limited to 255 characters, the same as RmrLabel.
                    if(IsValidRmrType(newInfo))
                    {
                        _FC.RmrType = newInfo;
                    }
                }
                // Raised regardless of acceptance.
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Each field has three static descriptors. ParameterNumber matches the index used in the
        /// config lines and the macro switch. MaxParameterSize is the width passed to C1Packet for
        /// numbers and summed by GetEPAPayloadLength. PropertyID is a fixed identifier, numbered
        /// from 5370 in field order.
        /// </summary>
        public static uint FC_EPT_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// A width of 4 is used for every numeric field except FC_FN.
        /// </summary>
        public static uint FC_EPT_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_EPT_PropertyID
        {
            get
            {
                return 5370;
            }
        }

        public static uint FC_EPN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        public static uint FC_EPN_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_EPN_PropertyID
        {
            get
            {
                return 5371;
            }
        }

        public static uint FC_GNL_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint FC_GNL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_GNL_PropertyID
        {
            get
            {
                return 5372;
            }
        }

        /// <summary>
        /// String fields report a MaxParameterSize of 0, so they add nothing to
        /// GetEPAPayloadLength. Their packed length comes from the value of the preceding L field
        /// instead.
        /// </summary>
        public static uint FC_GN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint FC_GN_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_GN_PropertyID
        {
            get
            {
                return 5373;
            }
        }

        public static uint FC_FN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// A width of 2 makes FC_FN the narrowest numeric field. The payload writer and reader both
        /// use this value, so changing it changes the packed layout on both sides.
        /// </summary>
        public static uint FC_FN_MaxParameterSize
        {
            get
            {
                return 2;
            }
        }

        public static uint FC_FN_PropertyID
        {
            get
            {
                return 5374;
            }
        }

        /// <summary>
        /// Parameter numbers run consecutively from 0 to 28 in the same order as the payload, and
        /// PropertyID is always 5370 plus the parameter number.
        /// </summary>
        public static uint FC_FEL_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint FC_FEL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_FEL_PropertyID
        {
            get
            {
                return 5375;
            }
        }

        public static uint FC_FE_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint FC_FE_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_FE_PropertyID
        {
            get
            {
                return 5376;
            }
        }

        public static uint FC_FTL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint FC_FTL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_FTL_PropertyID
        {
            get
            {
                return 5377;
            }
        }

        public static uint FC_FT_ParameterNumber
        {
            get
            {
                return 8;
            }
        }

        public static uint FC_FT_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_FT_PropertyID
        {
            get
            {
                return 5378;
            }
        }

        public static uint FC_FCYL_ParameterNumber
        {
            get
            {
                return 9;
            }
        }

        public static uint FC_FCYL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_FCYL_PropertyID
        {
            get
            {
                return 5379;
            }
        }

        public static uint FC_FCY_ParameterNumber
        {
            get
            {
                return 10;
            }
        }

        public static uint FC_FCY_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_FCY_PropertyID
        {
            get
            {
                return 5380;
            }
        }

        public static uint FC_GAINL_ParameterNumber
        {
            get
            {
                return 11;
            }
        }

        public static uint FC_GAINL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_GAINL_PropertyID
        {
            get
            {
                return 5381;
            }
        }

        public static uint FC_GAIN_ParameterNumber
        {
            get
            {
                return 12;
            }
        }

        public static uint FC_GAIN_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_GAIN_PropertyID
        {
            get
            {
                return 5382;
            }
        }

        public static uint FC_SLOPEL_ParameterNumber
        {
            get
            {
                return 13;
            }
        }

        public static uint FC_SLOPEL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_SLOPEL_PropertyID
        {
            get
            {
                return 5383;
            }
        }

        public static uint FC_SLOPE_ParameterNumber
        {
            get
            {
                return 14;
            }
        }

        public static uint FC_SLOPE_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_SLOPE_PropertyID
        {
            get
            {
                return 5384;
            }
        }

        public static uint FC_SFTL_ParameterNumber
        {
            get
            {
                return 15;
            }
        }

        public static uint FC_SFTL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_SFTL_PropertyID
        {
            get
            {
                return 5385;
            }
        }

        public static uint FC_SFT_ParameterNumber
        {
            get
            {
                return 16;
            }
        }

        public static uint FC_SFT_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_SFT_PropertyID
        {
            get
            {
                return 5386;
            }
        }

        public static uint FC_BWL_ParameterNumber
        {
            get
            {
                return 17;
            }
        }

        public static uint FC_BWL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_BWL_PropertyID
        {
            get
            {
                return 5387;
            }
        }

        public static uint FC_BW_ParameterNumber
        {
            get
            {
                return 18;
            }
        }

        public static uint FC_BW_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_BW_PropertyID
        {
            get
            {
                return 5388;
            }
        }

        public static uint FC_P1L_ParameterNumber
        {
            get
            {
                return 19;
            }
        }

        public static uint FC_P1L_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_P1L_PropertyID
        {
            get
            {
                return 5389;
            }
        }

        /// <summary>
        /// Parameter numbers from 19 to 24 cover the three P fields and their lengths, in the order
        /// length and then text.
        /// </summary>
        public static uint FC_P1_ParameterNumber
        {
            get
            {
                return 20;
            }
        }

        public static uint FC_P1_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_P1_PropertyID
        {
            get
            {
                return 5390;
            }
        }

        public static uint FC_P2L_ParameterNumber
        {
            get
            {
                return 21;
            }
        }

        public static uint FC_P2L_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_P2L_PropertyID
        {
            get
            {
                return 5391;
            }
        }

        public static uint FC_P2_ParameterNumber
        {
            get
            {
                return 22;
            }
        }

        public static uint FC_P2_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_P2_PropertyID
        {
            get
            {
                return 5392;
            }
        }

        public static uint FC_P3L_ParameterNumber
        {
            get
            {
                return 23;
            }
        }

        public static uint FC_P3L_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_P3L_PropertyID
        {
            get
            {
                return 5393;
            }
        }

        public static uint FC_P3_ParameterNumber
        {
            get
            {
                return 24;
            }
        }

        public static uint FC_P3_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_P3_PropertyID
        {
            get
            {
                return 5394;
            }
        }

        public static uint FC_CPVL_ParameterNumber
        {
            get
            {
                return 25;
            }
        }

        public static uint FC_CPVL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_CPVL_PropertyID
        {
            get
            {
                return 5395;
            }
        }

        public static uint FC_CPV_ParameterNumber
        {
            get
            {
                return 26;
            }
        }

        public static uint FC_CPV_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_CPV_PropertyID
        {
            get
            {
                return 5396;
            }
        }

        public static uint FC_MSGL_ParameterNumber
        {
            get
            {
                return 27;
            }
        }

        public static uint FC_MSGL_MaxParameterSize
        {
            get
            {
                return 4;
            }
        }

        public static uint FC_MSGL_PropertyID
        {
            get
            {
                return 5397;
            }
        }

        /// <summary>
        /// Parameter 28 is the highest number handled by the macro switch and written by
        /// GetEPAConfigString.
        /// </summary>
        public static uint FC_MSG_ParameterNumber
        {
            get
            {
                return 28;
            }
        }

        public static uint FC_MSG_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint FC_MSG_PropertyID
        {
            get
            {
                return 5398;
            }
        }

        /// <summary>
        /// ID reports parameter number 0, the same as FC_EPT, and width 0, so it adds nothing to
        /// the payload length. Its PropertyID of 5480 lies outside the 5370 to 5398 run.
        /// </summary>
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

        /// <summary>
        /// The label strings carry PropertyIDs 65538 and 65539, and report parameter number and
        /// width 0.
        /// </summary>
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

        #endregion

        #region ValueInitializationMethods

       
        /// <summary>
        /// Sets the default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so each raises PropertyChanged while
            // notifications are on. Call SetSendNotification(false) first to reset quietly. A
            // literal with three decimal places makes the defaults print as 0.000 in config and
            // macro output.
            FC_EPT = 0.000M;
			 
            FC_EPN = 0.000M;
			 
            FC_GNL = 0.000M;
			 
            // An empty string passes the length check, so it is accepted.
            FC_GN = "";
 
            // Zero is inside FC_FN's narrower -9 to 99 range.
            FC_FN = 0.000M;
			 
            FC_FEL = 0.000M;
			 
            FC_FE = "";
 
            FC_FTL = 0.000M;
			 
            FC_FT = "";
 
            FC_FCYL = 0.000M;
			 
            FC_FCY = "";
 
            FC_GAINL = 0.000M;
			 
            FC_GAIN = "";
 
            FC_SLOPEL = 0.000M;
			 
            FC_SLOPE = "";
 
            FC_SFTL = 0.000M;
			 
            FC_SFT = "";
 
            FC_BWL = 0.000M;
			 
            FC_BW = "";
 
            FC_P1L = 0.000M;
			 
            FC_P1 = "";
 
            FC_P2L = 0.000M;
			 
            FC_P2 = "";
 
            FC_P3L = 0.000M;
			 
            FC_P3 = "";
 
            FC_CPVL = 0.000M;
			 
            FC_CPV = "";
 
            FC_MSGL = 0.000M;
			 
            FC_MSG = "";
 
            // Zero is within IsValidID's range and is stored.
            ID = 0;
			 
            // Empty labels are within the 255-character limit.
            RmrLabel = "";
			 
            RmrType = "";
 
        }

        /// <summary>
        /// Performs a deep copy (value copy) from the object passed in to this.
        /// </summary>
        /// <param name="fc"></param>
        public void SetValues(CFC fc)
        {
            // Every copy goes through this object's setter. Values read from another CFC were
            // already clamped and validated the same way, so they pass again. A null fc throws
            // NullReferenceException on this first read.
            this.FC_EPT = fc.FC_EPT;
            this.FC_EPN = fc.FC_EPN;
            this.FC_GNL = fc.FC_GNL;
            // Strings are immutable, so sharing the source's string instance is enough for an
            // independent copy.
            this.FC_GN = fc.FC_GN;
            this.FC_FN = fc.FC_FN;
            this.FC_FEL = fc.FC_FEL;
            this.FC_FE = fc.FC_FE;
            this.FC_FTL = fc.FC_FTL;
            this.FC_FT = fc.FC_FT;
            this.FC_FCYL = fc.FC_FCYL;
            this.FC_FCY = fc.FC_FCY;
            this.FC_GAINL = fc.FC_GAINL;
            this.FC_GAIN = fc.FC_GAIN;
            this.FC_SLOPEL = fc.FC_SLOPEL;
            this.FC_SLOPE = fc.FC_SLOPE;
            this.FC_SFTL = fc.FC_SFTL;
            this.FC_SFT = fc.FC_SFT;
            this.FC_BWL = fc.FC_BWL;
            this.FC_BW = fc.FC_BW;
            this.FC_P1L = fc.FC_P1L;
            this.FC_P1 = fc.FC_P1;
            this.FC_P2L = fc.FC_P2L;
            this.FC_P2 = fc.FC_P2;
            this.FC_P3L = fc.FC_P3L;
            this.FC_P3 = fc.FC_P3;
            this.FC_CPVL = fc.FC_CPVL;
            this.FC_CPV = fc.FC_CPV;
            this.FC_MSGL = fc.FC_MSGL;
            this.FC_MSG = fc.FC_MSG;
            // ID and the two labels complete the copy, so all 32 backing fields are covered.
            this.ID = fc.ID;
            this.RmrLabel = fc.RmrLabel;
            this.RmrType = fc.RmrType;
        } 
        #endregion


        #region constructors

        // default constructor
        public CFC()
        {
            
            // Seeding the struct's strings with String.Empty means the string setters in
            // SetDefaultValues see equal values and skip storage. The fields end up empty either
            // way.
            _FC.FC_GN = String.Empty;
			
            _FC.FC_FE = String.Empty;
			
            _FC.FC_FT = String.Empty;
			
            _FC.FC_FCY = String.Empty;
			
            _FC.FC_GAIN = String.Empty;
			
            _FC.FC_SLOPE = String.Empty;
			
            _FC.FC_SFT = String.Empty;
			
            _FC.FC_BW = String.Empty;
			
            _FC.FC_P1 = String.Empty;
			
            _FC.FC_P2 = String.Empty;
			
            _FC.FC_P3 = String.Empty;
			
            _FC.FC_CPV = String.Empty;
			
            _FC.FC_MSG = String.Empty;
			
            _FC.RmrLabel = String.Empty;
			
            _FC.RmrType = String.Empty;
			
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // constructor body. No handler can be subscribed yet, so these notifications reach no
            // one.
            SetDefaultValues();
        }

        // destructor
        ~CFC()
        {
        }

        /// <summary>
        /// Runs the default constructor first, so the defaults are in place before SetValues
        /// overwrites every field from fc.
        /// </summary>
        public CFC(CFC fc): this()
        {
            SetValues(fc);
        }
        #endregion

        #region clone, compare and assign methods and operator overloads

        public override bool Equals(object other)
        {
            // Compares the 32 backing fields directly, bypassing the properties. Strings use value
            // equality and decimals compare numerically, so 1.5 and 1.500 are equal. Any object
            // that is a CFC, including a subclass instance, can match, and any non-CFC argument,
            // null included, gives false.
            return other is CFC &&
            this._FC.FC_EPT == ((CFC)other)._FC.FC_EPT &&
            this._FC.FC_EPN == ((CFC)other)._FC.FC_EPN &&
            this._FC.FC_GNL == ((CFC)other)._FC.FC_GNL &&
            this._FC.FC_GN == ((CFC)other)._FC.FC_GN &&
            this._FC.FC_FN == ((CFC)other)._FC.FC_FN &&
            this._FC.FC_FEL == ((CFC)other)._FC.FC_FEL &&
            this._FC.FC_FE == ((CFC)other)._FC.FC_FE &&
            this._FC.FC_FTL == ((CFC)other)._FC.FC_FTL &&
            this._FC.FC_FT == ((CFC)other)._FC.FC_FT &&
            this._FC.FC_FCYL == ((CFC)other)._FC.FC_FCYL &&
            this._FC.FC_FCY == ((CFC)other)._FC.FC_FCY &&
            this._FC.FC_GAINL == ((CFC)other)._FC.FC_GAINL &&
            this._FC.FC_GAIN == ((CFC)other)._FC.FC_GAIN &&
            this._FC.FC_SLOPEL == ((CFC)other)._FC.FC_SLOPEL &&
            this._FC.FC_SLOPE == ((CFC)other)._FC.FC_SLOPE &&
            this._FC.FC_SFTL == ((CFC)other)._FC.FC_SFTL &&
            this._FC.FC_SFT == ((CFC)other)._FC.FC_SFT &&
            this._FC.FC_BWL == ((CFC)other)._FC.FC_BWL &&
            this._FC.FC_BW == ((CFC)other)._FC.FC_BW &&
            this._FC.FC_P1L == ((CFC)other)._FC.FC_P1L &&
            this._FC.FC_P1 == ((CFC)other)._FC.FC_P1 &&
            this._FC.FC_P2L == ((CFC)other)._FC.FC_P2L &&
            this._FC.FC_P2 == ((CFC)other)._FC.FC_P2 &&
            this._FC.FC_P3L == ((CFC)other)._FC.FC_P3L &&
            this._FC.FC_P3 == ((CFC)other)._FC.FC_P3 &&
            this._FC.FC_CPVL == ((CFC)other)._FC.FC_CPVL &&
            this._FC.FC_CPV == ((CFC)other)._FC.FC_CPV &&
            this._FC.FC_MSGL == ((CFC)other)._FC.FC_MSGL &&
            this._FC.FC_MSG == ((CFC)other)._FC.FC_MSG &&
            this._FC.ID == ((CFC)other)._FC.ID &&
            this._FC.RmrLabel == ((CFC)other)._FC.RmrLabel &&
            this._FC.RmrType == ((CFC)other)._FC.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region isValid methods

        /// <summary>
        /// Checks the fields in the fitting configuration. Returns true if at least one of them is valid,
        /// it returns false otherwise.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // Returns at the first field that passes. A freshly constructed object holds 0.000 in
            // FC_EPT, which passes, so the first test already gives true in that case. A false
            // result needs all 32 checks to fail.
            return IsValidFC_EPT(_FC.FC_EPT) ||
                   IsValidFC_EPN(_FC.FC_EPN) ||
                   IsValidFC_GNL(_FC.FC_GNL) ||
                   IsValidFC_GN(_FC.FC_GN) ||
                   IsValidFC_FN(_FC.FC_FN) ||
                   IsValidFC_FEL(_FC.FC_FEL) ||
                   IsValidFC_FE(_FC.FC_FE) ||
                   IsValidFC_FTL(_FC.FC_FTL) ||
                   IsValidFC_FT(_FC.FC_FT) ||
                   IsValidFC_FCYL(_FC.FC_FCYL) ||
                   IsValidFC_FCY(_FC.FC_FCY) ||
                   IsValidFC_GAINL(_FC.FC_GAINL) ||
                   IsValidFC_GAIN(_FC.FC_GAIN) ||
                   IsValidFC_SLOPEL(_FC.FC_SLOPEL) ||
                   IsValidFC_SLOPE(_FC.FC_SLOPE) ||
                   IsValidFC_SFTL(_FC.FC_SFTL) ||
                   IsValidFC_SFT(_FC.FC_SFT) ||
                   IsValidFC_BWL(_FC.FC_BWL) ||
                   IsValidFC_BW(_FC.FC_BW) ||
                   IsValidFC_P1L(_FC.FC_P1L) ||
                   IsValidFC_P1(_FC.FC_P1) ||
                   IsValidFC_P2L(_FC.FC_P2L) ||
                   IsValidFC_P2(_FC.FC_P2) ||
                   IsValidFC_P3L(_FC.FC_P3L) ||
                   IsValidFC_P3(_FC.FC_P3) ||
                   IsValidFC_CPVL(_FC.FC_CPVL) ||
                   IsValidFC_CPV(_FC.FC_CPV) ||
                   IsValidFC_MSGL(_FC.FC_MSGL) ||
                   IsValidFC_MSG(_FC.FC_MSG) ||
                   IsValidID(_FC.ID) ||
                   IsValidRmrLabel(_FC.RmrLabel) ||
                   IsValidRmrType(_FC.RmrType);
        }
        #endregion


        #region ConfigString
        /// <summary>
        /// Builds a configuration string. This is used for writing to a configuration  file.
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is a constant 0 followed by the ID, e.g. "0,42," for ID 42. The overload
            // below adds the parameter lines after it.
            string configBeginning = String.Format("{0},{1},", 0, this.ID); // 0,ID,
            // The overload appends to configString, so text already in the caller's string is kept
            // ahead of the new lines.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        ///  Builds a configuration string. This is used for writing to a configuration file. 
        ///  configBeginning is a prefix.
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // FittingCustomConfig
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, FC_EPT); // 0,ID,0,0,xx.xxxx
            // Each line is the prefix, a constant 0, the parameter number and the value, ended by
            // CRLF. With prefix "0,42," and FC_EPN 2.50, this adds "0,42,0,1,2.50". The string is
            // appended to, not replaced, so callers reuse it across records only on purpose.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, FC_EPN); // 0,ID,0,1,xx.xxxx
            // Decimals are formatted with the current culture and keep their stored scale, so a
            // default FC_GNL prints as 0.000, and a culture with a comma decimal separator adds an
            // extra comma to the line.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, FC_GNL); // 0,ID,0,2,xx.xxxx
            // String values go in verbatim, so an empty FC_GN gives a line ending in a comma, and
            // any commas or line breaks in the text become part of the output.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, FC_GN); // 0,ID,0,3,xx.xxxx
            // Parameter numbers here are literals that match each field's _ParameterNumber
            // property. Renumbering a field means changing both places, and the macro switch as
            // well.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, FC_FN); // 0,ID,0,4,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, FC_FEL); // 0,ID,0,5,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, FC_FE); // 0,ID,0,6,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, FC_FTL); // 0,ID,0,7,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 8, FC_FT); // 0,ID,0,8,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 9, FC_FCYL); // 0,ID,0,9,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 10, FC_FCY); // 0,ID,0,10,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 11, FC_GAINL); // 0,ID,0,11,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 12, FC_GAIN); // 0,ID,0,12,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 13, FC_SLOPEL); // 0,ID,0,13,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 14, FC_SLOPE); // 0,ID,0,14,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 15, FC_SFTL); // 0,ID,0,15,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 16, FC_SFT); // 0,ID,0,16,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 17, FC_BWL); // 0,ID,0,17,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 18, FC_BW); // 0,ID,0,18,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 19, FC_P1L); // 0,ID,0,19,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 20, FC_P1); // 0,ID,0,20,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 21, FC_P2L); // 0,ID,0,21,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 22, FC_P2); // 0,ID,0,22,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 23, FC_P3L); // 0,ID,0,23,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 24, FC_P3); // 0,ID,0,24,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 25, FC_CPVL); // 0,ID,0,25,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 26, FC_CPV); // 0,ID,0,26,xx.xxxx
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 27, FC_MSGL); // 0,ID,0,27,xx.xxxx
            // Parameter 28 ends the block. ID, RmrLabel and RmrType get no line of their own, and
            // the ID appears only inside the prefix.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 28, FC_MSG); // 0,ID,0,28,xx.xxxx
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending. It also leaves out the trailing comma
            // that the GetEPAConfigString prefix has, e.g. "0,42" for ID 42.
            configString = String.Format("{0},{1}", 0, this.ID); // 0,ID
        }
        #endregion

        #region Macros
        /// <summary>
        ///  Builds a Macro string. Accepts three params: Prefix, Block Number, and Parameter Number. Prefix is a string
        ///  that can be used for whatever the user would like it to be. Block Number is the unique grouping of parameters.
        ///  Parameter Number is the unique value within the block, allowing for unique reporting.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a nonzero subBlockNumber or an unmatched parameterNumber leaves
            // the caller with an empty string.
            macrostring = String.Empty;
            String packetString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); // prefix,BlockNumber,ParameterNumber

            // FittingCustomConfig
            if (subBlockNumber == 0) // GroupID 0 is considered to be a wildcard value
            {
                // The case labels match the _ParameterNumber values 0 through 28. Any other number
                // matches no case and the result stays empty.
                switch (parameterNumber)
                {
                    case 0: // FC_EPT
                        // The output holds only the prefix and the value, not the block or
                        // parameter number. For example, prefix "M" with FC_EPT 1.25 gives
                        // "M,1.25".
                        macrostring = String.Format("{0},{1}", prefix, this.FC_EPT); // e.g. prefix,xx.xxxx
                        break;
                    case 1: // FC_EPN
                        macrostring = String.Format("{0},{1}", prefix, this.FC_EPN); // e.g. prefix,xx.xxxx
                        break;
                    case 2: // FC_GNL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_GNL); // e.g. prefix,xx.xxxx
                        break;
                    case 3: // FC_GN
                        // Strings are inserted verbatim, so an empty FC_GN yields "M," for prefix
                        // "M".
                        macrostring = String.Format("{0},{1}", prefix, this.FC_GN); // e.g. prefix,xx.xxxx
                        break;
                    case 4: // FC_FN
                        // FC_FN is formatted like the other decimals, with its stored scale, e.g.
                        // "M,3.000" after the defaults.
                        macrostring = String.Format("{0},{1}", prefix, this.FC_FN); // e.g. prefix,xx.xxxx
                        break;
                    case 5: // FC_FEL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_FEL); // e.g. prefix,xx.xxxx
                        break;
                    case 6: // FC_FE
                        macrostring = String.Format("{0},{1}", prefix, this.FC_FE); // e.g. prefix,xx.xxxx
                        break;
                    case 7: // FC_FTL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_FTL); // e.g. prefix,xx.xxxx
                        break;
                    case 8: // FC_FT
                        macrostring = String.Format("{0},{1}", prefix, this.FC_FT); // e.g. prefix,xx.xxxx
                        break;
                    case 9: // FC_FCYL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_FCYL); // e.g. prefix,xx.xxxx
                        break;
                    case 10: // FC_FCY
                        macrostring = String.Format("{0},{1}", prefix, this.FC_FCY); // e.g. prefix,xx.xxxx
                        break;
                    case 11: // FC_GAINL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_GAINL); // e.g. prefix,xx.xxxx
                        break;
                    case 12: // FC_GAIN
                        macrostring = String.Format("{0},{1}", prefix, this.FC_GAIN); // e.g. prefix,xx.xxxx
                        break;
                    case 13: // FC_SLOPEL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_SLOPEL); // e.g. prefix,xx.xxxx
                        break;
                    case 14: // FC_SLOPE
                        // Text fields and their L fields are reached separately, e.g. 13 returns
                        // the SLOPE length and 14 the SLOPE text.
                        macrostring = String.Format("{0},{1}", prefix, this.FC_SLOPE); // e.g. prefix,xx.xxxx
                        break;
                    case 15: // FC_SFTL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_SFTL); // e.g. prefix,xx.xxxx
                        break;
                    case 16: // FC_SFT
                        macrostring = String.Format("{0},{1}", prefix, this.FC_SFT); // e.g. prefix,xx.xxxx
                        break;
                    case 17: // FC_BWL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_BWL); // e.g. prefix,xx.xxxx
                        break;
                    case 18: // FC_BW
                        macrostring = String.Format("{0},{1}", prefix, this.FC_BW); // e.g. prefix,xx.xxxx
                        break;
                    case 19: // FC_P1L
                        macrostring = String.Format("{0},{1}", prefix, this.FC_P1L); // e.g. prefix,xx.xxxx
                        break;
                    case 20: // FC_P1
                        macrostring = String.Format("{0},{1}", prefix, this.FC_P1); // e.g. prefix,xx.xxxx
                        break;
                    case 21: // FC_P2L
                        macrostring = String.Format("{0},{1}", prefix, this.FC_P2L); // e.g. prefix,xx.xxxx
                        break;
                    case 22: // FC_P2
                        macrostring = String.Format("{0},{1}", prefix, this.FC_P2); // e.g. prefix,xx.xxxx
                        break;
                    case 23: // FC_P3L
                        macrostring = String.Format("{0},{1}", prefix, this.FC_P3L); // e.g. prefix,xx.xxxx
                        break;
                    case 24: // FC_P3
                        macrostring = String.Format("{0},{1}", prefix, this.FC_P3); // e.g. prefix,xx.xxxx
                        break;
                    case 25: // FC_CPVL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_CPVL); // e.g. prefix,xx.xxxx
                        break;
                    case 26: // FC_CPV
                        macrostring = String.Format("{0},{1}", prefix, this.FC_CPV); // e.g. prefix,xx.xxxx
                        break;
                    case 27: // FC_MSGL
                        macrostring = String.Format("{0},{1}", prefix, this.FC_MSGL); // e.g. prefix,xx.xxxx
                        break;
                    case 28: // FC_MSG
                        // Number 28 is the last case. ID and the label strings cannot be requested
                        // through this method.
                        macrostring = String.Format("{0},{1}", prefix, this.FC_MSG); // e.g. prefix,xx.xxxx
                        break;
                }
            }
        }
        #endregion

        #region PayloadLength
        /// <summary>
        /// Builds a payload length string. This is a part of the message to the AccessPoint. This allows the
        /// APP to understand how long the message is.
        /// </summary>
        /// <param name="payloadLength"></param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums fixed widths, not current contents. Fifteen numeric fields at 4 plus FC_FN at 2
            // make 62, and every string field and ID add 0, so the result is "62" whatever text
            // the object holds.
            uint payloadLen =
                    FC_EPT_MaxParameterSize +
                    FC_EPN_MaxParameterSize +
                    FC_GNL_MaxParameterSize +
                    FC_GN_MaxParameterSize +
                    FC_FN_MaxParameterSize +
                    FC_FEL_MaxParameterSize +
                    FC_FE_MaxParameterSize +
                    FC_FTL_MaxParameterSize +
                    FC_FT_MaxParameterSize +
                    FC_FCYL_MaxParameterSize +
                    FC_FCY_MaxParameterSize +
                    FC_GAINL_MaxParameterSize +
                    FC_GAIN_MaxParameterSize +
                    FC_SLOPEL_MaxParameterSize +
                    FC_SLOPE_MaxParameterSize +
                    FC_SFTL_MaxParameterSize +
                    FC_SFT_MaxParameterSize +
                    FC_BWL_MaxParameterSize +
                    FC_BW_MaxParameterSize +
                    FC_P1L_MaxParameterSize +
                    FC_P1_MaxParameterSize +
                    FC_P2L_MaxParameterSize +
                    FC_P2_MaxParameterSize +
                    FC_P3L_MaxParameterSize +
                    FC_P3_MaxParameterSize +
                    FC_CPVL_MaxParameterSize +
                    FC_CPV_MaxParameterSize +
                    FC_MSGL_MaxParameterSize +
                    FC_MSG_MaxParameterSize +
                    ID_MaxParameterSize
            ;
            // Written as plain digits with no padding or prefix.
            payloadLength = String.Format("{0}", payloadLen);
        }
        #endregion

        #region Payload
        /// <summary>
        /// Builds the Payload allowing for the fields in this object to be sent to an AccessPoint. We do this by
        /// converting all types to strings. Strings are then padded with nul characters. Integers are converted
        /// to a maximum number of bytes per the Max * fields in header of this object. This continues for all types.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the existing payload. Each number is passed with its width and the
            // character length of its default ToString text. For example, FC_EPT 12.50 has a
            // ToString length of 5, and the default 0.000 has a length of 5.
            payload += C1Packet.ConvertNumberToString(this.FC_EPT, CFC.FC_EPT_MaxParameterSize, this.FC_EPT.ToString().Length); // NumberString
            payload += C1Packet.ConvertNumberToString(this.FC_EPN, CFC.FC_EPN_MaxParameterSize, this.FC_EPN.ToString().Length); // NumberString
            payload += C1Packet.ConvertNumberToString(this.FC_GNL, CFC.FC_GNL_MaxParameterSize, this.FC_GNL.ToString().Length); // NumberString
            // String fields are appended raw, with no length marker. The reader finds their end
            // from the preceding L value, so FC_GNL must equal FC_GN's length for the payload to
            // parse back correctly.
            payload += this.FC_GN; // C1String
            // FC_FN is packed with width 2, matching the width SetEPACommandPayload reads for it.
            payload += C1Packet.ConvertNumberToString(this.FC_FN, CFC.FC_FN_MaxParameterSize, this.FC_FN.ToString().Length); // NumberString
            payload += C1Packet.ConvertNumberToString(this.FC_FEL, CFC.FC_FEL_MaxParameterSize, this.FC_FEL.ToString().Length); // NumberString
            payload += this.FC_FE; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_FTL, CFC.FC_FTL_MaxParameterSize, this.FC_FTL.ToString().Length); // NumberString
            payload += this.FC_FT; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_FCYL, CFC.FC_FCYL_MaxParameterSize, this.FC_FCYL.ToString().Length); // NumberString
            payload += this.FC_FCY; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_GAINL, CFC.FC_GAINL_MaxParameterSize, this.FC_GAINL.ToString().Length); // NumberString
            payload += this.FC_GAIN; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_SLOPEL, CFC.FC_SLOPEL_MaxParameterSize, this.FC_SLOPEL.ToString().Length); // NumberString
            payload += this.FC_SLOPE; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_SFTL, CFC.FC_SFTL_MaxParameterSize, this.FC_SFTL.ToString().Length); // NumberString
            payload += this.FC_SFT; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_BWL, CFC.FC_BWL_MaxParameterSize, this.FC_BWL.ToString().Length); // NumberString
            payload += this.FC_BW; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_P1L, CFC.FC_P1L_MaxParameterSize, this.FC_P1L.ToString().Length); // NumberString
            payload += this.FC_P1; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_P2L, CFC.FC_P2L_MaxParameterSize, this.FC_P2L.ToString().Length); // NumberString
            payload += this.FC_P2; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_P3L, CFC.FC_P3L_MaxParameterSize, this.FC_P3L.ToString().Length); // NumberString
            payload += this.FC_P3; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_CPVL, CFC.FC_CPVL_MaxParameterSize, this.FC_CPVL.ToString().Length); // NumberString
            payload += this.FC_CPV; // C1String
            payload += C1Packet.ConvertNumberToString(this.FC_MSGL, CFC.FC_MSGL_MaxParameterSize, this.FC_MSGL.ToString().Length); // NumberString
            // The payload ends with FC_MSG. ID, RmrLabel and RmrType are not packed.
            payload += this.FC_MSG; // C1String
        }
        #endregion


        #region UploadBodyFunctions
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read back in exactly the order GetEPACommandPayload wrote them, and pos
            // carries the read offset from one field to the next.
            int pos = 0;
            // pos is passed by reference, so the C1Packet reader can move it past the characters
            // it consumes. Each value then goes through its setter and can be clamped or rejected
            // there.
            this.FC_EPT = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_EPT_MaxParameterSize); 
            this.FC_EPN = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_EPN_MaxParameterSize); 
            this.FC_GNL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_GNL_MaxParameterSize); 
            int FC_GNSize = 0;
            // The length is read back from the property after the setter ran, so a rejected FC_GNL
            // leaves the previous length in effect. Convert.ToInt32 rounds ties to even, e.g. 4.5
            // becomes 4.
            FC_GNSize = Convert.ToInt32(this.FC_GNL);
            // Substring throws ArgumentOutOfRangeException when the length is negative or runs
            // past the end of the payload. Trim('\0') then removes NUL characters from both ends,
            // so "ab" followed by three NULs with FC_GNL 5 gives "ab".
            this.FC_GN = payload.Substring(pos, FC_GNSize).Trim('\0'); 
            // Advances by the declared length, not the trimmed length, so the padding is skipped
            // as well.
            pos += FC_GNSize;
            // FC_FN has no string partner. It is read with its width of 2 directly after FC_GN.
            this.FC_FN = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_FN_MaxParameterSize); 
            this.FC_FEL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_FEL_MaxParameterSize); 
            int FC_FESize = 0;
            FC_FESize = Convert.ToInt32(this.FC_FEL);
            // The same length-then-text pattern repeats for each remaining string field, each
            // taking its size from the L field read just before it.
            this.FC_FE = payload.Substring(pos, FC_FESize).Trim('\0'); 
            pos += FC_FESize;
            this.FC_FTL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_FTL_MaxParameterSize); 
            int FC_FTSize = 0;
            FC_FTSize = Convert.ToInt32(this.FC_FTL);
            this.FC_FT = payload.Substring(pos, FC_FTSize).Trim('\0'); 
            pos += FC_FTSize;
            this.FC_FCYL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_FCYL_MaxParameterSize); 
            int FC_FCYSize = 0;
            FC_FCYSize = Convert.ToInt32(this.FC_FCYL);
            this.FC_FCY = payload.Substring(pos, FC_FCYSize).Trim('\0'); 
            pos += FC_FCYSize;
            this.FC_GAINL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_GAINL_MaxParameterSize); 
            int FC_GAINSize = 0;
            FC_GAINSize = Convert.ToInt32(this.FC_GAINL);
            this.FC_GAIN = payload.Substring(pos, FC_GAINSize).Trim('\0'); 
            pos += FC_GAINSize;
            this.FC_SLOPEL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_SLOPEL_MaxParameterSize); 
            int FC_SLOPESize = 0;
            FC_SLOPESize = Convert.ToInt32(this.FC_SLOPEL);
            this.FC_SLOPE = payload.Substring(pos, FC_SLOPESize).Trim('\0'); 
            pos += FC_SLOPESize;
            this.FC_SFTL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_SFTL_MaxParameterSize); 
            int FC_SFTSize = 0;
            FC_SFTSize = Convert.ToInt32(this.FC_SFTL);
            this.FC_SFT = payload.Substring(pos, FC_SFTSize).Trim('\0'); 
            pos += FC_SFTSize;
            this.FC_BWL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_BWL_MaxParameterSize); 
            int FC_BWSize = 0;
            FC_BWSize = Convert.ToInt32(this.FC_BWL);
            this.FC_BW = payload.Substring(pos, FC_BWSize).Trim('\0'); 
            pos += FC_BWSize;
            this.FC_P1L = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_P1L_MaxParameterSize); 
            int FC_P1Size = 0;
            FC_P1Size = Convert.ToInt32(this.FC_P1L);
            // If the text holds embedded NULs in the middle, only the leading and trailing ones
            // are removed by the trim.
            this.FC_P1 = payload.Substring(pos, FC_P1Size).Trim('\0'); 
            pos += FC_P1Size;
            this.FC_P2L = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_P2L_MaxParameterSize); 
            int FC_P2Size = 0;
            FC_P2Size = Convert.ToInt32(this.FC_P2L);
            this.FC_P2 = payload.Substring(pos, FC_P2Size).Trim('\0'); 
            pos += FC_P2Size;
            this.FC_P3L = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_P3L_MaxParameterSize); 
            int FC_P3Size = 0;
            FC_P3Size = Convert.ToInt32(this.FC_P3L);
            this.FC_P3 = payload.Substring(pos, FC_P3Size).Trim('\0'); 
            pos += FC_P3Size;
            this.FC_CPVL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_CPVL_MaxParameterSize); 
            int FC_CPVSize = 0;
            FC_CPVSize = Convert.ToInt32(this.FC_CPVL);
            this.FC_CPV = payload.Substring(pos, FC_CPVSize).Trim('\0'); 
            pos += FC_CPVSize;
            this.FC_MSGL = C1Packet.ConvertStringToNumber(payload, ref pos, CFC.FC_MSGL_MaxParameterSize); 
            int FC_MSGSize = 0;
            FC_MSGSize = Convert.ToInt32(this.FC_MSGL);
            // FC_MSG is the last field read. Because the setters run, listeners are notified for
            // every field during the parse.
            this.FC_MSG = payload.Substring(pos, FC_MSGSize).Trim('\0'); 
            // Leaves pos just past FC_MSG. Anything after it in the payload is ignored, and ID and
            // the label strings are left unchanged.
            pos += FC_MSGSize;
        }
        #endregion


        public virtual void SetSendNotification(bool send = true)
        {
            // Affects every later setter call, including those made by SetDefaultValues, SetValues
            // and SetEPACommandPayload, until it is called again.
            _SendNotification = send;
        }

        #region param validation methods
        /// <summary>
        /// Checks to see if the value for FC_EPT is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_ept"></param>
        /// <returns></returns>
        protected bool IsValidFC_EPT(decimal fc_ept)
        {
            bool retVal = true;
            // Scales by 1000 and converts with Convert.ToInt64, which rounds to the nearest whole
            // number with ties to even, e.g. 12.3456 becomes 12346. The bounds -999000 and 9999000
            // correspond to -999 and 9999.
            if(((Convert.ToInt64(fc_ept*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_ept*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_ept*1000) % Convert.ToInt64(10M)) != 0 && fc_ept != 9999.000M )
            {
            retVal = false;
            }
            // For example, 12.34 scales to 12340 and returns true, while 12.345 scales to 12345
            // and returns false.
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_EPN is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_epn"></param>
        /// <returns></returns>
        protected bool IsValidFC_EPN(decimal fc_epn)
        {
            bool retVal = true;
            // Same test as IsValidFC_EPT. For example, -0.5 scales to -500, which is in range and
            // a multiple of 10, so it passes.
            if(((Convert.ToInt64(fc_epn*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_epn*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_epn*1000) % Convert.ToInt64(10M)) != 0 && fc_epn != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_GNL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_gnl"></param>
        /// <returns></returns>
        protected bool IsValidFC_GNL(decimal fc_gnl)
        {
            bool retVal = true;
            // For example, 9999 scales to 9999000, exactly the upper bound, and passes. 9999.01
            // scales to 9999010 and fails the range test.
            if(((Convert.ToInt64(fc_gnl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_gnl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_gnl*1000) % Convert.ToInt64(10M)) != 0 && fc_gnl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_GN is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_gn"></param>
        /// <returns></returns>
        protected bool IsValidFC_GN(string fc_gn)
        {
            bool retVal = true;
            // Only null and lengths above 65535 fail, and an empty string passes.
            if((fc_gn == null) || (fc_gn.Length < 0) || (fc_gn.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_FN is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_fn"></param>
        /// <returns></returns>
        protected bool IsValidFC_FN(decimal fc_fn)
        {
            bool retVal = true;
            // The narrower bounds -9000 and 99000 match FC_FN's -9 to 99 range. For example, 99.01
            // scales to 99010 and fails.
            if(((Convert.ToInt64(fc_fn*1000)) < Convert.ToInt64(-9000M)) || ((Convert.ToInt64(fc_fn*1000)) > Convert.ToInt64(99000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_fn*1000) % Convert.ToInt64(10M)) != 0 && fc_fn != 99.000M )
            {
            // Reached for off-grid input, e.g. 1.234 scales to 1234.
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_FEL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_fel"></param>
        /// <returns></returns>
        protected bool IsValidFC_FEL(decimal fc_fel)
        {
            bool retVal = true;
            // Same range and step as the other four-wide fields. For example, 3.007 scales to 3007
            // and fails.
            if(((Convert.ToInt64(fc_fel*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_fel*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_fel*1000) % Convert.ToInt64(10M)) != 0 && fc_fel != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_FE is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_fe"></param>
        /// <returns></returns>
        protected bool IsValidFC_FE(string fc_fe)
        {
            bool retVal = true;
            // Any non-null string up to 65535 characters passes.
            if((fc_fe == null) || (fc_fe.Length < 0) || (fc_fe.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_FTL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_ftl"></param>
        /// <returns></returns>
        protected bool IsValidFC_FTL(decimal fc_ftl)
        {
            bool retVal = true;
            // For example, 0.01 scales to 10 and passes, and 0.009 scales to 9 and fails.
            if(((Convert.ToInt64(fc_ftl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_ftl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_ftl*1000) % Convert.ToInt64(10M)) != 0 && fc_ftl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_FT is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_ft"></param>
        /// <returns></returns>
        protected bool IsValidFC_FT(string fc_ft)
        {
            bool retVal = true;
            // Null fails on the first test, so Length is not read for it.
            if((fc_ft == null) || (fc_ft.Length < 0) || (fc_ft.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_FCYL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_fcyl"></param>
        /// <returns></returns>
        protected bool IsValidFC_FCYL(decimal fc_fcyl)
        {
            bool retVal = true;
            // For example, -999.00 scales to -999000, the lower bound, and passes.
            if(((Convert.ToInt64(fc_fcyl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_fcyl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_fcyl*1000) % Convert.ToInt64(10M)) != 0 && fc_fcyl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_FCY is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_fcy"></param>
        /// <returns></returns>
        protected bool IsValidFC_FCY(string fc_fcy)
        {
            bool retVal = true;
            // A 65535-character string passes, and 65536 fails.
            if((fc_fcy == null) || (fc_fcy.Length < 0) || (fc_fcy.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_GAINL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_gainl"></param>
        /// <returns></returns>
        protected bool IsValidFC_GAINL(decimal fc_gainl)
        {
            bool retVal = true;
            // The rounding in Convert.ToInt64 can pull a value onto the grid, e.g. 5.0004 scales
            // to 5000.4, rounds to 5000 and passes.
            if(((Convert.ToInt64(fc_gainl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_gainl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_gainl*1000) % Convert.ToInt64(10M)) != 0 && fc_gainl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_GAIN is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_gain"></param>
        /// <returns></returns>
        protected bool IsValidFC_GAIN(string fc_gain)
        {
            bool retVal = true;
            // Empty text passes, which SetDefaultValues relies on.
            if((fc_gain == null) || (fc_gain.Length < 0) || (fc_gain.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_SLOPEL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_slopel"></param>
        /// <returns></returns>
        protected bool IsValidFC_SLOPEL(decimal fc_slopel)
        {
            bool retVal = true;
            // For example, 250.5 scales to 250500 and passes.
            if(((Convert.ToInt64(fc_slopel*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_slopel*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_slopel*1000) % Convert.ToInt64(10M)) != 0 && fc_slopel != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_SLOPE is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_slope"></param>
        /// <returns></returns>
        protected bool IsValidFC_SLOPE(string fc_slope)
        {
            bool retVal = true;
            // Only null or over-long text fails.
            if((fc_slope == null) || (fc_slope.Length < 0) || (fc_slope.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_SFTL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_sftl"></param>
        /// <returns></returns>
        protected bool IsValidFC_SFTL(decimal fc_sftl)
        {
            bool retVal = true;
            // For example, -10.125 scales to -10125 and fails the step test.
            if(((Convert.ToInt64(fc_sftl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_sftl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_sftl*1000) % Convert.ToInt64(10M)) != 0 && fc_sftl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_SFT is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_sft"></param>
        /// <returns></returns>
        protected bool IsValidFC_SFT(string fc_sft)
        {
            bool retVal = true;
            // The same null and 65535 rule as every parameter string.
            if((fc_sft == null) || (fc_sft.Length < 0) || (fc_sft.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_BWL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_bwl"></param>
        /// <returns></returns>
        protected bool IsValidFC_BWL(decimal fc_bwl)
        {
            bool retVal = true;
            // For example, 1000 scales to 1000000 and passes.
            if(((Convert.ToInt64(fc_bwl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_bwl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_bwl*1000) % Convert.ToInt64(10M)) != 0 && fc_bwl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_BW is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_bw"></param>
        /// <returns></returns>
        protected bool IsValidFC_BW(string fc_bw)
        {
            bool retVal = true;
            // Text up to 65535 characters passes.
            if((fc_bw == null) || (fc_bw.Length < 0) || (fc_bw.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_P1L is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_p1l"></param>
        /// <returns></returns>
        protected bool IsValidFC_P1L(decimal fc_p1l)
        {
            bool retVal = true;
            // For example, 0.25 scales to 250 and passes.
            if(((Convert.ToInt64(fc_p1l*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_p1l*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_p1l*1000) % Convert.ToInt64(10M)) != 0 && fc_p1l != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_P1 is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_p1"></param>
        /// <returns></returns>
        protected bool IsValidFC_P1(string fc_p1)
        {
            bool retVal = true;
            // Null fails, and empty passes.
            if((fc_p1 == null) || (fc_p1.Length < 0) || (fc_p1.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_P2L is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_p2l"></param>
        /// <returns></returns>
        protected bool IsValidFC_P2L(decimal fc_p2l)
        {
            bool retVal = true;
            // For example, -0.015 scales to -15 and fails.
            if(((Convert.ToInt64(fc_p2l*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_p2l*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_p2l*1000) % Convert.ToInt64(10M)) != 0 && fc_p2l != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_P2 is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_p2"></param>
        /// <returns></returns>
        protected bool IsValidFC_P2(string fc_p2)
        {
            bool retVal = true;
            // Over-long text fails.
            if((fc_p2 == null) || (fc_p2.Length < 0) || (fc_p2.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_P3L is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_p3l"></param>
        /// <returns></returns>
        protected bool IsValidFC_P3L(decimal fc_p3l)
        {
            bool retVal = true;
            // For example, 42 scales to 42000 and passes.
            if(((Convert.ToInt64(fc_p3l*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_p3l*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_p3l*1000) % Convert.ToInt64(10M)) != 0 && fc_p3l != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_P3 is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_p3"></param>
        /// <returns></returns>
        protected bool IsValidFC_P3(string fc_p3)
        {
            bool retVal = true;
            // Null or more than 65535 characters fails.
            if((fc_p3 == null) || (fc_p3.Length < 0) || (fc_p3.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_CPVL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_cpvl"></param>
        /// <returns></returns>
        protected bool IsValidFC_CPVL(decimal fc_cpvl)
        {
            bool retVal = true;
            // For example, 8.888 scales to 8888 and fails.
            if(((Convert.ToInt64(fc_cpvl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_cpvl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_cpvl*1000) % Convert.ToInt64(10M)) != 0 && fc_cpvl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_CPV is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_cpv"></param>
        /// <returns></returns>
        protected bool IsValidFC_CPV(string fc_cpv)
        {
            bool retVal = true;
            // Empty or short text passes.
            if((fc_cpv == null) || (fc_cpv.Length < 0) || (fc_cpv.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_MSGL is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_msgl"></param>
        /// <returns></returns>
        protected bool IsValidFC_MSGL(decimal fc_msgl)
        {
            bool retVal = true;
            // For example, 16.004 scales to 16004 and fails, while 16 passes.
            if(((Convert.ToInt64(fc_msgl*1000)) < Convert.ToInt64(-999000M)) || ((Convert.ToInt64(fc_msgl*1000)) > Convert.ToInt64(9999000M)) )
            {
                retVal = false;
            }
            else if((Convert.ToInt64(fc_msgl*1000) % Convert.ToInt64(10M)) != 0 && fc_msgl != 9999.000M )
            {
            retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Checks to see if the value for FC_MSG is valid. Returns true if it is, returns false otherwise.
        /// </summary>
        /// <param name="fc_msg"></param>
        /// <returns></returns>
        protected bool IsValidFC_MSG(string fc_msg)
        {
            bool retVal = true;
            // The last parameter string check, with the same rule as the others.
            if((fc_msg == null) || (fc_msg.Length < 0) || (fc_msg.Length > 65535))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidID(UInt32 id)
        {
            // Only IDs above 4294967040 fail. The ID setter clamps before calling, so assignments
            // through that property always pass.
            bool retVal = true;
            // 0 ≤ id ≤  0xffffff00
            if((id < 0) || (id > 4294967040))
            {
                retVal = false;
            }
            else if ((id % 1) != 0 && id != 4294967040)
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            // Labels are capped at 255 characters, so 255 passes and 256 fails. Null fails.
            if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                retVal = false;
            }
            return retVal;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;
            // Same 255-character cap and null rule as IsValidRmrLabel.
            if((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                retVal = false;
            }
            return retVal;
        }
  
        #endregion
    }
}
