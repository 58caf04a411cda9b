/*
 * Holds a configuration record made of an ID, two text fields and six child blocks, and turns it
 * into comma-separated strings for config, group config and macro output. Each scalar setter
 * clamps, validates and then raises PropertyChanged, but only while _SendNotification is true.
 * GetEPAConfigString builds a "34,<ID>," prefix and hands that prefix and the same ref string to
 * each child in a fixed order. GetEPAMacroString picks one child by sub-block number 1 to 6.
 * SetSendNotification pushes its flag down to every current child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CTIMP013USB_Exp : INotifyPropertyChanged
    {
        /// <summary>
        /// The literal 34 written into the config, group and macro code below has the same value
        /// but is not read from this constant, so both must change together.
        /// </summary>
        public const ushort k_IPID = 34;
        #region Fields
        /// <summary>
        /// Backing storage for the three scalar properties. As a struct field it starts zeroed, so
        /// ID is 0 and both strings are null until the constructor assigns them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013USB_Exp
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP013USB_Exp _TIMP013USB_Exp;
        
        /// <summary>
        /// All six children are created at field initialisation, so they exist before the
        /// constructor's SetDefaultValues call uses them. Assigning null through a child property
        /// would make later calls on that child throw NullReferenceException.
        /// </summary>
        private CTIMP013USB_ExpLEVEL    _TIMP013USB_ExpLEVEL = new CTIMP013USB_ExpLEVEL();
        private CTIMP013USB_ExpSERIAL_PORT    _TIMP013USB_ExpSERIAL_PORT = new CTIMP013USB_ExpSERIAL_PORT();
        private CTIMP013USB_ExpUNIT    _TIMP013USB_ExpUNIT = new CTIMP013USB_ExpUNIT();
        private CTIMP013USB_ExpLOCATE    _TIMP013USB_ExpLOCATE = new CTIMP013USB_ExpLOCATE();
        private CTIMP013USB_ExpVERSION    _TIMP013USB_ExpVERSION = new CTIMP013USB_ExpVERSION();
        private CTIMP013USB_ExpEXP    _TIMP013USB_ExpEXP = new CTIMP013USB_ExpEXP();

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Checked both in each setter and again in OnPropertyChanged, so setting it to false
        /// silences every event this object raises.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Constructors/Destructors/Finalizers
        /// <summary>
        /// No handler can be attached yet inside the constructor, so the setter calls made by
        /// SetDefaultValues raise no events here.
        /// </summary>
        public CTIMP013USB_Exp()
        {
            _TIMP013USB_Exp.RmrLabel  = String.Empty;
            _TIMP013USB_Exp.RmrType  = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies from the source. The children are
        /// replaced by new copies, so the new object shares no child instance with the source. A
        /// null source throws inside SetValues.
        /// </summary>
        public CTIMP013USB_Exp(CTIMP013USB_Exp timp013usb_exp) : this()
        {
            SetValues(timp013usb_exp);
        }

        ~CTIMP013USB_Exp()
        {
        }
        #endregion

        #region Properties
        #region ID
        /// <summary>
        /// Values above 0xFFFFFF00 are clamped rather than rejected; for example, setting
        /// 0xFFFFFFFF stores 0xFFFFFF00. PropertyChanged is raised even when the value equals the
        /// current one.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013USB_Exp.ID; }
            set
            {
                if(value != _TIMP013USB_Exp.ID)
                {
                    uint tmpID = value;
                    if(tmpID > 0xFFFFFF00) tmpID = 0xFFFFFF00;
                    if(tmpID < 0) tmpID = 0;
                    if(IsValidID(tmpID))
                    {
                        _TIMP013USB_Exp.ID = tmpID;
                    }
                }

                if(_SendNotification) OnPropertyChanged("ID");
            }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Because this is 0, GetEPAPayloadLength reports "0" for this block.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        #endregion // ID
        #region RmrLabel
        /// <summary>
        /// A null value or a string longer than 255 characters is ignored and the old label stays,
        /// but PropertyChanged still fires.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013USB_Exp.RmrLabel; }
            set
            {
                if(value != _TIMP013USB_Exp.RmrLabel)
                {
                    string tmpRmrLabel = value;
                    if(IsValidRmrLabel(tmpRmrLabel))
                    {
                        _TIMP013USB_Exp.RmrLabel = tmpRmrLabel;
                    }
                }

                if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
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
            get { return 65538; }
        }

        #endregion // RmrLabel
        #region RmrType
        /// <summary>
        /// Follows the same rule as RmrLabel: null or more than 255 characters leaves the old value
        /// in place, and the notification still fires.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013USB_Exp.RmrType; }
            set
            {
                if(value != _TIMP013USB_Exp.RmrType)
                {
                    string tmpRmrType = value;
                    if(IsValidRmrType(tmpRmrType))
                    {
                        _TIMP013USB_Exp.RmrType = tmpRmrType;
                    }
                }

                if(_SendNotification) OnPropertyChanged("RmrType");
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

        #endregion // RmrType

        /// <summary>
        /// These setters replace the child reference without raising PropertyChanged and without
        /// passing this object's _SendNotification flag on to the new child.
        /// </summary>
        public CTIMP013USB_ExpLEVEL  TIMP013USB_ExpLEVEL
        {
            get { return _TIMP013USB_ExpLEVEL; }
            set { _TIMP013USB_ExpLEVEL = value; }
        }
        public CTIMP013USB_ExpSERIAL_PORT  TIMP013USB_ExpSERIAL_PORT
        {
            get { return _TIMP013USB_ExpSERIAL_PORT; }
            set { _TIMP013USB_ExpSERIAL_PORT = value; }
        }
        public CTIMP013USB_ExpUNIT  TIMP013USB_ExpUNIT
        {
            get { return _TIMP013USB_ExpUNIT; }
            set { _TIMP013USB_ExpUNIT = value; }
        }
        public CTIMP013USB_ExpLOCATE  TIMP013USB_ExpLOCATE
        {
            get { return _TIMP013USB_ExpLOCATE; }
            set { _TIMP013USB_ExpLOCATE = value; }
        }
        public CTIMP013USB_ExpVERSION  TIMP013USB_ExpVERSION
        {
            get { return _TIMP013USB_ExpVERSION; }
            set { _TIMP013USB_ExpVERSION = value; }
        }
        public CTIMP013USB_ExpEXP  TIMP013USB_ExpEXP
        {
            get { return _TIMP013USB_ExpEXP; }
            set { _TIMP013USB_ExpEXP = value; }
        }

        #endregion // Properties
        #region Methods
        /// <summary>
        /// Resets each child and then forces its ID to 1, overriding the 0 that the EXP child's own
        /// SetDefaultValues sets. The method is virtual and is called from the constructor, so an
        /// override runs before a derived constructor's body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP013USB_ExpLEVEL.SetDefaultValues();
            TIMP013USB_ExpLEVEL.ID = 1;
            TIMP013USB_ExpSERIAL_PORT.SetDefaultValues();
            TIMP013USB_ExpSERIAL_PORT.ID = 1;
            TIMP013USB_ExpUNIT.SetDefaultValues();
            TIMP013USB_ExpUNIT.ID = 1;
            TIMP013USB_ExpLOCATE.SetDefaultValues();
            TIMP013USB_ExpLOCATE.ID = 1;
            TIMP013USB_ExpVERSION.SetDefaultValues();
            TIMP013USB_ExpVERSION.ID = 1;
            TIMP013USB_ExpEXP.SetDefaultValues();
            TIMP013USB_ExpEXP.ID = 1;
        }

        /// <summary>
        /// Scalars go through the setters, so clamping, validation and notifications apply.
        /// Children are copied through their copy constructors rather than shared.
        /// </summary>
        public void SetValues(CTIMP013USB_Exp timp013usb_exp)
        {
            ID = timp013usb_exp.ID;
            RmrLabel = timp013usb_exp.RmrLabel;
            RmrType = timp013usb_exp.RmrType;
            TIMP013USB_ExpLEVEL  = new CTIMP013USB_ExpLEVEL(timp013usb_exp.TIMP013USB_ExpLEVEL);
            TIMP013USB_ExpSERIAL_PORT  = new CTIMP013USB_ExpSERIAL_PORT(timp013usb_exp.TIMP013USB_ExpSERIAL_PORT);
            TIMP013USB_ExpUNIT  = new CTIMP013USB_ExpUNIT(timp013usb_exp.TIMP013USB_ExpUNIT);
            TIMP013USB_ExpLOCATE  = new CTIMP013USB_ExpLOCATE(timp013usb_exp.TIMP013USB_ExpLOCATE);
            TIMP013USB_ExpVERSION  = new CTIMP013USB_ExpVERSION(timp013usb_exp.TIMP013USB_ExpVERSION);
            TIMP013USB_ExpEXP  = new CTIMP013USB_ExpEXP(timp013usb_exp.TIMP013USB_ExpEXP);
        }

        /// <summary>
        /// Returns false for null or any other type. Otherwise it compares the scalars by value and
        /// delegates each child to that child's own Equals, in field order.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013USB_Exp &&
                            _TIMP013USB_Exp.ID == ((CTIMP013USB_Exp)other)._TIMP013USB_Exp.ID &&
                            _TIMP013USB_Exp.RmrLabel == ((CTIMP013USB_Exp)other)._TIMP013USB_Exp.RmrLabel &&
                            _TIMP013USB_Exp.RmrType == ((CTIMP013USB_Exp)other)._TIMP013USB_Exp.RmrType &&
                            _TIMP013USB_ExpLEVEL.Equals(((CTIMP013USB_Exp)other)._TIMP013USB_ExpLEVEL) &&
                            _TIMP013USB_ExpSERIAL_PORT.Equals(((CTIMP013USB_Exp)other)._TIMP013USB_ExpSERIAL_PORT) &&
                            _TIMP013USB_ExpUNIT.Equals(((CTIMP013USB_Exp)other)._TIMP013USB_ExpUNIT) &&
                            _TIMP013USB_ExpLOCATE.Equals(((CTIMP013USB_Exp)other)._TIMP013USB_ExpLOCATE) &&
                            _TIMP013USB_ExpVERSION.Equals(((CTIMP013USB_Exp)other)._TIMP013USB_ExpVERSION) &&
                            _TIMP013USB_ExpEXP.Equals(((CTIMP013USB_Exp)other)._TIMP013USB_ExpEXP);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the three scalars passes its check, and the child
        /// blocks are not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return  IsValidID(_TIMP013USB_Exp.ID) ||
                IsValidRmrLabel(_TIMP013USB_Exp.RmrLabel) ||
                IsValidRmrType(_TIMP013USB_Exp.RmrType);
        }

        /// <summary>
        /// With ID 7 the prefix is "34,7,". This class's own two-argument overload has an empty
        /// body, so any output comes from the children, which are called in the order LEVEL,
        /// SERIAL_PORT, UNIT, LOCATE, VERSION, EXP.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning =
                string.Format("{0},{1},", (ushort)34, ID);
            GetEPAConfigString(configBeginning, ref configString);
            
        _TIMP013USB_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013USB_ExpSERIAL_PORT.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013USB_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013USB_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013USB_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
        _TIMP013USB_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Empty here. It is virtual, so a derived class can add this block's own fields using the
        /// prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString instead of appending to it; with ID 7 the result is "34,7" with
        /// no trailing comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString =
                string.Format("{0},{1}", (ushort)34, ID);
        }

        /// <summary>
        /// Clears macrostring, then extends the prefix; for example, prefix "P" with sub-block 3
        /// and parameter 2 gives "P,3,2,", which is passed to the UNIT child. Sub-block 34 and any
        /// other unmatched value leave macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            macrostring = string.Empty;
            string prefixString = 
                string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
                case 1:
            _TIMP013USB_ExpLEVEL.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
            _TIMP013USB_ExpSERIAL_PORT.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
            _TIMP013USB_ExpUNIT.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
            _TIMP013USB_ExpLOCATE.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
            _TIMP013USB_ExpVERSION.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
            _TIMP013USB_ExpEXP.GetEPAMacroString(prefixString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 34:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reports only ID's maximum size, which is 0, so the result is "0"; the children's payload
        /// lengths are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint maxSize = 

                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Applies the flag to this object and to each child it holds now. A child assigned later
        /// through a property setter keeps its own flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        _TIMP013USB_ExpLEVEL.SetSendNotification(send);
        _TIMP013USB_ExpSERIAL_PORT.SetSendNotification(send);
        _TIMP013USB_ExpUNIT.SetSendNotification(send);
        _TIMP013USB_ExpLOCATE.SetSendNotification(send);
        _TIMP013USB_ExpVERSION.SetSendNotification(send);
        _TIMP013USB_ExpEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive. The ID setter clamps before calling this, so
        /// every value it passes is accepted.
        /// </summary>
        protected bool IsValidID( uint id )
        {
            bool returnValue = true;

            if(((id < 0) || (id > 0xFFFFFF00))) 
            {
                returnValue = false;
            }
            else if((id % 1 != 0) && (id != 0xFFFFFF00)) 
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 255 characters, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel )
        {
            bool returnValue = true;

            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) returnValue = false;

            return returnValue;
        }

        protected bool IsValidRmrType( string rmrtype )
        {
            bool returnValue = true;

            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) returnValue = false;

            return returnValue;
        }

        
    /// <summary>
    /// Each of these helpers compares only one child, using that child's own Equals.
    /// </summary>
    public bool TIMP013USB_ExpLEVELEquals(CTIMP013USB_ExpLEVEL other)
    {
        return _TIMP013USB_ExpLEVEL.Equals(other);
    }
    
    public bool TIMP013USB_ExpSERIAL_PORTEquals(CTIMP013USB_ExpSERIAL_PORT other)
    {
        return _TIMP013USB_ExpSERIAL_PORT.Equals(other);
    }
    
    public bool TIMP013USB_ExpUNITEquals(CTIMP013USB_ExpUNIT other)
    {
        return _TIMP013USB_ExpUNIT.Equals(other);
    }
    
    public bool TIMP013USB_ExpLOCATEEquals(CTIMP013USB_ExpLOCATE other)
    {
        return _TIMP013USB_ExpLOCATE.Equals(other);
    }
    
    public bool TIMP013USB_ExpVERSIONEquals(CTIMP013USB_ExpVERSION other)
    {
        return _TIMP013USB_ExpVERSION.Equals(other);
    }
    
    public bool TIMP013USB_ExpEXPEquals(CTIMP013USB_ExpEXP other)
    {
        return _TIMP013USB_ExpEXP.Equals(other);
    }
    
        #endregion // Methods
        #region Delegates
        #endregion // Delegates
        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion //Events

        #region INotify
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are enabled. Handlers
        /// run synchronously on the thread that called the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
