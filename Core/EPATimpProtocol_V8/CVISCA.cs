using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Holds one VISCA command as seven length/text pairs plus ID, RmrLabel and RmrType. Every
    /// setter clamps or checks its value and keeps the old value when it refuses one. Every setter
    /// raises PropertyChanged unless SetSendNotification(false) was called.
    /// </summary>
    public class CVISCA : INotifyPropertyChanged
    {
        #region Member Structures

        /// <summary>
        /// A structure describing the members of CVISCA
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVISCA
        {
            /// <summary>
            /// Fields run in parameter order 0 to 13, with each text field preceded by its length,
            /// followed by ID and the two Rmr strings.
            /// </summary>
            public Decimal VISCA_BXNL;                //1
            public String  VISCA_BXN;                //2
            public Decimal VISCA_CMDL;                //3
            public String  VISCA_CMD;                //4
            public Decimal VISCA_V1L;                //5
            public String  VISCA_V1;                //6
            public Decimal VISCA_V2L;                //7
            public String  VISCA_V2;                //8
            public Decimal VISCA_V3L;                //9
            public String  VISCA_V3;                //10
            public Decimal VISCA_V4L;                //11
            public String  VISCA_V4;                //12
            public Decimal VISCA_MSGL;                //13
            public String  VISCA_MSG;                //14
            public uint    ID;                        //15
            public String  RmrLabel;                //16
            public String  RmrType;                //17
        };// End of structure SVISCA

        #endregion // Member Structures


        #region Members

        /// <summary>
        /// Structure containing this classes members
        /// </summary>
        private SVISCA _VISCA;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        #endregion // Members


        #region Constructor/Destructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public CVISCA()
        {
            // The struct's strings start out null. Setting them to empty here keeps them non-null
            // even if an override of the virtual SetDefaultValues leaves some unset. That override
            // runs before a derived constructor body.
            this._VISCA.VISCA_BXN = string.Empty;
            this._VISCA.VISCA_CMD = string.Empty;
            this._VISCA.VISCA_V1 = string.Empty;
            this._VISCA.VISCA_V2 = string.Empty;
            this._VISCA.VISCA_V3 = string.Empty;
            this._VISCA.VISCA_V4 = string.Empty;
            this._VISCA.VISCA_MSG = string.Empty;
            this._VISCA.RmrLabel = string.Empty;
            this._VISCA.RmrType = string.Empty;
            // Defaults go through the setters, so each one is clamped and checked and raises
            // PropertyChanged while notifications are on.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor creates a copy of the class
        /// </summary>
        /// <param name="visca"></param>
        public CVISCA(CVISCA visca) : this()
        {
            // this() runs first, so the copy starts from defaults and then takes each value
            // through the setters, re-clamping and re-checking it. A null argument throws
            // NullReferenceException inside SetValues.
            this.SetValues(visca);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CVISCA()
        {
        }

        #endregion // Constructor/Destructors


        #region Public Properties

        public decimal VISCA_BXNL 
		{
            get { return _VISCA.VISCA_BXNL; }
            set
            {
                // Decimal equality ignores trailing zeros, so 5 and 5.000 count as equal. In that
                // case the stored value, scale included, is left as it was.
                if (value != this._VISCA.VISCA_BXNL)
                {
                    decimal newValue = value;
                    // Out-of-range values are clamped to the bound, not refused: 12345 is stored
                    // as 9999.000 and -5000 as -999.000.
                    if (newValue > 9999.000m) { newValue = 9999.000m; }
                    if (newValue < -999.000m) { newValue = -999.000m; }
                    // A value the check refuses is dropped without error and the old value stays.
                    // For example, 5.005 is refused, while 5.01 is kept.
                    if (IsValidVISCA_BXNL(newValue)) { this._VISCA.VISCA_BXNL = newValue; }
                }
                // The event is raised even when the value was equal or refused, so listeners
                // cannot rely on it to mean the value changed.
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_BXNL"); }
            }
        }// End of VISCA_BXNL

        public string VISCA_BXN 
		{
            get { return _VISCA.VISCA_BXN; }
            set
            {
                if (value != this._VISCA.VISCA_BXN)
                {
                    // Null or overlong text is ignored and the old value kept, but the event below
                    // still fires.
                    if (IsValidVISCA_BXN(value)) { this._VISCA.VISCA_BXN = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_BXN"); }
            }
        }// End of VISCA_BXN

        /// <summary>
        /// Same clamp to -999..9999 and 0.01-step check as VISCA_BXNL.
        /// </summary>
        public decimal VISCA_CMDL 
		{
            get { return _VISCA.VISCA_CMDL; }
            set
            {
                if (value != this._VISCA.VISCA_CMDL)
                {
                    decimal newValue = value;
                    if (newValue > 9999.000m) { newValue = 9999.000m; }
                    if (newValue < -999.000m) { newValue = -999.000m; }
                    if (IsValidVISCA_CMDL(newValue)) { this._VISCA.VISCA_CMDL = newValue; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_CMDL"); }
            }
        }// End of VISCA_CMDL

        /// <summary>
        /// Same null and 65535-character rule as VISCA_BXN.
        /// </summary>
        public string VISCA_CMD 
		{
            get { return _VISCA.VISCA_CMD; }
            set
            {
                if (value != this._VISCA.VISCA_CMD)
                {
                    if (IsValidVISCA_CMD(value)) { this._VISCA.VISCA_CMD = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_CMD"); }
            }
        }// End of VISCA_CMD

        public decimal VISCA_V1L 
		{
            get { return _VISCA.VISCA_V1L; }
            set
            {
                if (value != this._VISCA.VISCA_V1L)
                {
                    decimal newValue = value;
                    if (newValue > 9999.000m) { newValue = 9999.000m; }
                    if (newValue < -999.000m) { newValue = -999.000m; }
                    if (IsValidVISCA_V1L(newValue)) { this._VISCA.VISCA_V1L = newValue; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V1L"); }
            }
        }// End of VISCA_V1L

        public string VISCA_V1 
		{
            get { return _VISCA.VISCA_V1; }
            set
            {
                if (value != this._VISCA.VISCA_V1)
                {
                    if (IsValidVISCA_V1(value)) { this._VISCA.VISCA_V1 = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V1"); }
            }
        }// End of VISCA_V1

        public decimal VISCA_V2L 
		{
            get { return _VISCA.VISCA_V2L; }
            set
            {
                if (value != this._VISCA.VISCA_V2L)
                {
                    decimal newValue = value;
                    if (newValue > 9999.000m) { newValue = 9999.000m; }
                    if (newValue < -999.000m) { newValue = -999.000m; }
                    if (IsValidVISCA_V2L(newValue)) { this._VISCA.VISCA_V2L = newValue; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V2L"); }
            }
        }// End of VISCA_V2L

        public string VISCA_V2 
		{
            get { return _VISCA.VISCA_V2; }
            set
            {
                if (value != this._VISCA.VISCA_V2)
                {
                    if (IsValidVISCA_V2(value)) { this._VISCA.VISCA_V2 = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V2"); }
            }
        }// End of VISCA_V2

        public decimal VISCA_V3L 
		{
            get { return _VISCA.VISCA_V3L; }
            set
            {
                if (value != this._VISCA.VISCA_V3L)
                {
                    decimal newValue = value;
                    if (newValue > 9999.000m) { newValue = 9999.000m; }
                    if (newValue < -999.000m) { newValue = -999.000m; }
                    if (IsValidVISCA_V3L(newValue)) { this._VISCA.VISCA_V3L = newValue; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V3L"); }
            }
        }// End of VISCA_V3L

        public string VISCA_V3 
		{
            get { return _VISCA.VISCA_V3; }
            set
            {
                if (value != this._VISCA.VISCA_V3)
                {
                    if (IsValidVISCA_V3(value)) { this._VISCA.VISCA_V3 = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V3"); }
            }
        }// End of VISCA_V3

        public decimal VISCA_V4L 
		{
            get { return _VISCA.VISCA_V4L; }
            set
            {
                if (value != this._VISCA.VISCA_V4L)
                {
                    decimal newValue = value;
                    if (newValue > 9999.000m) { newValue = 9999.000m; }
                    if (newValue < -999.000m) { newValue = -999.000m; }
                    if (IsValidVISCA_V4L(newValue)) { this._VISCA.VISCA_V4L = newValue; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V4L"); }
            }
        }// End of VISCA_V4L

        public string VISCA_V4 
		{
            get { return _VISCA.VISCA_V4; }
            set
            {
                if (value != this._VISCA.VISCA_V4)
                {
                    if (IsValidVISCA_V4(value)) { this._VISCA.VISCA_V4 = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_V4"); }
            }
        }// End of VISCA_V4

        public decimal VISCA_MSGL 
		{
            get { return _VISCA.VISCA_MSGL; }
            set
            {
                if (value != this._VISCA.VISCA_MSGL)
                {
                    decimal newValue = value;
                    if (newValue > 9999.000m) { newValue = 9999.000m; }
                    if (newValue < -999.000m) { newValue = -999.000m; }
                    if (IsValidVISCA_MSGL(newValue)) { this._VISCA.VISCA_MSGL = newValue; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_MSGL"); }
            }
        }// End of VISCA_MSGL

        public string VISCA_MSG 
		{
            get { return _VISCA.VISCA_MSG; }
            set
            {
                if (value != this._VISCA.VISCA_MSG)
                {
                    if (IsValidVISCA_MSG(value)) { this._VISCA.VISCA_MSG = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("VISCA_MSG"); }
            }
        }// End of VISCA_MSG

        /// <summary>
        /// ID
        /// </summary>
        public uint ID
		{
            get { return _VISCA.ID; }
            set
            {
                if (value != this._VISCA.ID)
                {
                    uint newValue = value;
                    // Values above 4294967040 are stored as 4294967040, so uint.MaxValue becomes
                    // 4294967040.
                    if (newValue > 4294967040) { newValue = 4294967040; }
                    if (IsValidID(newValue)) { this._VISCA.ID = newValue; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("ID"); }
            }
        }// End of ID

        /// <summary>
        /// RMR LABEL
        /// </summary>
        public string RmrLabel
        {
            get { return _VISCA.RmrLabel; }
            set
            {
                if (value != this._VISCA.RmrLabel)
                {
                    if (IsValidRmrLabel(value)) { this._VISCA.RmrLabel = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("RmrLabel"); }
            }
        }// End of RmrLabel

        /// <summary>
        /// RMR VALIDATION
        /// </summary>
        public string RmrType
        {
            get { return _VISCA.RmrType; }
            set
            {
                if (value != this._VISCA.RmrType)
                {
                    if (IsValidRmrType(value)) { this._VISCA.RmrType = value; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("RmrType"); }
            }
        }// End of RmrType

        #endregion // Public Properties


        #region Constant Properties

        /// <summary>
        /// Parameter numbers 0 to 13 follow the field order and must match the indexes used in
        /// GetEPAConfigString and GetEPAMacroString. The length fields have MaxParameterSize 4 and
        /// the text fields 0.
        /// </summary>
        public static uint VISCA_BXNL_ParameterNumber { get { return 0; } }// End of VISCA_BXNL_ParameterNumber

        public static uint VISCA_BXNL_MaxParameterSize { get { return 4; } }// End of VISCA_BXNL_MaxParameterSize

        public static uint VISCA_BXNL_PropertyID { get { return 5407; } }// End of VISCA_BXNL_PropertyID

        public static uint VISCA_BXN_ParameterNumber { get { return 1; } }// End of VISCA_BXN_ParameterNumber

        public static uint VISCA_BXN_MaxParameterSize { get { return 0; } }// End of VISCA_BXN_MaxParameterSize

        public static uint VISCA_BXN_PropertyID { get { return 5408; } }// End of VISCA_BXN_PropertyID

        public static uint VISCA_CMDL_ParameterNumber { get { return 2; } }// End of VISCA_CMDL_ParameterNumber

        public static uint VISCA_CMDL_MaxParameterSize { get { return 4; } }// End of VISCA_CMDL_MaxParameterSize

        public static uint VISCA_CMDL_PropertyID { get { return 5409; } }// End of VISCA_CMDL_PropertyID

        public static uint VISCA_CMD_ParameterNumber { get { return 3; } }// End of VISCA_CMD_ParameterNumber

        public static uint VISCA_CMD_MaxParameterSize { get { return 0; } }// End of VISCA_CMD_MaxParameterSize

        public static uint VISCA_CMD_PropertyID { get { return 5410; } }// End of VISCA_CMD_PropertyID

        public static uint VISCA_V1L_ParameterNumber { get { return 4; } }// End of VISCA_V1L_ParameterNumber

        public static uint VISCA_V1L_MaxParameterSize { get { return 4; } }// End of VISCA_V1L_MaxParameterSize

        public static uint VISCA_V1L_PropertyID { get { return 5411; } }// End of VISCA_V1L_PropertyID

        public static uint VISCA_V1_ParameterNumber { get { return 5; } }// End of VISCA_V1_ParameterNumber

        public static uint VISCA_V1_MaxParameterSize { get { return 0; } }// End of VISCA_V1_MaxParameterSize

        public static uint VISCA_V1_PropertyID { get { return 5412; } }// End of VISCA_V1_PropertyID

        public static uint VISCA_V2L_ParameterNumber { get { return 6; } }// End of VISCA_V2L_ParameterNumber

        public static uint VISCA_V2L_MaxParameterSize { get { return 4; } }// End of VISCA_V2L_MaxParameterSize

        public static uint VISCA_V2L_PropertyID { get { return 5413; } }// End of VISCA_V2L_PropertyID

        public static uint VISCA_V2_ParameterNumber { get { return 7; } }// End of VISCA_V2_ParameterNumber

        public static uint VISCA_V2_MaxParameterSize { get { return 0; } }// End of VISCA_V2_MaxParameterSize

        public static uint VISCA_V2_PropertyID { get { return 5414; } }// End of VISCA_V2_PropertyID

        public static uint VISCA_V3L_ParameterNumber { get { return 8; } }// End of VISCA_V3L_ParameterNumber

        public static uint VISCA_V3L_MaxParameterSize { get { return 4; } }// End of VISCA_V3L_MaxParameterSize

        public static uint VISCA_V3L_PropertyID { get { return 5415; } }// End of VISCA_V3L_PropertyID

        public static uint VISCA_V3_ParameterNumber { get { return 9; } }// End of VISCA_V3_ParameterNumber

        public static uint VISCA_V3_MaxParameterSize { get { return 0; } }// End of VISCA_V3_MaxParameterSize

        public static uint VISCA_V3_PropertyID { get { return 5416; } }// End of VISCA_V3_PropertyID

        public static uint VISCA_V4L_ParameterNumber { get { return 10; } }// End of VISCA_V4L_ParameterNumber

        public static uint VISCA_V4L_MaxParameterSize { get { return 4; } }// End of VISCA_V4L_MaxParameterSize

        public static uint VISCA_V4L_PropertyID { get { return 5417; } }// End of VISCA_V4L_PropertyID

        public static uint VISCA_V4_ParameterNumber { get { return 11; } }// End of VISCA_V4_ParameterNumber

        public static uint VISCA_V4_MaxParameterSize { get { return 0; } }// End of VISCA_V4_MaxParameterSize

        public static uint VISCA_V4_PropertyID { get { return 5418; } }// End of VISCA_V4_PropertyID

        public static uint VISCA_MSGL_ParameterNumber { get { return 12; } }// End of VISCA_MSGL_ParameterNumber

        public static uint VISCA_MSGL_MaxParameterSize { get { return 4; } }// End of VISCA_MSGL_MaxParameterSize

        public static uint VISCA_MSGL_PropertyID { get { return 5419; } }// End of VISCA_MSGL_PropertyID

        public static uint VISCA_MSG_ParameterNumber { get { return 13; } }// End of VISCA_MSG_ParameterNumber

        public static uint VISCA_MSG_MaxParameterSize { get { return 0; } }// End of VISCA_MSG_MaxParameterSize

        public static uint VISCA_MSG_PropertyID { get { return 5420; } }// End of VISCA_MSG_PropertyID


        /// <summary>
        /// ParameterNumber
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }// End of ID_ParameterNumber


        /// <summary>
        /// MaxParameterSize
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }// End of ID_MaxParameterSize


        /// <summary>
        /// PropertyID
        /// </summary>
        public static uint ID_PropertyID { get { return 5480; } }// End of ID_PropertyID


        /// <summary>
        /// ParameterNumber
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }// End of RmrLabel_ParameterNumber

        /// <summary>
        /// MaxParameterSize
        /// </summary>
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }// End of RmrLabel_MaxParameterSize

        /// <summary>
        /// PropertyID
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }// End of RmrLabel_PropertyID

        /// <summary>
        /// RMR VALIDATION
        /// </summary>
        public static uint RmrType_ParameterNumber { get { return 0; } }// End of RmrType_ParameterNumber

        /// <summary>
        /// MaxParameterSize
        /// </summary>
        public static uint RmrType_MaxParameterSize { get { return 0; } }// End of RmrType_MaxParameterSize

        /// <summary>
        /// PropertyID
        /// </summary>
        public static uint RmrType_PropertyID { get { return 65539; } }// End of RmrType_PropertyID

        #endregion // Constant Properties


        #region Public Functions

        /// <summary>
        /// Set members to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // new decimal(0, 0, 0, false, 3) is zero with three decimal places, which prints as
            // "0.000". Decimal equality ignores scale, so when zero is already stored the setter
            // keeps it. A fresh instance therefore holds a plain 0, which prints as "0".
            this.VISCA_BXNL = new decimal( 0, 0,  0, false,  3);
            this.VISCA_BXN = "";
            this.VISCA_CMDL = new decimal( 0, 0,  0, false,  3);
            this.VISCA_CMD = "";
            this.VISCA_V1L = new decimal( 0, 0,  0, false,  3);
            this.VISCA_V1 = "";
            this.VISCA_V2L = new decimal( 0, 0,  0, false,  3);
            this.VISCA_V2 = "";
            this.VISCA_V3L = new decimal( 0, 0,  0, false,  3);
            this.VISCA_V3 = "";
            this.VISCA_V4L = new decimal( 0, 0,  0, false,  3);
            this.VISCA_V4 = "";
            this.VISCA_MSGL = new decimal( 0, 0,  0, false,  3);
            this.VISCA_MSG = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }// End of SetDefaultValues

        /// <summary>
        /// Sets my members to the specified values
        /// </summary>
        /// <param name="visca"></param>
        public void SetValues(CVISCA visca)
        {
            // Copying goes through the setters, so each value is clamped and checked again. One
            // PropertyChanged is raised per field while notifications are on.
            this.VISCA_BXNL = visca.VISCA_BXNL;
            this.VISCA_BXN = visca.VISCA_BXN;
            this.VISCA_CMDL = visca.VISCA_CMDL;
            this.VISCA_CMD = visca.VISCA_CMD;
            this.VISCA_V1L = visca.VISCA_V1L;
            this.VISCA_V1 = visca.VISCA_V1;
            this.VISCA_V2L = visca.VISCA_V2L;
            this.VISCA_V2 = visca.VISCA_V2;
            this.VISCA_V3L = visca.VISCA_V3L;
            this.VISCA_V3 = visca.VISCA_V3;
            this.VISCA_V4L = visca.VISCA_V4L;
            this.VISCA_V4 = visca.VISCA_V4;
            this.VISCA_MSGL = visca.VISCA_MSGL;
            this.VISCA_MSG = visca.VISCA_MSG;
            this.ID = visca.ID;
            this.RmrLabel = visca.RmrLabel;
            this.RmrType = visca.RmrType;
        }// End of SetValues

        /// <summary>
        /// Compare with other class
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares the backing fields directly. Strings compare by ordinal value and decimals
            // by numeric value, so 1.0 and 1.000 count as equal. Anything that is not a CVISCA,
            // including null, gives false.
            return other is CVISCA &&
                this._VISCA.VISCA_BXNL == ((CVISCA)other)._VISCA.VISCA_BXNL &&
                this._VISCA.VISCA_BXN == ((CVISCA)other)._VISCA.VISCA_BXN &&
                this._VISCA.VISCA_CMDL == ((CVISCA)other)._VISCA.VISCA_CMDL &&
                this._VISCA.VISCA_CMD == ((CVISCA)other)._VISCA.VISCA_CMD &&
                this._VISCA.VISCA_V1L == ((CVISCA)other)._VISCA.VISCA_V1L &&
                this._VISCA.VISCA_V1 == ((CVISCA)other)._VISCA.VISCA_V1 &&
                this._VISCA.VISCA_V2L == ((CVISCA)other)._VISCA.VISCA_V2L &&
                this._VISCA.VISCA_V2 == ((CVISCA)other)._VISCA.VISCA_V2 &&
                this._VISCA.VISCA_V3L == ((CVISCA)other)._VISCA.VISCA_V3L &&
                this._VISCA.VISCA_V3 == ((CVISCA)other)._VISCA.VISCA_V3 &&
                this._VISCA.VISCA_V4L == ((CVISCA)other)._VISCA.VISCA_V4L &&
                this._VISCA.VISCA_V4 == ((CVISCA)other)._VISCA.VISCA_V4 &&
                this._VISCA.VISCA_MSGL == ((CVISCA)other)._VISCA.VISCA_MSGL &&
                this._VISCA.VISCA_MSG == ((CVISCA)other)._VISCA.VISCA_MSG &&
                this._VISCA.ID == ((CVISCA)other)._VISCA.ID &&
                this._VISCA.RmrLabel == ((CVISCA)other)._VISCA.RmrLabel &&
                this._VISCA.RmrType == ((CVISCA)other)._VISCA.RmrType;
        }// End of Equals

        /// <summary>
        /// Get hashcode for this class
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode(); // Default object hashcode
        }// End of GetHashCode


        /// <summary>
        /// Verifies all parameters are within range and corerect values
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // The checks are joined with ||, so the result is true as soon as any one field passes
            // its check.
            return 
                IsValidVISCA_BXNL( this._VISCA.VISCA_BXNL ) || 
                IsValidVISCA_BXN( this._VISCA.VISCA_BXN ) || 
                IsValidVISCA_CMDL( this._VISCA.VISCA_CMDL ) || 
                IsValidVISCA_CMD( this._VISCA.VISCA_CMD ) || 
                IsValidVISCA_V1L( this._VISCA.VISCA_V1L ) || 
                IsValidVISCA_V1( this._VISCA.VISCA_V1 ) || 
                IsValidVISCA_V2L( this._VISCA.VISCA_V2L ) || 
                IsValidVISCA_V2( this._VISCA.VISCA_V2 ) || 
                IsValidVISCA_V3L( this._VISCA.VISCA_V3L ) || 
                IsValidVISCA_V3( this._VISCA.VISCA_V3 ) || 
                IsValidVISCA_V4L( this._VISCA.VISCA_V4L ) || 
                IsValidVISCA_V4( this._VISCA.VISCA_V4 ) || 
                IsValidVISCA_MSGL( this._VISCA.VISCA_MSGL ) || 
                IsValidVISCA_MSG( this._VISCA.VISCA_MSG ) || 
                IsValidID(this._VISCA.ID) || 
                IsValidRmrLabel(this._VISCA.RmrLabel) || 
                IsValidRmrType(this._VISCA.RmrType) ; 
        }// End of IsValid


        /// <summary>
        /// returns a config string for the EPA
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "0,{ID},", so ID 7 gives "0,7,".
            string configBeginning = String.Format("{0},{1},", (ushort)0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }// End of GetEPAConfigString

        /// <summary>
        /// returns a config string for the EPA
        /// </summary>
        /// <param name="configBeginning"></param>
        /// <param name="configString"></param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line holds the prefix, sub-block 0, the parameter number and the value; ID 7
            // and VISCA_BXNL 4 give "0,7,0,0,4\r\n". Parameter numbers 0 to 13 match the
            // *_ParameterNumber constants, and ID, RmrLabel and RmrType are not written. Numbers
            // format with the current culture, and text is written as-is without quoting. Lines
            // are appended, so text already in configString is kept.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, VISCA_BXNL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, VISCA_BXN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, VISCA_CMDL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, VISCA_CMD);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, VISCA_V1L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, VISCA_V1);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)6, VISCA_V2L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)7, VISCA_V2);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)8, VISCA_V3L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)9, VISCA_V3);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)10, VISCA_V4L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)11, VISCA_V4);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)12, VISCA_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)13, VISCA_MSG);
        }// End of get config string from member values

        /// <summary>
        /// Returns the string to use the EPA Group Block Commands
        /// </summary>
        /// <param name="configString"></param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This replaces configString rather than appending to it; ID 7 gives "0,7".
            configString = String.Format("{0},{1}", 0, ID);
        }// End of GetEPAGroupConfigString

        /// <summary>
        /// Gets the macro string
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="subBlockNumber"></param>
        /// <param name="parameterNumber"></param>
        /// <param name="macrostring"></param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 0 or a parameter number above 13 yields an
            // empty string.
            macrostring = string.Empty;

            if (subBlockNumber == 0)
            {
                // Cases follow the *_ParameterNumber constants. For example, prefix "M" with
                // parameter 3 gives "M," followed by the VISCA_CMD text.
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_BXNL);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_BXN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_CMDL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_CMD);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V1L);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V1);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V2L);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V2);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V3L);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V3);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V4L);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_V4);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_MSGL);
                        break;
                    case 13:
                        macrostring = string.Format("{0},{1}", prefix, VISCA_MSG);
                        break;
                    default:
                        break;
                }// End of switch
            }// End of if subblock is 0
        }// End of GetEPAMacroString

        /// <summary>
        /// Gets the bit length of the config, used to verify the loaded config will fit in the space
        /// </summary>
        /// <returns></returns>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only the seven numeric length fields have a nonzero size. The sum is therefore 7 × 4
            // = 28, and the text fields add nothing, so the result is "28".
            uint length = VISCA_BXNL_MaxParameterSize + VISCA_BXN_MaxParameterSize + VISCA_CMDL_MaxParameterSize + VISCA_CMD_MaxParameterSize + VISCA_V1L_MaxParameterSize + VISCA_V1_MaxParameterSize + VISCA_V2L_MaxParameterSize + VISCA_V2_MaxParameterSize + VISCA_V3L_MaxParameterSize + VISCA_V3_MaxParameterSize + VISCA_V4L_MaxParameterSize + VISCA_V4_MaxParameterSize + VISCA_MSGL_MaxParameterSize + VISCA_MSG_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }// End of GetEPAPayloadLength

        /// <summary>
        /// Gets a command string to send to the device when a button is pressed
        /// </summary>
        /// <param name="payload"></param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each length is written from its decimal property, not measured from the text that
            // follows. VISCA_BXNL must therefore equal the length of VISCA_BXN for
            // SetEPACommandPayload to split the payload back the same way. The third argument is
            // the length of the decimal's text, so "0.000" gives 5. Everything is appended, and
            // text already in payload is kept.
            payload += C1Packet.ConvertNumberToString(VISCA_BXNL, VISCA_BXNL_MaxParameterSize, VISCA_BXNL.ToString().Length);
            payload += VISCA_BXN;
            payload += C1Packet.ConvertNumberToString(VISCA_CMDL, VISCA_CMDL_MaxParameterSize, VISCA_CMDL.ToString().Length);
            payload += VISCA_CMD;
            payload += C1Packet.ConvertNumberToString(VISCA_V1L, VISCA_V1L_MaxParameterSize, VISCA_V1L.ToString().Length);
            payload += VISCA_V1;
            payload += C1Packet.ConvertNumberToString(VISCA_V2L, VISCA_V2L_MaxParameterSize, VISCA_V2L.ToString().Length);
            payload += VISCA_V2;
            payload += C1Packet.ConvertNumberToString(VISCA_V3L, VISCA_V3L_MaxParameterSize, VISCA_V3L.ToString().Length);
            payload += VISCA_V3;
            payload += C1Packet.ConvertNumberToString(VISCA_V4L, VISCA_V4L_MaxParameterSize, VISCA_V4L.ToString().Length);
            payload += VISCA_V4;
            payload += C1Packet.ConvertNumberToString(VISCA_MSGL, VISCA_MSGL_MaxParameterSize, VISCA_MSGL.ToString().Length);
            payload += VISCA_MSG;
        }// End of GetEPACommandPayload

        /// <summary>
        /// Sets the data received back from the EPA
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in the same order GetEPACommandPayload writes them: for each of the
            // seven pairs, a number read with its MaxParameterSize, then that many characters of
            // text. indexStart is passed by reference, and each Substring starts wherever the
            // preceding ConvertStringToNumber call left it.
            int indexStart = 0;

            VISCA_BXNL = C1Packet.ConvertStringToNumber(payload, ref indexStart, VISCA_BXNL_MaxParameterSize);

            int valuelength = 0;
            // The length is read back through the VISCA_BXNL property, so it is the clamped and
            // checked value. If the setter refused the number just read, the previous VISCA_BXNL
            // is used as the length instead. Convert.ToInt32 rounds to the nearest integer, so
            // 3.50 gives 4.
            valuelength = Convert.ToInt32(VISCA_BXNL);
            // Substring throws ArgumentOutOfRangeException when the length is negative or runs
            // past the end of the payload. Fields assigned before that point keep their new
            // values. Trim removes NUL characters from both ends only after slicing, so indexStart
            // still advances by the full length.
            VISCA_BXN = payload.Substring(indexStart, valuelength).Trim('\0');
            indexStart += valuelength;

            VISCA_CMDL = C1Packet.ConvertStringToNumber(payload, ref indexStart, VISCA_CMDL_MaxParameterSize);

            valuelength = Convert.ToInt32(VISCA_CMDL);
            VISCA_CMD = payload.Substring(indexStart, valuelength).Trim('\0');
            indexStart += valuelength;

            VISCA_V1L = C1Packet.ConvertStringToNumber(payload, ref indexStart, VISCA_V1L_MaxParameterSize);

            valuelength = Convert.ToInt32(VISCA_V1L);
            VISCA_V1 = payload.Substring(indexStart, valuelength).Trim('\0');
            indexStart += valuelength;

            VISCA_V2L = C1Packet.ConvertStringToNumber(payload, ref indexStart, VISCA_V2L_MaxParameterSize);

            valuelength = Convert.ToInt32(VISCA_V2L);
            VISCA_V2 = payload.Substring(indexStart, valuelength).Trim('\0');
            indexStart += valuelength;

            VISCA_V3L = C1Packet.ConvertStringToNumber(payload, ref indexStart, VISCA_V3L_MaxParameterSize);

            valuelength = Convert.ToInt32(VISCA_V3L);
            VISCA_V3 = payload.Substring(indexStart, valuelength).Trim('\0');
            indexStart += valuelength;

            VISCA_V4L = C1Packet.ConvertStringToNumber(payload, ref indexStart, VISCA_V4L_MaxParameterSize);

            valuelength = Convert.ToInt32(VISCA_V4L);
            VISCA_V4 = payload.Substring(indexStart, valuelength).Trim('\0');
            indexStart += valuelength;

            VISCA_MSGL = C1Packet.ConvertStringToNumber(payload, ref indexStart, VISCA_MSGL_MaxParameterSize);

            valuelength = Convert.ToInt32(VISCA_MSGL);
            VISCA_MSG = payload.Substring(indexStart, valuelength).Trim('\0');
            // Characters left after the VISCA_MSG text are ignored.
            indexStart += valuelength;
        }// End of SetEPACommandPayload

        /// <summary>
        /// Sets if the PropertyChanged events should be sent or not
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Turning notifications back on does not replay the events suppressed while they were
            // off.
            _SendNotification = send;
        }// End of SetSendNotification

        #endregion // Public Functions

        #region Protected Methods

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_bxnl"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_BXNL(Decimal visca_bxnl)
        {
            bool result = true;
            // Scaling by 1000 lets the range and step checks run on whole numbers, so 12.34
            // becomes 12340. Convert.ToInt64 rounds away any digits beyond the third decimal
            // place.
            if ( ( Convert.ToInt64(visca_bxnl*1000) < Convert.ToInt64(-999.0*1000) ) || ( Convert.ToInt64(visca_bxnl*1000) > Convert.ToInt64(9999.0*1000) ) ){
				result = false;
			}
			else if ( ( Convert.ToInt64(visca_bxnl*1000) % Convert.ToInt64(10) != 0 ) && ( visca_bxnl != 9999.000m ) ){
				result = false;
			}
            return result;
        }// End of IsValidVISCA_BXNL

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_bxn"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_BXN(String visca_bxn)
        {
            bool result = true;
            // Null and strings over 65535 characters are refused; the empty string is accepted.
            if ((visca_bxn == null) || ( visca_bxn.Length < 0 ) || ( visca_bxn.Length > 65535 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidVISCA_BXN

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_cmdl"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_CMDL(Decimal visca_cmdl)
        {
            bool result = true;
            if ( ( Convert.ToInt64(visca_cmdl*1000) < Convert.ToInt64(-999.0*1000) ) || ( Convert.ToInt64(visca_cmdl*1000) > Convert.ToInt64(9999.0*1000) ) ){
				result = false;
			}
			else if ( ( Convert.ToInt64(visca_cmdl*1000) % Convert.ToInt64(10) != 0 ) && ( visca_cmdl != 9999.000m ) ){
				result = false;
			}
            return result;
        }// End of IsValidVISCA_CMDL

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_cmd"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_CMD(String visca_cmd)
        {
            bool result = true;
            if ((visca_cmd == null) || ( visca_cmd.Length < 0 ) || ( visca_cmd.Length > 65535 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidVISCA_CMD

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v1l"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V1L(Decimal visca_v1l)
        {
            bool result = true;
            if ( ( Convert.ToInt64(visca_v1l*1000) < Convert.ToInt64(-999.0*1000) ) || ( Convert.ToInt64(visca_v1l*1000) > Convert.ToInt64(9999.0*1000) ) ){
				result = false;
			}
			else if ( ( Convert.ToInt64(visca_v1l*1000) % Convert.ToInt64(10) != 0 ) && ( visca_v1l != 9999.000m ) ){
				result = false;
			}
            return result;
        }// End of IsValidVISCA_V1L

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v1"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V1(String visca_v1)
        {
            bool result = true;
            if ((visca_v1 == null) || ( visca_v1.Length < 0 ) || ( visca_v1.Length > 65535 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidVISCA_V1

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v2l"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V2L(Decimal visca_v2l)
        {
            bool result = true;
            if ( ( Convert.ToInt64(visca_v2l*1000) < Convert.ToInt64(-999.0*1000) ) || ( Convert.ToInt64(visca_v2l*1000) > Convert.ToInt64(9999.0*1000) ) ){
				result = false;
			}
			else if ( ( Convert.ToInt64(visca_v2l*1000) % Convert.ToInt64(10) != 0 ) && ( visca_v2l != 9999.000m ) ){
				result = false;
			}
            return result;
        }// End of IsValidVISCA_V2L

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v2"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V2(String visca_v2)
        {
            bool result = true;
            if ((visca_v2 == null) || ( visca_v2.Length < 0 ) || ( visca_v2.Length > 65535 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidVISCA_V2

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v3l"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V3L(Decimal visca_v3l)
        {
            bool result = true;
            if ( ( Convert.ToInt64(visca_v3l*1000) < Convert.ToInt64(-999.0*1000) ) || ( Convert.ToInt64(visca_v3l*1000) > Convert.ToInt64(9999.0*1000) ) ){
				result = false;
			}
			else if ( ( Convert.ToInt64(visca_v3l*1000) % Convert.ToInt64(10) != 0 ) && ( visca_v3l != 9999.000m ) ){
				result = false;
			}
            return result;
        }// End of IsValidVISCA_V3L

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v3"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V3(String visca_v3)
        {
            bool result = true;
            if ((visca_v3 == null) || ( visca_v3.Length < 0 ) || ( visca_v3.Length > 65535 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidVISCA_V3

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v4l"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V4L(Decimal visca_v4l)
        {
            bool result = true;
            if ( ( Convert.ToInt64(visca_v4l*1000) < Convert.ToInt64(-999.0*1000) ) || ( Convert.ToInt64(visca_v4l*1000) > Convert.ToInt64(9999.0*1000) ) ){
				result = false;
			}
			else if ( ( Convert.ToInt64(visca_v4l*1000) % Convert.ToInt64(10) != 0 ) && ( visca_v4l != 9999.000m ) ){
				result = false;
			}
            return result;
        }// End of IsValidVISCA_V4L

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_v4"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_V4(String visca_v4)
        {
            bool result = true;
            if ((visca_v4 == null) || ( visca_v4.Length < 0 ) || ( visca_v4.Length > 65535 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidVISCA_V4

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_msgl"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_MSGL(Decimal visca_msgl)
        {
            bool result = true;
            if ( ( Convert.ToInt64(visca_msgl*1000) < Convert.ToInt64(-999.0*1000) ) || ( Convert.ToInt64(visca_msgl*1000) > Convert.ToInt64(9999.0*1000) ) ){
				result = false;
			}
			else if ( ( Convert.ToInt64(visca_msgl*1000) % Convert.ToInt64(10) != 0 ) && ( visca_msgl != 9999.000m ) ){
				result = false;
			}
            return result;
        }// End of IsValidVISCA_MSGL

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="visca_msg"></param>
        /// <returns></returns>
        protected bool IsValidVISCA_MSG(String visca_msg)
        {
            bool result = true;
            if ((visca_msg == null) || ( visca_msg.Length < 0 ) || ( visca_msg.Length > 65535 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidVISCA_MSG

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsValidID(uint id)
        {
            bool result = true;
            if (( id < 0 ) ||( id > 4294967040 ))
            {
                result = false;
            }
            else if (((id * 1) % 1 != 0) && (id != 4294967040))
            {
                result = false;
            }
            return result;
        }// End of IsValidID

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns></returns>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool result = true;
            // Labels are limited to 255 characters; null is refused and the empty string accepted.
            if ((rmrlabel == null) || ( rmrlabel.Length < 0 ) || ( rmrlabel.Length > 255 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidRmrLabel

        /// <summary>
        /// Returns true if the value passed in is within range
        /// </summary>
        /// <param name="rmrtype"></param>
        /// <returns></returns>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool result = true;
            // Same 255-character and null rule as RmrLabel.
            if ((rmrtype == null) || ( rmrtype.Length < 0 ) || ( rmrtype.Length > 255 ))
            {
                result = false;
            }
            return result;
        }// End of IsValidRmrType

        #endregion // Protected Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// PropertyChanged event of this class
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="name">Name of the member property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here as well as in each setter, so a derived class calling
            // OnPropertyChanged directly is also silenced by SetSendNotification(false).
            if ((PropertyChanged != null) && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }// End of OnPropertyChanged

        #endregion // INotifyPropertyChanged Members

    }// End of class CVISCA
}// End of namespace EPATimpProtocol_V8
