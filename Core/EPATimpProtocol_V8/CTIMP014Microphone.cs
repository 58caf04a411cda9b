/*
 * Holds one microphone block's settings: an ID and two strings kept in a private struct, plus
 * thirteen sub-block objects, and raises PropertyChanged as the scalar values are set.
 * Construction fills in defaults, and the copy constructor then overwrites them through SetValues,
 * which builds new sub-block instances from the source's. The export methods build comma-separated
 * text that starts with 1 and the ID. The config string is passed through every sub-block in
 * declaration order, while the macro string is routed to the one sub-block chosen by its number.
 * SetSendNotification pushes one notification flag down to every sub-block currently held.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CTIMP014Microphone : INotifyPropertyChanged
    {
        /// <summary>
        /// The scalar values live in a struct stored inline in this object. It starts zeroed, with
        /// ID 0 and both strings null, until the constructor replaces them.
        /// </summary>
        private STIMP014Microphone _TIMP014Microphone;
        /// <summary>
        /// Every sub-block is created eagerly, so the getters return a live object after
        /// construction unless a caller assigns null through a setter. Equals, the export methods
        /// and SetSendNotification dereference these fields without null checks.
        /// </summary>
        private CTIMP014MicrophoneLEVEL _TIMP014MicrophoneLEVEL = new CTIMP014MicrophoneLEVEL();
        private CTIMP014MicrophoneAEC _TIMP014MicrophoneAEC = new CTIMP014MicrophoneAEC();
        private CTIMP014MicrophoneNC _TIMP014MicrophoneNC = new CTIMP014MicrophoneNC();
        private CTIMP014MicrophoneAGC _TIMP014MicrophoneAGC = new CTIMP014MicrophoneAGC();
        private CTIMP014MicrophoneAGC_ALC _TIMP014MicrophoneAGC_ALC = new CTIMP014MicrophoneAGC_ALC();
        private CTIMP014MicrophoneGATING _TIMP014MicrophoneGATING = new CTIMP014MicrophoneGATING();
        private CTIMP014MicrophoneFILTER_1 _TIMP014MicrophoneFILTER_1 = new CTIMP014MicrophoneFILTER_1();
        private CTIMP014MicrophoneFILTER_2 _TIMP014MicrophoneFILTER_2 = new CTIMP014MicrophoneFILTER_2();
        private CTIMP014MicrophoneFILTER_3 _TIMP014MicrophoneFILTER_3 = new CTIMP014MicrophoneFILTER_3();
        private CTIMP014MicrophoneFILTER_4 _TIMP014MicrophoneFILTER_4 = new CTIMP014MicrophoneFILTER_4();
        private CTIMP014MicrophoneEBUSS _TIMP014MicrophoneEBUSS = new CTIMP014MicrophoneEBUSS();
        private CTIMP014MicrophoneSIG_GEN _TIMP014MicrophoneSIG_GEN = new CTIMP014MicrophoneSIG_GEN();
        private CTIMP014MicrophoneDELAY _TIMP014MicrophoneDELAY = new CTIMP014MicrophoneDELAY();
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// This is the shared gate for change events. The setters check it before calling
        /// OnPropertyChanged, OnPropertyChanged checks it again, and SetSendNotification changes it
        /// together with the flag of every sub-block.
        /// </summary>
        protected bool _SendNotification = true;

        public CTIMP014Microphone()
        {
            // The strings are set to empty before SetDefaultValues runs, so the struct does not
            // hold null strings when the defaults are applied.
            _TIMP014Microphone.RmrLabel = string.Empty;
            _TIMP014Microphone.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's constructor body runs.
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first and applies the full set of defaults, and SetValues then overwrites
        /// them. A null argument fails with a NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP014Microphone(CTIMP014Microphone timp014microphone) : this()
        {
            SetValues(timp014microphone);
        }

        ~CTIMP014Microphone()
        {
        }

        public uint ID
        {
            get { return _TIMP014Microphone.ID; }

            set
            {
                // Only a value that differs is clamped, validated and stored. The event below
                // fires in every case, including when the value is unchanged or is not stored.
                if (value != _TIMP014Microphone.ID)
                {
                    uint _id = value;
                    // Values above the limit are clamped rather than rejected. For example,
                    // 4294967295 is stored as 4294967040.
                    if (_id > 4294967040) { _id = 4294967040; }
                    if (_id < 0) { _id = 0; }

                    // After the clamp the value is at most 4294967040, so IsValidID returns true
                    // and the clamped value is stored.
                    if (IsValidID(_id))
                    {
                        _TIMP014Microphone.ID = _id;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get { return _TIMP014Microphone.RmrLabel; }

            set
            {
                // A rejected value, meaning null or longer than 255 characters, is dropped
                // silently and the old string is kept. PropertyChanged still fires afterwards.
                if (value != _TIMP014Microphone.RmrLabel)
                {
                    string _rmrlabel = value;
                    if (IsValidRmrLabel(_rmrlabel))
                    {
                        _TIMP014Microphone.RmrLabel = _rmrlabel;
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
            get { return _TIMP014Microphone.RmrType; }

            set
            {
                // This follows the same rule as RmrLabel: null or over-long values keep the old
                // string, but the event is still raised.
                if (value != _TIMP014Microphone.RmrType)
                {
                    string _rmrtype = value;
                    if (IsValidRmrType(_rmrtype))
                    {
                        _TIMP014Microphone.RmrType = _rmrtype;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// The sub-block setters store the reference exactly as given. They do no validation, raise
        /// no change event and do not copy this object's notification flag into the new instance.
        /// </summary>
        public CTIMP014MicrophoneLEVEL TIMP014MicrophoneLEVEL
        {
            get { return _TIMP014MicrophoneLEVEL; }

            set
            {
                _TIMP014MicrophoneLEVEL = value;
            }
        }
        public CTIMP014MicrophoneAEC TIMP014MicrophoneAEC
        {
            get { return _TIMP014MicrophoneAEC; }

            set
            {
                _TIMP014MicrophoneAEC = value;
            }
        }
        public CTIMP014MicrophoneNC TIMP014MicrophoneNC
        {
            get { return _TIMP014MicrophoneNC; }

            set
            {
                _TIMP014MicrophoneNC = value;
            }
        }
        public CTIMP014MicrophoneAGC TIMP014MicrophoneAGC
        {
            get { return _TIMP014MicrophoneAGC; }

            set
            {
                _TIMP014MicrophoneAGC = value;
            }
        }
        public CTIMP014MicrophoneAGC_ALC TIMP014MicrophoneAGC_ALC
        {
            get { return _TIMP014MicrophoneAGC_ALC; }

            set
            {
                _TIMP014MicrophoneAGC_ALC = value;
            }
        }
        public CTIMP014MicrophoneGATING TIMP014MicrophoneGATING
        {
            get { return _TIMP014MicrophoneGATING; }

            set
            {
                _TIMP014MicrophoneGATING = value;
            }
        }
        public CTIMP014MicrophoneFILTER_1 TIMP014MicrophoneFILTER_1
        {
            get { return _TIMP014MicrophoneFILTER_1; }

            set
            {
                _TIMP014MicrophoneFILTER_1 = value;
            }
        }
        public CTIMP014MicrophoneFILTER_2 TIMP014MicrophoneFILTER_2
        {
            get { return _TIMP014MicrophoneFILTER_2; }

            set
            {
                _TIMP014MicrophoneFILTER_2 = value;
            }
        }
        public CTIMP014MicrophoneFILTER_3 TIMP014MicrophoneFILTER_3
        {
            get { return _TIMP014MicrophoneFILTER_3; }

            set
            {
                _TIMP014MicrophoneFILTER_3 = value;
            }
        }
        public CTIMP014MicrophoneFILTER_4 TIMP014MicrophoneFILTER_4
        {
            get { return _TIMP014MicrophoneFILTER_4; }

            set
            {
                _TIMP014MicrophoneFILTER_4 = value;
            }
        }
        public CTIMP014MicrophoneEBUSS TIMP014MicrophoneEBUSS
        {
            get { return _TIMP014MicrophoneEBUSS; }

            set
            {
                _TIMP014MicrophoneEBUSS = value;
            }
        }
        public CTIMP014MicrophoneSIG_GEN TIMP014MicrophoneSIG_GEN
        {
            get { return _TIMP014MicrophoneSIG_GEN; }

            set
            {
                _TIMP014MicrophoneSIG_GEN = value;
            }
        }
        public CTIMP014MicrophoneDELAY TIMP014MicrophoneDELAY
        {
            get { return _TIMP014MicrophoneDELAY; }

            set
            {
                _TIMP014MicrophoneDELAY = value;
            }
        }

        /// <summary>
        /// ID_ParameterNumber returns 0, so ID_PropertyID works out to 0 | 5480 = 5480.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_PropertyID
        {
            get
            {
                return CTIMP014Microphone.ID_ParameterNumber | 5480;
            }
        }


        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Worked value: 0 | (1 &lt;&lt; 16) | 2 = 0 | 65536 | 2 = 65538. RmrType_PropertyID gives
        /// 65539 in the same way.
        /// </summary>
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return CTIMP014Microphone.RmrLabel_ParameterNumber | (1 << 16) | 2;
            }
        }


        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }

        public static uint RmrType_PropertyID
        {
            get
            {
                return CTIMP014Microphone.RmrType_ParameterNumber | (1 << 16) | 3;
            }
        }

		/// <summary>
		/// ID, RmrLabel and RmrType go through their setters, so each one raises PropertyChanged
		/// while notifications are on. Each sub-block's ID is set to 1 after its own
		/// SetDefaultValues call, so that call cannot overwrite the ID.
		/// </summary>
		public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP014MicrophoneLEVEL.SetDefaultValues();
            TIMP014MicrophoneLEVEL.ID = 1;
            TIMP014MicrophoneAEC.SetDefaultValues();
            TIMP014MicrophoneAEC.ID = 1;
            TIMP014MicrophoneNC.SetDefaultValues();
            TIMP014MicrophoneNC.ID = 1;
            TIMP014MicrophoneAGC.SetDefaultValues();
            TIMP014MicrophoneAGC.ID = 1;
            TIMP014MicrophoneAGC_ALC.SetDefaultValues();
            TIMP014MicrophoneAGC_ALC.ID = 1;
            TIMP014MicrophoneGATING.SetDefaultValues();
            TIMP014MicrophoneGATING.ID = 1;
            TIMP014MicrophoneFILTER_1.SetDefaultValues();
            TIMP014MicrophoneFILTER_1.ID = 1;
            TIMP014MicrophoneFILTER_2.SetDefaultValues();
            TIMP014MicrophoneFILTER_2.ID = 1;
            TIMP014MicrophoneFILTER_3.SetDefaultValues();
            TIMP014MicrophoneFILTER_3.ID = 1;
            TIMP014MicrophoneFILTER_4.SetDefaultValues();
            TIMP014MicrophoneFILTER_4.ID = 1;
            TIMP014MicrophoneEBUSS.SetDefaultValues();
            TIMP014MicrophoneEBUSS.ID = 1;
            TIMP014MicrophoneSIG_GEN.SetDefaultValues();
            TIMP014MicrophoneSIG_GEN.ID = 1;
            TIMP014MicrophoneDELAY.SetDefaultValues();
            TIMP014MicrophoneDELAY.ID = 1;
        }
        /// <summary>
        /// The scalars are copied through their setters, so the ID clamp and string checks apply
        /// and events fire. Each sub-block is replaced by a new instance built by its copy
        /// constructor from the source's sub-block, so the two objects do not share sub-block
        /// references afterwards.
        /// </summary>
        public void SetValues(CTIMP014Microphone timp014microphone)
        {
            this.ID = timp014microphone.ID;
            this.RmrLabel = timp014microphone.RmrLabel;
            this.RmrType = timp014microphone.RmrType;
            this.TIMP014MicrophoneLEVEL = new CTIMP014MicrophoneLEVEL(timp014microphone.TIMP014MicrophoneLEVEL);
            this.TIMP014MicrophoneAEC = new CTIMP014MicrophoneAEC(timp014microphone.TIMP014MicrophoneAEC);
            this.TIMP014MicrophoneNC = new CTIMP014MicrophoneNC(timp014microphone.TIMP014MicrophoneNC);
            this.TIMP014MicrophoneAGC = new CTIMP014MicrophoneAGC(timp014microphone.TIMP014MicrophoneAGC);
            this.TIMP014MicrophoneAGC_ALC = new CTIMP014MicrophoneAGC_ALC(timp014microphone.TIMP014MicrophoneAGC_ALC);
            this.TIMP014MicrophoneGATING = new CTIMP014MicrophoneGATING(timp014microphone.TIMP014MicrophoneGATING);
            this.TIMP014MicrophoneFILTER_1 = new CTIMP014MicrophoneFILTER_1(timp014microphone.TIMP014MicrophoneFILTER_1);
            this.TIMP014MicrophoneFILTER_2 = new CTIMP014MicrophoneFILTER_2(timp014microphone.TIMP014MicrophoneFILTER_2);
            this.TIMP014MicrophoneFILTER_3 = new CTIMP014MicrophoneFILTER_3(timp014microphone.TIMP014MicrophoneFILTER_3);
            this.TIMP014MicrophoneFILTER_4 = new CTIMP014MicrophoneFILTER_4(timp014microphone.TIMP014MicrophoneFILTER_4);
            this.TIMP014MicrophoneEBUSS = new CTIMP014MicrophoneEBUSS(timp014microphone.TIMP014MicrophoneEBUSS);
            this.TIMP014MicrophoneSIG_GEN = new CTIMP014MicrophoneSIG_GEN(timp014microphone.TIMP014MicrophoneSIG_GEN);
            this.TIMP014MicrophoneDELAY = new CTIMP014MicrophoneDELAY(timp014microphone.TIMP014MicrophoneDELAY);
        }
        /// <summary>
        /// The scalar fields are compared directly, with strings compared by content, and each
        /// sub-block is compared through its own Equals. A null argument or a different type gives
        /// false, because the is test fails first.
        /// </summary>
        public override bool Equals(object other)
        {
            bool _ret = false;

            if (other is CTIMP014Microphone
                && this._TIMP014Microphone.ID == ((CTIMP014Microphone)other)._TIMP014Microphone.ID
                && this._TIMP014Microphone.RmrLabel == ((CTIMP014Microphone)other)._TIMP014Microphone.RmrLabel
                && this._TIMP014Microphone.RmrType == ((CTIMP014Microphone)other)._TIMP014Microphone.RmrType
                && this._TIMP014MicrophoneLEVEL.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneLEVEL)
                && this._TIMP014MicrophoneAEC.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneAEC)
                && this._TIMP014MicrophoneNC.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneNC)
                && this._TIMP014MicrophoneAGC.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneAGC)
                && this._TIMP014MicrophoneAGC_ALC.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneAGC_ALC)
                && this._TIMP014MicrophoneGATING.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneGATING)
                && this._TIMP014MicrophoneFILTER_1.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_1)
                && this._TIMP014MicrophoneFILTER_2.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_2)
                && this._TIMP014MicrophoneFILTER_3.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_3)
                && this._TIMP014MicrophoneFILTER_4.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneFILTER_4)
                && this._TIMP014MicrophoneEBUSS.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneEBUSS)
                && this._TIMP014MicrophoneSIG_GEN.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneSIG_GEN)
                && this._TIMP014MicrophoneDELAY.Equals(((CTIMP014Microphone)other)._TIMP014MicrophoneDELAY)
                )
                _ret = true;

            return _ret;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public virtual bool IsValid()
        {
            bool _ret = true;

            if (!IsValidID(this._TIMP014Microphone.ID)
                && !IsValidRmrLabel(this._TIMP014Microphone.RmrLabel)
                && !IsValidRmrType(this._TIMP014Microphone.RmrType)
                )
                _ret = false;

            return _ret;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "1," followed by the ID and a comma. For example, ID 7 gives "1,7,".
            string configStringBeginning = string.Format("{0},{1},", (ushort)1, ID);
            // This object's own overload runs first, then each sub-block in a fixed order from
            // LEVEL to DELAY. All of them share the same prefix and the same ref string, so each
            // call sees whatever the earlier calls left in configString.
            GetEPAConfigString(configStringBeginning, ref configString);
            _TIMP014MicrophoneLEVEL.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneAEC.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneNC.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneAGC.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneAGC_ALC.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneGATING.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneFILTER_1.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneFILTER_2.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneFILTER_3.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneFILTER_4.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneEBUSS.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneSIG_GEN.GetEPAConfigString(configStringBeginning, ref configString);
TIMP014MicrophoneDELAY.GetEPAConfigString(configStringBeginning, ref configString);
}

        /// <summary>
        /// This is empty here. It is the virtual step that the method above calls for this block's
        /// own parameters before moving on to the sub-blocks.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }


        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // This overwrites configString instead of appending to it. For example, ID 7 gives
            // "1,7", with no trailing comma.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so a subBlockNumber that matches no case returns an
            // empty string.
            macrostring = string.Empty;

            // Example: prefix "P", subBlockNumber 3 and parameterNumber 5 give "P,3,5,", which is
            // then passed to the NC sub-block.
            string parameters = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Cases 1 to 13 follow the order in which the sub-block fields are declared. Only the
            // matching sub-block writes macrostring.
            switch (subBlockNumber)
            {
                case 1: _TIMP014MicrophoneLEVEL.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 2: _TIMP014MicrophoneAEC.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 3: _TIMP014MicrophoneNC.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 4: _TIMP014MicrophoneAGC.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 5: _TIMP014MicrophoneAGC_ALC.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 6: _TIMP014MicrophoneGATING.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 7: _TIMP014MicrophoneFILTER_1.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 8: _TIMP014MicrophoneFILTER_2.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 9: _TIMP014MicrophoneFILTER_3.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 10: _TIMP014MicrophoneFILTER_4.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 11: _TIMP014MicrophoneEBUSS.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 12: _TIMP014MicrophoneSIG_GEN.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
                case 13: _TIMP014MicrophoneDELAY.GetEPAMacroString(parameters, subBlockNumber, parameterNumber, ref macrostring); break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize returns 0, so the payload length written here is always "0".
            uint maxSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxSize);
        }

        /// <summary>
        /// Both payload methods are empty virtual hooks at this level. A derived class supplies the
        /// real behaviour.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }


        public virtual void SetSendNotification(bool send = true)
        {
            // The flag is pushed to the thirteen sub-blocks held at the moment of the call.
            // Instances assigned later through the setters or SetValues keep whatever setting they
            // carry.
            _SendNotification = send;
            _TIMP014MicrophoneLEVEL.SetSendNotification(send);
            _TIMP014MicrophoneAEC.SetSendNotification(send);
            _TIMP014MicrophoneNC.SetSendNotification(send);
            _TIMP014MicrophoneAGC.SetSendNotification(send);
            _TIMP014MicrophoneAGC_ALC.SetSendNotification(send);
            _TIMP014MicrophoneGATING.SetSendNotification(send);
            _TIMP014MicrophoneFILTER_1.SetSendNotification(send);
            _TIMP014MicrophoneFILTER_2.SetSendNotification(send);
            _TIMP014MicrophoneFILTER_3.SetSendNotification(send);
            _TIMP014MicrophoneFILTER_4.SetSendNotification(send);
            _TIMP014MicrophoneEBUSS.SetSendNotification(send);
            _TIMP014MicrophoneSIG_GEN.SetSendNotification(send);
            _TIMP014MicrophoneDELAY.SetSendNotification(send);
        }

        protected bool IsValidID(uint id)
        {
            bool _ret = true;

            // Because the argument is a uint, only values above 4294967040 make this method return
            // false.
            if (id < 0 || id > 4294967040)
            {
                _ret = false;
            }
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                {
                    _ret = false;
                }
            }

            return _ret;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool _ret = true;

            // An empty string passes. Only null or a length over 255 characters is rejected.
            if (rmrlabel == null || rmrlabel.Length < 00 || rmrlabel.Length > 255)
            {
                _ret = false;
            }

            return _ret;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool _ret = true;

            // This uses the same bounds as IsValidRmrLabel: 0 to 255 characters, and null is
            // rejected.
            if (rmrtype == null || rmrtype.Length < 00 || rmrtype.Length > 255)
            {
                _ret = false;
            }

            return _ret;
        }


        /// <summary>
        /// Each of these helpers compares the sub-block this object currently holds with the given
        /// one, using that sub-block's own Equals.
        /// </summary>
        public bool TIMP014MicrophoneLEVELEquals(CTIMP014MicrophoneLEVEL other)
        {
            return _TIMP014MicrophoneLEVEL.Equals(other);
        }

        public bool TIMP014MicrophoneAECEquals(CTIMP014MicrophoneAEC other)
        {
            return _TIMP014MicrophoneAEC.Equals(other);
        }

        public bool TIMP014MicrophoneNCEquals(CTIMP014MicrophoneNC other)
        {
            return _TIMP014MicrophoneNC.Equals(other);
        }

        public bool TIMP014MicrophoneAGCEquals(CTIMP014MicrophoneAGC other)
        {
            return _TIMP014MicrophoneAGC.Equals(other);
        }

        public bool TIMP014MicrophoneAGC_ALCEquals(CTIMP014MicrophoneAGC_ALC other)
        {
            return _TIMP014MicrophoneAGC_ALC.Equals(other);
        }

        public bool TIMP014MicrophoneGATINGEquals(CTIMP014MicrophoneGATING other)
        {
            return _TIMP014MicrophoneGATING.Equals(other);
        }

        public bool TIMP014MicrophoneFILTER_1Equals(CTIMP014MicrophoneFILTER_1 other)
        {
            return _TIMP014MicrophoneFILTER_1.Equals(other);
        }

        public bool TIMP014MicrophoneFILTER_2Equals(CTIMP014MicrophoneFILTER_2 other)
        {
            return _TIMP014MicrophoneFILTER_2.Equals(other);
        }

        public bool TIMP014MicrophoneFILTER_3Equals(CTIMP014MicrophoneFILTER_3 other)
        {
            return _TIMP014MicrophoneFILTER_3.Equals(other);
        }

        public bool TIMP014MicrophoneFILTER_4Equals(CTIMP014MicrophoneFILTER_4 other)
        {
            return _TIMP014MicrophoneFILTER_4.Equals(other);
        }

        public bool TIMP014MicrophoneEBUSSEquals(CTIMP014MicrophoneEBUSS other)
        {
            return _TIMP014MicrophoneEBUSS.Equals(other);
        }

        public bool TIMP014MicrophoneSIG_GENEquals(CTIMP014MicrophoneSIG_GEN other)
        {
            return _TIMP014MicrophoneSIG_GEN.Equals(other);
        }

        public bool TIMP014MicrophoneDELAYEquals(CTIMP014MicrophoneDELAY other)
        {
            return _TIMP014MicrophoneDELAY.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised only when there is at least one subscriber and the notification flag
        /// is true. Handlers run synchronously on the thread that called the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto only matters if the struct is
        /// marshalled to unmanaged code. The managed code here reads and writes its fields
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014Microphone
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

    }
}
