/*
 * Models one line-input channel. It keeps gain, polarity, mute, gain limits, coarse gain, names
 * and IDs in a private struct, and owns one automatic gain control, four filters and a LocationID
 * path that gives its address. The scalar setters validate each value (numeric ones first clamp to
 * the published _Max/_Min) and then raise PropertyChanged. The object's own handler turns gain and
 * mute changes into commands for the CommandConsumer while in MacroRecord or Runtime mode. The
 * same state converts to and from binary payloads and XML. Location paths send GetValue/SetValue
 * either to this object or down to its children.
 */
using PelreTix;
using System;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CommonResources;

namespace DmsProtocol_V1
{
    /// This class is for the Line Input object.
    [DisplayName("Line Input"), RmrTypeMap(typeof(CInput))]
    public class CInput : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveAGC
    {
        #region Declarations

        /// <summary>
        /// Holds every scalar setting of the input. GetPayloadData writes the payload bytes field
        /// by field and never marshals this private struct, so its layout attribute does not decide
        /// the wire format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SInput
        {
            public decimal Gain;
            public byte Polarity;
            public uint ID;
            public String ChannelName;
            public String ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public byte CoarseGain;
            public uint ModelID;
        }
        /// <summary>
        /// Backing store for all scalar properties. Equals, ToXml and the validity checks read it
        /// directly, which skips the setters' clamping and notification.
        /// </summary>
        private SInput _Input;
        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private String _groupName;
        private uint _groupID;
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// Child objects are created here and in the constructor, so AGC, every filter slot and
        /// LocationID are non-null before SetDefaultValues and SetPayloadData touch them.
        /// </summary>
        private CAutomaticGainControl _AGC = new CAutomaticGainControl();
        /// <summary>
        /// Fixed at four slots. GetFilter, SetFilter, SetSendNotification and the payload code all
        /// assume exactly indexes 0 to 3.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// XML elements and attributes that FromXml did not recognise. ToXml writes them back, so
        /// loading and saving again keeps data this class has no field for.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by OnPropertyChanged. Bulk loads set it to false so a load does not raise
        /// one event per field, then restore it and raise a single "Input" event.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion
        #region Constructors/Destructors

        /// Constructor for CInput.
        public CInput()
        {
            // Sets the names to empty text so they are never null, even before SetDefaultValues
            // runs them through the validating setter.
            _Input.ChannelName = String.Empty;
            _Input.ChannelSecondaryName = String.Empty;
            // Creates the filters up front. SetDefaultValues would also create any null slot, but
            // the slots exist here before anything reads Filter.
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();
            // Runs through the public setters. No handler is attached yet, so the notifications it
            // raises reach no subscriber and send no commands.
            SetDefaultValues();
        }

        ///  Constructor for CInput.
        ///  
        ///  Parameters:
        ///    input : A CInput object.
        public CInput(CInput input) : this()
        {
            // Copies into the freshly defaulted object. ExtInitializer runs afterwards, so the
            // notifications raised during the copy do not reach CInput_PropertyChanged and send
            // nothing.
            SetValues(input);
            // Creates the meters after SetValues, so they capture the LocationID object that
            // SetValues just installed.
            ExtInitializer();
        }

        ///  Constructor for CInput.
        ///  
        ///  Parameters:
        ///    payload : The 1002 payload type that will initialize the default values for the class.
        public CInput(C1Packet.SPayload payload) : this()
        {
            // The return value is ignored. A payload of any type other than Input leaves the
            // object at its defaults.
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        ///  Constructor for CInput.
        ///  
        ///  Parameters:
        ///    data : A byte array that represents a 1002 payload type and will initialize the default values for the class.
        public CInput(byte[] data) : this()
        {
            // Parsing starts at byte 0, so data must begin with a complete payload. If its type is
            // not Input, SetPayloadData returns false and the defaults stay.
            uint index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// Destructor for CInput.
        ~CInput()
        { }

        #endregion
        #region Public Properties

        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return _Input.Gain;
            }
            set
            {
                // Only a value different from the stored one is clamped and checked. Setting the
                // same value skips straight to the notification.
                if (value != _Input.Gain)
                {
                    decimal tmpVal = value;

                    // Out-of-range input is pulled to the nearest limit, not rejected. For example
                    // 25 becomes 20 and -70 becomes -65.
                    if (tmpVal > CInput.Gain_Max)
                        tmpVal = CInput.Gain_Max;

                    if (tmpVal < CInput.Gain_Min)
                        tmpVal = CInput.Gain_Min;

                    // A clamped value that is off the 0.5 grid is dropped and the old gain stays.
                    // For example 3.3 gives 3300 % 500 = 300, which is not 0, so it is rejected.
                    if (IsValidGain(tmpVal))
                        _Input.Gain = tmpVal;
                }
                // Raised even when the value was unchanged or rejected, so listeners and the
                // command handler still see a Gain event.
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("Gain");
            }
        }

