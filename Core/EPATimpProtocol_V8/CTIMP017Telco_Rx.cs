/*
 * Holds a receive-side record made of an ID, two strings and nine sub-block objects, and turns it
 * into comma-separated configuration text and macro strings. Property setters clamp and validate a
 * value before storing it, then raise PropertyChanged while _SendNotification is set, and
 * SetSendNotification pushes that flag down into the sub-blocks. GetEPAConfigString builds a
 * "3,<ID>," prefix and passes it, with the same string reference, to each sub-block in a fixed
 * order so that each one appends its own lines. GetEPAMacroString picks one sub-block by a number
 * from 1 to 9 and lets it fill the result. The constructor runs SetDefaultValues, which also
 * resets each sub-block and sets its ID to 1.
 */
using System.Xml.Linq;
using System.ComponentModel;  // Required for 'INotifyPropertyChanged' & 'INotifyCollectionChanged'
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System;
using DaldaVan;



namespace EPATimpProtocol_V8
{
    public class CTIMP017Telco_Rx : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack=1 keeps the fields in declaration order with no padding when
        /// marshalled, and CharSet.Auto lets the platform choose the character width for the two
        /// strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP017Telco_Rx
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Backing store for ID, RmrLabel and RmrType; the sub-block objects below are held in
        /// separate fields and are reached through their own properties.
        /// </summary>
        private STIMP017Telco_Rx _TIMP017Telco_Rx = new STIMP017Telco_Rx();
        private CTIMP017Telco_RxLEVEL _TIMP017Telco_RxLEVEL = new CTIMP017Telco_RxLEVEL();
        private CTIMP017Telco_RxSETTINGS _TIMP017Telco_RxSETTINGS = new CTIMP017Telco_RxSETTINGS();
        private CTIMP017Telco_RxKEY _TIMP017Telco_RxKEY = new CTIMP017Telco_RxKEY();
        private CTIMP017Telco_RxNOTIFICATION _TIMP017Telco_RxNOTIFICATION = new CTIMP017Telco_RxNOTIFICATION();
        private CTIMP017Telco_RxNC _TIMP017Telco_RxNC = new CTIMP017Telco_RxNC();
        private CTIMP017Telco_RxEC _TIMP017Telco_RxEC = new CTIMP017Telco_RxEC();
        private CTIMP017Telco_RxCE _TIMP017Telco_RxCE = new CTIMP017Telco_RxCE();
        private CTIMP017Telco_RxALC _TIMP017Telco_RxALC = new CTIMP017Telco_RxALC();
        private CTIMP017Telco_RxINQUIRE _TIMP017Telco_RxINQUIRE = new CTIMP017Telco_RxINQUIRE();

