/*
 * Models a stack-device configuration block that holds its own ID, RmrLabel and RmrType values and
 * owns twelve child sub-block objects, forwarding most operations to those children. Construction
 * fills in defaults and sets every child's ID to 1, and the copy constructor then overwrites
 * everything from a source through SetValues. GetEPAConfigString builds a "147,<ID>," prefix and
 * lets each child append its own lines with it, while GetEPAMacroString routes a request to one
 * child by sub-block number (1 to 12). Scalar setters validate, keep the old value on rejection
 * and raise PropertyChanged when the _SendNotification flag allows, and SetSendNotification pushes
 * that flag down to the children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
    public class CStackDev : INotifyPropertyChanged
    {
        /// <summary>
        /// The scalar state lives in this struct, and the property setters write straight into the
        /// _StackDev field rather than into separate fields. The layout attribute fixes sequential
        /// field order with 1-byte packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SStackDev
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
            
        private SStackDev _StackDev;
        
                
        /// <summary>
        /// Each child is created by its field initializer, which runs before any constructor body,
        /// so the children already exist when the constructor calls SetDefaultValues. SetValues and
        /// the child property setters replace these objects rather than mutating them.
        /// </summary>
        private CStackDevSYSTEM _StackDevSYSTEM = new CStackDevSYSTEM();        
        private CStackDevNOTIFICATION _StackDevNOTIFICATION = new CStackDevNOTIFICATION();        
        private CStackDevRSVD3 _StackDevRSVD3 = new CStackDevRSVD3();        
        private CStackDevRSVD4 _StackDevRSVD4 = new CStackDevRSVD4();        
        private CStackDevCLOCK _StackDevCLOCK = new CStackDevCLOCK();        
        private CStackDevLOCATION _StackDevLOCATION = new CStackDevLOCATION();        
        private CStackDevDISCOVERY _StackDevDISCOVERY = new CStackDevDISCOVERY();        
        private CStackDevSMTP _StackDevSMTP = new CStackDevSMTP();        
        private CStackDevADMIN _StackDevADMIN = new CStackDevADMIN();        
        private CStackDevSNMP_MGR _StackDevSNMP_MGR = new CStackDevSNMP_MGR();        
        private CStackDevDOT1X _StackDevDOT1X = new CStackDevDOT1X();        
        private CStackDevCALRANEX_CODEC _StackDevCALRANEX_CODEC = new CStackDevCALRANEX_CODEC();

        /// <summary>
        /// These lists are created empty for each instance, and SetValues leaves them as they are.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// This flag gates PropertyChanged. Both the setters and OnPropertyChanged check it, and
        /// SetSendNotification also copies it into the children.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to String.Empty first, so the struct never holds null strings.
        /// SetDefaultValues then assigns every scalar through its validating setter.
        /// </summary>
        public CStackDev()
        {
            _StackDev.RmrLabel = String.Empty;
            _StackDev.RmrType = String.Empty;
            
                                
            this.SetDefaultValues();
        }

        /// <summary>
        /// The default constructor runs first, so defaults and fresh children exist before
        /// SetValues overwrites them from the source. A null source makes SetValues throw
        /// NullReferenceException.
        /// </summary>
        public CStackDev(CStackDev stackdev) : this()
        {
            this.SetValues(stackdev);
        }

        ~CStackDev()
        {
        }

        
        public UInt32 ID
        {
            get
            {   
                return _StackDev.ID;
            }
            // Values above 0xFFFFFF00 are clamped rather than rejected; for example, 0xFFFFFFFF is
            // stored as 0xFFFFFF00, after which IsValidID passes. While notifications are on,
            // PropertyChanged is raised on every set, even when the value is unchanged.
            set
            {
                if (value != _StackDev.ID)
                {
                    UInt32 newValue = value;
                    
                    if (newValue > 0xFFFFFF00) newValue = 0xFFFFFF00;
                    if (newValue < 0x0) newValue = 0x0;
                    
                    if (IsValidID(newValue))
                    {
                        _StackDev.ID = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        public String RmrLabel
        {
            get
            {   
                return _StackDev.RmrLabel;
            }
            set
            {
                // A null value, or one longer than 255 characters, fails IsValidRmrLabel and is
                // dropped without error, leaving the old label. For example, a 256-character
                // string changes nothing but still raises PropertyChanged.
                if (value != _StackDev.RmrLabel)
                {
                    String newValue = value;
                    
                    if (IsValidRmrLabel(newValue))
                    {
                        _StackDev.RmrLabel = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        
        public String RmrType
        {
            get
            {   
                return _StackDev.RmrType;
            }
            set
            {
                // Same rule as RmrLabel: a null value or more than 255 characters keeps the old
                // type, and notification still fires.
                if (value != _StackDev.RmrType)
                {
                    String newValue = value;
                    
                    if (IsValidRmrType(newValue))
                    {
                        _StackDev.RmrType = newValue;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        
                       
        /// <summary>
        /// The child properties assign without validation or notification. A null assigned here
        /// makes every method that calls into that child throw NullReferenceException, including
        /// SetDefaultValues, Equals, GetEPAConfigString and SetSendNotification.
        /// </summary>
        public CStackDevSYSTEM StackDevSYSTEM
        {
            get
            {   
                return _StackDevSYSTEM;
            }
            set
            {
                _StackDevSYSTEM = value;
            }
        }       
        public CStackDevNOTIFICATION StackDevNOTIFICATION
        {
            get
            {   
                return _StackDevNOTIFICATION;
            }
            set
            {
                _StackDevNOTIFICATION = value;
            }
        }       
        public CStackDevRSVD3 StackDevRSVD3
        {
            get
            {   
                return _StackDevRSVD3;
            }
            set
            {
                _StackDevRSVD3 = value;
            }
        }       
        public CStackDevRSVD4 StackDevRSVD4
        {
            get
            {   
                return _StackDevRSVD4;
            }
            set
            {
                _StackDevRSVD4 = value;
            }
        }       
        public CStackDevCLOCK StackDevCLOCK
        {
            get
            {   
                return _StackDevCLOCK;
            }
            set
            {
                _StackDevCLOCK = value;
            }
        }       
        public CStackDevLOCATION StackDevLOCATION
        {
            get
            {   
                return _StackDevLOCATION;
            }
            set
            {
                _StackDevLOCATION = value;
            }
        }       
        public CStackDevDISCOVERY StackDevDISCOVERY
        {
            get
            {   
                return _StackDevDISCOVERY;
            }
            set
            {
                _StackDevDISCOVERY = value;
            }
        }       
        public CStackDevSMTP StackDevSMTP
        {
            get
            {   
                return _StackDevSMTP;
            }
            set
            {
                _StackDevSMTP = value;
            }
        }       
        public CStackDevADMIN StackDevADMIN
        {
            get
            {   
                return _StackDevADMIN;
            }
            set
            {
                _StackDevADMIN = value;
            }
        }       
        public CStackDevSNMP_MGR StackDevSNMP_MGR
        {
            get
            {   
                return _StackDevSNMP_MGR;
            }
            set
            {
                _StackDevSNMP_MGR = value;
            }
        }       
        public CStackDevDOT1X StackDevDOT1X
        {
            get
            {   
                return _StackDevDOT1X;
            }
            set
            {
                _StackDevDOT1X = value;
            }
        }       
        public CStackDevCALRANEX_CODEC StackDevCALRANEX_CODEC
        {
            get
            {   
                return _StackDevCALRANEX_CODEC;
            }
            set
            {
                _StackDevCALRANEX_CODEC = value;
            }
        }       
        /// <summary>
        /// The ID, RmrLabel and RmrType metadata all report parameter number 0 and maximum size 0,
        /// so none of them adds to GetEPAPayloadLength. The PropertyID getters return fixed
        /// constants.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;               
            }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x00001568;
            }
        }
        
        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;               
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }
        
        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;               
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x00010003;
            }
        }
        
        /// <summary>
        /// Resets the scalars through their setters, then resets each child and sets its ID to 1,
        /// in that order. The ID must be written after the child's own SetDefaultValues, because
        /// CStackDevADMIN's version sets it to 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            this.StackDevSYSTEM.SetDefaultValues();
            this.StackDevSYSTEM.ID = 1;
            this.StackDevNOTIFICATION.SetDefaultValues();
            this.StackDevNOTIFICATION.ID = 1;
            this.StackDevRSVD3.SetDefaultValues();
            this.StackDevRSVD3.ID = 1;
            this.StackDevRSVD4.SetDefaultValues();
            this.StackDevRSVD4.ID = 1;
            this.StackDevCLOCK.SetDefaultValues();
            this.StackDevCLOCK.ID = 1;
            this.StackDevLOCATION.SetDefaultValues();
            this.StackDevLOCATION.ID = 1;
            this.StackDevDISCOVERY.SetDefaultValues();
            this.StackDevDISCOVERY.ID = 1;
            this.StackDevSMTP.SetDefaultValues();
            this.StackDevSMTP.ID = 1;
            this.StackDevADMIN.SetDefaultValues();
            this.StackDevADMIN.ID = 1;
            this.StackDevSNMP_MGR.SetDefaultValues();
            this.StackDevSNMP_MGR.ID = 1;
            this.StackDevDOT1X.SetDefaultValues();
            this.StackDevDOT1X.ID = 1;
            this.StackDevCALRANEX_CODEC.SetDefaultValues();
            this.StackDevCALRANEX_CODEC.ID = 1;
        }
        
        /// <summary>
        /// Copies the scalars through the setters, so the source's values go through the same
        /// validation and notification. Each child is then replaced by a new instance built by that
        /// child's copy constructor, so this object keeps no reference to the source's children.
        /// Handlers subscribed to the previous children stay on those discarded objects, and
        /// _UnknownNodes and _UnknownAttributes are not copied.
        /// </summary>
        public void SetValues(CStackDev stackdev)
        {
            ID = stackdev.ID;
            RmrLabel = stackdev.RmrLabel;
            RmrType = stackdev.RmrType;           
            this.StackDevSYSTEM = new CStackDevSYSTEM(stackdev.StackDevSYSTEM);
            this.StackDevNOTIFICATION = new CStackDevNOTIFICATION(stackdev.StackDevNOTIFICATION);
            this.StackDevRSVD3 = new CStackDevRSVD3(stackdev.StackDevRSVD3);
            this.StackDevRSVD4 = new CStackDevRSVD4(stackdev.StackDevRSVD4);
            this.StackDevCLOCK = new CStackDevCLOCK(stackdev.StackDevCLOCK);
            this.StackDevLOCATION = new CStackDevLOCATION(stackdev.StackDevLOCATION);
            this.StackDevDISCOVERY = new CStackDevDISCOVERY(stackdev.StackDevDISCOVERY);
            this.StackDevSMTP = new CStackDevSMTP(stackdev.StackDevSMTP);
            this.StackDevADMIN = new CStackDevADMIN(stackdev.StackDevADMIN);
            this.StackDevSNMP_MGR = new CStackDevSNMP_MGR(stackdev.StackDevSNMP_MGR);
            this.StackDevDOT1X = new CStackDevDOT1X(stackdev.StackDevDOT1X);
            this.StackDevCALRANEX_CODEC = new CStackDevCALRANEX_CODEC(stackdev.StackDevCALRANEX_CODEC);
        }
            
        /// <summary>
        /// Returns false for null or any non-CStackDev without casting, because &amp;&amp; stops at
        /// the failed type test. Otherwise it compares the three scalars by value (strings with ==)
        /// and then each of the twelve children by its own Equals, stopping at the first
        /// difference.
        /// </summary>
        public override bool Equals(object other)
        {
            bool result = other is CStackDev
                    && this._StackDev.ID == ((CStackDev)other)._StackDev.ID
                    && this._StackDev.RmrLabel == ((CStackDev)other)._StackDev.RmrLabel
                    && this._StackDev.RmrType == ((CStackDev)other)._StackDev.RmrType
                    && this._StackDevSYSTEM.Equals((object)((CStackDev)other)._StackDevSYSTEM)
                    && this._StackDevNOTIFICATION.Equals((object)((CStackDev)other)._StackDevNOTIFICATION)
                    && this._StackDevRSVD3.Equals((object)((CStackDev)other)._StackDevRSVD3)
                    && this._StackDevRSVD4.Equals((object)((CStackDev)other)._StackDevRSVD4)
                    && this._StackDevCLOCK.Equals((object)((CStackDev)other)._StackDevCLOCK)
                    && this._StackDevLOCATION.Equals((object)((CStackDev)other)._StackDevLOCATION)
                    && this._StackDevDISCOVERY.Equals((object)((CStackDev)other)._StackDevDISCOVERY)
                    && this._StackDevSMTP.Equals((object)((CStackDev)other)._StackDevSMTP)
                    && this._StackDevADMIN.Equals((object)((CStackDev)other)._StackDevADMIN)
                    && this._StackDevSNMP_MGR.Equals((object)((CStackDev)other)._StackDevSNMP_MGR)
                    && this._StackDevDOT1X.Equals((object)((CStackDev)other)._StackDevDOT1X)
                    && this._StackDevCALRANEX_CODEC.Equals((object)((CStackDev)other)._StackDevCALRANEX_CODEC)
;
            return result;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns true when any single scalar check passes, not only when all of them do, and the
        /// children are not consulted. With the defaults (ID 0 and empty strings), every check
        /// passes.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return IsValidID(_StackDev.ID)
                || IsValidRmrLabel(_StackDev.RmrLabel)
                || IsValidRmrType(_StackDev.RmrType)
                    ;
        }
        
        /// <summary>
        /// Appends to configString rather than replacing it. With ID 0 the shared prefix is
        /// "147,0,"; the virtual overload on this object runs first, then each child appends its
        /// lines in the fixed order below. For example, CStackDevADMIN adds
        /// "147,0,9,1,&lt;username&gt;\r\n" followed by its lines for parameters 2 and 3.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Build the block start config string
            String configBeginning = String.Format("{0},{1},", (UInt16)147, ID);

            // GetEPA_Xxx for each member
            GetEPAConfigString(configBeginning, ref configString);
                        
            _StackDevSYSTEM.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevRSVD3.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevRSVD4.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevCLOCK.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevLOCATION.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevDISCOVERY.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevSMTP.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevADMIN.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevSNMP_MGR.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevDOT1X.GetEPAConfigString(configBeginning, ref configString);
            
            _StackDevCALRANEX_CODEC.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Adds nothing in this class, so this block contributes no lines of its own. Because it is
        /// virtual, the call above reaches any override.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Replaces configString with "147,&lt;ID&gt;", with no trailing comma and no child
        /// content.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)147, ID);
        }
        
        /// <summary>
        /// Always clears macrostring first, so an unmatched request leaves it empty. The prefix,
        /// block number and parameter number become a new prefix such as "P,9,1,", which is passed
        /// to the child chosen by subBlockNumber. Block 147 and numbers outside 1 to 12 produce
        /// nothing. CStackDevADMIN, reached through 9, writes "&lt;its prefix&gt;,&lt;value&gt;",
        /// which gives "P,9,1,,&lt;username&gt;" in this example.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;

            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber != 147)
            {
                switch (subBlockNumber)
                {
                    case 1:
                        this.StackDevSYSTEM.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 2:
                        this.StackDevNOTIFICATION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 3:
                        this.StackDevRSVD3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 4:
                        this.StackDevRSVD4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 5:
                        this.StackDevCLOCK.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 6:
                        this.StackDevLOCATION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 7:
                        this.StackDevDISCOVERY.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 8:
                        this.StackDevSMTP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 9:
                        this.StackDevADMIN.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 10:
                        this.StackDevSNMP_MGR.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 11:
                        this.StackDevDOT1X.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 12:
                        this.StackDevCALRANEX_CODEC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                }
            }
        }        
        
        /// <summary>
        /// Counts only ID_MaxParameterSize, which is 0, so this class returns "0"; the children's
        /// sizes are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 len = 0;
            
            len += ID_MaxParameterSize;
                        
            payloadLength = String.Format("{0}", len);
        }        
        
        /// <summary>
        /// Leaves payload unchanged in this class and does not collect the children's payloads.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        } 
        
        /// <summary>
        /// Ignores the payload in this class; nothing is parsed or assigned.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
        }
        
        /// <summary>
        /// Sets this object's flag, then the flag of each of the twelve children held at the time
        /// of the call. A child swapped in later by SetValues or a property setter is not updated
        /// by this call.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
            
            
            this.StackDevSYSTEM.SetSendNotification(send);
            
            
            this.StackDevNOTIFICATION.SetSendNotification(send);
            
            
            this.StackDevRSVD3.SetSendNotification(send);
            
            
            this.StackDevRSVD4.SetSendNotification(send);
            
            
            this.StackDevCLOCK.SetSendNotification(send);
            
            
            this.StackDevLOCATION.SetSendNotification(send);
            
            
            this.StackDevDISCOVERY.SetSendNotification(send);
            
            
            this.StackDevSMTP.SetSendNotification(send);
            
            
            this.StackDevADMIN.SetSendNotification(send);
            
            
            this.StackDevSNMP_MGR.SetSendNotification(send);
            
            
            this.StackDevDOT1X.SetSendNotification(send);
            
            
            this.StackDevCALRANEX_CODEC.SetSendNotification(send);            
        }
                                
        #region Validation Methods

        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive. For example, 0xFFFFFF01 is rejected, though the
        /// ID setter never passes such a value because it clamps first.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean result = true;

                        
            if (id < 0x0 || id > 0xFFFFFF00)
            {
                result = false;
            }
            else if (id % 1 != 0
                    && id != 0xFFFFFF00)
            {
                result = false;
            }
            return result;
        }
                
        /// <summary>
        /// A label is valid when it is non-null and at most 255 characters long; the empty string
        /// passes.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean result = true;

                        
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                result = false;
            }
            
            return result;       
        }                
                
        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean result = true;

                        
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                result = false;
            }
            
            return result;       
        }                
                
        #endregion

        #region Object members

        /// <summary>
        /// Each of these helpers compares one held child with the given object using that child's
        /// Equals. They throw NullReferenceException if the held child is null.
        /// </summary>
        public Boolean StackDevSYSTEMEquals(CStackDevSYSTEM other)
        {
            return _StackDevSYSTEM.Equals(other);
        }
        public Boolean StackDevNOTIFICATIONEquals(CStackDevNOTIFICATION other)
        {
            return _StackDevNOTIFICATION.Equals(other);
        }
        public Boolean StackDevRSVD3Equals(CStackDevRSVD3 other)
        {
            return _StackDevRSVD3.Equals(other);
        }
        public Boolean StackDevRSVD4Equals(CStackDevRSVD4 other)
        {
            return _StackDevRSVD4.Equals(other);
        }
        public Boolean StackDevCLOCKEquals(CStackDevCLOCK other)
        {
            return _StackDevCLOCK.Equals(other);
        }
        public Boolean StackDevLOCATIONEquals(CStackDevLOCATION other)
        {
            return _StackDevLOCATION.Equals(other);
        }
        public Boolean StackDevDISCOVERYEquals(CStackDevDISCOVERY other)
        {
            return _StackDevDISCOVERY.Equals(other);
        }
        public Boolean StackDevSMTPEquals(CStackDevSMTP other)
        {
            return _StackDevSMTP.Equals(other);
        }
        public Boolean StackDevADMINEquals(CStackDevADMIN other)
        {
            return _StackDevADMIN.Equals(other);
        }
        public Boolean StackDevSNMP_MGREquals(CStackDevSNMP_MGR other)
        {
            return _StackDevSNMP_MGR.Equals(other);
        }
        public Boolean StackDevDOT1XEquals(CStackDevDOT1X other)
        {
            return _StackDevDOT1X.Equals(other);
        }
        public Boolean StackDevCALRANEX_CODECEquals(CStackDevCALRANEX_CODEC other)
        {
            return _StackDevCALRANEX_CODEC.Equals(other);
        }

        #endregion

        /// <summary>
        /// Handlers are invoked synchronously, on the thread that sets the property.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true, so the
        /// setters' own flag checks gate it a second time.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && (true == _SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

        }

    }
}