        [DisplayName("Polarity"), DisplayType(typeof(EOnOff)), CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Polarity
        {
            get
            {
                return _Input.Polarity;
            }
            set
            {
                if (value != _Input.Polarity)
                {
                    byte tmpVal = value;

                    // Polarity_Max is 2, so any byte from 3 to 255 becomes 2. Since the increment
                    // is 1, every clamped value then passes IsValidPolarity.
                    if (tmpVal > CInput.Polarity_Max)
                        tmpVal = CInput.Polarity_Max;

                    if (tmpVal < CInput.Polarity_Min)
                        tmpVal = CInput.Polarity_Min;

                    if (IsValidPolarity(tmpVal))
                        _Input.Polarity = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("Polarity");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        ///  ID is a value that will uniquely identify an object.
        public uint ID
        {
            get
            {
                return _Input.ID;
            }
            set
            {
                if (value != _Input.ID)
                {
                    uint tmpVal = value;

                    // ID_Max and ID_Min span the whole uint range, so these clamps never change
                    // the value and every ID is accepted.
                    if (tmpVal > CInput.ID_Max)
                        tmpVal = CInput.ID_Max;

                    if (tmpVal < CInput.ID_Min)
                        tmpVal = CInput.ID_Min;

                    if (IsValidID(tmpVal))
                        _Input.ID = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("ID");
            }
        }

        ///  Channel name property with max len 64
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// Unlike the numeric properties there is no clamping. A null name or one longer than 64
        /// characters is rejected whole, not truncated, and the old name stays.
        /// </summary>
        public String ChannelName
        {
            get
            {
                return _Input.ChannelName;
            }
            set
            {
                if (value != _Input.ChannelName)
                {
                    String tmpVal = value;

                    // With "Name" this check runs once, but the Name setter then raises both
                    // "ChannelName" here and its own "Name" event.
                    if (IsValidChannelName(tmpVal))
                        _Input.ChannelName = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("ChannelName");
            }
        }

        ///  Secondary name of a channel
        public String ChannelSecondaryName
        {
            get
            {
                return _Input.ChannelSecondaryName;
            }
            set
            {
                if (value != _Input.ChannelSecondaryName)
                {
                    String tmpVal = value;

                    // Same rule as ChannelName: null or more than ChannelSecondaryName_Max (64)
                    // characters leaves the stored name unchanged.
                    if (IsValidChannelSecondaryName(tmpVal))
                        _Input.ChannelSecondaryName = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("ChannelSecondaryName");
            }
        }

        /// 1 = on and 0 = off
        [DisplayName("Mute"), DisplayType(typeof(EOnOff)), CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return _Input.Mute;
            }
            set
            {
                if (value != _Input.Mute)
                {
                    byte tmpVal = value;

                    // Mute_Max is 2, so a value such as 5 is stored as 2. The UI treats the
                    // property as a toggleable on/off value.
                    if (tmpVal > CInput.Mute_Max)
                        tmpVal = CInput.Mute_Max;

                    if (tmpVal < CInput.Mute_Min)
                        tmpVal = CInput.Mute_Min;

                    if (IsValidMute(tmpVal))
                        _Input.Mute = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("Mute");
            }
        }

        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return _Input.GainMin;
            }
            set
            {
                if (value != _Input.GainMin)
                {
                    decimal tmpVal = value;

                    // Bounds are the fixed -65..20 range only. Nothing here relates GainMin to
                    // GainMax or to Gain.
                    if (tmpVal > CInput.GainMin_Max)
                        tmpVal = CInput.GainMin_Max;

                    if (tmpVal < CInput.GainMin_Min)
                        tmpVal = CInput.GainMin_Min;

                    if (IsValidGainMin(tmpVal))
                        _Input.GainMin = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("GainMin");
            }
        }

        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return _Input.GainMax;
            }
            set
            {
                if (value != _Input.GainMax)
                {
                    decimal tmpVal = value;

                    // Uses the same -65..20 range and 0.5 grid as Gain, checked by IsValidGainMax.
                    if (tmpVal > CInput.GainMax_Max)
                        tmpVal = CInput.GainMax_Max;

                    if (tmpVal < CInput.GainMax_Min)
                        tmpVal = CInput.GainMax_Min;

                    if (IsValidGainMax(tmpVal))
                        _Input.GainMax = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("GainMax");
            }
        }

        ///  CoarseGain will set the gain to increments of 7
        [DisplayName("CoarseGain"), DisplayType(typeof(EGRCoarseGainValues))]
        public byte CoarseGain
        {
            get
            {
                return _Input.CoarseGain;
            }
            set
            {
                if (value != _Input.CoarseGain)
                {
                    byte tmpVal = value;

                    // Bytes 57 to 255 are clamped to CoarseGain_Max (56). With an increment of 1,
                    // every value from 0 to 56 is accepted.
                    if (tmpVal > CInput.CoarseGain_Max)
                        tmpVal = CInput.CoarseGain_Max;

                    if (tmpVal < CInput.CoarseGain_Min)
                        tmpVal = CInput.CoarseGain_Min;

                    if (IsValidCoarseGain(tmpVal))
                        _Input.CoarseGain = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("CoarseGain");
            }
        }

        ///  ID of the parent object (logical component for example)
        public uint ModelID
        {
            get
            {
                return _Input.ModelID;
            }
            set
            {
                if (value != _Input.ModelID)
                {
                    uint tmpVal = value;

                    // Values above ModelID_Max (4,000,000,000) are stored as 4,000,000,000. The
                    // lower clamp never changes a uint.
                    if (tmpVal > CInput.ModelID_Max)
                        tmpVal = CInput.ModelID_Max;

                    if (tmpVal < CInput.ModelID_Min)
                        tmpVal = CInput.ModelID_Min;

                    if (IsValidModelID(tmpVal))
                        _Input.ModelID = tmpVal;
                }
                if (_SendNotification) // notify property changed
                    OnPropertyChanged("ModelID");
            }
        }

        /// <summary>
        /// The setter stores the given reference as is and does not copy it. The caller then shares
        /// that object with this input.
        /// </summary>
        public CAutomaticGainControl AGC
        {
            get
            {
                return _AGC;
            }
            set
            {
                _AGC = value;
            }
        }

        /// <summary>
        /// The getter returns the internal array itself, so writing Filter[i] (as SetValues does)
        /// changes this object's filters directly.
        /// </summary>
        public CFilter[] Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                // The new array keeps the current length of 4. CopyTo throws for a longer source,
                // and a shorter one leaves the later slots null.
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }
        /// <summary>
        /// The uint index can never be negative, so only index &gt;= 4 fails the check, and that
        /// returns null.
        /// </summary>
        public CFilter GetFilter(uint index)
        {
            CFilter retobj = null;
            if (index >= 0 && index < 4)
            {
                retobj = _Filter[index];
            }
            return retobj;
        }
        /// <summary>
        /// Returns false and changes nothing for index 4 or above. A null filter is stored as
        /// given.
        /// </summary>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool retval = false;
            if (index >= 0 && index < 4)
            {
                _Filter[index] = filter;
                retval = true;
            }
            return retval;
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter keeps the reference it is handed. The meters built by ExtInitializer hold the
        /// LocationID object that existed at that time.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        #endregion

        #region Public Property Specifications

        /// <summary>
        /// Gain is limited to -65..20 in 0.5 steps. The Gain setter clamps to these bounds and
        /// IsValidGain enforces the step.
        /// </summary>
        public static decimal Gain_Max
        {
            get
            {
                return 20;
            }
        }
        public static decimal Gain_Min
        {
            get
            {
                return -65;
            }
        }
        public static decimal Gain_Default
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// The validity checks multiply by 1000 before comparing, so this 0.5 step is tested as a
        /// remainder of 500.
        /// </summary>
        public static decimal Gain_Increment
        {
            get
            {
                return (decimal)0.5;
            }
        }
        public static byte Gain_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String Gain_Description
        {
            get
            {
                return "Gain will control the volume level of the audio within the object.";
            }
        }
        /// <summary>
        /// Property IDs are the keys used by GetValue/SetValue and are sent in commands by
        /// CInput_PropertyChanged, so they must match on both ends.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// A maximum of 2 lets the toggle value through clamping. IsValidPolarity accepts 0, 1 and
        /// 2.
        /// </summary>
        public static byte Polarity_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte Polarity_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Polarity_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte Polarity_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Polarity_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Polarity_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Polarity_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String Polarity_Description
        {
            get
            {
                return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).";
            }
        }
        /// <summary>
        /// Key 95 selects Polarity in GetValue and SetValue.
        /// </summary>
        public static uint Polarity_PropertyID
        {
            get
            {
                return 95;
            }
        }

        /// <summary>
        /// The full uint range, so the ID setter never alters a value.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return uint.MinValue;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        /// <summary>
        /// Key 154 maps to ID in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        /// <summary>
        /// A length in characters, checked by IsValidChannelName and IsValidChannelSecondaryName.
        /// Longer names are rejected, not cut.
        /// </summary>
        public static uint ChannelName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }
        public static String ChannelName_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }
        /// <summary>
        /// ChannelName and ChannelSecondaryName use keys 195 and 196 in the property switches.
        /// </summary>
        public static uint ChannelName_PropertyID
        {
            get
            {
                return 195;
            }
        }
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }
        public static String ChannelSecondaryName_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }
        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                return 196;
            }
        }
        /// <summary>
        /// Mute uses the same 0..2 byte range as Polarity.
        /// </summary>
        public static byte Mute_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String Mute_Description
        {
            get
            {
                return "0 = off and 1 = on";
            }
        }
        /// <summary>
        /// Key 197. The command handler sends Mute under this ID with the UInt_8 data type.
        /// </summary>
        public static uint Mute_PropertyID
        {
            get
            {
                return 197;
            }
        }
        /// <summary>
        /// GainMin shares Gain's bounds and grid. It defaults to the bottom of the range (-65), as
        /// SetDefaultValues also sets.
        /// </summary>
        public static decimal GainMin_Max
        {
            get
            {
                return 20;
            }
        }
        public static decimal GainMin_Min
        {
            get
            {
                return -65;
            }
        }
        public static decimal GainMin_Default
        {
            get
            {
                return -65;
            }
        }
        public static decimal GainMin_Increment
        {
            get
            {
                return (decimal)0.5;
            }
        }
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String GainMin_Description
        {
            get
            {
                return "User specified minimum gain";
            }
        }
        /// <summary>
        /// Keys 198 and 199 carry GainMin and GainMax in the switches and in commands.
        /// </summary>
        public static uint GainMin_PropertyID
        {
            get
            {
                return 198;
            }
        }
        public static decimal GainMax_Max
        {
            get
            {
                return 20;
            }
        }
        public static decimal GainMax_Min
        {
            get
            {
                return -65;
            }
        }
        /// <summary>
        /// GainMax defaults to the top of the range (20), matching SetDefaultValues.
        /// </summary>
        public static decimal GainMax_Default
        {
            get
            {
                return 20;
            }
        }
        public static decimal GainMax_Increment
        {
            get
            {
                return (decimal)0.5;
            }
        }
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String GainMax_Description
        {
            get
            {
                return "User specified max gain";
            }
        }
        public static uint GainMax_PropertyID
        {
            get
            {
                return 199;
            }
        }
        /// <summary>
        /// CoarseGain values run from 0 to 56 in steps of 1.
        /// </summary>
        public static byte CoarseGain_Max
        {
            get
            {
                return 56;
            }
        }
        public static byte CoarseGain_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte CoarseGain_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte CoarseGain_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte CoarseGain_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool CoarseGain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint CoarseGain_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String CoarseGain_Description
        {
            get
            {
                return "CoarseGain will set the gain to increments of 7";
            }
        }
        public static uint CoarseGain_PropertyID
        {
            get
            {
                return 231;
            }
        }
        /// <summary>
        /// Below uint.MaxValue, so the ModelID setter can actually clamp large values.
        /// </summary>
        public static uint ModelID_Max
        {
            get
            {
                return 4000000000;
            }
        }
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static String ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }
        public static uint ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }

        #endregion
        #region Helper Methods

        /// <summary>
        /// Resets every field through the setters, so notifications (and, once ExtInitializer has
        /// run, commands) fire for each one. ID and LocationID are reset too, which also clears the
        /// object's address.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = 0;
            Polarity = 0;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = -65;
            GainMax = 20;
            CoarseGain = 0;
            ModelID = 0;
            // The AGC child gets ID 1 and the filters get IDs 0 to 3. These IDs tell the children
            // apart inside the owner.
            AGC.SetDefaultValues();
            AGC.ID = 1;
            // Recreates a slot left null, for example by SetFilter(i, null) or a short array given
            // to the Filter setter, before resetting it.
            if (_Filter[0] == null)
                _Filter[0] = new CFilter();
            _Filter[0].SetDefaultValues();
            // Filter returns the same array as _Filter, so this sets the ID on the object just
            // reset.
            Filter[0].ID = 0;
            if (_Filter[1] == null)
                _Filter[1] = new CFilter();
            _Filter[1].SetDefaultValues();
            Filter[1].ID = 1;
            if (_Filter[2] == null)
                _Filter[2] = new CFilter();
            _Filter[2].SetDefaultValues();
            Filter[2].ID = 2;
            if (_Filter[3] == null)
                _Filter[3] = new CFilter();
            _Filter[3].SetDefaultValues();
            Filter[3].ID = 3;
            // The location path is cleared as well, so SetLocationNodes must run again before
            // address lookups can match.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies scalar fields through the setters, so the values are clamped and validated and
        /// events are raised. The input must be non-null with non-null children.
        /// </summary>
        public void SetValues(CInput input)
        {
            Gain = input.Gain;
            Polarity = input.Polarity;
            ID = input.ID;
            ChannelName = input.ChannelName;
            ChannelSecondaryName = input.ChannelSecondaryName;
            Mute = input.Mute;
            GainMin = input.GainMin;
            GainMax = input.GainMax;
            CoarseGain = input.CoarseGain;
            ModelID = input.ModelID;

            // Children are copied with their copy constructors, so this object and input share no
            // AGC, filter or LocationID instance afterwards.
            AGC = new CAutomaticGainControl(input.AGC);
            Filter[0] = new CFilter(input.Filter[0]);
            Filter[1] = new CFilter(input.Filter[1]);
            Filter[2] = new CFilter(input.Filter[2]);
            Filter[3] = new CFilter(input.Filter[3]);
            LocationID = new CLocationID(input.LocationID);
        }

        /// <summary>
        /// Value equality over all ten scalar fields plus the AGC, the four filters and LocationID,
        /// each compared with its own Equals. Anything not a CInput compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other is CInput &&
                this._Input.Gain == ((CInput)other)._Input.Gain &&
                this._Input.Polarity == ((CInput)other)._Input.Polarity &&
                this._Input.ID == ((CInput)other)._Input.ID &&
                this._Input.ChannelName == ((CInput)other)._Input.ChannelName &&
                this._Input.ChannelSecondaryName == ((CInput)other)._Input.ChannelSecondaryName &&
                this._Input.Mute == ((CInput)other)._Input.Mute &&
                this._Input.GainMin == ((CInput)other)._Input.GainMin &&
                this._Input.GainMax == ((CInput)other)._Input.GainMax &&
                this._Input.CoarseGain == ((CInput)other)._Input.CoarseGain &&
                this._Input.ModelID == ((CInput)other)._Input.ModelID &&
                this._AGC.Equals(((CInput)other)._AGC) &&
                this._Filter[0].Equals(((CInput)other)._Filter[0]) &&
                this._Filter[1].Equals(((CInput)other)._Filter[1]) &&
                this._Filter[2].Equals(((CInput)other)._Filter[2]) &&
                this._Filter[3].Equals(((CInput)other)._Filter[3]) &&
                this._LocationID.Equals(((CInput)other)._LocationID))
                return true;
            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            if (IsValidGain(_Input.Gain))
                return true;
            if (IsValidPolarity(_Input.Polarity))
                return true;
            if (IsValidID(_Input.ID))
                return true;
            if (IsValidChannelName(_Input.ChannelName))
                return true;
            if (IsValidChannelSecondaryName(_Input.ChannelSecondaryName))
                return true;
            if (IsValidMute(_Input.Mute))
                return true;
            if (IsValidGainMin(_Input.GainMin))
                return true;
            if (IsValidGainMax(_Input.GainMax))
                return true;
            if (IsValidCoarseGain(_Input.CoarseGain))
                return true;
            if (IsValidModelID(_Input.ModelID))
                return true;
            return false;
        }
        /// <summary>
        /// Serialises the input as an Input-type payload. The fixed fields come first, then the
        /// nested payloads of the names, AGC, four filters and LocationID. Returns false if any
        /// step throws, leaving payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Input, 10);

            try
            {
                // convert string into byte array.
                C1Packet.SPayload ChannelName = C1Packet.CreateStringPayload(_Input.ChannelName);
                C1Packet.SPayload ChannelSecondaryName = C1Packet.CreateStringPayload(_Input.ChannelSecondaryName);

                C1Packet.SPayload AGCPayload;
                _AGC.GetPayloadData(out AGCPayload);

                C1Packet.SPayload Filter0Payload;
                _Filter[0].GetPayloadData(out Filter0Payload);

                C1Packet.SPayload Filter1Payload;
                _Filter[1].GetPayloadData(out Filter1Payload);

                C1Packet.SPayload Filter2Payload;
                _Filter[2].GetPayloadData(out Filter2Payload);

                C1Packet.SPayload Filter3Payload;
                _Filter[3].GetPayloadData(out Filter3Payload);

                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);

                uint Index = 0;
                uint RequiredPayloadSize;

                // 21 covers Gain (16), Polarity (1) and ID (4). The later constants are Mute 1,
                // GainMin 16, GainMax 16, CoarseGain 1 and ModelID 4, so the fixed part is 59
                // bytes plus the seven nested payload lengths.
                RequiredPayloadSize = 21 + ChannelName.Header.PayloadLength + ChannelSecondaryName.Header.PayloadLength +
                    1 + 16 + 16 + 1 + 4 + AGCPayload.Header.PayloadLength + Filter0Payload.Header.PayloadLength + Filter1Payload.Header.PayloadLength +
                    Filter2Payload.Header.PayloadLength + Filter3Payload.Header.PayloadLength + LocationIDPayload.Header.PayloadLength;

                payload.Payload = new byte[RequiredPayloadSize];

                // Each gain value takes a 16-byte slot, but only a 4-byte float is written into
                // its start. The rest of the fresh array stays zero. Values on the 0.5 grid, such
                // as -12.5, convert to float exactly.
                BitConverter.GetBytes((float)_Input.Gain).CopyTo(payload.Payload, Index);
                Index += 16;
                // The write order and widths here must mirror the reads in SetPayloadData exactly.
                // Otherwise every later field is read from the wrong offset.
                payload.Payload[Index++] = _Input.Polarity;
                BitConverter.GetBytes(_Input.ID).CopyTo(payload.Payload, Index);
                Index += 4;
                // Index advances by each nested payload's length, so the next field lands directly
                // after it.
                C1Packet.PayloadToByteArray(ChannelName).CopyTo(payload.Payload, Index);
                Index += ChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ChannelSecondaryName).CopyTo(payload.Payload, Index);
                Index += ChannelSecondaryName.Header.PayloadLength;
                payload.Payload[Index++] = _Input.Mute;
                BitConverter.GetBytes((float)_Input.GainMin).CopyTo(payload.Payload, Index);
                Index += 16;
                BitConverter.GetBytes((float)_Input.GainMax).CopyTo(payload.Payload, Index);
                Index += 16;
                payload.Payload[Index++] = _Input.CoarseGain;
                BitConverter.GetBytes(_Input.ModelID).CopyTo(payload.Payload, Index);
                Index += 4;
                C1Packet.PayloadToByteArray(AGCPayload).CopyTo(payload.Payload, Index);
                Index += AGCPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter0Payload).CopyTo(payload.Payload, Index);
                Index += Filter0Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter1Payload).CopyTo(payload.Payload, Index);
                Index += Filter1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter2Payload).CopyTo(payload.Payload, Index);
                Index += Filter2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter3Payload).CopyTo(payload.Payload, Index);
                Index += Filter3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, Index);
                Index += LocationIDPayload.Header.PayloadLength;

                // Run last, once Payload holds every byte, so the header reflects the final
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Reads fields in the order GetPayloadData writes them. isCopy keeps this object's ID,
        /// names, ModelID and LocationID, so a copy carries settings but not identity. A payload of
        /// another type returns false without touching anything.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Input)
            {
                try
                {
                    // With sendNotifications false, per-field events are silenced and one "Input"
                    // event is raised at the end. The handler turns that event into four commands.
                    if (!sendNotifications) _SendNotification = false;
                    uint Index = 0;

                    // Reads back the float from the start of the 16-byte slot and passes it
                    // through the Gain setter, so clamping and the 0.5 grid still apply.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
                    Polarity = payload.Payload[Index++];
                    // The ID bytes are skipped rather than applied when copying, but Index must
                    // still advance past them.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += 4;
                    // ByteArrayToPayload advances Index past the nested string payload itself. The
                    // name is decoded as UTF-8 and kept only if it passes the 64-character check.
                    C1Packet.SPayload ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    if (!isCopy)
                        this.ChannelName = Encoding.UTF8.GetString(ChannelName.Payload);
                    C1Packet.SPayload ChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    if (!isCopy)
                        this.ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryName.Payload);
                    Mute = payload.Payload[Index++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)Index);
                    Index += 16;
                    CoarseGain = payload.Payload[Index++];
                    if (!isCopy)
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)Index);
                    Index += 4;
                    // Children receive the same isCopy and sendNotifications flags, so they also
                    // keep identity and stay quiet when copying.
                    C1Packet.SPayload AGCPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    AGC.SetPayloadData(AGCPayload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Filter[0].SetPayloadData(Filter0Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Filter[1].SetPayloadData(Filter1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Filter[2].SetPayloadData(Filter2Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    Filter[3].SetPayloadData(Filter3Payload, isCopy, sendNotifications);
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    // The LocationID bytes are still consumed above even when a copy skips
                    // applying them.
                    if (!isCopy)
                        LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);

                    // This restores notifications on the success path. If an exception is
                    // thrown first, the catch below restores them.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Input");
                    }
                }
                catch
                {
                    // Any read past the end of the buffer lands here. Fields already assigned keep
                    // their new values, and the method returns false.
                    if (!sendNotifications) _SendNotification = true;
                    retval = false;
                }
            }
            else retval = false;
            return retval;
        }
        /// <summary>
        /// Stack paths use the same node logic as SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address by appending a node {ObjectID = ID, Type = 1002} to the
        /// parent's path. For example a parent path [P] becomes [P, this]. The path is then pushed
        /// down to the AGC and the filters.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1002;

                // Copies into a new array, so the caller's nodes array is not modified.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }
                newnodes[newnodes.Length - 1] = node;

                // TotalSize is taken from a serialisation of the finished LocationID, so it is set
                // only after VersionNumber and IDNode are in place.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
            // Runs even when addNode is false, so children are refreshed from the current path.
            // The AGC is told to append its own node, and each filter uses its default.
            _AGC.SetLocationNodes(LocationID.IDNode, true);
            foreach (var filterObj in _Filter)
            {
                filterObj.SetLocationNodes(LocationID.IDNode);
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Returns this object when locationid equals its own path, asks the children when its own
        /// path is a strict prefix of locationid, and returns null otherwise. A shorter locationid
        /// always gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retobj = null;
            CLocationID mlid = this.LocationID;

            if (mlid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                // Compares node by node over the length of this object's path. The first
                // difference stops the loop.
                for (ushort i = 0; i < mlid.IDNode.Length; i++)
                {
                    if (!mlid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                if (match == true)
                {
                    // Example: own path of 2 nodes and a query of 3 nodes whose first two match,
                    // so the query is handed to the AGC and then the filters.
                    if (locationid.IDNode.Length > mlid.IDNode.Length)
                    {
                        retobj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retobj = this;
                    }
                }
            }
            return retobj;
        }
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match copies obj's values into
        /// this object rather than replacing it, and only when obj is a CInput.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;
            CLocationID mlid = this.LocationID;

            if (mlid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (ushort i = 0; i < mlid.IDNode.Length; i++)
                {
                    if (!mlid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }
                if (match == true)
                {
                    if (locationid.IDNode.Length > mlid.IDNode.Length)
                    {
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CInput)
                    {
                        // Replaces the children with copies of obj's children through SetValues.
                        SetValues((CInput)obj);
                        retval = true;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Resolves locationid first. If it names this input, the value is read from the property
        /// whose PropertyID matches. Otherwise the call goes to the child found. An unknown
        /// property ID or an address outside this object returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retval = null;
            object myobject = GetLocalObject(locationid);

            if (myobject != null)
            {
                // Only an exact path match yields a CInput here, and GetLocalObject then returns
                // this object, so the switch reads this object's own properties.
                if (myobject is CInput)
                {
                    switch (propertyid)
                    {
                        case 2:
                            retval = this.Gain;
                            break;
                        case 95:
                            retval = this.Polarity;
                            break;
                        case 154:
                            retval = this.ID;
                            break;
                        case 195:
                            retval = this.ChannelName;
                            break;
                        case 196:
                            retval = this.ChannelSecondaryName;
                            break;
                        case 197:
                            retval = this.Mute;
                            break;
                        case 198:
                            retval = this.GainMin;
                            break;
                        case 199:
                            retval = this.GainMax;
                            break;
                        case 231:
                            retval = this.CoarseGain;
                            break;
                        case 232:
                            retval = this.ModelID;
                            break;
                    }
                }
                else
                {
                    // The child's GetValue is bound at run time through dynamic. A child type
                    // without a matching method throws at run time.
                    retval = ((dynamic)myobject).GetValue(locationid, propertyid);
                }
            }
            return retval;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Same routing as GetValue. Values are converted with Convert.To* and then go through the
        /// clamping setters. Example: property 2 with "25" becomes 25 and is stored as 20.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            object myobject = GetLocalObject(locationid);

            if (myobject != null)
            {
                if (myobject is CInput)
                {
                    switch (propertyid)
                    {
                        case 2:
                            // Convert throws on text it can't parse or on overflow, such as 300
                            // for a byte property. The exception propagates to the caller.
                            this.Gain = Convert.ToDecimal(value);
                            break;
                        case 95:
                            this.Polarity = Convert.ToByte(value);
                            break;
                        case 154:
                            this.ID = Convert.ToUInt32(value);
                            break;
                        case 195:
                            this.ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            this.ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197:
                            this.Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            this.GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            this.GainMax = Convert.ToDecimal(value);
                            break;
                        case 231:
                            this.CoarseGain = Convert.ToByte(value);
                            break;
                        case 232:
                            this.ModelID = Convert.ToUInt32(value);
                            break;
                    }
                    // Returns true for any property ID once the address names this input,
                    // including IDs the switch does not handle.
                    retval = true;
                }
                else
                {
                    retval = ((dynamic)myobject).SetValue(locationid, propertyid, value);
                }
            }
            return retval;
        }

        /// <summary>
        /// Appends one element that holds this input's attributes, then the child elements and the
        /// preserved unknown nodes. If a child fails, the method returns false before anything is
        /// added to rootNode.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retval = true;
            try
            {
                // The element name is "Input", or name + "_Input" when a prefix is given. FromXml
                // on the children accepts both forms.
                XElement nodeinput = new XElement((name == "" ? "Input" : name + "_Input"));
                nodeinput.SetAttributeValue("XmlArrayIndex", index);
                nodeinput.SetAttributeValue("Gain", _Input.Gain);
                nodeinput.SetAttributeValue("Polarity", _Input.Polarity);
                nodeinput.SetAttributeValue("ID", _Input.ID);
                nodeinput.SetAttributeValue("ChannelName", _Input.ChannelName);
                nodeinput.SetAttributeValue("ChannelSecondaryName", _Input.ChannelSecondaryName);
                nodeinput.SetAttributeValue("Mute", _Input.Mute);
                nodeinput.SetAttributeValue("GainMin", _Input.GainMin);
                nodeinput.SetAttributeValue("GainMax", _Input.GainMax);
                nodeinput.SetAttributeValue("CoarseGain", _Input.CoarseGain);
                nodeinput.SetAttributeValue("ModelID", _Input.ModelID);

                // Re-emits attributes FromXml did not recognise, so a round trip keeps them.
                foreach (var attr in _UnknownAttributes)
                {
                    nodeinput.SetAttributeValue(attr.Name, attr.Value);
                }

                retval = AGC.ToXml(ref nodeinput, "AGC");
                if (!retval)
                    return retval;

                // Filters are written with XmlArrayIndex 0 to 3. FromXml uses that attribute to
                // choose the slot.
                retval = Filter[0].ToXml(ref nodeinput, "Filter");
                if (!retval)
                    return retval;

                retval = Filter[1].ToXml(ref nodeinput, "Filter", 1);
                if (!retval)
                    return retval;

                retval = Filter[2].ToXml(ref nodeinput, "Filter", 2);
                if (!retval)
                    return retval;

                retval = Filter[3].ToXml(ref nodeinput, "Filter", 3);
                if (!retval)
                    return retval;

                retval = LocationID.ToXml(ref nodeinput, "LocationID");
                if (!retval)
                    return retval;

                // for unknown elements, just return what is in unknown
                foreach (var unknode in _UnknownNodes)
                {
                    // Unknown elements are added after the known children, so their original
                    // position among siblings is not kept.
                    nodeinput.Add(unknode);
                }

                rootNode.Add(nodeinput);
            }
            catch
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Loads the state from an element made by ToXml. Attributes set scalars through the
        /// setters and child elements go to AGC, the filters and LocationID. isCopy keeps ID, names
        /// and ModelID, and sendNotifications false collapses events into one "Input" event.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;
            uint index = 0;

            // Cleared first, so loading repeatedly does not pile up stale unknown XML.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications) _SendNotification = false;
            foreach (var attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "Gain":
                        // Decimals are parsed with en-US culture to match the '.' separator of the
                        // saved attribute text, whatever the current culture.
                        Gain = Convert.ToDecimal(attr.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "Polarity":
                        Polarity = Convert.ToByte(attr.Value);
                        break;
                    case "ID":
                        // Identity attributes are skipped on a copy so the target keeps its own
                        // identity.
                        if (!isCopy) ID = Convert.ToUInt32(attr.Value);
                        break;
                    case "ChannelName":
                        if (!isCopy) ChannelName = Convert.ToString(attr.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (!isCopy) ChannelSecondaryName = Convert.ToString(attr.Value);
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(attr.Value);
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(attr.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(attr.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "CoarseGain":
                        CoarseGain = Convert.ToByte(attr.Value);
                        break;
                    case "ModelID":
                        if (!isCopy) ModelID = Convert.ToUInt32(attr.Value);
                        break;
                    case "XmlArrayIndex":
                        // This value is replaced by each filter child's own XmlArrayIndex below.
                        index = Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        // Any attribute not matched above is kept for ToXml to write back.
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            foreach (var node in rootNode.Nodes())
            {
                // Each child node is cast to XElement and dispatched on its local name. The plain
                // and prefixed forms map to the same child.
                switch (((XElement)node).Name.LocalName)
                {
                    case "AGC":
                    case "AGC_AutomaticGainControl":
                        {
                            // Children are loaded with their default arguments, so isCopy and
                            // sendNotifications are not passed down.
                            retval = AGC.FromXml((XElement)node);
                            // An early return here restores _SendNotification first.
                            if (!retval) { if (!sendNotifications) _SendNotification = true; return retval; }
                        }
                        break;
                    case "Filter":
                    case "Filter_Filter":
                        {
                            // The filter slot comes from the child's XmlArrayIndex attribute,
                            // which must be present and between 0 and 3.
                            index = Convert.ToUInt32(((XElement)node).Attributes("XmlArrayIndex").FirstOrDefault().Value);
                            retval = Filter[index].FromXml((XElement)node);
                            if (!retval) { if (!sendNotifications) _SendNotification = true; return retval; }
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        {
                            retval = LocationID.FromXml((XElement)node);
                            if (!retval) { if (!sendNotifications) _SendNotification = true; return retval; }
                        }
                        break;
                    default:
                        // Unrecognised elements are kept and written back by ToXml.
                        _UnknownNodes.Add((XElement)node);
                        break;
                }
            }

            // Restores notifications and raises the combined "Input" event once, as SetPayloadData
            // does.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Input");
            }
            return retval;
        }
        /// <summary>
        /// Drops the preserved unknown XML here and in every child, so the next ToXml writes only
        /// known data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            AGC.ClearExtraNodes();
            Filter[0].ClearExtraNodes();
            Filter[1].ClearExtraNodes();
            Filter[2].ClearExtraNodes();
            Filter[3].ClearExtraNodes();
            LocationID.ClearExtraNodes();
        }
        /// <summary>
        /// Sets the flag on this object and all six children. Re-enabling here raises no combined
        /// event, unlike the end of SetPayloadData.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
            _AGC.SetSendNotification(send);
            for (int i = 0; i < 4; i++)
            {
                _Filter[i].SetSendNotification(send);
            }
            _LocationID.SetSendNotification(send);
        }

        #endregion
        #region Verification Methods

        /// <summary>
        /// Scales gain and bounds by 1000 into longs (Convert rounds to nearest), so the range and
        /// 0.5-step tests run on integers. Example: -64.5 gives -64500 % 500 = 0, valid; 1.25 gives
        /// 1250 % 500 = 250, invalid.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool retval = true;

            // Convert.ToInt64 rounds half to even, so a fraction below a thousandth is rounded
            // away before the step test.
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(CInput.Gain_Min * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(CInput.Gain_Max * 1000))
            {
                retval = false;
            }
            else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(CInput.Gain_Increment * 1000) != 0 && gain != CInput.Gain_Max)
            {
                // Reached only for off-grid values. The maximum is exempt, so 20 always passes.
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// With an increment of 1 the remainder test never fails, so only the 0..2 range matters.
        /// </summary>
        protected bool IsValidPolarity(byte polarity)
        {
            bool retval = true;

            if (polarity < CInput.Polarity_Min || polarity > CInput.Polarity_Max)
            {
                retval = false;
            }
            else if (polarity % CInput.Polarity_Increment != 0 && polarity != CInput.Polarity_Max)
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// The range is all of uint and the increment is 1, so every ID is valid.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retval = true;

            if (id < CInput.ID_Min || id > CInput.ID_Max)
            {
                retval = false;
            }
            else if (id % CInput.ID_Increment != 0 && id != CInput.ID_Max)
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Rejects null and names over 64 characters. An empty name is valid.
        /// </summary>
        protected bool IsValidChannelName(String channelname)
        {
            bool retval = true;

            if (channelname == null || channelname.Length < 0 || channelname.Length > CInput.ChannelName_Max)
            {
                retval = false;
            }
            return retval;
        }
        protected bool IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool retval = true;

            if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > CInput.ChannelSecondaryName_Max)
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Range 0..2 only. The step of 1 rejects nothing.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool retval = true;

            if (mute < CInput.Mute_Min || mute > CInput.Mute_Max)
            {
                retval = false;
            }
            else if (mute % CInput.Mute_Increment != 0 && mute != CInput.Mute_Max)
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Same integer-scaled test as IsValidGain, with GainMin's bounds and 0.5 step.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool retval = true;

            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(CInput.GainMin_Min * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(CInput.GainMin_Max * 1000))
            {
                retval = false;
            }
            else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(CInput.GainMin_Increment * 1000) != 0 && gainmin != CInput.GainMin_Max)
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Same scaled test for GainMax. Its maximum, 20, is exempt from the step rule.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool retval = true;

            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(CInput.GainMax_Min * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(CInput.GainMax_Max * 1000))
            {
                retval = false;
            }
            else if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(CInput.GainMax_Increment * 1000) != 0 && gainmax != CInput.GainMax_Max)
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Range 0..56 only. The step of 1 rejects nothing.
        /// </summary>
        protected bool IsValidCoarseGain(byte coarsegain)
        {
            bool retval = true;

            if (coarsegain < CInput.CoarseGain_Min || coarsegain > CInput.CoarseGain_Max)
            {
                retval = false;
            }
            else if (coarsegain % CInput.CoarseGain_Increment != 0 && coarsegain != CInput.CoarseGain_Max)
            {
                retval = false;
            }
            return retval;
        }
        /// <summary>
        /// Range 0..4,000,000,000. Every value in range passes the step test.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool retval = true;

            if (modelid < CInput.ModelID_Min || modelid > CInput.ModelID_Max)
            {
                retval = false;
            }
            else if (modelid % CInput.ModelID_Increment != 0 && modelid != CInput.ModelID_Max)
            {
                retval = false;
            }
            return retval;
        }

        public bool AGCEquals(CAutomaticGainControl other)
        {
            return _AGC.Equals(other);
        }
        /// <summary>
        /// False when the lengths differ. Otherwise it stops at the first filter that differs,
        /// comparing in index order.
        /// </summary>
        public bool FilterEquals(CFilter[] other)
        {
            bool retval = true;
            if (_Filter.Length != other.Length)
                return false;
            for (int i = 0; i < other.Length; i++)
            {
                retval = _Filter[i].Equals(other[i]);
                if (retval == false) break;
            }
            return retval;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Searches the AGC first and then filters 0 to 3, and returns the first non-null match.
        /// Null means no child owns the address.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retval = null;

            if (retval == null)
            {
                retval = _AGC.GetLocalObject(locationid);
            }
            if (retval == null)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    retval = _Filter[i].GetLocalObject(locationid);
                    if (retval != null)
                        break;
                }
            }
            return retval;
        }
        /// <summary>
        /// Same search order as GetLocalObjectFromChild. It stops at the first child that accepts
        /// obj.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool retval = false;

            if (!retval)
            {
                retval = _AGC.SetLocalObject(locationid, obj);
            }
            if (!retval)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    retval = _Filter[i].SetLocalObject(locationid, obj);
                    if (retval == true) break;
                }
            }
            return retval;
        }

        #endregion
        #region Events

        /// <summary>
        /// This object subscribes to its own event in ExtInitializer, so every notification it
        /// raises also passes through CInput_PropertyChanged.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Nothing is raised while _SendNotification is false or when no handler is attached.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// Gives the channel name followed by the location path as "ObjectID|Type" pairs. Example:
        /// name "Mic 1" with one node of ID 3 and type 1002 gives "Mic 1 ( 3|1002 )". An empty name
        /// falls back to object.ToString.
        /// </summary>
        public override string ToString()
        {
            String str = ChannelName;
            if (str == string.Empty)
                str = base.ToString();
            else
            {
                str += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    str += String.Format("{0}|{1} ", LocationID.IDNode[i].ObjectID, LocationID.IDNode[i].Type);
                }
                str += ")";
            }
            return str;
        }
        ///  Constructor for CInput.
        ///  
        ///  Parameters:
        ///    inputElement : A CInput object.
        public CInput(XElement inputElement) : this()
        {
            // Builds a CInput from the element through SerializeHelper, using its ObjectType
            // attribute (Serialize writes that attribute), then copies it into this instance. The
            // helper's result must be a CInput or the cast throws.
            SetValues((CInput)SerializeHelper.XElementToChannelHelper(inputElement, (string)inputElement.Attribute("ObjectType")));
            ExtInitializer();
        }

        /// <summary>
        /// Only the constructors that take an argument call this. Members that touch the meters or
        /// the self-handler (the CommandConsumer setter, MetersEnable, SetMeter, SetAudioPresence,
        /// Dispose) need it to have run.
        /// </summary>
        private void ExtInitializer()
        {
            // Attached after all initial values are set, so construction itself sends no commands.
            PropertyChanged += CInput_PropertyChanged;
            // Also pushes the flag and the empty group name to the AGC through these setters.
            AllowSendingCommands = true;
            GroupName = String.Empty;
            // Meters are keyed by this input's current LocationID and meter type. During
            // construction MeterManager is null because no CommandConsumer is set yet. The
            // CommandConsumer setter supplies the meter consumer later.
            PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager);
            // Meters start at -99 and presence starts at 0 until real levels arrive through
            // SetMeter and SetAudioPresence.
            PreGainMeter.Level = -99;
            PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
            PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager);
            PostGainMeter.Level = -99;
            PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
            PostGateMeter = new CMeter(LocationID, EMeterType.PostGate, MeterManager);
            PostGateMeter.Level = -99;
            PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
            AudioPresence = new CAudioPresence(LocationID, MeterManager);
            AudioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }
        /// <summary>
        /// Re-raises a child's change under a name on this object, so bindings on the input see
        /// meter and presence updates. None of these names sends a command.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue") OnPropertyChanged("AudioPresenceValue");
        }
        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level") OnPropertyChanged("PostGateMeterLevel");
        }
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level") OnPropertyChanged("PostGainMeterLevel");
        }
        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level") OnPropertyChanged("PreGainMeterLevel");
        }
        /// <summary>
        /// This is where we catch changes to our common properties and send appropriate commands.
        /// </summary>
        private void CInput_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only when sending is allowed and EditMode is MacroRecord or Runtime.
            // In any other mode, changes stay local.
            if (AllowSendingCommands == true && (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime))
            {
                if (CommandConsumer != null)
                {
                    // The handler is attached to this object's own event, so sender is this input.
                    // Other senders are ignored.
                    CInput aoutsp = sender as CInput;
                    if (aoutsp != null)
                    {
                        switch (e.PropertyName)
                        {
                            // Only Gain, GainMin, GainMax, Mute and the combined "Input" event
                            // send commands. Polarity, the names, CoarseGain and the IDs change
                            // locally only.
                            case "Gain":
                                {
                                    IRCommand pc;
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.Gain_PropertyID, Constants.EDataType.Decimal, aoutsp.Gain);
                                    CommandConsumer.SendCommand(pc);
                                }
                                break;
                            case "GainMin":
                                {
                                    IRCommand pc;
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.GainMin_PropertyID, Constants.EDataType.Decimal, aoutsp.GainMin);
                                    CommandConsumer.SendCommand(pc);
                                }
                                break;
                            case "GainMax":
                                {
                                    IRCommand pc;
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.GainMax_PropertyID, Constants.EDataType.Decimal, aoutsp.GainMax);
                                    CommandConsumer.SendCommand(pc);
                                }
                                break;
                            case "Mute":
                                {
                                    IRCommand pc;
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.Mute_PropertyID, Constants.EDataType.UInt_8, aoutsp.Mute);
                                    CommandConsumer.SendCommand(pc);
                                }
                                break;
                            // The combined event from a silent bulk load sends all four
                            // command-bearing values, since their individual events were
                            // suppressed.
                            case "Input":
                                {
                                    IRCommand pc;
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.Gain_PropertyID, Constants.EDataType.Decimal, aoutsp.Gain);
                                    CommandConsumer.SendCommand(pc);
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.GainMin_PropertyID, Constants.EDataType.Decimal, aoutsp.GainMin);
                                    CommandConsumer.SendCommand(pc);
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.GainMax_PropertyID, Constants.EDataType.Decimal, aoutsp.GainMax);
                                    CommandConsumer.SendCommand(pc);
                                    pc = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, aoutsp.LocationID, CInput.Mute_PropertyID, Constants.EDataType.UInt_8, aoutsp.Mute);
                                    CommandConsumer.SendCommand(pc);
                                }
                                break;
                        }
                    }
                }
            }
        }

        #region IRMeteringObj
        /// <summary>
        /// Subscribes or unsubscribes the three meters with the meter manager. It is write-only and
        /// does nothing while no CommandConsumer supplies a manager.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if (MeterManager == null) return;
                // Passes fresh CMeter descriptors that carry only location and type, not level.
                // AudioPresence is not included.
                CMeter[] meters = new CMeter[3] {  new CMeter
                    {
                        LocationID=PreGainMeter.LocationID,
                        MeterType = PreGainMeter.MeterType,
                    }, new CMeter
                    {
                        LocationID=PostGainMeter.LocationID,
                        MeterType = PostGainMeter.MeterType
                    }, new CMeter {
                        LocationID=PostGateMeter.LocationID,
                        MeterType = PostGateMeter.MeterType
                    }};
                if (value == true) MeterManager.AddMeters(meters);
                else MeterManager.RemoveMeters(meters);
            }
        }

        public CMeter PreGainMeter { get; private set; }
        public CMeter PostGainMeter { get; private set; }
        public CMeter PostGateMeter { get; private set; }
        public CAudioPresence AudioPresence { get; private set; }
        /// <summary>
        /// Derived from CommandConsumer on each read, so it is null until a consumer is assigned.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                if (CommandConsumer != null)
                    return CommandConsumer.MeterMgr;
                return null;
            }
        }
        public ERoutableType RoutableType { get { return ERoutableType.LineInput; } }
        #endregion IRMeteringObj

        #region IRRoomMObj

        /// <summary>
        /// EditMode, CanEditRuntime, AllowSendingCommands, GroupName and GroupID are stored here
        /// and copied to the AGC, so its command rules follow the input's.
        /// </summary>
        public EEditMode EditMode
        {
            get { return _editMode; }
            set
            {
                _editMode = value;
                AGC.EditMode = value;
            }
        }
        public bool CanEditRuntime
        {
            get { return _canEditRuntime; }
            set
            {
                _canEditRuntime = value;
                AGC.CanEditRuntime = value;
            }
        }

        #endregion IRRoomMObj

        #region IRSendCommands
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                _allowSendingCommands = value;
                AGC.AllowSendingCommands = _allowSendingCommands;
            }
        }
        public String GroupName
        {
            get { return _groupName; }
            set
            {
                _groupName = value;
                AGC.GroupName = _groupName;
            }
        }
        public uint GroupID
        {
            get { return _groupID; }
            set
            {
                _groupID = value;
                AGC.GroupID = _groupID;
            }
        }
        /// <summary>
        /// A non-null consumer is passed to the AGC, and its meter manager is given to all three
        /// meters and the presence object.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                _commandConsumer = value;
                if (_commandConsumer != null)
                {
                    AGC.CommandConsumer = _commandConsumer;
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGateMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }
        #endregion IRSendCommands

        #region IRBaseObj

        /// <summary>
        /// Example: with VersionNumber 1 this gives "Utah_CInput_v1".
        /// </summary>
        private String ClipboardFormatString
        {
            get { return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString(); }
        }
        public bool CanPasteFromClipboard()
        {
            return false;
        }
        public void CopyToClipboard()
        {
            C1Packet.SPayload payload = new C1Packet.SPayload();
            this.GetPayloadData(out payload);
        }
        /// <summary>
        /// Resets all settings, including ID and LocationID, but puts the channel name back
        /// afterwards. The secondary name is still cleared.
        /// </summary>
        public void DefaultChannel()
        {
            String oldName = ChannelName;
            SetDefaultValues();
            ChannelName = oldName;
        }
        public void PasteFromClipboard()
        {
        }

        #endregion IRBaseObj

        /// <summary>
        /// Copies only the value. The AudioPresence handler then raises "AudioPresenceValue" on
        /// this input.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }
        public void SetGatePresence(CGatePresence gatePresence)
        {
        }
        /// <summary>
        /// Routes the incoming level to the meter of the same type. Other meter types are ignored.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    PreGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGain:
                    PostGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGate:
                    PostGateMeter.Level = meter.Level;
                    break;
            }
        }
        /// <summary>
        /// Detaches exactly the handlers ExtInitializer attached, so the meters and presence object
        /// stop calling into this input.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CInput_PropertyChanged;
            PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
            PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }

        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.Input; }
        }
        /// <summary>
        /// Each read builds a new payload through GetPayloadData. A failed build is not reported.
        /// The setter ignores SetPayloadData's result.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload value = new C1Packet.SPayload();
                GetPayloadData(out value);
                return value;
            }
            set
            {
                SetPayloadData(value, false, true);
            }
        }
        /// <summary>
        /// Wraps the object's serialised content in an "RmRObj" element. Its ObjectType attribute
        /// holds the full type name that the XElement constructor passes to SerializeHelper.
        /// </summary>
        public XElement Serialize()
        {
            XElement xml = new XElement("RmRObj", new XAttribute("RmRType", "CInput"), new XAttribute("ObjectType", "DmsProtocol_V1.CInput"));
            xml.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return xml;
        }
        /// <summary>
        /// Overload that always raises per-field notifications.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
    }
}
