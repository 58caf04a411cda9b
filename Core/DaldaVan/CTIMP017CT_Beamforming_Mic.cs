/*
 * Holds the settings of one block as a numeric ID, two length-limited strings and twenty child
 * sub-block objects, and turns them into comma-separated protocol text. Property setters validate
 * and store the scalar values, then raise PropertyChanged unless notifications are switched off;
 * SetSendNotification passes that switch down to every child. Config output starts with the prefix
 * "45,<ID>," and hands it, with one shared string passed by reference, to each child in a fixed
 * order. Macro output builds its own prefix and routes the request to one child, chosen by
 * sub-block numbers 1 to 20. Copying and equality also go through the children one by one, in the
 * same fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Net.Http.Headers;
using System.Xml.Linq;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    /// <summary>
    /// Change notification comes from the standard INotifyPropertyChanged pattern: PropertyChanged
    /// is raised only through OnPropertyChanged, and only while _SendNotification is true.
    /// </summary>
    public class CTIMP017CT_Beamforming_Mic : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 affects only how the struct would be marshalled. Inside
        /// this class it is just the storage for the three scalar values, which the ID, RmrLabel
        /// and RmrType properties read and write.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017CT_Beamforming_Mic
        {
            public uint ID;
            public String RmrLabel;
            public String RmrType;
        }
        /// <summary>
        /// Value-type storage, so ID starts at 0 and both strings start as null until the
        /// constructor assigns String.Empty.
        /// </summary>
        private STIMP017CT_Beamforming_Mic _TIMP017CT_Beamforming_Mic;

        /// <summary>
        /// Every child block is created in its field initializer, which runs before any constructor
        /// body. That ordering is why SetDefaultValues, called from the constructor, can call into
        /// each child without a null check.
        /// </summary>
        private CTIMP017CT_Beamforming_MicLEVEL _TIMP017CT_Beamforming_MicLEVEL = new CTIMP017CT_Beamforming_MicLEVEL();
        private CTIMP017CT_Beamforming_MicNC _TIMP017CT_Beamforming_MicNC = new CTIMP017CT_Beamforming_MicNC();
        private CTIMP017CT_Beamforming_MicALC _TIMP017CT_Beamforming_MicALC = new CTIMP017CT_Beamforming_MicALC();
        private CTIMP017CT_Beamforming_MicNLP _TIMP017CT_Beamforming_MicNLP = new CTIMP017CT_Beamforming_MicNLP();
        private CTIMP017CT_Beamforming_MicAEC _TIMP017CT_Beamforming_MicAEC = new CTIMP017CT_Beamforming_MicAEC();
        private CTIMP017CT_Beamforming_MicREFGAIN _TIMP017CT_Beamforming_MicREFGAIN = new CTIMP017CT_Beamforming_MicREFGAIN();
        private CTIMP017CT_Beamforming_MicBF _TIMP017CT_Beamforming_MicBF = new CTIMP017CT_Beamforming_MicBF();
        private CTIMP017CT_Beamforming_MicLED_CONTROL _TIMP017CT_Beamforming_MicLED_CONTROL = new CTIMP017CT_Beamforming_MicLED_CONTROL();
        private CTIMP017CT_Beamforming_MicINPUT_CHANNEL _TIMP017CT_Beamforming_MicINPUT_CHANNEL = new CTIMP017CT_Beamforming_MicINPUT_CHANNEL();
        private CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL = new CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL();
        private CTIMP017CT_Beamforming_MicFILTER_1 _TIMP017CT_Beamforming_MicFILTER_1 = new CTIMP017CT_Beamforming_MicFILTER_1();
        private CTIMP017CT_Beamforming_MicFILTER_2 _TIMP017CT_Beamforming_MicFILTER_2 = new CTIMP017CT_Beamforming_MicFILTER_2();
        private CTIMP017CT_Beamforming_MicFILTER_3 _TIMP017CT_Beamforming_MicFILTER_3 = new CTIMP017CT_Beamforming_MicFILTER_3();
        private CTIMP017CT_Beamforming_MicFILTER_4 _TIMP017CT_Beamforming_MicFILTER_4 = new CTIMP017CT_Beamforming_MicFILTER_4();
        private CTIMP017CT_Beamforming_MicGATING _TIMP017CT_Beamforming_MicGATING = new CTIMP017CT_Beamforming_MicGATING();
        private CTIMP017CT_Beamforming_MicEBUSS _TIMP017CT_Beamforming_MicEBUSS = new CTIMP017CT_Beamforming_MicEBUSS();
        private CTIMP017CT_Beamforming_MicUNIT _TIMP017CT_Beamforming_MicUNIT = new CTIMP017CT_Beamforming_MicUNIT();
        private CTIMP017CT_Beamforming_MicVERSION _TIMP017CT_Beamforming_MicVERSION = new CTIMP017CT_Beamforming_MicVERSION();
        private CTIMP017CT_Beamforming_MicLOCATE _TIMP017CT_Beamforming_MicLOCATE = new CTIMP017CT_Beamforming_MicLOCATE();
        private CTIMP017CT_Beamforming_MicEXP _TIMP017CT_Beamforming_MicEXP = new CTIMP017CT_Beamforming_MicEXP();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. It is checked both in each setter and again in OnPropertyChanged, and
        /// SetSendNotification changes it together with the matching flag on all twenty children.
        /// </summary>
        protected Boolean _SendNotification = true;

        /// <summary>
        /// The strings are set to String.Empty before SetDefaultValues runs, so the getters never
        /// return null. SetDefaultValues then assigns "", which equals the stored value, so the
        /// setters store nothing new and only try to notify; no handler can be attached yet at that
        /// point.
        /// </summary>
        public CTIMP017CT_Beamforming_Mic()
        {
            _TIMP017CT_Beamforming_Mic.RmrLabel = String.Empty;
            _TIMP017CT_Beamforming_Mic.RmrType = String.Empty;
            // SetDefaultValues is virtual, so for a derived instance its override runs here,
            // before the derived constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// First the parameterless constructor runs and fills in every default, including fresh
        /// child objects, and then SetValues overwrites everything from the source. A null source
        /// throws when SetValues reads its ID.
        /// </summary>
        public CTIMP017CT_Beamforming_Mic(CTIMP017CT_Beamforming_Mic timp017ct_beamforming_mic) : this() // Delegate to default constructor
        {
            // The setters run during this copy, so the clamping and length checks apply to the
            // copied values too, and each setter raises its notification if _SendNotification is
            // true.
            this.SetValues(timp017ct_beamforming_mic);
        }
        ~CTIMP017CT_Beamforming_Mic()
        {
        }

        /// <summary>
        /// The stored value never exceeds 4294967040, because the setter clamps larger inputs
        /// before checking and storing them.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP017CT_Beamforming_Mic.ID; }
            set
            {
                // An equal value skips clamping and storing entirely, but the notification below
                // still fires.
                if (value != _TIMP017CT_Beamforming_Mic.ID)
                {
                    UInt32 tmp = value;
                    // Clamp to the top of the range. For example, assigning 4294967295 stores
                    // 4294967040, and assigning 4294967040 stores it unchanged.
                    if (tmp > 4294967040)
                        tmp = 4294967040;
                    if (tmp < 0)
                        tmp = 0;
                    // After the clamp, tmp is at most 4294967040, and IsValidID accepts every such
                    // value, so the assignment always takes place here.
                    if (IsValidID(tmp))
                        _TIMP017CT_Beamforming_Mic.ID = tmp;
                }
                // This sits outside the change check, so PropertyChanged("ID") is raised on every
                // assignment while notifications are on, whether the value changed or not.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        public String RmrLabel
        {
            get { return _TIMP017CT_Beamforming_Mic.RmrLabel; }
            set
            {
                // String inequality here compares contents, not references, so assigning an equal
                // string with different identity counts as no change.
                if (value != _TIMP017CT_Beamforming_Mic.RmrLabel)
                {

                    String tmp = value;
                    // Null or a string longer than 255 characters is dropped silently and the
                    // previous label stays. A 256-character label is rejected; a 255-character or
                    // empty label is stored.
                    if (IsValidRmrLabel(tmp))
                        _TIMP017CT_Beamforming_Mic.RmrLabel = tmp;
                }
                // Raised even when the value was equal or rejected, as long as notifications are
                // on.
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        public String RmrType
        {
            get { return _TIMP017CT_Beamforming_Mic.RmrType; }
            set
            {
                if (value != _TIMP017CT_Beamforming_Mic.RmrType)
                {

                    String tmp = value;
                    // Same rule as RmrLabel: null or more than 255 characters keeps the old type,
                    // and the empty string is accepted.
                    if (IsValidRmrType(tmp))
                        _TIMP017CT_Beamforming_Mic.RmrType = tmp;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Child accessors are plain get/set with no validation and no notification. Assigning one
        /// replaces the instance that config output, macro routing, equality checks and
        /// SetSendNotification all use from then on.
        /// </summary>
        public CTIMP017CT_Beamforming_MicLEVEL TIMP017CT_Beamforming_MicLEVEL { get => _TIMP017CT_Beamforming_MicLEVEL; set => _TIMP017CT_Beamforming_MicLEVEL = value; }
        public CTIMP017CT_Beamforming_MicNC TIMP017CT_Beamforming_MicNC { get => _TIMP017CT_Beamforming_MicNC; set => _TIMP017CT_Beamforming_MicNC = value; }
        public CTIMP017CT_Beamforming_MicALC TIMP017CT_Beamforming_MicALC { get => _TIMP017CT_Beamforming_MicALC; set => _TIMP017CT_Beamforming_MicALC = value; }
        public CTIMP017CT_Beamforming_MicNLP TIMP017CT_Beamforming_MicNLP { get => _TIMP017CT_Beamforming_MicNLP; set => _TIMP017CT_Beamforming_MicNLP = value; }
        public CTIMP017CT_Beamforming_MicAEC TIMP017CT_Beamforming_MicAEC { get => _TIMP017CT_Beamforming_MicAEC; set => _TIMP017CT_Beamforming_MicAEC = value; }
        public CTIMP017CT_Beamforming_MicREFGAIN TIMP017CT_Beamforming_MicREFGAIN { get => _TIMP017CT_Beamforming_MicREFGAIN; set => _TIMP017CT_Beamforming_MicREFGAIN = value; }
        public CTIMP017CT_Beamforming_MicBF TIMP017CT_Beamforming_MicBF { get => _TIMP017CT_Beamforming_MicBF; set => _TIMP017CT_Beamforming_MicBF = value; }
        public CTIMP017CT_Beamforming_MicLED_CONTROL TIMP017CT_Beamforming_MicLED_CONTROL { get => _TIMP017CT_Beamforming_MicLED_CONTROL; set => _TIMP017CT_Beamforming_MicLED_CONTROL = value; }
        public CTIMP017CT_Beamforming_MicINPUT_CHANNEL TIMP017CT_Beamforming_MicINPUT_CHANNEL { get => _TIMP017CT_Beamforming_MicINPUT_CHANNEL; set => _TIMP017CT_Beamforming_MicINPUT_CHANNEL = value; }
        public CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL TIMP017CT_Beamforming_MicOUTPUT_CHANNEL { get => _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL; set => _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL = value; }
        public CTIMP017CT_Beamforming_MicFILTER_1 TIMP017CT_Beamforming_MicFILTER_1 { get => _TIMP017CT_Beamforming_MicFILTER_1; set => _TIMP017CT_Beamforming_MicFILTER_1 = value; }
        public CTIMP017CT_Beamforming_MicFILTER_2 TIMP017CT_Beamforming_MicFILTER_2 { get => _TIMP017CT_Beamforming_MicFILTER_2; set => _TIMP017CT_Beamforming_MicFILTER_2 = value; }
        public CTIMP017CT_Beamforming_MicFILTER_3 TIMP017CT_Beamforming_MicFILTER_3 { get => _TIMP017CT_Beamforming_MicFILTER_3; set => _TIMP017CT_Beamforming_MicFILTER_3 = value; }
        public CTIMP017CT_Beamforming_MicFILTER_4 TIMP017CT_Beamforming_MicFILTER_4 { get => _TIMP017CT_Beamforming_MicFILTER_4; set => _TIMP017CT_Beamforming_MicFILTER_4 = value; }
        public CTIMP017CT_Beamforming_MicGATING TIMP017CT_Beamforming_MicGATING { get => _TIMP017CT_Beamforming_MicGATING; set => _TIMP017CT_Beamforming_MicGATING = value; }
        public CTIMP017CT_Beamforming_MicEBUSS TIMP017CT_Beamforming_MicEBUSS { get => _TIMP017CT_Beamforming_MicEBUSS; set => _TIMP017CT_Beamforming_MicEBUSS = value; }
        public CTIMP017CT_Beamforming_MicUNIT TIMP017CT_Beamforming_MicUNIT { get => _TIMP017CT_Beamforming_MicUNIT; set => _TIMP017CT_Beamforming_MicUNIT = value; }
        public CTIMP017CT_Beamforming_MicVERSION TIMP017CT_Beamforming_MicVERSION { get => _TIMP017CT_Beamforming_MicVERSION; set => _TIMP017CT_Beamforming_MicVERSION = value; }
        public CTIMP017CT_Beamforming_MicLOCATE TIMP017CT_Beamforming_MicLOCATE { get => _TIMP017CT_Beamforming_MicLOCATE; set => _TIMP017CT_Beamforming_MicLOCATE = value; }
        public CTIMP017CT_Beamforming_MicEXP TIMP017CT_Beamforming_MicEXP { get => _TIMP017CT_Beamforming_MicEXP; set => _TIMP017CT_Beamforming_MicEXP = value; }


        //generic properties
        static public uint ID_ParameterNumber { get => 0; }
        /// <summary>
        /// Read only by GetEPAPayloadLength, which reports it directly; with 0 here the reported
        /// payload length is "0".
        /// </summary>
        static public uint ID_MaxParameterSize { get => 0; }
        /// <summary>
        /// Fixed property identifiers for ID, RmrLabel and RmrType. No member of this class reads
        /// them, so callers that need them reach them through the type.
        /// </summary>
        static public uint ID_PropertyID { get => 5480; }
        static public uint RmrLabel_ParameterNumber { get => 0; }
        static public uint RmrLabel_MaxParameterSize { get => 0; }
        static public uint RmrLabel_PropertyID { get => 65538; }
        static public uint RmrType_ParameterNumber { get => 0; }
        static public uint RmrType_MaxParameterSize { get => 0; }
        static public uint RmrType_PropertyID { get => 65539; }

        /// <summary>
        /// Resets the three scalars through their setters, so notifications may fire. It then
        /// resets each child and sets that child's ID to 1 afterwards, so 1 is the value left in
        /// place whatever the child's own reset chose.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The ID setter skips storing a value equal to the current one. On a fresh object ID
            // is already 0, so only the notification path runs.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each pair must stay in this order. If ID were set before SetDefaultValues, the
            // child's reset would run last and decide the final ID.
            TIMP017CT_Beamforming_MicLEVEL.SetDefaultValues();
            TIMP017CT_Beamforming_MicLEVEL.ID = 1;
            TIMP017CT_Beamforming_MicNC.SetDefaultValues();
            TIMP017CT_Beamforming_MicNC.ID = 1;
            TIMP017CT_Beamforming_MicALC.SetDefaultValues();
            TIMP017CT_Beamforming_MicALC.ID = 1;
            TIMP017CT_Beamforming_MicNLP.SetDefaultValues();
            TIMP017CT_Beamforming_MicNLP.ID = 1;
            TIMP017CT_Beamforming_MicAEC.SetDefaultValues();
            TIMP017CT_Beamforming_MicAEC.ID = 1;
            TIMP017CT_Beamforming_MicREFGAIN.SetDefaultValues();
            TIMP017CT_Beamforming_MicREFGAIN.ID = 1;
            TIMP017CT_Beamforming_MicBF.SetDefaultValues();
            TIMP017CT_Beamforming_MicBF.ID = 1;
            TIMP017CT_Beamforming_MicLED_CONTROL.SetDefaultValues();
            TIMP017CT_Beamforming_MicLED_CONTROL.ID = 1;
            TIMP017CT_Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
            TIMP017CT_Beamforming_MicINPUT_CHANNEL.ID = 1;
            TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
            TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.ID = 1;
            TIMP017CT_Beamforming_MicFILTER_1.SetDefaultValues();
            TIMP017CT_Beamforming_MicFILTER_1.ID = 1;
            TIMP017CT_Beamforming_MicFILTER_2.SetDefaultValues();
            TIMP017CT_Beamforming_MicFILTER_2.ID = 1;
            TIMP017CT_Beamforming_MicFILTER_3.SetDefaultValues();
            TIMP017CT_Beamforming_MicFILTER_3.ID = 1;
            TIMP017CT_Beamforming_MicFILTER_4.SetDefaultValues();
            TIMP017CT_Beamforming_MicFILTER_4.ID = 1;
            TIMP017CT_Beamforming_MicGATING.SetDefaultValues();
            TIMP017CT_Beamforming_MicGATING.ID = 1;
            TIMP017CT_Beamforming_MicEBUSS.SetDefaultValues();
            TIMP017CT_Beamforming_MicEBUSS.ID = 1;
            TIMP017CT_Beamforming_MicUNIT.SetDefaultValues();
            TIMP017CT_Beamforming_MicUNIT.ID = 1;
            TIMP017CT_Beamforming_MicVERSION.SetDefaultValues();
            TIMP017CT_Beamforming_MicVERSION.ID = 1;
            TIMP017CT_Beamforming_MicLOCATE.SetDefaultValues();
            TIMP017CT_Beamforming_MicLOCATE.ID = 1;
            TIMP017CT_Beamforming_MicEXP.SetDefaultValues();
            TIMP017CT_Beamforming_MicEXP.ID = 1;
        }

        /// <summary>
        /// Copies the scalars through the setters, so the validation rules apply. Each child field
        /// is replaced with a new instance built by that child's copy constructor from the source's
        /// child.
        /// </summary>
        public void SetValues(CTIMP017CT_Beamforming_Mic timp017ct_beamforming_mic)
        {
            // The source must not be null; reading its ID would throw before anything in this
            // object changes.
            this.ID = timp017ct_beamforming_mic.ID;
            this.RmrLabel = timp017ct_beamforming_mic.RmrLabel;
            this.RmrType = timp017ct_beamforming_mic.RmrType;
            // The old child object is dropped, not updated in place. Handlers attached to the old
            // child's own events stay on the old object and are not moved to the new one.
            this.TIMP017CT_Beamforming_MicLEVEL = new CTIMP017CT_Beamforming_MicLEVEL(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicLEVEL);
            this.TIMP017CT_Beamforming_MicNC = new CTIMP017CT_Beamforming_MicNC(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicNC);
            this.TIMP017CT_Beamforming_MicALC = new CTIMP017CT_Beamforming_MicALC(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicALC);
            this.TIMP017CT_Beamforming_MicNLP = new CTIMP017CT_Beamforming_MicNLP(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicNLP);
            this.TIMP017CT_Beamforming_MicAEC = new CTIMP017CT_Beamforming_MicAEC(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicAEC);
            this.TIMP017CT_Beamforming_MicREFGAIN = new CTIMP017CT_Beamforming_MicREFGAIN(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicREFGAIN);
            this.TIMP017CT_Beamforming_MicBF = new CTIMP017CT_Beamforming_MicBF(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicBF);
            this.TIMP017CT_Beamforming_MicLED_CONTROL = new CTIMP017CT_Beamforming_MicLED_CONTROL(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicLED_CONTROL);
            this.TIMP017CT_Beamforming_MicINPUT_CHANNEL = new CTIMP017CT_Beamforming_MicINPUT_CHANNEL(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicINPUT_CHANNEL);
            this.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL = new CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicOUTPUT_CHANNEL);
            this.TIMP017CT_Beamforming_MicFILTER_1 = new CTIMP017CT_Beamforming_MicFILTER_1(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicFILTER_1);
            this.TIMP017CT_Beamforming_MicFILTER_2 = new CTIMP017CT_Beamforming_MicFILTER_2(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicFILTER_2);
            this.TIMP017CT_Beamforming_MicFILTER_3 = new CTIMP017CT_Beamforming_MicFILTER_3(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicFILTER_3);
            this.TIMP017CT_Beamforming_MicFILTER_4 = new CTIMP017CT_Beamforming_MicFILTER_4(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicFILTER_4);
            this.TIMP017CT_Beamforming_MicGATING = new CTIMP017CT_Beamforming_MicGATING(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicGATING);
            this.TIMP017CT_Beamforming_MicEBUSS = new CTIMP017CT_Beamforming_MicEBUSS(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicEBUSS);
            this.TIMP017CT_Beamforming_MicUNIT = new CTIMP017CT_Beamforming_MicUNIT(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicUNIT);
            this.TIMP017CT_Beamforming_MicVERSION = new CTIMP017CT_Beamforming_MicVERSION(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicVERSION);
            this.TIMP017CT_Beamforming_MicLOCATE = new CTIMP017CT_Beamforming_MicLOCATE(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicLOCATE);
            this.TIMP017CT_Beamforming_MicEXP = new CTIMP017CT_Beamforming_MicEXP(timp017ct_beamforming_mic.TIMP017CT_Beamforming_MicEXP);
        }

        /// <summary>
        /// Returns false for null or any object that is not this type, because the is test fails
        /// first. For a match, it compares ID, then the two strings by content, then each child
        /// with its own Equals, in declaration order. The &amp;&amp; chain stops at the first
        /// difference, so later children are not compared once one differs.
        /// </summary>
        public override bool Equals(object other)
        {
            // Reads the other object's private struct fields directly rather than its properties,
            // which is allowed because both are the same class.
            return other is CTIMP017CT_Beamforming_Mic
                && _TIMP017CT_Beamforming_Mic.ID == ((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_Mic.ID
                && _TIMP017CT_Beamforming_Mic.RmrLabel == ((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_Mic.RmrLabel
                && _TIMP017CT_Beamforming_Mic.RmrType == ((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_Mic.RmrType
                && _TIMP017CT_Beamforming_MicLEVEL.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicLEVEL)
                && _TIMP017CT_Beamforming_MicNC.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicNC)
                && _TIMP017CT_Beamforming_MicALC.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicALC)
                && _TIMP017CT_Beamforming_MicNLP.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicNLP)
                && _TIMP017CT_Beamforming_MicAEC.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicAEC)
                && _TIMP017CT_Beamforming_MicREFGAIN.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicREFGAIN)
                && _TIMP017CT_Beamforming_MicBF.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicBF)
                && _TIMP017CT_Beamforming_MicLED_CONTROL.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicLED_CONTROL)
                && _TIMP017CT_Beamforming_MicINPUT_CHANNEL.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicINPUT_CHANNEL)
                && _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicOUTPUT_CHANNEL)
                && _TIMP017CT_Beamforming_MicFILTER_1.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicFILTER_1)
                && _TIMP017CT_Beamforming_MicFILTER_2.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicFILTER_2)
                && _TIMP017CT_Beamforming_MicFILTER_3.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicFILTER_3)
                && _TIMP017CT_Beamforming_MicFILTER_4.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicFILTER_4)
                && _TIMP017CT_Beamforming_MicGATING.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicGATING)
                && _TIMP017CT_Beamforming_MicEBUSS.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicEBUSS)
                && _TIMP017CT_Beamforming_MicUNIT.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicUNIT)
                && _TIMP017CT_Beamforming_MicVERSION.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicVERSION)
                && _TIMP017CT_Beamforming_MicLOCATE.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicLOCATE)
                && _TIMP017CT_Beamforming_MicEXP.Equals(((CTIMP017CT_Beamforming_Mic)other)._TIMP017CT_Beamforming_MicEXP)
                ;
        }
        /// <summary>
        /// Returns the base object hash, which depends on object identity, not on the fields that
        /// Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Combines the three field checks with ||, so the result is true as soon as any one of
        /// them passes. Child blocks are not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                   IsValidID(_TIMP017CT_Beamforming_Mic.ID)
                   || IsValidRmrLabel(_TIMP017CT_Beamforming_Mic.RmrLabel)
                   || IsValidRmrType(_TIMP017CT_Beamforming_Mic.RmrType)
                  ;
        }

        /// <summary>
        /// Builds the prefix "45,&lt;ID&gt;,". With ID 3, for example, it is "45,3,". The virtual
        /// overload below runs first, then each child in a fixed order, and every call receives the
        /// same prefix and the same configString by reference.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The cast makes the block number a UInt16 before formatting; the text for 45 is the
            // same either way.
            String configBeginning = String.Format("{0},{1},", (UInt16)45, ID);
            // This calls the two-argument overload on this object. It is empty here, so in this
            // class configString is changed only by the children's calls that follow.
            GetEPAConfigString(configBeginning, ref configString);
            // The order of these twenty calls is the order in which the children get to update
            // configString. Moving a line changes where that child's part of the text ends up.
            _TIMP017CT_Beamforming_MicLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicNLP.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicAEC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicBF.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicLED_CONTROL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicEBUSS.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicLOCATE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP017CT_Beamforming_MicEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Empty in this class and virtual, so a derived type can add this block's own parameters
        /// at the point where the override above calls it, before any child.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        /// <summary>
        /// Overwrites configString instead of adding to it, and leaves no trailing comma. With ID 7
        /// the result is "45,7". Children are not consulted.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)45, ID);
        }

        /// <summary>
        /// Always starts by clearing macrostring, so any number with no matching case returns the
        /// empty string. The work prefix is
        /// "&lt;prefix&gt;,&lt;subBlockNumber&gt;,&lt;parameterNumber&gt;,". For example, prefix
        /// "P" with 9 and 2 gives "P,9,2,".
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            macrostring = String.Empty;
            String prefixWork = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block numbers 1 to 20 map to the children in the same order as the fields and
            // the config calls. For example, 11 reaches FILTER_1 and 20 reaches EXP. The chosen
            // child gets the extended prefix plus the original numbers.
            switch (subBlockNumber)
            {
                // 45 is the same number used at the start of the config strings. It has no case
                // body, so a request for this block itself also returns an empty macro string.
                case 45:
                    break;
                case 1:
                    _TIMP017CT_Beamforming_MicLEVEL.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP017CT_Beamforming_MicNC.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP017CT_Beamforming_MicALC.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP017CT_Beamforming_MicNLP.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP017CT_Beamforming_MicAEC.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP017CT_Beamforming_MicREFGAIN.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP017CT_Beamforming_MicBF.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP017CT_Beamforming_MicLED_CONTROL.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP017CT_Beamforming_MicINPUT_CHANNEL.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _TIMP017CT_Beamforming_MicFILTER_1.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _TIMP017CT_Beamforming_MicFILTER_2.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    _TIMP017CT_Beamforming_MicFILTER_3.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 14:
                    _TIMP017CT_Beamforming_MicFILTER_4.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 15:
                    _TIMP017CT_Beamforming_MicGATING.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 16:
                    _TIMP017CT_Beamforming_MicEBUSS.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 17:
                    _TIMP017CT_Beamforming_MicUNIT.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 18:
                    _TIMP017CT_Beamforming_MicVERSION.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 19:
                    _TIMP017CT_Beamforming_MicLOCATE.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 20:
                    _TIMP017CT_Beamforming_MicEXP.GetEPAMacroString(prefixWork, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                // Any other number, including 0 and 21, leaves macrostring empty.
                default:
                    break;
            }
        }


        /// <summary>
        /// The length comes only from ID_MaxParameterSize, so the result is "0" regardless of the
        /// current ID or string values. Children are not asked for their lengths.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 maxPayloadLength;
            maxPayloadLength = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", maxPayloadLength);
        }
        /// <summary>
        /// Leaves payload exactly as it was passed in; this class adds no command payload of its
        /// own.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }
        /// <summary>
        /// The payload is ignored; no field changes and no notification fires.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
        }

        /// <summary>
        /// Sets the flag here and on all twenty children with the same value. Calling it with false
        /// before a bulk update, such as SetValues or SetDefaultValues, stops PropertyChanged on
        /// this object for the duration.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Only the current child instances receive the flag. A child assigned later through
            // its property or by SetValues does not get this call.
            _SendNotification = send;
            _TIMP017CT_Beamforming_MicLEVEL.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicNC.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicALC.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicNLP.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicAEC.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicREFGAIN.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicBF.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicLED_CONTROL.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicFILTER_1.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicFILTER_2.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicFILTER_3.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicFILTER_4.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicGATING.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicEBUSS.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicUNIT.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicVERSION.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicLOCATE.SetSendNotification(send);
            _TIMP017CT_Beamforming_MicEXP.SetSendNotification(send);
        }
        /// <summary>
        /// Accepts a value only if it is within 0 to 4294967040. For example, 4294967041 returns
        /// false, while 0 and 4294967040 return true. For unsigned input, every value up to that
        /// bound passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
                valid = false;
            else if (id % 1 != 0 && id != 4294967040)
                valid = false;
            return valid;
        }
        /// <summary>
        /// Null fails. Otherwise a string passes when its length is at most 255, so "" passes and a
        /// 256-character string fails.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0 || rmrlabel.Length > 255))
                valid = false;
            return valid;
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: null or more than 255 characters returns false.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0 || rmrtype.Length > 255))
                valid = false;
            return valid;
        }

        /// <summary>
        /// Each helper compares one current child with a supplied object using that child's own
        /// Equals, so one sub-block can be checked without building a whole parent for Equals.
        /// </summary>
        public Boolean TIMP017CT_Beamforming_MicLEVELEquals(CTIMP017CT_Beamforming_MicLEVEL other)
        {
            return _TIMP017CT_Beamforming_MicLEVEL.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicNCEquals(CTIMP017CT_Beamforming_MicNC other)
        {
            return _TIMP017CT_Beamforming_MicNC.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicALCEquals(CTIMP017CT_Beamforming_MicALC other)
        {
            return _TIMP017CT_Beamforming_MicALC.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicNLPEquals(CTIMP017CT_Beamforming_MicNLP other)
        {
            return _TIMP017CT_Beamforming_MicNLP.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicAECEquals(CTIMP017CT_Beamforming_MicAEC other)
        {
            return _TIMP017CT_Beamforming_MicAEC.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicREFGAINEquals(CTIMP017CT_Beamforming_MicREFGAIN other)
        {
            return _TIMP017CT_Beamforming_MicREFGAIN.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicBFEquals(CTIMP017CT_Beamforming_MicBF other)
        {
            return _TIMP017CT_Beamforming_MicBF.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicLED_CONTROLEquals(CTIMP017CT_Beamforming_MicLED_CONTROL other)
        {
            return _TIMP017CT_Beamforming_MicLED_CONTROL.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicINPUT_CHANNELEquals(CTIMP017CT_Beamforming_MicINPUT_CHANNEL other)
        {
            return _TIMP017CT_Beamforming_MicINPUT_CHANNEL.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicOUTPUT_CHANNELEquals(CTIMP017CT_Beamforming_MicOUTPUT_CHANNEL other)
        {
            return _TIMP017CT_Beamforming_MicOUTPUT_CHANNEL.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicFILTER_1Equals(CTIMP017CT_Beamforming_MicFILTER_1 other)
        {
            return _TIMP017CT_Beamforming_MicFILTER_1.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicFILTER_2Equals(CTIMP017CT_Beamforming_MicFILTER_2 other)
        {
            return _TIMP017CT_Beamforming_MicFILTER_2.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicFILTER_3Equals(CTIMP017CT_Beamforming_MicFILTER_3 other)
        {
            return _TIMP017CT_Beamforming_MicFILTER_3.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicFILTER_4Equals(CTIMP017CT_Beamforming_MicFILTER_4 other)
        {
            return _TIMP017CT_Beamforming_MicFILTER_4.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicGATINGEquals(CTIMP017CT_Beamforming_MicGATING other)
        {
            return _TIMP017CT_Beamforming_MicGATING.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicEBUSSEquals(CTIMP017CT_Beamforming_MicEBUSS other)
        {
            return _TIMP017CT_Beamforming_MicEBUSS.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicUNITEquals(CTIMP017CT_Beamforming_MicUNIT other)
        {
            return _TIMP017CT_Beamforming_MicUNIT.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicVERSIONEquals(CTIMP017CT_Beamforming_MicVERSION other)
        {
            return _TIMP017CT_Beamforming_MicVERSION.Equals(other);
        }
        public Boolean TIMP017CT_Beamforming_MicLOCATEEquals(CTIMP017CT_Beamforming_MicLOCATE other)
        {
            return _TIMP017CT_Beamforming_MicLOCATE.Equals(other);
        }
        /// <summary>
        /// The last helper follows the same pattern. Which other values count as equal depends on
        /// the child type's Equals override.
        /// </summary>
        public Boolean TIMP017CT_Beamforming_MicEXPEquals(CTIMP017CT_Beamforming_MicEXP other)
        {
            return _TIMP017CT_Beamforming_MicEXP.Equals(other);
        }

        /// <summary>
        /// Declared virtual, so a derived type may supply its own add and remove handling for this
        /// event.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again even though every setter already tests it. A call from a
        /// derived type therefore still respects SetSendNotification(false). Nothing is raised when
        /// no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                // The event argument carries the property name exactly as passed in, such as "ID",
                // "RmrLabel" or "RmrType" from the setters.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
