/*
 * Holds one group of seven filter parameters (type, FCY, gain, slope, SFT, bandwidth, enable),
 * plus an ID and two free-text Rmr fields, and converts them to and from the text forms of an EPA
 * protocol. Every write, including defaults, copies and payload decoding, goes through the
 * property setters. The setters clamp the byte and uint values, drop strings that are null or
 * longer than their fixed widths, and raise PropertyChanged unless notifications are switched off.
 * Static ParameterNumber, MaxParameterSize and PropertyID members describe each field. The sizes
 * drive the fixed-width payload that GetEPACommandPayload writes and SetEPACommandPayload reads
 * back in the same order. Config and macro strings tag each parameter with sub-block 12 and its
 * parameter number 1 to 7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.IO.Compression;

using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Instances are mutable and raise INotifyPropertyChanged events. All stored values live in one
    /// private struct, which Equals compares field by field.
    /// </summary>
    public class CTIMP017CT_Beamforming_MicFILTER_2 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all ten values. Sequential layout with Pack=1 and the ByValTStr sizes
        /// give a byte-packed layout if the struct is marshaled. The string sizes 10, 7, 7, 3 and 7
        /// equal the lengths the validators allow and the widths used in the payload; 255 bounds
        /// the two Rmr strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017CT_Beamforming_MicFILTER_2
        {
            /// <summary>
            /// Kept within 0 to 11 by its setter.
            /// </summary>
            public byte TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
            
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)] 
            public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
            
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] 
            public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
            
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] 
            public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)] 
            public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
            
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] 
            public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW;
            /// <summary>
            /// Kept within 0 to 2 by its setter.
            /// </summary>
            public byte TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            /// <summary>
            /// Capped at 4294967040 by its setter; not part of the command payload, only of the
            /// config prefixes.
            /// </summary>
            public uint ID;
            
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)] 
            public string RmrLabel;
            
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)] 
            public string RmrType;
        }
        
        /// <summary>
        /// A struct held directly as a field, so the properties read and write its members in place
        /// without copying the struct on each access.
        /// </summary>
        private STIMP017CT_Beamforming_MicFILTER_2 _TIMP017CT_Beamforming_MicFILTER_2;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both by each setter and by OnPropertyChanged. Turning it off through
        /// SetSendNotification silences every PropertyChanged event, including those fired while
        /// SetDefaultValues, SetValues or SetEPACommandPayload run through the setters.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Seeds every string member with an empty string before SetDefaultValues runs, so no
        /// struct string is ever null. When the defaults are then assigned, each one equals the
        /// current member, so the setter skips storage and only raises its notification.
        /// </summary>
        public CTIMP017CT_Beamforming_MicFILTER_2()
        {
            this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY = string.Empty;
            this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = string.Empty;
            this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = string.Empty;
            this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT = string.Empty;
            this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW = string.Empty;
            this._TIMP017CT_Beamforming_MicFILTER_2.RmrLabel = string.Empty;
            this._TIMP017CT_Beamforming_MicFILTER_2.RmrType = string.Empty;
            SetDefaultValues();
        } /* CTIMP017CT_Beamforming_MicFILTER_2 */
		
        /// <summary>
        /// Runs the default constructor first and then copies each value through the setters, so
        /// the copy goes through the same clamping and validation as any other write. A null
        /// argument makes SetValues throw a NullReferenceException.
        /// </summary>
        public CTIMP017CT_Beamforming_MicFILTER_2(CTIMP017CT_Beamforming_MicFILTER_2 timp017ct_beamforming_micfilter_2) : this()
        {
            SetValues(timp017ct_beamforming_micfilter_2);
        } /* CTIMP017CT_Beamforming_MicFILTER_2 */
		
        ~CTIMP017CT_Beamforming_MicFILTER_2()
        {
        } /* ~CTIMP017CT_Beamforming_MicFILTER_2 */

        /// <summary>
        /// Values above 11 are clamped down to 11, so assigning 20 when the current value is 11
        /// stores 11 again; 0 through 11 are stored as given.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
            }

            set 
            {
                // An equal value skips clamping and storage entirely but still falls through to
                // the notification below.
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE)
                {
                    byte timp017ct_beamforming_micfilter_2_filter_2_type = value;
					
                    if (timp017ct_beamforming_micfilter_2_filter_2_type > 11)
                    {
                        timp017ct_beamforming_micfilter_2_filter_2_type = 11;
                    }
                    if (timp017ct_beamforming_micfilter_2_filter_2_type < 0)
                    {
                        timp017ct_beamforming_micfilter_2_filter_2_type = 0;
                    }
                    // After the clamp this check always passes, so the clamped value is the one
                    // stored.
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(timp017ct_beamforming_micfilter_2_filter_2_type))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = timp017ct_beamforming_micfilter_2_filter_2_type;
                    }
                }
                // Sits outside the change check, so subscribers hear about every assignment,
                // including ones that were equal to the current value or were dropped.
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE"); 
                }
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE */

        /// <summary>
        /// A null string or one longer than 10 characters fails the validator and is silently
        /// ignored. For example, an 11-character string leaves the previous FCY in place.
        /// </summary>
        public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY)
                {
                    string timp017ct_beamforming_micfilter_2_filter_2_fcy = value;
					
                    // A failed check leaves the previous FCY untouched and reports no error to the
                    // caller.
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY(timp017ct_beamforming_micfilter_2_filter_2_fcy))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY = timp017ct_beamforming_micfilter_2_filter_2_fcy;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY"); 
                }
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY */

        /// <summary>
        /// Accepts non-null strings of up to 7 characters, the GAIN payload width; longer ones are
        /// ignored without an error.
        /// </summary>
        public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN)
                {
                    string timp017ct_beamforming_micfilter_2_filter_2_gain = value;
					
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(timp017ct_beamforming_micfilter_2_filter_2_gain))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = timp017ct_beamforming_micfilter_2_filter_2_gain;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN"); 
                }
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN */

        /// <summary>
        /// Accepts non-null strings of up to 7 characters; a longer string keeps the old SLOPE.
        /// </summary>
        public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE)
                {
                    string timp017ct_beamforming_micfilter_2_filter_2_slope = value;
					
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(timp017ct_beamforming_micfilter_2_filter_2_slope))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp017ct_beamforming_micfilter_2_filter_2_slope;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE"); 
                }
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE */

        /// <summary>
        /// Limited to 3 characters, so a value such as "12.5" (4 characters) is ignored and the old
        /// SFT stays.
        /// </summary>
        public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT)
                {
                    string timp017ct_beamforming_micfilter_2_filter_2_sft = value;
					
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT(timp017ct_beamforming_micfilter_2_filter_2_sft))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT = timp017ct_beamforming_micfilter_2_filter_2_sft;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT"); 
                }
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT */

        /// <summary>
        /// Accepts non-null strings of up to 7 characters, matching the BW payload width.
        /// </summary>
        public string TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW)
                {
                    string timp017ct_beamforming_micfilter_2_filter_2_bw = value;
					
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW(timp017ct_beamforming_micfilter_2_filter_2_bw))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW = timp017ct_beamforming_micfilter_2_filter_2_bw;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW"); 
                }
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW */

        /// <summary>
        /// Values above 2 are clamped to 2, so 5 is stored as 2; 0, 1 and 2 are stored as given.
        /// </summary>
        public byte TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE)
                {
                    byte timp017ct_beamforming_micfilter_2_filter_2_enable = value;
					
                    if (timp017ct_beamforming_micfilter_2_filter_2_enable > 2)
                    {
                        timp017ct_beamforming_micfilter_2_filter_2_enable = 2;
                    }
                    if (timp017ct_beamforming_micfilter_2_filter_2_enable < 0)
                    {
                        timp017ct_beamforming_micfilter_2_filter_2_enable = 0;
                    }
                    if (IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(timp017ct_beamforming_micfilter_2_filter_2_enable))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp017ct_beamforming_micfilter_2_filter_2_enable;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE"); 
                }
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE */

        /// <summary>
        /// Values above 4294967040 are lowered to 4294967040, so uint.MaxValue (4294967295) is
        /// stored as 4294967040.
        /// </summary>
        public uint ID 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.ID;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.ID)
                {
                    uint id = value;
					
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    // Always passes after the clamp, so any uint ends up stored in some form.
                    if (IsValidID(id))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.ID = id;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("ID"); 
                }
            }
        } /* ID */

        /// <summary>
        /// Accepts non-null strings of up to 255 characters, matching the struct's fixed size. It
        /// is not written to any config string, macro string or payload here.
        /// </summary>
        public string RmrLabel 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.RmrLabel;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.RmrLabel)
                {
                    string rmrlabel = value;
					
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.RmrLabel = rmrlabel;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrLabel"); 
                }
            }
        } /* RmrLabel */

        /// <summary>
        /// Same 255-character rule as RmrLabel, and likewise absent from every EPA output.
        /// </summary>
        public string RmrType 
        {
            get 
            {
                return this._TIMP017CT_Beamforming_MicFILTER_2.RmrType;
            }

            set 
            {
                if (value != this._TIMP017CT_Beamforming_MicFILTER_2.RmrType)
                {
                    string rmrtype = value;
					
                    if (IsValidRmrType(rmrtype))
                    {
                        this._TIMP017CT_Beamforming_MicFILTER_2.RmrType = rmrtype;
                    }
                }
                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType"); 
                }
            }
        } /* RmrType */

        /// <summary>
        /// The parameter numbers 1 to 7 of the filter fields match the case labels in
        /// GetEPAMacroString and the numbers GetEPAConfigString writes on each line.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber 
        {
            get 
            {
                return 01;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber */

        /// <summary>
        /// The MaxParameterSize values are the field widths in the command payload;
        /// GetEPAPayloadLength sums them.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize 
        {
            get 
            {
                return 03;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize */

        /// <summary>
        /// The PropertyIDs of the seven filter fields run consecutively from 3260 to 3266.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID 
        {
            get 
            {
                return 3260;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber 
        {
            get 
            {
                return 02;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber */

        /// <summary>
        /// Also the length limit enforced by the FCY validator and the width the FCY string is
        /// NUL-padded to.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize 
        {
            get 
            {
                return 10;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID 
        {
            get 
            {
                return 3261;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber 
        {
            get 
            {
                return 03;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber */

        /// <summary>
        /// Same 7-character width as the GAIN validator and the struct's GAIN member.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize 
        {
            get 
            {
                return 07;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID 
        {
            get 
            {
                return 3262;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber 
        {
            get 
            {
                return 04;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize 
        {
            get 
            {
                return 07;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID 
        {
            get 
            {
                return 3263;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber 
        {
            get 
            {
                return 05;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber */

        /// <summary>
        /// Width 3, equal to the SFT length limit and its ByValTStr size.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize 
        {
            get 
            {
                return 03;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID 
        {
            get 
            {
                return 3264;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber 
        {
            get 
            {
                return 06;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize 
        {
            get 
            {
                return 07;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID 
        {
            get 
            {
                return 3265;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber 
        {
            get 
            {
                return 07;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber */

        /// <summary>
        /// Width passed to C1Packet when the ENABLE byte is encoded and decoded.
        /// </summary>
        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize 
        {
            get 
            {
                return 06;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize */

        public static uint TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID 
        {
            get 
            {
                return 3266;
            }
        } /* TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID */

        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0. None of them has a
        /// case in the macro switch or a slot in the command payload.
        /// </summary>
        public static uint ID_ParameterNumber 
        {
            get 
            {
                return 00;
            }
        } /* ID_ParameterNumber */

        public static uint ID_MaxParameterSize 
        {
            get 
            {
                return 00;
            }
        } /* ID_MaxParameterSize */

        public static uint ID_PropertyID 
        {
            get 
            {
                return 5480;
            }
        } /* ID_PropertyID */

        public static uint RmrLabel_ParameterNumber 
        {
            get 
            {
                return 00;
            }
        } /* RmrLabel_ParameterNumber */

        public static uint RmrLabel_MaxParameterSize 
        {
            get 
            {
                return 00;
            }
        } /* RmrLabel_MaxParameterSize */

        /// <summary>
        /// RmrLabel and RmrType use 65538 and 65539, apart from the 3260 to 3266 run of the filter
        /// fields.
        /// </summary>
        public static uint RmrLabel_PropertyID 
        {
            get 
            {
                return 65538;
            }
        } /* RmrLabel_PropertyID */

        public static uint RmrType_ParameterNumber 
        {
            get 
            {
                return 00;
            }
        } /* RmrType_ParameterNumber */

        public static uint RmrType_MaxParameterSize 
        {
            get 
            {
                return 00;
            }
        } /* RmrType_MaxParameterSize */

        public static uint RmrType_PropertyID 
        {
            get 
            {
                return 65539;
            }
        } /* RmrType_PropertyID */

        /// <summary>
        /// Resets every value through its setter: the bytes and ID to 0, the strings to empty. With
        /// notifications on, calling it on a live object raises PropertyChanged for all ten
        /// properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = 0;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY = "";
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = "";
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = "";
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT = "";
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW = "";
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0;
            // 0 is in range, so a fresh object reports ID 0 and its config prefix starts as
            // "12,0,".
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        } /* SetDefaultValues */

        /// <summary>
        /// Copies the ten values in declaration order through the setters, so each one raises its
        /// own PropertyChanged. The source's values already meet the same checks, so none is
        /// clamped or dropped.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_MicFILTER_2 timp017ct_beamforming_micfilter_2)
        {
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = timp017ct_beamforming_micfilter_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY = timp017ct_beamforming_micfilter_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = timp017ct_beamforming_micfilter_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp017ct_beamforming_micfilter_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT = timp017ct_beamforming_micfilter_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW = timp017ct_beamforming_micfilter_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp017ct_beamforming_micfilter_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            this.ID = timp017ct_beamforming_micfilter_2.ID;
            this.RmrLabel = timp017ct_beamforming_micfilter_2.RmrLabel;
            this.RmrType = timp017ct_beamforming_micfilter_2.RmrType;
        } /* SetValues */

        /// <summary>
        /// Compares the stored struct members directly rather than the properties. String
        /// comparison is ordinal, so "ABC" and "abc" differ. No string receiver can be null,
        /// because the constructor seeds each one and the setters reject null.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017CT_Beamforming_MicFILTER_2 && 
                this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.ID.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.ID) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.RmrLabel.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.RmrLabel) &&
                this._TIMP017CT_Beamforming_MicFILTER_2.RmrType.Equals(((CTIMP017CT_Beamforming_MicFILTER_2)other)._TIMP017CT_Beamforming_MicFILTER_2.RmrType);
        } /* Equals */

        public override int GetHashCode()
        {
            return base.GetHashCode();
        } /* GetHashCode */

        public virtual bool IsValid()
        {
            return IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE) ||
                IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY(this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY) ||
                IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN) ||
                IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE) ||
                IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT(this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT) ||
                IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW(this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW) ||
                IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(this._TIMP017CT_Beamforming_MicFILTER_2.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE) ||
                IsValidID(this._TIMP017CT_Beamforming_MicFILTER_2.ID) ||
                IsValidRmrLabel(this._TIMP017CT_Beamforming_MicFILTER_2.RmrLabel) ||
                IsValidRmrType(this._TIMP017CT_Beamforming_MicFILTER_2.RmrType);
        } /* IsValid */

        /// <summary>
        /// Builds the line prefix "12,&lt;ID&gt;," and appends the seven parameter lines; for ID 5
        /// the prefix is "12,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 12 is the same sub-block number that GetEPAMacroString tests and
            // GetEPAGroupConfigString writes.
            string configBeginning = string.Format("{0},{1},", 12, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        } /* GetEPAConfigString */

        /// <summary>
        /// Appends and never overwrites. Each of the seven lines is the prefix, then sub-block 12,
        /// the parameter number 1 to 7 and the current value, ending in CRLF. With prefix "12,5,"
        /// and TYPE 3 the first line is "12,5,12,1,3\r\n". Strings are written as they are, so an
        /// empty FCY gives "12,5,12,2," and then CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 1, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 2, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 3, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 4, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 5, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 6, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, 7, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE);
        } /* GetEPAConfigString */

        /// <summary>
        /// Replaces configString rather than appending, and has no trailing comma: ID 5 gives
        /// "12,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 12, this.ID);
        } /* GetEPAGroupConfigString */

        /// <summary>
        /// Clears macrostring first, so a sub-block other than 12 or a parameter number outside 1
        /// to 7 returns an empty string. On a match the result is the prefix, a comma and the
        /// field's text. subBlockNumber and parameterNumber only select the field and do not appear
        /// in the result. For prefix "P", sub-block 12, parameter 3 and GAIN "-6", the result is
        /// "P,-6".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string prefixAndCommands = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if(subBlockNumber == 12)
            {
                switch (parameterNumber)
                {
                    case 01:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE);
                        break;
					
                    case 02:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY);
                        break;
					
                    case 03:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN);
                        break;
					
                    case 04:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE);
                        break;
					
                    case 05:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT);
                        break;
					
                    case 06:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW);
                        break;
					
                    case 07:
                        macrostring = string.Format("{0},{1}", prefix, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE);
                        break;
					
                    default:
                        break;
                } /* switch */
            }
        } /* GetEPAMacroString */

        /// <summary>
        /// Adds the seven filter widths and ID's zero width: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43,
        /// written as "43". It reads only the static sizes and never the current values, so every
        /// instance gives the same result.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length =   TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize +
                            TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize +
                            TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize +
                            TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize +
                            TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize +
                            TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize +
                            TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize +
                            ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
        } /* GetEPAPayloadLength */

        /// <summary>
        /// Appends the seven filter fields in parameter order. SetEPACommandPayload reads them back
        /// in exactly this order, so the two methods must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the value, for example 2 for
            // TYPE 11; the width is TYPE's MaxParameterSize of 3.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE, TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
            // The string fields are padded with NULs to their fixed widths.
            payload = payload + this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY.PadRight((int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
            // PadRight only lengthens, and the setters keep every string within its width, so each
            // segment comes out exactly that wide: GAIN "-3.5" plus 3 NULs is 7 characters.
            payload = payload + this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
            payload = payload + this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
            payload = payload + this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT.PadRight((int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
            payload = payload + this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW.PadRight((int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
            // Encoded like TYPE but with width 6; a value of 1 passes a digit count of 1.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE, TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
        } /* GetEPACommandPayload */

        /// <summary>
        /// Decodes a payload laid out as GetEPACommandPayload writes it, moving currentIndex from 0
        /// through the fields in parameter order. Each value goes through its setter, so TYPE above
        /// 11 becomes 11, ENABLE above 2 becomes 2, and each set raises PropertyChanged. A payload
        /// too short for a field makes Substring throw ArgumentOutOfRangeException, and the fields
        /// decoded before it keep their new values.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Decoding begins at the first character, so TYPE must be the first thing in the
            // string.
            int currentIndex = 0;
            // currentIndex is passed by ref, and the FCY slice starts wherever C1Packet leaves it.
            // Convert.ToByte throws an OverflowException if the parsed number does not fit in a
            // byte.
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
            // Trim('\0') strips NUL padding from both ends, so a 10-character slice of "1000" plus
            // six NULs yields "1000". The result is at most 10 characters and always passes the
            // FCY check.
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY = (payload.Substring(currentIndex, (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize)).Trim('\0');
            // The string fields advance the index by hand by their full width, however many of
            // those characters were real text.
            currentIndex += (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN = (payload.Substring(currentIndex, (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize)).Trim('\0');
            currentIndex += (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE = (payload.Substring(currentIndex, (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize)).Trim('\0');
            currentIndex += (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT = (payload.Substring(currentIndex, (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize)).Trim('\0');
            currentIndex += (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize;
            // The five string fields take 10 + 7 + 7 + 3 + 7 = 34 characters in total before
            // ENABLE.
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW = (payload.Substring(currentIndex, (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize)).Trim('\0');
            currentIndex += (int)TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize;
            // Read last, from the position after BW, with width 6.
            this.TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentIndex, TIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        } /* SetEPACommandPayload */

        /// <summary>
        /// The default argument true turns notifications back on. Nothing is raised afterwards for
        /// changes made while they were off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
        } /* SetSendNotification */

        /// <summary>
        /// Accepts 0 through 11 inclusive. The TYPE setter clamps before calling it, so no value
        /// passed from the setter is rejected.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE(byte timp017ct_beamforming_micfilter_2_filter_2_type)
        {
            bool isValid = true;

            if (timp017ct_beamforming_micfilter_2_filter_2_type < 0 || timp017ct_beamforming_micfilter_2_filter_2_type > 11)
            {
                isValid = false;
            }
            else if (timp017ct_beamforming_micfilter_2_filter_2_type % 1 != 0 && timp017ct_beamforming_micfilter_2_filter_2_type != 11)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_TYPE */

        /// <summary>
        /// Rejects null and strings longer than 10 characters; the empty string passes, and it is
        /// the default value.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY(string timp017ct_beamforming_micfilter_2_filter_2_fcy)
        {
            bool isValid = true;

            if (timp017ct_beamforming_micfilter_2_filter_2_fcy == null || timp017ct_beamforming_micfilter_2_filter_2_fcy.Length < 0 || timp017ct_beamforming_micfilter_2_filter_2_fcy.Length > 10)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_FCY */

        /// <summary>
        /// Same rule with a limit of 7 characters, equal to the GAIN payload width.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN(string timp017ct_beamforming_micfilter_2_filter_2_gain)
        {
            bool isValid = true;

            if (timp017ct_beamforming_micfilter_2_filter_2_gain == null || timp017ct_beamforming_micfilter_2_filter_2_gain.Length < 0 || timp017ct_beamforming_micfilter_2_filter_2_gain.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_GAIN */

        /// <summary>
        /// Same rule with a limit of 7 characters.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE(string timp017ct_beamforming_micfilter_2_filter_2_slope)
        {
            bool isValid = true;

            if (timp017ct_beamforming_micfilter_2_filter_2_slope == null || timp017ct_beamforming_micfilter_2_filter_2_slope.Length < 0 || timp017ct_beamforming_micfilter_2_filter_2_slope.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SLOPE */

        /// <summary>
        /// Same rule with a limit of 3 characters.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT(string timp017ct_beamforming_micfilter_2_filter_2_sft)
        {
            bool isValid = true;

            if (timp017ct_beamforming_micfilter_2_filter_2_sft == null || timp017ct_beamforming_micfilter_2_filter_2_sft.Length < 0 || timp017ct_beamforming_micfilter_2_filter_2_sft.Length > 3)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_SFT */

        /// <summary>
        /// Same rule with a limit of 7 characters.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW(string timp017ct_beamforming_micfilter_2_filter_2_bw)
        {
            bool isValid = true;

            if (timp017ct_beamforming_micfilter_2_filter_2_bw == null || timp017ct_beamforming_micfilter_2_filter_2_bw.Length < 0 || timp017ct_beamforming_micfilter_2_filter_2_bw.Length > 7)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_BW */

        /// <summary>
        /// Accepts 0, 1 and 2, the range the ENABLE setter clamps into.
        /// </summary>
        protected bool IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE(byte timp017ct_beamforming_micfilter_2_filter_2_enable)
        {
            bool isValid = true;

            if (timp017ct_beamforming_micfilter_2_filter_2_enable < 0 || timp017ct_beamforming_micfilter_2_filter_2_enable > 2)
            {
                isValid = false;
            }
            else if (timp017ct_beamforming_micfilter_2_filter_2_enable % 1 != 0 && timp017ct_beamforming_micfilter_2_filter_2_enable != 2)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidTIMP017CT_Beamforming_MicFILTER_2_FILTER_2_ENABLE */

        /// <summary>
        /// Accepts every uint up to 4294967040, the same cap the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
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
        } /* IsValidID */

        /// <summary>
        /// Fails on null or more than 255 characters; empty passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidRmrLabel */

        /// <summary>
        /// Fails on null or more than 255 characters; empty passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }

            return isValid;
        } /* IsValidRmrType */

        /// <summary>
        /// Being virtual, a derived class can override its add and remove accessors; it is raised
        /// only through OnPropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before the null check, so an unsubscribe on another
        /// thread between the check and the call cannot leave a null delegate to invoke. It checks
        /// _SendNotification again, so a direct call from a derived class is also silenced when
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged; 

            if (handler != null && this._SendNotification)
            {
                // The name passed in is the public property's name, so a listener can tell which
                // property to refresh.
                handler(this, new PropertyChangedEventArgs(name));
            }
        } /* OnPropertyChanged */
    } /* CTIMP017CT_Beamforming_MicFILTER_2 */
}
