/*
 * Holds the settings for one processing block and turns them into comma-separated EPA strings. The
 * block's own ID and two text fields sit in a private struct, next to 36 child objects: level,
 * delay, compressor, fifteen filters, an init node, sixteen numbered nodes and a final FBE object.
 * Setters clamp or validate a value before storing it. They raise PropertyChanged only while the
 * _SendNotification flag is on, and SetSendNotification pushes that flag down to every child.
 * Config output builds the prefix "9,<ID>," and hands it to each child in a fixed order, while a
 * macro request is routed to a single child by its sub-block number.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Only the three scalar properties ID, RmrLabel and RmrType raise this class's PropertyChanged
    /// event. Replacing or changing a child object raises nothing here, so a listener on this
    /// object does not hear about changes made inside a child.
    /// </summary>
    public class CTIMP017Processing : INotifyPropertyChanged
    {
        #region Definitions
        /// <summary>
        /// The layout attribute fixes the fields in declaration order with 1-byte packing and
        /// platform-chosen character handling. All code in this class reaches the fields only
        /// through the properties, Equals and IsValid.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017Processing
        {
            /// <summary>
            /// Kept by the ID setter in the range 0 to 0xFFFFFF00, with larger inputs clamped down
            /// to that ceiling.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Null in a fresh struct until the constructor sets it to an empty string. After that,
            /// the setter accepts only non-null strings of at most 255 characters.
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// Same rules as RmrLabel: it starts out empty and the setter takes only non-null
            /// strings of up to 255 characters.
            /// </summary>
            public string RmrType;
        };

        #endregion
        #region Variables
        /// <summary>
        /// Value-type field, so the property setters write into this field in place. Equals reads
        /// the other instance's struct fields directly instead of going through its properties.
        /// </summary>
        private STIMP017Processing _TIMP017Processing;

        /// <summary>
        /// Each of the 36 child fields is created with its parameterless constructor when the
        /// object is built, then reset and given ID 1 by SetDefaultValues. SetValues replaces these
        /// references. Equals, the EPA methods and SetSendNotification all walk them in this same
        /// declaration order.
        /// </summary>
        private CTIMP017ProcessingLEVEL _TIMP017ProcessingLEVEL = new CTIMP017ProcessingLEVEL();
        private CTIMP017ProcessingDELAY _TIMP017ProcessingDELAY = new CTIMP017ProcessingDELAY();
        private CTIMP017ProcessingCOMPRESSOR _TIMP017ProcessingCOMPRESSOR = new CTIMP017ProcessingCOMPRESSOR();
        /// <summary>
        /// FILTER_1 to FILTER_15 answer to sub-block numbers 4 to 18 in GetEPAMacroString, one
        /// number each in sequence.
        /// </summary>
        private CTIMP017ProcessingFILTER_1 _TIMP017ProcessingFILTER_1 = new CTIMP017ProcessingFILTER_1();
        private CTIMP017ProcessingFILTER_2 _TIMP017ProcessingFILTER_2 = new CTIMP017ProcessingFILTER_2();
        private CTIMP017ProcessingFILTER_3 _TIMP017ProcessingFILTER_3 = new CTIMP017ProcessingFILTER_3();
        private CTIMP017ProcessingFILTER_4 _TIMP017ProcessingFILTER_4 = new CTIMP017ProcessingFILTER_4();
        private CTIMP017ProcessingFILTER_5 _TIMP017ProcessingFILTER_5 = new CTIMP017ProcessingFILTER_5();
        private CTIMP017ProcessingFILTER_6 _TIMP017ProcessingFILTER_6 = new CTIMP017ProcessingFILTER_6();
        private CTIMP017ProcessingFILTER_7 _TIMP017ProcessingFILTER_7 = new CTIMP017ProcessingFILTER_7();
        private CTIMP017ProcessingFILTER_8 _TIMP017ProcessingFILTER_8 = new CTIMP017ProcessingFILTER_8();
        private CTIMP017ProcessingFILTER_9 _TIMP017ProcessingFILTER_9 = new CTIMP017ProcessingFILTER_9();
        private CTIMP017ProcessingFILTER_10 _TIMP017ProcessingFILTER_10 = new CTIMP017ProcessingFILTER_10();
        private CTIMP017ProcessingFILTER_11 _TIMP017ProcessingFILTER_11 = new CTIMP017ProcessingFILTER_11();
        private CTIMP017ProcessingFILTER_12 _TIMP017ProcessingFILTER_12 = new CTIMP017ProcessingFILTER_12();
        private CTIMP017ProcessingFILTER_13 _TIMP017ProcessingFILTER_13 = new CTIMP017ProcessingFILTER_13();
        private CTIMP017ProcessingFILTER_14 _TIMP017ProcessingFILTER_14 = new CTIMP017ProcessingFILTER_14();
        private CTIMP017ProcessingFILTER_15 _TIMP017ProcessingFILTER_15 = new CTIMP017ProcessingFILTER_15();
        /// <summary>
        /// FBE_INIT answers to sub-block number 20, and NODE_1 to NODE_16 below answer to 21 to 36.
        /// </summary>
        private CTIMP017ProcessingFBE_INIT _TIMP017ProcessingFBE_INIT = new CTIMP017ProcessingFBE_INIT();
        private CTIMP017ProcessingFBE_NODE_1 _TIMP017ProcessingFBE_NODE_1 = new CTIMP017ProcessingFBE_NODE_1();
        private CTIMP017ProcessingFBE_NODE_2 _TIMP017ProcessingFBE_NODE_2 = new CTIMP017ProcessingFBE_NODE_2();
        private CTIMP017ProcessingFBE_NODE_3 _TIMP017ProcessingFBE_NODE_3 = new CTIMP017ProcessingFBE_NODE_3();
        private CTIMP017ProcessingFBE_NODE_4 _TIMP017ProcessingFBE_NODE_4 = new CTIMP017ProcessingFBE_NODE_4();
        private CTIMP017ProcessingFBE_NODE_5 _TIMP017ProcessingFBE_NODE_5 = new CTIMP017ProcessingFBE_NODE_5();
        private CTIMP017ProcessingFBE_NODE_6 _TIMP017ProcessingFBE_NODE_6 = new CTIMP017ProcessingFBE_NODE_6();
        private CTIMP017ProcessingFBE_NODE_7 _TIMP017ProcessingFBE_NODE_7 = new CTIMP017ProcessingFBE_NODE_7();
        private CTIMP017ProcessingFBE_NODE_8 _TIMP017ProcessingFBE_NODE_8 = new CTIMP017ProcessingFBE_NODE_8();
        private CTIMP017ProcessingFBE_NODE_9 _TIMP017ProcessingFBE_NODE_9 = new CTIMP017ProcessingFBE_NODE_9();
        private CTIMP017ProcessingFBE_NODE_10 _TIMP017ProcessingFBE_NODE_10 = new CTIMP017ProcessingFBE_NODE_10();
        private CTIMP017ProcessingFBE_NODE_11 _TIMP017ProcessingFBE_NODE_11 = new CTIMP017ProcessingFBE_NODE_11();
        private CTIMP017ProcessingFBE_NODE_12 _TIMP017ProcessingFBE_NODE_12 = new CTIMP017ProcessingFBE_NODE_12();
        private CTIMP017ProcessingFBE_NODE_13 _TIMP017ProcessingFBE_NODE_13 = new CTIMP017ProcessingFBE_NODE_13();
        private CTIMP017ProcessingFBE_NODE_14 _TIMP017ProcessingFBE_NODE_14 = new CTIMP017ProcessingFBE_NODE_14();
        private CTIMP017ProcessingFBE_NODE_15 _TIMP017ProcessingFBE_NODE_15 = new CTIMP017ProcessingFBE_NODE_15();
        private CTIMP017ProcessingFBE_NODE_16 _TIMP017ProcessingFBE_NODE_16 = new CTIMP017ProcessingFBE_NODE_16();
        /// <summary>
        /// Always handled last in every walk over the children. It answers to sub-block number 37
        /// in GetEPAMacroString.
        /// </summary>
        private CTIMP017ProcessingFBE _TIMP017ProcessingFBE = new CTIMP017ProcessingFBE();

        /// <summary>
        /// These lists start empty. Neither Equals, SetValues nor SetDefaultValues reads or writes
        /// them, so an object made by the copy constructor begins with empty lists whatever the
        /// source held.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates the property-change events. It is checked both in each setter and again in
        /// OnPropertyChanged, so clearing it through SetSendNotification silences this object and
        /// all its children together.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
        #region NotifyProperty
        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name, but only when at least one handler
        /// is attached and _SendNotification is true. Otherwise it does nothing and throws nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local makes the null check and the call use the same
            // handler list, even if another thread unsubscribes between the two.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                // Repeats the setters' own check, so a derived class that calls OnPropertyChanged
                // directly is still silenced while notifications are off.
                if (_SendNotification)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        #endregion
        #region Constructor and Destructor
        /// <summary>
        /// Builds an instance with default values: ID 0, empty strings, and every child reset with
        /// its ID set to 1.
        /// </summary>
        public CTIMP017Processing()
            : base()
        {
            // The struct's string fields start as null. Setting them to empty here means the
            // getters never return null, even before the virtual SetDefaultValues below runs or if
            // an override skips those fields.
            _TIMP017Processing.RmrLabel = string.Empty;
            _TIMP017Processing.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs from this point
            // in the constructor.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first, then copies the source's values over the
        /// defaults. A null argument throws a NullReferenceException at the first member access
        /// inside SetValues.
        /// </summary>
        public CTIMP017Processing(CTIMP017Processing timp017processing)
            : this()
        {
            SetValues(timp017processing);
        }

        ~CTIMP017Processing()
        {
        }

        #endregion
        #region Properties
        /// <summary>
        /// Reads straight from the struct. Writing clamps the value, validates it and then
        /// notifies.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017Processing.ID;
            }
            set
            {
                // An equal value skips the store entirely, but the notification below still fires.
                if (value != _TIMP017Processing.ID)
                {
                    UInt32 v = value;

			        // Clamps anything above the ceiling, so setting 0xFFFFFFFF stores 0xFFFFFF00,
			        // while 0 or 0xFFFFFF00 pass through unchanged.
			        if (v > 0xFFFFFF00) v = 0xFFFFFF00;
			        if (v < 0x00000000) v = 0x00000000;
    

                    // After clamping, the value already lies inside the range that IsValidID
                    // accepts, so the store goes ahead for any input that differs from the current
                    // value.
                    if (IsValidID(v))
                    {
                        _TIMP017Processing.ID = v;
                    }
                }

                // Raised on every assignment while notifications are on, even when the value was
                // equal to the current one or was rejected.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Text value of up to 255 characters. An invalid value is ignored silently and the old
        /// value is kept.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Processing.RmrLabel;
            }
            set
            {
                // C# string inequality compares the characters, so assigning an equal string built
                // separately skips the store.
                if (value != _TIMP017Processing.RmrLabel)
                {
                    string v = value;

                    // Null or anything longer than 255 characters fails here: a 256-character
                    // string is dropped and the previous label stays. An empty string is accepted.
                    if (IsValidRmrLabel(v))
                    {
                        _TIMP017Processing.RmrLabel = v;
                    }
                }

                // Fires even when the value was rejected, so a listener cannot tell from the event
                // alone that the value changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as RmrLabel, using IsValidRmrType. Null or over-long input is
        /// ignored, and notification still fires whenever it is enabled.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Processing.RmrType;
            }
            set
            {
                if (value != _TIMP017Processing.RmrType)
                {
                    string v = value;

                    if (IsValidRmrType(v))
                    {
                        _TIMP017Processing.RmrType = v;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The child property setters store the given reference as it is, with no null check and no
        /// event. Handlers attached to the replaced child stay on that old object, and a null
        /// stored here makes the later walks over the children throw.
        /// </summary>
        public CTIMP017ProcessingLEVEL TIMP017ProcessingLEVEL
        {
            get
            {
                return _TIMP017ProcessingLEVEL;
            }
            set
            {
                _TIMP017ProcessingLEVEL = value;
            }
        }

        /// <summary>
        /// Same pattern as the LEVEL property: it returns the held DELAY object and replaces the
        /// reference without notifying anyone.
        /// </summary>
        public CTIMP017ProcessingDELAY TIMP017ProcessingDELAY
        {
            get
            {
                return _TIMP017ProcessingDELAY;
            }
            set
            {
                _TIMP017ProcessingDELAY = value;
            }
        }

        /// <summary>
        /// Returns or replaces the compressor child. Its sub-block number in GetEPAMacroString is
        /// 3.
        /// </summary>
        public CTIMP017ProcessingCOMPRESSOR TIMP017ProcessingCOMPRESSOR
        {
            get
            {
                return _TIMP017ProcessingCOMPRESSOR;
            }
            set
            {
                _TIMP017ProcessingCOMPRESSOR = value;
            }
        }

        /// <summary>
        /// FILTER_1 to FILTER_15 share the same plain get and set with no validation. Each answers
        /// to one sub-block number from 4 to 18.
        /// </summary>
        public CTIMP017ProcessingFILTER_1 TIMP017ProcessingFILTER_1
        {
            get
            {
                return _TIMP017ProcessingFILTER_1;
            }
            set
            {
                _TIMP017ProcessingFILTER_1 = value;
            }
        }

        public CTIMP017ProcessingFILTER_2 TIMP017ProcessingFILTER_2
        {
            get
            {
                return _TIMP017ProcessingFILTER_2;
            }
            set
            {
                _TIMP017ProcessingFILTER_2 = value;
            }
        }

        public CTIMP017ProcessingFILTER_3 TIMP017ProcessingFILTER_3
        {
            get
            {
                return _TIMP017ProcessingFILTER_3;
            }
            set
            {
                _TIMP017ProcessingFILTER_3 = value;
            }
        }

        public CTIMP017ProcessingFILTER_4 TIMP017ProcessingFILTER_4
        {
            get
            {
                return _TIMP017ProcessingFILTER_4;
            }
            set
            {
                _TIMP017ProcessingFILTER_4 = value;
            }
        }

        public CTIMP017ProcessingFILTER_5 TIMP017ProcessingFILTER_5
        {
            get
            {
                return _TIMP017ProcessingFILTER_5;
            }
            set
            {
                _TIMP017ProcessingFILTER_5 = value;
            }
        }

        public CTIMP017ProcessingFILTER_6 TIMP017ProcessingFILTER_6
        {
            get
            {
                return _TIMP017ProcessingFILTER_6;
            }
            set
            {
                _TIMP017ProcessingFILTER_6 = value;
            }
        }

        public CTIMP017ProcessingFILTER_7 TIMP017ProcessingFILTER_7
        {
            get
            {
                return _TIMP017ProcessingFILTER_7;
            }
            set
            {
                _TIMP017ProcessingFILTER_7 = value;
            }
        }

        public CTIMP017ProcessingFILTER_8 TIMP017ProcessingFILTER_8
        {
            get
            {
                return _TIMP017ProcessingFILTER_8;
            }
            set
            {
                _TIMP017ProcessingFILTER_8 = value;
            }
        }

        public CTIMP017ProcessingFILTER_9 TIMP017ProcessingFILTER_9
        {
            get
            {
                return _TIMP017ProcessingFILTER_9;
            }
            set
            {
                _TIMP017ProcessingFILTER_9 = value;
            }
        }

        public CTIMP017ProcessingFILTER_10 TIMP017ProcessingFILTER_10
        {
            get
            {
                return _TIMP017ProcessingFILTER_10;
            }
            set
            {
                _TIMP017ProcessingFILTER_10 = value;
            }
        }

        public CTIMP017ProcessingFILTER_11 TIMP017ProcessingFILTER_11
        {
            get
            {
                return _TIMP017ProcessingFILTER_11;
            }
            set
            {
                _TIMP017ProcessingFILTER_11 = value;
            }
        }

        public CTIMP017ProcessingFILTER_12 TIMP017ProcessingFILTER_12
        {
            get
            {
                return _TIMP017ProcessingFILTER_12;
            }
            set
            {
                _TIMP017ProcessingFILTER_12 = value;
            }
        }

        public CTIMP017ProcessingFILTER_13 TIMP017ProcessingFILTER_13
        {
            get
            {
                return _TIMP017ProcessingFILTER_13;
            }
            set
            {
                _TIMP017ProcessingFILTER_13 = value;
            }
        }

        public CTIMP017ProcessingFILTER_14 TIMP017ProcessingFILTER_14
        {
            get
            {
                return _TIMP017ProcessingFILTER_14;
            }
            set
            {
                _TIMP017ProcessingFILTER_14 = value;
            }
        }

        public CTIMP017ProcessingFILTER_15 TIMP017ProcessingFILTER_15
        {
            get
            {
                return _TIMP017ProcessingFILTER_15;
            }
            set
            {
                _TIMP017ProcessingFILTER_15 = value;
            }
        }

        /// <summary>
        /// Returns or replaces the init node child, which answers to sub-block 20 in
        /// GetEPAMacroString.
        /// </summary>
        public CTIMP017ProcessingFBE_INIT TIMP017ProcessingFBE_INIT
        {
            get
            {
                return _TIMP017ProcessingFBE_INIT;
            }
            set
            {
                _TIMP017ProcessingFBE_INIT = value;
            }
        }

        /// <summary>
        /// NODE_1 to NODE_16 use the same plain accessor pattern and map to sub-block numbers 21 to
        /// 36.
        /// </summary>
        public CTIMP017ProcessingFBE_NODE_1 TIMP017ProcessingFBE_NODE_1
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_1;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_1 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_2 TIMP017ProcessingFBE_NODE_2
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_2;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_2 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_3 TIMP017ProcessingFBE_NODE_3
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_3;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_3 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_4 TIMP017ProcessingFBE_NODE_4
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_4;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_4 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_5 TIMP017ProcessingFBE_NODE_5
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_5;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_5 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_6 TIMP017ProcessingFBE_NODE_6
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_6;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_6 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_7 TIMP017ProcessingFBE_NODE_7
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_7;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_7 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_8 TIMP017ProcessingFBE_NODE_8
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_8;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_8 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_9 TIMP017ProcessingFBE_NODE_9
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_9;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_9 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_10 TIMP017ProcessingFBE_NODE_10
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_10;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_10 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_11 TIMP017ProcessingFBE_NODE_11
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_11;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_11 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_12 TIMP017ProcessingFBE_NODE_12
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_12;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_12 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_13 TIMP017ProcessingFBE_NODE_13
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_13;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_13 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_14 TIMP017ProcessingFBE_NODE_14
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_14;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_14 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_15 TIMP017ProcessingFBE_NODE_15
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_15;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_15 = value;
            }
        }

        public CTIMP017ProcessingFBE_NODE_16 TIMP017ProcessingFBE_NODE_16
        {
            get
            {
                return _TIMP017ProcessingFBE_NODE_16;
            }
            set
            {
                _TIMP017ProcessingFBE_NODE_16 = value;
            }
        }

        /// <summary>
        /// The FBE child is the last one written in every config walk, and it answers to sub-block
        /// 37.
        /// </summary>
        public CTIMP017ProcessingFBE TIMP017ProcessingFBE
        {
            get
            {
                return _TIMP017ProcessingFBE;
            }
            set
            {
                _TIMP017ProcessingFBE = value;
            }
        }

        #endregion
        #region Constants
        /// <summary>
        /// The ID constants give its parameter number and its maximum parameter size, both 0, and a
        /// fixed property identifier. They are static, so callers can read them without an
        /// instance.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// This value feeds GetEPAPayloadLength, which therefore reports a payload length of "0".
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Fixed identifier returned as it stands. No code in this class reads it.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// The RmrLabel and RmrType identifiers are 65538 and 65539, one apart. Their parameter
        /// numbers and maximum sizes are 0, as for ID.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Resets the scalar fields, then resets each child and gives it ID 1. All assignments go
        /// through the public setters, so events fire if handlers are attached and notifications
        /// are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the ID setter. If the current ID is already 0, only the notification
            // happens.
            ID = 0;
            // An empty string passes IsValidRmrLabel, so the label is always stored as empty.
            RmrLabel = "";
            RmrType = "";
            // The child is reset before its ID is assigned, so the reset cannot overwrite the 1
            // written on the next line.
            TIMP017ProcessingLEVEL.SetDefaultValues();
            TIMP017ProcessingLEVEL.ID = 1;
            TIMP017ProcessingDELAY.SetDefaultValues();
            TIMP017ProcessingDELAY.ID = 1;
            TIMP017ProcessingCOMPRESSOR.SetDefaultValues();
            TIMP017ProcessingCOMPRESSOR.ID = 1;
            TIMP017ProcessingFILTER_1.SetDefaultValues();
            TIMP017ProcessingFILTER_1.ID = 1;
            TIMP017ProcessingFILTER_2.SetDefaultValues();
            TIMP017ProcessingFILTER_2.ID = 1;
            TIMP017ProcessingFILTER_3.SetDefaultValues();
            TIMP017ProcessingFILTER_3.ID = 1;
            TIMP017ProcessingFILTER_4.SetDefaultValues();
            TIMP017ProcessingFILTER_4.ID = 1;
            TIMP017ProcessingFILTER_5.SetDefaultValues();
            TIMP017ProcessingFILTER_5.ID = 1;
            TIMP017ProcessingFILTER_6.SetDefaultValues();
            TIMP017ProcessingFILTER_6.ID = 1;
            TIMP017ProcessingFILTER_7.SetDefaultValues();
            TIMP017ProcessingFILTER_7.ID = 1;
            TIMP017ProcessingFILTER_8.SetDefaultValues();
            TIMP017ProcessingFILTER_8.ID = 1;
            TIMP017ProcessingFILTER_9.SetDefaultValues();
            TIMP017ProcessingFILTER_9.ID = 1;
            TIMP017ProcessingFILTER_10.SetDefaultValues();
            TIMP017ProcessingFILTER_10.ID = 1;
            TIMP017ProcessingFILTER_11.SetDefaultValues();
            TIMP017ProcessingFILTER_11.ID = 1;
            TIMP017ProcessingFILTER_12.SetDefaultValues();
            TIMP017ProcessingFILTER_12.ID = 1;
            TIMP017ProcessingFILTER_13.SetDefaultValues();
            TIMP017ProcessingFILTER_13.ID = 1;
            TIMP017ProcessingFILTER_14.SetDefaultValues();
            TIMP017ProcessingFILTER_14.ID = 1;
            TIMP017ProcessingFILTER_15.SetDefaultValues();
            TIMP017ProcessingFILTER_15.ID = 1;
            TIMP017ProcessingFBE_INIT.SetDefaultValues();
            TIMP017ProcessingFBE_INIT.ID = 1;
            TIMP017ProcessingFBE_NODE_1.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_1.ID = 1;
            TIMP017ProcessingFBE_NODE_2.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_2.ID = 1;
            TIMP017ProcessingFBE_NODE_3.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_3.ID = 1;
            TIMP017ProcessingFBE_NODE_4.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_4.ID = 1;
            TIMP017ProcessingFBE_NODE_5.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_5.ID = 1;
            TIMP017ProcessingFBE_NODE_6.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_6.ID = 1;
            TIMP017ProcessingFBE_NODE_7.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_7.ID = 1;
            TIMP017ProcessingFBE_NODE_8.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_8.ID = 1;
            TIMP017ProcessingFBE_NODE_9.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_9.ID = 1;
            TIMP017ProcessingFBE_NODE_10.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_10.ID = 1;
            TIMP017ProcessingFBE_NODE_11.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_11.ID = 1;
            TIMP017ProcessingFBE_NODE_12.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_12.ID = 1;
            TIMP017ProcessingFBE_NODE_13.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_13.ID = 1;
            TIMP017ProcessingFBE_NODE_14.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_14.ID = 1;
            TIMP017ProcessingFBE_NODE_15.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_15.ID = 1;
            TIMP017ProcessingFBE_NODE_16.SetDefaultValues();
            TIMP017ProcessingFBE_NODE_16.ID = 1;
            // The FBE child is reset last, matching its place in every other walk over the
            // children.
            TIMP017ProcessingFBE.SetDefaultValues();
            TIMP017ProcessingFBE.ID = 1;
        }

        /// <summary>
        /// Copies the source into this object: the three scalars go through their setters, and each
        /// of the 36 children is replaced by a new instance built from the source's child. The new
        /// children are distinct objects from the source's, and the children this object held
        /// before are dropped.
        /// </summary>
        public void SetValues(CTIMP017Processing timp017processing)
        {
            // Passing through the setter re-applies clamping and validation. An ID already in
            // range is copied as it is.
            ID = timp017processing.ID;
            RmrLabel = timp017processing.RmrLabel;
            RmrType = timp017processing.RmrType;
            // Built with the child type's copy constructor. Because a new object is assigned,
            // handlers attached to the old LEVEL child do not move to the new one.
            TIMP017ProcessingLEVEL = new CTIMP017ProcessingLEVEL(timp017processing.TIMP017ProcessingLEVEL);
            TIMP017ProcessingDELAY = new CTIMP017ProcessingDELAY(timp017processing.TIMP017ProcessingDELAY);
            TIMP017ProcessingCOMPRESSOR = new CTIMP017ProcessingCOMPRESSOR(timp017processing.TIMP017ProcessingCOMPRESSOR);
            TIMP017ProcessingFILTER_1 = new CTIMP017ProcessingFILTER_1(timp017processing.TIMP017ProcessingFILTER_1);
            TIMP017ProcessingFILTER_2 = new CTIMP017ProcessingFILTER_2(timp017processing.TIMP017ProcessingFILTER_2);
            TIMP017ProcessingFILTER_3 = new CTIMP017ProcessingFILTER_3(timp017processing.TIMP017ProcessingFILTER_3);
            TIMP017ProcessingFILTER_4 = new CTIMP017ProcessingFILTER_4(timp017processing.TIMP017ProcessingFILTER_4);
            TIMP017ProcessingFILTER_5 = new CTIMP017ProcessingFILTER_5(timp017processing.TIMP017ProcessingFILTER_5);
            TIMP017ProcessingFILTER_6 = new CTIMP017ProcessingFILTER_6(timp017processing.TIMP017ProcessingFILTER_6);
            TIMP017ProcessingFILTER_7 = new CTIMP017ProcessingFILTER_7(timp017processing.TIMP017ProcessingFILTER_7);
            TIMP017ProcessingFILTER_8 = new CTIMP017ProcessingFILTER_8(timp017processing.TIMP017ProcessingFILTER_8);
            TIMP017ProcessingFILTER_9 = new CTIMP017ProcessingFILTER_9(timp017processing.TIMP017ProcessingFILTER_9);
            TIMP017ProcessingFILTER_10 = new CTIMP017ProcessingFILTER_10(timp017processing.TIMP017ProcessingFILTER_10);
            TIMP017ProcessingFILTER_11 = new CTIMP017ProcessingFILTER_11(timp017processing.TIMP017ProcessingFILTER_11);
            TIMP017ProcessingFILTER_12 = new CTIMP017ProcessingFILTER_12(timp017processing.TIMP017ProcessingFILTER_12);
            TIMP017ProcessingFILTER_13 = new CTIMP017ProcessingFILTER_13(timp017processing.TIMP017ProcessingFILTER_13);
            TIMP017ProcessingFILTER_14 = new CTIMP017ProcessingFILTER_14(timp017processing.TIMP017ProcessingFILTER_14);
            TIMP017ProcessingFILTER_15 = new CTIMP017ProcessingFILTER_15(timp017processing.TIMP017ProcessingFILTER_15);
            TIMP017ProcessingFBE_INIT = new CTIMP017ProcessingFBE_INIT(timp017processing.TIMP017ProcessingFBE_INIT);
            TIMP017ProcessingFBE_NODE_1 = new CTIMP017ProcessingFBE_NODE_1(timp017processing.TIMP017ProcessingFBE_NODE_1);
            TIMP017ProcessingFBE_NODE_2 = new CTIMP017ProcessingFBE_NODE_2(timp017processing.TIMP017ProcessingFBE_NODE_2);
            TIMP017ProcessingFBE_NODE_3 = new CTIMP017ProcessingFBE_NODE_3(timp017processing.TIMP017ProcessingFBE_NODE_3);
            TIMP017ProcessingFBE_NODE_4 = new CTIMP017ProcessingFBE_NODE_4(timp017processing.TIMP017ProcessingFBE_NODE_4);
            TIMP017ProcessingFBE_NODE_5 = new CTIMP017ProcessingFBE_NODE_5(timp017processing.TIMP017ProcessingFBE_NODE_5);
            TIMP017ProcessingFBE_NODE_6 = new CTIMP017ProcessingFBE_NODE_6(timp017processing.TIMP017ProcessingFBE_NODE_6);
            TIMP017ProcessingFBE_NODE_7 = new CTIMP017ProcessingFBE_NODE_7(timp017processing.TIMP017ProcessingFBE_NODE_7);
            TIMP017ProcessingFBE_NODE_8 = new CTIMP017ProcessingFBE_NODE_8(timp017processing.TIMP017ProcessingFBE_NODE_8);
            TIMP017ProcessingFBE_NODE_9 = new CTIMP017ProcessingFBE_NODE_9(timp017processing.TIMP017ProcessingFBE_NODE_9);
            TIMP017ProcessingFBE_NODE_10 = new CTIMP017ProcessingFBE_NODE_10(timp017processing.TIMP017ProcessingFBE_NODE_10);
            TIMP017ProcessingFBE_NODE_11 = new CTIMP017ProcessingFBE_NODE_11(timp017processing.TIMP017ProcessingFBE_NODE_11);
            TIMP017ProcessingFBE_NODE_12 = new CTIMP017ProcessingFBE_NODE_12(timp017processing.TIMP017ProcessingFBE_NODE_12);
            TIMP017ProcessingFBE_NODE_13 = new CTIMP017ProcessingFBE_NODE_13(timp017processing.TIMP017ProcessingFBE_NODE_13);
            TIMP017ProcessingFBE_NODE_14 = new CTIMP017ProcessingFBE_NODE_14(timp017processing.TIMP017ProcessingFBE_NODE_14);
            TIMP017ProcessingFBE_NODE_15 = new CTIMP017ProcessingFBE_NODE_15(timp017processing.TIMP017ProcessingFBE_NODE_15);
            TIMP017ProcessingFBE_NODE_16 = new CTIMP017ProcessingFBE_NODE_16(timp017processing.TIMP017ProcessingFBE_NODE_16);
            // FBE is copied last, the same order used by SetDefaultValues and Equals.
            TIMP017ProcessingFBE = new CTIMP017ProcessingFBE(timp017processing.TIMP017ProcessingFBE);
        }

        #endregion
        #region Override Methods
        /// <summary>
        /// Value comparison: the three struct fields first, then each child in declaration order,
        /// through that child's own Equals. It stops at the first difference. The unknown-node
        /// lists and the notification flag play no part.
        /// </summary>
        public override bool Equals(object other)
        {
            // A null argument or an object of another type fails this test and returns false. A
            // derived instance passes and is compared on these fields only.
            if (other is CTIMP017Processing)
            {
                // ID and the two strings are read from the other object's struct directly. String
                // != compares the text, so two separately built equal labels match.
                if (_TIMP017Processing.ID != ((CTIMP017Processing)other)._TIMP017Processing.ID) return false;
                if (_TIMP017Processing.RmrLabel != ((CTIMP017Processing)other)._TIMP017Processing.RmrLabel) return false;
                if (_TIMP017Processing.RmrType != ((CTIMP017Processing)other)._TIMP017Processing.RmrType) return false;

                // The children are compared through their own Equals, so what counts as equal for
                // them depends on those types.
                if (!_TIMP017ProcessingLEVEL.Equals(((CTIMP017Processing)other)._TIMP017ProcessingLEVEL)) return false;
                if (!_TIMP017ProcessingDELAY.Equals(((CTIMP017Processing)other)._TIMP017ProcessingDELAY)) return false;
                if (!_TIMP017ProcessingCOMPRESSOR.Equals(((CTIMP017Processing)other)._TIMP017ProcessingCOMPRESSOR)) return false;
                if (!_TIMP017ProcessingFILTER_1.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_1)) return false;
                if (!_TIMP017ProcessingFILTER_2.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_2)) return false;
                if (!_TIMP017ProcessingFILTER_3.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_3)) return false;
                if (!_TIMP017ProcessingFILTER_4.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_4)) return false;
                if (!_TIMP017ProcessingFILTER_5.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_5)) return false;
                if (!_TIMP017ProcessingFILTER_6.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_6)) return false;
                if (!_TIMP017ProcessingFILTER_7.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_7)) return false;
                if (!_TIMP017ProcessingFILTER_8.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_8)) return false;
                if (!_TIMP017ProcessingFILTER_9.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_9)) return false;
                if (!_TIMP017ProcessingFILTER_10.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_10)) return false;
                if (!_TIMP017ProcessingFILTER_11.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_11)) return false;
                if (!_TIMP017ProcessingFILTER_12.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_12)) return false;
                if (!_TIMP017ProcessingFILTER_13.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_13)) return false;
                if (!_TIMP017ProcessingFILTER_14.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_14)) return false;
                if (!_TIMP017ProcessingFILTER_15.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFILTER_15)) return false;
                if (!_TIMP017ProcessingFBE_INIT.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_INIT)) return false;
                if (!_TIMP017ProcessingFBE_NODE_1.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_1)) return false;
                if (!_TIMP017ProcessingFBE_NODE_2.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_2)) return false;
                if (!_TIMP017ProcessingFBE_NODE_3.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_3)) return false;
                if (!_TIMP017ProcessingFBE_NODE_4.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_4)) return false;
                if (!_TIMP017ProcessingFBE_NODE_5.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_5)) return false;
                if (!_TIMP017ProcessingFBE_NODE_6.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_6)) return false;
                if (!_TIMP017ProcessingFBE_NODE_7.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_7)) return false;
                if (!_TIMP017ProcessingFBE_NODE_8.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_8)) return false;
                if (!_TIMP017ProcessingFBE_NODE_9.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_9)) return false;
                if (!_TIMP017ProcessingFBE_NODE_10.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_10)) return false;
                if (!_TIMP017ProcessingFBE_NODE_11.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_11)) return false;
                if (!_TIMP017ProcessingFBE_NODE_12.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_12)) return false;
                if (!_TIMP017ProcessingFBE_NODE_13.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_13)) return false;
                if (!_TIMP017ProcessingFBE_NODE_14.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_14)) return false;
                if (!_TIMP017ProcessingFBE_NODE_15.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_15)) return false;
                if (!_TIMP017ProcessingFBE_NODE_16.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE_NODE_16)) return false;
                // The FBE child is checked last. The method reaches true only if all three fields
                // and all 36 children matched.
                if (!_TIMP017ProcessingFBE.Equals(((CTIMP017Processing)other)._TIMP017ProcessingFBE)) return false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the hash from object, which is based on the instance and not on the fields
        /// Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
        #region Validity Methods
        /// <summary>
        /// Returns true when any one of the three checks passes. With the empty strings set as
        /// defaults, the label check alone makes this true.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP017Processing.ID) ||
                    IsValidRmrLabel(_TIMP017Processing.RmrLabel) ||
                    IsValidRmrType(_TIMP017Processing.RmrType);
        }
        #endregion
        #region EPA Methods

        /// <summary>
        /// Builds the prefix "&lt;block number&gt;,&lt;ID&gt;," once, then passes it and the same
        /// ref string to this object's own hook and to every child in a fixed order. That call
        /// order decides the order of whatever text each of them adds.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The block number is the enum value 9 cast to ushort, and ID is written in decimal,
            // so ID 7 gives "9,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)__SubBlockNumber.TIMP017Processing, ID);
            
            // Calls the two-argument overload, which adds nothing in this class. A derived class
            // can override it to write the block's own entries before the children's.
            GetEPAConfigString(configBeginning, ref configString);
            // LEVEL, DELAY and COMPRESSOR come first, then FILTER_1 to FILTER_15, FBE_INIT, NODE_1
            // to NODE_16 and finally FBE.
            _TIMP017ProcessingLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingDELAY.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_5.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_6.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_7.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_8.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_9.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_10.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_11.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_12.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_13.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_14.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFILTER_15.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_INIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_5.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_6.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_7.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_8.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_9.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_10.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_11.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_12.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_13.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_14.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_15.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017ProcessingFBE_NODE_16.GetEPAConfigString(configBeginning, ref configString);
            // FBE receives the ref string last, after all 35 other children have had their turn.
            _TIMP017ProcessingFBE.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Empty hook with the same signature the children use. It leaves configString unchanged
        /// unless a derived class overrides it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of passing it on, and it
        /// adds no trailing comma: ID 7 gives "9,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)__SubBlockNumber.TIMP017Processing, ID);
        }

        /// <summary>
        /// Routes a macro request to the one child whose sub-block number matches and lets that
        /// child write the result. An unmatched number leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so a caller always gets an empty string back when no case matches,
            // whatever it passed in.
            macrostring = string.Empty;
            // The prefix is extended with the sub-block and parameter numbers, so prefix "M",
            // sub-block 4 and parameter 2 give "M,4,2,".
            string prefixNew = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // The case labels are the enum members cast to uint. Sub-block numbers 0, 19 and
            // anything above 37 match no case.
            switch(subBlockNumber)
            {
                // FILTER_6 is sub-block 9, the same value as the block's own number
                // TIMP017Processing, so a request for 9 is handled by FILTER_6. The position of
                // this case in the switch does not change which request it matches.
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_6:
                    _TIMP017ProcessingFILTER_6.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                break;
                // Sub-blocks 1 to 3 go to LEVEL, DELAY and COMPRESSOR in that order.
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureLevel:
                    _TIMP017ProcessingLEVEL.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureDelay:
                    _TIMP017ProcessingDELAY.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureCompressor:
                    _TIMP017ProcessingCOMPRESSOR.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                // Sub-blocks 4 to 18 map to FILTER_1 to FILTER_15, so for example 12 reaches
                // FILTER_9.
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_1:
                    _TIMP017ProcessingFILTER_1.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_2:
                    _TIMP017ProcessingFILTER_2.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_3:
                    _TIMP017ProcessingFILTER_3.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_4:
                    _TIMP017ProcessingFILTER_4.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_5:
                    _TIMP017ProcessingFILTER_5.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_7:
                    _TIMP017ProcessingFILTER_7.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_8:
                    _TIMP017ProcessingFILTER_8.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_9:
                    _TIMP017ProcessingFILTER_9.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_10:
                    _TIMP017ProcessingFILTER_10.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_11:
                    _TIMP017ProcessingFILTER_11.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_12:
                    _TIMP017ProcessingFILTER_12.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_13:
                    _TIMP017ProcessingFILTER_13.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_14:
                    _TIMP017ProcessingFILTER_14.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP0017ProcessingConfigureFilter_15:
                    _TIMP017ProcessingFILTER_15.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                // Sub-block 20 goes to the init node, and 21 to 36 go to NODE_1 to NODE_16, so 25
                // reaches NODE_5.
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNodeInit:
                    _TIMP017ProcessingFBE_INIT.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_1:
                    _TIMP017ProcessingFBE_NODE_1.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_2:
                    _TIMP017ProcessingFBE_NODE_2.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_3:
                    _TIMP017ProcessingFBE_NODE_3.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_4:
                    _TIMP017ProcessingFBE_NODE_4.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_5:
                    _TIMP017ProcessingFBE_NODE_5.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_6:
                    _TIMP017ProcessingFBE_NODE_6.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_7:
                    _TIMP017ProcessingFBE_NODE_7.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_8:
                    _TIMP017ProcessingFBE_NODE_8.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_9:
                    _TIMP017ProcessingFBE_NODE_9.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_10:
                    _TIMP017ProcessingFBE_NODE_10.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_11:
                    _TIMP017ProcessingFBE_NODE_11.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_12:
                    _TIMP017ProcessingFBE_NODE_12.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_13:
                    _TIMP017ProcessingFBE_NODE_13.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_14:
                    _TIMP017ProcessingFBE_NODE_14.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_15:
                    _TIMP017ProcessingFBE_NODE_15.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case (uint) __SubBlockNumber.TIMP017ProcessingServiceNode_16:
                    _TIMP017ProcessingFBE_NODE_16.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                // Sub-block 37, the highest value in the enum, goes to the FBE child.
                case (uint) __SubBlockNumber.TIMP017ProcessingFINALISE:
                    _TIMP017ProcessingFBE.GetEPAMacroString(prefixNew, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                
            }

            // Explicit return with nothing after it. The result reaches the caller only through
            // the ref parameter.
            return;
        }
        
        /// <summary>
        /// Reports the maximum parameter size for ID as a decimal string. With the constant at 0,
        /// the result is always "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxLength = ID_MaxParameterSize;
            // Overwrites whatever payloadLength held before.
            payloadLength = string.Format ("{0}", maxLength);
        }        


        /// <summary>
        /// Empty body, so payload comes back exactly as the caller passed it. Being virtual, a
        /// derived class can supply a payload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        
        /// <summary>
        /// Empty body, so the given payload changes no state in this class unless a derived class
        /// overrides this method.
        /// </summary>
        public virtual void SetEPACommandPayload (string payload)
        {
        }
        
        #endregion
        #region Get and Set Update Notification methods
        /// <summary>
        /// Turns property-change events on or off for this object and all 36 children. The
        /// parameter defaults to true, so calling it with no argument re-enables events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Set before the children, so this object's own setters follow the new setting
            // straight away.
            _SendNotification = send;
            // The children are given the same flag in declaration order. A child replaced later
            // through a property setter or SetValues does not receive this call again.
            _TIMP017ProcessingLEVEL.SetSendNotification(send);
            _TIMP017ProcessingDELAY.SetSendNotification(send);
            _TIMP017ProcessingCOMPRESSOR.SetSendNotification(send);
            _TIMP017ProcessingFILTER_1.SetSendNotification(send);
            _TIMP017ProcessingFILTER_2.SetSendNotification(send);
            _TIMP017ProcessingFILTER_3.SetSendNotification(send);
            _TIMP017ProcessingFILTER_4.SetSendNotification(send);
            _TIMP017ProcessingFILTER_5.SetSendNotification(send);
            _TIMP017ProcessingFILTER_6.SetSendNotification(send);
            _TIMP017ProcessingFILTER_7.SetSendNotification(send);
            _TIMP017ProcessingFILTER_8.SetSendNotification(send);
            _TIMP017ProcessingFILTER_9.SetSendNotification(send);
            _TIMP017ProcessingFILTER_10.SetSendNotification(send);
            _TIMP017ProcessingFILTER_11.SetSendNotification(send);
            _TIMP017ProcessingFILTER_12.SetSendNotification(send);
            _TIMP017ProcessingFILTER_13.SetSendNotification(send);
            _TIMP017ProcessingFILTER_14.SetSendNotification(send);
            _TIMP017ProcessingFILTER_15.SetSendNotification(send);
            _TIMP017ProcessingFBE_INIT.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_1.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_2.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_3.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_4.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_5.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_6.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_7.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_8.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_9.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_10.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_11.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_12.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_13.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_14.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_15.SetSendNotification(send);
            _TIMP017ProcessingFBE_NODE_16.SetSendNotification(send);
            // The FBE child is the last of the 36 to receive the flag.
            _TIMP017ProcessingFBE.SetSendNotification(send);
		}

        #endregion
        #region Validity Methods
        /// <summary>
        /// Accepts IDs from 0 up to and including 0xFFFFFF00. Anything larger returns false, so
        /// 0xFFFFFF01 fails while 0xFFFFFF00 passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            // For an unsigned value only the upper bound can fail here. The ID setter clamps
            // first, so its values never fail this test.
            if (id < 0 || id > 0xFFFFFF00)
            {
                valid = false;
            }
            else if ((id % 1) != 0)
            {
			    if (id != 0xFFFFFF00)
			    {
			        valid = false;
			    }
    		}
            return valid;
        }

        /// <summary>
        /// A label is valid when it is non-null and at most 255 characters long. An empty string
        /// counts as valid.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // The null check comes first, and || stops there, so a null never reaches the Length
            // access.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same rule as for RmrLabel: non-null and 0 to 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }

            return valid;
        }


        #endregion
        #region Get and Set Methods
        /// <summary>
        /// Compares only the LEVEL child with the given object through LEVEL's Equals. The result
        /// comes from that type's Equals, including when the argument is null.
        /// </summary>
        public bool TIMP017ProcessingLEVELEquals(CTIMP017ProcessingLEVEL other)
        {
            return _TIMP017ProcessingLEVEL.Equals(other);
        }

        public bool TIMP017ProcessingDELAYEquals(CTIMP017ProcessingDELAY other)
        {
            return _TIMP017ProcessingDELAY.Equals(other);
        }

        public bool TIMP017ProcessingCOMPRESSOREquals(CTIMP017ProcessingCOMPRESSOR other)
        {
            return _TIMP017ProcessingCOMPRESSOR.Equals(other);
        }

        /// <summary>
        /// The per-child Equals helpers follow the same pattern, each comparing a single child
        /// without touching the rest.
        /// </summary>
        public bool TIMP017ProcessingFILTER_1Equals(CTIMP017ProcessingFILTER_1 other)
        {
            return _TIMP017ProcessingFILTER_1.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_2Equals(CTIMP017ProcessingFILTER_2 other)
        {
            return _TIMP017ProcessingFILTER_2.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_3Equals(CTIMP017ProcessingFILTER_3 other)
        {
            return _TIMP017ProcessingFILTER_3.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_4Equals(CTIMP017ProcessingFILTER_4 other)
        {
            return _TIMP017ProcessingFILTER_4.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_5Equals(CTIMP017ProcessingFILTER_5 other)
        {
            return _TIMP017ProcessingFILTER_5.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_6Equals(CTIMP017ProcessingFILTER_6 other)
        {
            return _TIMP017ProcessingFILTER_6.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_7Equals(CTIMP017ProcessingFILTER_7 other)
        {
            return _TIMP017ProcessingFILTER_7.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_8Equals(CTIMP017ProcessingFILTER_8 other)
        {
            return _TIMP017ProcessingFILTER_8.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_9Equals(CTIMP017ProcessingFILTER_9 other)
        {
            return _TIMP017ProcessingFILTER_9.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_10Equals(CTIMP017ProcessingFILTER_10 other)
        {
            return _TIMP017ProcessingFILTER_10.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_11Equals(CTIMP017ProcessingFILTER_11 other)
        {
            return _TIMP017ProcessingFILTER_11.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_12Equals(CTIMP017ProcessingFILTER_12 other)
        {
            return _TIMP017ProcessingFILTER_12.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_13Equals(CTIMP017ProcessingFILTER_13 other)
        {
            return _TIMP017ProcessingFILTER_13.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_14Equals(CTIMP017ProcessingFILTER_14 other)
        {
            return _TIMP017ProcessingFILTER_14.Equals(other);
        }

        public bool TIMP017ProcessingFILTER_15Equals(CTIMP017ProcessingFILTER_15 other)
        {
            return _TIMP017ProcessingFILTER_15.Equals(other);
        }

        /// <summary>
        /// Compares the init node child alone, without touching the numbered nodes.
        /// </summary>
        public bool TIMP017ProcessingFBE_INITEquals(CTIMP017ProcessingFBE_INIT other)
        {
            return _TIMP017ProcessingFBE_INIT.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_1Equals(CTIMP017ProcessingFBE_NODE_1 other)
        {
            return _TIMP017ProcessingFBE_NODE_1.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_2Equals(CTIMP017ProcessingFBE_NODE_2 other)
        {
            return _TIMP017ProcessingFBE_NODE_2.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_3Equals(CTIMP017ProcessingFBE_NODE_3 other)
        {
            return _TIMP017ProcessingFBE_NODE_3.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_4Equals(CTIMP017ProcessingFBE_NODE_4 other)
        {
            return _TIMP017ProcessingFBE_NODE_4.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_5Equals(CTIMP017ProcessingFBE_NODE_5 other)
        {
            return _TIMP017ProcessingFBE_NODE_5.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_6Equals(CTIMP017ProcessingFBE_NODE_6 other)
        {
            return _TIMP017ProcessingFBE_NODE_6.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_7Equals(CTIMP017ProcessingFBE_NODE_7 other)
        {
            return _TIMP017ProcessingFBE_NODE_7.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_8Equals(CTIMP017ProcessingFBE_NODE_8 other)
        {
            return _TIMP017ProcessingFBE_NODE_8.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_9Equals(CTIMP017ProcessingFBE_NODE_9 other)
        {
            return _TIMP017ProcessingFBE_NODE_9.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_10Equals(CTIMP017ProcessingFBE_NODE_10 other)
        {
            return _TIMP017ProcessingFBE_NODE_10.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_11Equals(CTIMP017ProcessingFBE_NODE_11 other)
        {
            return _TIMP017ProcessingFBE_NODE_11.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_12Equals(CTIMP017ProcessingFBE_NODE_12 other)
        {
            return _TIMP017ProcessingFBE_NODE_12.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_13Equals(CTIMP017ProcessingFBE_NODE_13 other)
        {
            return _TIMP017ProcessingFBE_NODE_13.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_14Equals(CTIMP017ProcessingFBE_NODE_14 other)
        {
            return _TIMP017ProcessingFBE_NODE_14.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_15Equals(CTIMP017ProcessingFBE_NODE_15 other)
        {
            return _TIMP017ProcessingFBE_NODE_15.Equals(other);
        }

        public bool TIMP017ProcessingFBE_NODE_16Equals(CTIMP017ProcessingFBE_NODE_16 other)
        {
            return _TIMP017ProcessingFBE_NODE_16.Equals(other);
        }

        /// <summary>
        /// Compares only the FBE child, the last of the 36.
        /// </summary>
        public bool TIMP017ProcessingFBEEquals(CTIMP017ProcessingFBE other)
        {
            return _TIMP017ProcessingFBE.Equals(other);
        }

        #endregion
        #region SubBlock Number Enumeration
        /// <summary>
        /// Private ushort numbers used both for the block's own prefix and as the routing keys in
        /// GetEPAMacroString. Two members share the value 9, and no member has the value 19.
        /// </summary>
        private enum __SubBlockNumber : ushort
        {
            /// <summary>
            /// Written as the first element of every config and group string.
            /// </summary>
            TIMP017Processing =  9,
            /// <summary>
            /// Sub-block numbers 1 to 18 run in sequence: LEVEL, DELAY, COMPRESSOR, then FILTER_1
            /// to FILTER_15.
            /// </summary>
            TIMP0017ProcessingConfigureLevel =  1,
            TIMP0017ProcessingConfigureDelay =  2,
            TIMP0017ProcessingConfigureCompressor =  3,
            TIMP0017ProcessingConfigureFilter_1 =  4,
            TIMP0017ProcessingConfigureFilter_2 =  5,
            TIMP0017ProcessingConfigureFilter_3 =  6,
            TIMP0017ProcessingConfigureFilter_4 =  7,
            TIMP0017ProcessingConfigureFilter_5 =  8,
            /// <summary>
            /// Holds the same value as TIMP017Processing above. C# allows duplicate enum values,
            /// and the switch uses only this member, for FILTER_6.
            /// </summary>
            TIMP0017ProcessingConfigureFilter_6 =  9,
            TIMP0017ProcessingConfigureFilter_7 = 10,
            TIMP0017ProcessingConfigureFilter_8 = 11,
            TIMP0017ProcessingConfigureFilter_9 = 12,
            TIMP0017ProcessingConfigureFilter_10 = 13,
            TIMP0017ProcessingConfigureFilter_11 = 14,
            TIMP0017ProcessingConfigureFilter_12 = 15,
            TIMP0017ProcessingConfigureFilter_13 = 16,
            TIMP0017ProcessingConfigureFilter_14 = 17,
            TIMP0017ProcessingConfigureFilter_15 = 18,
            /// <summary>
            /// Sub-block numbers 20 to 36 cover the init node and the sixteen numbered nodes in
            /// order.
            /// </summary>
            TIMP017ProcessingServiceNodeInit = 20,
            TIMP017ProcessingServiceNode_1 = 21,
            TIMP017ProcessingServiceNode_2 = 22,
            TIMP017ProcessingServiceNode_3 = 23,
            TIMP017ProcessingServiceNode_4 = 24,
            TIMP017ProcessingServiceNode_5 = 25,
            TIMP017ProcessingServiceNode_6 = 26,
            TIMP017ProcessingServiceNode_7 = 27,
            TIMP017ProcessingServiceNode_8 = 28,
            TIMP017ProcessingServiceNode_9 = 29,
            TIMP017ProcessingServiceNode_10 = 30,
            TIMP017ProcessingServiceNode_11 = 31,
            TIMP017ProcessingServiceNode_12 = 32,
            TIMP017ProcessingServiceNode_13 = 33,
            TIMP017ProcessingServiceNode_14 = 34,
            TIMP017ProcessingServiceNode_15 = 35,
            TIMP017ProcessingServiceNode_16 = 36,
            /// <summary>
            /// The highest number, routed to the FBE child.
            /// </summary>
            TIMP017ProcessingFINALISE = 37,
        }
        #endregion
    }
}
