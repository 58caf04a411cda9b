/*
 * Holds the settings of one filter block in a private struct behind change-notifying properties,
 * and turns them into and out of several text formats. Each setter compares the new value with the
 * stored one. Numeric setters clamp the value, then every setter runs a per-field check, stores
 * the value only if it passes and raises PropertyChanged while notifications are on. The
 * constructors, SetDefaultValues and SetValues assign through these setters, so defaults and
 * copies follow the same rules. The static ParameterNumber and MaxParameterSize members tie each
 * field to the parameter numbers in the config and macro strings and to its fixed width in the
 * command payload. GetEPACommandPayload and SetEPACommandPayload must keep the same field order
 * and widths, because the reader walks the payload by position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged through the PropertyChanged event, which the setters
    /// raise, including on reset and copy.
    /// </summary>
    public class CTIMP017Bma360_MicFILTER_4 : System.ComponentModel.INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// The struct is the single store for all ten values, and the properties, Equals, IsValid
        /// and the payload methods all read it. Sequential layout with Pack = 1 keeps the declared
        /// field order without alignment gaps if the struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Bma360_MicFILTER_4
        {
            public byte TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE;
            public string TIMP017Bma360_MicFILTER_4_FILTER_4_FCY;
            public string TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN;
            public string TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE;
            public string TIMP017Bma360_MicFILTER_4_FILTER_4_SFT;
            public string TIMP017Bma360_MicFILTER_4_FILTER_4_BW;
            public byte TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// This must stay a field and not become a property. The setters write its members in
        /// place, which C# allows only on a struct field; through a property they would change a
        /// copy, and the compiler rejects that.
        /// </summary>
        private STIMP017Bma360_MicFILTER_4 _TIMP017Bma360_MicFILTER_4;

        #endregion

        #region Property Information

        public byte TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE
        {
            get { return _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE; }
            // Every setter in this class takes the same steps: compare with the stored value,
            // clamp if numeric, validate, store only if valid, then notify. The notification fires
            // even when the value was equal or rejected, so a listener can get an event with no
            // change behind it.
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE)
                {
                    byte newValue = value;
                    // Out-of-range input is clamped, not rejected. Setting 200 gives newValue 11,
                    // which passes the check and is stored.
                    if (newValue > 11) newValue = 11;
                    if (newValue < 0) newValue = 0;
                    if (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_TYPE(newValue)) _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE = newValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE");
            }
        }

        public string TIMP017Bma360_MicFILTER_4_FILTER_4_FCY
        {
            get { return _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY; }
            set 
            {
                // Strings are neither clamped nor cut. A null value, or one longer than 10
                // characters such as an 11-character string, fails validation, FCY keeps its old
                // value, and the notification below still fires.
                if (value != _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY)
                {
                    string newValue = value;
                    if (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_FCY(newValue)) _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY = newValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicFILTER_4_FILTER_4_FCY");
            }
        }

        public string TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN
        {
            get { return _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN)
                {
                    string newValue = value;
                    // The 7-character limit here matches the 7 characters the command payload
                    // reserves for GAIN, so a stored value always fits its slot.
                    if (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_GAIN(newValue)) _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN = newValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN");
            }
        }

        public string TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE
        {
            get { return _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE)
                {
                    string newValue = value;
                    if (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE(newValue)) _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE = newValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE");
            }
        }

        public string TIMP017Bma360_MicFILTER_4_FILTER_4_SFT
        {
            get { return _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT)
                {
                    string newValue = value;
                    // Only up to 3 characters are kept, which matches SFT's 3-character slot in
                    // the payload. A longer value is dropped without any error.
                    if (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_SFT(newValue)) _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT = newValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicFILTER_4_FILTER_4_SFT");
            }
        }

        public string TIMP017Bma360_MicFILTER_4_FILTER_4_BW
        {
            get { return _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW)
                {
                    string newValue = value;
                    // BW follows the same reject-and-keep rule, with a limit of 7 characters.
                    if (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_BW(newValue)) _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW = newValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicFILTER_4_FILTER_4_BW");
            }
        }

        public byte TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE
        {
            get { return _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE)
                {
                    byte newValue = value;
                    // Setting 5 clamps to 2 and stores 2. The values 0, 1 and 2 are stored as
                    // given.
                    if (newValue > 2) newValue = 2;
                    if (newValue < 0) newValue = 0;
                    if (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE(newValue)) _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE = newValue;
                }

                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE");
            }
        }

        public UInt32 ID
        {
            get { return _TIMP017Bma360_MicFILTER_4.ID; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.ID)
                {
                    UInt32 newValue = value;
                    // Values above 4294967040 are lowered to it, so 4294967295 is stored as
                    // 4294967040, and IsValidID then accepts the clamped value.
                    if (newValue > 4294967040) newValue = 4294967040;
                    if (newValue < 0) newValue = 0;
                    if (IsValidID(newValue)) _TIMP017Bma360_MicFILTER_4.ID = newValue;
                }

                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        public string RmrLabel
        {
            get { return _TIMP017Bma360_MicFILTER_4.RmrLabel; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.RmrLabel)
                {
                    string newValue = value;
                    // A label that is null or longer than 255 characters is rejected, and the
                    // previous label stays.
                    if (IsValidRmrLabel(newValue)) _TIMP017Bma360_MicFILTER_4.RmrLabel = newValue;
                }

                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        public string RmrType
        {
            get { return _TIMP017Bma360_MicFILTER_4.RmrType; }
            set 
            {
                if (value != _TIMP017Bma360_MicFILTER_4.RmrType)
                {
                    string newValue = value;
                    // RmrType has the same 255-character limit and null rule as RmrLabel.
                    if (IsValidRmrType(newValue)) _TIMP017Bma360_MicFILTER_4.RmrType = newValue;
                }

                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The strings start out empty, so no field is null even before the virtual
        /// SetDefaultValues runs, in case an override does not assign them all. No outside caller
        /// can have subscribed yet, so the resets raise no visible events.
        /// </summary>
        public CTIMP017Bma360_MicFILTER_4()
        {
            _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW = string.Empty;
            _TIMP017Bma360_MicFILTER_4.RmrLabel = string.Empty;
            _TIMP017Bma360_MicFILTER_4.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Applies the defaults first, then copies each value through the setters, so the copy is
        /// clamped and validated again. A null argument throws NullReferenceException at the first
        /// property read.
        /// </summary>
        public CTIMP017Bma360_MicFILTER_4(CTIMP017Bma360_MicFILTER_4 timp017bma360_micfilter_4) : 
            this()
        {
            SetValues(timp017bma360_micfilter_4);
        }

        ~CTIMP017Bma360_MicFILTER_4()
        {
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Resets every property through its setter: TYPE, ENABLE and ID become 0, and the strings
        /// become empty. Each reset raises PropertyChanged while notifications are on. Because the
        /// method is virtual, the constructor calls a subclass override if there is one.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE = 0;
            TIMP017Bma360_MicFILTER_4_FILTER_4_FCY = "";
            TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN = "";
            TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE = "";
            TIMP017Bma360_MicFILTER_4_FILTER_4_SFT = "";
            TIMP017Bma360_MicFILTER_4_FILTER_4_BW = "";
            TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all ten values, including ID and the two Rmr fields, and raises one notification
        /// per property while notifications are on. Clamping and checks apply again, so an
        /// out-of-range value read from the source cannot be stored here.
        /// </summary>
        public void SetValues(CTIMP017Bma360_MicFILTER_4 timp017bma360_micfilter_4)
        {
            TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE = timp017bma360_micfilter_4.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE;
            TIMP017Bma360_MicFILTER_4_FILTER_4_FCY = timp017bma360_micfilter_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY;
            TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN = timp017bma360_micfilter_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN;
            TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE = timp017bma360_micfilter_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE;
            TIMP017Bma360_MicFILTER_4_FILTER_4_SFT = timp017bma360_micfilter_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT;
            TIMP017Bma360_MicFILTER_4_FILTER_4_BW = timp017bma360_micfilter_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW;
            TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE = timp017bma360_micfilter_4.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE;
            ID = timp017bma360_micfilter_4.ID;
            RmrLabel = timp017bma360_micfilter_4.RmrLabel;
            RmrType = timp017bma360_micfilter_4.RmrType;
        }

        /// <summary>
        /// Compares the ten backing fields directly rather than through the getters. Strings
        /// compare by value with ==, so two empty labels match, and an object of any other type
        /// gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CTIMP017Bma360_MicFILTER_4 &&
                this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE &&
                this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY &&
                this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN &&
                this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE &&
                this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT &&
                this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW &&
                this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE &&
                this._TIMP017Bma360_MicFILTER_4.ID ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.ID &&
                this._TIMP017Bma360_MicFILTER_4.RmrLabel ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.RmrLabel &&
                this._TIMP017Bma360_MicFILTER_4.RmrType ==
                    ((CTIMP017Bma360_MicFILTER_4)other)._TIMP017Bma360_MicFILTER_4.RmrType)
                    return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_TYPE(this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE) ||
                IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_FCY(this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY) ||
                IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_GAIN(this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN) ||
                IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE(this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE) ||
                IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_SFT(this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT) ||
                IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_BW(this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_BW) ||
                IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE(this._TIMP017Bma360_MicFILTER_4.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE) ||
                IsValidID(this._TIMP017Bma360_MicFILTER_4.ID) ||
                IsValidRmrLabel(this._TIMP017Bma360_MicFILTER_4.RmrLabel) ||
                IsValidRmrType(this._TIMP017Bma360_MicFILTER_4.RmrType)) ;
        }
        
        // Used to store unknown xml nodes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Each field has three static members. ParameterNumber is the index written by
        /// GetEPAConfigString and matched in GetEPAMacroString, MaxParameterSize is the field's
        /// width in the command payload and the sum, and PropertyID is a fixed number per field.
        /// </summary>
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return 1; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE_PropertyID { get { return 3906; } }

        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_FCY_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return 10; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_FCY_PropertyID { get { return 3907; } }

        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN_PropertyID { get { return 3908; } }

        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize { get { return 7; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE_PropertyID { get { return 3909; } }

        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_SFT_ParameterNumber { get { return 5; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_SFT_PropertyID { get { return 3910; } }

        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_BW_ParameterNumber { get { return 6; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_BW_PropertyID { get { return 3911; } }

        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
        public static UInt32 TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE_PropertyID { get { return 3912; } }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0. None of them is written as
        /// a config line or into the command payload, and ID's 0 adds nothing to
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
            
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion

        /// <summary>
        /// A single switch read by every setter and by OnPropertyChanged. Change it through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #region INotifyPropertyChanged 

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The delegate is copied to a local, so a handler removed on another thread between
            // the null check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                if (_SendNotification == true)
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Local Methods

        /// <summary>
        /// Accepts 0 through 11. Because the setter clamps first, any byte assigned through the
        /// property ends up valid.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_TYPE(byte timp017bma360_micfilter_4_filter_4_type)
        {
            bool isValid = true;
            if (timp017bma360_micfilter_4_filter_4_type < 0 || timp017bma360_micfilter_4_filter_4_type > 11)
                isValid = false;
            else if ((timp017bma360_micfilter_4_filter_4_type % 1 != 0) && (timp017bma360_micfilter_4_filter_4_type != 11))
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Null or more than 10 characters fails. The empty string passes, so the defaults are
        /// valid.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_FCY(string timp017bma360_micfilter_4_filter_4_fcy)
        {
            bool isValid = true;
            if (timp017bma360_micfilter_4_filter_4_fcy == null || timp017bma360_micfilter_4_filter_4_fcy.Length < 0 || timp017bma360_micfilter_4_filter_4_fcy.Length > 10)
                isValid = false;

            return isValid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_GAIN(string timp017bma360_micfilter_4_filter_4_gain)
        {
            bool isValid = true;
            if (timp017bma360_micfilter_4_filter_4_gain == null || timp017bma360_micfilter_4_filter_4_gain.Length < 0 || timp017bma360_micfilter_4_filter_4_gain.Length > 7)
                isValid = false;

            return isValid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE(string timp017bma360_micfilter_4_filter_4_slope)
        {
            bool isValid = true;
            if (timp017bma360_micfilter_4_filter_4_slope == null || timp017bma360_micfilter_4_filter_4_slope.Length < 0 || timp017bma360_micfilter_4_filter_4_slope.Length > 7)
                isValid = false;

            return isValid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_SFT(string timp017bma360_micfilter_4_filter_4_sft)
        {
            bool isValid = true;
            if (timp017bma360_micfilter_4_filter_4_sft == null || timp017bma360_micfilter_4_filter_4_sft.Length < 0 || timp017bma360_micfilter_4_filter_4_sft.Length > 3)
                isValid = false;

            return isValid;
        }

        protected bool IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_BW(string timp017bma360_micfilter_4_filter_4_bw)
        {
            bool isValid = true;
            if (timp017bma360_micfilter_4_filter_4_bw == null || timp017bma360_micfilter_4_filter_4_bw.Length < 0 || timp017bma360_micfilter_4_filter_4_bw.Length > 7)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2, the range the ENABLE setter clamps to.
        /// </summary>
        protected bool IsValidTIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE(byte timp017bma360_micfilter_4_filter_4_enable)
        {
            bool isValid = true;
            if (timp017bma360_micfilter_4_filter_4_enable < 0 || timp017bma360_micfilter_4_filter_4_enable > 2)
                isValid = false;
            else if ((timp017bma360_micfilter_4_filter_4_enable % 1 != 0) && (timp017bma360_micfilter_4_filter_4_enable != 2))
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
                isValid = false;
            else if ((id % 1 != 0) && (id != 4294967040))
                isValid = false;

            return isValid;
        }            
            
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                isValid = false;

            return isValid;
        }        
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                isValid = false;

            return isValid;
        }
        #endregion

        #region Local C1Packet Methods
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix "15,<ID>," and passes it on. With ID 7 and TYPE 3, the first line
            // appended is "15,7,15,1,3\r\n".
            var configBeginning = string.Format("{0},{1},", (ushort)15, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each parameter 1 to 7, in the form prefix, 15,
        /// parameter number, value. Text already in configString is kept, so several blocks can
        /// build one string. An empty string field gives a line that ends in a comma.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)1, this.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)2, this.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)3, this.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)4, this.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)5, this.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)6, this.TIMP017Bma360_MicFILTER_4_FILTER_4_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)7, this.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the config methods, this overwrites configString instead of appending. With
            // ID 7 the result is "15,7", with no trailing comma.
            configString = string.Format("{0},{1}", (ushort)15, this.ID);
        }
        
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a sub-block other than 15, or a parameter outside 1 to 7, returns
            // an empty string rather than the caller's old text.
            macrostring = string.Empty;

            switch (subBlockNumber)
            {
                case 15:
                    switch (parameterNumber)
                    {
                        case 1:
                            // For example, prefix "M" with TYPE 3 gives "M,3".
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE);	
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_4_FILTER_4_FCY);	
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN);	
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE);	
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_4_FILTER_4_SFT);	
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_4_FILTER_4_BW);	
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE);	
                            break;
                        default:
                            break;
                    } // END PARAMNUM SELECT
                    break;
                default:
                    break;
            } // END SUBBLOCK SELECT
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds up the fixed widths, 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, and returns the text
            // "43". Changing any MaxParameterSize changes this total as well as the payload
            // layout.
            UInt32 totalPayloadSize = 
                TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize + 
                TIMP017Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize + 
                TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize + 
                TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize + 
                TIMP017Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize + 
                TIMP017Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize + 
                TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize + 
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", totalPayloadSize);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it, so the caller can build one
        /// payload from several blocks. The numeric fields go through
        /// C1Packet.ConvertNumberToString with their maximum size, while the string fields are
        /// padded with NUL characters to their maximum size.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE, TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, this.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE.ToString().Length); // Uint8
            // The setter keeps FCY at 10 characters or fewer, and PadRight never shortens, so this
            // always adds exactly 10 characters and later fields keep fixed offsets.
            payload += this.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY.PadRight((int)TIMP017Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0'); // String 
            payload += this.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0'); // String 
            payload += this.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0'); // String 
            payload += this.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT.PadRight((int)TIMP017Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0'); // String 
            payload += this.TIMP017Bma360_MicFILTER_4_FILTER_4_BW.PadRight((int)TIMP017Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize, '\0'); // String 
            payload += C1Packet.ConvertNumberToString(this.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE, TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, this.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE.ToString().Length); // Uint8
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            Int32 index = 0;
            // Reads the fields in the order GetEPACommandPayload writes them. index is passed by
            // ref so the helper can move it past the number before the fixed-width strings are
            // read from there.
            this.TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize)); // Uint8
            // The widths 10, 7, 7, 3 and 7 are written out here and must match the
            // MaxParameterSize values. A payload too short for a Substring throws
            // ArgumentOutOfRangeException. Trim('\0') strips NUL padding at both ends, so "12"
            // followed by eight NULs becomes "12".
            this.TIMP017Bma360_MicFILTER_4_FILTER_4_FCY = payload.Substring(index, (10)).Trim('\0'); // String
            index += 10;
            this.TIMP017Bma360_MicFILTER_4_FILTER_4_GAIN = payload.Substring(index, (7)).Trim('\0'); // String
            index += 7;
            this.TIMP017Bma360_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(index, (7)).Trim('\0'); // String
            index += 7;
            this.TIMP017Bma360_MicFILTER_4_FILTER_4_SFT = payload.Substring(index, (3)).Trim('\0'); // String
            index += 3;
            this.TIMP017Bma360_MicFILTER_4_FILTER_4_BW = payload.Substring(index, (7)).Trim('\0'); // String
            index += 7;
            // The value goes through the ENABLE setter, so a decoded 5 is stored as 2.
            this.TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize)); // Uint8

        }

        #endregion
        
        /// <summary>
        /// Turning notifications off stops every setter from raising PropertyChanged, while values
        /// are still stored. Calling with no argument turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) 
        { 
            _SendNotification = send; 
        }

    } // END CLASS DEFINITION CTIMP017Bma360_MicFILTER_4
}
