/*
 * Models one output entry of a GPIO expander configuration that owns three child sub-blocks
 * (level, pin and expander), validating and clamping its own ID and two label strings as they are
 * set and raising PropertyChanged. Construction fills in defaults and gives each child an ID of 1,
 * and copying clones the children through their copy constructors. The EPA string builders start
 * from a prefix built from code 0x20 and the ID. They then either hand that prefix to every child
 * or route a macro request to one child by sub-block number. SetSendNotification turns
 * notifications off or on for this object and its current children together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    public class CTIMP018GPIO_Exp_Output : INotifyPropertyChanged
    {
        /// <summary>
        /// Scalar state is kept in one sequential, byte-packed struct; the properties read and
        /// write it directly and Equals compares its fields one by one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018GPIO_Exp_Output
        {
            public UInt32 ID;
            public string RmrLabel;
            public string RmrType;
        }

        private STIMP018GPIO_Exp_Output _TIMP018GPIO_Exp_Output;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates every PropertyChanged raised by this object; it is checked both in the setters and
        /// again in OnPropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Each child is created eagerly, so the properties and Equals start with a fresh instance;
        /// the public setters below accept any reference, including null.
        /// </summary>
        private CTIMP018GPIO_Exp_OutputLEVEL _TIMP018GPIO_Exp_OutputLEVEL = new CTIMP018GPIO_Exp_OutputLEVEL();
        private CTIMP018GPIO_Exp_OutputPIN _TIMP018GPIO_Exp_OutputPIN = new CTIMP018GPIO_Exp_OutputPIN();
        private CTIMP018GPIO_Exp_OutputEXP _TIMP018GPIO_Exp_OutputEXP = new CTIMP018GPIO_Exp_OutputEXP();

        /// <summary>
        /// Strings are set to empty before the virtual SetDefaultValues runs, so they are not null
        /// even if an override of SetDefaultValues skips them.
        /// </summary>
        public CTIMP018GPIO_Exp_Output()
        {
            _TIMP018GPIO_Exp_Output.RmrLabel = string.Empty;
            _TIMP018GPIO_Exp_Output.RmrType = string.Empty;
            SetDefaultValues();
    }

        /// <summary>
        /// this() runs first, so defaults are applied and then overwritten by the copy; a null
        /// argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018GPIO_Exp_Output(CTIMP018GPIO_Exp_Output timp018gpio_exp_output) :
            this()
        {
            SetValues(timp018gpio_exp_output);
        }

        ~CTIMP018GPIO_Exp_Output()
        {
        }

        public UInt32 ID
        {
            get
            {
                return _TIMP018GPIO_Exp_Output.ID;
            }

            // Values above 4294967040 are clamped to it before validation, e.g. 4294967295 is
            // stored as 4294967040. PropertyChanged is raised whenever notifications are on, even
            // if the value equalled the current one.
            set
            {
                if (value != _TIMP018GPIO_Exp_Output.ID)
                {
                    UInt32 valueFix = value;
                    if (valueFix > 4294967040)
                    {
                        valueFix = 4294967040;
                    }
                    if (valueFix < 0)
                    {
                        valueFix = 0;
                    }

                    if (IsValidID(valueFix))
                    {
                        _TIMP018GPIO_Exp_Output.ID = valueFix;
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
            get
            {
                return _TIMP018GPIO_Exp_Output.RmrLabel;
            }

            // A null value or one longer than 255 characters is ignored and the old label stays,
            // yet PropertyChanged for RmrLabel still fires; an empty string is accepted.
            set
            {
                if (value != _TIMP018GPIO_Exp_Output.RmrLabel)
                {
                    string valueFix = value;
                    if (IsValidRmrLabel(valueFix))
                    {
                        _TIMP018GPIO_Exp_Output.RmrLabel = valueFix;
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
                return _TIMP018GPIO_Exp_Output.RmrType;
            }

            // Same rule as RmrLabel: null or over 255 characters keeps the old value, and the
            // notification fires regardless.
            set
            {
                if (value != _TIMP018GPIO_Exp_Output.RmrType)
                {
                    string valueFix = value;
                    if (IsValidRmrType(valueFix))
                    {
                        _TIMP018GPIO_Exp_Output.RmrType = valueFix;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        public CTIMP018GPIO_Exp_OutputLEVEL TIMP018GPIO_Exp_OutputLEVEL
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputLEVEL;
            }

            // Replaces the child reference as given; the new child does not take on this object's
            // notification setting.
            set
            {
                _TIMP018GPIO_Exp_OutputLEVEL = value;
            }
        }

        public CTIMP018GPIO_Exp_OutputPIN TIMP018GPIO_Exp_OutputPIN
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputPIN;
            }

            set
            {
                _TIMP018GPIO_Exp_OutputPIN = value;
            }
        }

        public CTIMP018GPIO_Exp_OutputEXP TIMP018GPIO_Exp_OutputEXP
        {
            get
            {
                return _TIMP018GPIO_Exp_OutputEXP;
            }

            set
            {
                _TIMP018GPIO_Exp_OutputEXP = value;
            }
        }

        /// <summary>
        /// ParameterNumber 0 and MaxParameterSize 0 mean ID adds nothing to the payload length
        /// computed in GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return 0x1558;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 0x10002;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0x00;
            }
        }

        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 0x10003;
            }
        }

        /// <summary>
        /// Each child is reset first and then given ID 1, so the 1 is what remains after the
        /// child's own defaults run; a fresh object holds ID 0 while its three children hold ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0x00;
            RmrLabel = "";
            RmrType = "";

            TIMP018GPIO_Exp_OutputLEVEL.SetDefaultValues();
            TIMP018GPIO_Exp_OutputLEVEL.ID = 1;

            TIMP018GPIO_Exp_OutputPIN.SetDefaultValues();
            TIMP018GPIO_Exp_OutputPIN.ID = 1;

            TIMP018GPIO_Exp_OutputEXP.SetDefaultValues();
            TIMP018GPIO_Exp_OutputEXP.ID = 1;

        }

        /// <summary>
        /// Scalars go through the property setters, so they are validated and raise notifications;
        /// the children are rebuilt with their copy constructors, so source and target hold
        /// separate child instances afterwards. The new children start with notifications on,
        /// whatever SetSendNotification set before.
        /// </summary>
        public void SetValues(CTIMP018GPIO_Exp_Output timp018gpio_exp_output)
        {
            ID = timp018gpio_exp_output.ID;
            RmrLabel = timp018gpio_exp_output.RmrLabel;
            RmrType = timp018gpio_exp_output.RmrType;
            TIMP018GPIO_Exp_OutputLEVEL = new CTIMP018GPIO_Exp_OutputLEVEL(timp018gpio_exp_output.TIMP018GPIO_Exp_OutputLEVEL);
            TIMP018GPIO_Exp_OutputPIN = new CTIMP018GPIO_Exp_OutputPIN(timp018gpio_exp_output.TIMP018GPIO_Exp_OutputPIN);
            TIMP018GPIO_Exp_OutputEXP = new CTIMP018GPIO_Exp_OutputEXP(timp018gpio_exp_output.TIMP018GPIO_Exp_OutputEXP);
        }

        /// <summary>
        /// Compares values, not references: the three struct fields with == (ordinal for strings)
        /// and each child through its own Equals; null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018GPIO_Exp_Output) &&
            (this._TIMP018GPIO_Exp_Output.ID == ((CTIMP018GPIO_Exp_Output)other)._TIMP018GPIO_Exp_Output.ID) &&
            (this._TIMP018GPIO_Exp_Output.RmrLabel == ((CTIMP018GPIO_Exp_Output)other)._TIMP018GPIO_Exp_Output.RmrLabel) &&
            (this._TIMP018GPIO_Exp_Output.RmrType == ((CTIMP018GPIO_Exp_Output)other)._TIMP018GPIO_Exp_Output.RmrType) &&
            (this._TIMP018GPIO_Exp_OutputLEVEL.Equals(((CTIMP018GPIO_Exp_Output)other)._TIMP018GPIO_Exp_OutputLEVEL)) &&
            (this._TIMP018GPIO_Exp_OutputPIN.Equals(((CTIMP018GPIO_Exp_Output)other)._TIMP018GPIO_Exp_OutputPIN)) &&
            (this._TIMP018GPIO_Exp_OutputEXP.Equals(((CTIMP018GPIO_Exp_Output)other)._TIMP018GPIO_Exp_OutputEXP));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the three checks passes, so it is false only when ID,
        /// label and type all fail.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP018GPIO_Exp_Output.ID) ||
                IsValidRmrLabel(_TIMP018GPIO_Exp_Output.RmrLabel) ||
                IsValidRmrType(_TIMP018GPIO_Exp_Output.RmrType);
        }

        /// <summary>
        /// Builds the prefix "32,&lt;ID&gt;," (0x20 in decimal), e.g. ID 5 gives "32,5,", then lets
        /// this block append its part and passes the same prefix to the level, pin and expander
        /// children in that order, all writing into configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string currentConfigBeginning = string.Format("{0},{1},", (ushort)0x20, ID); 
            GetEPAConfigString(currentConfigBeginning, ref configString);
            _TIMP018GPIO_Exp_OutputLEVEL.GetEPAConfigString(currentConfigBeginning, ref configString);
            _TIMP018GPIO_Exp_OutputPIN.GetEPAConfigString(currentConfigBeginning, ref configString);
            _TIMP018GPIO_Exp_OutputEXP.GetEPAConfigString(currentConfigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }   

        /// <summary>
        /// Overwrites configString rather than appending, with no trailing comma: ID 7 yields
        /// "32,7". Children are not included.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)0x20, ID); 
        }

        /// <summary>
        /// Clears macrostring, extends the prefix with the sub-block and parameter numbers (prefix
        /// "M", sub-block 2, parameter 4 gives "M,2,4,"), then dispatches: 0x20 is this block and
        /// adds nothing, while 1, 2 and 3 go to the level, pin and expander children; any other
        /// number leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string currentPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 0x20)
            {
            }
            else if (subBlockNumber == 0x1)
            {
                _TIMP018GPIO_Exp_OutputLEVEL.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
            }
            else if (subBlockNumber == 0x2)
            {
                _TIMP018GPIO_Exp_OutputPIN.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
            }
            else if (subBlockNumber == 0x3)
            {
                _TIMP018GPIO_Exp_OutputEXP.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
            }
        }

        /// <summary>
        /// Sums only ID_MaxParameterSize, which is 0, so the result is "0"; the children's payload
        /// lengths are not added.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 payloadSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Pushes the flag to the three children held right now; a child assigned later through a
        /// setter or SetValues keeps its own flag, so this must be called again after replacing
        /// children.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP018GPIO_Exp_OutputLEVEL.SetSendNotification(send);
            _TIMP018GPIO_Exp_OutputPIN.SetSendNotification(send);
            _TIMP018GPIO_Exp_OutputEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts 0 through 4294967040 inclusive; the ID setter clamps to this range before
        /// calling it, so clamped values pass.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040)) // don't check granularity for disabled condition
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Null and strings longer than 255 characters fail; the empty string passes.
        /// IsValidRmrType applies the same bounds.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;
            }
            return isValid;
        }

        public bool TIMP018GPIO_Exp_OutputLEVELEquals(CTIMP018GPIO_Exp_OutputLEVEL other)
        {
            return _TIMP018GPIO_Exp_OutputLEVEL.Equals(other);
        }

        public bool TIMP018GPIO_Exp_OutputPINEquals(CTIMP018GPIO_Exp_OutputPIN other)
        {
            return _TIMP018GPIO_Exp_OutputPIN.Equals(other);
        }

        /// <summary>
        /// Delegates to the expander child's Equals, which returns false for null or a different
        /// type.
        /// </summary>
        public bool TIMP018GPIO_Exp_OutputEXPEquals(CTIMP018GPIO_Exp_OutputEXP other)
        {
            return _TIMP018GPIO_Exp_OutputEXP.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when no handler is attached or notifications are off; handlers receive
        /// this object as sender and the property name.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
