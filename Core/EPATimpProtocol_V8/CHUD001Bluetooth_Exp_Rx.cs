/*
 * Holds one block's ID, two text fields and four nested sub-block objects, and turns them into
 * comma-separated EPA config and macro strings. The scalar values sit in a private struct and are
 * normally written through property setters, which clamp or validate the value and then raise
 * PropertyChanged when notifications are on. The default constructor seeds and resets everything;
 * the copy constructor then copies another instance through SetValues. Config output, macro
 * output, equality and the notification flag all fan out from this object to the four sub-blocks.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CHUD001Bluetooth_Exp_Rx : INotifyPropertyChanged
    {
        /// <summary>
        /// The same value 42 is written literally as the first field of the strings built by
        /// GetEPAConfigString and GetEPAGroupConfigString, so changing this constant does not
        /// change those strings.
        /// </summary>
        public const ushort k_IPID = 42;
        #region Structure
    
        /// <summary>
        /// Backing store for ID, RmrLabel and RmrType; the getters return these fields and Equals
        /// compares them directly, bypassing the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001Bluetooth_Exp_Rx
        {
            public uint ID;                                                                            
            public string RmrLabel;                                                              
            public string RmrType;                                                               
        }
        #endregion
    
        #region Lifecycle 

        /// <summary>
        /// constructor.
        /// </summary>
        public CHUD001Bluetooth_Exp_Rx()

        {
            // Seeding the strings with empty text means SetDefaultValues, which assigns "", finds
            // no change; the sub-block fields are already built by their initializers before this
            // body runs, so SetDefaultValues can call into them.
            _HUD001Bluetooth_Exp_Rx.RmrLabel = string.Empty; 
            _HUD001Bluetooth_Exp_Rx.RmrType = string.Empty; 
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so defaults and sub-blocks exist, then overwrites
        /// them from the given instance; a null argument throws as soon as SetValues reads its ID.
        /// </summary>
        public CHUD001Bluetooth_Exp_Rx(CHUD001Bluetooth_Exp_Rx hud001bluetooth_exp_rx)
            : this()
        {
            SetValues(hud001bluetooth_exp_rx);
        }

        ~CHUD001Bluetooth_Exp_Rx()
        {
        }
        #endregion
    
        #region Public
        public uint ID
        {
            get
            {
                return _HUD001Bluetooth_Exp_Rx.ID;
            }

            set
            {
                // An equal value skips clamping and storing; a value above 4294967040 is clamped
                // to it, e.g. 4294967295 is stored as 4294967040.
                if (value != _HUD001Bluetooth_Exp_Rx.ID)
                {
                    uint valueTemp = value;

                    if (valueTemp >  4294967040)
                        valueTemp = 4294967040;

                    if (valueTemp < 0)
                        valueTemp = 0;

                    if(IsValidID(valueTemp))
                        _HUD001Bluetooth_Exp_Rx.ID = valueTemp;
                }

                // Raised whenever notifications are on, including when the value was equal or was
                // not stored.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
    
        public string RmrLabel
        {
            get 
            {
                return _HUD001Bluetooth_Exp_Rx.RmrLabel; 
            }

            set
            {
                // The text is stored only if IsValidRmrLabel accepts it; null or text over 255
                // characters leaves the old value in place, yet the change event below still
                // fires.
                if (value != _HUD001Bluetooth_Exp_Rx.RmrLabel)
                {
                    string valueTemp = value;
               
                    if(IsValidRmrLabel(valueTemp))
                        _HUD001Bluetooth_Exp_Rx.RmrLabel = valueTemp;
                }

                if(_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
    
        public string RmrType
        {
            get 
            {
                return _HUD001Bluetooth_Exp_Rx.RmrType; 
            }

            set
            {
                // Same rule as RmrLabel: null or text over 255 characters is ignored while the
                // notification still fires.
                if (value != _HUD001Bluetooth_Exp_Rx.RmrType)
                {
                    string valueTemp = value;
               
                    if(IsValidRmrType(valueTemp))
                        _HUD001Bluetooth_Exp_Rx.RmrType = valueTemp;
                }

                if(_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
    

        /// <summary>
        /// The four sub-blocks are created by field initializers, which run before any constructor
        /// body; each property setter stores whatever instance it is given, with no check or
        /// notification.
        /// </summary>
        private CHUD001Bluetooth_Exp_RxLEVEL _HUD001Bluetooth_Exp_RxLEVEL = new CHUD001Bluetooth_Exp_RxLEVEL();
        public CHUD001Bluetooth_Exp_RxLEVEL HUD001Bluetooth_Exp_RxLEVEL
        { 
            get{ return _HUD001Bluetooth_Exp_RxLEVEL; }
            set{ _HUD001Bluetooth_Exp_RxLEVEL = value; }
        }

        private CHUD001Bluetooth_Exp_RxINPUT_CHANNEL _HUD001Bluetooth_Exp_RxINPUT_CHANNEL = new CHUD001Bluetooth_Exp_RxINPUT_CHANNEL();
        public CHUD001Bluetooth_Exp_RxINPUT_CHANNEL HUD001Bluetooth_Exp_RxINPUT_CHANNEL
        { 
            get{ return _HUD001Bluetooth_Exp_RxINPUT_CHANNEL; }
            set{ _HUD001Bluetooth_Exp_RxINPUT_CHANNEL = value; }
        }

        private CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL = new CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL();
        public CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL
        { 
            get{ return _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL; }
            set{ _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL = value; }
        }

        private CHUD001Bluetooth_Exp_RxEXP _HUD001Bluetooth_Exp_RxEXP = new CHUD001Bluetooth_Exp_RxEXP();
        public CHUD001Bluetooth_Exp_RxEXP HUD001Bluetooth_Exp_RxEXP
        { 
            get{ return _HUD001Bluetooth_Exp_RxEXP; }
            set{ _HUD001Bluetooth_Exp_RxEXP = value; }
        }

        public static uint ID_ParameterNumber { get { return  0; } }
        public static uint ID_MaxParameterSize { get { return  0; } }
        public static uint ID_PropertyID { get { return  5480; } }
        public static uint RmrLabel_ParameterNumber { get { return  0; } }
        public static uint RmrLabel_MaxParameterSize { get { return  0; } }
        public static uint RmrLabel_PropertyID { get { return  65538; } }
        public static uint RmrType_ParameterNumber { get { return  0; } }
        public static uint RmrType_MaxParameterSize { get { return  0; } }
        public static uint RmrType_PropertyID { get { return  65539; } }
        #endregion
    
        #region Destructuring
        /// <summary>
        /// Resets the scalar fields through their setters, so each raises PropertyChanged when
        /// notifications are on, then resets every sub-block and sets its ID to 1; afterwards this
        /// block reports ID 0 while each sub-block reports ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        
            HUD001Bluetooth_Exp_RxLEVEL.SetDefaultValues();
            HUD001Bluetooth_Exp_RxLEVEL.ID = 1;
            HUD001Bluetooth_Exp_RxINPUT_CHANNEL.SetDefaultValues();
            HUD001Bluetooth_Exp_RxINPUT_CHANNEL.ID = 1;
            HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.SetDefaultValues();
            HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.ID = 1;
            HUD001Bluetooth_Exp_RxEXP.SetDefaultValues();
            HUD001Bluetooth_Exp_RxEXP.ID = 1;
        }

        /// <summary>
        /// Scalar values pass through the setters and so are clamped, validated and notified; each
        /// sub-block is replaced by a new instance built from the source's sub-block, so this
        /// object afterwards holds none of the source's sub-block references.
        /// </summary>
        public void SetValues(CHUD001Bluetooth_Exp_Rx hud001bluetooth_exp_rx)
        {
            this.ID = hud001bluetooth_exp_rx.ID;
            this.RmrLabel = hud001bluetooth_exp_rx.RmrLabel;
            this.RmrType = hud001bluetooth_exp_rx.RmrType;
            this.HUD001Bluetooth_Exp_RxLEVEL = new CHUD001Bluetooth_Exp_RxLEVEL(hud001bluetooth_exp_rx.HUD001Bluetooth_Exp_RxLEVEL);
            this.HUD001Bluetooth_Exp_RxINPUT_CHANNEL = new CHUD001Bluetooth_Exp_RxINPUT_CHANNEL(hud001bluetooth_exp_rx.HUD001Bluetooth_Exp_RxINPUT_CHANNEL);
            this.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL = new CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL(hud001bluetooth_exp_rx.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL);
            this.HUD001Bluetooth_Exp_RxEXP = new CHUD001Bluetooth_Exp_RxEXP(hud001bluetooth_exp_rx.HUD001Bluetooth_Exp_RxEXP);
        }

        /// <summary>
        /// Two instances are equal when the type matches, ID and both strings match (strings
        /// compared ordinally), and each of the four sub-blocks reports equality through its own
        /// Equals; null or any other type gives false.
        /// </summary>
        public override bool Equals(System.Object other)
        {    
            return other is CHUD001Bluetooth_Exp_Rx
                   &&_HUD001Bluetooth_Exp_Rx.ID == ((CHUD001Bluetooth_Exp_Rx)other)._HUD001Bluetooth_Exp_Rx.ID
                   &&_HUD001Bluetooth_Exp_Rx.RmrLabel == ((CHUD001Bluetooth_Exp_Rx)other)._HUD001Bluetooth_Exp_Rx.RmrLabel
                   &&_HUD001Bluetooth_Exp_Rx.RmrType == ((CHUD001Bluetooth_Exp_Rx)other)._HUD001Bluetooth_Exp_Rx.RmrType
                   &&_HUD001Bluetooth_Exp_RxLEVEL.Equals(((CHUD001Bluetooth_Exp_Rx)other)._HUD001Bluetooth_Exp_RxLEVEL)
                   &&_HUD001Bluetooth_Exp_RxINPUT_CHANNEL.Equals(((CHUD001Bluetooth_Exp_Rx)other)._HUD001Bluetooth_Exp_RxINPUT_CHANNEL)
                   &&_HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(((CHUD001Bluetooth_Exp_Rx)other)._HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL)
                   &&_HUD001Bluetooth_Exp_RxEXP.Equals(((CHUD001Bluetooth_Exp_Rx)other)._HUD001Bluetooth_Exp_RxEXP); 
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        #region Inspection
        public virtual bool IsValid()
        {            
            return      IsValidID(_HUD001Bluetooth_Exp_Rx.ID) 
            || IsValidRmrLabel(_HUD001Bluetooth_Exp_Rx.RmrLabel) 
            || IsValidRmrType(_HUD001Bluetooth_Exp_Rx.RmrType) 
    
             ;
        }
        #endregion

        #region Payload
        /// <summary>
        /// Builds the prefix "42,&lt;ID&gt;,", e.g. "42,7," for ID 7, then passes that prefix and
        /// the same output string to this block's overload and to LEVEL, INPUT_CHANNEL,
        /// OUTPUT_CHANNEL and EXP in that order, so any text they add follows that order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configStringTemp = string.Format("{0},{1},", 42, ID);

            GetEPAConfigString(configStringTemp, ref configString);
            
            HUD001Bluetooth_Exp_RxLEVEL.GetEPAConfigString(configStringTemp, ref configString);    
            HUD001Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAConfigString(configStringTemp, ref configString);    
            HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAConfigString(configStringTemp, ref configString);    
            HUD001Bluetooth_Exp_RxEXP.GetEPAConfigString(configStringTemp, ref configString);    
            
        }

        /// <summary>
        /// Does nothing here; being virtual, a derived class can add this block's own text using
        /// the given prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            
        }

        /// <summary>
        /// Overwrites configString rather than appending, and has no trailing comma, e.g. "42,7"
        /// for ID 7.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString=  string.Format("{0},{1}", 42, ID);
        }

        /// <summary>
        /// Clears the output, extends the prefix with both numbers, e.g. "P", 2, 5 gives "P,2,5,",
        /// and hands it to sub-block 1 to 4 (LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL, EXP in that
        /// order); any other subBlockNumber leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); 

            if(subBlockNumber == 1)
                HUD001Bluetooth_Exp_RxLEVEL.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
            else if(subBlockNumber == 2)
                HUD001Bluetooth_Exp_RxINPUT_CHANNEL.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
            else if(subBlockNumber == 3)
                HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
            else if(subBlockNumber == 4)
                HUD001Bluetooth_Exp_RxEXP.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);

        }

        /// <summary>
        /// Reports only ID's maximum size, which is 0, so this class yields "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLengthTemp = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthTemp);
        }

        /// <summary>
        /// Both payload methods are empty virtual hooks: this block adds nothing to a payload and
        /// reads nothing from one.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion 
 
        #region Dynamic
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the flag a second time, so a direct call from a subclass is also suppressed when
        /// notifications are off; with no subscribers nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Sets the flag here and in the four current sub-blocks; a sub-block assigned afterwards,
        /// including the new ones made by SetValues, is not covered by an earlier call, so call
        /// this again after replacing them.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
    
            _HUD001Bluetooth_Exp_RxLEVEL.SetSendNotification(send);
            _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.SetSendNotification(send);
            _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.SetSendNotification(send);
            _HUD001Bluetooth_Exp_RxEXP.SetSendNotification(send);
        }
        #endregion

        #region Protected
        // xml parse storage
        protected List<XElement>   _UnknownNodes      = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // selective OnPropertyChanged 
        protected bool _SendNotification = true;

        #region Internal Data Members
        /// <summary>
        /// Created with default field values, so ID starts at 0 and the strings are null until the
        /// constructor seeds them.
        /// </summary>
        private SHUD001Bluetooth_Exp_Rx _HUD001Bluetooth_Exp_Rx = new SHUD001Bluetooth_Exp_Rx();
        #endregion

        #region Things you should not touch
        #region Data Verification
        /// <summary>
        /// Accepts any ID up to and including 4294967040; the ID setter clamps larger values first,
        /// so a value reaching this check from the setter passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                // step value condition
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts empty text and up to 255 characters; null or longer text is rejected, e.g. a
        /// 256-character label.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            if (rmrlabel == null || (rmrlabel.Length) < 0 || (rmrlabel.Length) > 255)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Same limits as IsValidRmrLabel: null or more than 255 characters is rejected.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || (rmrtype.Length) < 0 || (rmrtype.Length) > 255)
            {
                isValid = false;
            }

            return isValid;
        }
            

        /// <summary>
        /// Each of these four helpers compares one sub-block through that sub-block's own Equals,
        /// so the result follows that class's equality rules.
        /// </summary>
        public bool HUD001Bluetooth_Exp_RxLEVELEquals(CHUD001Bluetooth_Exp_RxLEVEL other)
        {    
            return _HUD001Bluetooth_Exp_RxLEVEL.Equals(other);
        }
            
        public bool HUD001Bluetooth_Exp_RxINPUT_CHANNELEquals(CHUD001Bluetooth_Exp_RxINPUT_CHANNEL other)
        {    
            return _HUD001Bluetooth_Exp_RxINPUT_CHANNEL.Equals(other);
        }
            
        public bool HUD001Bluetooth_Exp_RxOUTPUT_CHANNELEquals(CHUD001Bluetooth_Exp_RxOUTPUT_CHANNEL other)
        {    
            return _HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.Equals(other);
        }
            
        public bool HUD001Bluetooth_Exp_RxEXPEquals(CHUD001Bluetooth_Exp_RxEXP other)
        {    
            return _HUD001Bluetooth_Exp_RxEXP.Equals(other);
        }
            
        #endregion
    
        #region Transposing
        #endregion
        #endregion
        #endregion
    }
}
