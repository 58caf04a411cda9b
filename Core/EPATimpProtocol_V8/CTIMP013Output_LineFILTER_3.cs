/*
 * Holds a record of ten values (two bytes, five length-limited strings, a uint ID and two label
 * strings) in a private struct, and exposes each value through a property. Each setter clamps
 * numeric input, checks it with a per-field validator and then raises PropertyChanged. The values
 * are also moved as text: GetEPAConfigString writes one comma-separated line per parameter, and
 * GetEPAMacroString returns one chosen parameter. GetEPACommandPayload and SetEPACommandPayload
 * write and read a fixed-order payload, using C1Packet helpers for the two byte fields. The static
 * ParameterNumber and MaxParameterSize properties supply the numbering and widths that these text
 * forms use. SetSendNotification turns the change events off or back on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Schema; 
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged by raising PropertyChanged from every property setter. A
    /// setter raises it even when the assigned value equals the current one or fails validation, so
    /// subscribers can't take an event as proof that the value changed.
    /// </summary>
    public class CTIMP013Output_LineFILTER_3 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The single backing store for every public instance property. It is a struct, so Equals
        /// can compare its fields directly, and SetValues copies property by property rather than
        /// by sharing a reference.
        /// </summary>
        private STIMP013Output_LineFILTER_3 _TIMP013Output_LineFILTER_3;
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Gates change events. The setters check it before calling OnPropertyChanged, which checks
        /// it again. It starts true and changes only through SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Default constructor for the module description structure
        /// </summary>
        public CTIMP013Output_LineFILTER_3()
        {
            // The struct's string fields start as null, so they are set to empty here before
            // SetDefaultValues runs. This means no getter returns null even while the defaults are
            // being applied.
            _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP013Output_LineFILTER_3.RmrLabel = string.Empty;
            _TIMP013Output_LineFILTER_3.RmrType = string.Empty;
            // Assigns every default through the property setters, so clamping, validation and
            // notification all apply. SetDefaultValues is virtual, so an override in a derived
            // class runs here before that class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Parameterized constructor for the module description structure
        /// </summary>
        /// <param name="timp013output_linefilter_3"></param>
        public CTIMP013Output_LineFILTER_3(CTIMP013Output_LineFILTER_3 timp013output_linefilter_3) : this()
        {
            // Runs after this(), so the copy starts from the defaults and each source value then
            // passes through this instance's setters. A null argument throws
            // NullReferenceException on the first property read in SetValues.
            SetValues(timp013output_linefilter_3);
        }

        ~CTIMP013Output_LineFILTER_3()
        {
        }

        /// <summary>
        /// Structure used to store the module description variables
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Output_LineFILTER_3
        {
            /// <summary>
            /// Stored as a byte. The property setter clamps it to at most 11.
            /// </summary>
            public byte TIMP013Output_LineFILTER_3_FILTER_3_TYPE;
            /// <summary>
            /// The five string fields below have length limits of 10, 7, 7, 3 and 7 characters. The
            /// validators enforce these limits, and SetEPACommandPayload reads each field at
            /// exactly that width.
            /// </summary>
            public string TIMP013Output_LineFILTER_3_FILTER_3_FCY;
            public string TIMP013Output_LineFILTER_3_FILTER_3_GAIN;
            public string TIMP013Output_LineFILTER_3_FILTER_3_SLOPE;
            public string TIMP013Output_LineFILTER_3_FILTER_3_SFT;
            public string TIMP013Output_LineFILTER_3_FILTER_3_BW;
            /// <summary>
            /// Stored as a byte. The property setter clamps it to at most 2.
            /// </summary>
            public byte TIMP013Output_LineFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// Not part of the command payload. It appears only in the configuration prefix
            /// produced by GetEPAConfigString and GetEPAGroupConfigString.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public byte TIMP013Output_LineFILTER_3_FILTER_3_TYPE
        {
            get { return _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE; }
            set
            {
                // An equal value skips clamping and storing, but the notification below still
                // fires.
                if (value != _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE)
                {
                    byte temp = value;

                    // Values above 11 are clamped rather than rejected: assigning 200 stores 11.
                    if (temp > 11)
                    {
                        temp = 11;
                    }

                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    // The clamped value always lies between 0 and 11, so this check accepts it.
                    if (this.IsValidTIMP013Output_LineFILTER_3_FILTER_3_TYPE(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE = temp;
                    }
                }

                // Runs whether or not the value was stored, so subscribers are notified even when
                // nothing changed.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Output_LineFILTER_3_FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public string TIMP013Output_LineFILTER_3_FILTER_3_FCY
        {
            get { return _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY)
                {
                    string temp = value;

                    // A null string or one longer than 10 characters is rejected silently: the old
                    // value stays and the notification still fires. An empty string is accepted.
                    if (this.IsValidTIMP013Output_LineFILTER_3_FILTER_3_FCY(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Output_LineFILTER_3_FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public string TIMP013Output_LineFILTER_3_FILTER_3_GAIN
        {
            get { return _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN)
                {
                    string temp = value;

                    // Rejects null or strings longer than 7 characters, keeping the old value.
                    // Empty strings are accepted.
                    if (this.IsValidTIMP013Output_LineFILTER_3_FILTER_3_GAIN(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Output_LineFILTER_3_FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public string TIMP013Output_LineFILTER_3_FILTER_3_SLOPE
        {
            get { return _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE)
                {
                    string temp = value;

                    // Rejects null or strings longer than 7 characters, keeping the old value.
                    // Empty strings are accepted.
                    if (this.IsValidTIMP013Output_LineFILTER_3_FILTER_3_SLOPE(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Output_LineFILTER_3_FILTER_3_SLOPE");
                }
            }
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public string TIMP013Output_LineFILTER_3_FILTER_3_SFT
        {
            get { return _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT)
                {
                    string temp = value;

                    // Rejects null or strings longer than 3 characters, keeping the old value.
                    // Empty strings are accepted.
                    if (this.IsValidTIMP013Output_LineFILTER_3_FILTER_3_SFT(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Output_LineFILTER_3_FILTER_3_SFT");
                }
            }
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public string TIMP013Output_LineFILTER_3_FILTER_3_BW
        {
            get { return _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW)
                {
                    string temp = value;

                    // Rejects null or strings longer than 7 characters, keeping the old value.
                    // Empty strings are accepted.
                    if (this.IsValidTIMP013Output_LineFILTER_3_FILTER_3_BW(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Output_LineFILTER_3_FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public byte TIMP013Output_LineFILTER_3_FILTER_3_ENABLE
        {
            get { return _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE)
                {
                    byte temp = value;

                    // Values above 2 are clamped: assigning 5 stores 2.
                    if (temp > 2)
                    {
                        temp = 2;
                    }

                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    if (this.IsValidTIMP013Output_LineFILTER_3_FILTER_3_ENABLE(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP013Output_LineFILTER_3_FILTER_3_ENABLE");
                }
            }
        }



        /// <summary>
        /// Property accessors 
        /// </summary>
        public uint ID
        {
            get { return _TIMP013Output_LineFILTER_3.ID; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.ID)
                {
                    uint temp = value;

                    // Values above 4294967040 are clamped to that limit. For example,
                    // uint.MaxValue (4294967295) is stored as 4294967040.
                    if (temp > 4294967040)
                    {
                        temp = 4294967040;
                    }

                    if (temp < 0)
                    {
                        temp = 0;
                    }

                    if (this.IsValidID(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.ID = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }





        /// <summary>
        /// Property accessors 
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013Output_LineFILTER_3.RmrLabel; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.RmrLabel)
                {
                    string temp = value;

                    // Rejects null or labels longer than 255 characters, keeping the old value.
                    if (this.IsValidRmrLabel(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.RmrLabel = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Property accessors 
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013Output_LineFILTER_3.RmrType; }
            set
            {
                if (value != _TIMP013Output_LineFILTER_3.RmrType)
                {
                    string temp = value;

                    // Rejects null or strings longer than 255 characters, keeping the old value.
                    if (this.IsValidRmrType(temp) == true)
                    {
                        _TIMP013Output_LineFILTER_3.RmrType = temp;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Parameter property accessors
        /// </summary>
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_TYPE_ParameterNumber
        {
            // Parameter numbers 1 through 7 are the same numbers that GetEPAConfigString writes
            // and that GetEPAMacroString's switch selects on.
            get { return 1; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize
        {
            // The width given to C1Packet when the byte is written to or read from the command
            // payload.
            get { return 3; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_TYPE_PropertyID
        {
            get { return 343; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize
        {
            // Matches the 10-character Substring in SetEPACommandPayload and the 10-character
            // limit in the FCY validator.
            get { return 10; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_FCY_PropertyID
        {
            get { return 344; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize
        {
            // Matches the 7-character read in SetEPACommandPayload and the GAIN validator's limit.
            get { return 7; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_GAIN_PropertyID
        {
            get { return 345; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize
        {
            // Matches the 7-character read in SetEPACommandPayload and the SLOPE validator's
            // limit.
            get { return 7; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_SLOPE_PropertyID
        {
            get { return 346; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize
        {
            // Matches the 3-character read in SetEPACommandPayload and the SFT validator's limit.
            get { return 3; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_SFT_PropertyID
        {
            get { return 347; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize
        {
            // Matches the 7-character read in SetEPACommandPayload and the BW validator's limit.
            get { return 7; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_BW_PropertyID
        {
            get { return 348; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize
        {
            // The width passed to C1Packet for the ENABLE field when the payload is written or
            // read.
            get { return 6; }
        }
        public static uint TIMP013Output_LineFILTER_3_FILTER_3_ENABLE_PropertyID
        {
            get { return 349; }
        }
        public static uint ID_ParameterNumber
        {
            // ID, RmrLabel and RmrType all report parameter number 0 and size 0. They are not
            // written to or read from the command payload, and ID's zero size adds nothing to
            // GetEPAPayloadLength.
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
        /// <summary>
        /// Sets the default values for all the module description variables
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so every assignment raises PropertyChanged
            // when notifications are on and a handler is attached.
            this.TIMP013Output_LineFILTER_3_FILTER_3_TYPE = 0;
            this.TIMP013Output_LineFILTER_3_FILTER_3_FCY = "";
            this.TIMP013Output_LineFILTER_3_FILTER_3_GAIN = "";
            this.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE = "";
            this.TIMP013Output_LineFILTER_3_FILTER_3_SFT = "";
            this.TIMP013Output_LineFILTER_3_FILTER_3_BW = "";
            this.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE = 0;
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";

        }
        /// <summary>
        /// Recreates a copy of all the variables in the structure from another instance of the structure
        /// </summary>
        /// <param name="timp013output_linefilter_3"></param>
        public void SetValues(CTIMP013Output_LineFILTER_3 timp013output_linefilter_3)
        {
            // Copies through the setters, not through the struct. Each value is re-clamped and
            // re-validated, and a change event is raised per property. A source value this class's
            // validators would reject leaves the current value in place.
            this.TIMP013Output_LineFILTER_3_FILTER_3_TYPE = timp013output_linefilter_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE;
            this.TIMP013Output_LineFILTER_3_FILTER_3_FCY = timp013output_linefilter_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY;
            this.TIMP013Output_LineFILTER_3_FILTER_3_GAIN = timp013output_linefilter_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN;
            this.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE = timp013output_linefilter_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE;
            this.TIMP013Output_LineFILTER_3_FILTER_3_SFT = timp013output_linefilter_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT;
            this.TIMP013Output_LineFILTER_3_FILTER_3_BW = timp013output_linefilter_3.TIMP013Output_LineFILTER_3_FILTER_3_BW;
            this.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE = timp013output_linefilter_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE;
            this.ID = timp013output_linefilter_3.ID;
            this.RmrLabel = timp013output_linefilter_3.RmrLabel;
            this.RmrType = timp013output_linefilter_3.RmrType;

        }

        /// <summary>
        /// Override of the Equals object method
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Compares the backing struct fields of both objects, including ID and both labels.
            // Strings are compared by content through the string == operator. A null or
            // differently typed argument fails the is test, which returns false before any cast.
            return ((other is CTIMP013Output_LineFILTER_3) &&
                    (this._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE) &&
                    (this._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY) &&
                    (this._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN) &&
                    (this._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE) &&
                    (this._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT) &&
                    (this._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW) &&
                    (this._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE) &&
                    (this._TIMP013Output_LineFILTER_3.ID == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.ID) &&
                    (this._TIMP013Output_LineFILTER_3.RmrLabel == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.RmrLabel) &&
                    (this._TIMP013Output_LineFILTER_3.RmrType == ((CTIMP013Output_LineFILTER_3)other)._TIMP013Output_LineFILTER_3.RmrType));
        }

        /// <summary>
        /// Override of the GetHashCode method
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns if the structure is valid as defined by the IsValid methods of 
        /// the individual variables
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // Joins the per-field validators with ||. The result is true as soon as one field
            // passes, and the remaining validators are not evaluated.
            return IsValidTIMP013Output_LineFILTER_3_FILTER_3_TYPE(_TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_TYPE) ||
                    IsValidTIMP013Output_LineFILTER_3_FILTER_3_FCY(_TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_FCY) ||
                    IsValidTIMP013Output_LineFILTER_3_FILTER_3_GAIN(_TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_GAIN) ||
                    IsValidTIMP013Output_LineFILTER_3_FILTER_3_SLOPE(_TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE) ||
                    IsValidTIMP013Output_LineFILTER_3_FILTER_3_SFT(_TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_SFT) ||
                    IsValidTIMP013Output_LineFILTER_3_FILTER_3_BW(_TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_BW) ||
                    IsValidTIMP013Output_LineFILTER_3_FILTER_3_ENABLE(_TIMP013Output_LineFILTER_3.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE) ||
                    IsValidID(_TIMP013Output_LineFILTER_3.ID) ||
                    IsValidRmrLabel(_TIMP013Output_LineFILTER_3.RmrLabel) ||
                    IsValidRmrType(_TIMP013Output_LineFILTER_3.RmrType);
        }

        /// <summary>
        /// Builds the prefix "4,&lt;ID&gt;," and hands it to the overload below. For example, ID 12
        /// gives "4,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven lines to the existing configString instead of replacing it. Each line has
        /// the form prefix + "4,&lt;n&gt;,&lt;value&gt;\r\n", where n runs from 1 to 7. With prefix
        /// "4,12," and a TYPE of 3, the first line is "4,12,4,1,3\r\n". A null configString is
        /// treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)4,
                (ushort)1,
                TIMP013Output_LineFILTER_3_FILTER_3_TYPE));
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)4,
                (ushort)2,
                TIMP013Output_LineFILTER_3_FILTER_3_FCY));
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)4,
                (ushort)3,
                TIMP013Output_LineFILTER_3_FILTER_3_GAIN));
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)4,
                (ushort)4,
                TIMP013Output_LineFILTER_3_FILTER_3_SLOPE));
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)4,
                (ushort)5,
                TIMP013Output_LineFILTER_3_FILTER_3_SFT));
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)4,
                (ushort)6,
                TIMP013Output_LineFILTER_3_FILTER_3_BW));
            // ENABLE is the seventh and last line. ID, RmrLabel and RmrType are never written as
            // parameter lines.
            configString = configString + (string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)4,
                (ushort)7,
                TIMP013Output_LineFILTER_3_FILTER_3_ENABLE));

        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending, and has no trailing comma. For example,
            // ID 12 gives "4,12".
            configString = string.Format("{0},{1}", (ushort)4, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any block number other than 4 and any parameter number outside 1–7
            // leaves an empty string.
            macrostring = string.Empty;
            string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The result is the prefix, a comma and the value's text. For example,
                        // prefix "M" with parameter 2 and FCY "1000" gives "M,1000".
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_3_FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_3_FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_3_FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_3_FILTER_3_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_3_FILTER_3_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_3_FILTER_3_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Output_LineFILTER_3_FILTER_3_ENABLE);
                        break;

                    default:
                        break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the static widths 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43 and returns the total as
            // text. It does not depend on the current values.
            uint length = TIMP013Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP013Output_LineFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP013Output_LineFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP013Output_LineFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP013Output_LineFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP013Output_LineFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP013Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the incoming payload in the same order SetEPACommandPayload reads it:
            // TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE. C1Packet.ConvertNumberToString receives the
            // value, its maximum width and the length of the value's decimal text.
            payload = payload + C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_3_FILTER_3_TYPE, TIMP013Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP013Output_LineFILTER_3_FILTER_3_TYPE.ToString().Length);
            // The string fields are appended as currently stored. Their validators keep each one
            // at or below its width from the static properties.
            payload = payload + TIMP013Output_LineFILTER_3_FILTER_3_FCY;
            payload = payload + TIMP013Output_LineFILTER_3_FILTER_3_GAIN;
            payload = payload + TIMP013Output_LineFILTER_3_FILTER_3_SLOPE;
            payload = payload + TIMP013Output_LineFILTER_3_FILTER_3_SFT;
            payload = payload + TIMP013Output_LineFILTER_3_FILTER_3_BW;
            payload = payload + C1Packet.ConvertNumberToString(TIMP013Output_LineFILTER_3_FILTER_3_ENABLE, TIMP013Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP013Output_LineFILTER_3_FILTER_3_ENABLE.ToString().Length);

        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Tracks the read position. It is passed by ref so that C1Packet.ConvertStringToNumber
            // can move it past the numeric field it reads.
            int payloadIndex = 0;
            this.TIMP013Output_LineFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Output_LineFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Each string field is a fixed-width slice with '\0' characters trimmed from both
            // ends. If TYPE leaves the index at p, the slices are FCY p..p+9, GAIN p+10..p+16,
            // SLOPE p+17..p+23, SFT p+24..p+26 and BW p+27..p+33. ENABLE then starts at p+34. A
            // payload too short for any slice makes Substring throw ArgumentOutOfRangeException.
            this.TIMP013Output_LineFILTER_3_FILTER_3_FCY = payload.Substring(payloadIndex, 10).Trim('\0');
            payloadIndex += 10;
            this.TIMP013Output_LineFILTER_3_FILTER_3_GAIN = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex += 7;
            this.TIMP013Output_LineFILTER_3_FILTER_3_SLOPE = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex += 7;
            this.TIMP013Output_LineFILTER_3_FILTER_3_SFT = payload.Substring(payloadIndex, 3).Trim('\0');
            payloadIndex += 3;
            this.TIMP013Output_LineFILTER_3_FILTER_3_BW = payload.Substring(payloadIndex, 7).Trim('\0');
            payloadIndex += 7;
            // Every value here is assigned through its setter, so clamping, validation and change
            // events apply to parsed data just as to direct assignments.
            this.TIMP013Output_LineFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Output_LineFILTER_3_FILTER_3_ENABLE_MaxParameterSize));

        }


        /// <summary>
        /// Called with no argument, it turns notifications back on. While the flag is false,
        /// setters still store values but raise no PropertyChanged events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        /// <summary>
        /// Property validation methods
        /// </summary>
        /// <param name="timp013output_linefilter_3_filter_3_type"></param>
        /// <returns></returns>
        protected bool IsValidTIMP013Output_LineFILTER_3_FILTER_3_TYPE(byte timp013output_linefilter_3_filter_3_type)
        {
            bool isValid = true;
            // Accepts 0 through 11. Because the TYPE setter clamps first, every value it passes
            // here already lies in that range.
            if (timp013output_linefilter_3_filter_3_type < 0 || timp013output_linefilter_3_filter_3_type > 11)
            {
                isValid = false;
            }
            else if (timp013output_linefilter_3_filter_3_type % 1 != 0 && timp013output_linefilter_3_filter_3_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Output_LineFILTER_3_FILTER_3_FCY(string timp013output_linefilter_3_filter_3_fcy)
        {
            bool isValid = true;
            // Rejects null and strings longer than 10 characters. An empty string passes.
            if (timp013output_linefilter_3_filter_3_fcy == null || timp013output_linefilter_3_filter_3_fcy.Length < 0 || timp013output_linefilter_3_filter_3_fcy.Length > 10)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Output_LineFILTER_3_FILTER_3_GAIN(string timp013output_linefilter_3_filter_3_gain)
        {
            bool isValid = true;
            if (timp013output_linefilter_3_filter_3_gain == null || timp013output_linefilter_3_filter_3_gain.Length < 0 || timp013output_linefilter_3_filter_3_gain.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Output_LineFILTER_3_FILTER_3_SLOPE(string timp013output_linefilter_3_filter_3_slope)
        {
            bool isValid = true;
            if (timp013output_linefilter_3_filter_3_slope == null || timp013output_linefilter_3_filter_3_slope.Length < 0 || timp013output_linefilter_3_filter_3_slope.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Output_LineFILTER_3_FILTER_3_SFT(string timp013output_linefilter_3_filter_3_sft)
        {
            bool isValid = true;
            if (timp013output_linefilter_3_filter_3_sft == null || timp013output_linefilter_3_filter_3_sft.Length < 0 || timp013output_linefilter_3_filter_3_sft.Length > 3)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Output_LineFILTER_3_FILTER_3_BW(string timp013output_linefilter_3_filter_3_bw)
        {
            bool isValid = true;
            if (timp013output_linefilter_3_filter_3_bw == null || timp013output_linefilter_3_filter_3_bw.Length < 0 || timp013output_linefilter_3_filter_3_bw.Length > 7)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Output_LineFILTER_3_FILTER_3_ENABLE(byte timp013output_linefilter_3_filter_3_enable)
        {
            bool isValid = true;
            // Accepts 0 through 2, the same range the ENABLE setter clamps to.
            if (timp013output_linefilter_3_filter_3_enable < 0 || timp013output_linefilter_3_filter_3_enable > 2)
            {
                isValid = false;
            }
            else if (timp013output_linefilter_3_filter_3_enable % 1 != 0 && timp013output_linefilter_3_filter_3_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Accepts any uint up to 4294967040, which matches the clamp in the ID setter.
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            // Rejects null and labels longer than 255 characters. An empty string passes.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Property change notification method
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled. The
            // setters check the same flag before calling here.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }


    }

}
