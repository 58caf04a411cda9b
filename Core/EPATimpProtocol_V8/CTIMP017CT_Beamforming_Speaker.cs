/*
 * Holds one record made of a numeric ID and two bounded strings, kept in a private struct, plus
 * nine owned sub-objects: LEVEL, FILTER_1 to FILTER_4, INPUT_CHANNEL, OUTPUT_CHANNEL, EBUSS and
 * EXP. The scalar setters validate or clamp before storing and raise PropertyChanged unless
 * notifications are switched off, and SetSendNotification pushes that switch down to every current
 * sub-object. SetDefaultValues and SetValues reset or copy the whole tree, and both constructors
 * build on them. Configuration text starts here with a "47,<ID>," prefix and is handed to each
 * sub-object in a fixed order. Macro requests are passed only to the sub-object picked by
 * sub-block number.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

#pragma warning disable CS1591

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Equality compares values across the three scalars and all nine sub-objects, while
    /// GetHashCode depends on the instance. PropertyChanged covers only ID, RmrLabel and RmrType,
    /// not the replacement of a sub-object.
    /// </summary>
    public class CTIMP017CT_Beamforming_Speaker : INotifyPropertyChanged
    {
        /// <summary>
        /// This C structure is used only to simplify the demonstration code syntax
        /// It can be removed from the adapter code and all references to STIMP017CT_Beamforming_Speaker
        /// can be replaced th CTIMP017CT_Beamforming_Speaker
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017CT_Beamforming_Speaker
        { 
            /// <summary>
            /// Written only through the ID property, which caps it at 4294967040. It starts at 0
            /// because the struct field is default-initialised.
            /// </summary>
            public UInt32 ID; 
            /// <summary>
            /// Null in a fresh struct until the constructor sets it to an empty string. After that
            /// the setter refuses null and strings longer than 255 characters.
            /// </summary>
            public string RmrLabel; 
            /// <summary>
            /// Follows the same storage rules as RmrLabel: empty after construction, at most 255
            /// characters, and never set to null through the property.
            /// </summary>
            public string RmrType; 
        };

        /// <summary>
        /// Instances of the Meta Group defined in TIMP017CT_Beamforming namespace
        /// </summary> 
        private STIMP017CT_Beamforming_Speaker _TIMP017CT_Beamforming_Speaker;
        /// <summary>
        /// Each sub-object is created here, so it already exists when the constructor calls
        /// SetDefaultValues on it. SetValues and the public setters can later replace the instance.
        /// </summary>
        private CTIMP017CT_Beamforming_SpeakerLEVEL _TIMP017CT_Beamforming_SpeakerLEVEL = new CTIMP017CT_Beamforming_SpeakerLEVEL(); 
        private CTIMP017CT_Beamforming_SpeakerFILTER_1 _TIMP017CT_Beamforming_SpeakerFILTER_1 = new CTIMP017CT_Beamforming_SpeakerFILTER_1(); 
        private CTIMP017CT_Beamforming_SpeakerFILTER_2 _TIMP017CT_Beamforming_SpeakerFILTER_2 = new CTIMP017CT_Beamforming_SpeakerFILTER_2(); 
        private CTIMP017CT_Beamforming_SpeakerFILTER_3 _TIMP017CT_Beamforming_SpeakerFILTER_3 = new CTIMP017CT_Beamforming_SpeakerFILTER_3(); 
        private CTIMP017CT_Beamforming_SpeakerFILTER_4 _TIMP017CT_Beamforming_SpeakerFILTER_4 = new CTIMP017CT_Beamforming_SpeakerFILTER_4(); 
        private CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL = new CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL(); 
        private CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL = new CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL(); 
        private CTIMP017CT_Beamforming_SpeakerEBUSS _TIMP017CT_Beamforming_SpeakerEBUSS = new CTIMP017CT_Beamforming_SpeakerEBUSS(); 
        private CTIMP017CT_Beamforming_SpeakerEXP _TIMP017CT_Beamforming_SpeakerEXP = new CTIMP017CT_Beamforming_SpeakerEXP(); 

            protected List<XElement> _UnknownNodes = new List<XElement>(); 
            protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 
            /// <summary>
            /// Shared gate for PropertyChanged: when false, the scalar setters and
            /// OnPropertyChanged raise nothing. SetSendNotification changes it together with the
            /// flags of the sub-objects.
            /// </summary>
            protected bool _SendNotification = true;
            #region Constructor 
            /// <summary>
            /// Explicit Default Constructor for TIMP017CT_Beamforming_Speaker
            /// </summary>
            public CTIMP017CT_Beamforming_Speaker()
            {
                // Makes both strings non-null before any property runs. Getters and Equals then
                // never see the struct's null defaults, even if an override of SetDefaultValues
                // leaves them untouched.
                _TIMP017CT_Beamforming_Speaker.RmrLabel = string.Empty; 
                _TIMP017CT_Beamforming_Speaker.RmrType = string.Empty; 
                
                // SetDefaultValues is virtual, so an override in a derived class runs here. That
                // happens during base construction, before the derived constructor body.
                SetDefaultValues();
            }
            /// <summary>
            /// Copy Constructor for TIMP017CT_Beamforming_Speaker
            /// </summary>
            public CTIMP017CT_Beamforming_Speaker(CTIMP017CT_Beamforming_Speaker timp017ct_beamforming_speaker) : this()
            {
                // this() first builds fully defaulted sub-objects, and SetValues then overwrites
                // the scalars and replaces every sub-object with one built from the source's. The
                // source must not be null, because SetValues reads its properties directly.
                this.SetValues(timp017ct_beamforming_speaker);
            }
            /// <summary>
            /// Destructor for TIMP017CT_Beamforming_Speaker
            /// </summary>
            ~CTIMP017CT_Beamforming_Speaker()
            { 
            }
            #endregion


            #region Data Interface Handling 

            /// <summary>
            /// This PROPERTY is the Index Property to Dimension the Class
            /// </summary>
            public UInt32 ID { 
                get 
                { 
                    return _TIMP017CT_Beamforming_Speaker.ID; 
                } 
                set 
                {
                    // Only a differing value goes through the clamp and validation. An equal value
                    // skips them but, like a refused one, still raises PropertyChanged below.
                    if (value != _TIMP017CT_Beamforming_Speaker.ID)
                    {
                        UInt32 timp017ct_beamforming_speakerID = value;
                        // Values above the ceiling are clamped rather than refused: setting
                        // 4294967295 stores 4294967040.
                        if (timp017ct_beamforming_speakerID > 4294967040)
                        {
                            timp017ct_beamforming_speakerID = 4294967040; 
                        }
                        if (timp017ct_beamforming_speakerID < 0)
                        {
                            timp017ct_beamforming_speakerID = 0; 
                        }
                        // Stores the clamped value only if IsValidID accepts it; otherwise the
                        // previous ID stays.
                        if (IsValidID(timp017ct_beamforming_speakerID))
                        {
                            _TIMP017CT_Beamforming_Speaker.ID = timp017ct_beamforming_speakerID;
                        }
                    }
                    // Fires on every assignment while notifications are on, whether or not the
                    // stored ID changed. Listeners may therefore see events that carry no new
                    // value.
                    if (_SendNotification)
                    {
                        this.OnPropertyChanged("ID");
                    }
                } 
            }
            /// <summary>
            /// This PROPERTY is the External String Property to Dimension the Class
            /// </summary>
            public string RmrLabel { 
                get 
                { 
                    return _TIMP017CT_Beamforming_Speaker.RmrLabel; 
                } 
                set 
                {
                    // The string != operator compares contents. Assigning an equal string held in
                    // a different object therefore changes nothing and only notifies.
                    if (value != _TIMP017CT_Beamforming_Speaker.RmrLabel)
                    {
                        string timp017ct_beamforming_speakerRmrLabel = value;
                        // A null value or a string over 255 characters is ignored and the old
                        // label remains. For example, a 300-character value leaves RmrLabel
                        // unchanged.
                        if (IsValidRmrLabel(timp017ct_beamforming_speakerRmrLabel))
                        {
                            _TIMP017CT_Beamforming_Speaker.RmrLabel = timp017ct_beamforming_speakerRmrLabel;
                        }
                    }
                    // Raised even when the assignment was ignored as invalid. Listeners should
                    // read RmrLabel back rather than assume the new value was stored.
                    if (_SendNotification)
                    {
                        this.OnPropertyChanged("RmrLabel");
                    }
                } 
            }
            /// <summary>
            /// This PROPERTY is the External String Property to Dimension the Class
            /// </summary>
            public string RmrType { 
                get 
                { 
                    return _TIMP017CT_Beamforming_Speaker.RmrType; 
                } 
                set 
                {
                    if (value != _TIMP017CT_Beamforming_Speaker.RmrType)
                    {
                        string timp017ct_beamforming_speakerRmrType = value;
                        // Same rule as RmrLabel: null or more than 255 characters keeps the
                        // previous type string, and the event below still fires.
                        if (IsValidRmrType(timp017ct_beamforming_speakerRmrType))
                        {
                            _TIMP017CT_Beamforming_Speaker.RmrType = timp017ct_beamforming_speakerRmrType;
                        }
                    }
                    if (_SendNotification)
                    {
                        this.OnPropertyChanged("RmrType");
                    }
                } 
            }

            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerLEVEL
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerLEVEL TIMP017CT_Beamforming_SpeakerLEVEL
            {
                // Returns the owned instance itself, not a copy. Changes made through it change
                // this record and what Equals compares.
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerLEVEL; 
                }
                // Plain replacement with no validation and no PropertyChanged event. The new
                // instance keeps its own notification flag, so call SetSendNotification again if
                // the tree should stay muted. Keep it non-null: SetDefaultValues, Equals,
                // GetEPAConfigString and SetSendNotification call into it without checks.
                set
                {
                    _TIMP017CT_Beamforming_SpeakerLEVEL = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerFILTER_1
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerFILTER_1 TIMP017CT_Beamforming_SpeakerFILTER_1
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerFILTER_1; 
                }
                // Same rules as the LEVEL setter: replacement only, no event, no inherited
                // notification flag, and the value must stay non-null. The same holds for every
                // sub-object setter below.
                set
                {
                    _TIMP017CT_Beamforming_SpeakerFILTER_1 = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerFILTER_2
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerFILTER_2 TIMP017CT_Beamforming_SpeakerFILTER_2
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerFILTER_2; 
                }
                set
                {
                    _TIMP017CT_Beamforming_SpeakerFILTER_2 = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerFILTER_3
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerFILTER_3 TIMP017CT_Beamforming_SpeakerFILTER_3
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerFILTER_3; 
                }
                set
                {
                    _TIMP017CT_Beamforming_SpeakerFILTER_3 = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerFILTER_4
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerFILTER_4 TIMP017CT_Beamforming_SpeakerFILTER_4
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerFILTER_4; 
                }
                set
                {
                    _TIMP017CT_Beamforming_SpeakerFILTER_4 = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL; 
                }
                set
                {
                    _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL; 
                }
                set
                {
                    _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerEBUSS
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerEBUSS TIMP017CT_Beamforming_SpeakerEBUSS
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerEBUSS; 
                }
                set
                {
                    _TIMP017CT_Beamforming_SpeakerEBUSS = value;
                }
            }
            /// <summary> 
            /// This PROPERTY is a nested TIMP017CT_Beamforming_Speaker Class for TIMP017CT_Beamforming_SpeakerEXP
            /// </summary>
            public CTIMP017CT_Beamforming_SpeakerEXP TIMP017CT_Beamforming_SpeakerEXP
            {
                get
                {
                    return _TIMP017CT_Beamforming_SpeakerEXP; 
                }
                set
                {
                    _TIMP017CT_Beamforming_SpeakerEXP = value;
                }
            }

            #endregion 

            #region Property Definitions 


            /// <summary>
            /// Static metadata for the ID scalar. ParameterNumber and MaxParameterSize are 0 for
            /// all three scalars in this class.
            /// </summary>
            public static UInt32 ID_ParameterNumber
            {
            get
            {
            return 0;
            }

            }

            /// <summary>
            /// GetEPAPayloadLength formats this value directly as the payload length, so changing
            /// it changes that reported length.
            /// </summary>
            public static UInt32 ID_MaxParameterSize
            {
            get
            {
            return 0; 
            }

            }

            /// <summary>
            /// The three PropertyID values (5480, 65538 and 65539) are distinct, one per scalar
            /// property.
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

            #region Default Values Methods
    
            /// <summary> 
            /// This methods sets all of the values related to this class and any
            /// sub classes
            /// </summary> 
            public virtual void SetDefaultValues()
            {
                // Goes through the setters, so each assignment raises PropertyChanged when
                // notifications are on. ID 0 and empty strings pass validation.
                this.ID = 0; 
                this.RmrLabel = ""; 
                this.RmrType = ""; 

                // Each sub-object is reset first and then given ID 1. The ID assignment comes
                // after the reset so the 1 is what remains, whatever the reset stores. Every
                // sub-object ends with ID 1 regardless of this record's own ID.
                this.TIMP017CT_Beamforming_SpeakerLEVEL.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerLEVEL.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerFILTER_1.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerFILTER_1.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerFILTER_2.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerFILTER_2.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerFILTER_3.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerFILTER_3.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerFILTER_4.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerFILTER_4.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerEBUSS.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerEBUSS.ID = 1;
                this.TIMP017CT_Beamforming_SpeakerEXP.SetDefaultValues();
                this.TIMP017CT_Beamforming_SpeakerEXP.ID = 1;
            }
    
            /// <summary>
            /// This method sets the values of this TIMP017CT_Beamforming_Speaker to the values of the timp017ct_beamforming_speaker
            /// passed as the argument
            /// </summary>
            /// <param name="timp017ct_beamforming_speaker">a CTIMP017CT_Beamforming_Speaker to copy values from</param>
            public void SetValues(CTIMP017CT_Beamforming_Speaker timp017ct_beamforming_speaker)
            { 
                // Copied through the setters, so the source's values are checked again here. Each
                // one raises PropertyChanged if notifications are on.
                this.ID = timp017ct_beamforming_speaker.ID; 
                this.RmrLabel = timp017ct_beamforming_speaker.RmrLabel; 
                this.RmrType = timp017ct_beamforming_speaker.RmrType; 

                // New instances built from the source's sub-objects replace the current ones, so
                // the two records do not share sub-object references. The new instances do not
                // receive this record's earlier SetSendNotification setting.
                this.TIMP017CT_Beamforming_SpeakerLEVEL = new CTIMP017CT_Beamforming_SpeakerLEVEL(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerLEVEL);
                this.TIMP017CT_Beamforming_SpeakerFILTER_1 = new CTIMP017CT_Beamforming_SpeakerFILTER_1(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerFILTER_1);
                this.TIMP017CT_Beamforming_SpeakerFILTER_2 = new CTIMP017CT_Beamforming_SpeakerFILTER_2(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerFILTER_2);
                this.TIMP017CT_Beamforming_SpeakerFILTER_3 = new CTIMP017CT_Beamforming_SpeakerFILTER_3(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerFILTER_3);
                this.TIMP017CT_Beamforming_SpeakerFILTER_4 = new CTIMP017CT_Beamforming_SpeakerFILTER_4(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerFILTER_4);
                this.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL = new CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL);
                this.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL = new CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL);
                this.TIMP017CT_Beamforming_SpeakerEBUSS = new CTIMP017CT_Beamforming_SpeakerEBUSS(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerEBUSS);
                this.TIMP017CT_Beamforming_SpeakerEXP = new CTIMP017CT_Beamforming_SpeakerEXP(timp017ct_beamforming_speaker.TIMP017CT_Beamforming_SpeakerEXP);
            }

            #endregion

            #region Equality Operator Methods

            /// <summary> 
            /// This method checks the equality of this TIMP017CT_Beamforming_Speaker to another object
            /// sub classes
            /// </summary> 
            public override bool Equals(Object other)
            { 
                // A null argument or any other type fails the type test and yields false. A
                // derived instance passes the test and is compared on these fields only.
                if (other is CTIMP017CT_Beamforming_Speaker)
                {
                    CTIMP017CT_Beamforming_Speaker timp017ct_beamforming_speaker = (CTIMP017CT_Beamforming_Speaker)other; 
                    // Compares the stored fields directly rather than through the properties, and
                    // strings compare by content. Evaluation short-circuits, so the first mismatch
                    // skips the remaining sub-object comparisons.
                    return (
                        this._TIMP017CT_Beamforming_Speaker.ID == timp017ct_beamforming_speaker._TIMP017CT_Beamforming_Speaker.ID &&
                        this._TIMP017CT_Beamforming_Speaker.RmrLabel == timp017ct_beamforming_speaker._TIMP017CT_Beamforming_Speaker.RmrLabel &&
                        this._TIMP017CT_Beamforming_Speaker.RmrType == timp017ct_beamforming_speaker._TIMP017CT_Beamforming_Speaker.RmrType &&
                        (this._TIMP017CT_Beamforming_SpeakerLEVEL.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerLEVEL)) &&
                        (this._TIMP017CT_Beamforming_SpeakerFILTER_1.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerFILTER_1)) &&
                        (this._TIMP017CT_Beamforming_SpeakerFILTER_2.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerFILTER_2)) &&
                        (this._TIMP017CT_Beamforming_SpeakerFILTER_3.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerFILTER_3)) &&
                        (this._TIMP017CT_Beamforming_SpeakerFILTER_4.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerFILTER_4)) &&
                        (this._TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL)) &&
                        (this._TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL)) &&
                        (this._TIMP017CT_Beamforming_SpeakerEBUSS.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerEBUSS)) &&
                        (this._TIMP017CT_Beamforming_SpeakerEXP.Equals(timp017ct_beamforming_speaker._TIMP017CT_Beamforming_SpeakerEXP))
                    );
                }
                return false;
            }
    
            /// <summary>
            /// Uses the base object hash, which depends on the instance rather than on the fields
            /// compared in Equals.
            /// </summary>
            public override int GetHashCode()
            { 
                return base.GetHashCode(); 
            }
            #endregion
    
            #region Validation Methods 
            /// <summary> 
            /// This method checks the validity of the ID TIMP017CT_Beamforming_Speaker property
            /// sub classes
            /// </summary> 
            public virtual bool IsValid()
            {
                
                // True as soon as any one of the three checks passes, with the ID check evaluated
                // first. The sub-objects are not validated here.
                return 
                    (IsValidID(_TIMP017CT_Beamforming_Speaker.ID) ||
                    IsValidRmrLabel(_TIMP017CT_Beamforming_Speaker.RmrLabel) ||
                    IsValidRmrType(_TIMP017CT_Beamforming_Speaker.RmrType));
            }
            #endregion

            #region EPA Configuration String Methods 
            /// <summary>
            /// This method returns a string type containing the description of an instance of 
            /// a TIMP017CT_Beamforming_Speaker object.  This output is meant to be directly used in an EPA 
            /// Configuration file. 
            /// </summary>
            /// <returns></returns>
            /// <param name="configString">String output parameter</param>
            public virtual void GetEPAConfigString(ref string configString)
            {
                // Prefix shared by every entry of this record: with ID 3 it is "47,3,". The cast
                // only fixes the type of the literal 47 for formatting.
                string configBeginning = string.Format("{0},{1},", (UInt16)47, this.ID);
                
                // Called first, with the same prefix and the same ref string that each sub-object
                // gets. Its body is empty in this class, so it leaves configString unchanged; only
                // an override adds text at this point.
                GetEPAConfigString(configBeginning, ref configString);
                // Sub-objects are visited in a fixed order: LEVEL, FILTER_1 to FILTER_4,
                // INPUT_CHANNEL, OUTPUT_CHANNEL, EBUSS and EXP. They all share configString by
                // reference, so anything they write lands in that order, and reordering these
                // calls reorders the output.
                this.TIMP017CT_Beamforming_SpeakerLEVEL.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerFILTER_1.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerFILTER_2.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerFILTER_3.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerFILTER_4.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerEBUSS.GetEPAConfigString(configBeginning, ref configString);
                this.TIMP017CT_Beamforming_SpeakerEXP.GetEPAConfigString(configBeginning, ref configString);
            }
            /// <summary>
            /// This method returns a string type containing the description of an instance of 
            /// a TIMP017CT_Beamforming_Speaker object.  This output is meant to be directly used in an EPA 
            /// Configuration file. 
            /// </summary>
            /// <returns></returns>
            /// <param name="configBeginning">String input parameter that contains the beginning characters of the
            /// configuration entry (ie="P,TIMP_COMP_BEAM_PAR,")
            /// </param>
            /// <param name="configString">String output parameter</param>
            public virtual void GetEPAConfigString(string configBeginning, ref string configString)
            { 
            }
    
            /// <summary>
            /// Gives only the group key for this record, without any of the sub-object entries that
            /// GetEPAConfigString produces.
            /// </summary>
            public virtual void GetEPAGroupConfigString(ref string configString)
            {
                // Overwrites configString instead of appending, and adds no trailing comma: ID 2
                // gives "47,2".
                configString = string.Format("{0},{1}", (UInt16)47, this.ID);
            }
            #endregion

            #region EPA Firmware Macro String Methods 
            /// <summary> 
            /// This method returns the string that is meant to be used as a 
            /// macro definition in the EPA firmware code.
            /// </summary> 
            /// <param name="prefix">String input parameter that contains the  
            /// macro prefix</param> 
            /// <param name="subBlockNumber">UInt16 input parameter that contains the  
            /// subBlock number to use in the macro</param> 
            /// <param name="parameterNumber">UInt16 input parameter that contains the  
            /// parameterNumber to use in the macro</param> 
            /// <param name="macrostring">String output parameter that contains the macro text</param> 
            public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
            { 
                // Cleared first, so an unmatched sub-block number returns an empty string rather
                // than the caller's previous text.
                macrostring = "";
                // Extends the caller's prefix with both numbers: prefix "P", sub-block 3 and
                // parameter 5 give "P,3,5,".
                string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
                // Sub-block numbers 1 to 9 select one sub-object in declaration order; 3, for
                // example, goes to FILTER_2. Only the selected sub-object receives the request,
                // and it gets the same sub-block and parameter numbers.
                switch(subBlockNumber)
                {
                    case 1: 
                        this.TIMP017CT_Beamforming_SpeakerLEVEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 2: 
                        this.TIMP017CT_Beamforming_SpeakerFILTER_1.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 3: 
                        this.TIMP017CT_Beamforming_SpeakerFILTER_2.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 4: 
                        this.TIMP017CT_Beamforming_SpeakerFILTER_3.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 5: 
                        this.TIMP017CT_Beamforming_SpeakerFILTER_4.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 6: 
                        this.TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 7: 
                        this.TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 8: 
                        this.TIMP017CT_Beamforming_SpeakerEBUSS.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    case 9: 
                        this.TIMP017CT_Beamforming_SpeakerEXP.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    // Any other number, including 0, leaves macrostring empty.
                    default: 
                        break;
                }
            }
            #endregion

            #region EPA Response String Methods 
            /// <summary> 
            /// This method returns the length of the payload
            /// </summary> 
            /// <param name="payloadLength">output</param>
            public virtual void GetEPAPayloadLength(ref string payloadLength)
            { 
                // ID_MaxParameterSize returns 0, so the reported length is "0".
                UInt32 length = CTIMP017CT_Beamforming_Speaker.ID_MaxParameterSize;
                payloadLength = string.Format("{0}", length);
            }
    
            /// <summary> 
            /// This method returns the payload string, which contains
            /// comma separated values. It is used for EPA response messages
            /// </summary> 
            /// <param name="payload">output</param>
            public virtual void GetEPACommandPayload(ref string payload)
            { 
            }
            
            /// <summary> 
            /// This method sets the values for the payload string,
            /// which contains comma separated values. It is used
            /// for EPA command messages only.
            /// </summary> 
            /// <param name="payload">input</param>
            public virtual void SetEPACommandPayload(string payload)
            { 
            }
            #endregion

            #region Bindable Property Methods

            /// <summary>
            /// This method is used to enable notifications of PropertyChanged events at various levels
            /// </summary>
            /// <param name="send">when true, the caller wants to receive PropertyChanged events, else send is false</param>
            public virtual void SetSendNotification(bool send = true)
            {
                // Set here first, so this object's own setters follow the new setting right away.
                _SendNotification = send;
  
                // Propagated to every current sub-object. Sub-objects assigned later through the
                // setters or SetValues do not inherit it, so call this again after replacing them.
                _TIMP017CT_Beamforming_SpeakerLEVEL.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerFILTER_1.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerFILTER_2.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerFILTER_3.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerFILTER_4.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerEBUSS.SetSendNotification(send);
                _TIMP017CT_Beamforming_SpeakerEXP.SetSendNotification(send);
            }

            #endregion

        #endregion

        #region Property Validation 

        /// <summary>
        /// This method checks the validity of the ID TIMP017CT_Beamforming_Speaker property
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            // The upper bound is the same 4294967040 ceiling that the ID setter clamps to.
            bool ret = true; 
            if ((id < 0) || 
                (id > 4294967040))
            {
                ret = false; 
            }
            else if ((id % 1 != 0) && (id != 4294967040))
            {
                ret = false; 
            }
            return ret; 
        }
        /// <summary>
        /// This method checks the validity of the RmrLabel TIMP017CT_Beamforming_Speaker property
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true; 
            // The null test comes first, so Length is never read on a null reference. Empty
            // strings pass, and 255 characters is the longest string accepted.
            if (rmrlabel == null || 
                (rmrlabel.Length < 0) || 
                (rmrlabel.Length > 255))
            {
                ret = false; 
            }
            return ret; 
        }
        /// <summary>
        /// This method checks the validity of the RmrType TIMP017CT_Beamforming_Speaker property
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true; 
            // Same limits as IsValidRmrLabel: null fails, empty passes, and at most 255
            // characters.
            if (rmrtype == null || 
                (rmrtype.Length < 0) || 
                (rmrtype.Length > 255))
            {
                ret = false; 
            }
            return ret; 
        }
        #endregion 

        #region Equality Operator Methods

        /// <summary>
        /// Compares the stored sub-object with a candidate using the sub-object's own Equals. The
        /// stored instance must be non-null; the helpers below work the same way for the other
        /// eight sub-objects.
        /// </summary>
        public bool TIMP017CT_Beamforming_SpeakerLEVELEquals(CTIMP017CT_Beamforming_SpeakerLEVEL other)
        { 
            return _TIMP017CT_Beamforming_SpeakerLEVEL.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerFILTER_1Equals(CTIMP017CT_Beamforming_SpeakerFILTER_1 other)
        { 
            return _TIMP017CT_Beamforming_SpeakerFILTER_1.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerFILTER_2Equals(CTIMP017CT_Beamforming_SpeakerFILTER_2 other)
        { 
            return _TIMP017CT_Beamforming_SpeakerFILTER_2.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerFILTER_3Equals(CTIMP017CT_Beamforming_SpeakerFILTER_3 other)
        { 
            return _TIMP017CT_Beamforming_SpeakerFILTER_3.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerFILTER_4Equals(CTIMP017CT_Beamforming_SpeakerFILTER_4 other)
        { 
            return _TIMP017CT_Beamforming_SpeakerFILTER_4.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerINPUT_CHANNELEquals(CTIMP017CT_Beamforming_SpeakerINPUT_CHANNEL other)
        { 
            return _TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNELEquals(CTIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL other)
        { 
            return _TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerEBUSSEquals(CTIMP017CT_Beamforming_SpeakerEBUSS other)
        { 
            return _TIMP017CT_Beamforming_SpeakerEBUSS.Equals(other); 
        }
        public bool TIMP017CT_Beamforming_SpeakerEXPEquals(CTIMP017CT_Beamforming_SpeakerEXP other)
        { 
            return _TIMP017CT_Beamforming_SpeakerEXP.Equals(other); 
        }
        #endregion 

            #region INotifyPropertyChanged Methods 
            /// <summary>
            /// Raised only through OnPropertyChanged, which only the three scalar setters call.
            /// </summary>
            public virtual event PropertyChangedEventHandler PropertyChanged; 
    
            protected virtual void OnPropertyChanged(string name)
            {
                // Needs both a subscriber and notifications enabled. The null test stops a call on
                // an event that has no handlers.
                if (PropertyChanged != null && _SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
            #endregion
    } 
} 