        // Use these only when reading the Xml configuration.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Read by the setters and by OnPropertyChanged; while it is false, assignments still store
        /// values but raise no events.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP017Telco_Rx()
        {
            // A new struct holds null strings. Setting them to empty first keeps the fields
            // non-null even if an override of SetDefaultValues leaves them alone.
            _TIMP017Telco_Rx.RmrLabel = string.Empty;
            _TIMP017Telco_Rx.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() fills in the defaults first, then SetValues overwrites every
        /// field and replaces each sub-block with one built from the source's.
        /// </summary>
        public CTIMP017Telco_Rx(CTIMP017Telco_Rx timp017telco_rx): this()
        {
            SetValues(timp017telco_rx);
        }

        ~CTIMP017Telco_Rx()
        {
        }

        // ID
        public UInt32 ID {
            get { return _TIMP017Telco_Rx.ID; }
            set {
                // The value is processed only when it differs from the stored one, but the
                // notification below fires on every assignment, including repeated and rejected
                // values.
                if (value != _TIMP017Telco_Rx.ID)
                {
                    UInt32 myValue = value;

                    // Values above 4294967040 are clamped rather than rejected, so assigning
                    // 4294967295 stores 4294967040.
                    if (myValue > 4294967040)
                    {
                        myValue = 4294967040;
                    }
                    if (myValue < 0)
                    {
                        myValue = 0;
                    }

                    if (this.IsValidID(myValue))
                    {
                        _TIMP017Telco_Rx.ID = myValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        // RmrLabel
        public string RmrLabel {
            get { return _TIMP017Telco_Rx.RmrLabel; }
            set {
                if (value != _TIMP017Telco_Rx.RmrLabel)
                {
                    string myValue = value;

                    // A null string or one longer than 255 characters fails IsValidRmrLabel, so
                    // the old label is kept without any error, and nothing is truncated.
                    if (this.IsValidRmrLabel(myValue))
                    {
                        _TIMP017Telco_Rx.RmrLabel = myValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        // RmrType
        public string RmrType {
            get { return _TIMP017Telco_Rx.RmrType; }
            set {
                if (value != _TIMP017Telco_Rx.RmrType)
                {
                    string myValue = value;

                    // Same rule as RmrLabel: a null value or one longer than 255 characters leaves
                    // the stored value unchanged.
                    if (this.IsValidRmrType(myValue))
                    {
                        _TIMP017Telco_Rx.RmrType = myValue;
                    }
                }

                if (this._SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        // TIMP017Telco_RxLEVEL
        public CTIMP017Telco_RxLEVEL TIMP017Telco_RxLEVEL {
            get { return _TIMP017Telco_RxLEVEL; }
            // This setter and the other sub-block setters replace the reference as given, without
            // copying it and without passing on the current notification flag. Assigning null
            // makes later calls that use the sub-block, such as Equals or GetEPAConfigString,
            // throw NullReferenceException.
            set { _TIMP017Telco_RxLEVEL = value; }
        }

        // TIMP017Telco_RxSETTINGS
        public CTIMP017Telco_RxSETTINGS TIMP017Telco_RxSETTINGS {
            get { return _TIMP017Telco_RxSETTINGS; }
            set { _TIMP017Telco_RxSETTINGS = value; }
        }

        // TIMP017Telco_RxKEY
        public CTIMP017Telco_RxKEY TIMP017Telco_RxKEY {
            get { return _TIMP017Telco_RxKEY; }
            set { _TIMP017Telco_RxKEY = value; }
        }

        // TIMP017Telco_RxNOTIFICATION
        public CTIMP017Telco_RxNOTIFICATION TIMP017Telco_RxNOTIFICATION {
            get { return _TIMP017Telco_RxNOTIFICATION; }
            set { _TIMP017Telco_RxNOTIFICATION = value; }
        }

        // TIMP017Telco_RxNC
        public CTIMP017Telco_RxNC TIMP017Telco_RxNC {
            get { return _TIMP017Telco_RxNC; }
            set { _TIMP017Telco_RxNC = value; }
        }

        // TIMP017Telco_RxEC
        public CTIMP017Telco_RxEC TIMP017Telco_RxEC {
            get { return _TIMP017Telco_RxEC; }
            set { _TIMP017Telco_RxEC = value; }
        }

        // TIMP017Telco_RxCE
        public CTIMP017Telco_RxCE TIMP017Telco_RxCE {
            get { return _TIMP017Telco_RxCE; }
            set { _TIMP017Telco_RxCE = value; }
        }

        // TIMP017Telco_RxALC
        public CTIMP017Telco_RxALC TIMP017Telco_RxALC {
            get { return _TIMP017Telco_RxALC; }
            set { _TIMP017Telco_RxALC = value; }
        }

        // TIMP017Telco_RxINQUIRE
        public CTIMP017Telco_RxINQUIRE TIMP017Telco_RxINQUIRE {
            get { return _TIMP017Telco_RxINQUIRE; }
            set { _TIMP017Telco_RxINQUIRE = value; }        
        }


        // ID
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID has parameter number 0 and a maximum size of 0, so it adds nothing to the total in
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }

        // RmrLabel
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        // RmrType
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Resets ID and both strings through their setters, so each of them raises
        /// PropertyChanged. It then resets every sub-block and gives each one the ID 1, while the
        /// parent's own ID stays 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            this.TIMP017Telco_RxLEVEL.SetDefaultValues();
            this.TIMP017Telco_RxLEVEL.ID = 1;
            this.TIMP017Telco_RxSETTINGS.SetDefaultValues();
            this.TIMP017Telco_RxSETTINGS.ID = 1;
            this.TIMP017Telco_RxKEY.SetDefaultValues();
            this.TIMP017Telco_RxKEY.ID = 1;
            this.TIMP017Telco_RxNOTIFICATION.SetDefaultValues();
            this.TIMP017Telco_RxNOTIFICATION.ID = 1;
            this.TIMP017Telco_RxNC.SetDefaultValues();
            this.TIMP017Telco_RxNC.ID = 1;
            this.TIMP017Telco_RxEC.SetDefaultValues();
            this.TIMP017Telco_RxEC.ID = 1;
            this.TIMP017Telco_RxCE.SetDefaultValues();
            this.TIMP017Telco_RxCE.ID = 1;
            this.TIMP017Telco_RxALC.SetDefaultValues();
            this.TIMP017Telco_RxALC.ID = 1;
            this.TIMP017Telco_RxINQUIRE.SetDefaultValues();
            this.TIMP017Telco_RxINQUIRE.ID = 1;
        }

        /// <summary>
        /// The scalar values go through the setters, so the source's values are clamped and
        /// validated again. A null argument throws NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CTIMP017Telco_Rx timp017telco_rx)
        {
            this.ID = timp017telco_rx.ID;
            this.RmrLabel = timp017telco_rx.RmrLabel;
            this.RmrType = timp017telco_rx.RmrType;
            // Each sub-block is rebuilt with its copy constructor from the source's sub-block
            // instead of taking over the source's reference.
            TIMP017Telco_RxLEVEL = new CTIMP017Telco_RxLEVEL(timp017telco_rx.TIMP017Telco_RxLEVEL);
            TIMP017Telco_RxSETTINGS = new CTIMP017Telco_RxSETTINGS(timp017telco_rx.TIMP017Telco_RxSETTINGS);
            TIMP017Telco_RxKEY = new CTIMP017Telco_RxKEY(timp017telco_rx.TIMP017Telco_RxKEY);
            TIMP017Telco_RxNOTIFICATION = new CTIMP017Telco_RxNOTIFICATION(timp017telco_rx.TIMP017Telco_RxNOTIFICATION);
            TIMP017Telco_RxNC = new CTIMP017Telco_RxNC(timp017telco_rx.TIMP017Telco_RxNC);
            TIMP017Telco_RxEC = new CTIMP017Telco_RxEC(timp017telco_rx.TIMP017Telco_RxEC);
            TIMP017Telco_RxCE = new CTIMP017Telco_RxCE(timp017telco_rx.TIMP017Telco_RxCE);
            TIMP017Telco_RxALC = new CTIMP017Telco_RxALC(timp017telco_rx.TIMP017Telco_RxALC);
            TIMP017Telco_RxINQUIRE = new CTIMP017Telco_RxINQUIRE(timp017telco_rx.TIMP017Telco_RxINQUIRE);
        }

        /// <summary>
        /// Compares the backing struct fields directly, with strings compared by value, then calls
        /// each sub-block's Equals in declaration order. A null or differently typed argument fails
        /// the is test and yields false.
        /// </summary>
        public override bool Equals(object other)
        {
            return
                other is CTIMP017Telco_Rx &&
                (_TIMP017Telco_Rx.ID == ((CTIMP017Telco_Rx)other)._TIMP017Telco_Rx.ID) &&
                (_TIMP017Telco_Rx.RmrLabel == ((CTIMP017Telco_Rx)other)._TIMP017Telco_Rx.RmrLabel) &&
                (_TIMP017Telco_Rx.RmrType == ((CTIMP017Telco_Rx)other)._TIMP017Telco_Rx.RmrType) &&
                _TIMP017Telco_RxLEVEL.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxLEVEL) &&
                _TIMP017Telco_RxSETTINGS.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxSETTINGS) &&
                _TIMP017Telco_RxKEY.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxKEY) &&
                _TIMP017Telco_RxNOTIFICATION.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxNOTIFICATION) &&
                _TIMP017Telco_RxNC.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxNC) &&
                _TIMP017Telco_RxEC.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxEC) &&
                _TIMP017Telco_RxCE.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxCE) &&
                _TIMP017Telco_RxALC.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxALC) &&
                _TIMP017Telco_RxINQUIRE.Equals(((CTIMP017Telco_Rx)other)._TIMP017Telco_RxINQUIRE);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
                IsValidID(_TIMP017Telco_Rx.ID) ||
                IsValidRmrLabel(_TIMP017Telco_Rx.RmrLabel) ||
                IsValidRmrType(_TIMP017Telco_Rx.RmrType);
        }

        /// <summary>
        /// Example: with ID 5 the prefix is "3,5,", and an ALC sub-block whose enable value is 2
        /// then appends "3,5,8,1,2\r\n". The line order in configString follows the call order
        /// below, and any text already in configString is kept.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt32)3, ID);

            // Runs the overload below first, so a subclass override can append the parent's own
            // lines before the sub-blocks write theirs.
            GetEPAConfigString(configBeginning, ref configString);
            
            TIMP017Telco_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxSETTINGS.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxKEY.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxNOTIFICATION.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxNC.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxEC.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxCE.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxALC.GetEPAConfigString(configBeginning, ref configString);
            TIMP017Telco_RxINQUIRE.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Hook for this level's own lines. The base version adds nothing, so ID, RmrLabel and
        /// RmrType appear only inside the prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just "3,&lt;ID&gt;" and
        /// adds no sub-block data.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt32)3, ID);
        }

        /// <summary>
        /// macrostring is cleared first, so an unknown sub-block number returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // The prefix is extended with the sub-block and parameter numbers and passed on as the
            // sub-block's own prefix.
            string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            {
                // Cases 1 to 9 follow the same sub-block order as GetEPAConfigString. The chosen
                // sub-block then checks the numbers itself; for example, CTIMP017Telco_RxALC
                // returns text only for sub-block 8, parameter 1.
                switch (subBlockNumber)
                {
                    default:
                        break;

                    case 1:
                        TIMP017Telco_RxLEVEL.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 2:
                        TIMP017Telco_RxSETTINGS.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 3:
                        TIMP017Telco_RxKEY.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 4:
                        TIMP017Telco_RxNOTIFICATION.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 5:
                        TIMP017Telco_RxNC.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 6:
                        TIMP017Telco_RxEC.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 7:
                        TIMP017Telco_RxCE.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 8:
                        TIMP017Telco_RxALC.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 9:
                        TIMP017Telco_RxINQUIRE.GetEPAMacroString(subBlockPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Only ID's size is counted, and it is 0, so the result is always "0"; the sub-block
            // sizes are not added.
            UInt32 myValue = ID_MaxParameterSize;
            
            payloadLength = string.Format("{0}", myValue);
        }

        // GetEPACommandPayload
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        // SetEPACommandPayload
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets the flag here and in each of the nine current sub-blocks. A sub-block assigned
        /// later through a property or SetValues keeps whatever flag it already had, so call this
        /// again after replacing sub-blocks.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP017Telco_RxLEVEL.SetSendNotification(send);
            _TIMP017Telco_RxSETTINGS.SetSendNotification(send);
            _TIMP017Telco_RxKEY.SetSendNotification(send);
            _TIMP017Telco_RxNOTIFICATION.SetSendNotification(send);
            _TIMP017Telco_RxNC.SetSendNotification(send);
            _TIMP017Telco_RxEC.SetSendNotification(send);
            _TIMP017Telco_RxCE.SetSendNotification(send);
            _TIMP017Telco_RxALC.SetSendNotification(send);
            _TIMP017Telco_RxINQUIRE.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts 0 to 4294967040. The ID setter clamps larger values to that limit before calling
        /// this, so only this range can be stored through the setter.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retval = true;

            if (id < 0 || id > 4294967040)
            {
                retval = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040) )
            {
                retval = false;
            }

            return(retval);
        }

        /// <summary>
        /// A null string fails; an empty string passes, and so does any string of up to 255
        /// characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retval = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retval = false;
            }

