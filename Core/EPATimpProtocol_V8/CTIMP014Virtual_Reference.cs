/*
 * Holds one record made of a numeric ID, two text fields and four nested sub-block objects, and
 * raises property-change notifications when values are assigned. Values come in through the
 * constructors, SetDefaultValues or SetValues, which assign through the property setters so
 * validation and notification apply; sub-blocks are either reset with ID 1 or replaced by copies.
 * Output is built as comma-separated strings: GetEPAConfigString makes a prefix from the number 16
 * and the ID and hands it to this object's overload and to each sub-block in turn, while
 * GetEPAMacroString picks a single sub-block by its number. SetSendNotification turns
 * notifications on or off for this object and its four current sub-blocks together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Virtual_Reference : INotifyPropertyChanged
    {   
        //to have safty when marshaling the type must have  a defined layout
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014Virtual_Reference
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Backing store for the three scalar properties. Getters read this struct and setters
        /// write it, so Equals compares these fields directly instead of going through the
        /// properties.
        /// </summary>
        private STIMP014Virtual_Reference _TIMP014Virtual_Reference;
        /// <summary>
        /// Sub-blocks are created by field initializers, which run before any constructor body, so
        /// SetDefaultValues called from the constructor always finds all four non-null.
        /// </summary>
        private CTIMP014Virtual_ReferenceLEVEL _TIMP014Virtual_ReferenceLEVEL = new CTIMP014Virtual_ReferenceLEVEL();
        private CTIMP014Virtual_ReferenceMIRROR _TIMP014Virtual_ReferenceMIRROR = new CTIMP014Virtual_ReferenceMIRROR();
        private CTIMP014Virtual_ReferenceEBUSS _TIMP014Virtual_ReferenceEBUSS = new CTIMP014Virtual_ReferenceEBUSS();
        private CTIMP014Virtual_ReferenceBMA360 _TIMP014Virtual_ReferenceBMA360 = new CTIMP014Virtual_ReferenceBMA360();

        public CTIMP014Virtual_Reference()
        {
            // Struct string fields start as null, so both are set to empty here before the
            // defaults are applied.
            _TIMP014Virtual_Reference.RmrLabel = String.Empty;
            _TIMP014Virtual_Reference.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs this() first, so defaults and fresh sub-blocks exist, and then SetValues overwrites
        /// them. The source must be non-null. Sub-blocks end up as new objects built by their own
        /// copy constructors, so the source's instances are not shared.
        /// </summary>
        public CTIMP014Virtual_Reference(CTIMP014Virtual_Reference timp014virtual_reference)
            :this()
        {
            SetValues(timp014virtual_reference);
        }
        
        ~CTIMP014Virtual_Reference()
        {
        }

        
        public uint ID
        {
            get 
            { 
                return _TIMP014Virtual_Reference.ID;
            }
            set
            {
                if (value != _TIMP014Virtual_Reference.ID)
                { 
                    uint val = value;
                    
                    // Values above the upper bound are clamped rather than rejected, e.g.
                    // 4294967295 becomes 4294967040 and is then stored.
                    if (val > 4294967040)
                    {
                        val = 4294967040;
                    }
                    
                    if (val < 0)
                    {
                        val = 0;
                    }
                    
                    if (IsValidID(val))
                    {
                        _TIMP014Virtual_Reference.ID = val;
                    }
                }
                
                // Runs even when the value was unchanged or failed validation, so listeners can
                // get a notification with no change in the stored value.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string RmrLabel
        {
            get 
            { 
                return _TIMP014Virtual_Reference.RmrLabel;
            }
            set
            {
                if (value != _TIMP014Virtual_Reference.RmrLabel)
                { 
                    string val = value;
                    
                    // A null label or one longer than 255 characters is dropped silently and the
                    // previous label is kept. For example, a 300-character string leaves the old
                    // value in place.
                    if (IsValidRmrLabel(val))
                    {
                        _TIMP014Virtual_Reference.RmrLabel = val;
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
            get 
            { 
                return _TIMP014Virtual_Reference.RmrType;
            }
            set
            {
                if (value != _TIMP014Virtual_Reference.RmrType)
                { 
                    string val = value;
                    
                    // Same rule as RmrLabel: null or more than 255 characters keeps the old value.
                    // The notification below still fires.
                    if (IsValidRmrType(val))
                    {
                        _TIMP014Virtual_Reference.RmrType = val;
                    }
                }
                
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// Replaces the sub-block with no validation and no notification. Callers must pass a
        /// non-null object, because SetDefaultValues, Equals, the string builders and
        /// SetSendNotification all call methods on it.
        /// </summary>
        public CTIMP014Virtual_ReferenceLEVEL TIMP014Virtual_ReferenceLEVEL
        {
            get 
            { 
                return _TIMP014Virtual_ReferenceLEVEL;
            }
            set
            {
                _TIMP014Virtual_ReferenceLEVEL = value;
            }
        }

        public CTIMP014Virtual_ReferenceMIRROR TIMP014Virtual_ReferenceMIRROR
        {
            get
            {
                return _TIMP014Virtual_ReferenceMIRROR;
            }
            set
            {
                _TIMP014Virtual_ReferenceMIRROR = value;
            }
        }

        public CTIMP014Virtual_ReferenceEBUSS TIMP014Virtual_ReferenceEBUSS
        {
            get
            {
                return _TIMP014Virtual_ReferenceEBUSS;
            }
            set
            {
                _TIMP014Virtual_ReferenceEBUSS = value;
            }
        }

        public CTIMP014Virtual_ReferenceBMA360 TIMP014Virtual_ReferenceBMA360
        {
            get
            {
                return _TIMP014Virtual_ReferenceBMA360;
            }
            set
            {
                _TIMP014Virtual_ReferenceBMA360 = value;
            }
        }

        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// GetEPAPayloadLength reads this value, so the reported payload length is "0".
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
        

        /// <summary>
        /// Assigns through the setters, so each assignment raises PropertyChanged while
        /// notifications are enabled. It is virtual and called from the constructor, so a derived
        /// override runs before the derived constructor body. Each sub-block is first reset by its
        /// own SetDefaultValues and then given ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {       
 
            ID = 0; 
            RmrLabel = ""; 
            RmrType = ""; 
            TIMP014Virtual_ReferenceLEVEL.SetDefaultValues();
            TIMP014Virtual_ReferenceLEVEL.ID = 1; 
            TIMP014Virtual_ReferenceMIRROR.SetDefaultValues();
            TIMP014Virtual_ReferenceMIRROR.ID = 1; 
            TIMP014Virtual_ReferenceEBUSS.SetDefaultValues();
            TIMP014Virtual_ReferenceEBUSS.ID = 1; 
            TIMP014Virtual_ReferenceBMA360.SetDefaultValues();
            TIMP014Virtual_ReferenceBMA360.ID = 1; 
        }

        /// <summary>
        /// Scalars pass through the validating setters, so a source value that fails validation
        /// leaves this object's current value. Sub-blocks are swapped through the property setters,
        /// which raise no notification, and the new objects keep whatever notification flag their
        /// own constructors give them.
        /// </summary>
        public void SetValues(CTIMP014Virtual_Reference timp014virtual_reference)
        {
            ID = timp014virtual_reference.ID; 
            RmrLabel = timp014virtual_reference.RmrLabel; 
            RmrType = timp014virtual_reference.RmrType; 
            
            TIMP014Virtual_ReferenceLEVEL = new CTIMP014Virtual_ReferenceLEVEL(timp014virtual_reference.TIMP014Virtual_ReferenceLEVEL);
            TIMP014Virtual_ReferenceMIRROR = new CTIMP014Virtual_ReferenceMIRROR(timp014virtual_reference.TIMP014Virtual_ReferenceMIRROR);
            TIMP014Virtual_ReferenceEBUSS = new CTIMP014Virtual_ReferenceEBUSS(timp014virtual_reference.TIMP014Virtual_ReferenceEBUSS);
            TIMP014Virtual_ReferenceBMA360 = new CTIMP014Virtual_ReferenceBMA360(timp014virtual_reference.TIMP014Virtual_ReferenceBMA360);
        }
    
        public override bool Equals(object other)
        {
            // Compares the three stored scalars, with strings compared by value through ==, and
            // then each sub-block through its own Equals. The trailing true only closes the &&
            // chain.
            return other is CTIMP014Virtual_Reference &&
                _TIMP014Virtual_Reference.ID == ((CTIMP014Virtual_Reference)other)._TIMP014Virtual_Reference.ID &&
                _TIMP014Virtual_Reference.RmrLabel == ((CTIMP014Virtual_Reference)other)._TIMP014Virtual_Reference.RmrLabel &&
                _TIMP014Virtual_Reference.RmrType == ((CTIMP014Virtual_Reference)other)._TIMP014Virtual_Reference.RmrType &&

                _TIMP014Virtual_ReferenceLEVEL.Equals(((CTIMP014Virtual_Reference)other)._TIMP014Virtual_ReferenceLEVEL) &&
                _TIMP014Virtual_ReferenceMIRROR.Equals(((CTIMP014Virtual_Reference)other)._TIMP014Virtual_ReferenceMIRROR) &&
                _TIMP014Virtual_ReferenceEBUSS.Equals(((CTIMP014Virtual_Reference)other)._TIMP014Virtual_ReferenceEBUSS) &&
                _TIMP014Virtual_ReferenceBMA360.Equals(((CTIMP014Virtual_Reference)other)._TIMP014Virtual_ReferenceBMA360) &&
            true;
        }
        
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Returns true as soon as any one of the three checks passes, so a single valid field
            // is enough for a true result.
            return IsValidID(_TIMP014Virtual_Reference.ID) || 
                IsValidRmrLabel(_TIMP014Virtual_Reference.RmrLabel) ||
                IsValidRmrType(_TIMP014Virtual_Reference.RmrType);
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 7 the prefix is "16,7,". The same prefix is passed unchanged to this object's
            // overload and then to LEVEL, MIRROR, EBUSS and BMA360 in that order. All of them
            // share configString by reference, so anything they add appears in this order.
            string configBeginning = string.Format("{0},{1},", (ushort)16, ID);
            GetEPAConfigString(configBeginning, ref configString);
            TIMP014Virtual_ReferenceLEVEL.GetEPAConfigString(configBeginning, ref configString);
            TIMP014Virtual_ReferenceMIRROR.GetEPAConfigString(configBeginning, ref configString);
            TIMP014Virtual_ReferenceEBUSS.GetEPAConfigString(configBeginning, ref configString);
            TIMP014Virtual_ReferenceBMA360.GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Empty here. Being virtual, it lets a derived type add this object's own fields using the
        /// shared prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of adding to it. For ID 7 the result is "16,7", with
            // no trailing comma, unlike the prefix built in GetEPAConfigString.
            configString =string.Format("{0},{1}", (ushort)16, ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a subBlockNumber outside 1 to 4 returns an empty string.
            macrostring = string.Empty;

            // For prefix "P", subBlockNumber 2 and parameterNumber 5 this gives "P,2,5,". The
            // chosen sub-block gets this string together with the same two numbers.
            string paraID = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    _TIMP014Virtual_ReferenceLEVEL.GetEPAMacroString(paraID, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP014Virtual_ReferenceMIRROR.GetEPAMacroString(paraID, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP014Virtual_ReferenceEBUSS.GetEPAMacroString(paraID, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP014Virtual_ReferenceBMA360.GetEPAMacroString(paraID, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 len = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len );
        }

        /// <summary>
        /// Empty virtual hooks for payload handling. This class adds nothing to or reads nothing
        /// from the payload itself.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {      
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }


        /// <summary>
        /// Sets this object's flag and then passes it to the four sub-blocks that are present now.
        /// Sub-blocks swapped in later by SetValues or the property setters are not affected by
        /// this call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            

            _TIMP014Virtual_ReferenceLEVEL.SetSendNotification(send);
            _TIMP014Virtual_ReferenceMIRROR.SetSendNotification(send);
            _TIMP014Virtual_ReferenceEBUSS.SetSendNotification(send);
            _TIMP014Virtual_ReferenceBMA360.SetSendNotification(send);
            
        }

        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            
            // The upper limit matches the clamp in the ID setter, so clamped values pass. For
            // example, 4294967040 is valid and 4294967041 is not.
            if (id < 0 || id > 4294967040)
            {                 
                isValid = false;
            }
            else if ((id % 1) != 0 && (id != 4294967040))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
 
            // The empty string passes, since only null and lengths above 255 fail.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {                 
                isValid = false;                 
            } 
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
 
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
            {                 
                isValid = false;                 
            } 
            return isValid;
        }

        /// <summary>
        /// These helpers compare one current sub-block against a given object using that
        /// sub-block's Equals.
        /// </summary>
        public bool TIMP014Virtual_ReferenceLEVELEquals(CTIMP014Virtual_ReferenceLEVEL other)
        {
            return _TIMP014Virtual_ReferenceLEVEL.Equals(other);
        }

        public bool TIMP014Virtual_ReferenceMIRROREquals(CTIMP014Virtual_ReferenceMIRROR other)
        {
            return _TIMP014Virtual_ReferenceMIRROR.Equals(other);
        }

        public bool TIMP014Virtual_ReferenceEBUSSEquals(CTIMP014Virtual_ReferenceEBUSS other)
        {
            return _TIMP014Virtual_ReferenceEBUSS.Equals(other);
        }

        public bool TIMP014Virtual_ReferenceBMA360Equals(CTIMP014Virtual_ReferenceBMA360 other)
        {
            return _TIMP014Virtual_ReferenceBMA360.Equals(other);
        }
    
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. Both the setters and OnPropertyChanged check this flag, and
        /// SetSendNotification sets it.
        /// </summary>
        protected bool _SendNotification = true;

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled. The
            // name passed in is the property name the setters supply.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
