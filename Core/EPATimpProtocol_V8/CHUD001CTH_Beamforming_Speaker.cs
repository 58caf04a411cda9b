/*
 * Keeps the settings of one block: a numeric ID, two strings of up to 255 characters, and nine
 * child objects of their own types. The scalar setters check each value, store it in a private
 * struct and then raise PropertyChanged, which one shared flag can switch off for the block and
 * all its children together. Construction fills in defaults and can then copy another instance.
 * Output strings start with the literal 51 and the ID: the config string passes that prefix to
 * every child in a fixed order, and the macro string sends the request to one child chosen by a
 * sub-block number from 1 to 9.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CHUD001CTH_Beamforming_Speaker : INotifyPropertyChanged
    {
        /// <summary>
        /// The config strings and the macro switch below write the literal 51 rather than reading
        /// this constant, so a change to the block number has to be made in all three places.
        /// </summary>
        public const ushort k_IPID = 51;
        /// <summary>
        /// Holds the three scalar values inline. Because it is a value type kept in a field, the
        /// setters' assignments such as _HUD001CTH_Beamforming_Speaker.ID = id change the stored
        /// copy in place. Reading it through a property would hand back a copy, and such changes
        /// would be lost.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001CTH_Beamforming_Speaker
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        #region Members

        /// <summary>
        /// Its string fields start as null until the constructor sets them.
        /// </summary>
        private SHUD001CTH_Beamforming_Speaker _HUD001CTH_Beamforming_Speaker;
        private CHUD001CTH_Beamforming_SpeakerLEVEL _HUD001CTH_Beamforming_SpeakerLEVEL = new CHUD001CTH_Beamforming_SpeakerLEVEL();
        private CHUD001CTH_Beamforming_SpeakerFILTER_1 _HUD001CTH_Beamforming_SpeakerFILTER_1 = new CHUD001CTH_Beamforming_SpeakerFILTER_1();
        private CHUD001CTH_Beamforming_SpeakerFILTER_2 _HUD001CTH_Beamforming_SpeakerFILTER_2 = new CHUD001CTH_Beamforming_SpeakerFILTER_2();
        private CHUD001CTH_Beamforming_SpeakerFILTER_3 _HUD001CTH_Beamforming_SpeakerFILTER_3 = new CHUD001CTH_Beamforming_SpeakerFILTER_3();
        private CHUD001CTH_Beamforming_SpeakerFILTER_4 _HUD001CTH_Beamforming_SpeakerFILTER_4 = new CHUD001CTH_Beamforming_SpeakerFILTER_4();
        private CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL = new CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL();
        private CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL = new CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL();
        private CHUD001CTH_Beamforming_SpeakerEBUSS _HUD001CTH_Beamforming_SpeakerEBUSS = new CHUD001CTH_Beamforming_SpeakerEBUSS();
        private CHUD001CTH_Beamforming_SpeakerEXP _HUD001CTH_Beamforming_SpeakerEXP = new CHUD001CTH_Beamforming_SpeakerEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged for this object only. SetSendNotification also pushes the same
        /// value down to all nine children.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
        #region Constructors

        public CHUD001CTH_Beamforming_Speaker()
        {
            // The struct's strings default to null. Setting them to empty here means the getters
            // never return null, even before SetDefaultValues runs the setters.
            _HUD001CTH_Beamforming_Speaker.RmrLabel = string.Empty;
            _HUD001CTH_Beamforming_Speaker.RmrType = string.Empty;
            // This is a virtual call made from the constructor, so a derived override runs before
            // the derived constructor's own body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field holds its default before the values
        /// are copied in. A null argument makes SetValues throw NullReferenceException when it
        /// reads the first property.
        /// </summary>
        public CHUD001CTH_Beamforming_Speaker(CHUD001CTH_Beamforming_Speaker hud001cth_beamforming_speaker)
            : this()
        {
            SetValues(hud001cth_beamforming_speaker);
        }

        ~CHUD001CTH_Beamforming_Speaker()
        {
        }

        #endregion
        #region Properties

        public uint ID
        {
            get { return _HUD001CTH_Beamforming_Speaker.ID; }
            // Values above 4294967040 are clamped to that bound, not rejected. For example,
            // 4294967295 is stored as 4294967040. PropertyChanged is raised whenever the flag is
            // set, even if the value was equal or was not stored.
            set
            {
                if (value != _HUD001CTH_Beamforming_Speaker.ID)
                {
                    uint id = value;
                    if (id > 4294967040) id = 4294967040;
                    if (id < 0) id = 0;
                    // After the clamp above, any uint lands in the range that IsValidID accepts.
                    if (IsValidID(id))
                    {
                        _HUD001CTH_Beamforming_Speaker.ID = id;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _HUD001CTH_Beamforming_Speaker.RmrLabel; }
            // A null value or one longer than 255 characters fails IsValidRmrLabel. The old label
            // is then kept, but the notification is still raised. An empty string is accepted.
            set
            {
                if (value != _HUD001CTH_Beamforming_Speaker.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _HUD001CTH_Beamforming_Speaker.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _HUD001CTH_Beamforming_Speaker.RmrType; }
            // Works like RmrLabel: null or more than 255 characters leaves the old value, the
            // empty string is accepted, and PropertyChanged fires either way while the flag is on.
            set
            {
                if (value != _HUD001CTH_Beamforming_Speaker.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _HUD001CTH_Beamforming_Speaker.RmrType = rmrtype;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// These setters for the child objects do no checking and raise no notification. Assigning
        /// null here makes later calls such as GetEPAConfigString, SetSendNotification and
        /// SetDefaultValues throw when they reach that child.
        /// </summary>
        public CHUD001CTH_Beamforming_SpeakerLEVEL HUD001CTH_Beamforming_SpeakerLEVEL { get { return _HUD001CTH_Beamforming_SpeakerLEVEL; } set { _HUD001CTH_Beamforming_SpeakerLEVEL = value; } }
        public CHUD001CTH_Beamforming_SpeakerFILTER_1 HUD001CTH_Beamforming_SpeakerFILTER_1 { get { return _HUD001CTH_Beamforming_SpeakerFILTER_1; } set { _HUD001CTH_Beamforming_SpeakerFILTER_1 = value; } }
        public CHUD001CTH_Beamforming_SpeakerFILTER_2 HUD001CTH_Beamforming_SpeakerFILTER_2 { get { return _HUD001CTH_Beamforming_SpeakerFILTER_2; } set { _HUD001CTH_Beamforming_SpeakerFILTER_2 = value; } }
        public CHUD001CTH_Beamforming_SpeakerFILTER_3 HUD001CTH_Beamforming_SpeakerFILTER_3 { get { return _HUD001CTH_Beamforming_SpeakerFILTER_3; } set { _HUD001CTH_Beamforming_SpeakerFILTER_3 = value; } }
        public CHUD001CTH_Beamforming_SpeakerFILTER_4 HUD001CTH_Beamforming_SpeakerFILTER_4 { get { return _HUD001CTH_Beamforming_SpeakerFILTER_4; } set { _HUD001CTH_Beamforming_SpeakerFILTER_4 = value; } }
        public CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL { get { return _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL; } set { _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL = value; } }
        public CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL { get { return _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL; } set { _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL = value; } }
        public CHUD001CTH_Beamforming_SpeakerEBUSS HUD001CTH_Beamforming_SpeakerEBUSS { get { return _HUD001CTH_Beamforming_SpeakerEBUSS; } set { _HUD001CTH_Beamforming_SpeakerEBUSS = value; } }
        public CHUD001CTH_Beamforming_SpeakerEXP HUD001CTH_Beamforming_SpeakerEXP { get { return _HUD001CTH_Beamforming_SpeakerEXP; } set { _HUD001CTH_Beamforming_SpeakerEXP = value; } }

        #endregion
        #region Constants

        /// <summary>
        /// Static data for each scalar property. Within this class only ID_MaxParameterSize is
        /// read, by GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion
        #region Functions

        public virtual void SetDefaultValues()
        {
            // These go through the property setters, so each one is validated and raises
            // PropertyChanged while notifications are on.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each child resets itself first and then gets ID 1. Doing it in this order keeps the
            // child's own default ID from overwriting the 1.
            HUD001CTH_Beamforming_SpeakerLEVEL.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerLEVEL.ID = 1;
            HUD001CTH_Beamforming_SpeakerFILTER_1.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerFILTER_1.ID = 1;
            HUD001CTH_Beamforming_SpeakerFILTER_2.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerFILTER_2.ID = 1;
            HUD001CTH_Beamforming_SpeakerFILTER_3.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerFILTER_3.ID = 1;
            HUD001CTH_Beamforming_SpeakerFILTER_4.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerFILTER_4.ID = 1;
            HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.ID = 1;
            HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.ID = 1;
            HUD001CTH_Beamforming_SpeakerEBUSS.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerEBUSS.ID = 1;
            HUD001CTH_Beamforming_SpeakerEXP.SetDefaultValues(); HUD001CTH_Beamforming_SpeakerEXP.ID = 1;
        }

        /// <summary>
        /// The scalars are copied through the setters, so they are validated and notified. An
        /// RmrLabel of 300 characters in the source would be ignored and the current value kept.
        /// Each child is replaced by a new instance built by its copy constructor from the source's
        /// child, rather than pointing at the source's object.
        /// </summary>
        public void SetValues(CHUD001CTH_Beamforming_Speaker hud001cth_beamforming_speaker)
        {
            ID = hud001cth_beamforming_speaker.ID;
            RmrLabel = hud001cth_beamforming_speaker.RmrLabel;
            RmrType = hud001cth_beamforming_speaker.RmrType;
            HUD001CTH_Beamforming_SpeakerLEVEL = new CHUD001CTH_Beamforming_SpeakerLEVEL(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerLEVEL);
            HUD001CTH_Beamforming_SpeakerFILTER_1 = new CHUD001CTH_Beamforming_SpeakerFILTER_1(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerFILTER_1);
            HUD001CTH_Beamforming_SpeakerFILTER_2 = new CHUD001CTH_Beamforming_SpeakerFILTER_2(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerFILTER_2);
            HUD001CTH_Beamforming_SpeakerFILTER_3 = new CHUD001CTH_Beamforming_SpeakerFILTER_3(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerFILTER_3);
            HUD001CTH_Beamforming_SpeakerFILTER_4 = new CHUD001CTH_Beamforming_SpeakerFILTER_4(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerFILTER_4);
            HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL = new CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL);
            HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL = new CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL);
            HUD001CTH_Beamforming_SpeakerEBUSS = new CHUD001CTH_Beamforming_SpeakerEBUSS(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerEBUSS);
            HUD001CTH_Beamforming_SpeakerEXP = new CHUD001CTH_Beamforming_SpeakerEXP(hud001cth_beamforming_speaker.HUD001CTH_Beamforming_SpeakerEXP);
        }

        public override bool Equals(object other)
        {
            // Returns false for null or for any object of another type, because the is test fails
            // and && stops there. Otherwise it compares the ID by number, and both strings by
            // content through string ==. Each child is compared through its own Equals override,
            // which the cast to object still reaches by virtual dispatch.
            bool equals = other is CHUD001CTH_Beamforming_Speaker
                && _HUD001CTH_Beamforming_Speaker.ID == ((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_Speaker.ID
                && _HUD001CTH_Beamforming_Speaker.RmrLabel == ((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_Speaker.RmrLabel
                && _HUD001CTH_Beamforming_Speaker.RmrType == ((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_Speaker.RmrType
                && ((object)_HUD001CTH_Beamforming_SpeakerLEVEL).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerLEVEL)
                && ((object)_HUD001CTH_Beamforming_SpeakerFILTER_1).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerFILTER_1)
                && ((object)_HUD001CTH_Beamforming_SpeakerFILTER_2).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerFILTER_2)
                && ((object)_HUD001CTH_Beamforming_SpeakerFILTER_3).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerFILTER_3)
                && ((object)_HUD001CTH_Beamforming_SpeakerFILTER_4).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerFILTER_4)
                && ((object)_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL)
                && ((object)_HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL)
                && ((object)_HUD001CTH_Beamforming_SpeakerEBUSS).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerEBUSS)
                && ((object)_HUD001CTH_Beamforming_SpeakerEXP).Equals((object)((CHUD001CTH_Beamforming_Speaker)other)._HUD001CTH_Beamforming_SpeakerEXP)
                ;
            return (equals);
        }

        public override int GetHashCode()
        {
            return (base.GetHashCode());
        }

        public virtual bool IsValid()
        {
            bool valid = IsValidID(_HUD001CTH_Beamforming_Speaker.ID)
                || IsValidRmrLabel(_HUD001CTH_Beamforming_Speaker.RmrLabel)
                || IsValidRmrType(_HUD001CTH_Beamforming_Speaker.RmrType)
                ;

            return (valid);
        }

        /// <summary>
        /// Builds the shared prefix "51,&lt;ID&gt;,", for example "51,7," when ID is 7. It runs
        /// this class's own overload with that prefix, then each child's overload in declaration
        /// order on the same ref string. Reordering these calls changes the order of the children's
        /// parts in the result.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)51, ID);
            // Calls the overload below, which is empty here but virtual. A derived class can add
            // the block's own part before the children add theirs.
            GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);
            _HUD001CTH_Beamforming_SpeakerEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Replaces whatever configString held. With ID 7 the result is "51,7", with no trailing
        /// comma, and no child is consulted.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)51, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block number not matched below gives an empty string. That
            // covers 51, 0 and 10 or more.
            macrostring = string.Empty;
            // With prefix "P", sub-block 3 and parameter 2, this gives "P,3,2,", which is passed
            // to the FILTER_2 child.
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-blocks 1 to 9 map to the children in the order the fields are declared. LEVEL is
            // 1, FILTER_1 to FILTER_4 are 2 to 5, INPUT_CHANNEL is 6, OUTPUT_CHANNEL is 7, EBUSS
            // is 8 and EXP is 9.
            switch (subBlockNumber)
            {
                case 51:
                    break;
                case 1:
                    _HUD001CTH_Beamforming_SpeakerLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _HUD001CTH_Beamforming_SpeakerFILTER_1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _HUD001CTH_Beamforming_SpeakerFILTER_2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _HUD001CTH_Beamforming_SpeakerFILTER_3.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _HUD001CTH_Beamforming_SpeakerFILTER_4.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _HUD001CTH_Beamforming_SpeakerEBUSS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _HUD001CTH_Beamforming_SpeakerEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the output is always "0".
            uint maxParameterSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxParameterSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets this object's flag and then passes the same value to every child. Calling it with
        /// false silences property notifications across the whole block while values are still
        /// stored. Calling it with true turns them back on, with no event for changes made in
        /// between.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _HUD001CTH_Beamforming_SpeakerLEVEL.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerFILTER_1.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerFILTER_2.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerFILTER_3.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerFILTER_4.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerEBUSS.SetSendNotification(send);
            _HUD001CTH_Beamforming_SpeakerEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts IDs from 0 to 4294967040 inclusive. The ID setter clamps larger values to the
        /// upper bound before calling this.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return (valid);
        }
        /// <summary>
        /// Null is rejected before Length is read, so this never throws. Lengths from 0 to 255 are
        /// valid, and 256 or more are not.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }
        /// <summary>
        /// Same rule as IsValidRmrLabel: not null, and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Compares only the LEVEL child, using that child's own Equals. The other helpers below do
        /// the same for their children.
        /// </summary>
        public bool HUD001CTH_Beamforming_SpeakerLEVELEquals(CHUD001CTH_Beamforming_SpeakerLEVEL other)
        {
            return (_HUD001CTH_Beamforming_SpeakerLEVEL.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerFILTER_1Equals(CHUD001CTH_Beamforming_SpeakerFILTER_1 other)
        {
            return (_HUD001CTH_Beamforming_SpeakerFILTER_1.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerFILTER_2Equals(CHUD001CTH_Beamforming_SpeakerFILTER_2 other)
        {
            return (_HUD001CTH_Beamforming_SpeakerFILTER_2.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerFILTER_3Equals(CHUD001CTH_Beamforming_SpeakerFILTER_3 other)
        {
            return (_HUD001CTH_Beamforming_SpeakerFILTER_3.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerFILTER_4Equals(CHUD001CTH_Beamforming_SpeakerFILTER_4 other)
        {
            return (_HUD001CTH_Beamforming_SpeakerFILTER_4.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerINPUT_CHANNELEquals(CHUD001CTH_Beamforming_SpeakerINPUT_CHANNEL other)
        {
            return (_HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNELEquals(CHUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL other)
        {
            return (_HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerEBUSSEquals(CHUD001CTH_Beamforming_SpeakerEBUSS other)
        {
            return (_HUD001CTH_Beamforming_SpeakerEBUSS.Equals(other));
        }

        public bool HUD001CTH_Beamforming_SpeakerEXPEquals(CHUD001CTH_Beamforming_SpeakerEXP other)
        {
            return (_HUD001CTH_Beamforming_SpeakerEXP.Equals(other));
        }
        #endregion
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and the flag is on. The setters already
        /// check the flag, so this second check matters for other callers, such as derived classes
        /// calling it directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