            return(retval);
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool retval = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retval = false;
            }

            return(retval);
        }


        // Equals Subblocks
        public bool TIMP017Telco_RxLEVELEquals(CTIMP017Telco_RxLEVEL other)
        {
            // Each of these helpers compares one held sub-block with the argument using that
            // sub-block's Equals; the parent's own fields play no part.
            return(_TIMP017Telco_RxLEVEL.Equals(other));
        }

        public bool TIMP017Telco_RxSETTINGSEquals(CTIMP017Telco_RxSETTINGS other)
        {
            return(_TIMP017Telco_RxSETTINGS.Equals(other));
        }

        public bool TIMP017Telco_RxKEYEquals(CTIMP017Telco_RxKEY other)
        {
            return(_TIMP017Telco_RxKEY.Equals(other));
        }

        public bool TIMP017Telco_RxNOTIFICATIONEquals(CTIMP017Telco_RxNOTIFICATION other)
        {
            return(_TIMP017Telco_RxNOTIFICATION.Equals(other));
        }

        public bool TIMP017Telco_RxNCEquals(CTIMP017Telco_RxNC other)
        {
            return(_TIMP017Telco_RxNC.Equals(other));
        }

        public bool TIMP017Telco_RxECEquals(CTIMP017Telco_RxEC other)
        {
            return(_TIMP017Telco_RxEC.Equals(other));
        }

        public bool TIMP017Telco_RxCEEquals(CTIMP017Telco_RxCE other)
        {
            return(_TIMP017Telco_RxCE.Equals(other));
        }

        public bool TIMP017Telco_RxALCEquals(CTIMP017Telco_RxALC other)
        {
            return(_TIMP017Telco_RxALC.Equals(other));
        }

        public bool TIMP017Telco_RxINQUIREEquals(CTIMP017Telco_RxINQUIRE other)
        {
            return(_TIMP017Telco_RxINQUIRE.Equals(other));
        }



        // INotifyPropertyChanged class and method
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag a second time, so a direct call from a subclass also stays silent while
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
