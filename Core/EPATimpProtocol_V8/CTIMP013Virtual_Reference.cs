/*
 * Holds a block with a numeric ID, two label strings and four owned sub-blocks, and turns them
 * into comma-separated EPA configuration lines, macro strings and a payload length. Property
 * setters clamp and validate their input, keep the old value without error when the input is
 * rejected, and then raise PropertyChanged if notifications are on. Field initializers create the
 * four sub-blocks before the constructor body runs SetDefaultValues, which resets this block and
 * then resets each sub-block and gives it ID 1. Configuration output starts with a prefix built
 * from this block's id and ID, and each sub-block appends its own lines after that prefix. Macro
 * requests are passed to one sub-block, chosen by the sub-block number.
 */
#region using

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;

#endregion

namespace EPATimpProtocol_V8
{
    public class CTIMP013Virtual_Reference : INotifyPropertyChanged
    {
        /// <summary>
        /// k_IPID and sBlockId.ConstantValue both hold 16. Only sBlockId.ConstantValue is written
        /// into the generated strings.
        /// </summary>
        public const ushort k_IPID = 16;
        #region Properties

        /// <summary>
        /// Values above 4294967040 are lowered to 4294967040 before validation, so 4294967295 is
        /// stored as 4294967040. PropertyChanged is raised on every assignment while notifications
        /// are on, even when the value has not changed.
        /// </summary>
        public uint ID { 
            get { return _TIMP013Virtual_Reference.ID; }
            set 
            {
                if (value != _TIMP013Virtual_Reference.ID)
                {
                    uint nValidValue = value;
                    if (nValidValue > 4294967040)
                        nValidValue = 4294967040;
                    if (nValidValue < 0)
                        nValidValue = 0;
                    
                    if (IsValidID(nValidValue))
                        _TIMP013Virtual_Reference.ID = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// A null value, or one longer than 255 characters, fails IsValidRmrLabel and is dropped
        /// without error, so the previous label stays. The notification is still raised.
        /// </summary>
        public string RmrLabel { 
            get { return _TIMP013Virtual_Reference.RmrLabel; }
            set 
            {
                if (value != _TIMP013Virtual_Reference.RmrLabel)
                {
                    string nValidValue = value;
                    
                    if (IsValidRmrLabel(nValidValue))
                        _TIMP013Virtual_Reference.RmrLabel = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Follows the same rule as RmrLabel: null, or more than 255 characters, is ignored and the
        /// old type is kept.
        /// </summary>
        public string RmrType { 
            get { return _TIMP013Virtual_Reference.RmrType; }
            set 
            {
                if (value != _TIMP013Virtual_Reference.RmrType)
                {
                    string nValidValue = value;
                    
                    if (IsValidRmrType(nValidValue))
                        _TIMP013Virtual_Reference.RmrType = nValidValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// These accessors replace the sub-block instance outright. SetDefaultValues,
        /// SetSendNotification and the string builders then work on whatever instance is assigned,
        /// so assigning null makes them throw.
        /// </summary>
        public CTIMP013Virtual_ReferenceLEVEL TIMP013Virtual_ReferenceLEVEL { 
            get { return _TIMP013Virtual_ReferenceLEVEL; }
            set { _TIMP013Virtual_ReferenceLEVEL = value; }
        }

        public CTIMP013Virtual_ReferenceMIRROR TIMP013Virtual_ReferenceMIRROR { 
            get { return _TIMP013Virtual_ReferenceMIRROR; }
            set { _TIMP013Virtual_ReferenceMIRROR = value; }
        }

        public CTIMP013Virtual_ReferenceEBUSS TIMP013Virtual_ReferenceEBUSS { 
            get { return _TIMP013Virtual_ReferenceEBUSS; }
            set { _TIMP013Virtual_ReferenceEBUSS = value; }
        }

        public CTIMP013Virtual_ReferenceBMA360 TIMP013Virtual_ReferenceBMA360 { 
            get { return _TIMP013Virtual_ReferenceBMA360; }
            set { _TIMP013Virtual_ReferenceBMA360 = value; }
        }
        #endregion

        #region Parameter Properties
        /// <summary>
        /// ID has parameter number 0 and size 0, so GetEPAPayloadLength reports 0 for this block.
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
            get { return 5480; }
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
        #endregion

        #region Constructors

        /// <summary>
        /// The sub-block fields already exist at this point, because field initializers run before
        /// the constructor body. Setting the backing strings to empty first means they are never
        /// null. SetDefaultValues then assigns equal empty strings, which the setters treat as no
        /// change.
        /// </summary>
        public CTIMP013Virtual_Reference()
        {
            _TIMP013Virtual_Reference.RmrLabel = string.Empty;
            _TIMP013Virtual_Reference.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so the copy starts from defaults before SetValues
        /// overwrites them. Passing null throws as soon as SetValues reads from it.
        /// </summary>
        public CTIMP013Virtual_Reference(CTIMP013Virtual_Reference timp013virtual_reference)
            :this()
        {
            SetValues(timp013virtual_reference); 
        }

        ~CTIMP013Virtual_Reference()
        {
        }
        #endregion

        #region Public Member Methods
        /// <summary>
        /// Each sub-block is reset and then given ID 1. A freshly built block therefore has ID 0
        /// itself and ID 1 in every sub-block. This only works because the sub-block fields are
        /// non-null when it runs.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = Convert.ToUInt32(0);
            RmrLabel = "";
            RmrType = "";
            TIMP013Virtual_ReferenceLEVEL.SetDefaultValues();
            TIMP013Virtual_ReferenceLEVEL.ID = 1;
            TIMP013Virtual_ReferenceMIRROR.SetDefaultValues();
            TIMP013Virtual_ReferenceMIRROR.ID = 1;
            TIMP013Virtual_ReferenceEBUSS.SetDefaultValues();
            TIMP013Virtual_ReferenceEBUSS.ID = 1;
            TIMP013Virtual_ReferenceBMA360.SetDefaultValues();
            TIMP013Virtual_ReferenceBMA360.ID = 1;
        }
        
        /// <summary>
        /// ID and the two strings go through the property setters, so they are clamped and
        /// validated again. The sub-blocks are replaced with new instances built by their copy
        /// constructors rather than shared with the source. Handlers attached to the old sub-block
        /// instances do not carry over to the new ones.
        /// </summary>
        public void SetValues(CTIMP013Virtual_Reference timp013virtual_reference)
        {
            ID = timp013virtual_reference.ID;
            RmrLabel = timp013virtual_reference.RmrLabel;
            RmrType = timp013virtual_reference.RmrType;
            TIMP013Virtual_ReferenceLEVEL = new CTIMP013Virtual_ReferenceLEVEL(timp013virtual_reference.TIMP013Virtual_ReferenceLEVEL);
            TIMP013Virtual_ReferenceMIRROR = new CTIMP013Virtual_ReferenceMIRROR(timp013virtual_reference.TIMP013Virtual_ReferenceMIRROR);
            TIMP013Virtual_ReferenceEBUSS = new CTIMP013Virtual_ReferenceEBUSS(timp013virtual_reference.TIMP013Virtual_ReferenceEBUSS);
            TIMP013Virtual_ReferenceBMA360 = new CTIMP013Virtual_ReferenceBMA360(timp013virtual_reference.TIMP013Virtual_ReferenceBMA360);
        }

        /// <summary>
        /// Compares ID, both strings, and each sub-block through that sub-block's own Equals. An
        /// object of any other type, or null, gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013Virtual_Reference && _TIMP013Virtual_Reference.ID == ((CTIMP013Virtual_Reference)other)._TIMP013Virtual_Reference.ID && _TIMP013Virtual_Reference.RmrLabel == ((CTIMP013Virtual_Reference)other)._TIMP013Virtual_Reference.RmrLabel && _TIMP013Virtual_Reference.RmrType == ((CTIMP013Virtual_Reference)other)._TIMP013Virtual_Reference.RmrType && _TIMP013Virtual_ReferenceLEVEL.Equals(((CTIMP013Virtual_Reference)other)._TIMP013Virtual_ReferenceLEVEL) && _TIMP013Virtual_ReferenceMIRROR.Equals(((CTIMP013Virtual_Reference)other)._TIMP013Virtual_ReferenceMIRROR) && _TIMP013Virtual_ReferenceEBUSS.Equals(((CTIMP013Virtual_Reference)other)._TIMP013Virtual_ReferenceEBUSS) && _TIMP013Virtual_ReferenceBMA360.Equals(((CTIMP013Virtual_Reference)other)._TIMP013Virtual_ReferenceBMA360);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the three field checks passes, evaluating them from
        /// left to right.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP013Virtual_Reference.ID) || IsValidRmrLabel(_TIMP013Virtual_Reference.RmrLabel) || IsValidRmrType(_TIMP013Virtual_Reference.RmrType);
        }

        /// <summary>
        /// With block id 16 and ID 7 the prefix is "16,7,". This block's own overload is called
        /// first and adds nothing. LEVEL, MIRROR, EBUSS and BMA360 then append their lines in that
        /// order. For example, a BMA360 input channel of 12 adds "16,7,4,1,12" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string baseString;
            baseString = string.Format("{0},{1},", sBlockId.ConstantValue, ID);
            GetEPAConfigString(baseString, ref configString);
            _TIMP013Virtual_ReferenceLEVEL.GetEPAConfigString(baseString, ref configString);
            _TIMP013Virtual_ReferenceMIRROR.GetEPAConfigString(baseString, ref configString);
            _TIMP013Virtual_ReferenceEBUSS.GetEPAConfigString(baseString, ref configString);
            _TIMP013Virtual_ReferenceBMA360.GetEPAConfigString(baseString, ref configString);
        }

        /// <summary>
        /// Writes no lines for this block. An override in a subclass would be called by the method
        /// above with the same prefix, before the sub-blocks append their lines.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites the output instead of appending to it. With ID 7 the result is "16,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", sBlockId.ConstantValue, ID);
        }

        /// <summary>
        /// Clears the output first, so an unmatched sub-block number leaves it empty. The prefix
        /// passed on gains the sub-block and parameter numbers: prefix "P", sub-block 4 and
        /// parameter 2 give "P,4,2," to the BMA360 block.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                
                case 1:
                    _TIMP013Virtual_ReferenceLEVEL.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 2:
                    _TIMP013Virtual_ReferenceMIRROR.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 3:
                    _TIMP013Virtual_ReferenceEBUSS.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                // The BMA360 case uses that class's block id constant, 4, while the other three
                // cases use the literals 1 to 3.
                case CTIMP013Virtual_ReferenceBMA360.sBlockId.ConstantValue:
                    _TIMP013Virtual_ReferenceBMA360.GetEPAMacroString(macroPrefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Reports only this block's ID size, which is 0, so the result is "0". Sub-block sizes are
        /// not added in.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLen = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLen);
        }

        /// <summary>
        /// This block has no payload fields of its own. Both payload methods leave their input
        /// untouched.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets the flag on this block and passes it to all four sub-blocks, so one call silences
        /// or re-enables notifications for this block and its sub-blocks together.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP013Virtual_ReferenceLEVEL.SetSendNotification(send);
            _TIMP013Virtual_ReferenceMIRROR.SetSendNotification(send);
            _TIMP013Virtual_ReferenceEBUSS.SetSendNotification(send);
            _TIMP013Virtual_ReferenceBMA360.SetSendNotification(send);
        }
        #endregion

        #region Protected Member Methods
        /// <summary>
        /// Accepts 0 through 4294967040 inclusive. This is the same upper limit the ID setter
        /// clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool value = true;

            if (id < 0 || id > 4294967040)
            {
                value = false;
            }
            else
            {
                if ((id % 1) != 0 && id != 4294967040)
                {
                    value = false;
                }
            }
            
            return value;
        }

        /// <summary>
        /// Accepts an empty string or any string of up to 255 characters, and rejects null.
        /// IsValidRmrType below applies the same limits.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool value = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                value = false;
            }
            
            return value;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool value = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                value = false;
            }
            
            return value;
        }
        #endregion

        #region Sub Block Equality Methods

        /// <summary>
        /// Each of these methods uses the sub-block's own Equals. For BMA360 that means all six of
        /// its backing fields must match.
        /// </summary>
        public bool TIMP013Virtual_ReferenceLEVELEquals(CTIMP013Virtual_ReferenceLEVEL other)
        {
            return _TIMP013Virtual_ReferenceLEVEL.Equals(other);
        }
        public bool TIMP013Virtual_ReferenceMIRROREquals(CTIMP013Virtual_ReferenceMIRROR other)
        {
            return _TIMP013Virtual_ReferenceMIRROR.Equals(other);
        }
        public bool TIMP013Virtual_ReferenceEBUSSEquals(CTIMP013Virtual_ReferenceEBUSS other)
        {
            return _TIMP013Virtual_ReferenceEBUSS.Equals(other);
        }
        public bool TIMP013Virtual_ReferenceBMA360Equals(CTIMP013Virtual_ReferenceBMA360 other)
        {
            return _TIMP013Virtual_ReferenceBMA360.Equals(other);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Both the setters and this method check _SendNotification. Nothing is raised while no
        /// handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
        #region Member Variables
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts as true and is changed only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// This is the block id written as the first number of every configuration prefix built by
        /// this block.
        /// </summary>
        public struct sBlockId
        {
            public const ushort ConstantValue = 16;
        }

        /// <summary>
        /// Backing store for the three scalar properties. As a struct field it starts with ID 0 and
        /// null strings until the constructor fills them in.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Virtual_Reference
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        private STIMP013Virtual_Reference _TIMP013Virtual_Reference;
        /// <summary>
        /// These sub-blocks are created by field initializers before any constructor body runs, and
        /// SetDefaultValues relies on that.
        /// </summary>
        private CTIMP013Virtual_ReferenceLEVEL _TIMP013Virtual_ReferenceLEVEL = new CTIMP013Virtual_ReferenceLEVEL();
        private CTIMP013Virtual_ReferenceMIRROR _TIMP013Virtual_ReferenceMIRROR = new CTIMP013Virtual_ReferenceMIRROR();
        private CTIMP013Virtual_ReferenceEBUSS _TIMP013Virtual_ReferenceEBUSS = new CTIMP013Virtual_ReferenceEBUSS();
        private CTIMP013Virtual_ReferenceBMA360 _TIMP013Virtual_ReferenceBMA360 = new CTIMP013Virtual_ReferenceBMA360();
        #endregion
    }
}
