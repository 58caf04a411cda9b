/*
 * Holds the settings of one beamforming microphone block: three scalar values (a numeric ID and
 * two strings of up to 255 characters) kept in a private struct, and twenty child setting objects,
 * one per sub-block, created with the object. The scalar setters validate before storing and raise
 * PropertyChanged, while SetSendNotification turns that notification on or off here and in every
 * child at once. The constructor fills in defaults through SetDefaultValues, and the copy
 * constructor then overwrites them through SetValues, which rebuilds each child from the source's
 * matching child. Output strings are built from the top down: GetEPAConfigString passes a
 * "45,<ID>," prefix to this level and then to each child in a fixed order, and GetEPAMacroString
 * sends a sub-block number from 1 to 20 to the matching child. Equals compares the three scalars
 * and then each child in turn.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    using System = global::System;

    /// <summary>
    /// Implements INotifyPropertyChanged, but only the three scalar setters raise the event.
    /// Replacing a child through its property setter raises nothing, and nothing here subscribes to
    /// the children, so a change inside a child is not reported through this object's event.
    /// </summary>
    public class CTIMP014CT_Beamforming_Mic : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region "Local variables"
        /// <summary>
        /// This is a value type, so its ID starts at 0 and its two strings start null until the
        /// constructor assigns them. Every scalar getter and setter reads and writes this struct
        /// directly, and Equals compares its fields without going through the properties.
        /// </summary>
        private STIMP014CT_Beamforming_Mic _TIMP014CT_Beamforming_Mic;

        /// <summary>
        /// All twenty children are created as field initializers, which run before any constructor
        /// body, so SetDefaultValues can call into them at once. Their declaration order matches
        /// the order used by SetDefaultValues, SetValues, Equals, GetEPAConfigString and
        /// SetSendNotification, and the sub-block numbers 1 to 20 in GetEPAMacroString.
        /// </summary>
        private CTIMP014CT_Beamforming_MicLEVEL _TIMP014CT_Beamforming_MicLEVEL = new CTIMP014CT_Beamforming_MicLEVEL();
        private CTIMP014CT_Beamforming_MicNC _TIMP014CT_Beamforming_MicNC = new CTIMP014CT_Beamforming_MicNC();
        private CTIMP014CT_Beamforming_MicALC _TIMP014CT_Beamforming_MicALC = new CTIMP014CT_Beamforming_MicALC();
        private CTIMP014CT_Beamforming_MicNLP _TIMP014CT_Beamforming_MicNLP = new CTIMP014CT_Beamforming_MicNLP();
        private CTIMP014CT_Beamforming_MicAEC _TIMP014CT_Beamforming_MicAEC = new CTIMP014CT_Beamforming_MicAEC();
        private CTIMP014CT_Beamforming_MicREFGAIN _TIMP014CT_Beamforming_MicREFGAIN = new CTIMP014CT_Beamforming_MicREFGAIN();
        private CTIMP014CT_Beamforming_MicBF _TIMP014CT_Beamforming_MicBF = new CTIMP014CT_Beamforming_MicBF();
        private CTIMP014CT_Beamforming_MicLED_CONTROL _TIMP014CT_Beamforming_MicLED_CONTROL = new CTIMP014CT_Beamforming_MicLED_CONTROL();
        private CTIMP014CT_Beamforming_MicINPUT_CHANNEL _TIMP014CT_Beamforming_MicINPUT_CHANNEL = new CTIMP014CT_Beamforming_MicINPUT_CHANNEL();
        private CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL = new CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL();
        private CTIMP014CT_Beamforming_MicFILTER_1 _TIMP014CT_Beamforming_MicFILTER_1 = new CTIMP014CT_Beamforming_MicFILTER_1();
        private CTIMP014CT_Beamforming_MicFILTER_2 _TIMP014CT_Beamforming_MicFILTER_2 = new CTIMP014CT_Beamforming_MicFILTER_2();
        private CTIMP014CT_Beamforming_MicFILTER_3 _TIMP014CT_Beamforming_MicFILTER_3 = new CTIMP014CT_Beamforming_MicFILTER_3();
        private CTIMP014CT_Beamforming_MicFILTER_4 _TIMP014CT_Beamforming_MicFILTER_4 = new CTIMP014CT_Beamforming_MicFILTER_4();
        private CTIMP014CT_Beamforming_MicGATING _TIMP014CT_Beamforming_MicGATING = new CTIMP014CT_Beamforming_MicGATING();
        private CTIMP014CT_Beamforming_MicEBUSS _TIMP014CT_Beamforming_MicEBUSS = new CTIMP014CT_Beamforming_MicEBUSS();
        private CTIMP014CT_Beamforming_MicUNIT _TIMP014CT_Beamforming_MicUNIT = new CTIMP014CT_Beamforming_MicUNIT();
        private CTIMP014CT_Beamforming_MicVERSION _TIMP014CT_Beamforming_MicVERSION = new CTIMP014CT_Beamforming_MicVERSION();
        private CTIMP014CT_Beamforming_MicLOCATE _TIMP014CT_Beamforming_MicLOCATE = new CTIMP014CT_Beamforming_MicLOCATE();
        private CTIMP014CT_Beamforming_MicEXP _TIMP014CT_Beamforming_MicEXP = new CTIMP014CT_Beamforming_MicEXP();

        protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// Starts true. It is read in each scalar setter and again in OnPropertyChanged, so
        /// clearing it through SetSendNotification silences this object and its children until it
        /// is set again.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region "Public methods"
        /// <summary>
        /// Builds a fully defaulted object. The strings are made non-null first, then
        /// SetDefaultValues resets the scalars through their setters and defaults every child.
        /// Because SetDefaultValues is virtual, an override in a derived class runs here, before
        /// that derived class's own constructor body.
        /// </summary>
        public CTIMP014CT_Beamforming_Mic()
            : base()
        {
            //Init Attributes to not null
            _TIMP014CT_Beamforming_Mic.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_Mic.RmrType = string.Empty;

            //Init default values
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copies another object by first running the default constructor, so every field is set
        /// up, and then overwriting the values with SetValues. Passing null throws when SetValues
        /// reads the source's ID.
        /// </summary>
        public CTIMP014CT_Beamforming_Mic(CTIMP014CT_Beamforming_Mic timp014ct_beamforming_mic) : this()
        {
            this.SetValues(timp014ct_beamforming_mic);
        }

        /// <summary>
        /// The body is empty, so finalization releases nothing and changes no state.
        /// </summary>
        ~CTIMP014CT_Beamforming_Mic()
        {
        }

        public uint ID
        {
            get { return _TIMP014CT_Beamforming_Mic.ID; }
            set
            {
                // Storing is skipped when the new value equals the current one. The notification
                // below is still raised in that case whenever notifications are on.
                if (value != ID)
                {
                    uint tmp = value;
                    // Clamps to the upper limit that IsValidID accepts, so a value that is too
                    // large, such as 4294967295, is stored as 4294967040 rather than rejected. A
                    // uint cannot be below zero, so the next line never changes tmp.
                    if (tmp > 4294967040) tmp = 4294967040;
                    if (tmp < 0) tmp = 0;

                    // After the clamp this check always passes, because IsValidID accepts every
                    // uint up to 4294967040.
                    if (IsValidID(tmp))
                    {
                        _TIMP014CT_Beamforming_Mic.ID = tmp;

                    }
                }
                // This sits outside the change test, so assigning the current value still raises
                // PropertyChanged for ID.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014CT_Beamforming_Mic.RmrLabel; }
            set
            {
                // A null value differs from a non-null current label but then fails
                // IsValidRmrLabel, so the old label is kept. A string longer than 255 characters
                // is also dropped without any error, and the notification below is raised either
                // way.
                if (value != RmrLabel)
                {
                    string tmp = value;

                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP014CT_Beamforming_Mic.RmrLabel = tmp;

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
            get { return _TIMP014CT_Beamforming_Mic.RmrType; }
            set
            {
                // Follows the same rules as RmrLabel: null and strings over 255 characters are
                // ignored without error, the empty string is accepted, and PropertyChanged fires
                // whether or not the value was stored.
                if (value != RmrType)
                {
                    string tmp = value;

                    if (IsValidRmrType(tmp))
                    {
                        _TIMP014CT_Beamforming_Mic.RmrType = tmp;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Each child property replaces the reference with no validation, no null check and no
        /// notification. If null is assigned here, later calls that go through the child, such as
        /// Equals, GetEPAConfigString or SetSendNotification, throw.
        /// </summary>
        public CTIMP014CT_Beamforming_MicLEVEL TIMP014CT_Beamforming_MicLEVEL
        {
            get { return _TIMP014CT_Beamforming_MicLEVEL; }
            set { _TIMP014CT_Beamforming_MicLEVEL = value; }
        }

        public CTIMP014CT_Beamforming_MicNC TIMP014CT_Beamforming_MicNC
        {
            get { return _TIMP014CT_Beamforming_MicNC; }
            set { _TIMP014CT_Beamforming_MicNC = value; }
        }

        public CTIMP014CT_Beamforming_MicALC TIMP014CT_Beamforming_MicALC
        {
            get { return _TIMP014CT_Beamforming_MicALC; }
            set { _TIMP014CT_Beamforming_MicALC = value; }
        }

        public CTIMP014CT_Beamforming_MicNLP TIMP014CT_Beamforming_MicNLP
        {
            get { return _TIMP014CT_Beamforming_MicNLP; }
            set { _TIMP014CT_Beamforming_MicNLP = value; }
        }

        public CTIMP014CT_Beamforming_MicAEC TIMP014CT_Beamforming_MicAEC
        {
            get { return _TIMP014CT_Beamforming_MicAEC; }
            set { _TIMP014CT_Beamforming_MicAEC = value; }
        }

        public CTIMP014CT_Beamforming_MicREFGAIN TIMP014CT_Beamforming_MicREFGAIN
        {
            get { return _TIMP014CT_Beamforming_MicREFGAIN; }
            set { _TIMP014CT_Beamforming_MicREFGAIN = value; }
        }

        public CTIMP014CT_Beamforming_MicBF TIMP014CT_Beamforming_MicBF
        {
            get { return _TIMP014CT_Beamforming_MicBF; }
            set { _TIMP014CT_Beamforming_MicBF = value; }
        }

        public CTIMP014CT_Beamforming_MicLED_CONTROL TIMP014CT_Beamforming_MicLED_CONTROL
        {
            get { return _TIMP014CT_Beamforming_MicLED_CONTROL; }
            set { _TIMP014CT_Beamforming_MicLED_CONTROL = value; }
        }

        public CTIMP014CT_Beamforming_MicINPUT_CHANNEL TIMP014CT_Beamforming_MicINPUT_CHANNEL
        {
            get { return _TIMP014CT_Beamforming_MicINPUT_CHANNEL; }
            set { _TIMP014CT_Beamforming_MicINPUT_CHANNEL = value; }
        }

        public CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL TIMP014CT_Beamforming_MicOUTPUT_CHANNEL
        {
            get { return _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL; }
            set { _TIMP014CT_Beamforming_MicOUTPUT_CHANNEL = value; }
        }

        public CTIMP014CT_Beamforming_MicFILTER_1 TIMP014CT_Beamforming_MicFILTER_1
        {
            get { return _TIMP014CT_Beamforming_MicFILTER_1; }
            set { _TIMP014CT_Beamforming_MicFILTER_1 = value; }
        }

        public CTIMP014CT_Beamforming_MicFILTER_2 TIMP014CT_Beamforming_MicFILTER_2
        {
            get { return _TIMP014CT_Beamforming_MicFILTER_2; }
            set { _TIMP014CT_Beamforming_MicFILTER_2 = value; }
        }

        public CTIMP014CT_Beamforming_MicFILTER_3 TIMP014CT_Beamforming_MicFILTER_3
        {
            get { return _TIMP014CT_Beamforming_MicFILTER_3; }
            set { _TIMP014CT_Beamforming_MicFILTER_3 = value; }
        }

        public CTIMP014CT_Beamforming_MicFILTER_4 TIMP014CT_Beamforming_MicFILTER_4
        {
            get { return _TIMP014CT_Beamforming_MicFILTER_4; }
            set { _TIMP014CT_Beamforming_MicFILTER_4 = value; }
        }

        public CTIMP014CT_Beamforming_MicGATING TIMP014CT_Beamforming_MicGATING
        {
            get { return _TIMP014CT_Beamforming_MicGATING; }
            set { _TIMP014CT_Beamforming_MicGATING = value; }
        }

        public CTIMP014CT_Beamforming_MicEBUSS TIMP014CT_Beamforming_MicEBUSS
        {
            get { return _TIMP014CT_Beamforming_MicEBUSS; }
            set { _TIMP014CT_Beamforming_MicEBUSS = value; }
        }

        public CTIMP014CT_Beamforming_MicUNIT TIMP014CT_Beamforming_MicUNIT
        {
            get { return _TIMP014CT_Beamforming_MicUNIT; }
            set { _TIMP014CT_Beamforming_MicUNIT = value; }
        }

        public CTIMP014CT_Beamforming_MicVERSION TIMP014CT_Beamforming_MicVERSION
        {
            get { return _TIMP014CT_Beamforming_MicVERSION; }
            set { _TIMP014CT_Beamforming_MicVERSION = value; }
        }

        public CTIMP014CT_Beamforming_MicLOCATE TIMP014CT_Beamforming_MicLOCATE
        {
            get { return _TIMP014CT_Beamforming_MicLOCATE; }
            set { _TIMP014CT_Beamforming_MicLOCATE = value; }
        }

        public CTIMP014CT_Beamforming_MicEXP TIMP014CT_Beamforming_MicEXP
        {
            get { return _TIMP014CT_Beamforming_MicEXP; }
            set { _TIMP014CT_Beamforming_MicEXP = value; }
        }

        /// <summary>
        /// The static metadata returns fixed numbers for each scalar: a parameter number of 0 and a
        /// maximum size of 0 for all three, and property identifiers of 5480, 65538 and 65539.
        /// GetEPAPayloadLength reads ID_MaxParameterSize, so it reports 0.
        /// </summary>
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
        /// Resets ID to 0 and both strings to empty through their setters, then defaults each
        /// child. Because the scalar setters run, PropertyChanged fires for ID, RmrLabel and
        /// RmrType when notifications are on, even when a value was already at its default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The struct's ID is already 0 after construction, so nothing is stored, but the
            // setter still raises its notification.
            ID = 0;
            RmrLabel = "";
            RmrType = "";

            // Each child is reset before its ID is assigned. This keeps the ID at 1 whatever value
            // the child's own SetDefaultValues chooses; reversing the two calls would let the
            // reset overwrite it.
            this.TIMP014CT_Beamforming_MicLEVEL.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicLEVEL.ID = 1;

            this.TIMP014CT_Beamforming_MicNC.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicNC.ID = 1;

            this.TIMP014CT_Beamforming_MicALC.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicALC.ID = 1;

            this.TIMP014CT_Beamforming_MicNLP.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicNLP.ID = 1;

            this.TIMP014CT_Beamforming_MicAEC.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicAEC.ID = 1;

            this.TIMP014CT_Beamforming_MicREFGAIN.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicREFGAIN.ID = 1;

            this.TIMP014CT_Beamforming_MicBF.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicBF.ID = 1;

            this.TIMP014CT_Beamforming_MicLED_CONTROL.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicLED_CONTROL.ID = 1;

            this.TIMP014CT_Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicINPUT_CHANNEL.ID = 1;

            this.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.ID = 1;

            this.TIMP014CT_Beamforming_MicFILTER_1.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicFILTER_1.ID = 1;

            this.TIMP014CT_Beamforming_MicFILTER_2.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicFILTER_2.ID = 1;

            this.TIMP014CT_Beamforming_MicFILTER_3.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicFILTER_3.ID = 1;

            this.TIMP014CT_Beamforming_MicFILTER_4.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicFILTER_4.ID = 1;

            this.TIMP014CT_Beamforming_MicGATING.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicGATING.ID = 1;

            this.TIMP014CT_Beamforming_MicEBUSS.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicEBUSS.ID = 1;

            this.TIMP014CT_Beamforming_MicUNIT.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicUNIT.ID = 1;

            this.TIMP014CT_Beamforming_MicVERSION.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicVERSION.ID = 1;

            this.TIMP014CT_Beamforming_MicLOCATE.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicLOCATE.ID = 1;

            this.TIMP014CT_Beamforming_MicEXP.SetDefaultValues();
            this.TIMP014CT_Beamforming_MicEXP.ID = 1;
        }

        /// <summary>
        /// Scalars are copied through their setters, so the copied values are validated and clamped
        /// again and raise notifications. Children are not copied into the existing objects. Each
        /// one is replaced by a new instance built from the source's child with that child type's
        /// copy constructor, so references to the old children held elsewhere no longer belong to
        /// this object.
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_Mic timp014ct_beamforming_mic)
        {
            ID = timp014ct_beamforming_mic.ID;
            RmrLabel = timp014ct_beamforming_mic.RmrLabel;
            RmrType = timp014ct_beamforming_mic.RmrType;

            // This method does not pass this object's current notification setting on to the new
            // children it creates.
            this.TIMP014CT_Beamforming_MicLEVEL = new CTIMP014CT_Beamforming_MicLEVEL(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicLEVEL);
            this.TIMP014CT_Beamforming_MicNC = new CTIMP014CT_Beamforming_MicNC(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicNC);
            this.TIMP014CT_Beamforming_MicALC = new CTIMP014CT_Beamforming_MicALC(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicALC);
            this.TIMP014CT_Beamforming_MicNLP = new CTIMP014CT_Beamforming_MicNLP(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicNLP);
            this.TIMP014CT_Beamforming_MicAEC = new CTIMP014CT_Beamforming_MicAEC(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicAEC);
            this.TIMP014CT_Beamforming_MicREFGAIN = new CTIMP014CT_Beamforming_MicREFGAIN(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicREFGAIN);
            this.TIMP014CT_Beamforming_MicBF = new CTIMP014CT_Beamforming_MicBF(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicBF);
            this.TIMP014CT_Beamforming_MicLED_CONTROL = new CTIMP014CT_Beamforming_MicLED_CONTROL(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicLED_CONTROL);
            this.TIMP014CT_Beamforming_MicINPUT_CHANNEL = new CTIMP014CT_Beamforming_MicINPUT_CHANNEL(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicINPUT_CHANNEL);
            this.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL = new CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicOUTPUT_CHANNEL);
            this.TIMP014CT_Beamforming_MicFILTER_1 = new CTIMP014CT_Beamforming_MicFILTER_1(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicFILTER_1);
            this.TIMP014CT_Beamforming_MicFILTER_2 = new CTIMP014CT_Beamforming_MicFILTER_2(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicFILTER_2);
            this.TIMP014CT_Beamforming_MicFILTER_3 = new CTIMP014CT_Beamforming_MicFILTER_3(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicFILTER_3);
            this.TIMP014CT_Beamforming_MicFILTER_4 = new CTIMP014CT_Beamforming_MicFILTER_4(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicFILTER_4);
            this.TIMP014CT_Beamforming_MicGATING = new CTIMP014CT_Beamforming_MicGATING(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicGATING);
            this.TIMP014CT_Beamforming_MicEBUSS = new CTIMP014CT_Beamforming_MicEBUSS(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicEBUSS);
            this.TIMP014CT_Beamforming_MicUNIT = new CTIMP014CT_Beamforming_MicUNIT(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicUNIT);
            this.TIMP014CT_Beamforming_MicVERSION = new CTIMP014CT_Beamforming_MicVERSION(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicVERSION);
            this.TIMP014CT_Beamforming_MicLOCATE = new CTIMP014CT_Beamforming_MicLOCATE(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicLOCATE);
            this.TIMP014CT_Beamforming_MicEXP = new CTIMP014CT_Beamforming_MicEXP(timp014ct_beamforming_mic.TIMP014CT_Beamforming_MicEXP);
        }

        /// <summary>
        /// Returns false for null or any other type. Otherwise it compares the three struct fields,
        /// with strings compared by value through ==, and then each child through its own Equals,
        /// stopping at the first difference. A null child on this side throws instead of returning
        /// false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other != null && other is CTIMP014CT_Beamforming_Mic
                 && this._TIMP014CT_Beamforming_Mic.ID == ((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_Mic.ID
                 && this._TIMP014CT_Beamforming_Mic.RmrLabel == ((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_Mic.RmrLabel
                 && this._TIMP014CT_Beamforming_Mic.RmrType == ((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_Mic.RmrType
                 && this._TIMP014CT_Beamforming_MicLEVEL.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicLEVEL)
                 && this._TIMP014CT_Beamforming_MicNC.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicNC)
                 && this._TIMP014CT_Beamforming_MicALC.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicALC)
                 && this._TIMP014CT_Beamforming_MicNLP.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicNLP)
                 && this._TIMP014CT_Beamforming_MicAEC.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicAEC)
                 && this._TIMP014CT_Beamforming_MicREFGAIN.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicREFGAIN)
                 && this._TIMP014CT_Beamforming_MicBF.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicBF)
                 && this._TIMP014CT_Beamforming_MicLED_CONTROL.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicLED_CONTROL)
                 && this._TIMP014CT_Beamforming_MicINPUT_CHANNEL.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicINPUT_CHANNEL)
                 && this._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL)
                 && this._TIMP014CT_Beamforming_MicFILTER_1.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicFILTER_1)
                 && this._TIMP014CT_Beamforming_MicFILTER_2.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicFILTER_2)
                 && this._TIMP014CT_Beamforming_MicFILTER_3.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicFILTER_3)
                 && this._TIMP014CT_Beamforming_MicFILTER_4.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicFILTER_4)
                 && this._TIMP014CT_Beamforming_MicGATING.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicGATING)
                 && this._TIMP014CT_Beamforming_MicEBUSS.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicEBUSS)
                 && this._TIMP014CT_Beamforming_MicUNIT.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicUNIT)
                 && this._TIMP014CT_Beamforming_MicVERSION.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicVERSION)
                 && this._TIMP014CT_Beamforming_MicLOCATE.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicLOCATE)
                 && this._TIMP014CT_Beamforming_MicEXP.Equals(((CTIMP014CT_Beamforming_Mic)other)._TIMP014CT_Beamforming_MicEXP)
            );
        }

        /// <summary>
        /// Returns the inherited hash code; none of the values that Equals compares feed into it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the three checks with ||, so one valid scalar is enough. For example, ID 0 with a
        /// 300-character label still gives true. Any ID up to 4294967040 passes and the ID setter
        /// clamps to that limit, so the result is true for every ID stored through the setter. The
        /// children are not checked.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP014CT_Beamforming_Mic.ID)
                 || IsValidRmrLabel(_TIMP014CT_Beamforming_Mic.RmrLabel)
                 || IsValidRmrType(_TIMP014CT_Beamforming_Mic.RmrType)
            );
        }

        /// <summary>
        /// Builds the prefix from the constant 45 and the current ID; for example, ID 3 gives
        /// "45,3,". configString is passed by reference and is not cleared here, so whatever the
        /// caller passes in is kept and handed on to the overload at this level and then to each
        /// child.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string prefix = string.Format("{0},{1},", (ushort)45, ID);

            // Goes through the virtual overload, so a derived class can add its own entries before
            // those of the children. At this level that overload does nothing.
            GetEPAConfigString(prefix, ref configString);

            // Children are visited in field order with the same prefix and the same string
            // reference, so each child works on the string after all the children listed above it.
            this._TIMP014CT_Beamforming_MicLEVEL.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicNC.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicALC.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicNLP.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicAEC.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicREFGAIN.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicBF.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicLED_CONTROL.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicFILTER_1.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicFILTER_2.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicFILTER_3.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicFILTER_4.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicGATING.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicEBUSS.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicUNIT.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicVERSION.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicLOCATE.GetEPAConfigString(prefix, ref configString);
            this._TIMP014CT_Beamforming_MicEXP.GetEPAConfigString(prefix, ref configString);
        }

        /// <summary>
        /// The body is empty, so at this level the config string is left unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// Overwrites configString instead of appending to it and leaves off the trailing comma, so
        /// ID 7 gives "45,7". No child is consulted.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)45, ID);
        }

        /// <summary>
        /// Always starts from an empty result. macroBeginning joins the caller's prefix with the
        /// two numbers; for example, prefix "P", sub-block 3 and parameter 5 give "P,3,5,". The
        /// numbers are also passed unchanged to the chosen child.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-blocks 1 to 20 follow the field order from LEVEL to EXP. Any other number,
            // including 0, matches no case, so the result stays the empty string set above.
            switch (subBlockNumber)
            {
                case 1:
                    this._TIMP014CT_Beamforming_MicLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    this._TIMP014CT_Beamforming_MicNC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    this._TIMP014CT_Beamforming_MicALC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    this._TIMP014CT_Beamforming_MicNLP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    this._TIMP014CT_Beamforming_MicAEC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    this._TIMP014CT_Beamforming_MicREFGAIN.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    this._TIMP014CT_Beamforming_MicBF.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    this._TIMP014CT_Beamforming_MicLED_CONTROL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    this._TIMP014CT_Beamforming_MicINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    this._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    this._TIMP014CT_Beamforming_MicFILTER_1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    this._TIMP014CT_Beamforming_MicFILTER_2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    this._TIMP014CT_Beamforming_MicFILTER_3.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 14:
                    this._TIMP014CT_Beamforming_MicFILTER_4.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 15:
                    this._TIMP014CT_Beamforming_MicGATING.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 16:
                    this._TIMP014CT_Beamforming_MicEBUSS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 17:
                    this._TIMP014CT_Beamforming_MicUNIT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 18:
                    this._TIMP014CT_Beamforming_MicVERSION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 19:
                    this._TIMP014CT_Beamforming_MicLOCATE.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 20:
                    this._TIMP014CT_Beamforming_MicEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Reports only ID_MaxParameterSize, which is 0, so payloadLength becomes "0" whatever
        /// values the object holds.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint tmpLength = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", tmpLength);
        }

        /// <summary>
        /// The body is empty, so payload goes back exactly as the caller supplied it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

        }

        /// <summary>
        /// The body is empty, so the payload is ignored and no value changes.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {

        }

        /// <summary>
        /// Sets this object's flag and then each child's, so one call changes notifications for the
        /// whole tree. Calling it with no argument turns them on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            // This list has to match the fields; a child left out here would keep its own
            // notification setting.
            this._TIMP014CT_Beamforming_MicLEVEL.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicNC.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicALC.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicNLP.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicAEC.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicREFGAIN.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicBF.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicLED_CONTROL.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicFILTER_1.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicFILTER_2.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicFILTER_3.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicFILTER_4.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicGATING.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicEBUSS.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicUNIT.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicVERSION.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicLOCATE.SetSendNotification(send);
            this._TIMP014CT_Beamforming_MicEXP.SetSendNotification(send);
        }
        #endregion

        #region "Protected methods"
        /// <summary>
        /// For a uint, id &lt; 0 is never true and id % 1 is always 0, so the result reduces to id
        /// &lt;= 4294967040. For example, 4294967040 passes and 4294967041 fails.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 4294967040) valid = false;
            else if (id % 1 != 0 && id != 4294967040) valid = false;

            return valid;
        }

        /// <summary>
        /// Rejects null and strings over 255 characters; the empty string passes, and a Length
        /// below 0 cannot occur. A 255-character label is accepted, but a 256-character one is not.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) valid = false;

            return valid;
        }

        /// <summary>
        /// Uses the same rule as IsValidRmrLabel: null or more than 255 characters fails, and the
        /// empty string passes.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) valid = false;

            return valid;
        }

        /// <summary>
        /// Each of these helpers compares one child with the given object through that child's
        /// Equals, so the result for null or for a different instance depends on the child type.
        /// </summary>
        public bool TIMP014CT_Beamforming_MicLEVELEquals(CTIMP014CT_Beamforming_MicLEVEL other)
        {
            return this._TIMP014CT_Beamforming_MicLEVEL.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicNCEquals(CTIMP014CT_Beamforming_MicNC other)
        {
            return this._TIMP014CT_Beamforming_MicNC.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicALCEquals(CTIMP014CT_Beamforming_MicALC other)
        {
            return this._TIMP014CT_Beamforming_MicALC.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicNLPEquals(CTIMP014CT_Beamforming_MicNLP other)
        {
            return this._TIMP014CT_Beamforming_MicNLP.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicAECEquals(CTIMP014CT_Beamforming_MicAEC other)
        {
            return this._TIMP014CT_Beamforming_MicAEC.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicREFGAINEquals(CTIMP014CT_Beamforming_MicREFGAIN other)
        {
            return this._TIMP014CT_Beamforming_MicREFGAIN.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicBFEquals(CTIMP014CT_Beamforming_MicBF other)
        {
            return this._TIMP014CT_Beamforming_MicBF.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicLED_CONTROLEquals(CTIMP014CT_Beamforming_MicLED_CONTROL other)
        {
            return this._TIMP014CT_Beamforming_MicLED_CONTROL.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicINPUT_CHANNELEquals(CTIMP014CT_Beamforming_MicINPUT_CHANNEL other)
        {
            return this._TIMP014CT_Beamforming_MicINPUT_CHANNEL.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicOUTPUT_CHANNELEquals(CTIMP014CT_Beamforming_MicOUTPUT_CHANNEL other)
        {
            return this._TIMP014CT_Beamforming_MicOUTPUT_CHANNEL.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicFILTER_1Equals(CTIMP014CT_Beamforming_MicFILTER_1 other)
        {
            return this._TIMP014CT_Beamforming_MicFILTER_1.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicFILTER_2Equals(CTIMP014CT_Beamforming_MicFILTER_2 other)
        {
            return this._TIMP014CT_Beamforming_MicFILTER_2.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicFILTER_3Equals(CTIMP014CT_Beamforming_MicFILTER_3 other)
        {
            return this._TIMP014CT_Beamforming_MicFILTER_3.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicFILTER_4Equals(CTIMP014CT_Beamforming_MicFILTER_4 other)
        {
            return this._TIMP014CT_Beamforming_MicFILTER_4.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicGATINGEquals(CTIMP014CT_Beamforming_MicGATING other)
        {
            return this._TIMP014CT_Beamforming_MicGATING.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicEBUSSEquals(CTIMP014CT_Beamforming_MicEBUSS other)
        {
            return this._TIMP014CT_Beamforming_MicEBUSS.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicUNITEquals(CTIMP014CT_Beamforming_MicUNIT other)
        {
            return this._TIMP014CT_Beamforming_MicUNIT.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicVERSIONEquals(CTIMP014CT_Beamforming_MicVERSION other)
        {
            return this._TIMP014CT_Beamforming_MicVERSION.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicLOCATEEquals(CTIMP014CT_Beamforming_MicLOCATE other)
        {
            return this._TIMP014CT_Beamforming_MicLOCATE.Equals(other);
        }

        public bool TIMP014CT_Beamforming_MicEXPEquals(CTIMP014CT_Beamforming_MicEXP other)
        {
            return this._TIMP014CT_Beamforming_MicEXP.Equals(other);
        }
        #endregion

        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto fixes the field order and packing if
        /// the struct is marshalled. Within this class it serves only as the storage for the three
        /// scalars.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP014CT_Beamforming_Mic
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #region "PropertyChanged members"
        /// <summary>
        /// Virtual, so a derived class can override how handlers are added and removed.
        /// </summary>
        public virtual event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on. The setters
        /// check the same flag first, so this second check matters for calls made directly from a
        /// derived class.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
