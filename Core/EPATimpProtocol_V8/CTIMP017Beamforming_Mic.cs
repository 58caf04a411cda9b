/*
 * Holds one CTIMP017Beamforming_Mic record: a numeric ID, two strings of up to 255 characters, and
 * nineteen child setting groups, each created at construction and reached through its own
 * property. Construction resets everything through SetDefaultValues, which zeroes the ID, empties
 * both strings and gives every child ID 1. SetValues copies another instance by replacing each
 * child with a new one built from the source's child. The scalar setters clamp or validate, then
 * raise PropertyChanged unless _SendNotification is false, and SetSendNotification pushes that
 * flag to the children held at that moment. Text output is built from the prefix "13,<ID>," for
 * the full configuration, and macro requests are routed to one child chosen by sub-block number 1
 * to 19.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so listeners see assignments to ID, RmrLabel and RmrType;
    /// replacing or editing a child group through its property raises no event on this object.
    /// </summary>
    public class CTIMP017Beamforming_Mic : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Because the struct is private, this class is its only user, and here it serves only as
        /// the backing store for the three scalar properties; the layout and character set
        /// attributes matter only when an instance is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Beamforming_Mic
        {
            /// <summary>
            /// Stored ID; the ID setter keeps it at or below 4294967040, and a new instance starts
            /// at 0.
            /// </summary>
            public uint ID;
            /// <summary>
            /// As a struct default this string starts as null; the constructor sets it to an empty
            /// string before any other step runs.
            /// </summary>
            public System.String RmrLabel;
            public System.String RmrType;
        }
        #region - Variables -
        /// <summary>
        /// Equals reads these fields directly rather than through the getters, so it compares
        /// exactly what the setters stored.
        /// </summary>
        private STIMP017Beamforming_Mic _TIMP017Beamforming_Mic;
        /// <summary>
        /// Every child group is created here with its parameterless constructor, so none is null
        /// once construction ends; the constructor then resets each one and sets its ID to 1. The
        /// groups can still be swapped out later through their properties.
        /// </summary>
        private CTIMP017Beamforming_MicLEVEL _TIMP017Beamforming_MicLEVEL = new CTIMP017Beamforming_MicLEVEL();
        private CTIMP017Beamforming_MicNC _TIMP017Beamforming_MicNC = new CTIMP017Beamforming_MicNC();
        private CTIMP017Beamforming_MicALC _TIMP017Beamforming_MicALC = new CTIMP017Beamforming_MicALC();
        private CTIMP017Beamforming_MicNLP _TIMP017Beamforming_MicNLP = new CTIMP017Beamforming_MicNLP();
        private CTIMP017Beamforming_MicAEC _TIMP017Beamforming_MicAEC = new CTIMP017Beamforming_MicAEC();
        private CTIMP017Beamforming_MicREFGAIN _TIMP017Beamforming_MicREFGAIN = new CTIMP017Beamforming_MicREFGAIN();
        private CTIMP017Beamforming_MicBF _TIMP017Beamforming_MicBF = new CTIMP017Beamforming_MicBF();
        private CTIMP017Beamforming_MicINPUT_CHANNEL _TIMP017Beamforming_MicINPUT_CHANNEL = new CTIMP017Beamforming_MicINPUT_CHANNEL();
        private CTIMP017Beamforming_MicOUTPUT_CHANNEL _TIMP017Beamforming_MicOUTPUT_CHANNEL = new CTIMP017Beamforming_MicOUTPUT_CHANNEL();
        private CTIMP017Beamforming_MicFILTER_1 _TIMP017Beamforming_MicFILTER_1 = new CTIMP017Beamforming_MicFILTER_1();
        private CTIMP017Beamforming_MicFILTER_2 _TIMP017Beamforming_MicFILTER_2 = new CTIMP017Beamforming_MicFILTER_2();
        private CTIMP017Beamforming_MicFILTER_3 _TIMP017Beamforming_MicFILTER_3 = new CTIMP017Beamforming_MicFILTER_3();
        private CTIMP017Beamforming_MicFILTER_4 _TIMP017Beamforming_MicFILTER_4 = new CTIMP017Beamforming_MicFILTER_4();
        private CTIMP017Beamforming_MicGATING _TIMP017Beamforming_MicGATING = new CTIMP017Beamforming_MicGATING();
        private CTIMP017Beamforming_MicEBUSS _TIMP017Beamforming_MicEBUSS = new CTIMP017Beamforming_MicEBUSS();
        private CTIMP017Beamforming_MicUNIT _TIMP017Beamforming_MicUNIT = new CTIMP017Beamforming_MicUNIT();
        private CTIMP017Beamforming_MicVERSION _TIMP017Beamforming_MicVERSION = new CTIMP017Beamforming_MicVERSION();
        private CTIMP017Beamforming_MicLOCATE _TIMP017Beamforming_MicLOCATE = new CTIMP017Beamforming_MicLOCATE();
        private CTIMP017Beamforming_MicEXP _TIMP017Beamforming_MicEXP = new CTIMP017Beamforming_MicEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the scalar setters and OnPropertyChanged raise no event, but the stored
        /// value still changes; it starts true, so a new instance notifies by default.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region - Constructors -
        public CTIMP017Beamforming_Mic(): base()
        {
            // Setting the strings to empty before SetDefaultValues keeps the getters from ever
            // returning null, even if an override of that virtual method leaves the strings alone.
            _TIMP017Beamforming_Mic.RmrLabel = String.Empty;
            _TIMP017Beamforming_Mic.RmrType = String.Empty;

            // SetDefaultValues raises PropertyChanged for each scalar it assigns, but no handler
            // can be attached yet, so those events reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first through this(), then overwrites them from the source; a null
        /// source throws NullReferenceException as soon as SetValues reads its ID.
        /// </summary>
        public CTIMP017Beamforming_Mic(CTIMP017Beamforming_Mic timp017beamforming_mic) : this()
        {
            SetValues(timp017beamforming_mic);
        }

        ~CTIMP017Beamforming_Mic()
        {
        }
        #endregion

        #region - Properties -
        public UInt32 ID
        {
            get { return _TIMP017Beamforming_Mic.ID; }
            set
            {
                // Only a changed value goes through clamping and validation; assigning the current
                // value skips straight to the notification below.
                if (value != _TIMP017Beamforming_Mic.ID)
                {
                    UInt32 newValue = value;
                    // Values above 4294967040 are clamped rather than rejected: assigning
                    // 4294967295 stores 4294967040.
                    if (newValue > 4294967040)
                    {
                        newValue = 4294967040;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }

                    // After clamping, every value lies within the range IsValidID accepts, so this
                    // check passes and the store happens for any changed value.
                    if (IsValidID(newValue))
                    {
                        _TIMP017Beamforming_Mic.ID = newValue;
                    }
                }
                // Sits outside the change check, so the event fires on every assignment while
                // notifications are on, including when the value did not change.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public System.String RmrLabel
        {
            get { return _TIMP017Beamforming_Mic.RmrLabel; }
            set
            {
                // String == compares content, so assigning an equal but separate string instance
                // stores nothing and only notifies.
                if (value != _TIMP017Beamforming_Mic.RmrLabel)
                {
                    System.String newValue = value;

                    // A null or a string over 255 characters is dropped silently: a 300-character
                    // label leaves the previous label in place, yet the event below still fires.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP017Beamforming_Mic.RmrLabel = newValue;
                    }
                }
                // As with ID, the notification is raised whether the label changed, stayed equal
                // or was rejected.
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        public System.String RmrType
        {
            get { return _TIMP017Beamforming_Mic.RmrType; }
            set
            {
                if (value != _TIMP017Beamforming_Mic.RmrType)
                {
                    System.String newValue = value;

                    // Same limits as RmrLabel: null or more than 255 characters keeps the old
                    // type, while an empty string is accepted and stored.
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP017Beamforming_Mic.RmrType = newValue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Each child property hands out the live instance, so edits made through it change this
        /// object directly. The setter replaces the instance with no null check and no event; a
        /// null stored here makes SetDefaultValues, Equals, GetEPAConfigString, SetSendNotification
        /// and the matching macro branch throw NullReferenceException.
        /// </summary>
        public CTIMP017Beamforming_MicLEVEL TIMP017Beamforming_MicLEVEL
        {
            get { return _TIMP017Beamforming_MicLEVEL; }
            set { _TIMP017Beamforming_MicLEVEL = value; }
        }
        public CTIMP017Beamforming_MicNC TIMP017Beamforming_MicNC
        {
            get { return _TIMP017Beamforming_MicNC; }
            set { _TIMP017Beamforming_MicNC = value; }
        }
        public CTIMP017Beamforming_MicALC TIMP017Beamforming_MicALC
        {
            get { return _TIMP017Beamforming_MicALC; }
            set { _TIMP017Beamforming_MicALC = value; }
        }
        public CTIMP017Beamforming_MicNLP TIMP017Beamforming_MicNLP
        {
            get { return _TIMP017Beamforming_MicNLP; }
            set { _TIMP017Beamforming_MicNLP = value; }
        }
        public CTIMP017Beamforming_MicAEC TIMP017Beamforming_MicAEC
        {
            get { return _TIMP017Beamforming_MicAEC; }
            set { _TIMP017Beamforming_MicAEC = value; }
        }
        public CTIMP017Beamforming_MicREFGAIN TIMP017Beamforming_MicREFGAIN
        {
            get { return _TIMP017Beamforming_MicREFGAIN; }
            set { _TIMP017Beamforming_MicREFGAIN = value; }
        }
        public CTIMP017Beamforming_MicBF TIMP017Beamforming_MicBF
        {
            get { return _TIMP017Beamforming_MicBF; }
            set { _TIMP017Beamforming_MicBF = value; }
        }
        public CTIMP017Beamforming_MicINPUT_CHANNEL TIMP017Beamforming_MicINPUT_CHANNEL
        {
            get { return _TIMP017Beamforming_MicINPUT_CHANNEL; }
            set { _TIMP017Beamforming_MicINPUT_CHANNEL = value; }
        }
        public CTIMP017Beamforming_MicOUTPUT_CHANNEL TIMP017Beamforming_MicOUTPUT_CHANNEL
        {
            get { return _TIMP017Beamforming_MicOUTPUT_CHANNEL; }
            set { _TIMP017Beamforming_MicOUTPUT_CHANNEL = value; }
        }
        public CTIMP017Beamforming_MicFILTER_1 TIMP017Beamforming_MicFILTER_1
        {
            get { return _TIMP017Beamforming_MicFILTER_1; }
            set { _TIMP017Beamforming_MicFILTER_1 = value; }
        }
        public CTIMP017Beamforming_MicFILTER_2 TIMP017Beamforming_MicFILTER_2
        {
            get { return _TIMP017Beamforming_MicFILTER_2; }
            set { _TIMP017Beamforming_MicFILTER_2 = value; }
        }
        public CTIMP017Beamforming_MicFILTER_3 TIMP017Beamforming_MicFILTER_3
        {
            get { return _TIMP017Beamforming_MicFILTER_3; }
            set { _TIMP017Beamforming_MicFILTER_3 = value; }
        }
        public CTIMP017Beamforming_MicFILTER_4 TIMP017Beamforming_MicFILTER_4
        {
            get { return _TIMP017Beamforming_MicFILTER_4; }
            set { _TIMP017Beamforming_MicFILTER_4 = value; }
        }
        public CTIMP017Beamforming_MicGATING TIMP017Beamforming_MicGATING
        {
            get { return _TIMP017Beamforming_MicGATING; }
            set { _TIMP017Beamforming_MicGATING = value; }
        }
        public CTIMP017Beamforming_MicEBUSS TIMP017Beamforming_MicEBUSS
        {
            get { return _TIMP017Beamforming_MicEBUSS; }
            set { _TIMP017Beamforming_MicEBUSS = value; }
        }
        public CTIMP017Beamforming_MicUNIT TIMP017Beamforming_MicUNIT
        {
            get { return _TIMP017Beamforming_MicUNIT; }
            set { _TIMP017Beamforming_MicUNIT = value; }
        }
        public CTIMP017Beamforming_MicVERSION TIMP017Beamforming_MicVERSION
        {
            get { return _TIMP017Beamforming_MicVERSION; }
            set { _TIMP017Beamforming_MicVERSION = value; }
        }
        public CTIMP017Beamforming_MicLOCATE TIMP017Beamforming_MicLOCATE
        {
            get { return _TIMP017Beamforming_MicLOCATE; }
            set { _TIMP017Beamforming_MicLOCATE = value; }
        }
        public CTIMP017Beamforming_MicEXP TIMP017Beamforming_MicEXP
        {
            get { return _TIMP017Beamforming_MicEXP; }
            set { _TIMP017Beamforming_MicEXP = value; }
        }

        /// <summary>
        /// Constant metadata for the ID parameter. ID_MaxParameterSize is the value
        /// GetEPAPayloadLength reports, so that method always yields "0".
        /// </summary>
        static public UInt32 ID_ParameterNumber
        {
            get { return 0;  }
        }

        static public UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }


        /// <summary>
        /// Fixed property identifiers, returned as constants with one per scalar: 5480 for ID,
        /// 65538 for RmrLabel and 65539 for RmrType.
        /// </summary>
        static public UInt32 ID_PropertyID
        {
            get { return 5480; }
        }

        static public UInt32 RmrLabel_ParameterNumber
        {
            get { return 0;  }
        }

        static public UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }


        static public UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        static public UInt32 RmrType_ParameterNumber
        {
            get { return 0;  }
        }

        static public UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }


        static public UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Resets through the public setters, so clamping, validation and PropertyChanged apply
        /// just as for any caller's assignment. It is virtual and called from the constructor, so
        /// an override runs before the body of any derived constructor.
        /// </summary>
        virtual public void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each child is reset first and its ID set to 1 afterwards, so the 1 holds whatever ID
            // the child's own reset chose.
            TIMP017Beamforming_MicLEVEL.SetDefaultValues();
            TIMP017Beamforming_MicLEVEL.ID = 1;
            TIMP017Beamforming_MicNC.SetDefaultValues();
            TIMP017Beamforming_MicNC.ID = 1;
            TIMP017Beamforming_MicALC.SetDefaultValues();
            TIMP017Beamforming_MicALC.ID = 1;
            TIMP017Beamforming_MicNLP.SetDefaultValues();
            TIMP017Beamforming_MicNLP.ID = 1;
            TIMP017Beamforming_MicAEC.SetDefaultValues();
            TIMP017Beamforming_MicAEC.ID = 1;
            TIMP017Beamforming_MicREFGAIN.SetDefaultValues();
            TIMP017Beamforming_MicREFGAIN.ID = 1;
            TIMP017Beamforming_MicBF.SetDefaultValues();
            TIMP017Beamforming_MicBF.ID = 1;
            TIMP017Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
            TIMP017Beamforming_MicINPUT_CHANNEL.ID = 1;
            TIMP017Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
            TIMP017Beamforming_MicOUTPUT_CHANNEL.ID = 1;
            TIMP017Beamforming_MicFILTER_1.SetDefaultValues();
            TIMP017Beamforming_MicFILTER_1.ID = 1;
            TIMP017Beamforming_MicFILTER_2.SetDefaultValues();
            TIMP017Beamforming_MicFILTER_2.ID = 1;
            TIMP017Beamforming_MicFILTER_3.SetDefaultValues();
            TIMP017Beamforming_MicFILTER_3.ID = 1;
            TIMP017Beamforming_MicFILTER_4.SetDefaultValues();
            TIMP017Beamforming_MicFILTER_4.ID = 1;
            TIMP017Beamforming_MicGATING.SetDefaultValues();
            TIMP017Beamforming_MicGATING.ID = 1;
            TIMP017Beamforming_MicEBUSS.SetDefaultValues();
            TIMP017Beamforming_MicEBUSS.ID = 1;
            TIMP017Beamforming_MicUNIT.SetDefaultValues();
            TIMP017Beamforming_MicUNIT.ID = 1;
            TIMP017Beamforming_MicVERSION.SetDefaultValues();
            TIMP017Beamforming_MicVERSION.ID = 1;
            TIMP017Beamforming_MicLOCATE.SetDefaultValues();
            TIMP017Beamforming_MicLOCATE.ID = 1;
            TIMP017Beamforming_MicEXP.SetDefaultValues();
            TIMP017Beamforming_MicEXP.ID = 1;
        }

        /// <summary>
        /// Scalars are copied through the setters, and each one raises PropertyChanged while
        /// notifications are on.
        /// </summary>
        public void SetValues(CTIMP017Beamforming_Mic timp017beamforming_mic)
        {
            ID = timp017beamforming_mic.ID;
            RmrLabel = timp017beamforming_mic.RmrLabel;
            RmrType = timp017beamforming_mic.RmrType;
            // Each child is replaced by a new instance built from the source's child, so this
            // object and the source share no child instance. Any reference to an old child kept
            // elsewhere stops tracking this object, and this method does not pass the current
            // notification flag on to the new children.
            TIMP017Beamforming_MicLEVEL = new CTIMP017Beamforming_MicLEVEL(timp017beamforming_mic.TIMP017Beamforming_MicLEVEL);
            TIMP017Beamforming_MicNC = new CTIMP017Beamforming_MicNC(timp017beamforming_mic.TIMP017Beamforming_MicNC);
            TIMP017Beamforming_MicALC = new CTIMP017Beamforming_MicALC(timp017beamforming_mic.TIMP017Beamforming_MicALC);
            TIMP017Beamforming_MicNLP = new CTIMP017Beamforming_MicNLP(timp017beamforming_mic.TIMP017Beamforming_MicNLP);
            TIMP017Beamforming_MicAEC = new CTIMP017Beamforming_MicAEC(timp017beamforming_mic.TIMP017Beamforming_MicAEC);
            TIMP017Beamforming_MicREFGAIN = new CTIMP017Beamforming_MicREFGAIN(timp017beamforming_mic.TIMP017Beamforming_MicREFGAIN);
            TIMP017Beamforming_MicBF = new CTIMP017Beamforming_MicBF(timp017beamforming_mic.TIMP017Beamforming_MicBF);
            TIMP017Beamforming_MicINPUT_CHANNEL = new CTIMP017Beamforming_MicINPUT_CHANNEL(timp017beamforming_mic.TIMP017Beamforming_MicINPUT_CHANNEL);
            TIMP017Beamforming_MicOUTPUT_CHANNEL = new CTIMP017Beamforming_MicOUTPUT_CHANNEL(timp017beamforming_mic.TIMP017Beamforming_MicOUTPUT_CHANNEL);
            TIMP017Beamforming_MicFILTER_1 = new CTIMP017Beamforming_MicFILTER_1(timp017beamforming_mic.TIMP017Beamforming_MicFILTER_1);
            TIMP017Beamforming_MicFILTER_2 = new CTIMP017Beamforming_MicFILTER_2(timp017beamforming_mic.TIMP017Beamforming_MicFILTER_2);
            TIMP017Beamforming_MicFILTER_3 = new CTIMP017Beamforming_MicFILTER_3(timp017beamforming_mic.TIMP017Beamforming_MicFILTER_3);
            TIMP017Beamforming_MicFILTER_4 = new CTIMP017Beamforming_MicFILTER_4(timp017beamforming_mic.TIMP017Beamforming_MicFILTER_4);
            TIMP017Beamforming_MicGATING = new CTIMP017Beamforming_MicGATING(timp017beamforming_mic.TIMP017Beamforming_MicGATING);
            TIMP017Beamforming_MicEBUSS = new CTIMP017Beamforming_MicEBUSS(timp017beamforming_mic.TIMP017Beamforming_MicEBUSS);
            TIMP017Beamforming_MicUNIT = new CTIMP017Beamforming_MicUNIT(timp017beamforming_mic.TIMP017Beamforming_MicUNIT);
            TIMP017Beamforming_MicVERSION = new CTIMP017Beamforming_MicVERSION(timp017beamforming_mic.TIMP017Beamforming_MicVERSION);
            TIMP017Beamforming_MicLOCATE = new CTIMP017Beamforming_MicLOCATE(timp017beamforming_mic.TIMP017Beamforming_MicLOCATE);
            TIMP017Beamforming_MicEXP = new CTIMP017Beamforming_MicEXP(timp017beamforming_mic.TIMP017Beamforming_MicEXP);
        }

        /// <summary>
        /// Returns false for null or any other type. Otherwise it compares the three stored
        /// scalars, then each of the nineteen children through the child's own Equals, stopping at
        /// the first mismatch because &amp;&amp; short-circuits.
        /// </summary>
        public override bool Equals(object other)
        {
            bool retVal = false;
            if (other is CTIMP017Beamforming_Mic)
            {
                retVal = ((this._TIMP017Beamforming_Mic.ID == ((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_Mic.ID) 
                && (this._TIMP017Beamforming_Mic.RmrLabel == ((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_Mic.RmrLabel) 
                && (this._TIMP017Beamforming_Mic.RmrType == ((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_Mic.RmrType) 
                && (this._TIMP017Beamforming_MicLEVEL.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicLEVEL))
                && (this._TIMP017Beamforming_MicNC.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicNC))
                && (this._TIMP017Beamforming_MicALC.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicALC))
                && (this._TIMP017Beamforming_MicNLP.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicNLP))
                && (this._TIMP017Beamforming_MicAEC.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicAEC))
                && (this._TIMP017Beamforming_MicREFGAIN.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicREFGAIN))
                && (this._TIMP017Beamforming_MicBF.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicBF))
                && (this._TIMP017Beamforming_MicINPUT_CHANNEL.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicINPUT_CHANNEL))
                && (this._TIMP017Beamforming_MicOUTPUT_CHANNEL.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicOUTPUT_CHANNEL))
                && (this._TIMP017Beamforming_MicFILTER_1.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicFILTER_1))
                && (this._TIMP017Beamforming_MicFILTER_2.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicFILTER_2))
                && (this._TIMP017Beamforming_MicFILTER_3.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicFILTER_3))
                && (this._TIMP017Beamforming_MicFILTER_4.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicFILTER_4))
                && (this._TIMP017Beamforming_MicGATING.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicGATING))
                && (this._TIMP017Beamforming_MicEBUSS.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicEBUSS))
                && (this._TIMP017Beamforming_MicUNIT.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicUNIT))
                && (this._TIMP017Beamforming_MicVERSION.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicVERSION))
                && (this._TIMP017Beamforming_MicLOCATE.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicLOCATE))
                && (this._TIMP017Beamforming_MicEXP.Equals(((CTIMP017Beamforming_Mic)other)._TIMP017Beamforming_MicEXP))
                );
            }

            return retVal;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Combines the three checks with ||, so one passing check is enough for true; the child
        /// groups are not consulted.
        /// </summary>
        virtual public bool IsValid()
        {
            return IsValidID(_TIMP017Beamforming_Mic.ID) || IsValidRmrLabel(_TIMP017Beamforming_Mic.RmrLabel) || IsValidRmrType(_TIMP017Beamforming_Mic.RmrType);
        }

        virtual public void GetEPAConfigString(ref System.String configString)
        {
            System.String tempString;

            // The prefix is the constant 13 and then the ID, each followed by a comma: ID 5 gives
            // "13,5,".
            tempString = string.Format("{0},{1},", (UInt16)13, ID);


            // This object's own overload gets the prefix first; in this class it writes nothing,
            // which leaves room for a derived class to add output ahead of the children.
            GetEPAConfigString(tempString, ref configString);

            // Every child gets the same prefix and the same ref string, in fixed order from LEVEL
            // to EXP. configString is not cleared here, so the caller's existing text is passed
            // along, and whatever the children write follows this order.
            _TIMP017Beamforming_MicLEVEL.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicNC.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicALC.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicNLP.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicAEC.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicREFGAIN.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicBF.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicFILTER_1.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicFILTER_2.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicFILTER_3.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicFILTER_4.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicGATING.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicEBUSS.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicUNIT.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicVERSION.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicLOCATE.GetEPAConfigString(tempString, ref configString);
                
            _TIMP017Beamforming_MicEXP.GetEPAConfigString(tempString, ref configString);
                
        }
        /// <summary>
        /// Empty in this class: a virtual hook that receives the prefix built by the overload above
        /// and leaves configString unchanged.
        /// </summary>
        virtual public void GetEPAConfigString(System.String configBeginning, ref System.String configString)
        {
        }
        virtual public void GetEPAGroupConfigString(ref System.String configString)
        {
            // Replaces configString entirely rather than appending, and has no trailing comma: ID
            // 5 gives "13,5". The children are not asked for anything.
            configString = string.Format("{0},{1}", (UInt16)13, ID);
        }
        virtual public void GetEPAMacroString(System.String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref System.String macrostring)
        {
            // The result is cleared first, so sub-block 0 also falls through to an empty string.
            macrostring = string.Empty;
            System.String tempString = string.Empty;
            // The prefix, sub-block number and parameter number are joined with trailing commas:
            // prefix "P", sub-block 10 and parameter 3 give "P,10,3,". The chosen child receives
            // this string plus both numbers again.
            tempString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 13 is FILTER_4 and is handled in the else branch below.
            if (subBlockNumber != 13)
            {
                // Sub-blocks 1 to 12 and 14 to 19 map to the children in the order their fields
                // are declared: 1 selects LEVEL, 10 selects FILTER_1 and 14 selects GATING.
                switch (subBlockNumber)
                {
                    case 1:
                    {
                        _TIMP017Beamforming_MicLEVEL.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 2:
                    {
                        _TIMP017Beamforming_MicNC.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 3:
                    {
                        _TIMP017Beamforming_MicALC.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 4:
                    {
                        _TIMP017Beamforming_MicNLP.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 5:
                    {
                        _TIMP017Beamforming_MicAEC.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 6:
                    {
                        _TIMP017Beamforming_MicREFGAIN.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 7:
                    {
                        _TIMP017Beamforming_MicBF.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 8:
                    {
                        _TIMP017Beamforming_MicINPUT_CHANNEL.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 9:
                    {
                        _TIMP017Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 10:
                    {
                        _TIMP017Beamforming_MicFILTER_1.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 11:
                    {
                        _TIMP017Beamforming_MicFILTER_2.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 12:
                    {
                        _TIMP017Beamforming_MicFILTER_3.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    // There is no case for 13, because FILTER_4 is handled in the else branch.
                    // A request for any number above 19 falls to default and returns an empty
                    // string.
                    case 14:
                    {
                        _TIMP017Beamforming_MicGATING.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 15:
                    {
                        _TIMP017Beamforming_MicEBUSS.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 16:
                    {
                        _TIMP017Beamforming_MicUNIT.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 17:
                    {
                        _TIMP017Beamforming_MicVERSION.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 18:
                    {
                        _TIMP017Beamforming_MicLOCATE.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    case 19:
                    {
                        _TIMP017Beamforming_MicEXP.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }
            else
            {
                // Whatever FILTER_4 writes into macrostring is the whole result; nothing is added
                // here.
                _TIMP017Beamforming_MicFILTER_4.GetEPAMacroString(tempString, subBlockNumber, parameterNumber, ref macrostring);
            }
        }

        virtual public void GetEPAPayloadLength(ref System.String payloadLength)
        {
            // Always reports "0", because ID_MaxParameterSize is the constant 0; any earlier
            // content of payloadLength is replaced.
            UInt32 len = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", len);
        }

        /// <summary>
        /// Empty in this class: payload comes back exactly as the caller passed it.
        /// </summary>
        virtual public void GetEPACommandPayload(ref System.String payload)
        {
        }
        /// <summary>
        /// Empty in this class: the payload is not parsed, and no property changes or event
        /// results.
        /// </summary>
        virtual public void SetEPACommandPayload(System.String payload)
        {
        }
        /// <summary>
        /// Sets the flag here and on the nineteen children held right now; children installed later
        /// through SetValues or the child property setters do not receive it. Calling with no
        /// argument turns notifications back on.
        /// </summary>
        virtual public void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP017Beamforming_MicLEVEL.SetSendNotification(send);
            _TIMP017Beamforming_MicNC.SetSendNotification(send);
            _TIMP017Beamforming_MicALC.SetSendNotification(send);
            _TIMP017Beamforming_MicNLP.SetSendNotification(send);
            _TIMP017Beamforming_MicAEC.SetSendNotification(send);
            _TIMP017Beamforming_MicREFGAIN.SetSendNotification(send);
            _TIMP017Beamforming_MicBF.SetSendNotification(send);
            _TIMP017Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
            _TIMP017Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP017Beamforming_MicFILTER_1.SetSendNotification(send);
            _TIMP017Beamforming_MicFILTER_2.SetSendNotification(send);
            _TIMP017Beamforming_MicFILTER_3.SetSendNotification(send);
            _TIMP017Beamforming_MicFILTER_4.SetSendNotification(send);
            _TIMP017Beamforming_MicGATING.SetSendNotification(send);
            _TIMP017Beamforming_MicEBUSS.SetSendNotification(send);
            _TIMP017Beamforming_MicUNIT.SetSendNotification(send);
            _TIMP017Beamforming_MicVERSION.SetSendNotification(send);
            _TIMP017Beamforming_MicLOCATE.SetSendNotification(send);
            _TIMP017Beamforming_MicEXP.SetSendNotification(send);
        }

        #region - Validation -

        /// <summary>
        /// Passes for 0 through 4294967040 inclusive and fails above that: 4294967040 gives true,
        /// and 4294967041 gives false. The ID setter clamps before calling it.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool retVal = true;

            if (id < 0 || id > 4294967040)
            {
                retVal = false;
            }
            else if ((0 != id % 1) && (4294967040 != id))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Null fails. An empty string passes, and so does any string of up to 255 characters,
        /// while 256 characters fail.
        /// </summary>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            bool retVal = true;

            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Same limits as IsValidRmrLabel: null fails, and 0 to 255 characters pass.
        /// </summary>
        protected bool IsValidRmrType(System.String rmrtype)
        {
            bool retVal = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                retVal = false;
            }

            return retVal;
        }

        #endregion

        #region - Equals Subparameter Groups -
        /// <summary>
        /// Each of these methods compares the held child with the given one through that child's
        /// Equals, so a caller can test one group without running the full Equals; how a null
        /// argument is handled depends on the child's Equals.
        /// </summary>
        public bool TIMP017Beamforming_MicLEVELEquals(CTIMP017Beamforming_MicLEVEL other)
        {
            return _TIMP017Beamforming_MicLEVEL.Equals(other);
        }
        public bool TIMP017Beamforming_MicNCEquals(CTIMP017Beamforming_MicNC other)
        {
            return _TIMP017Beamforming_MicNC.Equals(other);
        }
        public bool TIMP017Beamforming_MicALCEquals(CTIMP017Beamforming_MicALC other)
        {
            return _TIMP017Beamforming_MicALC.Equals(other);
        }
        public bool TIMP017Beamforming_MicNLPEquals(CTIMP017Beamforming_MicNLP other)
        {
            return _TIMP017Beamforming_MicNLP.Equals(other);
        }
        public bool TIMP017Beamforming_MicAECEquals(CTIMP017Beamforming_MicAEC other)
        {
            return _TIMP017Beamforming_MicAEC.Equals(other);
        }
        public bool TIMP017Beamforming_MicREFGAINEquals(CTIMP017Beamforming_MicREFGAIN other)
        {
            return _TIMP017Beamforming_MicREFGAIN.Equals(other);
        }
        public bool TIMP017Beamforming_MicBFEquals(CTIMP017Beamforming_MicBF other)
        {
            return _TIMP017Beamforming_MicBF.Equals(other);
        }
        public bool TIMP017Beamforming_MicINPUT_CHANNELEquals(CTIMP017Beamforming_MicINPUT_CHANNEL other)
        {
            return _TIMP017Beamforming_MicINPUT_CHANNEL.Equals(other);
        }
        public bool TIMP017Beamforming_MicOUTPUT_CHANNELEquals(CTIMP017Beamforming_MicOUTPUT_CHANNEL other)
        {
            return _TIMP017Beamforming_MicOUTPUT_CHANNEL.Equals(other);
        }
        public bool TIMP017Beamforming_MicFILTER_1Equals(CTIMP017Beamforming_MicFILTER_1 other)
        {
            return _TIMP017Beamforming_MicFILTER_1.Equals(other);
        }
        public bool TIMP017Beamforming_MicFILTER_2Equals(CTIMP017Beamforming_MicFILTER_2 other)
        {
            return _TIMP017Beamforming_MicFILTER_2.Equals(other);
        }
        public bool TIMP017Beamforming_MicFILTER_3Equals(CTIMP017Beamforming_MicFILTER_3 other)
        {
            return _TIMP017Beamforming_MicFILTER_3.Equals(other);
        }
        public bool TIMP017Beamforming_MicFILTER_4Equals(CTIMP017Beamforming_MicFILTER_4 other)
        {
            return _TIMP017Beamforming_MicFILTER_4.Equals(other);
        }
        public bool TIMP017Beamforming_MicGATINGEquals(CTIMP017Beamforming_MicGATING other)
        {
            return _TIMP017Beamforming_MicGATING.Equals(other);
        }
        public bool TIMP017Beamforming_MicEBUSSEquals(CTIMP017Beamforming_MicEBUSS other)
        {
            return _TIMP017Beamforming_MicEBUSS.Equals(other);
        }
        public bool TIMP017Beamforming_MicUNITEquals(CTIMP017Beamforming_MicUNIT other)
        {
            return _TIMP017Beamforming_MicUNIT.Equals(other);
        }
        public bool TIMP017Beamforming_MicVERSIONEquals(CTIMP017Beamforming_MicVERSION other)
        {
            return _TIMP017Beamforming_MicVERSION.Equals(other);
        }
        public bool TIMP017Beamforming_MicLOCATEEquals(CTIMP017Beamforming_MicLOCATE other)
        {
            return _TIMP017Beamforming_MicLOCATE.Equals(other);
        }
        public bool TIMP017Beamforming_MicEXPEquals(CTIMP017Beamforming_MicEXP other)
        {
            return _TIMP017Beamforming_MicEXP.Equals(other);
        }

        #endregion


        #endregion

        #region - Notifications -
        /// <summary>
        /// Declared virtual, so a derived class may override how handlers are added and removed;
        /// OnPropertyChanged raises it with this object as the sender.
        /// </summary>
        virtual public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>Override this method to be notified when a property value is changed.</summary>
        /// <param name="name">The name of the property whose value is being changed.</param>
        virtual protected void OnPropertyChanged(System.String name)
        {
            // Checking _SendNotification here as well as in the setters means calls from derived
            // classes are also suppressed while notifications are off. Handlers run synchronously
            // on the thread that made the assignment.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
