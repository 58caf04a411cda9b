/*
 * Holds the settings of one protocol block with fixed block number 13. The block keeps three
 * scalar values (ID, RmrLabel, RmrType) and nineteen sub-block objects. Values come in through the
 * property setters, the copy constructor or SetValues. The setters validate each value, and the
 * copy constructor and SetValues build fresh sub-block instances. Values go out as text:
 * GetEPAConfigString builds a "13,<ID>," prefix and hands it to every sub-block in a fixed order,
 * and GetEPAMacroString sends one request to a single sub-block chosen by its number, 1 to 19. A
 * shared notification flag controls PropertyChanged events, and SetSendNotification pushes that
 * flag down to all nineteen sub-blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Root object of block 13. It owns one instance of each of the nineteen sub-block classes and
    /// raises PropertyChanged for its three scalar properties. Each sub-block has a position from 1
    /// to 19, and that position is the same in the macro dispatch switch, in the config-string
    /// order, in the default reset and in the Equals chain. A new sub-block must be added to all of
    /// these lists.
    /// </summary>
    public class CTIMP013Beamforming_Mic : INotifyPropertyChanged
    {
        /// <summary>
        /// Block number of this class. The config strings below write the literal 13 as their first
        /// field instead of reading this constant, so the two must be changed together.
        /// </summary>
        public const ushort k_IPID = 13;
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding if
        /// the struct is marshalled, and CharSet.Auto lets the platform choose how the two strings
        /// are marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        struct STIMP013Beamforming_Mic
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Backing storage for the three scalar properties. It is a struct field, not a reference,
        /// so the setters change it in place through the field. Its string members start as null
        /// until the constructor sets them.
        /// </summary>
        STIMP013Beamforming_Mic _TIMP013Beamforming_Mic;

        /// <summary>
        /// All sub-block instances are created by field initializers, which run before either
        /// constructor body. That is why SetDefaultValues can call into them from the constructor.
        /// The getters only return null if a caller assigns null through a property setter.
        /// </summary>
        CTIMP013Beamforming_MicLEVEL _TIMP013Beamforming_MicLEVEL = new CTIMP013Beamforming_MicLEVEL();
        CTIMP013Beamforming_MicNC _TIMP013Beamforming_MicNC = new CTIMP013Beamforming_MicNC();
        CTIMP013Beamforming_MicALC _TIMP013Beamforming_MicALC = new CTIMP013Beamforming_MicALC();
        CTIMP013Beamforming_MicNLP _TIMP013Beamforming_MicNLP = new CTIMP013Beamforming_MicNLP();
        CTIMP013Beamforming_MicAEC _TIMP013Beamforming_MicAEC = new CTIMP013Beamforming_MicAEC();
        CTIMP013Beamforming_MicREFGAIN _TIMP013Beamforming_MicREFGAIN = new CTIMP013Beamforming_MicREFGAIN();
        CTIMP013Beamforming_MicBF _TIMP013Beamforming_MicBF = new CTIMP013Beamforming_MicBF();
        CTIMP013Beamforming_MicINPUT_CHANNEL _TIMP013Beamforming_MicINPUT_CHANNEL = new CTIMP013Beamforming_MicINPUT_CHANNEL();
        CTIMP013Beamforming_MicOUTPUT_CHANNEL _TIMP013Beamforming_MicOUTPUT_CHANNEL = new CTIMP013Beamforming_MicOUTPUT_CHANNEL();
        CTIMP013Beamforming_MicFILTER_1 _TIMP013Beamforming_MicFILTER_1 = new CTIMP013Beamforming_MicFILTER_1();
        CTIMP013Beamforming_MicFILTER_2 _TIMP013Beamforming_MicFILTER_2 = new CTIMP013Beamforming_MicFILTER_2();
        CTIMP013Beamforming_MicFILTER_3 _TIMP013Beamforming_MicFILTER_3 = new CTIMP013Beamforming_MicFILTER_3();
        CTIMP013Beamforming_MicFILTER_4 _TIMP013Beamforming_MicFILTER_4 = new CTIMP013Beamforming_MicFILTER_4();
        CTIMP013Beamforming_MicGATING _TIMP013Beamforming_MicGATING = new CTIMP013Beamforming_MicGATING();
        CTIMP013Beamforming_MicEBUSS _TIMP013Beamforming_MicEBUSS = new CTIMP013Beamforming_MicEBUSS();
        CTIMP013Beamforming_MicUNIT _TIMP013Beamforming_MicUNIT = new CTIMP013Beamforming_MicUNIT();
        CTIMP013Beamforming_MicVERSION _TIMP013Beamforming_MicVERSION = new CTIMP013Beamforming_MicVERSION();
        CTIMP013Beamforming_MicLOCATE _TIMP013Beamforming_MicLOCATE = new CTIMP013Beamforming_MicLOCATE();
        CTIMP013Beamforming_MicEXP _TIMP013Beamforming_MicEXP = new CTIMP013Beamforming_MicEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Defaults to true. It is checked in every scalar setter and again inside
        /// OnPropertyChanged, so clearing it silences events from both places.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sets the two strings to empty before SetDefaultValues runs. The setters then compare ""
        /// with "", skip the store, and only raise their notification. SetDefaultValues is virtual,
        /// so a derived override runs here before the derived class's own constructor body.
        /// </summary>
        public CTIMP013Beamforming_Mic()
        {
            _TIMP013Beamforming_Mic.RmrLabel = System.String.Empty;
            _TIMP013Beamforming_Mic.RmrType = System.String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. It first runs the default constructor, so every field and sub-block
        /// holds its default, and then overwrites everything from the source through SetValues. A
        /// null source throws when SetValues reads its ID.
        /// </summary>
        public CTIMP013Beamforming_Mic(CTIMP013Beamforming_Mic timp013beamforming_mic)
            : this()
        {
            SetValues(timp013beamforming_mic);
        }

        ~CTIMP013Beamforming_Mic() { }         

        /// <summary>
        /// The setter caps values above 4294967040 to 4294967040 and then stores the result if
        /// IsValidID accepts it. For example, assigning 4294967295 stores 4294967040, and assigning
        /// 500 stores 500. The capped value always passes IsValidID, so on this path an ID is never
        /// silently dropped.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013Beamforming_Mic.ID; }
            set
            {
				// Equal values skip the clamp and validation entirely. The PropertyChanged call
				// below still runs, so assigning the current value still raises an event.
				if (value != _TIMP013Beamforming_Mic.ID)
                {
                    uint _newValue = value;
                    if (_newValue > 4294967040)
						_newValue = 4294967040;
                    if (_newValue < 0)
						_newValue = 0;
					if (IsValidID(_newValue) == true)
						_TIMP013Beamforming_Mic.ID = _newValue;
				}
                // Raised whether or not the stored value changed, including when the value was
                // equal or rejected. Listeners should not treat the event as proof that the value
                // changed.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// String != compares contents, not references. A null or longer than 255 characters fails
        /// IsValidRmrLabel, so the old label is kept without an exception, and the notification
        /// below still fires. An empty string is accepted.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP013Beamforming_Mic.RmrLabel; }
            set
            {
				if (value != _TIMP013Beamforming_Mic.RmrLabel)
                {
                    String _newValue = value;
					if (IsValidRmrLabel(_newValue) == true)
						_TIMP013Beamforming_Mic.RmrLabel = _newValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Follows the same rules as RmrLabel through IsValidRmrType. Null and strings over 255
        /// characters are ignored and the old value stays, while an empty string or anything up to
        /// 255 characters is stored.
        /// </summary>
        public String RmrType
        {
            get { return _TIMP013Beamforming_Mic.RmrType; }
            set
            {
				if (value != _TIMP013Beamforming_Mic.RmrType)
                {
                    String _newValue = value;
					if (IsValidRmrType(_newValue) == true)
						_TIMP013Beamforming_Mic.RmrType = _newValue;
				}
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The setters for all nineteen sub-block properties assign the reference directly. They do
        /// no validation, no null check and raise no PropertyChanged. A replaced instance does not
        /// receive this object's current notification flag unless SetSendNotification is called
        /// again.
        /// </summary>
        public CTIMP013Beamforming_MicLEVEL TIMP013Beamforming_MicLEVEL
        {
            get { return _TIMP013Beamforming_MicLEVEL; }
            set { _TIMP013Beamforming_MicLEVEL = value; }
        }
        public CTIMP013Beamforming_MicNC TIMP013Beamforming_MicNC
        {
            get { return _TIMP013Beamforming_MicNC; }
            set { _TIMP013Beamforming_MicNC = value; }
        }
        public CTIMP013Beamforming_MicALC TIMP013Beamforming_MicALC
        {
            get { return _TIMP013Beamforming_MicALC; }
            set { _TIMP013Beamforming_MicALC = value; }
        }
        public CTIMP013Beamforming_MicNLP TIMP013Beamforming_MicNLP
        {
            get { return _TIMP013Beamforming_MicNLP; }
            set { _TIMP013Beamforming_MicNLP = value; }
        }
        public CTIMP013Beamforming_MicAEC TIMP013Beamforming_MicAEC
        {
            get { return _TIMP013Beamforming_MicAEC; }
            set { _TIMP013Beamforming_MicAEC = value; }
        }
        public CTIMP013Beamforming_MicREFGAIN TIMP013Beamforming_MicREFGAIN
        {
            get { return _TIMP013Beamforming_MicREFGAIN; }
            set { _TIMP013Beamforming_MicREFGAIN = value; }
        }
        public CTIMP013Beamforming_MicBF TIMP013Beamforming_MicBF
        {
            get { return _TIMP013Beamforming_MicBF; }
            set { _TIMP013Beamforming_MicBF = value; }
        }
        public CTIMP013Beamforming_MicINPUT_CHANNEL TIMP013Beamforming_MicINPUT_CHANNEL
        {
            get { return _TIMP013Beamforming_MicINPUT_CHANNEL; }
            set { _TIMP013Beamforming_MicINPUT_CHANNEL = value; }
        }
        public CTIMP013Beamforming_MicOUTPUT_CHANNEL TIMP013Beamforming_MicOUTPUT_CHANNEL
        {
            get { return _TIMP013Beamforming_MicOUTPUT_CHANNEL; }
            set { _TIMP013Beamforming_MicOUTPUT_CHANNEL = value; }
        }
        public CTIMP013Beamforming_MicFILTER_1 TIMP013Beamforming_MicFILTER_1
        {
            get { return _TIMP013Beamforming_MicFILTER_1; }
            set { _TIMP013Beamforming_MicFILTER_1 = value; }
        }
        public CTIMP013Beamforming_MicFILTER_2 TIMP013Beamforming_MicFILTER_2
        {
            get { return _TIMP013Beamforming_MicFILTER_2; }
            set { _TIMP013Beamforming_MicFILTER_2 = value; }
        }
        public CTIMP013Beamforming_MicFILTER_3 TIMP013Beamforming_MicFILTER_3
        {
            get { return _TIMP013Beamforming_MicFILTER_3; }
            set { _TIMP013Beamforming_MicFILTER_3 = value; }
        }
        public CTIMP013Beamforming_MicFILTER_4 TIMP013Beamforming_MicFILTER_4
        {
            get { return _TIMP013Beamforming_MicFILTER_4; }
            set { _TIMP013Beamforming_MicFILTER_4 = value; }
        }
        public CTIMP013Beamforming_MicGATING TIMP013Beamforming_MicGATING
        {
            get { return _TIMP013Beamforming_MicGATING; }
            set { _TIMP013Beamforming_MicGATING = value; }
        }
        public CTIMP013Beamforming_MicEBUSS TIMP013Beamforming_MicEBUSS
        {
            get { return _TIMP013Beamforming_MicEBUSS; }
            set { _TIMP013Beamforming_MicEBUSS = value; }
        }
        public CTIMP013Beamforming_MicUNIT TIMP013Beamforming_MicUNIT
        {
            get { return _TIMP013Beamforming_MicUNIT; }
            set { _TIMP013Beamforming_MicUNIT = value; }
        }
        public CTIMP013Beamforming_MicVERSION TIMP013Beamforming_MicVERSION
        {
            get { return _TIMP013Beamforming_MicVERSION; }
            set { _TIMP013Beamforming_MicVERSION = value; }
        }
        public CTIMP013Beamforming_MicLOCATE TIMP013Beamforming_MicLOCATE
        {
            get { return _TIMP013Beamforming_MicLOCATE; }
            set { _TIMP013Beamforming_MicLOCATE = value; }
        }
        public CTIMP013Beamforming_MicEXP TIMP013Beamforming_MicEXP
        {
            get { return _TIMP013Beamforming_MicEXP; }
            set { _TIMP013Beamforming_MicEXP = value; }
        }
        /// <summary>
        /// Static per-property metadata for the three scalar properties: a parameter number, a
        /// maximum parameter size and a property identifier. ID_MaxParameterSize is the value
        /// GetEPAPayloadLength reports.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 ID_PropertyID
        {
            get { return 5480; }
        }
        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }
        }
        static public uint RmrType_ParameterNumber
        {
            get { return 0; }
        }
        static public uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        static public UInt32 RmrType_PropertyID
        {
            get { return 65539; }
        }


        /// <summary>
        /// Resets the block. ID goes back to 0 and both strings to empty, all through the setters,
        /// so validation applies and notifications fire if enabled. Then each sub-block is reset in
        /// the fixed order 1 to 19 and given ID 1. Sub-blocks are reset in place, not replaced, so
        /// outside references to them stay valid.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.ID = 0;
               this.RmrLabel = "";
               this.RmrType = "";
               
               this.TIMP013Beamforming_MicLEVEL.SetDefaultValues();
               // ID is set after the sub-block's own SetDefaultValues, so 1 is the final ID
               // whatever that reset assigned. Swapping the two lines would let the sub-block's
               // default overwrite it.
               this.TIMP013Beamforming_MicLEVEL.ID = 1;
               this.TIMP013Beamforming_MicNC.SetDefaultValues();
               this.TIMP013Beamforming_MicNC.ID = 1;
               this.TIMP013Beamforming_MicALC.SetDefaultValues();
               this.TIMP013Beamforming_MicALC.ID = 1;
               this.TIMP013Beamforming_MicNLP.SetDefaultValues();
               this.TIMP013Beamforming_MicNLP.ID = 1;
               this.TIMP013Beamforming_MicAEC.SetDefaultValues();
               this.TIMP013Beamforming_MicAEC.ID = 1;
               this.TIMP013Beamforming_MicREFGAIN.SetDefaultValues();
               this.TIMP013Beamforming_MicREFGAIN.ID = 1;
               this.TIMP013Beamforming_MicBF.SetDefaultValues();
               this.TIMP013Beamforming_MicBF.ID = 1;
               this.TIMP013Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
               this.TIMP013Beamforming_MicINPUT_CHANNEL.ID = 1;
               this.TIMP013Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
               this.TIMP013Beamforming_MicOUTPUT_CHANNEL.ID = 1;
               this.TIMP013Beamforming_MicFILTER_1.SetDefaultValues();
               this.TIMP013Beamforming_MicFILTER_1.ID = 1;
               this.TIMP013Beamforming_MicFILTER_2.SetDefaultValues();
               this.TIMP013Beamforming_MicFILTER_2.ID = 1;
               this.TIMP013Beamforming_MicFILTER_3.SetDefaultValues();
               this.TIMP013Beamforming_MicFILTER_3.ID = 1;
               this.TIMP013Beamforming_MicFILTER_4.SetDefaultValues();
               this.TIMP013Beamforming_MicFILTER_4.ID = 1;
               this.TIMP013Beamforming_MicGATING.SetDefaultValues();
               this.TIMP013Beamforming_MicGATING.ID = 1;
               this.TIMP013Beamforming_MicEBUSS.SetDefaultValues();
               this.TIMP013Beamforming_MicEBUSS.ID = 1;
               this.TIMP013Beamforming_MicUNIT.SetDefaultValues();
               this.TIMP013Beamforming_MicUNIT.ID = 1;
               this.TIMP013Beamforming_MicVERSION.SetDefaultValues();
               this.TIMP013Beamforming_MicVERSION.ID = 1;
               this.TIMP013Beamforming_MicLOCATE.SetDefaultValues();
               this.TIMP013Beamforming_MicLOCATE.ID = 1;
               this.TIMP013Beamforming_MicEXP.SetDefaultValues();
               this.TIMP013Beamforming_MicEXP.ID = 1;
            
        }

        /// <summary>
        /// Copies the three scalars through their setters, so the same capping, validation and
        /// notification rules apply as for any assignment. Then every sub-block is replaced with a
        /// new instance built by that type's copy constructor from the source's matching sub-block.
        /// Afterwards this object holds sub-block objects that are not the source's own. A null
        /// argument throws NullReferenceException on the first line, before anything is changed.
        /// </summary>
        public void SetValues(CTIMP013Beamforming_Mic timp013beamforming_mic)
        {
            this.ID = timp013beamforming_mic.ID;
               this.RmrLabel = timp013beamforming_mic.RmrLabel;
               this.RmrType = timp013beamforming_mic.RmrType;
               
               // Replacing the sub-blocks, instead of copying into the existing ones, means any
               // reference obtained earlier through these properties now points to a detached
               // object. Changes made through such a reference no longer reach this block.
               this.TIMP013Beamforming_MicLEVEL = new CTIMP013Beamforming_MicLEVEL(timp013beamforming_mic.TIMP013Beamforming_MicLEVEL);
               this.TIMP013Beamforming_MicNC = new CTIMP013Beamforming_MicNC(timp013beamforming_mic.TIMP013Beamforming_MicNC);
               this.TIMP013Beamforming_MicALC = new CTIMP013Beamforming_MicALC(timp013beamforming_mic.TIMP013Beamforming_MicALC);
               this.TIMP013Beamforming_MicNLP = new CTIMP013Beamforming_MicNLP(timp013beamforming_mic.TIMP013Beamforming_MicNLP);
               this.TIMP013Beamforming_MicAEC = new CTIMP013Beamforming_MicAEC(timp013beamforming_mic.TIMP013Beamforming_MicAEC);
               this.TIMP013Beamforming_MicREFGAIN = new CTIMP013Beamforming_MicREFGAIN(timp013beamforming_mic.TIMP013Beamforming_MicREFGAIN);
               this.TIMP013Beamforming_MicBF = new CTIMP013Beamforming_MicBF(timp013beamforming_mic.TIMP013Beamforming_MicBF);
               this.TIMP013Beamforming_MicINPUT_CHANNEL = new CTIMP013Beamforming_MicINPUT_CHANNEL(timp013beamforming_mic.TIMP013Beamforming_MicINPUT_CHANNEL);
               this.TIMP013Beamforming_MicOUTPUT_CHANNEL = new CTIMP013Beamforming_MicOUTPUT_CHANNEL(timp013beamforming_mic.TIMP013Beamforming_MicOUTPUT_CHANNEL);
               this.TIMP013Beamforming_MicFILTER_1 = new CTIMP013Beamforming_MicFILTER_1(timp013beamforming_mic.TIMP013Beamforming_MicFILTER_1);
               this.TIMP013Beamforming_MicFILTER_2 = new CTIMP013Beamforming_MicFILTER_2(timp013beamforming_mic.TIMP013Beamforming_MicFILTER_2);
               this.TIMP013Beamforming_MicFILTER_3 = new CTIMP013Beamforming_MicFILTER_3(timp013beamforming_mic.TIMP013Beamforming_MicFILTER_3);
               this.TIMP013Beamforming_MicFILTER_4 = new CTIMP013Beamforming_MicFILTER_4(timp013beamforming_mic.TIMP013Beamforming_MicFILTER_4);
               this.TIMP013Beamforming_MicGATING = new CTIMP013Beamforming_MicGATING(timp013beamforming_mic.TIMP013Beamforming_MicGATING);
               this.TIMP013Beamforming_MicEBUSS = new CTIMP013Beamforming_MicEBUSS(timp013beamforming_mic.TIMP013Beamforming_MicEBUSS);
               this.TIMP013Beamforming_MicUNIT = new CTIMP013Beamforming_MicUNIT(timp013beamforming_mic.TIMP013Beamforming_MicUNIT);
               this.TIMP013Beamforming_MicVERSION = new CTIMP013Beamforming_MicVERSION(timp013beamforming_mic.TIMP013Beamforming_MicVERSION);
               this.TIMP013Beamforming_MicLOCATE = new CTIMP013Beamforming_MicLOCATE(timp013beamforming_mic.TIMP013Beamforming_MicLOCATE);
               this.TIMP013Beamforming_MicEXP = new CTIMP013Beamforming_MicEXP(timp013beamforming_mic.TIMP013Beamforming_MicEXP);
            

        }
        #region IEquatable members
        /// <summary>
        /// Value equality. A null or any object of another type gives false, because the is-test
        /// fails. Otherwise the three scalars are compared, then each sub-block's Equals in the
        /// order 1 to 19, stopping at the first difference. The comparison reads the other object's
        /// private fields directly, so it works on any CTIMP013Beamforming_Mic instance.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013Beamforming_Mic))
                return false;
            
            // IDs are compared numerically and the two strings by content. Two nulls count as
            // equal and null against "" counts as different.
            if ( (_TIMP013Beamforming_Mic.ID != ((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_Mic.ID) ||
                 (_TIMP013Beamforming_Mic.RmrLabel != ((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_Mic.RmrLabel) ||
                 (_TIMP013Beamforming_Mic.RmrType != ((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_Mic.RmrType) )
                return false;
            if(!_TIMP013Beamforming_MicLEVEL.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicLEVEL))
                return false;
            if(!_TIMP013Beamforming_MicNC.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicNC))
                return false;
            if(!_TIMP013Beamforming_MicALC.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicALC))
                return false;
            if(!_TIMP013Beamforming_MicNLP.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicNLP))
                return false;
            if(!_TIMP013Beamforming_MicAEC.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicAEC))
                return false;
            if(!_TIMP013Beamforming_MicREFGAIN.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicREFGAIN))
                return false;
            if(!_TIMP013Beamforming_MicBF.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicBF))
                return false;
            if(!_TIMP013Beamforming_MicINPUT_CHANNEL.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicINPUT_CHANNEL))
                return false;
            if(!_TIMP013Beamforming_MicOUTPUT_CHANNEL.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicOUTPUT_CHANNEL))
                return false;
            if(!_TIMP013Beamforming_MicFILTER_1.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicFILTER_1))
                return false;
            if(!_TIMP013Beamforming_MicFILTER_2.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicFILTER_2))
                return false;
            if(!_TIMP013Beamforming_MicFILTER_3.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicFILTER_3))
                return false;
            if(!_TIMP013Beamforming_MicFILTER_4.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicFILTER_4))
                return false;
            if(!_TIMP013Beamforming_MicGATING.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicGATING))
                return false;
            if(!_TIMP013Beamforming_MicEBUSS.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicEBUSS))
                return false;
            if(!_TIMP013Beamforming_MicUNIT.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicUNIT))
                return false;
            if(!_TIMP013Beamforming_MicVERSION.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicVERSION))
                return false;
            if(!_TIMP013Beamforming_MicLOCATE.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicLOCATE))
                return false;
            if(!_TIMP013Beamforming_MicEXP.Equals(((CTIMP013Beamforming_Mic)other)._TIMP013Beamforming_MicEXP))
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Returns true when at least one of the three checks passes, because the checks are joined
        /// with ||. For example, ID 5 with a 300-character label still gives true. Sub-blocks are
        /// not checked here.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP013Beamforming_Mic.ID) ||
                IsValidRmrLabel(_TIMP013Beamforming_Mic.RmrLabel) ||
                IsValidRmrType(_TIMP013Beamforming_Mic.RmrType));
            
        }

        /// <summary>
        /// Builds the block prefix from the fixed block number and the current ID; with ID 7 the
        /// prefix is "13,7,". This level's hook overload runs first, then each sub-block gets the
        /// same prefix and the same configString by ref in the order 1 to 19. Whatever each callee
        /// writes is what the next one sees, so this order sets the layout of the result.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)13, ID);
            GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicNLP.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicAEC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicBF.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicEBUSS.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicLOCATE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Beamforming_MicEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Hook for fields that belong to the block itself. It is empty here and does not touch
        /// configString. It is virtual, so a derived class can write its own fields under the same
        /// prefix, before any sub-block runs.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// Overwrites configString instead of adding to it, with just the block number and ID and
        /// no trailing comma. With ID 7 the result is "13,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)13, ID);
        }

        /// <summary>
        /// Produces the macro text for one parameter of one sub-block. The prefix, sub-block number
        /// and parameter number are joined as "prefix,sub,param,". With prefix "A", sub-block 3 and
        /// parameter 2 this gives "A,3,2,", which is passed to the ALC sub-block. Numbers 1 to 19
        /// select the sub-blocks in the same order used throughout this class.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber,
                                                     uint parameterNumber, 
                                                     ref string macrostring)
        {
            // Cleared first, so a sub-block number with no case, such as 0 or 20, returns an empty
            // string and not whatever text the caller passed in.
            macrostring = System.String.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 1:
                    _TIMP013Beamforming_MicLEVEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 2:
                    _TIMP013Beamforming_MicNC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 3:
                    _TIMP013Beamforming_MicALC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 4:
                    _TIMP013Beamforming_MicNLP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 5:
                    _TIMP013Beamforming_MicAEC.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 6:
                    _TIMP013Beamforming_MicREFGAIN.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 7:
                    _TIMP013Beamforming_MicBF.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 8:
                    _TIMP013Beamforming_MicINPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 9:
                    _TIMP013Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 10:
                    _TIMP013Beamforming_MicFILTER_1.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 11:
                    _TIMP013Beamforming_MicFILTER_2.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 12:
                    _TIMP013Beamforming_MicFILTER_3.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 13:
                    _TIMP013Beamforming_MicFILTER_4.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 14:
                    _TIMP013Beamforming_MicGATING.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 15:
                    _TIMP013Beamforming_MicEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 16:
                    _TIMP013Beamforming_MicUNIT.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 17:
                    _TIMP013Beamforming_MicVERSION.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 18:
                    _TIMP013Beamforming_MicLOCATE.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;
                case 19:
                    _TIMP013Beamforming_MicEXP.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring); 
                    break;

                // Unknown sub-block numbers fall through here and leave macrostring empty. No
                // exception is raised.
                default:
                    break;
            }         
        }
        
		/// <summary>
		/// Reports the largest parameter size of the ID property as decimal text.
		/// ID_MaxParameterSize returns 0, so the result here is always "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint _ParameterSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", _ParameterSize);
        }
        
		/// <summary>
		/// Virtual hooks for reading and writing a command payload. At this level they do nothing:
		/// payload is left as passed in, and the string given to SetEPACommandPayload is ignored.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets this object's flag and then passes the same value to each of the nineteen
        /// sub-blocks currently held. Sub-blocks put in place later, through a property setter or
        /// SetValues, do not get it. The method has to be called again after such a replacement if
        /// the same setting should apply to them.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
                _SendNotification = send;

            _TIMP013Beamforming_MicLEVEL.SetSendNotification(send);
            _TIMP013Beamforming_MicNC.SetSendNotification(send);
            _TIMP013Beamforming_MicALC.SetSendNotification(send);
            _TIMP013Beamforming_MicNLP.SetSendNotification(send);
            _TIMP013Beamforming_MicAEC.SetSendNotification(send);
            _TIMP013Beamforming_MicREFGAIN.SetSendNotification(send);
            _TIMP013Beamforming_MicBF.SetSendNotification(send);
            _TIMP013Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Beamforming_MicFILTER_1.SetSendNotification(send);
            _TIMP013Beamforming_MicFILTER_2.SetSendNotification(send);
            _TIMP013Beamforming_MicFILTER_3.SetSendNotification(send);
            _TIMP013Beamforming_MicFILTER_4.SetSendNotification(send);
            _TIMP013Beamforming_MicGATING.SetSendNotification(send);
            _TIMP013Beamforming_MicEBUSS.SetSendNotification(send);
            _TIMP013Beamforming_MicUNIT.SetSendNotification(send);
            _TIMP013Beamforming_MicVERSION.SetSendNotification(send);
            _TIMP013Beamforming_MicLOCATE.SetSendNotification(send);
            _TIMP013Beamforming_MicEXP.SetSendNotification(send);
                        
        }

        #region Property Validation
        
		/// <summary>
		/// Accepts IDs from 0 to 4294967040 inclusive. For example, 4294967040 is valid and
		/// 4294967041 is not. The ID setter caps values first, so only a direct call can see a
		/// rejection. IsValid also calls it on the stored value.
		/// </summary>
		protected Boolean IsValidID(uint id)
		{
			Boolean Result = true;
			if ((id < 0) || (id > 4294967040))
				Result = false;
			if (((id % 1) != 0) && (id != 4294967040))
				Result = false;
			return Result;
		}
		/// <summary>
		/// A label is valid when it is not null and has at most 255 characters. An empty string
		/// passes, and 256 characters fail.
		/// </summary>
		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			Boolean Result = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
				Result = false;
			return Result;
		}
		/// <summary>
		/// Same rule as for the label: not null and at most 255 characters, with an empty string
		/// allowed.
		/// </summary>
		protected Boolean IsValidRmrType(string rmrtype)
		{
			Boolean Result = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
				Result = false;
			return Result;
		}


        #endregion Property Validation

        /// <summary>
        /// Each of these helpers compares one held sub-block with a given instance by calling that
        /// sub-block's own Equals, without touching the rest of this block. How null is treated
        /// depends on the sub-block type's Equals.
        /// </summary>
        public bool TIMP013Beamforming_MicLEVELEquals(CTIMP013Beamforming_MicLEVEL other)
        {
            return _TIMP013Beamforming_MicLEVEL.Equals(other);
        }
        public bool TIMP013Beamforming_MicNCEquals(CTIMP013Beamforming_MicNC other)
        {
            return _TIMP013Beamforming_MicNC.Equals(other);
        }
        public bool TIMP013Beamforming_MicALCEquals(CTIMP013Beamforming_MicALC other)
        {
            return _TIMP013Beamforming_MicALC.Equals(other);
        }
        public bool TIMP013Beamforming_MicNLPEquals(CTIMP013Beamforming_MicNLP other)
        {
            return _TIMP013Beamforming_MicNLP.Equals(other);
        }
        public bool TIMP013Beamforming_MicAECEquals(CTIMP013Beamforming_MicAEC other)
        {
            return _TIMP013Beamforming_MicAEC.Equals(other);
        }
        public bool TIMP013Beamforming_MicREFGAINEquals(CTIMP013Beamforming_MicREFGAIN other)
        {
            return _TIMP013Beamforming_MicREFGAIN.Equals(other);
        }
        public bool TIMP013Beamforming_MicBFEquals(CTIMP013Beamforming_MicBF other)
        {
            return _TIMP013Beamforming_MicBF.Equals(other);
        }
        public bool TIMP013Beamforming_MicINPUT_CHANNELEquals(CTIMP013Beamforming_MicINPUT_CHANNEL other)
        {
            return _TIMP013Beamforming_MicINPUT_CHANNEL.Equals(other);
        }
        public bool TIMP013Beamforming_MicOUTPUT_CHANNELEquals(CTIMP013Beamforming_MicOUTPUT_CHANNEL other)
        {
            return _TIMP013Beamforming_MicOUTPUT_CHANNEL.Equals(other);
        }
        public bool TIMP013Beamforming_MicFILTER_1Equals(CTIMP013Beamforming_MicFILTER_1 other)
        {
            return _TIMP013Beamforming_MicFILTER_1.Equals(other);
        }
        public bool TIMP013Beamforming_MicFILTER_2Equals(CTIMP013Beamforming_MicFILTER_2 other)
        {
            return _TIMP013Beamforming_MicFILTER_2.Equals(other);
        }
        public bool TIMP013Beamforming_MicFILTER_3Equals(CTIMP013Beamforming_MicFILTER_3 other)
        {
            return _TIMP013Beamforming_MicFILTER_3.Equals(other);
        }
        public bool TIMP013Beamforming_MicFILTER_4Equals(CTIMP013Beamforming_MicFILTER_4 other)
        {
            return _TIMP013Beamforming_MicFILTER_4.Equals(other);
        }
        public bool TIMP013Beamforming_MicGATINGEquals(CTIMP013Beamforming_MicGATING other)
        {
            return _TIMP013Beamforming_MicGATING.Equals(other);
        }
        public bool TIMP013Beamforming_MicEBUSSEquals(CTIMP013Beamforming_MicEBUSS other)
        {
            return _TIMP013Beamforming_MicEBUSS.Equals(other);
        }
        public bool TIMP013Beamforming_MicUNITEquals(CTIMP013Beamforming_MicUNIT other)
        {
            return _TIMP013Beamforming_MicUNIT.Equals(other);
        }
        public bool TIMP013Beamforming_MicVERSIONEquals(CTIMP013Beamforming_MicVERSION other)
        {
            return _TIMP013Beamforming_MicVERSION.Equals(other);
        }
        public bool TIMP013Beamforming_MicLOCATEEquals(CTIMP013Beamforming_MicLOCATE other)
        {
            return _TIMP013Beamforming_MicLOCATE.Equals(other);
        }
        public bool TIMP013Beamforming_MicEXPEquals(CTIMP013Beamforming_MicEXP other)
        {
            return _TIMP013Beamforming_MicEXP.Equals(other);
        }

        /// <summary>
        /// Listeners receive the property name, "ID", "RmrLabel" or "RmrType", for each scalar
        /// assignment while notifications are enabled. The sub-block properties raise nothing here.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event on the calling thread, and only when there is at least one subscriber
        /// and the notification flag is set. The setters check the flag as well, so the event goes
        /// out only when both checks pass, and the flag at the moment of the call decides.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
