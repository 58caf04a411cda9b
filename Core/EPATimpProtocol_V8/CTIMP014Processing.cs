/*
 * Holds one processing block's settings: a numeric ID and two text fields kept in a private
 * struct, plus thirty-six child setting objects created with the instance. Construction resets
 * every child to its defaults and then sets its ID to 1, and the copy constructor then swaps in
 * copies of the source's children. Output methods render the state as comma-separated text: a full
 * config string made by passing one shared prefix to each child in a fixed order, a short group
 * string, and a macro string routed to one child by sub-block number. One notification flag,
 * pushed down to every child, gates the change events of the three scalar setters.
 */
using System;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Change events cover only the three scalar properties; a change inside a child, or swapping a
    /// child through its property, raises no event from this object.
    /// </summary>
    public class CTIMP014Processing : System.ComponentModel.INotifyPropertyChanged
    {
        //--------------------------------------
        // Attributes
        //--------------------------------------

        private STIMP014Processing _TIMP014Processing;

        /// <summary>
        /// Every child is created here by a field initializer, which runs before any constructor
        /// body, so SetDefaultValues can call into each child without null checks. The same
        /// thirty-six children are repeated in every fan-out method below: defaults, copy,
        /// equality, config string and notification flag. A child added here must be added to each
        /// of those lists, and to the macro switch if it needs a sub-block number, or those methods
        /// will pass over it.
        /// </summary>
        private CTIMP014ProcessingLEVEL _TIMP014ProcessingLEVEL = new CTIMP014ProcessingLEVEL();
        private CTIMP014ProcessingDELAY _TIMP014ProcessingDELAY = new CTIMP014ProcessingDELAY();
        private CTIMP014ProcessingCOMPRESSOR _TIMP014ProcessingCOMPRESSOR = new CTIMP014ProcessingCOMPRESSOR();
        private CTIMP014ProcessingFILTER_1 _TIMP014ProcessingFILTER_1 = new CTIMP014ProcessingFILTER_1();
        private CTIMP014ProcessingFILTER_2 _TIMP014ProcessingFILTER_2 = new CTIMP014ProcessingFILTER_2();
        private CTIMP014ProcessingFILTER_3 _TIMP014ProcessingFILTER_3 = new CTIMP014ProcessingFILTER_3();
        private CTIMP014ProcessingFILTER_4 _TIMP014ProcessingFILTER_4 = new CTIMP014ProcessingFILTER_4();
        private CTIMP014ProcessingFILTER_5 _TIMP014ProcessingFILTER_5 = new CTIMP014ProcessingFILTER_5();
        private CTIMP014ProcessingFILTER_6 _TIMP014ProcessingFILTER_6 = new CTIMP014ProcessingFILTER_6();
        private CTIMP014ProcessingFILTER_7 _TIMP014ProcessingFILTER_7 = new CTIMP014ProcessingFILTER_7();
        private CTIMP014ProcessingFILTER_8 _TIMP014ProcessingFILTER_8 = new CTIMP014ProcessingFILTER_8();
        private CTIMP014ProcessingFILTER_9 _TIMP014ProcessingFILTER_9 = new CTIMP014ProcessingFILTER_9();
        private CTIMP014ProcessingFILTER_10 _TIMP014ProcessingFILTER_10 = new CTIMP014ProcessingFILTER_10();
        private CTIMP014ProcessingFILTER_11 _TIMP014ProcessingFILTER_11 = new CTIMP014ProcessingFILTER_11();
        private CTIMP014ProcessingFILTER_12 _TIMP014ProcessingFILTER_12 = new CTIMP014ProcessingFILTER_12();
        private CTIMP014ProcessingFILTER_13 _TIMP014ProcessingFILTER_13 = new CTIMP014ProcessingFILTER_13();
        private CTIMP014ProcessingFILTER_14 _TIMP014ProcessingFILTER_14 = new CTIMP014ProcessingFILTER_14();
        private CTIMP014ProcessingFILTER_15 _TIMP014ProcessingFILTER_15 = new CTIMP014ProcessingFILTER_15();
        private CTIMP014ProcessingFBE_INIT _TIMP014ProcessingFBE_INIT = new CTIMP014ProcessingFBE_INIT();
        private CTIMP014ProcessingFBE_NODE_1 _TIMP014ProcessingFBE_NODE_1 = new CTIMP014ProcessingFBE_NODE_1();
        private CTIMP014ProcessingFBE_NODE_2 _TIMP014ProcessingFBE_NODE_2 = new CTIMP014ProcessingFBE_NODE_2();
        private CTIMP014ProcessingFBE_NODE_3 _TIMP014ProcessingFBE_NODE_3 = new CTIMP014ProcessingFBE_NODE_3();
        private CTIMP014ProcessingFBE_NODE_4 _TIMP014ProcessingFBE_NODE_4 = new CTIMP014ProcessingFBE_NODE_4();
        private CTIMP014ProcessingFBE_NODE_5 _TIMP014ProcessingFBE_NODE_5 = new CTIMP014ProcessingFBE_NODE_5();
        private CTIMP014ProcessingFBE_NODE_6 _TIMP014ProcessingFBE_NODE_6 = new CTIMP014ProcessingFBE_NODE_6();
        private CTIMP014ProcessingFBE_NODE_7 _TIMP014ProcessingFBE_NODE_7 = new CTIMP014ProcessingFBE_NODE_7();
        private CTIMP014ProcessingFBE_NODE_8 _TIMP014ProcessingFBE_NODE_8 = new CTIMP014ProcessingFBE_NODE_8();
        private CTIMP014ProcessingFBE_NODE_9 _TIMP014ProcessingFBE_NODE_9 = new CTIMP014ProcessingFBE_NODE_9();
        private CTIMP014ProcessingFBE_NODE_10 _TIMP014ProcessingFBE_NODE_10 = new CTIMP014ProcessingFBE_NODE_10();
        private CTIMP014ProcessingFBE_NODE_11 _TIMP014ProcessingFBE_NODE_11 = new CTIMP014ProcessingFBE_NODE_11();
        private CTIMP014ProcessingFBE_NODE_12 _TIMP014ProcessingFBE_NODE_12 = new CTIMP014ProcessingFBE_NODE_12();
        private CTIMP014ProcessingFBE_NODE_13 _TIMP014ProcessingFBE_NODE_13 = new CTIMP014ProcessingFBE_NODE_13();
        private CTIMP014ProcessingFBE_NODE_14 _TIMP014ProcessingFBE_NODE_14 = new CTIMP014ProcessingFBE_NODE_14();
        private CTIMP014ProcessingFBE_NODE_15 _TIMP014ProcessingFBE_NODE_15 = new CTIMP014ProcessingFBE_NODE_15();
        private CTIMP014ProcessingFBE_NODE_16 _TIMP014ProcessingFBE_NODE_16 = new CTIMP014ProcessingFBE_NODE_16();
        /// <summary>
        /// Last child in every fan-out list, and the one reached by the highest number in the macro
        /// switch.
        /// </summary>
        private CTIMP014ProcessingFBE _TIMP014ProcessingFBE = new CTIMP014ProcessingFBE();

        /// <summary>
        /// Both lists start empty and no other member of this class touches them. Equals does not
        /// compare them and SetValues does not copy them, so a copied instance begins with its own
        /// empty lists.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

        /// <summary>
        /// Starts true, so events fire from construction onward once a handler is attached. It is
        /// checked twice, in each scalar setter and again inside OnPropertyChanged.
        /// SetSendNotification is the only method here that changes it, and it also passes the same
        /// value to every child.
        /// </summary>
        protected bool _SendNotification = true;
        //--------------------------------------

        //--------------------------------------
        // Constructor
        //--------------------------------------
        public CTIMP014Processing()
        {
            // A string field in a new struct starts as null. Setting both to empty here means the
            // getters never return null, even before SetDefaultValues runs or if a derived
            // override of it leaves them alone.
            _TIMP014Processing.RmrLabel = string.Empty;
            _TIMP014Processing.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived type runs here, before that
            // type's own constructor body. No handler can be attached yet, so the notices raised
            // by the setters it calls reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so every child already holds its defaults with
        /// ID 1. SetValues then overwrites the scalars and replaces each child object with a copy.
        /// </summary>
        public CTIMP014Processing(CTIMP014Processing timp014processing) : this()
        {
            SetValues(timp014processing);
        }

        ~CTIMP014Processing()
        {
        }
        //--------------------------------------

        //--------------------------------------
        // Properties
        //--------------------------------------
        public uint ID
        {
            get
            {
                // Reads the struct field directly, so the caller sees the value as stored, after
                // the setter's clamp.
                return _TIMP014Processing.ID;
            }
            // A value equal to the stored one skips the clamp and the check. Any other value is
            // clamped, passed to IsValidID, and stored only if that check passes.
            set
            {
                if (value != _TIMP014Processing.ID)
                {
                    uint setvalue = value;

                    // The upper end is clamped rather than rejected. Writing 0xFFFFFFFF stores
                    // 0xFFFFFF00, and 0xFFFFFF00 itself is kept unchanged.
                    if (setvalue > 0xFFFFFF00) { setvalue = 0xFFFFFF00; }
                    if (setvalue < 0) { setvalue = 0; }

                    // IsValidID uses the same upper limit, so the value it receives here is never
                    // above the cap.
                    if (IsValidID(setvalue))
                    {
                        _TIMP014Processing.ID = setvalue;
                    }
                }

                // Raised whether or not the value changed or was stored, so listeners see a notice
                // even for a repeated or refused write. Only _SendNotification suppresses it, and
                // OnPropertyChanged tests that flag again.
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public string RmrLabel
        {
            // Setters refuse null and the constructor starts the field as empty, so this returns a
            // non-null string as long as the setter is the only writer.
            get
            {
                return _TIMP014Processing.RmrLabel;
            }
            set
            {
                // The != test compares string content, so text equal to the stored label is not
                // stored again. A null value, or one longer than 255 characters, fails
                // IsValidRmrLabel and leaves the old text in place. An empty string is accepted.
                if (value != _TIMP014Processing.RmrLabel)
                {
                    string setvalue = value;

                    if (IsValidRmrLabel(setvalue))
                    {
                        _TIMP014Processing.RmrLabel = setvalue;
                    }
                }

                // As with ID, the notice goes out even when the text was unchanged or refused. For
                // example, a 256-character value keeps the old label but still raises a notice for
                // "RmrLabel".
                if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
            }
        }

        public string RmrType
        {
            get
            {
                return _TIMP014Processing.RmrType;
            }
            set
            {
                // Follows the same rules as RmrLabel, through its own IsValidRmrType with the same
                // limit of 0 to 255 characters. A null value leaves the stored type unchanged.
                if (value != _TIMP014Processing.RmrType)
                {
                    string setvalue = value;

                    if (IsValidRmrType(setvalue))
                    {
                        _TIMP014Processing.RmrType = setvalue;
                    }
                }

                // Raised even for a refused or repeated value, just as for the other two scalars.
                if (_SendNotification) { OnPropertyChanged("RmrType"); }
            }
        }

        public CTIMP014ProcessingLEVEL TIMP014ProcessingLEVEL
        {
            get
            {
                return _TIMP014ProcessingLEVEL;
            }
            // The child setters store the given reference as is: no copy, no null check and no
            // change notice, so the caller's object is now shared with this instance. The new
            // object keeps whatever notification flag it had until SetSendNotification is called
            // again. A null stored here would make SetDefaultValues, Equals, the config methods
            // and SetSendNotification throw when they reach this child.
            set
            {
                _TIMP014ProcessingLEVEL = value;
            }
        }

        public CTIMP014ProcessingDELAY TIMP014ProcessingDELAY
        {
            get
            {
                return _TIMP014ProcessingDELAY;
            }
            set
            {
                _TIMP014ProcessingDELAY = value;
            }
        }

        public CTIMP014ProcessingCOMPRESSOR TIMP014ProcessingCOMPRESSOR
        {
            get
            {
                return _TIMP014ProcessingCOMPRESSOR;
            }
            set
            {
                _TIMP014ProcessingCOMPRESSOR = value;
            }
        }

        /// <summary>
        /// The fifteen filter children use the same plain get and set as the level child. They sit
        /// after the compressor in every fan-out list, in numeric order.
        /// </summary>
        public CTIMP014ProcessingFILTER_1 TIMP014ProcessingFILTER_1
        {
            get
            {
                return _TIMP014ProcessingFILTER_1;
            }
            set
            {
                _TIMP014ProcessingFILTER_1 = value;
            }
        }

        public CTIMP014ProcessingFILTER_2 TIMP014ProcessingFILTER_2
        {
            get
            {
                return _TIMP014ProcessingFILTER_2;
            }
            set
            {
                _TIMP014ProcessingFILTER_2 = value;
            }
        }

        public CTIMP014ProcessingFILTER_3 TIMP014ProcessingFILTER_3
        {
            get
            {
                return _TIMP014ProcessingFILTER_3;
            }
            set
            {
                _TIMP014ProcessingFILTER_3 = value;
            }
        }

        public CTIMP014ProcessingFILTER_4 TIMP014ProcessingFILTER_4
        {
            get
            {
                return _TIMP014ProcessingFILTER_4;
            }
            set
            {
                _TIMP014ProcessingFILTER_4 = value;
            }
        }

        public CTIMP014ProcessingFILTER_5 TIMP014ProcessingFILTER_5
        {
            get
            {
                return _TIMP014ProcessingFILTER_5;
            }
            set
            {
                _TIMP014ProcessingFILTER_5 = value;
            }
        }

        public CTIMP014ProcessingFILTER_6 TIMP014ProcessingFILTER_6
        {
            get
            {
                return _TIMP014ProcessingFILTER_6;
            }
            set
            {
                _TIMP014ProcessingFILTER_6 = value;
            }
        }

        public CTIMP014ProcessingFILTER_7 TIMP014ProcessingFILTER_7
        {
            get
            {
                return _TIMP014ProcessingFILTER_7;
            }
            set
            {
                _TIMP014ProcessingFILTER_7 = value;
            }
        }

        public CTIMP014ProcessingFILTER_8 TIMP014ProcessingFILTER_8
        {
            get
            {
                return _TIMP014ProcessingFILTER_8;
            }
            set
            {
                _TIMP014ProcessingFILTER_8 = value;
            }
        }

        public CTIMP014ProcessingFILTER_9 TIMP014ProcessingFILTER_9
        {
            get
            {
                return _TIMP014ProcessingFILTER_9;
            }
            set
            {
                _TIMP014ProcessingFILTER_9 = value;
            }
        }

        public CTIMP014ProcessingFILTER_10 TIMP014ProcessingFILTER_10
        {
            get
            {
                return _TIMP014ProcessingFILTER_10;
            }
            set
            {
                _TIMP014ProcessingFILTER_10 = value;
            }
        }

        public CTIMP014ProcessingFILTER_11 TIMP014ProcessingFILTER_11
        {
            get
            {
                return _TIMP014ProcessingFILTER_11;
            }
            set
            {
                _TIMP014ProcessingFILTER_11 = value;
            }
        }

        public CTIMP014ProcessingFILTER_12 TIMP014ProcessingFILTER_12
        {
            get
            {
                return _TIMP014ProcessingFILTER_12;
            }
            set
            {
                _TIMP014ProcessingFILTER_12 = value;
            }
        }

        public CTIMP014ProcessingFILTER_13 TIMP014ProcessingFILTER_13
        {
            get
            {
                return _TIMP014ProcessingFILTER_13;
            }
            set
            {
                _TIMP014ProcessingFILTER_13 = value;
            }
        }

        public CTIMP014ProcessingFILTER_14 TIMP014ProcessingFILTER_14
        {
            get
            {
                return _TIMP014ProcessingFILTER_14;
            }
            set
            {
                _TIMP014ProcessingFILTER_14 = value;
            }
        }

        public CTIMP014ProcessingFILTER_15 TIMP014ProcessingFILTER_15
        {
            get
            {
                return _TIMP014ProcessingFILTER_15;
            }
            set
            {
                _TIMP014ProcessingFILTER_15 = value;
            }
        }

        /// <summary>
        /// Sits between the filters and the nodes in every fan-out list. In the macro switch it
        /// takes sub-block number 20.
        /// </summary>
        public CTIMP014ProcessingFBE_INIT TIMP014ProcessingFBE_INIT
        {
            get
            {
                return _TIMP014ProcessingFBE_INIT;
            }
            set
            {
                _TIMP014ProcessingFBE_INIT = value;
            }
        }

        /// <summary>
        /// The sixteen node children follow the init child in every fan-out list, in numeric order
        /// from 1 to 16.
        /// </summary>
        public CTIMP014ProcessingFBE_NODE_1 TIMP014ProcessingFBE_NODE_1
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_1;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_1 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_2 TIMP014ProcessingFBE_NODE_2
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_2;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_2 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_3 TIMP014ProcessingFBE_NODE_3
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_3;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_3 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_4 TIMP014ProcessingFBE_NODE_4
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_4;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_4 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_5 TIMP014ProcessingFBE_NODE_5
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_5;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_5 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_6;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_6 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_7 TIMP014ProcessingFBE_NODE_7
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_7;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_7 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_8 TIMP014ProcessingFBE_NODE_8
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_8;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_8 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_9 TIMP014ProcessingFBE_NODE_9
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_9;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_9 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_10 TIMP014ProcessingFBE_NODE_10
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_10;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_10 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_11 TIMP014ProcessingFBE_NODE_11
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_11;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_11 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_12 TIMP014ProcessingFBE_NODE_12
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_12;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_12 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_13 TIMP014ProcessingFBE_NODE_13
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_13;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_13 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_14 TIMP014ProcessingFBE_NODE_14
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_14;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_14 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_15 TIMP014ProcessingFBE_NODE_15
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_15;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_15 = value;
            }
        }

        public CTIMP014ProcessingFBE_NODE_16 TIMP014ProcessingFBE_NODE_16
        {
            get
            {
                return _TIMP014ProcessingFBE_NODE_16;
            }
            set
            {
                _TIMP014ProcessingFBE_NODE_16 = value;
            }
        }

        /// <summary>
        /// Its config text comes after all other children's, since it is the last child
        /// GetEPAConfigString visits.
        /// </summary>
        public CTIMP014ProcessingFBE TIMP014ProcessingFBE
        {
            get
            {
                return _TIMP014ProcessingFBE;
            }
            set
            {
                _TIMP014ProcessingFBE = value;
            }
        }

        /// <summary>
        /// Each scalar property has a parameter number, a maximum parameter size and a property ID,
        /// exposed as static constants. All three parameter numbers and sizes are 0.
        /// ID_MaxParameterSize is the only one of these read in this class, by GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (0x00001570); } }

        public static uint RmrLabel_ParameterNumber { get { return (0); } }
        public static uint RmrLabel_MaxParameterSize { get { return (0); } }
        public static uint RmrLabel_PropertyID { get { return (0x00010002); } }

        public static uint RmrType_ParameterNumber { get { return (0); } }
        public static uint RmrType_MaxParameterSize { get { return (0); } }
        public static uint RmrType_PropertyID { get { return (0x00010003); } }
        //--------------------------------------

        //--------------------------------------
        // Methodes
        //--------------------------------------
        public virtual void SetDefaultValues()
        {
            // The scalars are reset through their setters, so each reset is clamped, checked and
            // may raise a change notice if a handler is attached and the flag is set. Setting ID
            // to 0 when it is already 0 skips the store but still notifies.
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            // Each child is first reset by its own SetDefaultValues and only then given ID 1.
            // Because of this order, whatever ID the child's reset leaves behind is overwritten;
            // swapping the two lines would let the reset undo the 1.
            TIMP014ProcessingLEVEL.SetDefaultValues();
            TIMP014ProcessingLEVEL.ID = 1;
            TIMP014ProcessingDELAY.SetDefaultValues();
            TIMP014ProcessingDELAY.ID = 1;
            TIMP014ProcessingCOMPRESSOR.SetDefaultValues();
            TIMP014ProcessingCOMPRESSOR.ID = 1;
            TIMP014ProcessingFILTER_1.SetDefaultValues();
            TIMP014ProcessingFILTER_1.ID = 1;
            TIMP014ProcessingFILTER_2.SetDefaultValues();
            TIMP014ProcessingFILTER_2.ID = 1;
            TIMP014ProcessingFILTER_3.SetDefaultValues();
            TIMP014ProcessingFILTER_3.ID = 1;
            TIMP014ProcessingFILTER_4.SetDefaultValues();
            TIMP014ProcessingFILTER_4.ID = 1;
            TIMP014ProcessingFILTER_5.SetDefaultValues();
            TIMP014ProcessingFILTER_5.ID = 1;
            TIMP014ProcessingFILTER_6.SetDefaultValues();
            TIMP014ProcessingFILTER_6.ID = 1;
            TIMP014ProcessingFILTER_7.SetDefaultValues();
            TIMP014ProcessingFILTER_7.ID = 1;
            TIMP014ProcessingFILTER_8.SetDefaultValues();
            TIMP014ProcessingFILTER_8.ID = 1;
            TIMP014ProcessingFILTER_9.SetDefaultValues();
            TIMP014ProcessingFILTER_9.ID = 1;
            TIMP014ProcessingFILTER_10.SetDefaultValues();
            TIMP014ProcessingFILTER_10.ID = 1;
            TIMP014ProcessingFILTER_11.SetDefaultValues();
            TIMP014ProcessingFILTER_11.ID = 1;
            TIMP014ProcessingFILTER_12.SetDefaultValues();
            TIMP014ProcessingFILTER_12.ID = 1;
            TIMP014ProcessingFILTER_13.SetDefaultValues();
            TIMP014ProcessingFILTER_13.ID = 1;
            TIMP014ProcessingFILTER_14.SetDefaultValues();
            TIMP014ProcessingFILTER_14.ID = 1;
            TIMP014ProcessingFILTER_15.SetDefaultValues();
            TIMP014ProcessingFILTER_15.ID = 1;
            TIMP014ProcessingFBE_INIT.SetDefaultValues();
            TIMP014ProcessingFBE_INIT.ID = 1;
            TIMP014ProcessingFBE_NODE_1.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_1.ID = 1;
            TIMP014ProcessingFBE_NODE_2.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_2.ID = 1;
            TIMP014ProcessingFBE_NODE_3.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_3.ID = 1;
            TIMP014ProcessingFBE_NODE_4.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_4.ID = 1;
            TIMP014ProcessingFBE_NODE_5.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_5.ID = 1;
            TIMP014ProcessingFBE_NODE_6.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_6.ID = 1;
            TIMP014ProcessingFBE_NODE_7.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_7.ID = 1;
            TIMP014ProcessingFBE_NODE_8.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_8.ID = 1;
            TIMP014ProcessingFBE_NODE_9.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_9.ID = 1;
            TIMP014ProcessingFBE_NODE_10.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_10.ID = 1;
            TIMP014ProcessingFBE_NODE_11.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_11.ID = 1;
            TIMP014ProcessingFBE_NODE_12.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_12.ID = 1;
            TIMP014ProcessingFBE_NODE_13.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_13.ID = 1;
            TIMP014ProcessingFBE_NODE_14.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_14.ID = 1;
            TIMP014ProcessingFBE_NODE_15.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_15.ID = 1;
            TIMP014ProcessingFBE_NODE_16.SetDefaultValues();
            TIMP014ProcessingFBE_NODE_16.ID = 1;
            // After this last pair, every one of the thirty-six children has been reset and then
            // assigned ID 1 through its own ID setter.
            TIMP014ProcessingFBE.SetDefaultValues();
            TIMP014ProcessingFBE.ID = 1;
        }

        /// <summary>
        /// Copies the three scalars through their setters, so the copy goes through the same clamp,
        /// length checks and change notices as any other write. Each child is then replaced by a
        /// new object built from the source's child by that type's copy constructor, so the two
        /// instances do not share child references. The children previously held are dropped. This
        /// instance's current notification flag is not passed to the new children; call
        /// SetSendNotification again to bring them in line.
        /// </summary>
        public void SetValues(CTIMP014Processing timp014processing)
        {
            // For a null argument this first read throws a NullReferenceException, before anything
            // in this instance has changed.
            ID = timp014processing.ID;
            RmrLabel = timp014processing.RmrLabel;
            RmrType = timp014processing.RmrType;

            TIMP014ProcessingLEVEL = new CTIMP014ProcessingLEVEL(timp014processing.TIMP014ProcessingLEVEL);
            TIMP014ProcessingDELAY = new CTIMP014ProcessingDELAY(timp014processing.TIMP014ProcessingDELAY);
            TIMP014ProcessingCOMPRESSOR = new CTIMP014ProcessingCOMPRESSOR(timp014processing.TIMP014ProcessingCOMPRESSOR);
            TIMP014ProcessingFILTER_1 = new CTIMP014ProcessingFILTER_1(timp014processing.TIMP014ProcessingFILTER_1);
            TIMP014ProcessingFILTER_2 = new CTIMP014ProcessingFILTER_2(timp014processing.TIMP014ProcessingFILTER_2);
            TIMP014ProcessingFILTER_3 = new CTIMP014ProcessingFILTER_3(timp014processing.TIMP014ProcessingFILTER_3);
            TIMP014ProcessingFILTER_4 = new CTIMP014ProcessingFILTER_4(timp014processing.TIMP014ProcessingFILTER_4);
            TIMP014ProcessingFILTER_5 = new CTIMP014ProcessingFILTER_5(timp014processing.TIMP014ProcessingFILTER_5);
            TIMP014ProcessingFILTER_6 = new CTIMP014ProcessingFILTER_6(timp014processing.TIMP014ProcessingFILTER_6);
            TIMP014ProcessingFILTER_7 = new CTIMP014ProcessingFILTER_7(timp014processing.TIMP014ProcessingFILTER_7);
            TIMP014ProcessingFILTER_8 = new CTIMP014ProcessingFILTER_8(timp014processing.TIMP014ProcessingFILTER_8);
            TIMP014ProcessingFILTER_9 = new CTIMP014ProcessingFILTER_9(timp014processing.TIMP014ProcessingFILTER_9);
            TIMP014ProcessingFILTER_10 = new CTIMP014ProcessingFILTER_10(timp014processing.TIMP014ProcessingFILTER_10);
            TIMP014ProcessingFILTER_11 = new CTIMP014ProcessingFILTER_11(timp014processing.TIMP014ProcessingFILTER_11);
            TIMP014ProcessingFILTER_12 = new CTIMP014ProcessingFILTER_12(timp014processing.TIMP014ProcessingFILTER_12);
            TIMP014ProcessingFILTER_13 = new CTIMP014ProcessingFILTER_13(timp014processing.TIMP014ProcessingFILTER_13);
            TIMP014ProcessingFILTER_14 = new CTIMP014ProcessingFILTER_14(timp014processing.TIMP014ProcessingFILTER_14);
            TIMP014ProcessingFILTER_15 = new CTIMP014ProcessingFILTER_15(timp014processing.TIMP014ProcessingFILTER_15);
            TIMP014ProcessingFBE_INIT = new CTIMP014ProcessingFBE_INIT(timp014processing.TIMP014ProcessingFBE_INIT);
            TIMP014ProcessingFBE_NODE_1 = new CTIMP014ProcessingFBE_NODE_1(timp014processing.TIMP014ProcessingFBE_NODE_1);
            TIMP014ProcessingFBE_NODE_2 = new CTIMP014ProcessingFBE_NODE_2(timp014processing.TIMP014ProcessingFBE_NODE_2);
            TIMP014ProcessingFBE_NODE_3 = new CTIMP014ProcessingFBE_NODE_3(timp014processing.TIMP014ProcessingFBE_NODE_3);
            TIMP014ProcessingFBE_NODE_4 = new CTIMP014ProcessingFBE_NODE_4(timp014processing.TIMP014ProcessingFBE_NODE_4);
            TIMP014ProcessingFBE_NODE_5 = new CTIMP014ProcessingFBE_NODE_5(timp014processing.TIMP014ProcessingFBE_NODE_5);
            TIMP014ProcessingFBE_NODE_6 = new CTIMP014ProcessingFBE_NODE_6(timp014processing.TIMP014ProcessingFBE_NODE_6);
            TIMP014ProcessingFBE_NODE_7 = new CTIMP014ProcessingFBE_NODE_7(timp014processing.TIMP014ProcessingFBE_NODE_7);
            TIMP014ProcessingFBE_NODE_8 = new CTIMP014ProcessingFBE_NODE_8(timp014processing.TIMP014ProcessingFBE_NODE_8);
            TIMP014ProcessingFBE_NODE_9 = new CTIMP014ProcessingFBE_NODE_9(timp014processing.TIMP014ProcessingFBE_NODE_9);
            TIMP014ProcessingFBE_NODE_10 = new CTIMP014ProcessingFBE_NODE_10(timp014processing.TIMP014ProcessingFBE_NODE_10);
            TIMP014ProcessingFBE_NODE_11 = new CTIMP014ProcessingFBE_NODE_11(timp014processing.TIMP014ProcessingFBE_NODE_11);
            TIMP014ProcessingFBE_NODE_12 = new CTIMP014ProcessingFBE_NODE_12(timp014processing.TIMP014ProcessingFBE_NODE_12);
            TIMP014ProcessingFBE_NODE_13 = new CTIMP014ProcessingFBE_NODE_13(timp014processing.TIMP014ProcessingFBE_NODE_13);
            TIMP014ProcessingFBE_NODE_14 = new CTIMP014ProcessingFBE_NODE_14(timp014processing.TIMP014ProcessingFBE_NODE_14);
            TIMP014ProcessingFBE_NODE_15 = new CTIMP014ProcessingFBE_NODE_15(timp014processing.TIMP014ProcessingFBE_NODE_15);
            TIMP014ProcessingFBE_NODE_16 = new CTIMP014ProcessingFBE_NODE_16(timp014processing.TIMP014ProcessingFBE_NODE_16);
            TIMP014ProcessingFBE = new CTIMP014ProcessingFBE(timp014processing.TIMP014ProcessingFBE);
        }

        /// <summary>
        /// Compares the stored ID and both strings, then each child by its own Equals, and stops at
        /// the first mismatch through &amp;&amp; short-circuiting. A null or an object of another
        /// type fails the is test and gives false. The notification flag, the unknown-node and
        /// unknown-attribute lists and any attached handlers take no part, so two instances can be
        /// equal while differing in those.
        /// </summary>
        public override bool Equals(object other)
        {
            // The struct fields are read directly rather than through the properties, so the
            // comparison sees exactly what is stored. Each child comparison depends on that child
            // type's Equals.
            return ((other is CTIMP014Processing) &&
                    (_TIMP014Processing.ID == ((CTIMP014Processing)other)._TIMP014Processing.ID) &&
                    (_TIMP014Processing.RmrLabel == ((CTIMP014Processing)other)._TIMP014Processing.RmrLabel) &&
                    (_TIMP014Processing.RmrType == ((CTIMP014Processing)other)._TIMP014Processing.RmrType) &&
                    (_TIMP014ProcessingLEVEL.Equals(((CTIMP014Processing)other)._TIMP014ProcessingLEVEL)) &&
                    (_TIMP014ProcessingDELAY.Equals(((CTIMP014Processing)other)._TIMP014ProcessingDELAY)) &&
                    (_TIMP014ProcessingCOMPRESSOR.Equals(((CTIMP014Processing)other)._TIMP014ProcessingCOMPRESSOR)) &&
                    (_TIMP014ProcessingFILTER_1.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_1)) &&
                    (_TIMP014ProcessingFILTER_2.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_2)) &&
                    (_TIMP014ProcessingFILTER_3.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_3)) &&
                    (_TIMP014ProcessingFILTER_4.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_4)) &&
                    (_TIMP014ProcessingFILTER_5.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_5)) &&
                    (_TIMP014ProcessingFILTER_6.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_6)) &&
                    (_TIMP014ProcessingFILTER_7.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_7)) &&
                    (_TIMP014ProcessingFILTER_8.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_8)) &&
                    (_TIMP014ProcessingFILTER_9.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_9)) &&
                    (_TIMP014ProcessingFILTER_10.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_10)) &&
                    (_TIMP014ProcessingFILTER_11.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_11)) &&
                    (_TIMP014ProcessingFILTER_12.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_12)) &&
                    (_TIMP014ProcessingFILTER_13.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_13)) &&
                    (_TIMP014ProcessingFILTER_14.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_14)) &&
                    (_TIMP014ProcessingFILTER_15.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFILTER_15)) &&
                    (_TIMP014ProcessingFBE_INIT.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_INIT)) &&
                    (_TIMP014ProcessingFBE_NODE_1.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_1)) &&
                    (_TIMP014ProcessingFBE_NODE_2.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_2)) &&
                    (_TIMP014ProcessingFBE_NODE_3.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_3)) &&
                    (_TIMP014ProcessingFBE_NODE_4.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_4)) &&
                    (_TIMP014ProcessingFBE_NODE_5.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_5)) &&
                    (_TIMP014ProcessingFBE_NODE_6.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_6)) &&
                    (_TIMP014ProcessingFBE_NODE_7.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_7)) &&
                    (_TIMP014ProcessingFBE_NODE_8.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_8)) &&
                    (_TIMP014ProcessingFBE_NODE_9.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_9)) &&
                    (_TIMP014ProcessingFBE_NODE_10.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_10)) &&
                    (_TIMP014ProcessingFBE_NODE_11.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_11)) &&
                    (_TIMP014ProcessingFBE_NODE_12.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_12)) &&
                    (_TIMP014ProcessingFBE_NODE_13.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_13)) &&
                    (_TIMP014ProcessingFBE_NODE_14.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_14)) &&
                    (_TIMP014ProcessingFBE_NODE_15.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_15)) &&
                    (_TIMP014ProcessingFBE_NODE_16.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE_NODE_16)) &&
                    (_TIMP014ProcessingFBE.Equals(((CTIMP014Processing)other)._TIMP014ProcessingFBE))
                   );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The three checks are joined with ||, so the result is true as soon as one stored value
        /// passes. Only this class's three checks are called, not any of the children's.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP014Processing.ID) ||
                   IsValidRmrLabel(_TIMP014Processing.RmrLabel) ||
                   IsValidRmrType(_TIMP014Processing.RmrType);
        }

        /// <summary>
        /// Builds the prefix once and hands the same string to this instance's own overload, then
        /// to each child in a fixed order. configString is passed by reference and is not cleared
        /// here. Whatever the caller passed in, and whatever each call leaves in it, carries into
        /// the next call, so moving a line changes the order in which the children see and can
        /// extend the string.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string _configBeginning;

            // The prefix is a fixed 9 cast to ushort, then the ID in decimal, with a trailing
            // comma: ID 5 gives "9,5,".
            _configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            // Called before any child, so that entries written by an override come ahead of the
            // children's.
            GetEPAConfigString(_configBeginning, ref configString);

            TIMP014ProcessingLEVEL.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingDELAY.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingCOMPRESSOR.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_1.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_2.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_3.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_4.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_5.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_6.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_7.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_8.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_9.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_10.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_11.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_12.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_13.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_14.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFILTER_15.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_INIT.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_1.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_2.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_3.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_4.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_5.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_6.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_7.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_8.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_9.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_10.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_11.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_12.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_13.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_14.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_15.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE_NODE_16.GetEPAConfigString(_configBeginning, ref configString);
            TIMP014ProcessingFBE.GetEPAConfigString(_configBeginning, ref configString);
        }

        /// <summary>
        /// Empty in this class, leaving configString untouched. It is virtual, so a derived type
        /// can add its own entries under the given prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString outright instead of extending it, and ends without a trailing
            // comma: ID 5 gives "9,5". The children are not visited.
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// Resets macrostring to empty first, so a sub-block number that no branch handles returns
        /// an empty string rather than the caller's old text. The prefix carries all three inputs:
        /// prefix "A", sub-block 4 and parameter 2 give "A,4,2,", and that call reaches the first
        /// filter. The chosen child also receives both numbers separately.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string _configBeginning;

            macrostring = string.Empty;
            _configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // A sub-block number of 9 skips the switch entirely, and macrostring stays empty.
            if (subBlockNumber != 9)
            {
                // The cases are the sub-block numbers, so subBlockNumber must hold that same numeric
                // value. A value above ushort range matches no case.
                switch (subBlockNumber)
                {
                    // Numbers 1 to 3 select the level, delay and compressor, in the order those
                    // children are declared.
                    case 1:
                        TIMP014ProcessingLEVEL.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 2:
                        TIMP014ProcessingDELAY.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 3:
                        TIMP014ProcessingCOMPRESSOR.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    // The filters follow from 4 upward, with filter N at 3 + N for the numbers
                    // that reach the switch; for example, 7 selects the fourth filter.
                    case 4:
                        TIMP014ProcessingFILTER_1.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 5:
                        TIMP014ProcessingFILTER_2.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 6:
                        TIMP014ProcessingFILTER_3.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 7:
                        TIMP014ProcessingFILTER_4.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 8:
                        TIMP014ProcessingFILTER_5.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 9:
                        TIMP014ProcessingFILTER_6.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 10:
                        TIMP014ProcessingFILTER_7.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 11:
                        TIMP014ProcessingFILTER_8.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 12:
                        TIMP014ProcessingFILTER_9.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 13:
                        TIMP014ProcessingFILTER_10.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 14:
                        TIMP014ProcessingFILTER_11.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 15:
                        TIMP014ProcessingFILTER_12.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 16:
                        TIMP014ProcessingFILTER_13.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 17:
                        TIMP014ProcessingFILTER_14.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 18:
                        TIMP014ProcessingFILTER_15.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    // No case handles 19, so that number leaves macrostring empty. The init child
                    // starts the next run at 20.
                    case 20:
                        TIMP014ProcessingFBE_INIT.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    // Node N is at 20 + N, so 21 selects the first node and 36 the sixteenth.
                    case 21:
                        TIMP014ProcessingFBE_NODE_1.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 22:
                        TIMP014ProcessingFBE_NODE_2.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 23:
                        TIMP014ProcessingFBE_NODE_3.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 24:
                        TIMP014ProcessingFBE_NODE_4.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 25:
                        TIMP014ProcessingFBE_NODE_5.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 26:
                        TIMP014ProcessingFBE_NODE_6.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 27:
                        TIMP014ProcessingFBE_NODE_7.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 28:
                        TIMP014ProcessingFBE_NODE_8.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 29:
                        TIMP014ProcessingFBE_NODE_9.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 30:
                        TIMP014ProcessingFBE_NODE_10.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 31:
                        TIMP014ProcessingFBE_NODE_11.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 32:
                        TIMP014ProcessingFBE_NODE_12.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 33:
                        TIMP014ProcessingFBE_NODE_13.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 34:
                        TIMP014ProcessingFBE_NODE_14.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 35:
                        TIMP014ProcessingFBE_NODE_15.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    case 36:
                        TIMP014ProcessingFBE_NODE_16.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;

                    // 37 is the highest handled number. Anything above it, and also 0, matches no
                    // case and leaves macrostring empty.
                    case 37:
                        TIMP014ProcessingFBE.GetEPAMacroString(_configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                }
            }
        }

        /// <summary>
        /// ID_MaxParameterSize is the constant 0, so this writes "0" into payloadLength on every
        /// call, replacing what the caller passed. The children are not asked.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadlength = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadlength);
        }

        /// <summary>
        /// Empty, so payload comes back exactly as the caller passed it. It is virtual, so a
        /// derived type can fill it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// Empty, so the payload text is not read and no property changes; no change notices come
        /// from here.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets this instance's flag and then the same value on each of the thirty-six children, so
        /// one call turns notices off or on for the whole tree. The parameter defaults to true, so
        /// a call with no argument turns notices back on. Children swapped in later through a
        /// property setter or SetValues keep their own flag until this is called again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            TIMP014ProcessingLEVEL.SetSendNotification(send);
            TIMP014ProcessingDELAY.SetSendNotification(send);
            TIMP014ProcessingCOMPRESSOR.SetSendNotification(send);
            TIMP014ProcessingFILTER_1.SetSendNotification(send);
            TIMP014ProcessingFILTER_2.SetSendNotification(send);
            TIMP014ProcessingFILTER_3.SetSendNotification(send);
            TIMP014ProcessingFILTER_4.SetSendNotification(send);
            TIMP014ProcessingFILTER_5.SetSendNotification(send);
            TIMP014ProcessingFILTER_6.SetSendNotification(send);
            TIMP014ProcessingFILTER_7.SetSendNotification(send);
            TIMP014ProcessingFILTER_8.SetSendNotification(send);
            TIMP014ProcessingFILTER_9.SetSendNotification(send);
            TIMP014ProcessingFILTER_10.SetSendNotification(send);
            TIMP014ProcessingFILTER_11.SetSendNotification(send);
            TIMP014ProcessingFILTER_12.SetSendNotification(send);
            TIMP014ProcessingFILTER_13.SetSendNotification(send);
            TIMP014ProcessingFILTER_14.SetSendNotification(send);
            TIMP014ProcessingFILTER_15.SetSendNotification(send);
            TIMP014ProcessingFBE_INIT.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_1.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_2.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_3.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_4.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_5.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_6.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_7.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_8.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_9.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_10.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_11.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_12.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_13.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_14.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_15.SetSendNotification(send);
            TIMP014ProcessingFBE_NODE_16.SetSendNotification(send);
            TIMP014ProcessingFBE.SetSendNotification(send);
        }

        /// <summary>
        /// Returns false only for a value above 0xFFFFFF00: 0xFFFFFF00 passes and 0xFFFFFF01 fails.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool result = true;


            if ((id < 0) || (id > 0xFFFFFF00))
            {
                result = false;
            }
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 255 characters: "" passes, while null and a
        /// 256-character string fail. Length counts UTF-16 code units, so a character outside the
        /// Basic Multilingual Plane uses two of the 255.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;


            // The null test comes first, so || short-circuits before Length is read on a null
            // string.
            if ((rmrlabel is null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: non-null, at most 255 characters, and empty allowed.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;


            if ((rmrtype is null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Each of these helpers passes the given object to the matching child's Equals and
        /// compares only that one child, not the whole instance. What a null argument gives depends
        /// on the child type's Equals.
        /// </summary>
        public bool TIMP014ProcessingLEVELEquals(CTIMP014ProcessingLEVEL other)
        {
            return _TIMP014ProcessingLEVEL.Equals(other);
        }

        public bool TIMP014ProcessingDELAYEquals(CTIMP014ProcessingDELAY other)
        {
            return _TIMP014ProcessingDELAY.Equals(other);
        }

        public bool TIMP014ProcessingCOMPRESSOREquals(CTIMP014ProcessingCOMPRESSOR other)
        {
            return _TIMP014ProcessingCOMPRESSOR.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_1Equals(CTIMP014ProcessingFILTER_1 other)
        {
            return _TIMP014ProcessingFILTER_1.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_2Equals(CTIMP014ProcessingFILTER_2 other)
        {
            return _TIMP014ProcessingFILTER_2.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_3Equals(CTIMP014ProcessingFILTER_3 other)
        {
            return _TIMP014ProcessingFILTER_3.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_4Equals(CTIMP014ProcessingFILTER_4 other)
        {
            return _TIMP014ProcessingFILTER_4.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_5Equals(CTIMP014ProcessingFILTER_5 other)
        {
            return _TIMP014ProcessingFILTER_5.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_6Equals(CTIMP014ProcessingFILTER_6 other)
        {
            return _TIMP014ProcessingFILTER_6.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_7Equals(CTIMP014ProcessingFILTER_7 other)
        {
            return _TIMP014ProcessingFILTER_7.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_8Equals(CTIMP014ProcessingFILTER_8 other)
        {
            return _TIMP014ProcessingFILTER_8.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_9Equals(CTIMP014ProcessingFILTER_9 other)
        {
            return _TIMP014ProcessingFILTER_9.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_10Equals(CTIMP014ProcessingFILTER_10 other)
        {
            return _TIMP014ProcessingFILTER_10.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_11Equals(CTIMP014ProcessingFILTER_11 other)
        {
            return _TIMP014ProcessingFILTER_11.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_12Equals(CTIMP014ProcessingFILTER_12 other)
        {
            return _TIMP014ProcessingFILTER_12.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_13Equals(CTIMP014ProcessingFILTER_13 other)
        {
            return _TIMP014ProcessingFILTER_13.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_14Equals(CTIMP014ProcessingFILTER_14 other)
        {
            return _TIMP014ProcessingFILTER_14.Equals(other);
        }

        public bool TIMP014ProcessingFILTER_15Equals(CTIMP014ProcessingFILTER_15 other)
        {
            return _TIMP014ProcessingFILTER_15.Equals(other);
        }

        public bool TIMP014ProcessingFBE_INITEquals(CTIMP014ProcessingFBE_INIT other)
        {
            return _TIMP014ProcessingFBE_INIT.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_1Equals(CTIMP014ProcessingFBE_NODE_1 other)
        {
            return _TIMP014ProcessingFBE_NODE_1.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_2Equals(CTIMP014ProcessingFBE_NODE_2 other)
        {
            return _TIMP014ProcessingFBE_NODE_2.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_3Equals(CTIMP014ProcessingFBE_NODE_3 other)
        {
            return _TIMP014ProcessingFBE_NODE_3.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_4Equals(CTIMP014ProcessingFBE_NODE_4 other)
        {
            return _TIMP014ProcessingFBE_NODE_4.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_5Equals(CTIMP014ProcessingFBE_NODE_5 other)
        {
            return _TIMP014ProcessingFBE_NODE_5.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_6Equals(CTIMP014ProcessingFBE_NODE_6 other)
        {
            return _TIMP014ProcessingFBE_NODE_6.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_7Equals(CTIMP014ProcessingFBE_NODE_7 other)
        {
            return _TIMP014ProcessingFBE_NODE_7.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_8Equals(CTIMP014ProcessingFBE_NODE_8 other)
        {
            return _TIMP014ProcessingFBE_NODE_8.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_9Equals(CTIMP014ProcessingFBE_NODE_9 other)
        {
            return _TIMP014ProcessingFBE_NODE_9.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_10Equals(CTIMP014ProcessingFBE_NODE_10 other)
        {
            return _TIMP014ProcessingFBE_NODE_10.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_11Equals(CTIMP014ProcessingFBE_NODE_11 other)
        {
            return _TIMP014ProcessingFBE_NODE_11.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_12Equals(CTIMP014ProcessingFBE_NODE_12 other)
        {
            return _TIMP014ProcessingFBE_NODE_12.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_13Equals(CTIMP014ProcessingFBE_NODE_13 other)
        {
            return _TIMP014ProcessingFBE_NODE_13.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_14Equals(CTIMP014ProcessingFBE_NODE_14 other)
        {
            return _TIMP014ProcessingFBE_NODE_14.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_15Equals(CTIMP014ProcessingFBE_NODE_15 other)
        {
            return _TIMP014ProcessingFBE_NODE_15.Equals(other);
        }

        public bool TIMP014ProcessingFBE_NODE_16Equals(CTIMP014ProcessingFBE_NODE_16 other)
        {
            return _TIMP014ProcessingFBE_NODE_16.Equals(other);
        }

        /// <summary>
        /// Like the other helpers, it compares against the child held now, so after a property
        /// setter has swapped the child, the result reflects the new object.
        /// </summary>
        public bool TIMP014ProcessingFBEEquals(CTIMP014ProcessingFBE other)
        {
            return _TIMP014ProcessingFBE.Equals(other);
        }

        /// <summary>
        /// The event is virtual, so a derived type may override its accessors. Handlers receive
        /// this instance as sender and the property name as the argument: "ID", "RmrLabel" or
        /// "RmrType".
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Tests the flag again even though the setters already do, so a call from elsewhere,
        /// including a derived type since this is protected virtual, stays silent while notices are
        /// off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                // Raised on the caller's thread inside the setter. A handler that throws makes the
                // property setter throw after the new value has already been stored.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        //--------------------------------------

        //--------------------------------------
        // Structure
        //--------------------------------------
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP014Processing
        {
            /// <summary>
            /// The struct is held by value in a field, so the setters change that field in place
            /// and no other instance shares it; SetValues copies its values through the setters.
            /// The layout attribute (sequential, 1-byte packing, automatic character set) governs
            /// how the struct would be marshaled to native code and does not affect its use within
            /// this class.
            /// </summary>
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

    }

}
