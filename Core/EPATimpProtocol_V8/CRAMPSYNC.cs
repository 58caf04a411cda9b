/*
 * Holds one parameter record of nine protocol values plus an ID and two text labels, keeping the
 * values in a private struct behind properties. Each numeric setter first clamps the value to a
 * fixed range, then checks it with a matching IsValid method before storing it. Each setter also
 * raises PropertyChanged unless notifications are muted. The record is written out as
 * comma-separated config lines, single macro values, a declared payload length, and a command
 * payload string. SetEPACommandPayload reads the payload back in the same field order, using each
 * "L" number as the character count of the text field that follows it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Editable record whose public setters clamp and validate input. Equals compares the stored
    /// field values.
    /// </summary>
    public class CRAMPSYNC : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Getters read it directly, while setters write to it
        /// only after clamping and validation pass.
        /// </summary>
        private SRAMPSYNC _RAMPSYNC;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Mutes or unmutes change events for all setters at once. SetSendNotification changes it,
        /// and both the setters and OnPropertyChanged check it.
        /// </summary>
        protected bool _SendNotification = true;

        #region Marshal Structures

        /// <summary>
        /// Sequential layout with Pack=1 keeps the fields in declared order with no padding when
        /// marshalled. CharSet.Auto lets the platform choose how the string fields are marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        struct SRAMPSYNC
        {
            public Decimal RAMPSYNC_EPT;
            public Decimal RAMPSYNC_EPN;
            public Decimal RAMPSYNC_GNL;
            public string RAMPSYNC_GN;
            public Decimal RAMPSYNC_PVGL;
            public string RAMPSYNC_PVG;
            public Decimal RAMPSYNC_PVR;
            public Decimal RAMPSYNC_MSGL;
            public string RAMPSYNC_MSG;
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion // Marshal Structures

        #region Constructor/Destructor

        /// <summary>
        /// Fills the struct with defaults through the normal setters. No handler can be attached
        /// yet, so no events are seen during construction.
        /// </summary>
        public CRAMPSYNC() 
        {
            // Puts empty text in the string fields before SetDefaultValues runs, so they are never
            // null even if a subclass overrides SetDefaultValues without setting them.
            _RAMPSYNC.RAMPSYNC_GN = String.Empty;
            _RAMPSYNC.RAMPSYNC_PVG = String.Empty;
            _RAMPSYNC.RAMPSYNC_MSG = String.Empty;
            _RAMPSYNC.RmrLabel = String.Empty;
            _RAMPSYNC.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies every field from the source through
        /// the setters, so each copied value is clamped and validated again. A null argument throws
        /// NullReferenceException in SetValues.
        /// </summary>
        public CRAMPSYNC(CRAMPSYNC rampsync) : this() 
        {  
            SetValues(rampsync);
        }       

        ~CRAMPSYNC()
        {
        }

        #endregion // Constructor/Destructor

        #region Properties

        /// <summary>
        /// Numeric property with a stored range of -9.000 to 99.000 and at most two decimal places,
        /// as enforced by IsValidRAMPSYNC_EPT.
        /// </summary>
        public Decimal RAMPSYNC_EPT
        {
            get { return _RAMPSYNC.RAMPSYNC_EPT; }
            set 
            { 
                // Clamping and validation run only when the value differs. Decimal equality
                // ignores scale, so assigning 1.50 over a stored 1.5 changes nothing.
                if (value != _RAMPSYNC.RAMPSYNC_EPT) 
                {
                    Decimal rampsync_ept = value;

                    // Out-of-range input is clamped rather than rejected. For example, 150 becomes
                    // 99.000 and passes validation, and -20 becomes -9.000.
                    if (rampsync_ept > 99.000M)
                    {
                        rampsync_ept = 99.000M;
                    }
                    if (rampsync_ept < -9.000M)
                    {
                        rampsync_ept = -9.000M;
                    }
                    // In-range input can still fail here on precision. For example, 1.234 scales
                    // to 1234, which is not a multiple of 10, so the old value stays.
                    if (IsValidRAMPSYNC_EPT(rampsync_ept))
                    {
                        _RAMPSYNC.RAMPSYNC_EPT = rampsync_ept;
                    }  
                }
                // The event fires whether the value was stored, clamped, rejected or unchanged, so
                // listeners cannot use it to tell that a value changed.
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_EPT");
            }
        }

        public Decimal RAMPSYNC_EPN
        {
            get { return _RAMPSYNC.RAMPSYNC_EPN; }
            set 
            { 
                if (value != _RAMPSYNC.RAMPSYNC_EPN) 
                {
                    Decimal rampsync_epn = value;

                    // Same clamp-then-validate pattern with a range of -999.000 to 9999.000. The
                    // same range applies to GNL, PVGL and MSGL.
                    if (rampsync_epn > 9999.000M)
                    {
                        rampsync_epn = 9999.000M;
                    }
                    if (rampsync_epn < -999.000M)
                    {
                        rampsync_epn = -999.000M;
                    }
                    if (IsValidRAMPSYNC_EPN(rampsync_epn))
                    {
                        _RAMPSYNC.RAMPSYNC_EPN = rampsync_epn;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_EPN");
            }
        }

        /// <summary>
        /// SetEPACommandPayload uses this value as the character count of RAMPSYNC_GN, so a change
        /// here changes how many characters are read for that text.
        /// </summary>
        public Decimal RAMPSYNC_GNL
        {
            get { return _RAMPSYNC.RAMPSYNC_GNL; }
            set 
            { 
                if (value != _RAMPSYNC.RAMPSYNC_GNL) 
                {
                    Decimal rampsync_gnl = value;

                    if (rampsync_gnl > 9999.000M)
                    {
                        rampsync_gnl = 9999.000M;
                    }
                    if (rampsync_gnl < -999.000M)
                    {
                        rampsync_gnl = -999.000M;
                    }
                    if (IsValidRAMPSYNC_GNL(rampsync_gnl))
                    {
                        _RAMPSYNC.RAMPSYNC_GNL = rampsync_gnl;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_GNL");
            }
        }

        public string RAMPSYNC_GN
        {
            get { return _RAMPSYNC.RAMPSYNC_GN; }
            set 
            { 
                // A null assignment differs from the stored text but fails IsValidRAMPSYNC_GN, so
                // the old text is kept and only the event fires.
                if (value != _RAMPSYNC.RAMPSYNC_GN) 
                {
                    string rampsync_gn = value;

                    if (IsValidRAMPSYNC_GN(rampsync_gn))
                    {
                        _RAMPSYNC.RAMPSYNC_GN = rampsync_gn;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_GN");
            }
        }

        public Decimal RAMPSYNC_PVGL
        {
            get { return _RAMPSYNC.RAMPSYNC_PVGL; }
            set 
            { 
                if (value != _RAMPSYNC.RAMPSYNC_PVGL) 
                {
                    Decimal rampsync_pvgl = value;

                    if (rampsync_pvgl > 9999.000M)
                    {
                        rampsync_pvgl = 9999.000M;
                    }
                    if (rampsync_pvgl < -999.000M)
                    {
                        rampsync_pvgl = -999.000M;
                    }
                    if (IsValidRAMPSYNC_PVGL(rampsync_pvgl))
                    {
                        _RAMPSYNC.RAMPSYNC_PVGL = rampsync_pvgl;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_PVGL");
            }
        }

        public string RAMPSYNC_PVG
        {
            get { return _RAMPSYNC.RAMPSYNC_PVG; }
            set 
            { 
                if (value != _RAMPSYNC.RAMPSYNC_PVG) 
                {
                    string rampsync_pvg = value;

                    if (IsValidRAMPSYNC_PVG(rampsync_pvg))
                    {
                        _RAMPSYNC.RAMPSYNC_PVG = rampsync_pvg;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_PVG");
            }
        }

        /// <summary>
        /// Widest numeric field, clamped to -999999999.000 to 9999999999.000, and it has the
        /// largest payload width of 10.
        /// </summary>
        public Decimal RAMPSYNC_PVR
        {
            get { return _RAMPSYNC.RAMPSYNC_PVR; }
            set 
            { 
                if (value != _RAMPSYNC.RAMPSYNC_PVR) 
                {
                    Decimal rampsync_pvr = value;

                    if (rampsync_pvr > 9999999999.000M)
                    {
                        rampsync_pvr = 9999999999.000M;
                    }
                    if (rampsync_pvr < -999999999.000M)
                    {
                        rampsync_pvr = -999999999.000M;
                    }
                    if (IsValidRAMPSYNC_PVR(rampsync_pvr))
                    {
                        _RAMPSYNC.RAMPSYNC_PVR = rampsync_pvr;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_PVR");
            }
        }

        public Decimal RAMPSYNC_MSGL
        {
            get { return _RAMPSYNC.RAMPSYNC_MSGL; }
            set 
            { 
                if (value != _RAMPSYNC.RAMPSYNC_MSGL) 
                {
                    Decimal rampsync_msgl = value;

                    if (rampsync_msgl > 9999.000M)
                    {
                        rampsync_msgl = 9999.000M;
                    }
                    if (rampsync_msgl < -999.000M)
                    {
                        rampsync_msgl = -999.000M;
                    }
                    if (IsValidRAMPSYNC_MSGL(rampsync_msgl))
                    {
                        _RAMPSYNC.RAMPSYNC_MSGL = rampsync_msgl;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_MSGL");
            }
        }

        public string RAMPSYNC_MSG
        {
            get { return _RAMPSYNC.RAMPSYNC_MSG; }
            set 
            { 
                if (value != _RAMPSYNC.RAMPSYNC_MSG) 
                {
                    string rampsync_msg = value;

                    if (IsValidRAMPSYNC_MSG(rampsync_msg))
                    {
                        _RAMPSYNC.RAMPSYNC_MSG = rampsync_msg;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RAMPSYNC_MSG");
            }
        }

        public UInt32 ID
        {
            get { return _RAMPSYNC.ID; }
            set 
            { 
                if (value != _RAMPSYNC.ID) 
                {
                    UInt32 id = value;

                    // UInt32 values above this cap are lowered to it. For example, UInt32.MaxValue
                    // is stored as 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }
                    if (IsValidID(id))
                    {
                        _RAMPSYNC.ID = id;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Free text of up to 255 characters. Null is rejected and the old value is kept.
        /// </summary>
        public string RmrLabel
        {
            get { return _RAMPSYNC.RmrLabel; }
            set 
            { 
                if (value != _RAMPSYNC.RmrLabel) 
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _RAMPSYNC.RmrLabel = rmrlabel;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _RAMPSYNC.RmrType; }
            set 
            { 
                if (value != _RAMPSYNC.RmrType) 
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _RAMPSYNC.RmrType = rmrtype;
                    }  
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        #endregion // Properties

        #region Public Definitions

        /// <summary>
        /// For each field, the ParameterNumber matches the index written in config lines and
        /// selected in GetEPAMacroString. The MaxParameterSize values are the widths summed in
        /// GetEPAPayloadLength and passed to C1Packet when numbers are packed or parsed. Text
        /// fields have size 0 because their length is carried by the preceding "L" number.
        /// </summary>
        public static UInt32 RAMPSYNC_EPT_ParameterNumber { get { return 0; } }
        public static UInt32 RAMPSYNC_EPT_MaxParameterSize { get { return 2; } }
        public static UInt32 RAMPSYNC_EPT_PropertyID { get { return 5222; } }
        public static UInt32 RAMPSYNC_EPN_ParameterNumber { get { return 1; } }
        public static UInt32 RAMPSYNC_EPN_MaxParameterSize { get { return 4; } }
        public static UInt32 RAMPSYNC_EPN_PropertyID { get { return 5223; } }
        public static UInt32 RAMPSYNC_GNL_ParameterNumber { get { return 2; } }
        public static UInt32 RAMPSYNC_GNL_MaxParameterSize { get { return 4; } }
        public static UInt32 RAMPSYNC_GNL_PropertyID { get { return 5224; } }
        public static UInt32 RAMPSYNC_GN_ParameterNumber { get { return 3; } }
        public static UInt32 RAMPSYNC_GN_MaxParameterSize { get { return 0; } }
        public static UInt32 RAMPSYNC_GN_PropertyID { get { return 5225; } }
        public static UInt32 RAMPSYNC_PVGL_ParameterNumber { get { return 4; } }
        public static UInt32 RAMPSYNC_PVGL_MaxParameterSize { get { return 4; } }
        public static UInt32 RAMPSYNC_PVGL_PropertyID { get { return 5226; } }
        public static UInt32 RAMPSYNC_PVG_ParameterNumber { get { return 5; } }
        public static UInt32 RAMPSYNC_PVG_MaxParameterSize { get { return 0; } }
        public static UInt32 RAMPSYNC_PVG_PropertyID { get { return 5227; } }
        public static UInt32 RAMPSYNC_PVR_ParameterNumber { get { return 6; } }
        public static UInt32 RAMPSYNC_PVR_MaxParameterSize { get { return 10; } }
        public static UInt32 RAMPSYNC_PVR_PropertyID { get { return 5228; } }
        public static UInt32 RAMPSYNC_MSGL_ParameterNumber { get { return 7; } }
        public static UInt32 RAMPSYNC_MSGL_MaxParameterSize { get { return 4; } }
        public static UInt32 RAMPSYNC_MSGL_PropertyID { get { return 5229; } }
        public static UInt32 RAMPSYNC_MSG_ParameterNumber { get { return 8; } }
        public static UInt32 RAMPSYNC_MSG_MaxParameterSize { get { return 0; } }
        public static UInt32 RAMPSYNC_MSG_PropertyID { get { return 5230; } }
        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and size 0. None of them is
        /// written as a config line or packed into the command payload.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        #endregion // Public Definitions

        #region Public Interface

        /// <summary>
        /// Resets every field through its setter, so each reset raises an event when notifications
        /// are on and someone is listening. It is virtual so subclasses can supply other defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            RAMPSYNC_EPT = 0.000M;
            RAMPSYNC_EPN = 0.000M;
            RAMPSYNC_GNL = 0.000M;
            RAMPSYNC_GN = "";
            RAMPSYNC_PVGL = 0.000M;
            RAMPSYNC_PVG = "";
            RAMPSYNC_PVR = 0.000M;
            RAMPSYNC_MSGL = 0.000M;
            RAMPSYNC_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the public setters, so the target's clamping, validation and events apply
        /// to every copied value. It does not copy any subscribers to PropertyChanged.
        /// </summary>
        public void SetValues(CRAMPSYNC rampsync)
        {
            RAMPSYNC_EPT = rampsync.RAMPSYNC_EPT;
            RAMPSYNC_EPN = rampsync.RAMPSYNC_EPN;
            RAMPSYNC_GNL = rampsync.RAMPSYNC_GNL;
            RAMPSYNC_GN = rampsync.RAMPSYNC_GN;
            RAMPSYNC_PVGL = rampsync.RAMPSYNC_PVGL;
            RAMPSYNC_PVG = rampsync.RAMPSYNC_PVG;
            RAMPSYNC_PVR = rampsync.RAMPSYNC_PVR;
            RAMPSYNC_MSGL = rampsync.RAMPSYNC_MSGL;
            RAMPSYNC_MSG = rampsync.RAMPSYNC_MSG;
            ID = rampsync.ID;
            RmrLabel = rampsync.RmrLabel;
            RmrType = rampsync.RmrType;
        }

        /// <summary>
        /// Compares all twelve stored fields directly, without going through the properties. Text
        /// comparison is by content, and decimal comparison ignores scale. Any object that is not a
        /// CRAMPSYNC is never equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CRAMPSYNC)
            {
                if (this._RAMPSYNC.RAMPSYNC_EPT != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_EPT) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_EPN != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_EPN) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_GNL != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_GNL) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_GN != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_GN) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_PVGL != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_PVGL) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_PVG != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_PVG) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_PVR != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_PVR) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_MSGL != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_MSGL) { return false; }
                if (this._RAMPSYNC.RAMPSYNC_MSG != ((CRAMPSYNC)other)._RAMPSYNC.RAMPSYNC_MSG) { return false; }
                if (this._RAMPSYNC.ID != ((CRAMPSYNC)other)._RAMPSYNC.ID) { return false; }
                if (this._RAMPSYNC.RmrLabel != ((CRAMPSYNC)other)._RAMPSYNC.RmrLabel) { return false; }
                if (this._RAMPSYNC.RmrType != ((CRAMPSYNC)other)._RAMPSYNC.RmrType) { return false; }
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {     
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidRAMPSYNC_EPT(_RAMPSYNC.RAMPSYNC_EPT) ||
                IsValidRAMPSYNC_EPN(_RAMPSYNC.RAMPSYNC_EPN) ||
                IsValidRAMPSYNC_GNL(_RAMPSYNC.RAMPSYNC_GNL) ||
                IsValidRAMPSYNC_GN(_RAMPSYNC.RAMPSYNC_GN) ||
                IsValidRAMPSYNC_PVGL(_RAMPSYNC.RAMPSYNC_PVGL) ||
                IsValidRAMPSYNC_PVG(_RAMPSYNC.RAMPSYNC_PVG) ||
                IsValidRAMPSYNC_PVR(_RAMPSYNC.RAMPSYNC_PVR) ||
                IsValidRAMPSYNC_MSGL(_RAMPSYNC.RAMPSYNC_MSGL) ||
                IsValidRAMPSYNC_MSG(_RAMPSYNC.RAMPSYNC_MSG) ||
                IsValidID(_RAMPSYNC.ID) ||
                IsValidRmrLabel(_RAMPSYNC.RmrLabel) ||
                IsValidRmrType(_RAMPSYNC.RmrType));
        }

        /// <summary>
        /// Builds the line prefix "0,&lt;ID&gt;," and delegates, so every line carries the record's
        /// ID.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (UInt16) 0, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so the caller must start it at empty
        /// or at earlier content. It writes one line per parameter 0 through 8, each ending in
        /// CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Format is prefix, sub-block 0, parameter number, then value. For example, with ID 7
            // and EPT 0.000 the line is "0,7,0,0,0.000" followed by CRLF, assuming a period as the
            // decimal separator.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 0, RAMPSYNC_EPT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 1, RAMPSYNC_EPN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 2, RAMPSYNC_GNL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 3, RAMPSYNC_GN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 4, RAMPSYNC_PVGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 5, RAMPSYNC_PVG);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 6, RAMPSYNC_PVR);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 7, RAMPSYNC_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16) 0, (UInt16) 8, RAMPSYNC_MSG);
        }

        /// <summary>
        /// Replaces configString with "0,&lt;ID&gt;". For example, ID 12 gives "0,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16) 0, ID);
        }

        /// <summary>
        /// Produces "&lt;prefix&gt;,&lt;value&gt;" for one parameter. For example, prefix "M" with
        /// parameter 3 and GN "abc" gives "M,abc".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 0 or any parameter number above 8 leaves
            // an empty string.
            macrostring = String.Empty;

            String paramID = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0)
            {
        	    if (parameterNumber == 0)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_EPT); return;
                }
        	    if (parameterNumber == 1)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_EPN); return;
                }
        	    if (parameterNumber == 2)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_GNL); return;
                }
        	    if (parameterNumber == 3)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_GN); return;
                }
        	    if (parameterNumber == 4)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_PVGL); return;
                }
        	    if (parameterNumber == 5)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_PVG); return;
                }
        	    if (parameterNumber == 6)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_PVR); return;
                }
        	    if (parameterNumber == 7)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_MSGL); return;
                }
        	    if (parameterNumber == 8)
                {
                    macrostring = String.Format("{0},{1}", prefix, RAMPSYNC_MSG); return;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths 2+4+4+0+4+0+10+4+0+0, which gives "28". The text fields add
        /// nothing, so the result does not grow with the actual text lengths.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 
                RAMPSYNC_EPT_MaxParameterSize + 
                RAMPSYNC_EPN_MaxParameterSize + 
                RAMPSYNC_GNL_MaxParameterSize + 
                RAMPSYNC_GN_MaxParameterSize + 
                RAMPSYNC_PVGL_MaxParameterSize + 
                RAMPSYNC_PVG_MaxParameterSize + 
                RAMPSYNC_PVR_MaxParameterSize + 
                RAMPSYNC_MSGL_MaxParameterSize + 
                RAMPSYNC_MSG_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload in parameter-number order, which SetEPACommandPayload expects when it
        /// reads the fields back. Each number goes through C1Packet with its field width and the
        /// length of its current text form.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(RAMPSYNC_EPT, RAMPSYNC_EPT_MaxParameterSize, RAMPSYNC_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMPSYNC_EPN, RAMPSYNC_EPN_MaxParameterSize, RAMPSYNC_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMPSYNC_GNL, RAMPSYNC_GNL_MaxParameterSize, RAMPSYNC_GNL.ToString().Length);
            // Text is appended as-is with no length prefix. The reader relies on RAMPSYNC_GNL,
            // written just before it, for the character count.
            payload += RAMPSYNC_GN;
            payload += C1Packet.ConvertNumberToString(RAMPSYNC_PVGL, RAMPSYNC_PVGL_MaxParameterSize, RAMPSYNC_PVGL.ToString().Length);
            payload += RAMPSYNC_PVG;
            payload += C1Packet.ConvertNumberToString(RAMPSYNC_PVR, RAMPSYNC_PVR_MaxParameterSize, RAMPSYNC_PVR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RAMPSYNC_MSGL, RAMPSYNC_MSGL_MaxParameterSize, RAMPSYNC_MSGL.ToString().Length);
            payload += RAMPSYNC_MSG;
        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them. Each value passes
        /// through its setter, so clamping, validation and events apply to parsed input.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Cursor into payload. It is passed by ref so each number conversion can move it past
            // the characters it reads.
            int parmPos = 0;

            RAMPSYNC_EPT = C1Packet.ConvertStringToNumber(payload, ref parmPos, RAMPSYNC_EPT_MaxParameterSize);
            RAMPSYNC_EPN = C1Packet.ConvertStringToNumber(payload, ref parmPos, RAMPSYNC_EPN_MaxParameterSize);
            RAMPSYNC_GNL = C1Packet.ConvertStringToNumber(payload, ref parmPos, RAMPSYNC_GNL_MaxParameterSize);
            Int32 sz = 0;
            // The count comes from the stored property after its setter has run, so if GNL was
            // rejected, the earlier stored value sets the length. Convert.ToInt32 rounds a
            // fractional decimal to the nearest integer.
            sz = System.Convert.ToInt32(RAMPSYNC_GNL);
            // Takes exactly sz characters and trims NUL padding from both ends. For example, sz 3
            // over "ab\0" stores "ab". A negative sz or one past the end of payload throws
            // ArgumentOutOfRangeException.
            RAMPSYNC_GN = payload.Substring(parmPos, sz).Trim('\0');
            // The cursor moves by the raw width, including padding, so the next number starts at
            // the right place.
            parmPos += sz;
            RAMPSYNC_PVGL = C1Packet.ConvertStringToNumber(payload, ref parmPos, RAMPSYNC_PVGL_MaxParameterSize);
            sz = System.Convert.ToInt32(RAMPSYNC_PVGL);
            RAMPSYNC_PVG = payload.Substring(parmPos, sz).Trim('\0');
            parmPos += sz;
            RAMPSYNC_PVR = C1Packet.ConvertStringToNumber(payload, ref parmPos, RAMPSYNC_PVR_MaxParameterSize);
            RAMPSYNC_MSGL = C1Packet.ConvertStringToNumber(payload, ref parmPos, RAMPSYNC_MSGL_MaxParameterSize);
            sz = System.Convert.ToInt32(RAMPSYNC_MSGL);
            RAMPSYNC_MSG = payload.Substring(parmPos, sz).Trim('\0');
            parmPos += sz;
        }

        /// <summary>
        /// Turning this off suppresses events from every setter until it is turned back on. It does
        /// not raise a catch-up event when re-enabled.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion // Public Interface

        #region Property Validation

        /// <summary>
        /// Works in whole thousandths so it can check range and precision with integer arithmetic.
        /// </summary>
        protected bool IsValidRAMPSYNC_EPT(Decimal rampsync_ept)
        {
            bool isvalid = true;
            // Convert.ToInt64 rounds to the nearest integer with ties to even, so 1.2345 becomes
            // 1234. The range is -9000 to 99000 thousandths.
            if (System.Convert.ToInt64(rampsync_ept * 1000) < -9000 ||
                System.Convert.ToInt64(rampsync_ept * 1000) > 99000)
            {
                isvalid = false;
            }
            else if ((System.Convert.ToInt64(rampsync_ept * 1000) % 10 != 0) && rampsync_ept != 99)
            {
                // A thousandths count that is not a multiple of 10 means a nonzero third decimal
                // place. For example, 12.345 gives 12345 and fails, while 12.34 gives 12340 and
                // passes.
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRAMPSYNC_EPN(Decimal rampsync_epn)
        {
            bool isvalid = true;
            if (System.Convert.ToInt64(rampsync_epn * 1000) < -999000 ||
                System.Convert.ToInt64(rampsync_epn * 1000) > 9999000)
            {
                isvalid = false;
            }
            else if ((System.Convert.ToInt64(rampsync_epn * 1000) % 10 != 0) && rampsync_epn != 9999)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRAMPSYNC_GNL(Decimal rampsync_gnl)
        {
            bool isvalid = true;
            if (System.Convert.ToInt64(rampsync_gnl * 1000) < -999000 ||
                System.Convert.ToInt64(rampsync_gnl * 1000) > 9999000)
            {
                isvalid = false;
            }
            else if ((System.Convert.ToInt64(rampsync_gnl * 1000) % 10 != 0) && rampsync_gnl != 9999)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts any non-null text of up to 65535 characters, including empty text. The same rule
        /// applies to PVG and MSG.
        /// </summary>
        protected bool IsValidRAMPSYNC_GN(string rampsync_gn)
        {
            bool isvalid = true;
            if ((rampsync_gn == null) ||
                rampsync_gn.Length < 0 ||
                rampsync_gn.Length > 65535)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRAMPSYNC_PVGL(Decimal rampsync_pvgl)
        {
            bool isvalid = true;
            if (System.Convert.ToInt64(rampsync_pvgl * 1000) < -999000 ||
                System.Convert.ToInt64(rampsync_pvgl * 1000) > 9999000)
            {
                isvalid = false;
            }
            else if ((System.Convert.ToInt64(rampsync_pvgl * 1000) % 10 != 0) && rampsync_pvgl != 9999)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRAMPSYNC_PVG(string rampsync_pvg)
        {
            bool isvalid = true;
            if ((rampsync_pvg == null) ||
                rampsync_pvg.Length < 0 ||
                rampsync_pvg.Length > 65535)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// At the clamp limit, 9999999999.000 scales to about 1e13, which still fits in Int64.
        /// </summary>
        protected bool IsValidRAMPSYNC_PVR(Decimal rampsync_pvr)
        {
            bool isvalid = true;
            if (System.Convert.ToInt64(rampsync_pvr * 1000) < -999999999000 ||
                System.Convert.ToInt64(rampsync_pvr * 1000) > 9999999999000)
            {
                isvalid = false;
            }
            else if ((System.Convert.ToInt64(rampsync_pvr * 1000) % 10 != 0) && rampsync_pvr != 9999999999)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRAMPSYNC_MSGL(Decimal rampsync_msgl)
        {
            bool isvalid = true;
            if (System.Convert.ToInt64(rampsync_msgl * 1000) < -999000 ||
                System.Convert.ToInt64(rampsync_msgl * 1000) > 9999000)
            {
                isvalid = false;
            }
            else if ((System.Convert.ToInt64(rampsync_msgl * 1000) % 10 != 0) && rampsync_msgl != 9999)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRAMPSYNC_MSG(string rampsync_msg)
        {
            bool isvalid = true;
            if ((rampsync_msg == null) ||
                rampsync_msg.Length < 0 ||
                rampsync_msg.Length > 65535)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts any UInt32 up to 4294967040, the same cap the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isvalid = true;
            if (id < 0 ||
                id > 4294967040)
            {
                isvalid = false;
            }
            else if ((id % 1 != 0) && id != 4294967040)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Accepts any non-null text of up to 255 characters. RmrType uses the same limit.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isvalid = true;
            if ((rmrlabel == null) ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isvalid = true;
            if ((rmrtype == null) ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                isvalid = false;
            }
            return isvalid;
        }

        #endregion // Property Validation

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual so subclasses can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the mute flag again, so calls from subclasses are also silenced while
            // notifications are off. The property name passed is the one given by the caller.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion // INotifyPropertyChanged member
    }
}
