using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each property clamps and validates on set and raises PropertyChanged. Parameter numbers 0 to
    /// 14 fix the order of the payload, the config lines and the macro cases, which must change
    /// together.
    /// </summary>
    public class CFILERX : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property. Equals and IsValid read it directly, and everything
        /// else goes through the properties, which clamp and validate.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SFILERX
        {
            /// <summary>

            /// FILERXT_BXNL Length of the transfer file name.
            /// </summary>
            public decimal FILERX_BXNL;

            /// <summary>

            /// FILERXT_BXN External file name of MS Office file received .
            /// </summary>
            public string FILERX_BXN;

            /// <summary>

            /// FILERXT_FT Time to wait before sending ACK/NAK .
            /// </summary>
            public decimal FILERX_FT;

            /// <summary>

            /// FILERXT_MAXSEQ Number of records.
            /// </summary>
            public decimal FILERX_MAXSEQ;

            /// <summary>

            /// FILERXT_SEQ Sequence number of the current record.
            /// </summary>
            public decimal FILERX_SEQ;

            /// <summary>

            /// FILERXT_MD5L Length of the MD5 signature of the file.
            /// </summary>
            public decimal FILERX_MD5L;

            /// <summary>

            /// FILERXT_MD5 String containing of the MD5 signature of the file.
            /// </summary>
            public string FILERX_MD5;

            /// <summary>

            /// FILERXT_FSIZEL Length of the file size.
            /// </summary>
            public decimal FILERX_FSIZEL;

            /// <summary>

            /// FILERXT_FSIZE String containing the file size.
            /// </summary>
            public string FILERX_FSIZE;

            /// <summary>

            /// FILERXT_FNL Length of the file name on the remote system.
            /// </summary>
            public decimal FILERX_FNL;

            /// <summary>

            /// FILERXT_FN String containing the file name on the remote system.
            /// </summary>
            public string FILERX_FN;

            /// <summary>

            /// FILERXT_PVL Length of the file date/time.
            /// </summary>
            public decimal FILERX_PVL;

            /// <summary>

            /// FILERXT_PV String containing the file date/time.
            /// </summary>
            public string FILERX_PV;

            /// <summary>

            /// FILERXT_MSGL Length of the message.
            /// </summary>
            public decimal FILERX_MSGL;

            /// <summary>

            /// FILERXT_MSG
            /// </summary>
            public string FILERX_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private SFILERX _FILERX;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Defaults to true. SetSendNotification changes it, and both the setters and
        /// OnPropertyChanged check it.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Strings are set to empty before SetDefaultValues so that no string field is null at any
        /// point. SetDefaultValues is virtual, so an override in a derived class runs before that
        /// class's constructor body. No handler can be attached yet, so the defaults raise no
        /// events.
        /// </summary>
        public CFILERX()
        {
            // { set initial values based on data types.
            _FILERX.FILERX_BXN = string.Empty;
            _FILERX.FILERX_MD5 = string.Empty;
            _FILERX.FILERX_FSIZE = string.Empty;
            _FILERX.FILERX_FN = string.Empty;
            _FILERX.FILERX_PV = string.Empty;
            _FILERX.FILERX_MSG = string.Empty;
            _FILERX.RmrLabel = string.Empty;
            _FILERX.RmrType = string.Empty;
            // }

            SetDefaultValues();
        }
        /// <summary>
        /// The copy goes through the setters, so PropertyChanged fires once for each property. A
        /// null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CFILERX(CFILERX filerx)
            : this()
        {
            SetValues(filerx);
        }
        ~CFILERX()
        {
        }

        /// <summary>

        /// FILERXT_BXNL Length of the transfer file name.
        /// </summary>
        public decimal FILERX_BXNL
        {
            get { return _FILERX.FILERX_BXNL; }
            // A value equal to the stored one skips clamping and storing, but PropertyChanged is
            // still raised when notifications are on. Every assignment notifies, changed or not.
            set
            {
                if (value != _FILERX.FILERX_BXNL)
                {
                    // Out-of-range values are clamped rather than rejected: 12000 becomes 9999.000
                    // and -5000 becomes -999.000.
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 9999)
                    {
                        v = 9999.000m;
                    }
                    if (v < -999)
                    {
                        v = -999.000m;
                    }
                    // The validator also requires a whole multiple of 0.01. A finer value such as
                    // 3.145 fails, the field keeps its old value, and the notification below still
                    // fires, so a listener cannot tell a rejected write from an accepted one.
                    if (IsValidFILERX_BXNL(v))
                    {
                        _FILERX.FILERX_BXNL = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_BXNL");
                }
            }
        }
        /// <summary>

        /// FILERXT_BXN External file name of MS Office file received .
        /// </summary>
        public string FILERX_BXN
        {
            get { return _FILERX.FILERX_BXN; }
            set
            {
                if (value != _FILERX.FILERX_BXN)
                {
                    string v = value;
                    // null fails validation and leaves the old string, and so does a string longer
                    // than 65535 characters. The field never becomes null.
                    if (IsValidFILERX_BXN(v))
                    {
                        _FILERX.FILERX_BXN = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_BXN");
                }
            }
        }
        /// <summary>

        /// FILERXT_FT Time to wait before sending ACK/NAK .
        /// </summary>
        public decimal FILERX_FT
        {
            get { return _FILERX.FILERX_FT; }
            set
            {
                if (value != _FILERX.FILERX_FT)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 99)
                    {
                        // Range for FT is -9 to 99. Its whole part never needs more than 2
                        // characters, the field's MaxParameterSize.
                        v = 99.000m;
                    }
                    if (v < -9)
                    {
                        v = -9.000m;
                    }
                    if (IsValidFILERX_FT(v))
                    {
                        _FILERX.FILERX_FT = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_FT");
                }
            }
        }
        /// <summary>

        /// FILERXT_MAXSEQ Number of records.
        /// </summary>
        public decimal FILERX_MAXSEQ
        {
            get { return _FILERX.FILERX_MAXSEQ; }
            set
            {
                if (value != _FILERX.FILERX_MAXSEQ)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 99999)
                    {
                        // Range for MAXSEQ is -9999 to 99999. Its whole part fits the 5-character
                        // MaxParameterSize.
                        v = 99999.000m;
                    }
                    if (v < -9999)
                    {
                        v = -9999.000m;
                    }
                    if (IsValidFILERX_MAXSEQ(v))
                    {
                        _FILERX.FILERX_MAXSEQ = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_MAXSEQ");
                }
            }
        }
        /// <summary>

        /// FILERXT_SEQ Sequence number of the current record.
        /// </summary>
        public decimal FILERX_SEQ
        {
            get { return _FILERX.FILERX_SEQ; }
            set
            {
                if (value != _FILERX.FILERX_SEQ)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 99999)
                    {
                        // SEQ uses the same range and size as MAXSEQ.
                        v = 99999.000m;
                    }
                    if (v < -9999)
                    {
                        v = -9999.000m;
                    }
                    if (IsValidFILERX_SEQ(v))
                    {
                        _FILERX.FILERX_SEQ = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_SEQ");
                }
            }
        }
        /// <summary>

        /// FILERXT_MD5L Length of the MD5 signature of the file.
        /// </summary>
        public decimal FILERX_MD5L
        {
            get { return _FILERX.FILERX_MD5L; }
            set
            {
                if (value != _FILERX.FILERX_MD5L)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 9999)
                    {
                        // The length fields BXNL, MD5L, FSIZEL, FNL, PVL and MSGL all use -999 to
                        // 9999, which fits their MaxParameterSize of 4.
                        v = 9999.000m;
                    }
                    if (v < -999)
                    {
                        v = -999.000m;
                    }
                    if (IsValidFILERX_MD5L(v))
                    {
                        _FILERX.FILERX_MD5L = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_MD5L");
                }
            }
        }
        /// <summary>

        /// FILERXT_MD5 String containing of the MD5 signature of the file.
        /// </summary>
        public string FILERX_MD5
        {
            get { return _FILERX.FILERX_MD5; }
            set
            {
                if (value != _FILERX.FILERX_MD5)
                {
                    string v = value;
                    if (IsValidFILERX_MD5(v))
                    {
                        _FILERX.FILERX_MD5 = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_MD5");
                }
            }
        }
        /// <summary>

        /// FILERXT_FSIZEL Length of the file size.
        /// </summary>
        public decimal FILERX_FSIZEL
        {
            get { return _FILERX.FILERX_FSIZEL; }
            set
            {
                if (value != _FILERX.FILERX_FSIZEL)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 9999)
                    {
                        v = 9999.000m;
                    }
                    if (v < -999)
                    {
                        v = -999.000m;
                    }
                    if (IsValidFILERX_FSIZEL(v))
                    {
                        _FILERX.FILERX_FSIZEL = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_FSIZEL");
                }
            }
        }
        /// <summary>

        /// FILERXT_FSIZE String containing the file size.
        /// </summary>
        public string FILERX_FSIZE
        {
            get { return _FILERX.FILERX_FSIZE; }
            set
            {
                if (value != _FILERX.FILERX_FSIZE)
                {
                    string v = value;
                    if (IsValidFILERX_FSIZE(v))
                    {
                        _FILERX.FILERX_FSIZE = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_FSIZE");
                }
            }
        }
        /// <summary>

        /// FILERXT_FNL Length of the file name on the remote system.
        /// </summary>
        public decimal FILERX_FNL
        {
            get { return _FILERX.FILERX_FNL; }
            set
            {
                if (value != _FILERX.FILERX_FNL)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 9999)
                    {
                        v = 9999.000m;
                    }
                    if (v < -999)
                    {
                        v = -999.000m;
                    }
                    if (IsValidFILERX_FNL(v))
                    {
                        _FILERX.FILERX_FNL = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_FNL");
                }
            }
        }
        /// <summary>

        /// FILERXT_FN String containing the file name on the remote system.
        /// </summary>
        public string FILERX_FN
        {
            get { return _FILERX.FILERX_FN; }
            set
            {
                if (value != _FILERX.FILERX_FN)
                {
                    string v = value;
                    if (IsValidFILERX_FN(v))
                    {
                        _FILERX.FILERX_FN = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_FN");
                }
            }
        }
        /// <summary>

        /// FILERXT_PVL Length of the file date/time.
        /// </summary>
        public decimal FILERX_PVL
        {
            get { return _FILERX.FILERX_PVL; }
            set
            {
                if (value != _FILERX.FILERX_PVL)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 9999)
                    {
                        v = 9999.000m;
                    }
                    if (v < -999)
                    {
                        v = -999.000m;
                    }
                    if (IsValidFILERX_PVL(v))
                    {
                        _FILERX.FILERX_PVL = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_PVL");
                }
            }
        }
        /// <summary>

        /// FILERXT_PV String containing the file date/time.
        /// </summary>
        public string FILERX_PV
        {
            get { return _FILERX.FILERX_PV; }
            set
            {
                if (value != _FILERX.FILERX_PV)
                {
                    string v = value;
                    if (IsValidFILERX_PV(v))
                    {
                        _FILERX.FILERX_PV = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_PV");
                }
            }
        }
        /// <summary>

        /// FILERXT_MSGL Length of the message.
        /// </summary>
        public decimal FILERX_MSGL
        {
            get { return _FILERX.FILERX_MSGL; }
            set
            {
                if (value != _FILERX.FILERX_MSGL)
                {
                    decimal v = value;

                    // Check for value limits in case of numbers
                    if (v > 9999)
                    {
                        v = 9999.000m;
                    }
                    if (v < -999)
                    {
                        v = -999.000m;
                    }
                    if (IsValidFILERX_MSGL(v))
                    {
                        _FILERX.FILERX_MSGL = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_MSGL");
                }
            }
        }
        /// <summary>

        /// FILERXT_MSG
        /// </summary>
        public string FILERX_MSG
        {
            get { return _FILERX.FILERX_MSG; }
            set
            {
                if (value != _FILERX.FILERX_MSG)
                {
                    string v = value;
                    if (IsValidFILERX_MSG(v))
                    {
                        _FILERX.FILERX_MSG = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("FILERX_MSG");
                }
            }
        }

        public uint ID
        {
            get { return _FILERX.ID; }
            set
            {
                if (value != _FILERX.ID)
                {
                    uint v = value;

                    // Check for value limits in case of numbers
                    if (v > 4294967040)
                    {
                        // IDs are clamped to 4294967040: 4294967295 is stored as 4294967040.
                        v = 4294967040;
                    }

                    if (v < 0)
                    {
                        v = 0;
                    }
                    if (IsValidID(v))
                    {
                        _FILERX.ID = v;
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
            get { return _FILERX.RmrLabel; }
            set
            {
                if (value != _FILERX.RmrLabel)
                {
                    string v = value;
                    // RmrLabel and RmrType accept any non-null string of up to 255 characters,
                    // including empty.
                    if (IsValidRmrLabel(v))
                    {
                        _FILERX.RmrLabel = v;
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
            get { return _FILERX.RmrType; }
            set
            {
                if (value != _FILERX.RmrType)
                {
                    string v = value;
                    if (IsValidRmrType(v))
                    {
                        _FILERX.RmrType = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        // {  Parameter validation constants
        /// <summary>
        /// The parameter number of the parameter FILERX_BXNL, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_BXNL_ParameterNumber
        {
            // ParameterNumber is the field's position in the payload. It is also the literal used
            // in config lines and in the macro cases.
            get { return 0; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_BXNL.
        /// </summary>
        public static uint FILERX_BXNL_MaxParameterSize
        {
            // MaxParameterSize is the fixed width passed to the number converter. String
            // parameters have 0 here because their width comes from the length field just before
            // them.
            get { return 4; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_BXNL, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_BXNL_PropertyID
        {
            // PropertyIDs of the payload parameters run from 5293 to 5307 in parameter order.
            get { return 5293; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_BXN, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_BXN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_BXN.
        /// </summary>
        public static uint FILERX_BXN_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_BXN, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_BXN_PropertyID
        {
            get { return 5294; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_FT, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_FT_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_FT.
        /// </summary>
        public static uint FILERX_FT_MaxParameterSize
        {
            get { return 2; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_FT, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_FT_PropertyID
        {
            get { return 5295; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_MAXSEQ, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_MAXSEQ_ParameterNumber
        {
            get { return 3; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_MAXSEQ.
        /// </summary>
        public static uint FILERX_MAXSEQ_MaxParameterSize
        {
            get { return 5; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_MAXSEQ, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_MAXSEQ_PropertyID
        {
            get { return 5296; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_SEQ, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_SEQ_ParameterNumber
        {
            get { return 4; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_SEQ.
        /// </summary>
        public static uint FILERX_SEQ_MaxParameterSize
        {
            get { return 5; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_SEQ, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_SEQ_PropertyID
        {
            get { return 5297; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_MD5L, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_MD5L_ParameterNumber
        {
            get { return 5; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_MD5L.
        /// </summary>
        public static uint FILERX_MD5L_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_MD5L, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_MD5L_PropertyID
        {
            get { return 5298; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_MD5, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_MD5_ParameterNumber
        {
            get { return 6; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_MD5.
        /// </summary>
        public static uint FILERX_MD5_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_MD5, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_MD5_PropertyID
        {
            get { return 5299; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_FSIZEL, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_FSIZEL_ParameterNumber
        {
            get { return 7; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_FSIZEL.
        /// </summary>
        public static uint FILERX_FSIZEL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_FSIZEL, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_FSIZEL_PropertyID
        {
            get { return 5300; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_FSIZE, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_FSIZE_ParameterNumber
        {
            get { return 8; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_FSIZE.
        /// </summary>
        public static uint FILERX_FSIZE_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_FSIZE, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_FSIZE_PropertyID
        {
            get { return 5301; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_FNL, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_FNL_ParameterNumber
        {
            get { return 9; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_FNL.
        /// </summary>
        public static uint FILERX_FNL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_FNL, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_FNL_PropertyID
        {
            get { return 5302; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_FN, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_FN_ParameterNumber
        {
            get { return 10; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_FN.
        /// </summary>
        public static uint FILERX_FN_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_FN, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_FN_PropertyID
        {
            get { return 5303; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_PVL, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_PVL_ParameterNumber
        {
            get { return 11; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_PVL.
        /// </summary>
        public static uint FILERX_PVL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_PVL, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_PVL_PropertyID
        {
            get { return 5304; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_PV, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_PV_ParameterNumber
        {
            get { return 12; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_PV.
        /// </summary>
        public static uint FILERX_PV_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_PV, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_PV_PropertyID
        {
            get { return 5305; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_MSGL, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_MSGL_ParameterNumber
        {
            get { return 13; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_MSGL.
        /// </summary>
        public static uint FILERX_MSGL_MaxParameterSize
        {
            get { return 4; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_MSGL, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_MSGL_PropertyID
        {
            get { return 5306; }
        }
        /// <summary>
        /// The parameter number of the parameter FILERX_MSG, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint FILERX_MSG_ParameterNumber
        {
            get { return 14; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter FILERX_MSG.
        /// </summary>
        public static uint FILERX_MSG_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter FILERX_MSG, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint FILERX_MSG_PropertyID
        {
            get { return 5307; }
        }
        /// <summary>
        /// The parameter number of the parameter ID, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType share parameter number 0 with FILERX_BXNL. None of them
            // appears in the payload, the config lines or the macros, so the number never tells
            // them apart.
            get { return 0; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter ID.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter ID, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }
        /// <summary>
        /// The parameter number of the parameter RmrLabel, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter RmrLabel.
        /// </summary>
        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter RmrLabel, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        /// <summary>
        /// The parameter number of the parameter RmrType, 
        /// this number uniquely identifies this parameter inside its subblock.
        /// </summary>
        public static uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        /// <summary>
        /// The maximum size in bytes of the parameter RmrType.
        /// </summary>
        public static uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// The Property ID of the parameter RmrType, this number 
        /// uniquely identifies this parameter inside its subblock and block.
        /// </summary>
        public static uint RmrType_PropertyID
        {
            get { return 65539; }
        }
        // }  End of parameter validation constants
        /// <summary>
        /// Copy the default values from the default instance.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // { Copy all the values
            FILERX_BXNL = 0.000m;
            // Each default is assigned through its setter, so each property raises PropertyChanged
            // when notifications are on, even when it already holds the default.
            FILERX_BXN = "";
            FILERX_FT = 0.000m;
            FILERX_MAXSEQ = 0.000m;
            FILERX_SEQ = 0.000m;
            FILERX_MD5L = 0.000m;
            FILERX_MD5 = "";
            FILERX_FSIZEL = 0.000m;
            FILERX_FSIZE = "";
            FILERX_FNL = 0.000m;
            FILERX_FN = "";
            FILERX_PVL = 0.000m;
            FILERX_PV = "";
            FILERX_MSGL = 0.000m;
            FILERX_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // }
        }
        /// <summary>
        /// Copy the values from the given instance.
        /// </summary>                                             
        public void SetValues(CFILERX filerx)
        {
            // { Copy all the values
            FILERX_BXNL = filerx.FILERX_BXNL;
            // The source's stored values already passed these setters, so they copy unchanged.
            // Each assignment still raises PropertyChanged.
            FILERX_BXN = filerx.FILERX_BXN;
            FILERX_FT = filerx.FILERX_FT;
            FILERX_MAXSEQ = filerx.FILERX_MAXSEQ;
            FILERX_SEQ = filerx.FILERX_SEQ;
            FILERX_MD5L = filerx.FILERX_MD5L;
            FILERX_MD5 = filerx.FILERX_MD5;
            FILERX_FSIZEL = filerx.FILERX_FSIZEL;
            FILERX_FSIZE = filerx.FILERX_FSIZE;
            FILERX_FNL = filerx.FILERX_FNL;
            FILERX_FN = filerx.FILERX_FN;
            FILERX_PVL = filerx.FILERX_PVL;
            FILERX_PV = filerx.FILERX_PV;
            FILERX_MSGL = filerx.FILERX_MSGL;
            FILERX_MSG = filerx.FILERX_MSG;
            ID = filerx.ID;
            RmrLabel = filerx.RmrLabel;
            RmrType = filerx.RmrType;
            // }
        }

        /// <summary>
        /// Determine whether two CFILERX instances equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool result = false;
            // Compares the stored values directly, so no notifications are raised. Strings compare
            // ordinally and case-sensitively, and decimals compare by value, so 5.0m equals
            // 5.000m. Any CFILERX, including a derived instance, can compare equal.
            if (other is CFILERX && 
                // { Compare each property
                _FILERX.FILERX_BXNL == ((CFILERX)other)._FILERX.FILERX_BXNL &&
                _FILERX.FILERX_BXN == ((CFILERX)other)._FILERX.FILERX_BXN &&
                _FILERX.FILERX_FT == ((CFILERX)other)._FILERX.FILERX_FT &&
                _FILERX.FILERX_MAXSEQ == ((CFILERX)other)._FILERX.FILERX_MAXSEQ &&
                _FILERX.FILERX_SEQ == ((CFILERX)other)._FILERX.FILERX_SEQ &&
                _FILERX.FILERX_MD5L == ((CFILERX)other)._FILERX.FILERX_MD5L &&
                _FILERX.FILERX_MD5 == ((CFILERX)other)._FILERX.FILERX_MD5 &&
                _FILERX.FILERX_FSIZEL == ((CFILERX)other)._FILERX.FILERX_FSIZEL &&
                _FILERX.FILERX_FSIZE == ((CFILERX)other)._FILERX.FILERX_FSIZE &&
                _FILERX.FILERX_FNL == ((CFILERX)other)._FILERX.FILERX_FNL &&
                _FILERX.FILERX_FN == ((CFILERX)other)._FILERX.FILERX_FN &&
                _FILERX.FILERX_PVL == ((CFILERX)other)._FILERX.FILERX_PVL &&
                _FILERX.FILERX_PV == ((CFILERX)other)._FILERX.FILERX_PV &&
                _FILERX.FILERX_MSGL == ((CFILERX)other)._FILERX.FILERX_MSGL &&
                _FILERX.FILERX_MSG == ((CFILERX)other)._FILERX.FILERX_MSG &&
                _FILERX.ID == ((CFILERX)other)._FILERX.ID &&
                _FILERX.RmrLabel == ((CFILERX)other)._FILERX.RmrLabel &&
                _FILERX.RmrType == ((CFILERX)other)._FILERX.RmrType
                // }
            )
            {
                result = true;
            }

            return result;
        }
        /// <summary>
        /// Hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Check whether the the combination of parameters are valid in this instance.
        /// This method is required, because many individual values may be correct, but
        /// their combination could be forbidden.
        /// </summary>
        /// <returns>true if valid</returns>
        public virtual bool IsValid()
        {
            // Check whether ranges and constraints are observed in every parameters.
            return
                // { Check if any of the properties has valid value.
                IsValidFILERX_BXNL(_FILERX.FILERX_BXNL) ||
                IsValidFILERX_BXN(_FILERX.FILERX_BXN) ||
                IsValidFILERX_FT(_FILERX.FILERX_FT) ||
                IsValidFILERX_MAXSEQ(_FILERX.FILERX_MAXSEQ) ||
                IsValidFILERX_SEQ(_FILERX.FILERX_SEQ) ||
                IsValidFILERX_MD5L(_FILERX.FILERX_MD5L) ||
                IsValidFILERX_MD5(_FILERX.FILERX_MD5) ||
                IsValidFILERX_FSIZEL(_FILERX.FILERX_FSIZEL) ||
                IsValidFILERX_FSIZE(_FILERX.FILERX_FSIZE) ||
                IsValidFILERX_FNL(_FILERX.FILERX_FNL) ||
                IsValidFILERX_FN(_FILERX.FILERX_FN) ||
                IsValidFILERX_PVL(_FILERX.FILERX_PVL) ||
                IsValidFILERX_PV(_FILERX.FILERX_PV) ||
                IsValidFILERX_MSGL(_FILERX.FILERX_MSGL) ||
                IsValidFILERX_MSG(_FILERX.FILERX_MSG) ||
                IsValidID(_FILERX.ID) ||
                IsValidRmrLabel(_FILERX.RmrLabel) ||
                IsValidRmrType(_FILERX.RmrType)
                // }
            ;
        }

        /// <summary>
        /// Create a string representation of the message in the standard config format.
        /// </summary>
        /// <param name="configString">configString is the input and the output.
        /// The standard config string will be added to it.</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The line prefix is block 0 followed by this instance's ID: for ID 7 every line
            // starts "0,7,".
            string configBeginning = string.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Create a string representation of the message in the standard config format.
        /// </summary>
        /// <param name="configBeginning">configBeginning is a string to insert at the 
        /// beginning of every line. Usually it consists of the block ID and the
        /// group ID.</param> 
        /// <param name="configString">configString is the input and the output.
        /// The standard config string will be added to it.</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // { Add CFILERX
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, FILERX_BXNL);
            // Each line is prefix, sub-block 0, parameter number, value and CRLF. The parameter
            // numbers are literals and must stay equal to the *_ParameterNumber properties.
            // Strings are written as is, without quoting.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, FILERX_BXN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, FILERX_FT);
            // Example with prefix "0,7," and MAXSEQ 12.000: "0,7,0,3,12.000\r\n". Decimals are
            // formatted with the current culture.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, FILERX_MAXSEQ);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, FILERX_SEQ);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, FILERX_MD5L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, FILERX_MD5);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, FILERX_FSIZEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 8, FILERX_FSIZE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 9, FILERX_FNL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 10, FILERX_FN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 11, FILERX_PVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 12, FILERX_PV);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 13, FILERX_MSGL);
            // ID, RmrLabel and RmrType get no line.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 14, FILERX_MSG);
            //}
        }
        /// <summary>
        /// Create a string containing a line for the TIMP daemon config file.
        /// </summary>
        /// <param name="configString">configString is the output.
        /// It is set to one line consisting of BlockID,GroupID.</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // { Add CFILERX
            configString = String.Format("{0},{1}", 0, ID);
            //}
        }
        /// <summary>
        /// Get the macro definition for a parameter with the given id.
        /// </summary>
        /// <param name="prefix">A prefix for the macro name.
        /// The section and the parameter name will follow separated with underscore.</param>
        /// <param name="subBlockNumber">The section number of the parameter.</param> 
        /// <param name="parameterNumber">The parameter number in its section.</param> 
        /// <param name="macrostring">The result of the operation.</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber,
            uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so an unknown sub-block or parameter number returns an
            // empty string rather than the caller's input.
            macrostring = string.Empty;
            // { CFILERX
            if (subBlockNumber == 0)
            {
                // The cases follow the *_ParameterNumber values, and ID, RmrLabel and RmrType have
                // no case. The result is only the prefix, a comma and the value: prefix "P",
                // parameter 2 and FT 5.000 give "P,5.000".
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_BXNL);
                        break;
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_BXN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_FT);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_MAXSEQ);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_SEQ);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_MD5L);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_MD5);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_FSIZEL);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_FSIZE);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_FNL);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_FN);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_PVL);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_PV);
                        break;
                    case 13:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_MSGL);
                        break;
                    case 14:
                        macrostring = string.Format("{0},{1}", prefix, FILERX_MSG);
                        break;
                    default:
                        break;
                }
            }
            //}
        }

        /// <summary>
        /// Calculate the total size of the data to be transmitted.
        /// </summary>
        /// <param name="payloadLength">An output: The total size.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only fixed sizes are summed. With the sizes shown, 4+0+2+5+5+4+0+4+0+4+0+4+0+4+0+0 =
            // 36, so the result is "36" whatever the string contents are, because every string
            // parameter and ID has a MaxParameterSize of 0.
            uint length = 0;
            // { Add CFILERX
            length += FILERX_BXNL_MaxParameterSize;
            length += FILERX_BXN_MaxParameterSize;
            length += FILERX_FT_MaxParameterSize;
            length += FILERX_MAXSEQ_MaxParameterSize;
            length += FILERX_SEQ_MaxParameterSize;
            length += FILERX_MD5L_MaxParameterSize;
            length += FILERX_MD5_MaxParameterSize;
            length += FILERX_FSIZEL_MaxParameterSize;
            length += FILERX_FSIZE_MaxParameterSize;
            length += FILERX_FNL_MaxParameterSize;
            length += FILERX_FN_MaxParameterSize;
            length += FILERX_PVL_MaxParameterSize;
            length += FILERX_PV_MaxParameterSize;
            length += FILERX_MSGL_MaxParameterSize;
            length += FILERX_MSG_MaxParameterSize;
            length += ID_MaxParameterSize;
            // }
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Accumulate the command payload strings in the output parameter.
        /// </summary>
        /// <param name="payload">The accumulator for the command payload.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // { Add CFILERX
            payload += C1Packet.ConvertNumberToString(FILERX_BXNL, FILERX_BXNL_MaxParameterSize,
                FILERX_BXNL.ToString().Length);
            // The string is appended as is, with no prefix or padding. The reader takes its length
            // from FILERX_BXNL written just before it, so FILERX_BXNL must equal FILERX_BXN.Length
            // or every later field is read from the wrong offset. Example: BXNL 8 with a
            // 6-character name makes the reader pull the first two characters of the FT field into
            // the name.
            payload += FILERX_BXN;
            // The third argument is the length of the decimal's text, which keeps its scale and
            // uses the current culture: 12.000m formats as "12.000", 6 characters, while 12m gives
            // 2.
            payload += C1Packet.ConvertNumberToString(FILERX_FT, FILERX_FT_MaxParameterSize,
                FILERX_FT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILERX_MAXSEQ, FILERX_MAXSEQ_MaxParameterSize,
                FILERX_MAXSEQ.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILERX_SEQ, FILERX_SEQ_MaxParameterSize,
                FILERX_SEQ.ToString().Length);
            payload += C1Packet.ConvertNumberToString(FILERX_MD5L, FILERX_MD5L_MaxParameterSize,
                FILERX_MD5L.ToString().Length);
            // FILERX_MD5L must equal this string's length for the reader to stay aligned.
            payload += FILERX_MD5;
            payload += C1Packet.ConvertNumberToString(FILERX_FSIZEL, FILERX_FSIZEL_MaxParameterSize,
                FILERX_FSIZEL.ToString().Length);
            // FILERX_FSIZEL must equal this string's length.
            payload += FILERX_FSIZE;
            payload += C1Packet.ConvertNumberToString(FILERX_FNL, FILERX_FNL_MaxParameterSize,
                FILERX_FNL.ToString().Length);
            // FILERX_FNL must equal this string's length.
            payload += FILERX_FN;
            payload += C1Packet.ConvertNumberToString(FILERX_PVL, FILERX_PVL_MaxParameterSize,
                FILERX_PVL.ToString().Length);
            // FILERX_PVL must equal this string's length.
            payload += FILERX_PV;
            payload += C1Packet.ConvertNumberToString(FILERX_MSGL, FILERX_MSGL_MaxParameterSize,
                FILERX_MSGL.ToString().Length);
            // FILERX_MSGL must equal this string's length. ID, RmrLabel and RmrType are not
            // written.
            payload += FILERX_MSG;
            //}
        }
        /// <summary>
        /// Read the content of the instance from the payload string.
        /// </summary>
        /// <param name="payload">The input command payload string.</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Fields are read in exactly the order GetEPACommandPayload writes them. Each length
            // comes right before its string. FT, MAXSEQ and SEQ sit between the transfer file name
            // and the MD5 length and have no string of their own. ID, RmrLabel and RmrType are not
            // part of the payload and keep their current values.
            int index = 0;
            // { Add CFILERX
            FILERX_BXNL = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_BXNL_MaxParameterSize);
            Int32 length = 0;
            // The length is read back from the property, not from the parsed number, so it is the
            // value after clamping and validation. If the parsed value was rejected, the length
            // already held by this instance is used to cut the string. Convert.ToInt32 rounds a
            // decimal to the nearest whole number, ties to even.
            length = Convert.ToInt32(FILERX_BXNL);
            // Substring throws ArgumentOutOfRangeException when the length is negative or runs
            // past the end of payload, so a short payload fails here. NUL characters are trimmed
            // from both ends of the name, but index still moves by the full length, so padding
            // inside the field does not shift the fields after it.
            FILERX_BXN = payload.Substring(index, length).Trim('\0');
            index += length;
            FILERX_FT = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_FT_MaxParameterSize);
            FILERX_MAXSEQ = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_MAXSEQ_MaxParameterSize);
            FILERX_SEQ = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_SEQ_MaxParameterSize);
            FILERX_MD5L = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_MD5L_MaxParameterSize);
            // Same pattern as the transfer file name: the stored MD5L decides how many characters
            // of MD5 follow.
            length = Convert.ToInt32(FILERX_MD5L);
            FILERX_MD5 = payload.Substring(index, length).Trim('\0');
            index += length;
            FILERX_FSIZEL = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_FSIZEL_MaxParameterSize);
            // The file size is carried as text, and its character count comes from FSIZEL.
            length = Convert.ToInt32(FILERX_FSIZEL);
            FILERX_FSIZE = payload.Substring(index, length).Trim('\0');
            index += length;
            FILERX_FNL = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_FNL_MaxParameterSize);
            length = Convert.ToInt32(FILERX_FNL);
            FILERX_FN = payload.Substring(index, length).Trim('\0');
            index += length;
            FILERX_PVL = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_PVL_MaxParameterSize);
            length = Convert.ToInt32(FILERX_PVL);
            FILERX_PV = payload.Substring(index, length).Trim('\0');
            index += length;
            FILERX_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, FILERX_MSGL_MaxParameterSize);
            length = Convert.ToInt32(FILERX_MSGL);
            // The message is the last field. Any characters after it in payload are ignored.
            FILERX_MSG = payload.Substring(index, length).Trim('\0');
            index += length;
            //}
        }

        /// <summary>
        /// Allow the PropertyChanged notifications. This feature is default on.
        /// If the system works in the background e.g. data reduction, then
        /// notifications can be stopped for better performance.
        /// </summary>
        /// <param name="send">True to allow notifications.</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The setters still store values while this is off. Changes made while it is off are
            // not reported when it is turned back on.
            _SendNotification = send;
        }
        // { Validation checks for each property
        protected bool IsValidFILERX_BXNL(decimal filerx_bxnl)
        {
            bool valid = true;
            // Bounds are compared in thousandths as 64-bit integers: 9999 becomes 9999000.
            // Convert.ToInt64 rounds, so fractions below 0.0005 are lost before the comparison.
            if (Convert.ToInt64(filerx_bxnl * 1000) < Convert.ToInt64((-999)*1000) || Convert.ToInt64(filerx_bxnl * 1000) > Convert.ToInt64((9999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_bxnl * 1000) % Convert.ToInt64(10) != 0 && filerx_bxnl != 9999)
            {
                // Reached when the value is not a multiple of 0.01. Example: 1.005 gives 1005, and
                // 1005 % 10 = 5. The upper bound itself is exempt from this check.
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_BXN(string filerx_bxn)
        {
            bool valid = true;
            // Accepts any non-null string of up to 65535 characters, including the empty string.
            if (filerx_bxn == null || filerx_bxn.Length < 0 || filerx_bxn.Length > 0 + 65535)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_FT(decimal filerx_ft)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_ft * 1000) < Convert.ToInt64((-9)*1000) || Convert.ToInt64(filerx_ft * 1000) > Convert.ToInt64((99)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_ft * 1000) % Convert.ToInt64(10) != 0 && filerx_ft != 99)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_MAXSEQ(decimal filerx_maxseq)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_maxseq * 1000) < Convert.ToInt64((-9999)*1000) || Convert.ToInt64(filerx_maxseq * 1000) > Convert.ToInt64((99999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_maxseq * 1000) % Convert.ToInt64(10) != 0 && filerx_maxseq != 99999)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_SEQ(decimal filerx_seq)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_seq * 1000) < Convert.ToInt64((-9999)*1000) || Convert.ToInt64(filerx_seq * 1000) > Convert.ToInt64((99999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_seq * 1000) % Convert.ToInt64(10) != 0 && filerx_seq != 99999)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_MD5L(decimal filerx_md5l)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_md5l * 1000) < Convert.ToInt64((-999)*1000) || Convert.ToInt64(filerx_md5l * 1000) > Convert.ToInt64((9999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_md5l * 1000) % Convert.ToInt64(10) != 0 && filerx_md5l != 9999)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_MD5(string filerx_md5)
        {
            bool valid = true;
            if (filerx_md5 == null || filerx_md5.Length < 0 || filerx_md5.Length > 0 + 65535)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_FSIZEL(decimal filerx_fsizel)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_fsizel * 1000) < Convert.ToInt64((-999)*1000) || Convert.ToInt64(filerx_fsizel * 1000) > Convert.ToInt64((9999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_fsizel * 1000) % Convert.ToInt64(10) != 0 && filerx_fsizel != 9999)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_FSIZE(string filerx_fsize)
        {
            bool valid = true;
            if (filerx_fsize == null || filerx_fsize.Length < 0 || filerx_fsize.Length > 0 + 65535)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_FNL(decimal filerx_fnl)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_fnl * 1000) < Convert.ToInt64((-999)*1000) || Convert.ToInt64(filerx_fnl * 1000) > Convert.ToInt64((9999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_fnl * 1000) % Convert.ToInt64(10) != 0 && filerx_fnl != 9999)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_FN(string filerx_fn)
        {
            bool valid = true;
            if (filerx_fn == null || filerx_fn.Length < 0 || filerx_fn.Length > 0 + 65535)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_PVL(decimal filerx_pvl)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_pvl * 1000) < Convert.ToInt64((-999)*1000) || Convert.ToInt64(filerx_pvl * 1000) > Convert.ToInt64((9999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_pvl * 1000) % Convert.ToInt64(10) != 0 && filerx_pvl != 9999)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_PV(string filerx_pv)
        {
            bool valid = true;
            if (filerx_pv == null || filerx_pv.Length < 0 || filerx_pv.Length > 0 + 65535)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_MSGL(decimal filerx_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64(filerx_msgl * 1000) < Convert.ToInt64((-999)*1000) || Convert.ToInt64(filerx_msgl * 1000) > Convert.ToInt64((9999)*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(filerx_msgl * 1000) % Convert.ToInt64(10) != 0 && filerx_msgl != 9999)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidFILERX_MSG(string filerx_msg)
        {
            bool valid = true;
            if (filerx_msg == null || filerx_msg.Length < 0 || filerx_msg.Length > 0 + 65535)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 0 + 255)
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 0 + 255)
            {
                valid = false;
            }
            return valid;
        }
        // }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Represents the method that will handle the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event raised when a property is changed on a component.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Call the PropertyChanged event properly if notification is enabled.
        /// </summary>
        /// <param name="name">The name of the property being changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Setters test the flag as well. This is the only place where subscribers are reached.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
