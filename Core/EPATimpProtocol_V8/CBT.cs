/*
 * Holds one BT record (two numeric values, four length-plus-text pairs, an ID and two more
 * strings) behind change-notifying properties, and converts it to and from several text forms.
 * Each numeric setter clamps its input, then every setter runs the matching IsValid* check and
 * stores only values that pass. The same rules therefore apply whether data comes from callers,
 * SetValues or SetEPACommandPayload. GetEPACommandPayload writes each length field just before its
 * text, and SetEPACommandPayload reads them back in that order, using each decoded length to slice
 * the following text. The ParameterNumber values 0 to 9 match the indexes used by
 * GetEPAConfigString and GetEPAMacroString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
    /////////////////////////////////////////////////////////////////////
    // The BT structure.
    /////////////////////////////////////////////////////////////////////
    public class CBT : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for every property. The class keeps one instance in _BT, and each getter
        /// and setter reads or writes its fields in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
            struct SBT
        {
            public decimal BT_EPT;
            public decimal BT_EPN;
            public decimal BT_GNL;
            public string BT_GN;
            public decimal BT_V1L;
            public string BT_V1;
            public decimal BT_PVL;
            public string BT_PV;
            public decimal BT_MSGL;
            public string BT_MSG;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// In its default state this struct has zero decimals and null strings. The constructor
        /// replaces the strings before any getter can see them.
        /// </summary>
        SBT _BT;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, the setters and OnPropertyChanged both skip raising PropertyChanged. It is
        /// changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        public CBT()
        {
            // The strings are set directly rather than through the setters, so getters return
            // empty text instead of null from the start. SetDefaultValues then finds them equal to
            // "" and leaves them unchanged.
            _BT.BT_GN = String.Empty;
            _BT.BT_V1 = String.Empty;
            _BT.BT_PV = String.Empty;
            _BT.BT_MSG = String.Empty;
            _BT.RmrLabel = String.Empty;
            _BT.RmrType = String.Empty;
            // This is a virtual call, so an override in a derived class runs here, before that
            // class's constructor body.
            SetDefaultValues();
        }
        public CBT(CBT bt) : this()
        {
            // The default constructor has already run, so this overwrites fresh defaults. Each
            // copied value passes through the public setters and is clamped and validated again.
            SetValues(bt);
        }
        ~CBT()
        {
        }
		
		// BT EPT
		//  Valid values: -9 to 99
		//      Minimum valid increment: 0.01
        public decimal BT_EPT
        {
            get
            {
                return _BT.BT_EPT;
            }
            // Input is first clamped to -9..99, then IsValidBT_EPT requires a multiple of 0.01. A
            // value that fails is dropped and the old value is kept. Example: 150 becomes 99 and
            // is stored, while 1.005 (1005 thousandths, not divisible by 10) leaves the field
            // unchanged.
            set
            {
                if (value != _BT.BT_EPT)
                {
                    decimal newval = value;

                    if (newval > 99.000m)
                    {
                        newval = 99.000m;
                    }
                    if (newval < -9.000m)
                    {
                        newval = -9.000m;
                    }
                    
                    if (IsValidBT_EPT(newval))
                    {
                        _BT.BT_EPT = newval;
                    }
                }
                // PropertyChanged is raised whenever notifications are on, even if the new value
                // equalled the current one or was rejected.
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_EPT");
                }
            }
        }

		// BT EPN
		//  Valid values: -999 to 9999
		//      Minimum valid increment: 0.01
        public decimal BT_EPN
        {
            get
            {
                return _BT.BT_EPN;
            }
            // Same steps as BT_EPT, with bounds -999..9999. For example, 12000 is stored as 9999
            // and -1500 as -999.
            set
            {
                if (value != _BT.BT_EPN)
                {
                    decimal newval = value;

                    if (newval > 9999.000m)
                    {
                        newval = 9999.000m;
                    }
                    if (newval < -999.000m)
                    {
                        newval = -999.000m;
                    }
                    
                    if (IsValidBT_EPN(newval))
                    {
                        _BT.BT_EPN = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_EPN");
                }
            }
        }

		// Name for [GN] (limited to 65,535 characters)
        public decimal BT_GNL
        {
            get
            {
                return _BT.BT_GNL;
            }
            // SetEPACommandPayload uses this value as the character count of BT_GN. It shares the
            // -999..9999 clamp and the 0.01-step rule of the other numeric fields.
            set
            {
                if (value != _BT.BT_GNL)
                {
                    decimal newval = value;

                    if (newval > 9999.000m)
                    {
                        newval = 9999.000m;
                    }
                    if (newval < -999.000m)
                    {
                        newval = -999.000m;
                    }
                    
                    if (IsValidBT_GNL(newval))
                    {
                        _BT.BT_GNL = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_GNL");
                }
            }
        }

		// Name
        //  Maximum length : 65,535
        public string BT_GN
        {
            get
            {
                return _BT.BT_GN;
            }
            // Text is filtered only by IsValidBT_GN. Null, or a string over 65,535 characters, is
            // ignored rather than truncated, and the previous text stays.
            set
            {
                if (value != _BT.BT_GN)
                {
                    string newval = value;

                    if (IsValidBT_GN(newval))
                    {
                        _BT.BT_GN = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_GN");
                }
            }
        }

		// Units for [V1] (limited to 65,535 characters)
        public decimal BT_V1L
        {
            get
            {
                return _BT.BT_V1L;
            }
            // Character count for BT_V1 in the command payload, with the same clamp and step rule
            // as BT_GNL.
            set
            {
                if (value != _BT.BT_V1L)
                {
                    decimal newval = value;

                    if (newval > 9999.000m)
                    {
                        newval = 9999.000m;
                    }
                    if (newval < -999.000m)
                    {
                        newval = -999.000m;
                    }
                    
                    if (IsValidBT_V1L(newval))
                    {
                        _BT.BT_V1L = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_V1L");
                }
            }
        }

		// Units
        //  Maximum length : 65,535
        public string BT_V1
        {
            get
            {
                return _BT.BT_V1;
            }
            // Same rule as BT_GN: null or over-long text leaves the current value in place.
            set
            {
                if (value != _BT.BT_V1)
                {
                    string newval = value;

                    if (IsValidBT_V1(newval))
                    {
                        _BT.BT_V1 = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_V1");
                }
            }
        }

		// Device Name for [PV] (limited to 65,535 characters)
        public decimal BT_PVL
        {
            get
            {
                return _BT.BT_PVL;
            }
            // Character count for BT_PV in the command payload, with the same clamp and step rule
            // as BT_GNL.
            set
            {
                if (value != _BT.BT_PVL)
                {
                    decimal newval = value;

                    if (newval > 9999.000m)
                    {
                        newval = 9999.000m;
                    }
                    if (newval < -999.000m)
                    {
                        newval = -999.000m;
                    }
                    
                    if (IsValidBT_PVL(newval))
                    {
                        _BT.BT_PVL = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_PVL");
                }
            }
        }

		// Device Name
        //  Maximum length : 65,535
        public string BT_PV
        {
            get
            {
                return _BT.BT_PV;
            }
            set
            {
                if (value != _BT.BT_PV)
                {
                    string newval = value;

                    if (IsValidBT_PV(newval))
                    {
                        _BT.BT_PV = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_PV");
                }
            }
        }

		// Message for [MSG] (limited to 65,535 characters)
        public decimal BT_MSGL
        {
            get
            {
                return _BT.BT_MSGL;
            }
            // Character count for BT_MSG in the command payload, with the same clamp and step rule
            // as BT_GNL.
            set
            {
                if (value != _BT.BT_MSGL)
                {
                    decimal newval = value;

                    if (newval > 9999.000m)
                    {
                        newval = 9999.000m;
                    }
                    if (newval < -999.000m)
                    {
                        newval = -999.000m;
                    }
                    
                    if (IsValidBT_MSGL(newval))
                    {
                        _BT.BT_MSGL = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_MSGL");
                }
            }
        }

		// Message
        //  Maximum length : 65,535
        public string BT_MSG
        {
            get
            {
                return _BT.BT_MSG;
            }
            // Same rule as BT_GN: null or over-long text leaves the current value in place.
            set
            {
                if (value != _BT.BT_MSG)
                {
                    string newval = value;

                    if (IsValidBT_MSG(newval))
                    {
                        _BT.BT_MSG = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BT_MSG");
                }
            }
        }

		// BT ID
		//  Valid values: 0 to 4294967040
        public uint ID
        {
            get
            {
                return _BT.ID;
            }
            // Values above 4294967040 are clamped to it, so setting uint.MaxValue stores
            // 4294967040.
            set
            {
                if (value != _BT.ID)
                {
                    uint newval = value;

                    if (newval > 4294967040)
                    {
                        newval = 4294967040;
                    }
                    if (newval < 0)
                    {
                        newval = 0;
                    }
                    
                    if (IsValidID(newval))
                    {
                        _BT.ID = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

		// RmrLabel
        //  Maximum length : 255
        public string RmrLabel
        {
            get
            {
                return _BT.RmrLabel;
            }
            // The limit here is 255 characters. Null or longer text is ignored and the previous
            // label stays.
            set
            {
                if (value != _BT.RmrLabel)
                {
                    string newval = value;

                    if (IsValidRmrLabel(newval))
                    {
                        _BT.RmrLabel = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

		// RmrType
        //  Maximum length : 255
        public string RmrType
        {
            get
            {
                return _BT.RmrType;
            }
            set
            {
                if (value != _BT.RmrType)
                {
                    string newval = value;

                    if (IsValidRmrType(newval))
                    {
                        _BT.RmrType = newval;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

	
		/// <summary>
		/// MaxParameterSize is the size argument passed to the C1Packet number conversions for each
		/// field. For BT_GN, BT_V1, BT_PV and BT_MSG it is 0, because their text length is carried
		/// by the preceding ...L field instead.
		/// </summary>
		public static uint BT_EPT_ParameterNumber
        {
            get { return 0; }
        }
        public static uint BT_EPT_MaxParameterSize
		{
			get { return 2; }
		}

		/// <summary>
		/// PropertyID values run 5262 to 5271 in parameter order, then 5480 for ID and 65538 and
		/// 65539 for RmrLabel and RmrType. Nothing in this class reads them.
		/// </summary>
		public static uint BT_EPT_PropertyID
        {
			get	{ return 5262;	}
		}

		public static uint BT_EPN_ParameterNumber
        {
            get { return 1; }
        }
        public static uint BT_EPN_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint BT_EPN_PropertyID
        {
			get	{ return 5263;	}
		}

		public static uint BT_GNL_ParameterNumber
        {
            get { return 2; }
        }
        public static uint BT_GNL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint BT_GNL_PropertyID
        {
			get	{ return 5264;	}
		}

		public static uint BT_GN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint BT_GN_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint BT_GN_PropertyID
        {
			get	{ return 5265;	}
		}

		public static uint BT_V1L_ParameterNumber
        {
            get { return 4; }
        }
        public static uint BT_V1L_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint BT_V1L_PropertyID
        {
			get	{ return 5266;	}
		}

		public static uint BT_V1_ParameterNumber
        {
            get { return 5; }
        }
        public static uint BT_V1_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint BT_V1_PropertyID
        {
			get	{ return 5267;	}
		}

		public static uint BT_PVL_ParameterNumber
        {
            get { return 6; }
        }
        public static uint BT_PVL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint BT_PVL_PropertyID
        {
			get	{ return 5268;	}
		}

		public static uint BT_PV_ParameterNumber
        {
            get { return 7; }
        }
        public static uint BT_PV_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint BT_PV_PropertyID
        {
			get	{ return 5269;	}
		}

		public static uint BT_MSGL_ParameterNumber
        {
            get { return 8; }
        }
        public static uint BT_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint BT_MSGL_PropertyID
        {
			get	{ return 5270;	}
		}

		public static uint BT_MSG_ParameterNumber
        {
            get { return 9; }
        }
        public static uint BT_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint BT_MSG_PropertyID
        {
			get	{ return 5271;	}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType all report parameter number 0 and size 0. None of them appears
		/// among the indexed lines of GetEPAConfigString or in the command payload.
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
			get	{ return 5480;	}
		}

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
			get	{ return 65538;	}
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
			get	{ return 65539;	}
		}

		/// <summary>
		/// Assigns through the setters, so each default is validated and may raise PropertyChanged.
		/// Decimal equality ignores scale, so 0.000m equals the existing 0 and the field keeps
		/// scale 0. As a result, GetEPAConfigString prints "0" rather than "0.000" for fields never
		/// set otherwise.
		/// </summary>
		public virtual void SetDefaultValues()
        {
            BT_EPT = 0.000m;
            BT_EPN = 0.000m;
            BT_GNL = 0.000m;
            BT_GN = "";
            BT_V1L = 0.000m;
            BT_V1 = "";
            BT_PVL = 0.000m;
            BT_PV = "";
            BT_MSGL = 0.000m;
            BT_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

		/// <summary>
		/// Copies through the setters in declaration order, so the other object's values get the
		/// same clamping and checks. Each copy raises PropertyChanged when notifications are on. A
		/// null bt throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CBT bt)
        {
            BT_EPT = bt.BT_EPT;
            BT_EPN = bt.BT_EPN;
            BT_GNL = bt.BT_GNL;
            BT_GN = bt.BT_GN;
            BT_V1L = bt.BT_V1L;
            BT_V1 = bt.BT_V1;
            BT_PVL = bt.BT_PVL;
            BT_PV = bt.BT_PV;
            BT_MSGL = bt.BT_MSGL;
            BT_MSG = bt.BT_MSG;
            ID = bt.ID;
            RmrLabel = bt.RmrLabel;
            RmrType = bt.RmrType;
        }

        /// <summary>
        /// Compares the backing fields of both objects directly, strings by value. Any object that
        /// is not a CBT gives false. Decimals compare by value, so 1.0 and 1.00 count as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CBT)
            {
                return (_BT.BT_EPT == ((CBT)other)._BT.BT_EPT &&
                    _BT.BT_EPN == ((CBT)other)._BT.BT_EPN &&
                    _BT.BT_GNL == ((CBT)other)._BT.BT_GNL &&
                    _BT.BT_GN == ((CBT)other)._BT.BT_GN &&
                    _BT.BT_V1L == ((CBT)other)._BT.BT_V1L &&
                    _BT.BT_V1 == ((CBT)other)._BT.BT_V1 &&
                    _BT.BT_PVL == ((CBT)other)._BT.BT_PVL &&
                    _BT.BT_PV == ((CBT)other)._BT.BT_PV &&
                    _BT.BT_MSGL == ((CBT)other)._BT.BT_MSGL &&
                    _BT.BT_MSG == ((CBT)other)._BT.BT_MSG &&
                    _BT.ID == ((CBT)other)._BT.ID && 
                    _BT.RmrLabel == ((CBT)other)._BT.RmrLabel && 
                    _BT.RmrType == ((CBT)other)._BT.RmrType);
            }

            return false;

        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidBT_EPT(_BT.BT_EPT) ||
                IsValidBT_EPN(_BT.BT_EPN) ||
                IsValidBT_GNL(_BT.BT_GNL) ||
                IsValidBT_GN(_BT.BT_GN) ||
                IsValidBT_V1L(_BT.BT_V1L) ||
                IsValidBT_V1(_BT.BT_V1) ||
                IsValidBT_PVL(_BT.BT_PVL) ||
                IsValidBT_PV(_BT.BT_PV) ||
                IsValidBT_MSGL(_BT.BT_MSGL) ||
                IsValidBT_MSG(_BT.BT_MSG) ||
                IsValidID(_BT.ID) ||
                IsValidRmrLabel(_BT.RmrLabel) ||
                IsValidRmrType(_BT.RmrType) ||
                false);
        }

        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," and delegates to the overload below. With ID 1 and
        /// BT_EPT 2.5, the first line reads "0,1,0,0,2.5".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)(0), ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter 0 to 9, each as prefix, 0, parameter
        /// number, value. Existing text in configString is kept, so callers can collect several
        /// records into one string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(0), BT_EPT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(1), BT_EPN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(2), BT_GNL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(3), BT_GN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(4), BT_V1L);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(5), BT_V1);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(6), BT_PVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(7), BT_PV);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(8), BT_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)(0), (ushort)(9), BT_MSG);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending, giving
            // just "0,<ID>", for example "0,7" for ID 7.
            configString = String.Format("{0},{1}", (ushort)(0), ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subBlockNumber other than 0, or a parameterNumber above 9,
            // returns an empty string. Example: prefix "P", parameter 1 and BT_EPN 12.5 give
            // "P,12.5".
            macrostring = String.Empty;

            if (subBlockNumber == 0) 
            {
                switch (parameterNumber)
                {
                    case 0:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_EPT));
                        break;
                    case 1:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_EPN));
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_GNL));
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_GN));
                        break;
                    case 4:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_V1L));
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_V1));
                        break;
                    case 6:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_PVL));
                        break;
                    case 7:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_PV));
                        break;
                    case 8:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_MSGL));
                        break;
                    case 9:
                        macrostring = String.Format("{0},{1}", (prefix), (BT_MSG));
                        break;
                    default:
                        break;
                }
            }
        }


        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed sizes: 2 + 4 + 4 + 0 + 4 + 0 + 4 + 0 + 4 + 0 + 0 = 22, so the result
            // is "22" for any field values. The text fields contribute 0 to this sum.
            uint totalLength = 
                BT_EPT_MaxParameterSize +
                BT_EPN_MaxParameterSize +
                BT_GNL_MaxParameterSize +
                BT_GN_MaxParameterSize +
                BT_V1L_MaxParameterSize +
                BT_V1_MaxParameterSize +
                BT_PVL_MaxParameterSize +
                BT_PV_MaxParameterSize +
                BT_MSGL_MaxParameterSize +
                BT_MSG_MaxParameterSize +
                ID_MaxParameterSize +
                0;
            payloadLength = String.Format("{0}", totalLength);
        }



        /// <summary>
        /// Appends to payload rather than replacing it. Each number is converted with its
        /// MaxParameterSize and the character count of its ToString() form (1 for a length of 3, 5
        /// for 12.50). Each length field is followed by its text, written verbatim.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(BT_EPT, BT_EPT_MaxParameterSize, BT_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BT_EPN, BT_EPN_MaxParameterSize, BT_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(BT_GNL, BT_GNL_MaxParameterSize, BT_GNL.ToString().Length);
            payload += BT_GN;
            payload += C1Packet.ConvertNumberToString(BT_V1L, BT_V1L_MaxParameterSize, BT_V1L.ToString().Length);
            payload += BT_V1;
            payload += C1Packet.ConvertNumberToString(BT_PVL, BT_PVL_MaxParameterSize, BT_PVL.ToString().Length);
            payload += BT_PV;
            payload += C1Packet.ConvertNumberToString(BT_MSGL, BT_MSGL_MaxParameterSize, BT_MSGL.ToString().Length);
            payload += BT_MSG;
        }

        /// <summary>
        /// Reads the fields in exactly the order GetEPACommandPayload writes them. Index is
        /// advanced by each ConvertStringToNumber call and, after each text field, by that field's
        /// size.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            int size = 0;

            BT_EPT = C1Packet.ConvertStringToNumber(payload, ref index, BT_EPT_MaxParameterSize);
            BT_EPN = C1Packet.ConvertStringToNumber(payload, ref index, BT_EPN_MaxParameterSize);
            BT_GNL = C1Packet.ConvertStringToNumber(payload, ref index, BT_GNL_MaxParameterSize);
            // The length is read back through the property, so it is the value after clamping and
            // validation; if the setter rejected the decoded number, the previous length is used.
            // Convert.ToInt32 rounds a fractional decimal to the nearest integer.
            size = Convert.ToInt32(BT_GNL);
            // Takes exactly size characters and strips NUL padding at both ends. For example, size
            // 3 over "ab\0" yields "ab", and index moves on by 3. Substring throws
            // ArgumentOutOfRangeException when size is negative or fewer than size characters
            // remain.
            BT_GN = payload.Substring(index, size).Trim('\0');
            index += size;
            BT_V1L = C1Packet.ConvertStringToNumber(payload, ref index, BT_V1L_MaxParameterSize);
            size = Convert.ToInt32(BT_V1L);
            BT_V1 = payload.Substring(index, size).Trim('\0');
            index += size;
            BT_PVL = C1Packet.ConvertStringToNumber(payload, ref index, BT_PVL_MaxParameterSize);
            size = Convert.ToInt32(BT_PVL);
            BT_PV = payload.Substring(index, size).Trim('\0');
            index += size;
            BT_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, BT_MSGL_MaxParameterSize);
            size = Convert.ToInt32(BT_MSGL);
            BT_MSG = payload.Substring(index, size).Trim('\0');
            index += size;

        }

        /// <summary>
        /// Pass false before bulk updates to silence PropertyChanged. The flag stays as set until
        /// it is changed again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Both checks work in thousandths via Convert.ToInt64, which rounds to the nearest whole
        /// number. The step check needs thousandths divisible by 10, i.e. a multiple of 0.01: 2.57
        /// gives 2570 and passes, while 2.575 gives 2575 and fails. Finer values are rounded first,
        /// so 2.5701 becomes 2570 and passes.
        /// </summary>
        protected bool IsValidBT_EPT(decimal bt_ept)
        {
            bool ret = true;
            
            if (Convert.ToInt64((bt_ept * 1000)) < Convert.ToInt64(-9.000m * 1000) ||
                Convert.ToInt64((bt_ept * 1000)) > Convert.ToInt64((99.000m * 1000)))
            {
                ret = false;
            }

            // Get whole number, (remainder of parameter/minimum increment) must be 0.
            if (Convert.ToInt64(bt_ept * 1000) % (long)Math.Round((10.000m), 0) != 0)
            {
                if (bt_ept != 99.000m)
                {
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Same thousandths arithmetic, with bounds -999..9999. For example, -12.34 gives -12340,
        /// which is in range and divisible by 10, so it passes.
        /// </summary>
        protected bool IsValidBT_EPN(decimal bt_epn)
        {
            bool ret = true;
            
            if (Convert.ToInt64((bt_epn * 1000)) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64((bt_epn * 1000)) > Convert.ToInt64((9999.000m * 1000)))
            {
                ret = false;
            }

            // Get whole number, (remainder of parameter/minimum increment) must be 0.
            if (Convert.ToInt64(bt_epn * 1000) % (long)Math.Round((10.000m), 0) != 0)
            {
                if (bt_epn != 9999.000m)
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidBT_GNL(decimal bt_gnl)
        {
            bool ret = true;
            
            if (Convert.ToInt64((bt_gnl * 1000)) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64((bt_gnl * 1000)) > Convert.ToInt64((9999.000m * 1000)))
            {
                ret = false;
            }

            // Get whole number, (remainder of parameter/minimum increment) must be 0.
            if (Convert.ToInt64(bt_gnl * 1000) % (long)Math.Round((10.000m), 0) != 0)
            {
                if (bt_gnl != 9999.000m)
                {
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Fails only for null or for more than 65,535 characters; the empty string passes.
        /// </summary>
        protected bool IsValidBT_GN(string bt_gn)
        {
            bool ret = true;
            
            if (bt_gn == null || bt_gn.Length < 0 || bt_gn.Length > (65535))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidBT_V1L(decimal bt_v1l)
        {
            bool ret = true;
            
            if (Convert.ToInt64((bt_v1l * 1000)) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64((bt_v1l * 1000)) > Convert.ToInt64((9999.000m * 1000)))
            {
                ret = false;
            }

            // Get whole number, (remainder of parameter/minimum increment) must be 0.
            if (Convert.ToInt64(bt_v1l * 1000) % (long)Math.Round((10.000m), 0) != 0)
            {
                if (bt_v1l != 9999.000m)
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidBT_V1(string bt_v1)
        {
            bool ret = true;
            
            if (bt_v1 == null || bt_v1.Length < 0 || bt_v1.Length > (65535))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidBT_PVL(decimal bt_pvl)
        {
            bool ret = true;
            
            if (Convert.ToInt64((bt_pvl * 1000)) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64((bt_pvl * 1000)) > Convert.ToInt64((9999.000m * 1000)))
            {
                ret = false;
            }

            // Get whole number, (remainder of parameter/minimum increment) must be 0.
            if (Convert.ToInt64(bt_pvl * 1000) % (long)Math.Round((10.000m), 0) != 0)
            {
                if (bt_pvl != 9999.000m)
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidBT_PV(string bt_pv)
        {
            bool ret = true;
            
            if (bt_pv == null || bt_pv.Length < 0 || bt_pv.Length > (65535))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidBT_MSGL(decimal bt_msgl)
        {
            bool ret = true;
            
            if (Convert.ToInt64((bt_msgl * 1000)) < Convert.ToInt64(-999.000m * 1000) ||
                Convert.ToInt64((bt_msgl * 1000)) > Convert.ToInt64((9999.000m * 1000)))
            {
                ret = false;
            }

            // Get whole number, (remainder of parameter/minimum increment) must be 0.
            if (Convert.ToInt64(bt_msgl * 1000) % (long)Math.Round((10.000m), 0) != 0)
            {
                if (bt_msgl != 9999.000m)
                {
                    ret = false;
                }
            }
            return ret;
        }
        protected bool IsValidBT_MSG(string bt_msg)
        {
            bool ret = true;
            
            if (bt_msg == null || bt_msg.Length < 0 || bt_msg.Length > (65535))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns false only for values above 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            
            if (id < 0 ||
                id > 4294967040)
            {
                ret = false;
            }

            // Get whole number, (remainder of parameter/minimum increment) must be 0.
            if (id % 1 != 0)
            {
                if (id != 4294967040)
                {
                    ret = false;
                }
            }

            return ret;
        }
        /// <summary>
        /// Fails only for null or for more than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > (255))
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > (255))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Handlers receive this instance and the property name string passed in by the setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again, so a direct call from a derived class is silenced too.
        /// The null check skips the call when nobody has subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
