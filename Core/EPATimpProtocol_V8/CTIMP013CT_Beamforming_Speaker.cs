/*
 * Holds one settings record made of a numeric ID, two text fields and nine child parameter blocks,
 * and turns it into comma-separated config, group and macro strings. Each setter checks the
 * incoming value and then raises PropertyChanged, unless notifications are switched off.
 * SetDefaultValues resets the three own fields, then resets each child and sets that child's ID to
 * 1. GetEPAConfigString starts every line with the prefix "47,<ID>," and hands that prefix to each
 * child in a fixed order. GetEPAMacroString picks a child by sub-block number. SetSendNotification
 * passes the notification flag down to all nine children so that one call silences the whole tree.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CTIMP013CT_Beamforming_Speaker : INotifyPropertyChanged
    {
        /// <summary>
        /// Block identifier 47. GetEPAConfigString, GetEPAGroupConfigString and the case 47 in
        /// GetEPAMacroString write the same number as a literal instead of reading this constant,
        /// so a change here must be repeated in those places.
        /// </summary>
        public const ushort k_IPID = 47;
        /// <summary>
        /// The layout is sequential with 1-byte packing, and CharSet.Auto governs how the two
        /// strings would be marshaled. Inside this class the struct only serves as plain storage
        /// behind the ID, RmrLabel and RmrType properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013CT_Beamforming_Speaker
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// A value-type field, so the property setters write straight into it. As a struct its
        /// strings start out null, and the constructor replaces them before anything reads them.
        /// </summary>
        private STIMP013CT_Beamforming_Speaker _TIMP013CT_Beamforming_Speaker;

        /// <summary>
        /// Each child block is created eagerly here, so the accessors below never return null
        /// unless a caller assigns null through a setter. SetValues later swaps these for new
        /// copies.
        /// </summary>
        private CTIMP013CT_Beamforming_SpeakerLEVEL _TIMP013CT_Beamforming_SpeakerLEVEL = new CTIMP013CT_Beamforming_SpeakerLEVEL();
        private CTIMP013CT_Beamforming_SpeakerFILTER_1 _TIMP013CT_Beamforming_SpeakerFILTER_1 = new CTIMP013CT_Beamforming_SpeakerFILTER_1();
        private CTIMP013CT_Beamforming_SpeakerFILTER_2 _TIMP013CT_Beamforming_SpeakerFILTER_2 = new CTIMP013CT_Beamforming_SpeakerFILTER_2();
        private CTIMP013CT_Beamforming_SpeakerFILTER_3 _TIMP013CT_Beamforming_SpeakerFILTER_3 = new CTIMP013CT_Beamforming_SpeakerFILTER_3();
        private CTIMP013CT_Beamforming_SpeakerFILTER_4 _TIMP013CT_Beamforming_SpeakerFILTER_4 = new CTIMP013CT_Beamforming_SpeakerFILTER_4();
        private CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL _TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL = new CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL();
        private CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL _TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL = new CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL();
        private CTIMP013CT_Beamforming_SpeakerEBUSS _TIMP013CT_Beamforming_SpeakerEBUSS = new CTIMP013CT_Beamforming_SpeakerEBUSS();
        private CTIMP013CT_Beamforming_SpeakerEXP _TIMP013CT_Beamforming_SpeakerEXP = new CTIMP013CT_Beamforming_SpeakerEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates OnPropertyChanged for this object's own properties. SetSendNotification sets it
        /// together with the same flag on every child.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The two strings are set to empty before SetDefaultValues runs, so Equals and the
        /// validators never meet the struct's initial null. SetDefaultValues raises PropertyChanged
        /// for each field, but nothing can have subscribed yet during construction.
        /// </summary>
        public CTIMP013CT_Beamforming_Speaker()
        {
            this._TIMP013CT_Beamforming_Speaker.RmrLabel = string.Empty;
            this._TIMP013CT_Beamforming_Speaker.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so every field and child holds its defaults. SetValues then
        /// overwrites them from the source, replacing each child with a new instance built from the
        /// source's child rather than sharing it.
        /// </summary>
        public CTIMP013CT_Beamforming_Speaker(CTIMP013CT_Beamforming_Speaker timp013ct_beamforming_speaker)
          : this()
        {
            SetValues(timp013ct_beamforming_speaker);
        }

        ~CTIMP013CT_Beamforming_Speaker()
        {
        }

        /// <summary>
        /// The ID is held in the private struct. The setter clamps and validates a changed value
        /// before storing it.
        /// </summary>
        public UInt32 ID
        {
            get { return (this._TIMP013CT_Beamforming_Speaker.ID); }
            // A value above 4294967040 is clamped, not rejected. For example, 4294967295 becomes
            // 4294967040 and is then stored. PropertyChanged fires even when the value did not
            // change, as long as notifications are on.
            set
            {
                // If it is changing, check ranges before accept the value.
                if (value != this._TIMP013CT_Beamforming_Speaker.ID)
                {
                    UInt32 in_id = value;
                    if (in_id > 4294967040)
                    {
                        // id_max = 4294967040.0; id_step = 1.0; id_min = 0.0; id_mod = 1.0
                        in_id = 4294967040;
                    }
                    if (in_id < 0)
                    {
                        in_id = 0;
                    }
                    // Validate the input id before writing.
                    if (IsValidID(in_id)) this._TIMP013CT_Beamforming_Speaker.ID = in_id;
                }

                if (this._SendNotification) {OnPropertyChanged("ID");}
            }
        }


        public string RmrLabel
        {
            get { return (this._TIMP013CT_Beamforming_Speaker.RmrLabel); }
            // The new string is stored only if IsValidRmrLabel accepts it. A null or a string of
            // 256 or more characters leaves the old label in place, yet PropertyChanged is still
            // raised.
            set
            {
                // If it is changing, check ranges before accept the value.
                if (value != this._TIMP013CT_Beamforming_Speaker.RmrLabel)
                {
                    string in_rmrlabel=value;

                    // Validate the input rmrlabel before writing.
                    if(IsValidRmrLabel(in_rmrlabel)) this._TIMP013CT_Beamforming_Speaker.RmrLabel = in_rmrlabel;
                }

                if (this._SendNotification) {OnPropertyChanged("RmrLabel");}
            }
        }


        public string RmrType
        {
            get { return (this._TIMP013CT_Beamforming_Speaker.RmrType); }
            // Works the same way as RmrLabel: null or any length above 255 is rejected silently,
            // the previous type stays, and a notification is still sent.
            set
            {
                // If it is changing, check ranges before accept the value.
                if (value != this._TIMP013CT_Beamforming_Speaker.RmrType)
                {
                    string in_rmrtype=value;

                    // Validate the input rmrtype before writing.
                    if(IsValidRmrType(in_rmrtype)) this._TIMP013CT_Beamforming_Speaker.RmrType = in_rmrtype;
                }

                if (this._SendNotification) {OnPropertyChanged("RmrType");}
            }
        }

        /// <summary>
        /// The child accessors swap the reference without raising PropertyChanged. Anyone listening
        /// on the old child instance gets no further events after a replacement.
        /// </summary>
        public CTIMP013CT_Beamforming_SpeakerLEVEL TIMP013CT_Beamforming_SpeakerLEVEL
        {
            get { return this._TIMP013CT_Beamforming_SpeakerLEVEL; }
            set { this._TIMP013CT_Beamforming_SpeakerLEVEL = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerFILTER_1 TIMP013CT_Beamforming_SpeakerFILTER_1
        {
            get { return this._TIMP013CT_Beamforming_SpeakerFILTER_1; }
            set { this._TIMP013CT_Beamforming_SpeakerFILTER_1 = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerFILTER_2 TIMP013CT_Beamforming_SpeakerFILTER_2
        {
            get { return this._TIMP013CT_Beamforming_SpeakerFILTER_2; }
            set { this._TIMP013CT_Beamforming_SpeakerFILTER_2 = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerFILTER_3 TIMP013CT_Beamforming_SpeakerFILTER_3
        {
            get { return this._TIMP013CT_Beamforming_SpeakerFILTER_3; }
            set { this._TIMP013CT_Beamforming_SpeakerFILTER_3 = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerFILTER_4 TIMP013CT_Beamforming_SpeakerFILTER_4
        {
            get { return this._TIMP013CT_Beamforming_SpeakerFILTER_4; }
            set { this._TIMP013CT_Beamforming_SpeakerFILTER_4 = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL
        {
            get { return this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL; }
            set { this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL
        {
            get { return this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL; }
            set { this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerEBUSS TIMP013CT_Beamforming_SpeakerEBUSS
        {
            get { return this._TIMP013CT_Beamforming_SpeakerEBUSS; }
            set { this._TIMP013CT_Beamforming_SpeakerEBUSS = value; }

        }

        public CTIMP013CT_Beamforming_SpeakerEXP TIMP013CT_Beamforming_SpeakerEXP
        {
            get { return this._TIMP013CT_Beamforming_SpeakerEXP; }
            set { this._TIMP013CT_Beamforming_SpeakerEXP = value; }

        }

        /// <summary>
        /// Fixed metadata for each of the three own properties: a parameter number, a maximum size
        /// and a property identifier, grouped in threes by property. GetEPAPayloadLength reads
        /// ID_MaxParameterSize.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0;} }
        public static UInt32 ID_MaxParameterSize { get { return 0;} }
        public static UInt32 ID_PropertyID { get { return 5480;} }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0;} }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0;} }
        public static UInt32 RmrLabel_PropertyID { get { return 65538;} }

        public static UInt32 RmrType_ParameterNumber { get { return 0;} }
        public static UInt32 RmrType_MaxParameterSize { get { return 0;} }
        public static UInt32 RmrType_PropertyID { get { return 65539;} }

        /// <summary>
        /// Goes through the property setters, so the usual checks and notifications apply. Each
        /// child is reset with its own SetDefaultValues, and then its ID is forced to 1, which
        /// overrides whatever ID that child's defaults set.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            this.TIMP013CT_Beamforming_SpeakerLEVEL.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerLEVEL.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerFILTER_1.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerFILTER_1.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerFILTER_2.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerFILTER_2.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerFILTER_3.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerFILTER_3.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerFILTER_4.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerFILTER_4.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerEBUSS.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerEBUSS.ID = 1;
            this.TIMP013CT_Beamforming_SpeakerEXP.SetDefaultValues();this.TIMP013CT_Beamforming_SpeakerEXP.ID = 1;
        }

        /// <summary>
        /// Copies the three own fields through their setters, so a source value that fails
        /// validation is not copied and the current value remains. The source must not be null,
        /// because its members are read directly.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_Speaker timp013ct_beamforming_speaker)
        {
            ID = timp013ct_beamforming_speaker.ID;
            RmrLabel = timp013ct_beamforming_speaker.RmrLabel;
            RmrType = timp013ct_beamforming_speaker.RmrType;

            // New child instances are created from the source's children, so later edits to the
            // source's child objects do not reach this object through shared references.
            this.TIMP013CT_Beamforming_SpeakerLEVEL = new CTIMP013CT_Beamforming_SpeakerLEVEL(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerLEVEL);
            this.TIMP013CT_Beamforming_SpeakerFILTER_1 = new CTIMP013CT_Beamforming_SpeakerFILTER_1(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerFILTER_1);
            this.TIMP013CT_Beamforming_SpeakerFILTER_2 = new CTIMP013CT_Beamforming_SpeakerFILTER_2(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerFILTER_2);
            this.TIMP013CT_Beamforming_SpeakerFILTER_3 = new CTIMP013CT_Beamforming_SpeakerFILTER_3(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerFILTER_3);
            this.TIMP013CT_Beamforming_SpeakerFILTER_4 = new CTIMP013CT_Beamforming_SpeakerFILTER_4(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerFILTER_4);
            this.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL = new CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL);
            this.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL = new CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL);
            this.TIMP013CT_Beamforming_SpeakerEBUSS = new CTIMP013CT_Beamforming_SpeakerEBUSS(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerEBUSS);
            this.TIMP013CT_Beamforming_SpeakerEXP = new CTIMP013CT_Beamforming_SpeakerEXP(timp013ct_beamforming_speaker.TIMP013CT_Beamforming_SpeakerEXP);
        }

        /// <summary>
        /// Returns true only when the ID, both strings and all nine children match. Strings use
        /// ordinal == comparison, and each child is compared through its own Equals, in declaration
        /// order, stopping at the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP013CT_Beamforming_Speaker) &&
                    (this._TIMP013CT_Beamforming_Speaker.ID == ((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_Speaker.ID) &&
                    (this._TIMP013CT_Beamforming_Speaker.RmrLabel == ((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_Speaker.RmrLabel) &&
                    (this._TIMP013CT_Beamforming_Speaker.RmrType == ((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_Speaker.RmrType) &&
                    this._TIMP013CT_Beamforming_SpeakerLEVEL.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerLEVEL) &&
                    this._TIMP013CT_Beamforming_SpeakerFILTER_1.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerFILTER_1) &&
                    this._TIMP013CT_Beamforming_SpeakerFILTER_2.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerFILTER_2) &&
                    this._TIMP013CT_Beamforming_SpeakerFILTER_3.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerFILTER_3) &&
                    this._TIMP013CT_Beamforming_SpeakerFILTER_4.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerFILTER_4) &&
                    this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL) &&
                    this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL) &&
                    this._TIMP013CT_Beamforming_SpeakerEBUSS.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerEBUSS) &&
                    this._TIMP013CT_Beamforming_SpeakerEXP.Equals(((CTIMP013CT_Beamforming_Speaker)other)._TIMP013CT_Beamforming_SpeakerEXP));
        }

        /// <summary>
        /// The hash comes from the object base implementation rather than from the fields Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The three checks are joined with OR, so the result is true as soon as any one field
        /// passes. For example, a label of 300 characters still yields true if the ID is within
        /// range.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                   IsValidID(this._TIMP013CT_Beamforming_Speaker.ID) ||
                   IsValidRmrLabel(this._TIMP013CT_Beamforming_Speaker.RmrLabel) ||
                   IsValidRmrType(this._TIMP013CT_Beamforming_Speaker.RmrType));
        }

        /// <summary>
        /// Builds the shared prefix from block number 47 and the ID. With ID 3 the prefix is
        /// "47,3,". That prefix goes first to this class's own overload and then to the nine
        /// children, which append their lines to configString in the order LEVEL, FILTER_1 to 4,
        /// INPUT_CHANNEL, OUTPUT_CHANNEL, EBUSS, EXP.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", (UInt16)47, this.ID);
            GetEPAConfigString(configBeginning, ref configString);

            this._TIMP013CT_Beamforming_SpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_SpeakerEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Does nothing here and leaves configString untouched. It is virtual, so a derived class
        /// can add the record's own lines ahead of the children's.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            return;
        }

        /// <summary>
        /// Replaces configString entirely instead of appending to it. It has no trailing comma, so
        /// ID 3 gives "47,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)47, this.ID);
        }

        /// <summary>
        /// Clears macrostring first, so a sub-block number that matches no case returns an empty
        /// string. The prefix passed to the child is built from the caller's prefix, the sub-block
        /// number and the parameter number. For prefix "M", sub-block 2 and parameter 5 it is
        /// "M,2,5,", and FILTER_1 receives it.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring=String.Empty;
            String GetMacroString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                // Number 47 is this block's own identifier. The block has no macro parameters of
                // its own, so macrostring stays empty.
                case 47:
                    break;
                // Sub-block numbers 1 to 9 map to the children in the same order as their fields
                // are declared and serialized.
                case 1:

                    this._TIMP013CT_Beamforming_SpeakerLEVEL.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:

                    this._TIMP013CT_Beamforming_SpeakerFILTER_1.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:

                    this._TIMP013CT_Beamforming_SpeakerFILTER_2.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:

                    this._TIMP013CT_Beamforming_SpeakerFILTER_3.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:

                    this._TIMP013CT_Beamforming_SpeakerFILTER_4.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:

                    this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:

                    this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:

                    this._TIMP013CT_Beamforming_SpeakerEBUSS.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:

                    this._TIMP013CT_Beamforming_SpeakerEXP.GetEPAMacroString(GetMacroString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ID_MaxParameterSize always returns 0, so the string produced here is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadLen = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLen);
        }

        /// <summary>
        /// The body is empty, so payload comes back exactly as the caller passed it in.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        /// <summary>
        /// The body is empty, so the payload string is ignored and no field changes.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets the flag on this object first and then on each child. Passing false before a bulk
        /// change such as SetValues stops events from the whole tree, and passing true restores
        /// them. Children that SetValues replaces afterwards are not updated by an earlier call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            this._TIMP013CT_Beamforming_SpeakerLEVEL.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerFILTER_1.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerFILTER_2.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerFILTER_3.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerFILTER_4.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerEBUSS.SetSendNotification(send);
            this._TIMP013CT_Beamforming_SpeakerEXP.SetSendNotification(send);

        }

        // Validation Functions:
        protected bool IsValidID(UInt32 id)
        {
            bool ret=true;

            // Check value range
            // 4294967040
            if ( id < 0 || id > 4294967040 )
            {ret=false;}
            // Check step and mod values.
            else if ( (id % 1) != 0 && id != 4294967040 )
            {ret=false;}

            return ret;
        }

        /// <summary>
        /// Accepts any non-null string of 0 to 255 characters. The empty string that
        /// SetDefaultValues assigns is accepted, and a string of exactly 255 characters passes
        /// while 256 fails.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret=true;

            // Check value range
            if ( rmrlabel == null ||
            // maxLength = 255
            (rmrlabel.Length < 0 || rmrlabel.Length > 255))
            {ret=false;}

            return ret;
        }

        /// <summary>
        /// Same rule as for the label: null is rejected, and the length must be at most 255.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret=true;

            // Check value range
            if ( rmrtype == null ||
            // maxLength = 255
            (rmrtype.Length < 0 || rmrtype.Length > 255))
            {ret=false;}

            return ret;
        }

        /// <summary>
        /// Each of these helpers compares one held child with a given instance through that child's
        /// Equals, so a caller can test a single block without building a whole record.
        /// </summary>
        public bool TIMP013CT_Beamforming_SpeakerLEVELEquals(CTIMP013CT_Beamforming_SpeakerLEVEL other)
        {
            return this._TIMP013CT_Beamforming_SpeakerLEVEL.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerFILTER_1Equals(CTIMP013CT_Beamforming_SpeakerFILTER_1 other)
        {
            return this._TIMP013CT_Beamforming_SpeakerFILTER_1.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerFILTER_2Equals(CTIMP013CT_Beamforming_SpeakerFILTER_2 other)
        {
            return this._TIMP013CT_Beamforming_SpeakerFILTER_2.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerFILTER_3Equals(CTIMP013CT_Beamforming_SpeakerFILTER_3 other)
        {
            return this._TIMP013CT_Beamforming_SpeakerFILTER_3.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerFILTER_4Equals(CTIMP013CT_Beamforming_SpeakerFILTER_4 other)
        {
            return this._TIMP013CT_Beamforming_SpeakerFILTER_4.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerINPUT_CHANNELEquals(CTIMP013CT_Beamforming_SpeakerINPUT_CHANNEL other)
        {
            return this._TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNELEquals(CTIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL other)
        {
            return this._TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerEBUSSEquals(CTIMP013CT_Beamforming_SpeakerEBUSS other)
        {
            return this._TIMP013CT_Beamforming_SpeakerEBUSS.Equals(other);
        }

        public bool TIMP013CT_Beamforming_SpeakerEXPEquals(CTIMP013CT_Beamforming_SpeakerEXP other)
        {
            return this._TIMP013CT_Beamforming_SpeakerEXP.Equals(other);
        }


        /// <summary>
        /// Declared virtual, so a derived class can override how subscriptions are added or
        /// removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks both for subscribers and for the notification flag. The setters already test
        /// _SendNotification, so either check alone is enough to block an event, and events are
        /// raised synchronously on the calling thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification){this.PropertyChanged(this, new PropertyChangedEventArgs(name));}
        }

    }
}
