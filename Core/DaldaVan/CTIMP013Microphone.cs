/*
 * Holds one microphone channel's settings: a numeric ID and two strings kept in a packed struct,
 * plus thirteen sub-block objects such as LEVEL, AEC, GATING, four FILTER blocks and DELAY. The
 * scalar setters clamp and check their input before storing it, and they raise PropertyChanged
 * when notifications are on. SetSendNotification turns notifications on or off for this object and
 * all its sub-blocks together. The copy constructor first runs the default constructor, which
 * resets everything to defaults, and then calls SetValues. GetEPAConfigString builds a "Node,ID,"
 * prefix and passes it, with one by-ref string, to this object and then to each sub-block in a
 * fixed order; GetEPAMacroString passes the request to a single sub-block chosen by its number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using EPATimpProtocol_V8;

namespace DaldaVan
{
    #region "structure"
         
     /// <summary>
     /// Implements INotifyPropertyChanged, but only ID, RmrLabel and RmrType raise the event.
     /// Replacing a sub-block through its property raises nothing.
     /// </summary>
     public class CTIMP013Microphone:INotifyPropertyChanged
     {
         public const ushort k_IPID = 1;
        #region "local variables and classes"

        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto. In this class the struct only stores
        /// the three scalar values, and it is read and written directly by the properties and by
        /// Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013Microphone
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// Written as the first field of both config strings; see GetEPAConfigString and
        /// GetEPAGroupConfigString.
        /// </summary>
        private const ushort Node = 1;

        /// <summary>
        /// ID_MinValue, ID_MaxValue, ID_Step and ID_SpecialValue feed both the clamping in the ID
        /// setter and IsValidID. With a step of 1, every value in range passes the step test.
        /// </summary>
        private const uint ID_MinValue = 0;
        private const uint ID_MaxValue = 4294967040;
        private const uint ID_Step = 1;
        private const uint ID_SpecialValue = 4294967040;

        /// <summary>
        /// Inclusive length bounds in characters, checked by IsValidRmrLabel. A string of 0 to 255
        /// characters is accepted; 256 is rejected.
        /// </summary>
        private const long RmrLabel_Min = 0;
        private const long RmrLabel_Max = 255;

        private const long RmrType_Min = 0;
        private const long RmrType_Max = 255;

        /// <summary>
        /// The struct's strings start as null, so the constructor sets them to string.Empty before
        /// anything else reads them.
        /// </summary>
        private STIMP013Microphone _TIMP013Microphone;
        /// <summary>
        /// Each sub-block is created here and then reset again by SetDefaultValues when the
        /// constructor runs. SetValues replaces these instances with new ones.
        /// </summary>
        private CTIMP013MicrophoneLEVEL _TIMP013MicrophoneLEVEL = new CTIMP013MicrophoneLEVEL();
        private CTIMP013MicrophoneAEC _TIMP013MicrophoneAEC = new CTIMP013MicrophoneAEC();
        private CTIMP013MicrophoneNC _TIMP013MicrophoneNC = new CTIMP013MicrophoneNC();
        private CTIMP013MicrophoneAGC _TIMP013MicrophoneAGC = new CTIMP013MicrophoneAGC();
        private CTIMP013MicrophoneAGC_ALC _TIMP013MicrophoneAGC_ALC = new CTIMP013MicrophoneAGC_ALC();
        private CTIMP013MicrophoneGATING _TIMP013MicrophoneGATING = new CTIMP013MicrophoneGATING();
        private CTIMP013MicrophoneFILTER_1 _TIMP013MicrophoneFILTER_1 = new CTIMP013MicrophoneFILTER_1();
        private CTIMP013MicrophoneFILTER_2 _TIMP013MicrophoneFILTER_2 = new CTIMP013MicrophoneFILTER_2();
        private CTIMP013MicrophoneFILTER_3 _TIMP013MicrophoneFILTER_3 = new CTIMP013MicrophoneFILTER_3();
        private CTIMP013MicrophoneFILTER_4 _TIMP013MicrophoneFILTER_4 = new CTIMP013MicrophoneFILTER_4();
        private CTIMP013MicrophoneEBUSS _TIMP013MicrophoneEBUSS = new CTIMP013MicrophoneEBUSS();
        private CTIMP013MicrophoneSIG_GEN _TIMP013MicrophoneSIG_GEN = new CTIMP013MicrophoneSIG_GEN();
        private CTIMP013MicrophoneDELAY _TIMP013MicrophoneDELAY = new CTIMP013MicrophoneDELAY();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Read by every scalar setter and again by OnPropertyChanged, so clearing it silences all
        /// three scalar properties. SetSendNotification also passes the flag down to each
        /// sub-block.
        /// </summary>
        protected bool _SendNotification = true;

        #region constructors and destructor

        /// <summary>
        /// Order matters: the strings are given non-null values first, and then SetDefaultValues
        /// runs through the setters. A virtual override that skips RmrLabel or RmrType still leaves
        /// the getters returning empty strings, not null.
        /// </summary>
        public CTIMP013Microphone()
        {
            _TIMP013Microphone.RmrLabel = string.Empty;
            _TIMP013Microphone.RmrType = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so every field and sub-block is reset to its defaults before
        /// SetValues copies the source. A null source fails on its first property read.
        /// </summary>
        public CTIMP013Microphone(CTIMP013Microphone timp013microphone)
            : this()
        {
            this.SetValues(timp013microphone);
        }

        ~CTIMP013Microphone()
        {
        }

#endregion

#endregion

        #region "properties"

        /// <summary>
        /// The getter returns the stored struct field. The setter only stores a changed value that
        /// passes IsValidID, and it raises the event in every case.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP013Microphone.ID;
            }
            set
            {
                // An equal value skips storing, but the notification below is still raised.
                if (value != _TIMP013Microphone.ID)
                {
                    uint sval = value;
                    // Values above the maximum are clamped rather than rejected. For example,
                    // 4294967295 becomes 4294967040 and is then stored, because that value passes
                    // IsValidID.
                    if (sval > ID_MaxValue)
                    {
                        sval = ID_MaxValue;
                    }

                    if (sval < ID_MinValue)
                    {
                        sval = ID_MinValue;
                    }
                    // When the check fails, the old ID is kept and no error is reported to the
                    // caller.
                    if (this.IsValidID(sval) == true)
                    {
                        _TIMP013Microphone.ID = sval;
                    }
                    
                }
                // This sits outside the change test, so listeners are told about "ID" even when
                // the value was equal or was not stored.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Strings are not clamped. A value that fails IsValidRmrLabel is dropped, and the current
        /// label stays.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Microphone.RmrLabel;
            }
            set
            {
                if (value != _TIMP013Microphone.RmrLabel)
                {
                    string sval = value;
                    // For example, a null value or a 300-character string fails the check here, so
                    // RmrLabel keeps its previous text.
                    if (this.IsValidRmrLabel(sval) == true)
                    {
                        _TIMP013Microphone.RmrLabel = sval;
                    }

                }
                // The event is raised even when the assignment was rejected or made no change.
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Follows the same rules as RmrLabel but uses IsValidRmrType: null or more than 255
        /// characters is dropped, and the event is raised either way.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Microphone.RmrType;
            }
            set
            {
                if (value != _TIMP013Microphone.RmrType)
                {
                    string sval = value;
                    if (this.IsValidRmrType(sval) == true)
                    {
                        _TIMP013Microphone.RmrType = sval;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }



        /// <summary>
        /// This and the other sub-block setters store the given instance as is, with no copy, check
        /// or PropertyChanged event. The new instance does not get this object's
        /// SetSendNotification state unless SetSendNotification is called again.
        /// </summary>
        public CTIMP013MicrophoneLEVEL TIMP013MicrophoneLEVEL
        {
            get
            {
                return _TIMP013MicrophoneLEVEL;
            }
            set
            {
                _TIMP013MicrophoneLEVEL = value;
            }
        }

        public CTIMP013MicrophoneAEC TIMP013MicrophoneAEC
        {
            get
            {
                return _TIMP013MicrophoneAEC;
            }
            set
            {
                _TIMP013MicrophoneAEC = value;
            }
        }

        public CTIMP013MicrophoneNC TIMP013MicrophoneNC
        {
            get
            {
                return _TIMP013MicrophoneNC;
            }
            set
            {
                _TIMP013MicrophoneNC = value;
            }
        }

        public CTIMP013MicrophoneAGC TIMP013MicrophoneAGC
        {
            get
            {
                return _TIMP013MicrophoneAGC;
            }
            set
            {
                _TIMP013MicrophoneAGC = value;
            }
        }

        public CTIMP013MicrophoneAGC_ALC TIMP013MicrophoneAGC_ALC
        {
            get
            {
                return _TIMP013MicrophoneAGC_ALC;
            }
            set
            {
                _TIMP013MicrophoneAGC_ALC = value;
            }
        }

        public CTIMP013MicrophoneGATING TIMP013MicrophoneGATING
        {
            get
            {
                return _TIMP013MicrophoneGATING;
            }
            set
            {
                _TIMP013MicrophoneGATING = value;
            }
        }

        public CTIMP013MicrophoneFILTER_1 TIMP013MicrophoneFILTER_1
        {
            get
            {
                return _TIMP013MicrophoneFILTER_1;
            }
            set
            {
                _TIMP013MicrophoneFILTER_1 = value;
            }
        }

        public CTIMP013MicrophoneFILTER_2 TIMP013MicrophoneFILTER_2
        {
            get
            {
                return _TIMP013MicrophoneFILTER_2;
            }
            set
            {
                _TIMP013MicrophoneFILTER_2 = value;
            }
        }

        public CTIMP013MicrophoneFILTER_3 TIMP013MicrophoneFILTER_3
        {
            get
            {
                return _TIMP013MicrophoneFILTER_3;
            }
            set
            {
                _TIMP013MicrophoneFILTER_3 = value;
            }
        }

        public CTIMP013MicrophoneFILTER_4 TIMP013MicrophoneFILTER_4
        {
            get
            {
                return _TIMP013MicrophoneFILTER_4;
            }
            set
            {
                _TIMP013MicrophoneFILTER_4 = value;
            }
        }

        public CTIMP013MicrophoneEBUSS TIMP013MicrophoneEBUSS
        {
            get
            {
                return _TIMP013MicrophoneEBUSS;
            }
            set
            {
                _TIMP013MicrophoneEBUSS = value;
            }
        }

        public CTIMP013MicrophoneSIG_GEN TIMP013MicrophoneSIG_GEN
        {
            get
            {
                return _TIMP013MicrophoneSIG_GEN;
            }
            set
            {
                _TIMP013MicrophoneSIG_GEN = value;
            }
        }

        public CTIMP013MicrophoneDELAY TIMP013MicrophoneDELAY
        {
            get
            {
                return _TIMP013MicrophoneDELAY;
            }
            set
            {
                _TIMP013MicrophoneDELAY = value;
            }
        }
        

        #endregion

        #region "parameter information"

        // ID Parameter information
        static public uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// This constant 0 is the value GetEPAPayloadLength writes out. The other _ParameterNumber
        /// and _MaxParameterSize getters here also return 0.
        /// </summary>
        static public uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Static identifiers for each scalar; they do not depend on any instance's state.
        /// </summary>
        static public uint ID_PropertyID
        {
            get
            {
                return 5480;
            }
        }


        // RmrLabel Parameter information
        static public uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }


        // RmrType Parameter information
        static public uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }



       #endregion

        /// <summary>
        /// Runs from the constructor. ID and the strings are set through their setters, so they go
        /// through checks and raise notifications. Each sub-block is reset and then has its own ID
        /// set to 1; the ID must be set after the reset, or SetDefaultValues would overwrite it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0 ;
            RmrLabel = "";
            RmrType = "";
            TIMP013MicrophoneLEVEL.SetDefaultValues();
            TIMP013MicrophoneLEVEL.ID = 1;

            TIMP013MicrophoneAEC.SetDefaultValues();
            TIMP013MicrophoneAEC.ID = 1;

            TIMP013MicrophoneNC.SetDefaultValues();
            TIMP013MicrophoneNC.ID = 1;

            TIMP013MicrophoneAGC.SetDefaultValues();
            TIMP013MicrophoneAGC.ID = 1;

            TIMP013MicrophoneAGC_ALC.SetDefaultValues();
            TIMP013MicrophoneAGC_ALC.ID = 1;

            TIMP013MicrophoneGATING.SetDefaultValues();
            TIMP013MicrophoneGATING.ID = 1;

            TIMP013MicrophoneFILTER_1.SetDefaultValues();
            TIMP013MicrophoneFILTER_1.ID = 1;

            TIMP013MicrophoneFILTER_2.SetDefaultValues();
            TIMP013MicrophoneFILTER_2.ID = 1;

            TIMP013MicrophoneFILTER_3.SetDefaultValues();
            TIMP013MicrophoneFILTER_3.ID = 1;

            TIMP013MicrophoneFILTER_4.SetDefaultValues();
            TIMP013MicrophoneFILTER_4.ID = 1;

            TIMP013MicrophoneEBUSS.SetDefaultValues();
            TIMP013MicrophoneEBUSS.ID = 1;

            TIMP013MicrophoneSIG_GEN.SetDefaultValues();
            TIMP013MicrophoneSIG_GEN.ID = 1;

            TIMP013MicrophoneDELAY.SetDefaultValues();
            TIMP013MicrophoneDELAY.ID = 1;


        }
        /// <summary>
        /// Scalars are copied through the setters, so the source values are checked and
        /// notifications are raised. Each sub-block is replaced by a new object built from the
        /// source's sub-block, so the two objects do not share sub-block instances afterwards.
        /// </summary>
        public void SetValues(CTIMP013Microphone timp013microphone)
        {
            ID = timp013microphone.ID;
            RmrLabel = timp013microphone.RmrLabel;
            RmrType = timp013microphone.RmrType;
            // SetSendNotification is not reapplied to these new instances here. If notifications
            // should stay off on the sub-blocks, call it after SetValues.
            TIMP013MicrophoneLEVEL = new CTIMP013MicrophoneLEVEL(timp013microphone.TIMP013MicrophoneLEVEL);
            TIMP013MicrophoneAEC = new CTIMP013MicrophoneAEC(timp013microphone.TIMP013MicrophoneAEC);
            TIMP013MicrophoneNC = new CTIMP013MicrophoneNC(timp013microphone.TIMP013MicrophoneNC);
            TIMP013MicrophoneAGC = new CTIMP013MicrophoneAGC(timp013microphone.TIMP013MicrophoneAGC);
            TIMP013MicrophoneAGC_ALC = new CTIMP013MicrophoneAGC_ALC(timp013microphone.TIMP013MicrophoneAGC_ALC);
            TIMP013MicrophoneGATING = new CTIMP013MicrophoneGATING(timp013microphone.TIMP013MicrophoneGATING);
            TIMP013MicrophoneFILTER_1 = new CTIMP013MicrophoneFILTER_1(timp013microphone.TIMP013MicrophoneFILTER_1);
            TIMP013MicrophoneFILTER_2 = new CTIMP013MicrophoneFILTER_2(timp013microphone.TIMP013MicrophoneFILTER_2);
            TIMP013MicrophoneFILTER_3 = new CTIMP013MicrophoneFILTER_3(timp013microphone.TIMP013MicrophoneFILTER_3);
            TIMP013MicrophoneFILTER_4 = new CTIMP013MicrophoneFILTER_4(timp013microphone.TIMP013MicrophoneFILTER_4);
            TIMP013MicrophoneEBUSS = new CTIMP013MicrophoneEBUSS(timp013microphone.TIMP013MicrophoneEBUSS);
            TIMP013MicrophoneSIG_GEN = new CTIMP013MicrophoneSIG_GEN(timp013microphone.TIMP013MicrophoneSIG_GEN);
            TIMP013MicrophoneDELAY = new CTIMP013MicrophoneDELAY(timp013microphone.TIMP013MicrophoneDELAY);
        }

        /// <summary>
        /// Checks the type first, so the casts that follow cannot fail, and a null argument gives
        /// false. It then compares the raw struct fields and each sub-block's Equals in order,
        /// stopping at the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013Microphone) &&
                _TIMP013Microphone.ID == ((CTIMP013Microphone)other)._TIMP013Microphone.ID &&
                _TIMP013Microphone.RmrLabel == ((CTIMP013Microphone)other)._TIMP013Microphone.RmrLabel &&
                _TIMP013Microphone.RmrType == ((CTIMP013Microphone)other)._TIMP013Microphone.RmrType &&
                _TIMP013MicrophoneLEVEL.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneLEVEL) &&
                _TIMP013MicrophoneAEC.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneAEC) &&
                _TIMP013MicrophoneNC.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneNC) &&
                _TIMP013MicrophoneAGC.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneAGC) &&
                _TIMP013MicrophoneAGC_ALC.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneAGC_ALC) &&
                _TIMP013MicrophoneGATING.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneGATING) &&
                _TIMP013MicrophoneFILTER_1.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_1) &&
                _TIMP013MicrophoneFILTER_2.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_2) &&
                _TIMP013MicrophoneFILTER_3.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_3) &&
                _TIMP013MicrophoneFILTER_4.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneFILTER_4) &&
                _TIMP013MicrophoneEBUSS.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneEBUSS) &&
                _TIMP013MicrophoneSIG_GEN.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneSIG_GEN) &&
                _TIMP013MicrophoneDELAY.Equals(((CTIMP013Microphone)other)._TIMP013MicrophoneDELAY);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks the range first, then the step. A value that is not on a step is still accepted
        /// if it equals ID_SpecialValue. Because the setter clamps before calling this, the range
        /// test matters most for direct callers.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if ((id < ID_MinValue) || (id > ID_MaxValue))
            {
                valid = false;
            }
            else if (((id - ID_MinValue) % ID_Step != 0) && (id != ID_SpecialValue))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Rejects null and any length outside RmrLabel_Min to RmrLabel_Max. The empty string
        /// passes, since its length 0 equals the minimum.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null || (rmrlabel.Length < RmrLabel_Min) || (rmrlabel.Length > RmrLabel_Max))
            {
                valid = false;
            }



            return valid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel, using the RmrType bounds: null fails, and lengths from 0
        /// to 255 pass.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null || (rmrtype.Length < RmrType_Min) || (rmrtype.Length > RmrType_Max))
            {
                valid = false;
            }



            return valid;
        }

        /// <summary>
        /// Combines the three checks with OR, so it returns true as soon as any one stored value
        /// passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP013Microphone.ID) || IsValidRmrLabel(_TIMP013Microphone.RmrLabel) || IsValidRmrType(_TIMP013Microphone.RmrType);
        }


        /// <summary>
        /// configString is passed by ref through fifteen calls: first this object's own overload,
        /// then the thirteen sub-blocks in declaration order. Each one sees whatever the previous
        /// calls left in the string, so changing the order changes the output.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For example, with Node 1 and ID 3 the prefix is "1,3,", and every sub-block receives
            // that same prefix.
            string configBeginning = string.Format("{0},{1},",Node, ID);
            
            this.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneAEC.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneNC.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneAGC.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneAGC_ALC.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneFILTER_1.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneFILTER_2.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneFILTER_3.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneFILTER_4.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneEBUSS.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneSIG_GEN.GetEPAConfigString(configBeginning, ref configString);

            this.TIMP013MicrophoneDELAY.GetEPAConfigString(configBeginning, ref configString);

           

        }


        /// <summary>
        /// This overload is empty here and virtual, so a derived class can add the microphone's own
        /// entries before the sub-blocks add theirs.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// Overwrites configString instead of extending it. It produces "Node,ID" with no trailing
        /// comma; for example, ID 3 gives "1,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",Node, ID);
        }

        /// <summary>
        /// macrostring is always cleared first. If the sub-block number has no handler, the result
        /// is an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // For example, prefix "M", sub-block 4 and parameter 2 give the base "M,4,2,", which
            // is passed to AGC.
            string macrostringbase = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);


            // Numbers 2 to 13 map to the sub-blocks in declaration order, starting at AEC. LEVEL
            // has no case here.
            switch (subBlockNumber)
            {
                // Sub-block 1 is accepted but produces nothing, so macrostring stays empty.
                case 1:
                    break;
                case 2:
                    this.TIMP013MicrophoneAEC.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    this.TIMP013MicrophoneNC.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    this.TIMP013MicrophoneAGC.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    this.TIMP013MicrophoneAGC_ALC.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    this.TIMP013MicrophoneGATING.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    this.TIMP013MicrophoneFILTER_1.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    this.TIMP013MicrophoneFILTER_2.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    this.TIMP013MicrophoneFILTER_3.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    this.TIMP013MicrophoneFILTER_4.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    this.TIMP013MicrophoneEBUSS.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    this.TIMP013MicrophoneSIG_GEN.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    this.TIMP013MicrophoneDELAY.GetEPAMacroString(macrostringbase, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;    
            }

           
        }

        /// <summary>
        /// Always writes "0", because ID_MaxParameterSize returns 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP013Microphone.ID_MaxParameterSize;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// This method and SetEPACommandPayload are empty virtual hooks here; calling them has no
        /// effect in this class.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            
        }

        public virtual void SetEPACommandPayload(string payload)
        {
           
        }

        /// <summary>
        /// Sets this object's flag and the flag on the thirteen sub-blocks it holds right now.
        /// Sub-blocks assigned later through the properties or SetValues are not updated.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _TIMP013MicrophoneLEVEL.SetSendNotification(send);
            _TIMP013MicrophoneAEC.SetSendNotification(send);
            _TIMP013MicrophoneNC.SetSendNotification(send);
            _TIMP013MicrophoneAGC.SetSendNotification(send);
            _TIMP013MicrophoneAGC_ALC.SetSendNotification(send);
            _TIMP013MicrophoneGATING.SetSendNotification(send);
            _TIMP013MicrophoneFILTER_1.SetSendNotification(send);
            _TIMP013MicrophoneFILTER_2.SetSendNotification(send);
            _TIMP013MicrophoneFILTER_3.SetSendNotification(send);
            _TIMP013MicrophoneFILTER_4.SetSendNotification(send);
            _TIMP013MicrophoneEBUSS.SetSendNotification(send);
            _TIMP013MicrophoneSIG_GEN.SetSendNotification(send);
            _TIMP013MicrophoneDELAY.SetSendNotification(send);
            
        }

        #region property equals methods

        /// <summary>
        /// These helpers compare only the one named sub-block, using that sub-block's own Equals.
        /// </summary>
        public bool TIMP013MicrophoneLEVELEquals(CTIMP013MicrophoneLEVEL other)
        {
            return _TIMP013MicrophoneLEVEL.Equals(other);
        }

        public bool TIMP013MicrophoneAECEquals(CTIMP013MicrophoneAEC other)
        {
            return _TIMP013MicrophoneAEC.Equals(other);
        }

        public bool TIMP013MicrophoneNCEquals(CTIMP013MicrophoneNC other)
        {
            return _TIMP013MicrophoneNC.Equals(other);
        }

        public bool TIMP013MicrophoneAGCEquals(CTIMP013MicrophoneAGC other)
        {
            return _TIMP013MicrophoneAGC.Equals(other);
        }

        public bool TIMP013MicrophoneAGC_ALCEquals(CTIMP013MicrophoneAGC_ALC other)
        {
            return _TIMP013MicrophoneAGC_ALC.Equals(other);
        }

        public bool TIMP013MicrophoneGATINGEquals(CTIMP013MicrophoneGATING other)
        {
            return _TIMP013MicrophoneGATING.Equals(other);
        }

        public bool TIMP013MicrophoneFILTER_1Equals(CTIMP013MicrophoneFILTER_1 other)
        {
            return _TIMP013MicrophoneFILTER_1.Equals(other);
        }

        public bool TIMP013MicrophoneFILTER_2Equals(CTIMP013MicrophoneFILTER_2 other)
        {
            return _TIMP013MicrophoneFILTER_2.Equals(other);
        }

        public bool TIMP013MicrophoneFILTER_3Equals(CTIMP013MicrophoneFILTER_3 other)
        {
            return _TIMP013MicrophoneFILTER_3.Equals(other);
        }

        public bool TIMP013MicrophoneFILTER_4Equals(CTIMP013MicrophoneFILTER_4 other)
        {
            return _TIMP013MicrophoneFILTER_4.Equals(other);
        }

        public bool TIMP013MicrophoneEBUSSEquals(CTIMP013MicrophoneEBUSS other)
        {
            return _TIMP013MicrophoneEBUSS.Equals(other);
        }

        public bool TIMP013MicrophoneSIG_GENEquals(CTIMP013MicrophoneSIG_GEN other)
        {
            return _TIMP013MicrophoneSIG_GEN.Equals(other);
        }

        public bool TIMP013MicrophoneDELAYEquals(CTIMP013MicrophoneDELAY other)
        {
            return _TIMP013MicrophoneDELAY.Equals(other);
        }




        #endregion

        #region NotifyPropertyChanged Methods

        /// <summary>
        /// Declared virtual; OnPropertyChanged raises it only while _SendNotification is set.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Checks for listeners and for the flag before raising the event, so the event is
        /// suppressed even for callers that do not check _SendNotification themselves.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
                }
        }

        #endregion


    }
    #endregion

}
