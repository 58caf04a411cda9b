/*
 * Holds one child block: a serial string of up to 32 characters, a 0/1 byte flag, an ID and two
 * text fields, using the same clamp, validate and notify setters as its parent. Its command
 * payload has a fixed layout of the serial padded to 32 characters followed by the flag written
 * with a maximum size of 3. GetEPACommandPayload appends these two fields in that order, and
 * SetEPACommandPayload reads them back in the same order. Macro output is always empty. The parent
 * resets this block to defaults and then sets its ID to 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP013USB_ExpEXP : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Backing storage for all five properties. It starts zeroed, so the three strings are null
        /// until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013USB_ExpEXP
        {
            public string TIMP013USB_ExpEXP_EXP_SN;
            public byte TIMP013USB_ExpEXP_EXP_DISABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP013USB_ExpEXP _TIMP013USB_ExpEXP;

        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Checked by every setter and by OnPropertyChanged. The parent's SetSendNotification also
        /// sets it.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Constructors/Destructors/Finalizers
        /// <summary>
        /// No handler can be attached yet, so SetDefaultValues raises no events during
        /// construction.
        /// </summary>
        public CTIMP013USB_ExpEXP()
        {
            _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN = String.Empty;
            _TIMP013USB_ExpEXP.RmrLabel  = String.Empty;
            _TIMP013USB_ExpEXP.RmrType  = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the defaults first, then copies every field through the setters. A null source
        /// throws inside SetValues.
        /// </summary>
        public CTIMP013USB_ExpEXP(CTIMP013USB_ExpEXP timp013usb_expexp) : this()
        {
            SetValues( timp013usb_expexp);
        }

        ~CTIMP013USB_ExpEXP()
        {
        }
        #endregion

        #region Properties
        #region TIMP013USB_ExpEXP_EXP_SN
        /// <summary>
        /// A null value or a serial longer than 32 characters is ignored and the old serial stays,
        /// while PropertyChanged still fires.
        /// </summary>
        public string TIMP013USB_ExpEXP_EXP_SN
        {
            get { return _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN; }
            set
            {
                if(value != _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN)
                {
                    string tmpTIMP013USB_ExpEXP_EXP_SN = value;
                    if(IsValidTIMP013USB_ExpEXP_EXP_SN(tmpTIMP013USB_ExpEXP_EXP_SN))
                    {
                        _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN = tmpTIMP013USB_ExpEXP_EXP_SN;
                    }
                }

                if(_SendNotification) OnPropertyChanged("TIMP013USB_ExpEXP_EXP_SN");
            }
        }

        public static uint TIMP013USB_ExpEXP_EXP_SN_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Used both as the pad width when writing the payload and as the substring length when
        /// reading it back.
        /// </summary>
        public static uint TIMP013USB_ExpEXP_EXP_SN_MaxParameterSize
        {
            get { return 32; }
        }

        public static uint TIMP013USB_ExpEXP_EXP_SN_PropertyID
        {
            get { return 2486; }
        }

        #endregion // TIMP013USB_ExpEXP_EXP_SN
        #region TIMP013USB_ExpEXP_EXP_DISABLE
        /// <summary>
        /// Any value above 1 is clamped to 1, so setting 5 stores 1; the stored flag is therefore
        /// always 0 or 1.
        /// </summary>
        public byte TIMP013USB_ExpEXP_EXP_DISABLE
        {
            get { return _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_DISABLE; }
            set
            {
                if(value != _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_DISABLE)
                {
                    byte tmpTIMP013USB_ExpEXP_EXP_DISABLE = value;
                    if(tmpTIMP013USB_ExpEXP_EXP_DISABLE > 1) tmpTIMP013USB_ExpEXP_EXP_DISABLE = 1;
                    if(tmpTIMP013USB_ExpEXP_EXP_DISABLE < 0) tmpTIMP013USB_ExpEXP_EXP_DISABLE = 0;
                    if(IsValidTIMP013USB_ExpEXP_EXP_DISABLE(tmpTIMP013USB_ExpEXP_EXP_DISABLE))
                    {
                        _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_DISABLE = tmpTIMP013USB_ExpEXP_EXP_DISABLE;
                    }
                }

                if(_SendNotification) OnPropertyChanged("TIMP013USB_ExpEXP_EXP_DISABLE");
            }
        }

        public static uint TIMP013USB_ExpEXP_EXP_DISABLE_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Passed as the field size when the flag is written to and read from the payload.
        /// </summary>
        public static uint TIMP013USB_ExpEXP_EXP_DISABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP013USB_ExpEXP_EXP_DISABLE_PropertyID
        {
            get { return 2487; }
        }

        #endregion // TIMP013USB_ExpEXP_EXP_DISABLE
        #region ID
        /// <summary>
        /// Values above 0xFFFFFF00 are clamped to 0xFFFFFF00. The parent's SetDefaultValues later
        /// sets this to 1.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013USB_ExpEXP.ID; }
            set
            {
                if(value != _TIMP013USB_ExpEXP.ID)
                {
                    uint tmpID = value;
                    if(tmpID > 0xFFFFFF00) tmpID = 0xFFFFFF00;
                    if(tmpID < 0) tmpID = 0;
                    if(IsValidID(tmpID))
                    {
                        _TIMP013USB_ExpEXP.ID = tmpID;
                    }
                }

                if(_SendNotification) OnPropertyChanged("ID");
            }
        }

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

        #endregion // ID
        #region RmrLabel
        /// <summary>
        /// A null value or more than 255 characters is ignored, but the notification still fires.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013USB_ExpEXP.RmrLabel; }
            set
            {
                if(value != _TIMP013USB_ExpEXP.RmrLabel)
                {
                    string tmpRmrLabel = value;
                    if(IsValidRmrLabel(tmpRmrLabel))
                    {
                        _TIMP013USB_ExpEXP.RmrLabel = tmpRmrLabel;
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
        /// Follows the same 255-character and null rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013USB_ExpEXP.RmrType; }
            set
            {
                if(value != _TIMP013USB_ExpEXP.RmrType)
                {
                    string tmpRmrType = value;
                    if(IsValidRmrType(tmpRmrType))
                    {
                        _TIMP013USB_ExpEXP.RmrType = tmpRmrType;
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

        #endregion // Properties
        #region Methods
        /// <summary>
        /// ID ends at 0 here, but the parent overrides it with 1 right after calling this method.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013USB_ExpEXP_EXP_SN = "";
            TIMP013USB_ExpEXP_EXP_DISABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Every field goes through its setter, so clamping and validation apply and one event
        /// fires per field.
        /// </summary>
        public void SetValues(CTIMP013USB_ExpEXP timp013usb_expexp)
        {
            TIMP013USB_ExpEXP_EXP_SN = timp013usb_expexp.TIMP013USB_ExpEXP_EXP_SN;
            TIMP013USB_ExpEXP_EXP_DISABLE = timp013usb_expexp.TIMP013USB_ExpEXP_EXP_DISABLE;
            ID = timp013usb_expexp.ID;
            RmrLabel = timp013usb_expexp.RmrLabel;
            RmrType = timp013usb_expexp.RmrType;
        }

        /// <summary>
        /// Returns false for null or any other type. Otherwise it compares all five stored fields
        /// by value.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013USB_ExpEXP &&
                            _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN == ((CTIMP013USB_ExpEXP)other)._TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN &&
                            _TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_DISABLE == ((CTIMP013USB_ExpEXP)other)._TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_DISABLE &&
                            _TIMP013USB_ExpEXP.ID == ((CTIMP013USB_ExpEXP)other)._TIMP013USB_ExpEXP.ID &&
                            _TIMP013USB_ExpEXP.RmrLabel == ((CTIMP013USB_ExpEXP)other)._TIMP013USB_ExpEXP.RmrLabel &&
                            _TIMP013USB_ExpEXP.RmrType == ((CTIMP013USB_ExpEXP)other)._TIMP013USB_ExpEXP.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any single field passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return  IsValidTIMP013USB_ExpEXP_EXP_SN(_TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN) ||
                IsValidTIMP013USB_ExpEXP_EXP_DISABLE(_TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_DISABLE) ||
                IsValidID(_TIMP013USB_ExpEXP.ID) ||
                IsValidRmrLabel(_TIMP013USB_ExpEXP.RmrLabel) ||
                IsValidRmrType(_TIMP013USB_ExpEXP.RmrType);
        }

        /// <summary>
        /// With ID 1 this builds "6,1,", but the overload it calls is empty, so configString is
        /// left unchanged. When the parent calls the two-argument overload directly, the parent's
        /// "34,&lt;ID&gt;," prefix is used instead.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning =
                string.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString; with ID 1 the result is "6,1".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString =
                string.Format("{0},{1}", (ushort)6, ID);
        }

        /// <summary>
        /// Always leaves macrostring empty. For sub-block 6 the inner switch has only a default
        /// case, and the prefix it builds is not written anywhere.
        /// </summary>
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
            macrostring = string.Empty;
            string prefixString = 
                string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
            case 6:
                switch( parameterNumber)
                {
                default:
                    break;
                }
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// Adds up the three sizes: 32 + 3 + 0 = 35.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint maxSize = 
                TIMP013USB_ExpEXP_EXP_SN_MaxParameterSize+
                TIMP013USB_ExpEXP_EXP_DISABLE_MaxParameterSize+
                ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The serial is padded with NUL characters to the fixed 32-character slot that
            // SetEPACommandPayload reads back.
            payload = payload + TIMP013USB_ExpEXP_EXP_SN.PadRight((int) TIMP013USB_ExpEXP_EXP_SN_MaxParameterSize, '\0');
            // The flag goes to C1Packet with a maximum size of 3 and its own digit count, which is
            // 1 for a 0 or 1 value. This write order must match the read order in
            // SetEPACommandPayload.
            payload = payload +C1Packet.ConvertNumberToString(TIMP013USB_ExpEXP_EXP_DISABLE, TIMP013USB_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP013USB_ExpEXP_EXP_DISABLE.ToString().Length);
        }

        /// <summary>
        /// Characters 0 to 31 become the serial after NUL characters are trimmed from both ends.
        /// The offset then moves to 32, and C1Packet reads the flag from there with size 3. A
        /// payload shorter than 32 characters makes Substring throw ArgumentOutOfRangeException. A
        /// parsed flag of 2 is stored as 1 by the setter.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
            TIMP013USB_ExpEXP_EXP_SN = payload.Substring(offset, (int) TIMP013USB_ExpEXP_EXP_SN_MaxParameterSize).Trim('\0');
            offset += (int) TIMP013USB_ExpEXP_EXP_SN_MaxParameterSize;
            TIMP013USB_ExpEXP_EXP_DISABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP013USB_ExpEXP_EXP_DISABLE_MaxParameterSize));
        }

        /// <summary>
        /// Affects only this block, which has no children.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 32 characters, matching the payload slot width.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpEXP_EXP_SN( string timp013usb_expexp_exp_sn )
        {
            bool returnValue = true;

            if(timp013usb_expexp_exp_sn == null || timp013usb_expexp_exp_sn.Length < 0 || timp013usb_expexp_exp_sn.Length > 32) returnValue = false;

            return returnValue;
        }

        /// <summary>
        /// Accepts only 0 and 1. The setter clamps larger values to 1 before calling this.
        /// </summary>
        protected bool IsValidTIMP013USB_ExpEXP_EXP_DISABLE( byte timp013usb_expexp_exp_disable )
        {
            bool returnValue = true;

            if((timp013usb_expexp_exp_disable < 0) || (timp013usb_expexp_exp_disable > 1)) 
            {
                returnValue = false;
            }
            else if((timp013usb_expexp_exp_disable % 1 != 0) && (timp013usb_expexp_exp_disable != 1)) 
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive, the same range the ID setter clamps to.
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
        /// Accepts non-null strings of up to 255 characters, including the empty string.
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

        #endregion // Methods
        #region Delegates
        #endregion // Delegates
        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion //Events

        #region INotify
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Handlers
        /// run synchronously.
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
