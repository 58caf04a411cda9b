/*
 * Holds one record made of an on/off indicator byte, a label of up to 129 characters, a numeric ID
 * and two free-text fields, and turns it into and back from the text formats built with the
 * C1Packet helpers. Each property setter first clamps a numeric value to its range. It then checks
 * the value with the matching IsValid method and stores it in a private packed struct only when it
 * passes. Finally it raises PropertyChanged unless notifications are switched off. The static
 * ParameterNumber, MaxParameterSize and PropertyID properties describe each field. Only the
 * indicator (3 characters) and the label (129 characters) make up the fixed-width command payload,
 * while ID feeds the config strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Bluetooth_ExpLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all five properties. The getters read these fields directly, and the
        /// setters write them only after validation.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014Bluetooth_ExpLEVEL
        {
            public byte TIMP014Bluetooth_ExpLEVEL_LEVEL_LED;
            public string TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        private CTIMP014Bluetooth_ExpLEVEL.STIMP014Bluetooth_ExpLEVEL _TIMP014Bluetooth_ExpLEVEL;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Switch for change events. It is checked both in every setter and again in
        /// OnPropertyChanged, so turning it off silences all PropertyChanged events while values
        /// are still stored.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so the string properties
        /// never return null. No handler can be attached yet, so the default assignments raise no
        /// events.
        /// </summary>
        public CTIMP014Bluetooth_ExpLEVEL()
        {
            _TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP014Bluetooth_ExpLEVEL.RmrLabel = String.Empty;
            _TIMP014Bluetooth_ExpLEVEL.RmrType = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The copy runs through this() and then through the public setters, so copied values are
        /// clamped and validated again rather than taken raw from the source struct.
        /// </summary>
        public CTIMP014Bluetooth_ExpLEVEL(CTIMP014Bluetooth_ExpLEVEL timp014bluetooth_explevel) : this()
        {
            this.SetValues(timp014bluetooth_explevel);
        }

        ~CTIMP014Bluetooth_ExpLEVEL()
        {

        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An event is raised only when a handler is attached and notifications are enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public byte TIMP014Bluetooth_ExpLEVEL_LEVEL_LED
        {
            get { return _TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED; }
            // A changed value is clamped to 0..1 and kept only if valid, so setting 5 stores 1.
            // The notification is raised even when the value did not change or was rejected.
            set
            {
                if (value != _TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED)
                {
                    byte _value = value;
                    if (_value > 1)
                        _value = 1;
                    if (_value < 0)
                        _value = 0;
                    if (IsValidTIMP014Bluetooth_ExpLEVEL_LEVEL_LED(_value))
                        _TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED = _value;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bluetooth_ExpLEVEL_LEVEL_LED");
            }
        }

        public string TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL
        {
            get { return _TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL; }
            // A null label, or one longer than 129 characters, fails validation and leaves the old
            // label in place without an error. The property-changed event is still raised.
            set
            {
                if (value != _TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL)
                {
                    string _value = value;
                    if (IsValidTIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL(_value))
                        _TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL = _value;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP014Bluetooth_ExpLEVEL.ID; }
            // Values above 4294967040 are clamped to it, so assigning 4294967295 stores
            // 4294967040.
            set
            {
                if (value != _TIMP014Bluetooth_ExpLEVEL.ID)
                {
                    UInt32 _value = value;
                    if (_value > 4294967040)
                        _value = 4294967040;
                    if (_value < 0)
                        _value = 0;
                    if (IsValidID(_value))
                        _TIMP014Bluetooth_ExpLEVEL.ID = _value;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014Bluetooth_ExpLEVEL.RmrLabel; }
            // A null value, or one longer than 255 characters, is rejected silently and the
            // previous value is kept.
            set
            {
                if (value != _TIMP014Bluetooth_ExpLEVEL.RmrLabel)
                {
                    string _value = value;
                    if (IsValidRmrLabel(_value))
                        _TIMP014Bluetooth_ExpLEVEL.RmrLabel = _value;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP014Bluetooth_ExpLEVEL.RmrType; }
            // Same rule as RmrLabel: up to 255 characters, null rejected, and the old value is
            // kept on rejection.
            set
            {
                if (value != _TIMP014Bluetooth_ExpLEVEL.RmrType)
                {
                    string _value = value;
                    if (IsValidRmrType(_value))
                        _TIMP014Bluetooth_ExpLEVEL.RmrType = _value;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter 1 of sub-block 1. GetEPAMacroString uses this same numbering, with parameter 1
        /// for the indicator and parameter 2 for the label.
        /// </summary>
        public static UInt32 TIMP014Bluetooth_ExpLEVEL_LEVEL_LED_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Width in characters of the indicator within the command payload.
        /// </summary>
        public static UInt32 TIMP014Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 TIMP014Bluetooth_ExpLEVEL_LEVEL_LED_PropertyID
        {
            get { return 2963; }
        }

        public static UInt32 TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Width of the label field in the payload. It matches the 129-character limit that
        /// validation enforces on the label.
        /// </summary>
        public static UInt32 TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get { return 129; }
        }

        public static UInt32 TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL_PropertyID
        {
            get { return 2964; }
        }

        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not part of the command payload.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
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
            get { return 65538; }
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
            get { return 65539; }
        }

        /// <summary>
        /// Defaults are assigned through the setters, so each assignment raises its change event
        /// when notifications are enabled and a handler is attached.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED = 0;
            this.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL = "";
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the order of the change events follows the
        /// order of these lines.
        /// </summary>
        public void SetValues(CTIMP014Bluetooth_ExpLEVEL timp014bluetooth_explevel)
        {
            this.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED = timp014bluetooth_explevel.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED;
            this.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL = timp014bluetooth_explevel.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL;
            this.ID = timp014bluetooth_explevel.ID;
            this.RmrLabel = timp014bluetooth_explevel.RmrLabel;
            this.RmrType = timp014bluetooth_explevel.RmrType;
        }

        /// <summary>
        /// Two instances are equal when all five stored values match. Strings are compared by
        /// value, and a non-matching type or null gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP014Bluetooth_ExpLEVEL) &&
                (_TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED == ((CTIMP014Bluetooth_ExpLEVEL)other)._TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED) &&
                (_TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL == ((CTIMP014Bluetooth_ExpLEVEL)other)._TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL) &&
                (_TIMP014Bluetooth_ExpLEVEL.ID == ((CTIMP014Bluetooth_ExpLEVEL)other)._TIMP014Bluetooth_ExpLEVEL.ID) &&
                (_TIMP014Bluetooth_ExpLEVEL.RmrLabel == ((CTIMP014Bluetooth_ExpLEVEL)other)._TIMP014Bluetooth_ExpLEVEL.RmrLabel) &&
                (_TIMP014Bluetooth_ExpLEVEL.RmrType == ((CTIMP014Bluetooth_ExpLEVEL)other)._TIMP014Bluetooth_ExpLEVEL.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Validity

        public virtual bool IsValid()
        {
            return (IsValidTIMP014Bluetooth_ExpLEVEL_LEVEL_LED(_TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LED) ||
                IsValidTIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL(_TIMP014Bluetooth_ExpLEVEL.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL) ||
                IsValidID(_TIMP014Bluetooth_ExpLEVEL.ID) ||
                IsValidRmrLabel(_TIMP014Bluetooth_ExpLEVEL.RmrLabel) ||
                IsValidRmrType(_TIMP014Bluetooth_ExpLEVEL.RmrType));
        }

        #endregion

        #region C1Packet

        /// <summary>
        /// Builds the standard prefix "1,&lt;ID&gt;," and appends a line to configString. For
        /// example, ID 7 with label "Hall" appends "1,7,1,2,Hall\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so calls can build up a multi-line config. The
        /// caller-supplied prefix lets another ID or block number head the line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString, and for ID 7 it yields
            // "1,7".
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The result starts empty, so any sub-block or parameter pair other than 1/2 returns
            // an empty string, including the indicator's pair 1/1.
            macrostring = String.Empty;

            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if ((subBlockNumber == 1) && (parameterNumber == 1))
            {
            }
            else if ((subBlockNumber == 1) && (parameterNumber == 2))
            {
                // For the label it yields "<prefix>,<label>", for example "M3,Hall".
                macrostring = string.Format("{0},{1}", prefix, this.TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the payload field widths: 3 + 129 + 0 = 132.
            UInt32 length = (TIMP014Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize + TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize);
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The indicator is written as a number padded to its 3-character maximum size. The
            // label follows, NUL-padded to its 129-character field, matching the fixed 3 + 129
            // layout that SetEPACommandPayload reads back.
            payload += C1Packet.ConvertNumberToString(TIMP014Bluetooth_ExpLEVEL_LEVEL_LED, TIMP014Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP014Bluetooth_ExpLEVEL_LEVEL_LED.ToString().Length);
            // Validation caps the label at 129 characters and PadRight never truncates, so this
            // field is always exactly 129 characters.
            payload += TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Parses the 3 + 129 layout that GetEPACommandPayload writes. The payload must hold at
        /// least 129 characters after the number field, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // pos is passed by reference, so the label is read from wherever the number parse left
            // it. Convert.ToByte throws for a value above 255, and values from 2 to 255 are
            // clamped to 1 by the setter.
            TIMP014Bluetooth_ExpLEVEL_LEVEL_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP014Bluetooth_ExpLEVEL_LEVEL_LED_MaxParameterSize));
            // Trim('\0') strips NUL padding from both ends, so a label with leading NULs loses
            // them as well.
            TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL = payload.Substring(pos, (int)TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
            pos += (int)TIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;
        }

        #endregion

        /// <summary>
        /// Calling it with no argument re-enables events. Changes made while events were off are
        /// not announced afterwards.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        { _SendNotification = send; }

        #region Property Validation for original ranges (null if not available)

        /// <summary>
        /// Only 0 and 1 pass. A byte cannot be negative, so the first test rejects anything from 2
        /// to 255.
        /// </summary>
        protected bool IsValidTIMP014Bluetooth_ExpLEVEL_LEVEL_LED(Byte timp014bluetooth_explevel_level_led)
        {
            bool ret = true;
            if ((timp014bluetooth_explevel_level_led < 0) || (timp014bluetooth_explevel_level_led > 1))
            {
                ret = false;
            }
            else
            {
                if ((timp014bluetooth_explevel_level_led % 1 != 0) && (timp014bluetooth_explevel_level_led != 1))
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// An empty label is valid. Only null or more than 129 characters is rejected.
        /// </summary>
        protected bool IsValidTIMP014Bluetooth_ExpLEVEL_LEVEL_LABEL(string timp014bluetooth_explevel_level_label)
        {
            bool ret = true;
            if ((timp014bluetooth_explevel_level_label == null) || (timp014bluetooth_explevel_level_label.Length < 0) || (timp014bluetooth_explevel_level_label.Length > 129))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Accepts every value from 0 through 4294967040. Anything above it fails, and the ID
        /// setter clamps such values before this check runs.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            if ((id < 0) || (id > 4294967040))
            {
                ret = false;
            }
            else
            {
                if ((id % 1 != 0) && (id != 4294967040))
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Accepts strings from 0 to 255 characters, and null is rejected.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                ret = false;
            }
            return ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                ret = false;
            }
            return ret;
        }

        #endregion
    }
}
