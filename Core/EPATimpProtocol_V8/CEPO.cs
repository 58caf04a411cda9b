using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public partial class CEPO : INotifyPropertyChanged
    {
        #region Local variables

        /// <summary>
        /// Structure containing Origin Parameters of Event Player
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SEPO
        {
            /// <summary>
            /// Event Player Time
            /// </summary>
            public decimal EPO_EPT;
            /// <summary>
            /// Event Player Number
            /// </summary>
            public decimal EPO_EPN;
            /// <summary>
            /// Display FW Version Length
            /// </summary>
            public decimal EPO_GNL;
            /// <summary>
            /// Display FW Version
            /// </summary>
            public string EPO_GN;
            /// <summary>
            /// Bootloader Version
            /// </summary>
            public decimal EPO_BN;
            /// <summary>
            /// Player FW Version
            /// </summary>
            public decimal EPO_PN;
            /// <summary>
            /// Player FW Version Length
            /// </summary>
            public decimal EPO_PVL;
            /// <summary>
            /// Player FW Version
            /// </summary>
            public string EPO_PV;
            /// <summary>
            /// Player FW OS Version Length
            /// </summary>
            public decimal EPO_OPVL;
            /// <summary>
            /// Player FW OS Version
            /// </summary>
            public string EPO_OPV;
            /// <summary>
            /// Message Length
            /// </summary>
            public decimal EPO_MSGL;
            /// <summary>
            /// Text Message
            /// </summary>
            public string EPO_MSG;
            /// <summary>
            /// Node Identifier
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Local instance of Origin Parameters of Event Player structure.
        /// Modify property values to cause command to be built.
        /// </summary>
        private SEPO _EPO;

        /// <summary>
        /// List of unknown XML elements discovered during deserialization
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// List of unknown XML attributes discovered during deserialization
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When true, notification is enabled (default); when false, notification is disabled
        /// </summary>
        protected bool _SendNotification = true;

        #endregion // Local variables

        #region Constructors/Destructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CEPO()
        {
            // Strings are set to empty before SetDefaultValues runs. Otherwise the string setters
            // would compare against null, and the string comparisons in Equals would start from
            // null.
            _EPO.EPO_GN = string.Empty;
            _EPO.EPO_PV = string.Empty;
            _EPO.EPO_OPV = string.Empty;
            _EPO.EPO_MSG = string.Empty;
            _EPO.RmrLabel = string.Empty;
            _EPO.RmrType = string.Empty;

            // SetDefaultValues goes through the setters. PropertyChanged is raised during
            // construction, but no handler can be attached yet.
            SetDefaultValues();

        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CEPO(CEPO epo)
            : this()
        {
            // The other object is first defaulted by this() and then overwritten field by field. A
            // null epo throws NullReferenceException inside SetValues.
            SetValues(epo);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CEPO()
        {

        }
        #endregion // Constructors/Destructors

        #region Properties

        /// <summary>
        /// Description: Time of Event from Event Player.
        /// Export: No
        ///
        /// Minimum: -9<br/>
        /// Maximum: 99
        /// </summary>
        public decimal EPO_EPT
        {
            get { return _EPO.EPO_EPT; }
            set
            {
                if (value != _EPO.EPO_EPT)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(99000, 0, 0, false, 3))
                    {
                        temp = new decimal(99000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(9000, 0, 0, true, 3))
                    {
                        temp = new decimal(9000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_EPT(temp))
                    {
                        _EPO.EPO_EPT = temp;
                    }
                }
                // The notification fires on every set, including when the value was equal or was
                // rejected. Listeners cannot tell from the event alone that anything changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_EPT");
                }
            }
        }

        /// <summary>
        /// Description: Event number for event with matching time from EPT.
        /// Export: No
        ///
        /// Minimum: -999<br/>
        /// Maximum: 9999
        /// </summary>
        public decimal EPO_EPN
        {
            get { return _EPO.EPO_EPN; }
            set
            {
                if (value != _EPO.EPO_EPN)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(9999000, 0, 0, false, 3))
                    {
                        temp = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(999000, 0, 0, true, 3))
                    {
                        temp = new decimal(999000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_EPN(temp))
                    {
                        _EPO.EPO_EPN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_EPN");
                }
            }
        }

        /// <summary>
        /// Description: Length of Display FW version string.
        /// Export: No
        ///
        /// Minimum: -999<br/>
        /// Maximum: 9999
        /// </summary>
        public decimal EPO_GNL
        {
            get { return _EPO.EPO_GNL; }
            set
            {
                if (value != _EPO.EPO_GNL)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(9999000, 0, 0, false, 3))
                    {
                        temp = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(999000, 0, 0, true, 3))
                    {
                        temp = new decimal(999000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_GNL(temp))
                    {
                        _EPO.EPO_GNL = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_GNL");
                }
            }
        }

        /// <summary>
        /// Description: Display FW version string.
        /// Export: No
        /// </summary>
        public string EPO_GN
        {
            get { return _EPO.EPO_GN; }
            set
            {
                if (value != _EPO.EPO_GN)
                {
                    string temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (IsValidEPO_GN(temp))
                    {
                        _EPO.EPO_GN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_GN");
                }
            }
        }

        /// <summary>
        /// Description: Bootloader Version of Event Player.
        /// Export: No
        ///
        /// Minimum: -999<br/>
        /// Maximum: 9999
        /// </summary>
        public decimal EPO_BN
        {
            get { return _EPO.EPO_BN; }
            set
            {
                if (value != _EPO.EPO_BN)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(9999000, 0, 0, false, 3))
                    {
                        temp = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(999000, 0, 0, true, 3))
                    {
                        temp = new decimal(999000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_BN(temp))
                    {
                        _EPO.EPO_BN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_BN");
                }
            }
        }

        /// <summary>
        /// Description: Player FW Version Number.
        /// Export: No
        ///
        /// Minimum: -9<br/>
        /// Maximum: 99
        /// </summary>
        public decimal EPO_PN
        {
            get { return _EPO.EPO_PN; }
            set
            {
                if (value != _EPO.EPO_PN)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(99000, 0, 0, false, 3))
                    {
                        temp = new decimal(99000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(9000, 0, 0, true, 3))
                    {
                        temp = new decimal(9000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_PN(temp))
                    {
                        _EPO.EPO_PN = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_PN");
                }
            }
        }

        /// <summary>
        /// Description: Length of Player FW version string.
        /// Export: No
        ///
        /// Minimum: -999<br/>
        /// Maximum: 9999
        /// </summary>
        public decimal EPO_PVL
        {
            get { return _EPO.EPO_PVL; }
            set
            {
                if (value != _EPO.EPO_PVL)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(9999000, 0, 0, false, 3))
                    {
                        temp = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(999000, 0, 0, true, 3))
                    {
                        temp = new decimal(999000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_PVL(temp))
                    {
                        _EPO.EPO_PVL = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_PVL");
                }
            }
        }

        /// <summary>
        /// Description: Player FW version string.
        /// Export: No
        /// </summary>
        public string EPO_PV
        {
            get { return _EPO.EPO_PV; }
            set
            {
                if (value != _EPO.EPO_PV)
                {
                    string temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (IsValidEPO_PV(temp))
                    {
                        _EPO.EPO_PV = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_PV");
                }
            }
        }

        /// <summary>
        /// Description: Length of Player FW OS version string.
        /// Export: No
        ///
        /// Minimum: -999<br/>
        /// Maximum: 9999
        /// </summary>
        public decimal EPO_OPVL
        {
            get { return _EPO.EPO_OPVL; }
            set
            {
                if (value != _EPO.EPO_OPVL)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(9999000, 0, 0, false, 3))
                    {
                        temp = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(999000, 0, 0, true, 3))
                    {
                        temp = new decimal(999000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_OPVL(temp))
                    {
                        _EPO.EPO_OPVL = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_OPVL");
                }
            }
        }

        /// <summary>
        /// Description: Player FW OS version string.
        /// Export: No
        /// </summary>
        public string EPO_OPV
        {
            get { return _EPO.EPO_OPV; }
            set
            {
                if (value != _EPO.EPO_OPV)
                {
                    string temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (IsValidEPO_OPV(temp))
                    {
                        _EPO.EPO_OPV = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_OPV");
                }
            }
        }

        /// <summary>
        /// Description: Length of message string.
        /// Export: No
        ///
        /// Minimum: -999<br/>
        /// Maximum: 9999
        /// </summary>
        public decimal EPO_MSGL
        {
            get { return _EPO.EPO_MSGL; }
            set
            {
                if (value != _EPO.EPO_MSGL)
                {
                    decimal temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > new decimal(9999000, 0, 0, false, 3))
                    {
                        temp = new decimal(9999000, 0, 0, false, 3);
                    }
                    if (temp < new decimal(999000, 0, 0, true, 3))
                    {
                        temp = new decimal(999000, 0, 0, true, 3);
                    }

                    if (IsValidEPO_MSGL(temp))
                    {
                        _EPO.EPO_MSGL = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_MSGL");
                }
            }
        }

        /// <summary>
        /// Description: Text message string.
        /// Export: No
        /// </summary>
        public string EPO_MSG
        {
            get { return _EPO.EPO_MSG; }
            set
            {
                if (value != _EPO.EPO_MSG)
                {
                    string temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (IsValidEPO_MSG(temp))
                    {
                        _EPO.EPO_MSG = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("EPO_MSG");
                }
            }
        }

        /// <summary>
        /// Description: This member reflects the node identifier.
        /// Export: No
        ///
        /// Minimum: 0<br/>
        /// Maximum: 4294967040
        /// </summary>
        public uint ID
        {
            get { return _EPO.ID; }
            set
            {
                if (value != _EPO.ID)
                {
                    uint temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (temp > 4294967040u)
                    {
                        temp = 4294967040u;
                    }
                    if (temp < 0u)
                    {
                        temp = 0u;
                    }

                    if (IsValidID(temp))
                    {
                        _EPO.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _EPO.RmrLabel; }
            set
            {
                if (value != _EPO.RmrLabel)
                {
                    string temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (IsValidRmrLabel(temp))
                    {
                        _EPO.RmrLabel = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public string RmrType
        {
            get { return _EPO.RmrType; }
            set
            {
                if (value != _EPO.RmrType)
                {
                    string temp = value;
                    // Check constraints; signal error if invalid, but continue
                    if (IsValidRmrType(temp))
                    {
                        _EPO.RmrType = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion // Properties

        #region Property Support

        /// <summary>
        /// Event required by INotifyPropertyChanged interface.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Default implementation of IPropertyChanged.PropertyChanged to simplify derived classes.
        /// </summary>
        /// <param name="name">Name of property that has changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // This checks _SendNotification again, so derived overrides that call base also
            // respect SetSendNotification(false).
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region EPA ICD Definitions

        /// <summary>
        /// Description: EPO_EPT
        /// Export: No
        ///
        /// Full description: EPO_EPT
        /// </summary>
        static public UInt32 EPO_EPT_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Maximum bytes EPO_EPT can occupy in payload
        /// </summary>
        static public UInt32 EPO_EPT_MaxParameterSize
        {
            get { return 2; }
        }
        /// <summary>
        /// Property ID for EPT
        /// </summary>
        static public UInt32 EPO_EPT_PropertyID
        {
            get { return 5120; }
        }

        /// <summary>
        /// Description: EPO_EPN
        /// Export: No
        ///
        /// Full description: EPO_EPN
        /// </summary>
        static public UInt32 EPO_EPN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Maximum bytes EPO_EPN can occupy in payload
        /// </summary>
        static public UInt32 EPO_EPN_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property ID for EPN
        /// </summary>
        static public UInt32 EPO_EPN_PropertyID
        {
            get { return 5121; }
        }

        /// <summary>
        /// Description: EPO_GNL
        /// Export: No
        ///
        /// Full description: EPO_GNL
        /// </summary>
        static public UInt32 EPO_GNL_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Maximum bytes EPO_GNL can occupy in payload
        /// </summary>
        static public UInt32 EPO_GNL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property ID for GNL
        /// </summary>
        static public UInt32 EPO_GNL_PropertyID
        {
            get { return 5122; }
        }

        /// <summary>
        /// Description: EPO_GN
        /// Export: No
        ///
        /// Full description: EPO_GN
        /// </summary>
        static public UInt32 EPO_GN_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// Maximum bytes EPO_GN can occupy in payload
        /// </summary>
        static public UInt32 EPO_GN_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for GN
        /// </summary>
        static public UInt32 EPO_GN_PropertyID
        {
            get { return 5123; }
        }

        /// <summary>
        /// Description: EPO_BN
        /// Export: No
        ///
        /// Full description: EPO_BN
        /// </summary>
        static public UInt32 EPO_BN_ParameterNumber
        {
            get { return 4; }
        }
        /// <summary>
        /// Maximum bytes EPO_BN can occupy in payload
        /// </summary>
        static public UInt32 EPO_BN_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property ID for BN
        /// </summary>
        static public UInt32 EPO_BN_PropertyID
        {
            get { return 5124; }
        }

        /// <summary>
        /// Description: EPO_PN
        /// Export: No
        ///
        /// Full description: EPO_PN
        /// </summary>
        static public UInt32 EPO_PN_ParameterNumber
        {
            get { return 5; }
        }
        /// <summary>
        /// Maximum bytes EPO_PN can occupy in payload
        /// </summary>
        static public UInt32 EPO_PN_MaxParameterSize
        {
            get { return 2; }
        }
        /// <summary>
        /// Property ID for PN
        /// </summary>
        static public UInt32 EPO_PN_PropertyID
        {
            get { return 5125; }
        }

        /// <summary>
        /// Description: EPO_PVL
        /// Export: No
        ///
        /// Full description: EPO_PVL
        /// </summary>
        static public UInt32 EPO_PVL_ParameterNumber
        {
            get { return 6; }
        }
        /// <summary>
        /// Maximum bytes EPO_PVL can occupy in payload
        /// </summary>
        static public UInt32 EPO_PVL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property ID for PVL
        /// </summary>
        static public UInt32 EPO_PVL_PropertyID
        {
            get { return 5126; }
        }

        /// <summary>
        /// Description: EPO_PV
        /// Export: No
        ///
        /// Full description: EPO_PV
        /// </summary>
        static public UInt32 EPO_PV_ParameterNumber
        {
            get { return 7; }
        }
        /// <summary>
        /// Maximum bytes EPO_PV can occupy in payload
        /// </summary>
        static public UInt32 EPO_PV_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for PV
        /// </summary>
        static public UInt32 EPO_PV_PropertyID
        {
            get { return 5127; }
        }

        /// <summary>
        /// Description: EPO_OPVL
        /// Export: No
        ///
        /// Full description: EPO_OPVL
        /// </summary>
        static public UInt32 EPO_OPVL_ParameterNumber
        {
            get { return 8; }
        }
        /// <summary>
        /// Maximum bytes EPO_OPVL can occupy in payload
        /// </summary>
        static public UInt32 EPO_OPVL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property ID for OPVL
        /// </summary>
        static public UInt32 EPO_OPVL_PropertyID
        {
            get { return 5128; }
        }

        /// <summary>
        /// Description: EPO_OPV
        /// Export: No
        ///
        /// Full description: EPO_OPV
        /// </summary>
        static public UInt32 EPO_OPV_ParameterNumber
        {
            get { return 9; }
        }
        /// <summary>
        /// Maximum bytes EPO_OPV can occupy in payload
        /// </summary>
        static public UInt32 EPO_OPV_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for OPV
        /// </summary>
        static public UInt32 EPO_OPV_PropertyID
        {
            get { return 5129; }
        }

        /// <summary>
        /// Description: EPO_MSGL
        /// Export: No
        ///
        /// Full description: EPO_MSGL
        /// </summary>
        static public UInt32 EPO_MSGL_ParameterNumber
        {
            get { return 10; }
        }
        /// <summary>
        /// Maximum bytes EPO_MSGL can occupy in payload
        /// </summary>
        static public UInt32 EPO_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Property ID for MSGL
        /// </summary>
        static public UInt32 EPO_MSGL_PropertyID
        {
            get { return 5130; }
        }

        /// <summary>
        /// Description: EPO_MSG
        /// Export: No
        ///
        /// Full description: EPO_MSG
        /// </summary>
        static public UInt32 EPO_MSG_ParameterNumber
        {
            get { return 11; }
        }
        /// <summary>
        /// Maximum bytes EPO_MSG can occupy in payload
        /// </summary>
        static public UInt32 EPO_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for MSG
        /// </summary>
        static public UInt32 EPO_MSG_PropertyID
        {
            get { return 5131; }
        }

        /// <summary>
        /// Description: ID
        /// Export: No
        ///
        /// Full description: ID
        /// </summary>
        static public UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Maximum bytes ID can occupy in payload
        /// </summary>
        static public UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for ID
        /// </summary>
        static public UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Description: RmrLabel
        /// Export: No
        ///
        /// Full description: RmrLabel
        /// </summary>
        static public UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Maximum bytes RmrLabel can occupy in payload
        /// </summary>
        static public UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for RmrLabel
        /// </summary>
        static public UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Description: RmrType
        /// Export: No
        ///
        /// Full description: RmrType
        /// </summary>
        static public UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// Maximum bytes RmrType can occupy in payload
        /// </summary>
        static public UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Property ID for RmrType
        /// </summary>
        static public UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion // EPA ICD Definitions

        #region Methods

        /// <summary>
        /// Set members to default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // A zero default is within every numeric range and on the 0.01 step. The defaults are
            // given scale 3 to match the clamp constants, so they format as "0.000".
            EPO_EPT = new decimal(0, 0, 0, false, 3);
            EPO_EPN = new decimal(0, 0, 0, false, 3);
            EPO_GNL = new decimal(0, 0, 0, false, 3);
            EPO_GN = "";
            EPO_BN = new decimal(0, 0, 0, false, 3);
            EPO_PN = new decimal(0, 0, 0, false, 3);
            EPO_PVL = new decimal(0, 0, 0, false, 3);
            EPO_PV = "";
            EPO_OPVL = new decimal(0, 0, 0, false, 3);
            EPO_OPV = "";
            EPO_MSGL = new decimal(0, 0, 0, false, 3);
            EPO_MSG = "";
            ID = 0u;
            RmrLabel = "";
            RmrType = "";

        }

        /// <summary>
        /// Compare all members of this object with those of another object.
        /// </summary>
        /// <param name="other">Object to compare with.</param>
        public override bool Equals(object other)
        {
            CEPO epo = other as CEPO;
            // Compares the backing struct fields directly, so values are compared after the
            // setters' clamping. The unknown XML lists are not compared.
            return (epo != null &&
                    _EPO.EPO_EPT == epo._EPO.EPO_EPT &&
                    _EPO.EPO_EPN == epo._EPO.EPO_EPN &&
                    _EPO.EPO_GNL == epo._EPO.EPO_GNL &&
                    _EPO.EPO_GN == epo._EPO.EPO_GN &&
                    _EPO.EPO_BN == epo._EPO.EPO_BN &&
                    _EPO.EPO_PN == epo._EPO.EPO_PN &&
                    _EPO.EPO_PVL == epo._EPO.EPO_PVL &&
                    _EPO.EPO_PV == epo._EPO.EPO_PV &&
                    _EPO.EPO_OPVL == epo._EPO.EPO_OPVL &&
                    _EPO.EPO_OPV == epo._EPO.EPO_OPV &&
                    _EPO.EPO_MSGL == epo._EPO.EPO_MSGL &&
                    _EPO.EPO_MSG == epo._EPO.EPO_MSG &&
                    _EPO.ID == epo._EPO.ID &&
                    _EPO.RmrLabel == epo._EPO.RmrLabel &&
                    _EPO.RmrType == epo._EPO.RmrType
                );
        }

        /// <summary>
        /// Get hash code of this object.
        /// </summary>
        public override int GetHashCode()
        {
            // Returns reference identity while Equals compares values. Two equal CEPO instances
            // can therefore produce different hash codes in a hash-based collection.
            return base.GetHashCode();
        }

        /// <summary>
        /// Validate all members with constraints against new values.
        /// If objects derive from this class to extend this class, newly added
        /// members are ignored in this method; IsValid() in derived class should 
        /// return result of base class.IsValid() && child class tests...
        /// </summary>
        public virtual bool IsValid()
        {
            // The checks are combined with ||, so the result is true as soon as any one member is
            // valid, not only when all members are.
            return (IsValidEPO_EPT(_EPO.EPO_EPT) ||
                    IsValidEPO_EPN(_EPO.EPO_EPN) ||
                    IsValidEPO_GNL(_EPO.EPO_GNL) ||
                    IsValidEPO_GN(_EPO.EPO_GN) ||
                    IsValidEPO_BN(_EPO.EPO_BN) ||
                    IsValidEPO_PN(_EPO.EPO_PN) ||
                    IsValidEPO_PVL(_EPO.EPO_PVL) ||
                    IsValidEPO_PV(_EPO.EPO_PV) ||
                    IsValidEPO_OPVL(_EPO.EPO_OPVL) ||
                    IsValidEPO_OPV(_EPO.EPO_OPV) ||
                    IsValidEPO_MSGL(_EPO.EPO_MSGL) ||
                    IsValidEPO_MSG(_EPO.EPO_MSG) ||
                    IsValidID(_EPO.ID) ||
                    IsValidRmrLabel(_EPO.RmrLabel) ||
                    IsValidRmrType(_EPO.RmrType)
                );
        }

        /// <summary>
        /// Set values of ICD message class members.
        /// </summary>
        /// <param name="epo">Object from which to get new values.</param>
        public void SetValues(CEPO epo)
        {
            // Each assignment goes through the public setter. Values are clamped and validated
            // again, and each one raises its own PropertyChanged when notification is enabled.
            EPO_EPT = epo.EPO_EPT;
            EPO_EPN = epo.EPO_EPN;
            EPO_GNL = epo.EPO_GNL;
            EPO_GN = epo.EPO_GN;
            EPO_BN = epo.EPO_BN;
            EPO_PN = epo.EPO_PN;
            EPO_PVL = epo.EPO_PVL;
            EPO_PV = epo.EPO_PV;
            EPO_OPVL = epo.EPO_OPVL;
            EPO_OPV = epo.EPO_OPV;
            EPO_MSGL = epo.EPO_MSGL;
            EPO_MSG = epo.EPO_MSG;
            ID = epo.ID;
            RmrLabel = epo.RmrLabel;
            RmrType = epo.RmrType;
        }

        /// <summary>
        /// Get string of EPA configuration commands; updates configString param to append additional configuration commands to end of its existing value.
        /// </summary>
        /// <param name="configString">String to be appended with additional configuration commands.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            //
            // Prepend config string with EPA metadata
            //
            String configBeginning = String.Format("{0},{1},", (UInt16)0, ID);
            // The record prefix is "<origin property>,<ID>,". Each line below then adds
            // "0,<property number>,<value>" and ends with CRLF.
            GetEPAConfigString(configBeginning, ref configString );
        }

        /// <summary>
        /// Get string of EPA configuration commands; updates configString param to append additional configuration commands to end of its existing value.
        /// </summary>
        /// <param name="configBeginning">Beginning of command with index values appropriate for origin record.</param>
        /// <param name="configString">String to be appended with additional configuration commands.</param>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // Decimals are formatted with the current culture and keep their scale, so the
            // 0-defaults print as "0.000". A culture using comma decimals would put an extra comma
            // into these comma-separated lines.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)0,
                                EPO_EPT);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)1,
                                EPO_EPN);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)2,
                                EPO_GNL);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)3,
                                EPO_GN);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)4,
                                EPO_BN);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)5,
                                EPO_PN);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)6,
                                EPO_PVL);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)7,
                                EPO_PV);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)8,
                                EPO_OPVL);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)9,
                                EPO_OPV);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)10,
                                EPO_MSGL);
            
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
                                (UInt16)0,
                                (UInt16)11,
                                EPO_MSG);
            
        }

        /// <summary>
        /// Get string of EPA configuration commands for group being viewed in Planner UI with tree nodes
        /// </summary>
        /// <param name="configString">String to be set to the group configuration command.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //
            // Build this command set from EPA metadata
            //
            configString = String.Format("{0},{1}", (ushort)0,
                        ID);
        }

        /// <summary>
        /// Create EPA serial protocol output macro command for current state of data model.
        /// </summary>
        /// <param name="prefix">Beginning of command with index values appropriate for origin record.</param>
        /// <param name="subBlockNumber">EPA subBlockNumber of parameter specified in parameterNumber.</param>
        /// <param name="parameterNumber">EPA parameterNumber specified for new command by subscriber.</param>
        /// <param name="macrostring">Command string set to the macro command for the specified parameter.</param>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // theString is built but never used. The macro takes the form "<prefix>,<value>".
            String theString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // A non-zero sub-block, or a parameter number not listed below, leaves macrostring
            // empty.
            if (subBlockNumber == 0)
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = String.Format("{0},{1}", prefix, EPO_EPT);
                        break;
                    case 1:
                        macrostring = String.Format("{0},{1}", prefix, EPO_EPN);
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, EPO_GNL);
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, EPO_GN);
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", prefix, EPO_BN);
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, EPO_PN);
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", prefix, EPO_PVL);
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", prefix, EPO_PV);
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", prefix, EPO_OPVL);
                        break;
                    case 9:
                        macrostring = String.Format("{0},{1}", prefix, EPO_OPV);
                        break;
                    case 10:
                        macrostring = String.Format("{0},{1}", prefix, EPO_MSGL);
                        break;
                    case 11:
                        macrostring = String.Format("{0},{1}", prefix, EPO_MSG);
                        break;
                }
            }
        }

        /// <summary>
        /// Get maximum payload length of EPA serial protocol command for this data model.
        /// </summary>
        /// <param name="payloadLength">String for output indicating how many bytes are needed for the command.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            // String fields and ID contribute 0, so this is only the fixed numeric part:
            // 2+4+4+0+4+2+4+0+4+0+4+0+0 = 28 bytes. The variable string bytes are not counted.
            length = EPO_EPT_MaxParameterSize + EPO_EPN_MaxParameterSize + EPO_GNL_MaxParameterSize + EPO_GN_MaxParameterSize + EPO_BN_MaxParameterSize + EPO_PN_MaxParameterSize + EPO_PVL_MaxParameterSize + EPO_PV_MaxParameterSize + EPO_OPVL_MaxParameterSize + EPO_OPV_MaxParameterSize + EPO_MSGL_MaxParameterSize + EPO_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);

        }

        /// <summary>
        /// Create EPA serial protocol command payload for current state of data model.
        /// </summary>
        /// <param name="payload">Existing string to be appended with the command payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields are written with their MaxParameterSize byte widths, here 2 for
            // EPT, 4 for EPN, GNL, BN, PVL, OPVL and MSGL, and 2 for PN. The strings follow raw
            // and unpadded. The reader slices each string by its preceding length field, so for a
            // round trip each length property must match the actual string length, because nothing
            // here sets it from the string.
            payload += C1Packet.ConvertNumberToString(EPO_EPT, EPO_EPT_MaxParameterSize,
                                                            EPO_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(EPO_EPN, EPO_EPN_MaxParameterSize,
                                                            EPO_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(EPO_GNL, EPO_GNL_MaxParameterSize,
                                                            EPO_GNL.ToString().Length);
            // Only the string is appended, with no length prefix. The GNL value written just
            // before it serves as the prefix, so EPO_GNL must equal EPO_GN.Length or
            // SetEPACommandPayload will misalign.
            payload += EPO_GN;
            payload += C1Packet.ConvertNumberToString(EPO_BN, EPO_BN_MaxParameterSize,
                                                            EPO_BN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(EPO_PN, EPO_PN_MaxParameterSize,
                                                            EPO_PN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(EPO_PVL, EPO_PVL_MaxParameterSize,
                                                            EPO_PVL.ToString().Length);
            payload += EPO_PV;
            payload += C1Packet.ConvertNumberToString(EPO_OPVL, EPO_OPVL_MaxParameterSize,
                                                            EPO_OPVL.ToString().Length);
            payload += EPO_OPV;
            payload += C1Packet.ConvertNumberToString(EPO_MSGL, EPO_MSGL_MaxParameterSize,
                                                            EPO_MSGL.ToString().Length);
            payload += EPO_MSG;

        }

        /// <summary>
        /// Create EPA serial protocol input event payload from specified string buffer.
        /// </summary>
        /// <param name="payload">String buffer containing EPA serial protocol payload formatted with embedded unprintable / non-ASCII characters according to its type as described in EPA ICD.</param>
        public virtual void SetEPACommandPayload(String payload)
        {
            int startingIndex = 0;
            // Fields are read in the same order GetEPACommandPayload writes them. Each
            // ConvertStringToNumber call moves startingIndex past the bytes it consumed, so
            // changing the order or a MaxParameterSize shifts every later field.
            EPO_EPT = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_EPT_MaxParameterSize);
            EPO_EPN = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_EPN_MaxParameterSize);
            EPO_GNL = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_GNL_MaxParameterSize);
            int stringLength = 0;
            // Convert.ToInt32 rounds a fractional decimal to the nearest integer (banker's
            // rounding), so a length such as 2.5 becomes 2. A negative length down to -999 passes
            // the setter, and Substring then throws ArgumentOutOfRangeException.
            stringLength = System.Convert.ToInt32(EPO_GNL);
            // The length for the string is taken from EPO_GNL after that setter has clamped and
            // validated it, so a rejected length leaves the previous GNL in place and the
            // substring uses that older value. Substring throws if startingIndex plus the length
            // runs past the end of the payload. Trailing and leading NUL characters are trimmed,
            // so a fixed-width field padded with '\0' reads back as its text.
            EPO_GN = payload.Substring(startingIndex, stringLength).Trim(new char[] {'\0'});
            // The cursor moves by the declared length, not by the trimmed length, so the next
            // numeric field starts right after the full field width.
            startingIndex += stringLength;
            EPO_BN = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_BN_MaxParameterSize);
            EPO_PN = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_PN_MaxParameterSize);
            EPO_PVL = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_PVL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(EPO_PVL);
            // The same slicing rule as the display version applies, using the EPO_PVL value stored
            // after clamping.
            EPO_PV = payload.Substring(startingIndex, stringLength).Trim(new char[] {'\0'});
            startingIndex += stringLength;
            EPO_OPVL = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_OPVL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(EPO_OPVL);
            // The same slicing rule applies, using the stored EPO_OPVL.
            EPO_OPV = payload.Substring(startingIndex, stringLength).Trim(new char[] {'\0'});
            startingIndex += stringLength;
            EPO_MSGL = C1Packet.ConvertStringToNumber(payload, ref startingIndex, EPO_MSGL_MaxParameterSize);
            stringLength = System.Convert.ToInt32(EPO_MSGL);
            // The final cursor advance is not used afterward. Any trailing bytes after the message
            // are ignored.
            EPO_MSG = payload.Substring(startingIndex, stringLength).Trim(new char[] {'\0'});
            startingIndex += stringLength;

        }

        /// <summary>
        /// Set whether data model change notification message is delivered.
        /// </summary>
        /// <param name="send">If true, notification will be sent; if false, notification will not be sent.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // While notification is off, setters still store values but raise no events. No event
            // is replayed when notification is switched back on.
            _SendNotification = send;
        }

        /// <summary>
        /// Validate EPO_EPT against constraints.
        /// </summary>
        /// <param name="epo_ept">Discrete value to be validated.</param>
        protected bool IsValidEPO_EPT(decimal epo_ept)
        {
            bool isValid = true;
            // The value is scaled by 1000 and compared as Int64. The bounds here are -9000 and
            // 99000 in scaled units, i.e. -9 to 99. The modulo step uses 10 in scaled units, so
            // only values in 0.01 steps pass. For example, 12.345 scales to 12345, and 12345 % 10
            // = 5, so it is rejected. The upper bound 99 itself is always accepted.
            if ((Convert.ToInt64(epo_ept * 1000) < Convert.ToInt64(new decimal(9000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_ept * 1000) > Convert.ToInt64(new decimal(99000000, 0, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_ept * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_ept != new decimal(99000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_EPN against constraints.
        /// </summary>
        /// <param name="epo_epn">Discrete value to be validated.</param>
        protected bool IsValidEPO_EPN(decimal epo_epn)
        {
            bool isValid = true;
            // The bounds in scaled units are -999000 and 9999000, i.e. -999 to 9999. The high
            // decimal part 1409065408 + 2·2^32 = 9999000000 with scale 3 gives 9999000. Values
            // must fall on 0.01 steps, except for the exact maximum.
            if ((Convert.ToInt64(epo_epn * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_epn * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_epn * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_epn != new decimal(9999000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_GNL against constraints.
        /// </summary>
        /// <param name="epo_gnl">Discrete value to be validated.</param>
        protected bool IsValidEPO_GNL(decimal epo_gnl)
        {
            bool isValid = true;
            // Uses the same range and 0.01-step rule as EPO_EPN: -999 to 9999.
            if ((Convert.ToInt64(epo_gnl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_gnl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_gnl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_gnl != new decimal(9999000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_GN against constraints.
        /// </summary>
        /// <param name="epo_gn">Discrete value to be validated.</param>
        protected bool IsValidEPO_GN(string epo_gn)
        {
            // Only null or more than 65535 characters is rejected. Length is never negative, so
            // the lower check never fires and an empty string is valid.
            bool isValid = true;
            if (epo_gn == null || epo_gn.Length < 0 || epo_gn.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_BN against constraints.
        /// </summary>
        /// <param name="epo_bn">Discrete value to be validated.</param>
        protected bool IsValidEPO_BN(decimal epo_bn)
        {
            bool isValid = true;
            // Uses the same range and 0.01-step rule as EPO_EPN: -999 to 9999.
            if ((Convert.ToInt64(epo_bn * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_bn * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_bn * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_bn != new decimal(9999000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_PN against constraints.
        /// </summary>
        /// <param name="epo_pn">Discrete value to be validated.</param>
        protected bool IsValidEPO_PN(decimal epo_pn)
        {
            bool isValid = true;
            // Uses the same range and step rule as EPO_EPT: -9 to 99 in 0.01 steps.
            if ((Convert.ToInt64(epo_pn * 1000) < Convert.ToInt64(new decimal(9000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_pn * 1000) > Convert.ToInt64(new decimal(99000000, 0, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_pn * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_pn != new decimal(99000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_PVL against constraints.
        /// </summary>
        /// <param name="epo_pvl">Discrete value to be validated.</param>
        protected bool IsValidEPO_PVL(decimal epo_pvl)
        {
            bool isValid = true;
            // Uses the same range and 0.01-step rule as EPO_EPN: -999 to 9999.
            if ((Convert.ToInt64(epo_pvl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_pvl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_pvl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_pvl != new decimal(9999000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_PV against constraints.
        /// </summary>
        /// <param name="epo_pv">Discrete value to be validated.</param>
        protected bool IsValidEPO_PV(string epo_pv)
        {
            bool isValid = true;
            if (epo_pv == null || epo_pv.Length < 0 || epo_pv.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_OPVL against constraints.
        /// </summary>
        /// <param name="epo_opvl">Discrete value to be validated.</param>
        protected bool IsValidEPO_OPVL(decimal epo_opvl)
        {
            bool isValid = true;
            // Uses the same range and 0.01-step rule as EPO_EPN: -999 to 9999.
            if ((Convert.ToInt64(epo_opvl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_opvl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_opvl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_opvl != new decimal(9999000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_OPV against constraints.
        /// </summary>
        /// <param name="epo_opv">Discrete value to be validated.</param>
        protected bool IsValidEPO_OPV(string epo_opv)
        {
            bool isValid = true;
            if (epo_opv == null || epo_opv.Length < 0 || epo_opv.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_MSGL against constraints.
        /// </summary>
        /// <param name="epo_msgl">Discrete value to be validated.</param>
        protected bool IsValidEPO_MSGL(decimal epo_msgl)
        {
            bool isValid = true;
            // Uses the same range and 0.01-step rule as EPO_EPN: -999 to 9999.
            if ((Convert.ToInt64(epo_msgl * 1000) < Convert.ToInt64(new decimal(999000000, 0, 0, true, 3))) || (Convert.ToInt64(epo_msgl * 1000) > Convert.ToInt64(new decimal(1409065408, 2, 0, false, 3))))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(epo_msgl * 1000) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0) && epo_msgl != new decimal(9999000, 0, 0, false, 3))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate EPO_MSG against constraints.
        /// </summary>
        /// <param name="epo_msg">Discrete value to be validated.</param>
        protected bool IsValidEPO_MSG(string epo_msg)
        {
            bool isValid = true;
            if (epo_msg == null || epo_msg.Length < 0 || epo_msg.Length > 65535)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate ID against constraints.
        /// </summary>
        /// <param name="id">Discrete value to be validated.</param>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Any uint up to 4294967040 passes. id % 1 is always 0, so the second test never
            // rejects.
            if (id < 0u || id > 4294967040u)
            {
                isValid = false;
            }
            else if (((id % 1) != 0u) && (id != 4294967040u))
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate RmrLabel against constraints.
        /// </summary>
        /// <param name="rmrlabel">Discrete value to be validated.</param>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // RmrLabel and RmrType are capped at 255 characters, versus 65535 for the version and
            // message strings.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Validate RmrType against constraints.
        /// </summary>
        /// <param name="rmrtype">Discrete value to be validated.</param>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion // Methods
    }
}
