/*
 * Models a device as a set of element classes, with a root object that hands those elements out by
 * index. CTIMP018 holds one CDevice and one CBoxDev. For each element kind it has a fixed count
 * and a getter that builds a new element with its ID set to the requested index, or returns null
 * when the index is at or past that count. Each element class keeps its values in a private
 * struct, checks them in property setters and raises PropertyChanged unless notifications are
 * switched off. Elements also turn their block number and ID into comma-separated EPA config,
 * group and macro strings. CTIMP018Bluetooth_Exp owns five child blocks and forwards config
 * output, macro requests and the notification switch to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Root of the element tree. It stores no element instances, so every Get call below builds a
    /// new object, and changes made to one element are not seen by the next call with the same
    /// index.
    /// </summary>
    public class CTIMP018
    {
        /// <summary>
        /// Created eagerly, so Device and BoxDev are non-null until a caller assigns null through
        /// their setters.
        /// </summary>
        private CDevice _Device = new CDevice();
        private CBoxDev _BoxDev = new CBoxDev();
        public CTIMP018() : base() { }
        ~CTIMP018() { }
        /// <summary>
        /// A fixed count that equals the bound tested in GetTIMP018Output_Line, so a loop from 0 to
        /// this count minus one gets a non-null element for every index.
        /// </summary>
        public UInt32 TIMP018Output_LineCount
        {
            get
            {
                return 8;
            }
        }




        /// <summary>
        /// Sets the new line's ID to the index. When the index is 8 or more, element stays null and
        /// the as-cast returns null, so callers must check the result. Example: index 3 gives a
        /// line with ID 3, and index 8 gives null.
        /// </summary>
        public CTIMP018Output_Line GetTIMP018Output_Line(ushort index)
        {
            object element = null;

            if (index < 8)
            {
                element = new CTIMP018Output_Line();
                ((CTIMP018Output_Line)element).ID = index;
            }

            return element as CTIMP018Output_Line;
        }

        public UInt32 TIMP018ProcessingCount
        {
            get
            {
                return 8;
            }
        }




        /// <summary>
        /// Same pattern as the other getters: indexes 0 to 7 give a new processing element whose ID
        /// is the index, and anything higher gives null.
        /// </summary>
        public CTIMP018Processing GetTIMP018Processing(ushort index)
        {
            object element = null;

            if (index < 8)
            {
                element = new CTIMP018Processing();
                ((CTIMP018Processing)element).ID = index;
            }

            return element as CTIMP018Processing;
        }

        public UInt32 TIMP018FaderCount
        {
            get
            {
                return 8;
            }
        }




        public CTIMP018Fader GetTIMP018Fader(ushort index)
        {
            object element = null;

            if (index < 8)
            {
                element = new CTIMP018Fader();
                ((CTIMP018Fader)element).ID = index;
            }

            return element as CTIMP018Fader;
        }

        public UInt32 TIMP018USB_RxCount
        {
            get
            {
                return 2;
            }
        }




        /// <summary>
        /// Only indexes 0 and 1 are accepted here, matching TIMP018USB_RxCount; index 2 returns
        /// null.
        /// </summary>
        public CTIMP018USB_Rx GetTIMP018USB_Rx(ushort index)
        {
            object element = null;

            if (index < 2)
            {
                element = new CTIMP018USB_Rx();
                ((CTIMP018USB_Rx)element).ID = index;
            }

            return element as CTIMP018USB_Rx;
        }

        public UInt32 TIMP018USB_TxCount
        {
            get
            {
                return 2;
            }
        }




        public CTIMP018USB_Tx GetTIMP018USB_Tx(ushort index)
        {
            object element = null;

            if (index < 2)
            {
                element = new CTIMP018USB_Tx();
                ((CTIMP018USB_Tx)element).ID = index;
            }

            return element as CTIMP018USB_Tx;
        }

        /// <summary>
        /// At 28 entries this count is larger than most in the class, and
        /// GetTIMP018Virtual_Reference below uses the same bound.
        /// </summary>
        public UInt32 TIMP018Virtual_ReferenceCount
        {
            get
            {
                return 28;
            }
        }




        public CTIMP018Virtual_Reference GetTIMP018Virtual_Reference(ushort index)
        {
            object element = null;

            if (index < 28)
            {
                element = new CTIMP018Virtual_Reference();
                ((CTIMP018Virtual_Reference)element).ID = index;
            }

            return element as CTIMP018Virtual_Reference;
        }

        public UInt32 TIMP018AEC_ReferenceCount
        {
            get
            {
                return 12;
            }
        }




        /// <summary>
        /// Returns a new CTIMP018AEC_Reference whose ID is the index for 0 to 11. Through the ID
        /// setter the index is widened to UInt32, so index 11 is stored as 11.
        /// </summary>
        public CTIMP018AEC_Reference GetTIMP018AEC_Reference(ushort index)
        {
            object element = null;

            if (index < 12)
            {
                element = new CTIMP018AEC_Reference();
                ((CTIMP018AEC_Reference)element).ID = index;
            }

            return element as CTIMP018AEC_Reference;
        }

        public UInt32 TIMP018PLink_InCount
        {
            get
            {
                return 16;
            }
        }




        public CTIMP018PLink_In GetTIMP018PLink_In(ushort index)
        {
            object element = null;

            if (index < 16)
            {
                element = new CTIMP018PLink_In();
                ((CTIMP018PLink_In)element).ID = index;
            }

            return element as CTIMP018PLink_In;
        }

        public UInt32 TIMP018PLink_OutCount
        {
            get
            {
                return 16;
            }
        }




        public CTIMP018PLink_Out GetTIMP018PLink_Out(ushort index)
        {
            object element = null;

            if (index < 16)
            {
                element = new CTIMP018PLink_Out();
                ((CTIMP018PLink_Out)element).ID = index;
            }

            return element as CTIMP018PLink_Out;
        }

        public UInt32 TIMP018GPIOCount
        {
            get
            {
                return 4;
            }
        }




        public CTIMP018GPIO GetTIMP018GPIO(ushort index)
        {
            object element = null;

            if (index < 4)
            {
                element = new CTIMP018GPIO();
                ((CTIMP018GPIO)element).ID = index;
            }

            return element as CTIMP018GPIO;
        }

        public UInt32 TIMP018PLinkReferenceCount
        {
            get
            {
                return 4;
            }
        }




        public CTIMP018PLinkReference GetTIMP018PLinkReference(ushort index)
        {
            object element = null;

            if (index < 4)
            {
                element = new CTIMP018PLinkReference();
                ((CTIMP018PLinkReference)element).ID = index;
            }

            return element as CTIMP018PLinkReference;
        }

        public UInt32 TIMP018SRMicrophoneCount
        {
            get
            {
                return 12;
            }
        }




        public CTIMP018SRMicrophone GetTIMP018SRMicrophone(ushort index)
        {
            object element = null;

            if (index < 12)
            {
                element = new CTIMP018SRMicrophone();
                ((CTIMP018SRMicrophone)element).ID = index;
            }

            return element as CTIMP018SRMicrophone;
        }

        public UInt32 TIMP018D20MicrophoneCount
        {
            get
            {
                return 16;
            }
        }




        public CTIMP018D20Microphone GetTIMP018D20Microphone(ushort index)
        {
            object element = null;

            if (index < 16)
            {
                element = new CTIMP018D20Microphone();
                ((CTIMP018D20Microphone)element).ID = index;
            }

            return element as CTIMP018D20Microphone;
        }

        public UInt32 TIMP018USB_Exp_RxCount
        {
            get
            {
                return 16;
            }
        }




        public CTIMP018USB_Exp_Rx GetTIMP018USB_Exp_Rx(ushort index)
        {
            object element = null;

            if (index < 16)
            {
                element = new CTIMP018USB_Exp_Rx();
                ((CTIMP018USB_Exp_Rx)element).ID = index;
            }

            return element as CTIMP018USB_Exp_Rx;
        }

        public UInt32 TIMP018USB_Exp_TxCount
        {
            get
            {
                return 16;
            }
        }




        public CTIMP018USB_Exp_Tx GetTIMP018USB_Exp_Tx(ushort index)
        {
            object element = null;

            if (index < 16)
            {
                element = new CTIMP018USB_Exp_Tx();
                ((CTIMP018USB_Exp_Tx)element).ID = index;
            }

            return element as CTIMP018USB_Exp_Tx;
        }

        public UInt32 TIMP018GPIO_Exp_InputCount
        {
            get
            {
                return 96;
            }
        }




        /// <summary>
        /// The widest range in the class: indexes 0 to 95 produce an element, and 96 or higher
        /// returns null.
        /// </summary>
        public CTIMP018GPIO_Exp_Input GetTIMP018GPIO_Exp_Input(ushort index)
        {
            object element = null;

            if (index < 96)
            {
                element = new CTIMP018GPIO_Exp_Input();
                ((CTIMP018GPIO_Exp_Input)element).ID = index;
            }

            return element as CTIMP018GPIO_Exp_Input;
        }

        public UInt32 TIMP018GPIO_Exp_OutputCount
        {
            get
            {
                return 36;
            }
        }




        /// <summary>
        /// Accepts 0 to 35, in line with TIMP018GPIO_Exp_OutputCount.
        /// </summary>
        public CTIMP018GPIO_Exp_Output GetTIMP018GPIO_Exp_Output(ushort index)
        {
            object element = null;

            if (index < 36)
            {
                element = new CTIMP018GPIO_Exp_Output();
                ((CTIMP018GPIO_Exp_Output)element).ID = index;
            }

            return element as CTIMP018GPIO_Exp_Output;
        }

        public UInt32 TIMP018D20Microphone_ExpCount
        {
            get
            {
                return 8;
            }
        }




        public CTIMP018D20Microphone_Exp GetTIMP018D20Microphone_Exp(ushort index)
        {
            object element = null;

            if (index < 8)
            {
                element = new CTIMP018D20Microphone_Exp();
                ((CTIMP018D20Microphone_Exp)element).ID = index;
            }

            return element as CTIMP018D20Microphone_Exp;
        }

        public UInt32 TIMP018USB_ExpCount
        {
            get
            {
                return 8;
            }
        }




        public CTIMP018USB_Exp GetTIMP018USB_Exp(ushort index)
        {
            object element = null;

            if (index < 8)
            {
                element = new CTIMP018USB_Exp();
                ((CTIMP018USB_Exp)element).ID = index;
            }

            return element as CTIMP018USB_Exp;
        }

        public UInt32 TIMP018GPIO_ExpCount
        {
            get
            {
                return 8;
            }
        }




        public CTIMP018GPIO_Exp GetTIMP018GPIO_Exp(ushort index)
        {
            object element = null;

            if (index < 8)
            {
                element = new CTIMP018GPIO_Exp();
                ((CTIMP018GPIO_Exp)element).ID = index;
            }

            return element as CTIMP018GPIO_Exp;
        }

        public UInt32 TIMP018Bluetooth_Exp_RxCount
        {
            get
            {
                return 2;
            }
        }




        public CTIMP018Bluetooth_Exp_Rx GetTIMP018Bluetooth_Exp_Rx(ushort index)
        {
            object element = null;

            if (index < 2)
            {
                element = new CTIMP018Bluetooth_Exp_Rx();
                ((CTIMP018Bluetooth_Exp_Rx)element).ID = index;
            }

            return element as CTIMP018Bluetooth_Exp_Rx;
        }

        public UInt32 TIMP018Bluetooth_Exp_TxCount
        {
            get
            {
                return 1;
            }
        }




        /// <summary>
        /// With a count of 1, only index 0 yields an element; every other index returns null.
        /// </summary>
        public CTIMP018Bluetooth_Exp_Tx GetTIMP018Bluetooth_Exp_Tx(ushort index)
        {
            object element = null;

            if (index < 1)
            {
                element = new CTIMP018Bluetooth_Exp_Tx();
                ((CTIMP018Bluetooth_Exp_Tx)element).ID = index;
            }

            return element as CTIMP018Bluetooth_Exp_Tx;
        }

        public UInt32 TIMP018Bluetooth_ExpCount
        {
            get
            {
                return 1;
            }
        }




        /// <summary>
        /// Only index 0 is accepted. The returned element arrives with its five child blocks
        /// already reset to defaults by its own constructor.
        /// </summary>
        public CTIMP018Bluetooth_Exp GetTIMP018Bluetooth_Exp(ushort index)
        {
            object element = null;

            if (index < 1)
            {
                element = new CTIMP018Bluetooth_Exp();
                ((CTIMP018Bluetooth_Exp)element).ID = index;
            }

            return element as CTIMP018Bluetooth_Exp;
        }


        /// <summary>
        /// The setter stores the given reference as it is, with no copy and no null check, and
        /// later reads return that same object.
        /// </summary>
        public CDevice Device
        {
            get
            {
                return _Device;
            }
            set
            {
                _Device = value;
            }
        }


        public CBoxDev BoxDev
        {
            get
            {
                return _BoxDev;
            }
            set
            {
                _BoxDev = value;
            }
        }
    }

    /// <summary>
    /// Element with an ID and two text fields. It validates them in its setters, raises change
    /// events and writes EPA strings under block number 0x0011.
    /// </summary>
    public class CTIMP018AEC_Reference : INotifyPropertyChanged
    {
        /// <summary>
        /// Pack-1 sequential layout. In a default struct the two string fields start null, which is
        /// why the constructor sets them to empty before anything reads them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018AEC_Reference
        {
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// The single backing store read by the getters, Equals and IsValid. The setters write to
        /// it only after their checks pass.
        /// </summary>
        private STIMP018AEC_Reference _TIMP018AEC_Reference;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, setters and OnPropertyChanged raise no PropertyChanged. SetSendNotification
        /// toggles it.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Sets both strings to empty, then SetDefaultValues runs through the public setters. No
        /// handler can be attached yet during construction, so those default assignments raise no
        /// events.
        /// </summary>
        public CTIMP018AEC_Reference() : base()
        {
            _TIMP018AEC_Reference.RmrLabel = string.Empty;
            _TIMP018AEC_Reference.RmrType = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// this() applies the defaults first, then SetValues copies the source through the setters,
        /// so the copied values are clamped and checked again. A null source throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018AEC_Reference(CTIMP018AEC_Reference timp018aec_reference) : this()
        {
            SetValues(timp018aec_reference);
        }
        ~CTIMP018AEC_Reference() { }
        public UInt32 ID
        {
            get
            {
                return _TIMP018AEC_Reference.ID;
            }
            // Setting the current value leaves the field alone. Larger values are clamped to
            // 0xFFFFFF00 before the check, so 0xFFFFFFFF is stored as 0xFFFFFF00.
            set
            {
                if (value != _TIMP018AEC_Reference.ID)
                {
                    UInt32 validValue = value;
                    if (validValue > 0xFFFFFF00)
                        validValue = 0xFFFFFF00;
                    if (validValue < 0)
                        validValue = 0;
                    if (IsValidID(validValue))
                        _TIMP018AEC_Reference.ID = validValue;
                }
                // Raised after every assignment, even when the value was unchanged or was not
                // stored.
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get
            {
                return _TIMP018AEC_Reference.RmrLabel;
            }
            // A null label, or one longer than 255 characters, fails IsValidRmrLabel and is
            // dropped, keeping the previous label; a 256-character string, for example, is
            // ignored. The change event still fires.
            set
            {
                if (value != _TIMP018AEC_Reference.RmrLabel)
                {
                    String validValue = value;
                    if (IsValidRmrLabel(validValue))
                        _TIMP018AEC_Reference.RmrLabel = validValue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get
            {
                return _TIMP018AEC_Reference.RmrType;
            }
            // Same rule as RmrLabel: null or more than 255 characters keeps the old type, while an
            // empty string is stored.
            set
            {
                if (value != _TIMP018AEC_Reference.RmrType)
                {
                    String validValue = value;
                    if (IsValidRmrType(validValue))
                        _TIMP018AEC_Reference.RmrType = validValue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Static protocol metadata. Every parameter number and maximum size here is 0, and each
        /// property has its own property ID.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 0x1568; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

        /// <summary>
        /// Resets through the setters, so with notifications on and a handler attached, three
        /// PropertyChanged events follow, one per property.
        /// </summary>
        public virtual void SetDefaultValues()
        {
           ID = 0;
           RmrLabel = "";
           RmrType = "";
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so clamping and length checks also
        /// apply to the copied values.
        /// </summary>
        public void SetValues(CTIMP018AEC_Reference timp018aec_reference)
        {
            ID = timp018aec_reference.ID;
            RmrLabel = timp018aec_reference.RmrLabel;
            RmrType = timp018aec_reference.RmrType;
        }

        /// <summary>
        /// Compares the struct fields of both objects directly. A null or differently typed
        /// argument fails the is test and yields false. Strings compare by value through ==, so two
        /// empty labels are equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return
            ( 
                other is CTIMP018AEC_Reference  &&
                _TIMP018AEC_Reference.ID == ((CTIMP018AEC_Reference)other)._TIMP018AEC_Reference.ID &&
                _TIMP018AEC_Reference.RmrLabel == ((CTIMP018AEC_Reference)other)._TIMP018AEC_Reference.RmrLabel &&
                _TIMP018AEC_Reference.RmrType == ((CTIMP018AEC_Reference)other)._TIMP018AEC_Reference.RmrType
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as one of the three fields passes its check, tested in the order
        /// ID, RmrLabel, RmrType.
        /// </summary>
        public virtual bool IsValid()
        {
            return
            (
                IsValidID(_TIMP018AEC_Reference.ID) ||
                IsValidRmrLabel(_TIMP018AEC_Reference.RmrLabel) ||
                IsValidRmrType(_TIMP018AEC_Reference.RmrType)
            );
        }
        
        /// <summary>
        /// The prefix is block number 0x0011 written in decimal, then the ID, each followed by a
        /// comma: ID 3 gives "17,3,". The prefix and the caller's string, passed by reference, go
        /// to the two-argument overload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 0x0011, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        /// <summary>
        /// Replaces configString rather than appending to it, and adds no trailing comma: ID 5
        /// gives "17,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x0011, ID);
        }
        
        /// <summary>
        /// macrostring is cleared first, and this element dispatches to no sub-blocks, so the
        /// caller always gets an empty string back.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string fullPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }
        
        /// <summary>
        /// Reports ID_MaxParameterSize as decimal text, which here is always "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthVal = 0;
            payloadLengthVal = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLengthVal);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        
        /// <summary>
        /// Changes only this element's flag. Calling it with no argument turns events back on.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Rejects IDs above 0xFFFFFF00. Because the ID setter clamps first, every value the setter
        /// passes in is accepted.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retc = true;
            if (id < 0 || id > ((double)0xFFFFFF00))
            {
                retc = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                retc = false;
            }
            return retc;
        }
        /// <summary>
        /// Null is rejected, and lengths from 0 to 255 are accepted, the empty string included.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool retc = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retc = false;
            }
            return retc;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            bool retc = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retc = false;
            }
            return retc;
        }
#region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The setters
        /// test the flag as well, so either test alone keeps the event silent.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
#endregion
    }
    
    /// <summary>
    /// Bluetooth expansion element with the same ID, label and type fields as
    /// CTIMP018AEC_Reference. It also owns five child blocks and writes EPA strings under block
    /// number 0x002C.
    /// </summary>
    public class CTIMP018Bluetooth_Exp : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018Bluetooth_Exp
        {
            public UInt32 ID;
            public String RmrLabel;
            public String RmrType;
        }

        private STIMP018Bluetooth_Exp _TIMP018Bluetooth_Exp;
        /// <summary>
        /// The five children are built by field initialisers before the constructor body runs, so
        /// SetDefaultValues can reset them. SetValues later replaces these references with new
        /// instances.
        /// </summary>
        private CTIMP018Bluetooth_ExpLEVEL _TIMP018Bluetooth_ExpLEVEL = new CTIMP018Bluetooth_ExpLEVEL();
        private CTIMP018Bluetooth_ExpUNIT _TIMP018Bluetooth_ExpUNIT = new CTIMP018Bluetooth_ExpUNIT();
        private CTIMP018Bluetooth_ExpLOCATE _TIMP018Bluetooth_ExpLOCATE = new CTIMP018Bluetooth_ExpLOCATE();
        private CTIMP018Bluetooth_ExpVERSION _TIMP018Bluetooth_ExpVERSION = new CTIMP018Bluetooth_ExpVERSION();
        private CTIMP018Bluetooth_ExpEXP _TIMP018Bluetooth_ExpEXP = new CTIMP018Bluetooth_ExpEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        /// <summary>
        /// As in CTIMP018AEC_Reference, the strings start empty and the defaults go through the
        /// setters. SetDefaultValues also resets every child and sets its ID to 1.
        /// </summary>
        public CTIMP018Bluetooth_Exp() : base()
        {
            _TIMP018Bluetooth_Exp.RmrLabel = string.Empty;
            _TIMP018Bluetooth_Exp.RmrType = string.Empty;

            SetDefaultValues();
        }

        public CTIMP018Bluetooth_Exp(CTIMP018Bluetooth_Exp timp018bluetooth_exp) : this()
        {
            SetValues(timp018bluetooth_exp);
        }
        ~CTIMP018Bluetooth_Exp() { }
        public UInt32 ID
        {
            get
            {
                return _TIMP018Bluetooth_Exp.ID;
            }
            set
            {
                if (value != _TIMP018Bluetooth_Exp.ID)
                {
                    UInt32 validValue = value;
                    if (validValue > 0xFFFFFF00)
                        validValue = 0xFFFFFF00;
                    if (validValue < 0)
                        validValue = 0;
                    if (IsValidID(validValue))
                        _TIMP018Bluetooth_Exp.ID = validValue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get
            {
                return _TIMP018Bluetooth_Exp.RmrLabel;
            }
            set
            {
                if (value != _TIMP018Bluetooth_Exp.RmrLabel)
                {
                    String validValue = value;
                    if (IsValidRmrLabel(validValue))
                        _TIMP018Bluetooth_Exp.RmrLabel = validValue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get
            {
                return _TIMP018Bluetooth_Exp.RmrType;
            }
            set
            {
                if (value != _TIMP018Bluetooth_Exp.RmrType)
                {
                    String validValue = value;
                    if (IsValidRmrType(validValue))
                        _TIMP018Bluetooth_Exp.RmrType = validValue;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("RmrType");
            }
        }
        public CTIMP018Bluetooth_ExpLEVEL TIMP018Bluetooth_ExpLEVEL
        {
            get
            {
                return _TIMP018Bluetooth_ExpLEVEL;
            }
            set
            {
                _TIMP018Bluetooth_ExpLEVEL = value;
            }
        }
        public CTIMP018Bluetooth_ExpUNIT TIMP018Bluetooth_ExpUNIT
        {
            get
            {
                return _TIMP018Bluetooth_ExpUNIT;
            }
            set
            {
                _TIMP018Bluetooth_ExpUNIT = value;
            }
        }
        public CTIMP018Bluetooth_ExpLOCATE TIMP018Bluetooth_ExpLOCATE
        {
            get
            {
                return _TIMP018Bluetooth_ExpLOCATE;
            }
            set
            {
                _TIMP018Bluetooth_ExpLOCATE = value;
            }
        }
        public CTIMP018Bluetooth_ExpVERSION TIMP018Bluetooth_ExpVERSION
        {
            get
            {
                return _TIMP018Bluetooth_ExpVERSION;
            }
            set
            {
                _TIMP018Bluetooth_ExpVERSION = value;
            }
        }
        public CTIMP018Bluetooth_ExpEXP TIMP018Bluetooth_ExpEXP
        {
            get
            {
                return _TIMP018Bluetooth_ExpEXP;
            }
            set
            {
                _TIMP018Bluetooth_ExpEXP = value;
            }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 0x1568; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

        public virtual void SetDefaultValues()
        {
           ID = 0;
           RmrLabel = "";
           RmrType = "";
           // Each child is reset first and only then given ID 1, so the ID assignment is not
           // undone by the child's own defaults.
           TIMP018Bluetooth_ExpLEVEL.SetDefaultValues();
           TIMP018Bluetooth_ExpLEVEL.ID = 1;
           TIMP018Bluetooth_ExpUNIT.SetDefaultValues();
           TIMP018Bluetooth_ExpUNIT.ID = 1;
           TIMP018Bluetooth_ExpLOCATE.SetDefaultValues();
           TIMP018Bluetooth_ExpLOCATE.ID = 1;
           TIMP018Bluetooth_ExpVERSION.SetDefaultValues();
           TIMP018Bluetooth_ExpVERSION.ID = 1;
           TIMP018Bluetooth_ExpEXP.SetDefaultValues();
           TIMP018Bluetooth_ExpEXP.ID = 1;
        }

        /// <summary>
        /// The scalar fields go through the setters. Each child is replaced by a new instance built
        /// from the source's child, so source and copy hold different child objects afterwards.
        /// </summary>
        public void SetValues(CTIMP018Bluetooth_Exp timp018bluetooth_exp)
        {
            ID = timp018bluetooth_exp.ID;
            RmrLabel = timp018bluetooth_exp.RmrLabel;
            RmrType = timp018bluetooth_exp.RmrType;
            // Replacing a child drops any PropertyChanged handlers that were attached to the old
            // child object.
            TIMP018Bluetooth_ExpLEVEL = new CTIMP018Bluetooth_ExpLEVEL(timp018bluetooth_exp.TIMP018Bluetooth_ExpLEVEL);
            TIMP018Bluetooth_ExpUNIT = new CTIMP018Bluetooth_ExpUNIT(timp018bluetooth_exp.TIMP018Bluetooth_ExpUNIT);
            TIMP018Bluetooth_ExpLOCATE = new CTIMP018Bluetooth_ExpLOCATE(timp018bluetooth_exp.TIMP018Bluetooth_ExpLOCATE);
            TIMP018Bluetooth_ExpVERSION = new CTIMP018Bluetooth_ExpVERSION(timp018bluetooth_exp.TIMP018Bluetooth_ExpVERSION);
            TIMP018Bluetooth_ExpEXP = new CTIMP018Bluetooth_ExpEXP(timp018bluetooth_exp.TIMP018Bluetooth_ExpEXP);
        }

        /// <summary>
        /// Besides the three fields, it compares each of the five children through their own
        /// Equals, so two elements with equal fields but different children are unequal.
        /// </summary>
        public override bool Equals(Object other)
        {
            return
            ( 
                other is CTIMP018Bluetooth_Exp  &&
                _TIMP018Bluetooth_Exp.ID == ((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_Exp.ID &&
                _TIMP018Bluetooth_Exp.RmrLabel == ((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_Exp.RmrLabel &&
                _TIMP018Bluetooth_Exp.RmrType == ((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_Exp.RmrType &&
                _TIMP018Bluetooth_ExpLEVEL.Equals(((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_ExpLEVEL) &&
                _TIMP018Bluetooth_ExpUNIT.Equals(((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_ExpUNIT) &&
                _TIMP018Bluetooth_ExpLOCATE.Equals(((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_ExpLOCATE) &&
                _TIMP018Bluetooth_ExpVERSION.Equals(((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_ExpVERSION) &&
                _TIMP018Bluetooth_ExpEXP.Equals(((CTIMP018Bluetooth_Exp)other)._TIMP018Bluetooth_ExpEXP)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return
            (
                IsValidID(_TIMP018Bluetooth_Exp.ID) ||
                IsValidRmrLabel(_TIMP018Bluetooth_Exp.RmrLabel) ||
                IsValidRmrType(_TIMP018Bluetooth_Exp.RmrType)
            );
        }
        
        /// <summary>
        /// The prefix is "44,{ID}," because 0x002C is written in decimal, so ID 0 gives "44,0,".
        /// The element's own overload runs first, then LEVEL, UNIT, LOCATE, VERSION and EXP each
        /// receive the same prefix and the same configString reference, in that order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 0x002C, ID);
            GetEPAConfigString(configBeginning, ref configString);
            TIMP018Bluetooth_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
            TIMP018Bluetooth_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
            TIMP018Bluetooth_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
            TIMP018Bluetooth_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
            TIMP018Bluetooth_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        
        /// <summary>
        /// Replaces configString with block number and ID only, so ID 2 gives "44,2". The children
        /// add nothing here.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x002C, ID);
        }
        
        /// <summary>
        /// subBlockNumber picks the child: 1 LEVEL, 2 UNIT, 3 LOCATE, 4 VERSION, 5 EXP. Any other
        /// number leaves macrostring empty. The chosen child gets fullPrefix; for example, prefix
        /// "M", sub-block 2 and parameter 7 give "M,2,7," to UNIT.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string fullPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
            case 0x0001:
                TIMP018Bluetooth_ExpLEVEL.GetEPAMacroString(fullPrefix, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 0x0002:
                TIMP018Bluetooth_ExpUNIT.GetEPAMacroString(fullPrefix, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 0x0003:
                TIMP018Bluetooth_ExpLOCATE.GetEPAMacroString(fullPrefix, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 0x0004:
                TIMP018Bluetooth_ExpVERSION.GetEPAMacroString(fullPrefix, subBlockNumber, parameterNumber, ref macrostring);
                break;
            case 0x0005:
                TIMP018Bluetooth_ExpEXP.GetEPAMacroString(fullPrefix, subBlockNumber, parameterNumber, ref macrostring);
                break;
            }
        }
        
        /// <summary>
        /// Like the single-block element, it reports only ID_MaxParameterSize, "0", and adds
        /// nothing for the children.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadLengthVal = 0;
            payloadLengthVal = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadLengthVal);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        
        /// <summary>
        /// Passes the flag down to all five children, so one call silences or restores events for
        /// the whole block. Children added later through the property setters do not receive it.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
            _TIMP018Bluetooth_ExpLEVEL.SetSendNotification(send);
            _TIMP018Bluetooth_ExpUNIT.SetSendNotification(send);
            _TIMP018Bluetooth_ExpLOCATE.SetSendNotification(send);
            _TIMP018Bluetooth_ExpVERSION.SetSendNotification(send);
            _TIMP018Bluetooth_ExpEXP.SetSendNotification(send);
        }
        
        /// <summary>
        /// Same rule as in CTIMP018AEC_Reference: anything up to 0xFFFFFF00 passes, and the ID
        /// setter never hands in more.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retc = true;
            if (id < 0 || id > ((double)0xFFFFFF00))
            {
                retc = false;
            }
            else if (id % 1 != 0 && id != 0xFFFFFF00)
            {
                retc = false;
            }
            return retc;
        }
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool retc = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retc = false;
            }
            return retc;
        }
        protected bool IsValidRmrType(String rmrtype)
        {
            bool retc = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retc = false;
            }
            return retc;
        }
        /// <summary>
        /// Compares only the LEVEL child with the given object, using the child's Equals. The four
        /// helpers below do the same for their own child.
        /// </summary>
        public bool TIMP018Bluetooth_ExpLEVELEquals(CTIMP018Bluetooth_ExpLEVEL other)
        {
            return _TIMP018Bluetooth_ExpLEVEL.Equals(other);
        }
        public bool TIMP018Bluetooth_ExpUNITEquals(CTIMP018Bluetooth_ExpUNIT other)
        {
            return _TIMP018Bluetooth_ExpUNIT.Equals(other);
        }
        public bool TIMP018Bluetooth_ExpLOCATEEquals(CTIMP018Bluetooth_ExpLOCATE other)
        {
            return _TIMP018Bluetooth_ExpLOCATE.Equals(other);
        }
        public bool TIMP018Bluetooth_ExpVERSIONEquals(CTIMP018Bluetooth_ExpVERSION other)
        {
            return _TIMP018Bluetooth_ExpVERSION.Equals(other);
        }
        public bool TIMP018Bluetooth_ExpEXPEquals(CTIMP018Bluetooth_ExpEXP other)
        {
            return _TIMP018Bluetooth_ExpEXP.Equals(other);
        }
#region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shares _SendNotification with the setters, so SetSendNotification(false) silences this
        /// element.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
#endregion
    }
}
