/*
 * Holds the settings of one audio input channel and keeps them in step with a device through
 * commands, a binary payload and XML. Scalar settings live in a private struct behind setters that
 * clamp and validate; the AGC, four filters, signal generator, gate, noise cancellation,
 * compressor and delay are child objects. Values arrive through the setters, SetValue by numeric
 * property ID, SetPayloadData or FromXml. Scalar setters raise PropertyChanged, and after
 * ExtInitializer has attached the class's own handler, most changes made in MacroRecord or Runtime
 * mode become commands sent through CommandConsumer. Addresses are CIDNode paths: SetLocationNodes
 * builds this channel's path and passes it down, and GetLocalObject and SetLocalObject route a
 * path to this channel or to a child.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CommonResources;

namespace DmsProtocol_V1
{
    #pragma warning disable //Disable CS warnings
    /// <summary>
    /// Every public scalar property wraps one field of _HuddleMicrophone. The processing blocks are
    /// separate child objects held in fields. Equals, SetValues, GetPayloadData, SetPayloadData,
    /// ToXml and FromXml each walk both the struct and the children in a fixed order. The
    /// _SendNotification flag is shared by all of them: a bulk load can turn it off and then raise
    /// one "HuddleMicrophone" change, which the command handler expands into a full set of
    /// commands.
    /// </summary>
    [DisplayName("Microphone")]
    [RmrTypeMap(typeof(CHuddleMicrophone))]
    public class CHuddleMicrophone: IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IRMicrophone, IHaveFilters, IHaveNoiseCancellation, IHaveGate, IHaveAGC, IHavePAAdaptiveModeEnable, IHaveSignalGenerator, IHaveEchoCanceller
    {
        // The names of the properties, as PropertyChanged gives them.
        public const string PhantomPowerEnablePropertyName = "PhantomPowerEnable";
        public const string CoarseGainPropertyName = "CoarseGain";
        public const string EchoCancelEnablePropertyName = "EchoCancelEnable";
        public const string PushToTalkEnablePropertyName = "PushToTalkEnable";
        public const string PushToTalkThresholdPropertyName = "PushToTalkThreshold";
        public const string NonLinearProcessingPropertyName = "NonLinearProcessing";
        public const string RefGainPropertyName = "RefGain";
        public const string LineInputPropertyName = "LineInput";
        public const string AgcAlcModePropertyName = "AgcAlcMode";

    /// <summary>
    /// Out-of-range input is clamped first, so 25 is stored as 20 and -70 as -65. In-range input
    /// that is off the 0.5 grid is then refused by IsValidGain and the old value stays: 1.3 gives
    /// 1300 % 500 = 300 and is dropped. PropertyChanged is raised whether or not the stored value
    /// changed, so the command handler sees every assignment, including one that was refused.
    /// </summary>
    [DisplayName("Gain")]
    public decimal Gain
    {
        get
        {
            return _HuddleMicrophone.Gain;
        }
        set
        {
            if(value != _HuddleMicrophone.Gain)
            {
                decimal localGain = value;
                if(localGain > Gain_Max) localGain = Gain_Max;
                if(localGain < Gain_Min) localGain = Gain_Min;
                if(IsValidGain(localGain)) _HuddleMicrophone.Gain = localGain;
            }
            if(_SendNotification) OnPropertyChanged("Gain");
        }
    }

    /// <summary>
    /// Clamped to 1..10, so 0 becomes 1 and 15 becomes 10. IsValidMixerSelection only checks that
    /// range, so every value that reaches it is stored. The command handler has no case for this
    /// name, so a change here does not go out as a command.
    /// </summary>
    [DisplayName("MixerSelection")]
    [UtahCmdLang(UtahCmdLangControl.Hidden)]
    public byte MixerSelection
    {
        get
        {
            return _HuddleMicrophone.MixerSelection;
        }
        set
        {
            if(value != _HuddleMicrophone.MixerSelection)
            {
                byte localMixerSelection = value;
                if(localMixerSelection > MixerSelection_Max) localMixerSelection = MixerSelection_Max;
                if(localMixerSelection < MixerSelection_Min) localMixerSelection = MixerSelection_Min;
                if(IsValidMixerSelection(localMixerSelection)) _HuddleMicrophone.MixerSelection = localMixerSelection;
            }
            if(_SendNotification) OnPropertyChanged("MixerSelection");
        }
    }

    /// <summary>
    /// Clamped to 1..20. SetPayloadData and FromXml skip this value when isCopy is set, so a copied
    /// channel keeps its own reference channel. Like MixerSelection, it has no case in the command
    /// handler.
    /// </summary>
    [DisplayName("ReferenceSelectionChannel")]
    [UtahCmdLang(UtahCmdLangControl.Hidden)]
    public byte ReferenceSelectionChannel
    {
        get
        {
            return _HuddleMicrophone.ReferenceSelectionChannel;
        }
        set
        {
            if(value != _HuddleMicrophone.ReferenceSelectionChannel)
            {
                byte localReferenceSelectionChannel = value;
                if(localReferenceSelectionChannel > ReferenceSelectionChannel_Max) localReferenceSelectionChannel = ReferenceSelectionChannel_Max;
                if(localReferenceSelectionChannel < ReferenceSelectionChannel_Min) localReferenceSelectionChannel = ReferenceSelectionChannel_Min;
                if(IsValidReferenceSelectionChannel(localReferenceSelectionChannel)) _HuddleMicrophone.ReferenceSelectionChannel = localReferenceSelectionChannel;
            }
            if(_SendNotification) OnPropertyChanged("ReferenceSelectionChannel");
        }
    }

    /// <summary>
    /// The range covers the whole byte, 0..255, so the clamps never change the value and every
    /// assignment is stored. It is skipped on copy in the same way as ReferenceSelectionChannel.
    /// </summary>
    [DisplayName("ReferenceSelectionObject")]
    [UtahCmdLang(UtahCmdLangControl.Hidden)]
    public byte ReferenceSelectionObject
    {
        get
        {
            return _HuddleMicrophone.ReferenceSelectionObject;
        }
        set
        {
            if(value != _HuddleMicrophone.ReferenceSelectionObject)
            {
                byte localReferenceSelectionObject = value;
                if(localReferenceSelectionObject > ReferenceSelectionObject_Max) localReferenceSelectionObject = ReferenceSelectionObject_Max;
                if(localReferenceSelectionObject < ReferenceSelectionObject_Min) localReferenceSelectionObject = ReferenceSelectionObject_Min;
                if(IsValidReferenceSelectionObject(localReferenceSelectionObject)) _HuddleMicrophone.ReferenceSelectionObject = localReferenceSelectionObject;
            }
            if(_SendNotification) OnPropertyChanged("ReferenceSelectionObject");
        }
    }

    /// <summary>
    /// Clamped to 0..3, so 7 is stored as 3. The handler sends a change as an 8-bit value under
    /// property ID 17.
    /// </summary>
    [DisplayName("Non-LinearProcessing"), DisplayType(typeof(ENonLinearProcessing))] 
    public byte NonLinearProcessing
    {
        get
        {
            return _HuddleMicrophone.NonLinearProcessing;
        }
        set
        {
            if(value != _HuddleMicrophone.NonLinearProcessing)
            {
                byte localNonLinearProcessing = value;
                if(localNonLinearProcessing > NonLinearProcessing_Max) localNonLinearProcessing = NonLinearProcessing_Max;
                if(localNonLinearProcessing < NonLinearProcessing_Min) localNonLinearProcessing = NonLinearProcessing_Min;
                if(IsValidNonLinearProcessing(localNonLinearProcessing)) _HuddleMicrophone.NonLinearProcessing = localNonLinearProcessing;
            }
            if(_SendNotification) OnPropertyChanged("NonLinearProcessing");
        }
    }

    /// <summary>The object's index among its siblings, which is its ID.</summary>
    public uint ObjectIndex { get { return ID; } set { ID = value; } }
    /// <summary>
    /// Every uint is in range, so neither the clamps nor IsValidID ever refuse a value.
    /// SetLocationNodes puts the ID into the CIDNode it appends, and SetRoomLocationNodes uses it
    /// to build the room address, so the ID has to be set before either call. It is skipped on copy
    /// and never sent as a command.
    /// </summary>
    public uint ID
    {
        get
        {
            return _HuddleMicrophone.ID;
        }
        set
        {
            if(value != _HuddleMicrophone.ID)
            {
                uint localID = value;
                if(localID > ID_Max) localID = ID_Max;
                if(localID < ID_Min) localID = ID_Min;
                if(IsValidID(localID)) _HuddleMicrophone.ID = localID;
            }
            if(_SendNotification) OnPropertyChanged("ID");
        }
    }

    /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
    public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

    /// <summary>
    /// Strings are not clamped: null or anything longer than 64 characters is refused and the old
    /// name stays, while an empty string is accepted. The Name wrapper calls this setter and then
    /// raises "Name", so one assignment to Name raises two notifications. ToString shows this name
    /// in front of the location path.
    /// </summary>
    public string ChannelName
    {
        get
        {
            return _HuddleMicrophone.ChannelName;
        }
        set
        {
            if(value != _HuddleMicrophone.ChannelName)
            {
                string localChannelName = value;
                if(IsValidChannelName(localChannelName)) _HuddleMicrophone.ChannelName = localChannelName;
            }
            if(_SendNotification) OnPropertyChanged("ChannelName");
        }
    }

    /// <summary>
    /// Follows the same rules as ChannelName: null or more than 64 characters is refused, an empty
    /// string is accepted, and SetPayloadData and FromXml skip it on copy.
    /// </summary>
    public string ChannelSecondaryName
    {
        get
        {
            return _HuddleMicrophone.ChannelSecondaryName;
        }
        set
        {
            if(value != _HuddleMicrophone.ChannelSecondaryName)
            {
                string localChannelSecondaryName = value;
                if(IsValidChannelSecondaryName(localChannelSecondaryName)) _HuddleMicrophone.ChannelSecondaryName = localChannelSecondaryName;
            }
            if(_SendNotification) OnPropertyChanged("ChannelSecondaryName");
        }
    }

    /// <summary>
    /// Clamped to 0..2 and stored as given. This setter has no toggle branch, unlike
    /// EchoCancelEnable, PushToTalkEnable and PowerAmpAdaptiveModeEnable, so a 2 is stored as 2. A
    /// change is sent as an 8-bit command under property ID 197.
    /// </summary>
    [DisplayName("Mute"), DisplayType(typeof(EOnOff))]
    [UtahCmdLang(UtahCmdLangControl.Toggleable)]
    public byte Mute
    {
        get
        {
            return _HuddleMicrophone.Mute;
        }
        set
        {
            if(value != _HuddleMicrophone.Mute)
            {
                byte localMute = value;
                if(localMute > Mute_Max) localMute = Mute_Max;
                if(localMute < Mute_Min) localMute = Mute_Min;
                if(IsValidMute(localMute)) _HuddleMicrophone.Mute = localMute;
            }
            if(_SendNotification) OnPropertyChanged("Mute");
        }
    }

    /// <summary>
    /// Uses the same -65..20 range and 0.5 grid as Gain. The setter does not compare it with Gain
    /// or GainMax, so a GainMin above GainMax is accepted.
    /// </summary>
    [DisplayName("GainMin")]
    public decimal GainMin
    {
        get
        {
            return _HuddleMicrophone.GainMin;
        }
        set
        {
            if(value != _HuddleMicrophone.GainMin)
            {
                decimal localGainMin = value;
                if(localGainMin > GainMin_Max) localGainMin = GainMin_Max;
                if(localGainMin < GainMin_Min) localGainMin = GainMin_Min;
                if(IsValidGainMin(localGainMin)) _HuddleMicrophone.GainMin = localGainMin;
            }
            if(_SendNotification) OnPropertyChanged("GainMin");
        }
    }

    /// <summary>
    /// Uses the same range, grid and clamping as GainMin. SetDefaultValues sets it to 20, the top
    /// of the range.
    /// </summary>
    [DisplayName("GainMax")]
    public decimal GainMax
    {
        get
        {
            return _HuddleMicrophone.GainMax;
        }
        set
        {
            if(value != _HuddleMicrophone.GainMax)
            {
                decimal localGainMax = value;
                if(localGainMax > GainMax_Max) localGainMax = GainMax_Max;
                if(localGainMax < GainMax_Min) localGainMax = GainMax_Min;
                if(IsValidGainMax(localGainMax)) _HuddleMicrophone.GainMax = localGainMax;
            }
            if(_SendNotification) OnPropertyChanged("GainMax");
        }
    }

    /// <summary>
    /// Clamped to 0..56 in steps of 1, so 60 is stored as 56. A change is sent as an 8-bit command
    /// under property ID 231.
    /// </summary>
    [DisplayName("CoarseGain"), DisplayType(typeof(EGRCoarseGainValues))] 
    public byte CoarseGain
    {
        get
        {
            return _HuddleMicrophone.CoarseGain;
        }
        set
        {
            if(value != _HuddleMicrophone.CoarseGain)
            {
                byte localCoarseGain = value;
                if(localCoarseGain > CoarseGain_Max) localCoarseGain = CoarseGain_Max;
                if(localCoarseGain < CoarseGain_Min) localCoarseGain = CoarseGain_Min;
                if(IsValidCoarseGain(localCoarseGain)) _HuddleMicrophone.CoarseGain = localCoarseGain;
            }
            if(_SendNotification) OnPropertyChanged("CoarseGain");
        }
    }

    /// <summary>
    /// Clamped to at most 4,000,000,000, so a larger uint such as 4,100,000,000 is stored as
    /// 4,000,000,000. It is skipped on copy and never sent as a command.
    /// </summary>
    public uint ModelID
    {
        get
        {
            return _HuddleMicrophone.ModelID;
        }
        set
        {
            if(value != _HuddleMicrophone.ModelID)
            {
                uint localModelID = value;
                if(localModelID > ModelID_Max) localModelID = ModelID_Max;
                if(localModelID < ModelID_Min) localModelID = ModelID_Min;
                if(IsValidModelID(localModelID)) _HuddleMicrophone.ModelID = localModelID;
            }
            if(_SendNotification) OnPropertyChanged("ModelID");
        }
    }

    /// <summary>
    /// IsValidLineInput accepts both true and false, so every change is stored. The command handler
    /// has no case for this property.
    /// </summary>
    public bool LineInput
    {
        get
        {
            return _HuddleMicrophone.LineInput;
        }
        set
        {
            if(value != _HuddleMicrophone.LineInput)
            {
                bool localLineInput = value;
                if(IsValidLineInput(localLineInput)) _HuddleMicrophone.LineInput = localLineInput;
            }
            if(_SendNotification) OnPropertyChanged("LineInput");
        }
    }
    
    /// <summary>
    /// Clamped to -12..12 as a short, so 20 is stored as 12. It is the only property the handler
    /// sends as Int_16.
    /// </summary>
    public short RefGain
    {
        get
        {
            return _HuddleMicrophone.RefGain;
        }
        set
        {
            if(value != _HuddleMicrophone.RefGain)
            {
                short localRefGain = value;
                if(localRefGain > RefGain_Max) localRefGain = RefGain_Max;
                if(localRefGain < RefGain_Min) localRefGain = RefGain_Min;
                if(IsValidRefGain(localRefGain)) _HuddleMicrophone.RefGain = localRefGain;
            }
            if(_SendNotification) OnPropertyChanged("RefGain");
        }
    }
    
    /// <summary>
    /// Accepts 0, 1 or 2, and 2 means toggle: a stored 0 becomes 1 and a stored 1 becomes 0. There
    /// is no clamping, so 3 or more fails IsValidEchoCancelEnable and is ignored. This setter only
    /// ever stores 0, 1 or the toggle of them, so the stored value stays at 0 or 1. The
    /// notification fires even when nothing changed.
    /// </summary>
    public byte EchoCancelEnable
    {
        get
        {
            return _HuddleMicrophone.EchoCancelEnable;
        }
        set
        {
            if (value != _HuddleMicrophone.EchoCancelEnable && IsValidEchoCancelEnable(value))
            {
                // A 2 is a toggle request, not a value. It is never stored; it only flips the
                // current value.
                if (value == 2)
                {
                    // check current value and set opposite
                    if (_HuddleMicrophone.EchoCancelEnable == 0)
                        _HuddleMicrophone.EchoCancelEnable += 1;
                    else
                        _HuddleMicrophone.EchoCancelEnable -= 1;
                }
                else
                {
                    _HuddleMicrophone.EchoCancelEnable = value;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("EchoCancelEnable");
            }
        }
    }
    
    /// <summary>
    /// Follows the same 0/1/2-toggle rules as EchoCancelEnable. PAAdaptiveModeEnable forwards here,
    /// so both names change the same field and both go through the toggle.
    /// </summary>
    public byte PowerAmpAdaptiveModeEnable
    {
        get
        {
            return _HuddleMicrophone.PowerAmpAdaptiveModeEnable;
        }
        set
        {
            if (value != _HuddleMicrophone.PowerAmpAdaptiveModeEnable && IsValidPowerAmpAdaptiveModeEnable(value))
            {
                if (value == 2)
                {
                    // check current value and set opposite
                    if (_HuddleMicrophone.PowerAmpAdaptiveModeEnable == 0)
                        _HuddleMicrophone.PowerAmpAdaptiveModeEnable += 1;
                    else
                        _HuddleMicrophone.PowerAmpAdaptiveModeEnable -= 1;
                }
                else
                {
                    _HuddleMicrophone.PowerAmpAdaptiveModeEnable = value;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("PowerAmpAdaptiveModeEnable");
            }
        }
    }
    
    /// <summary>
    /// Follows the same 0/1/2-toggle rules as EchoCancelEnable. The handler sends the result as an
    /// 8-bit command under property ID 66269.
    /// </summary>
    public byte PushToTalkEnable
    {
        get
        {
            return _HuddleMicrophone.PushToTalkEnable;
        }
        set
        {
            if (value != _HuddleMicrophone.PushToTalkEnable && IsValidPushToTalkEnable(value))
            {
                if (value == 2)
                {
                    // check current value and set opposite
                    if (_HuddleMicrophone.PushToTalkEnable == 0)
                        _HuddleMicrophone.PushToTalkEnable += 1;
                    else
                        _HuddleMicrophone.PushToTalkEnable -= 1;
                }
                else
                {
                    _HuddleMicrophone.PushToTalkEnable = value;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("PushToTalkEnable");
            }
        }
    }
    
    /// <summary>
    /// Clamped to -120..0 and then checked on a 0.5 grid, so -130 is stored as -120 and -90.25 is
    /// refused. SetDefaultValues sets it to -90.
    /// </summary>
    public decimal PushToTalkThreshold
    {
        get
        {
            return _HuddleMicrophone.PushToTalkThreshold;
        }
        set
        {
            if(value != _HuddleMicrophone.PushToTalkThreshold)
            {
                decimal localPushToTalkThreshold = value;
                if(localPushToTalkThreshold > PushToTalkThreshold_Max) localPushToTalkThreshold = PushToTalkThreshold_Max;
                if(localPushToTalkThreshold < PushToTalkThreshold_Min) localPushToTalkThreshold = PushToTalkThreshold_Min;
                if(IsValidPushToTalkThreshold(localPushToTalkThreshold)) _HuddleMicrophone.PushToTalkThreshold = localPushToTalkThreshold;
            }
            if(_SendNotification) OnPropertyChanged("PushToTalkThreshold");
        }
    }

    /// <summary>
    /// Clamped to 0..2 and stored as given, with no toggle branch, as with Mute.
    /// </summary>
    public byte PhantomPowerEnable
    {
        get
        {
            return _HuddleMicrophone.PhantomPowerEnable;
        }
        set
        {
            if(value != _HuddleMicrophone.PhantomPowerEnable)
            {
                byte localPhantomPowerEnable = value;
                if(localPhantomPowerEnable > PhantomPowerEnable_Max) localPhantomPowerEnable = PhantomPowerEnable_Max;
                if(localPhantomPowerEnable < PhantomPowerEnable_Min) localPhantomPowerEnable = PhantomPowerEnable_Min;
                if(IsValidPhantomPowerEnable(localPhantomPowerEnable)) _HuddleMicrophone.PhantomPowerEnable = localPhantomPowerEnable;
            }
            if(_SendNotification) OnPropertyChanged("PhantomPowerEnable");
        }
    }

    /// <summary>
    /// Clamped to 0..2. The handler sends it first in the batch it builds for the
    /// "HuddleMicrophone" notification.
    /// </summary>
    public byte AgcAlcMode
    {
        get
        {
            return _HuddleMicrophone.AgcAlcMode;
        }
        set
        {
            if(value != _HuddleMicrophone.AgcAlcMode)
            {
                byte localAgcAlcMode = value;
                if(localAgcAlcMode > AgcAlcMode_Max) localAgcAlcMode = AgcAlcMode_Max;
                if(localAgcAlcMode < AgcAlcMode_Min) localAgcAlcMode = AgcAlcMode_Min;
                if(IsValidAgcAlcMode(localAgcAlcMode)) _HuddleMicrophone.AgcAlcMode = localAgcAlcMode;
            }
            if(_SendNotification) OnPropertyChanged("AgcAlcMode");
        }
    }
    /// <summary>
    /// The child blocks are created here so that the constructor's SetDefaultValues can reset them.
    /// Their setters store the reference they are given, null included, with no check or
    /// notification.
    /// </summary>
    private CAutomaticGainControl _AGC = new CAutomaticGainControl();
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
    /// The four filter slots. The payload, XML, equality and ClearExtraNodes code address slots 0
    /// to 3 directly by index.
    /// </summary>
    private CFilter[] _Filter = new CFilter[4];
    public CFilter[] Filter
    {
        get
        {
            return _Filter;
        }
        // The setter keeps the array length fixed. It allocates a new array the size of the
        // current one and copies the given array into it, so the caller's array is never held. A
        // longer array makes CopyTo throw, and a shorter one leaves the trailing slots null.
        set
        {
            _Filter = new CFilter[_Filter.Length];
            value.CopyTo(_Filter, 0);
        }
    }
    /// <summary>
    /// Returns the filter in slot 0..3, or null for an index of 4 or more, without throwing.
    /// </summary>
    public CFilter GetFilter(uint index)
    {
        CFilter retValue = null;
        if ((index >= 0 && index < 4))
        {
            retValue = _Filter[index];
        }
        return retValue;
    }
    
    /// <summary>
    /// Stores the given filter, null included, in slot 0..3 and returns true. A higher index leaves
    /// the array untouched and returns false.
    /// </summary>
    public bool SetFilter(uint index, CFilter filter)
    {
        bool retValue = false;
        if ((index >= 0 && index < 4))
        {
            _Filter[index] = filter;
            retValue = true;
        }
        return retValue;
    }
    
    private CSignalGenerator _SignalGenerator = new CSignalGenerator();
    public CSignalGenerator SignalGenerator
    {
        get
        {
            return _SignalGenerator;
        }
        set
        {
            _SignalGenerator = value;
        }
    }
    private CGate _Gate = new CGate();
    public CGate Gate
    {
        get
        {
            return _Gate;
        }
        set
        {
            _Gate = value;
        }
    }
    private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
    public CNoiseCancellation NoiseCancellation
    {
        get
        {
            return _NoiseCancellation;
        }
        set
        {
            _NoiseCancellation = value;
        }
    }
    /// <summary>
    /// _LocationID is the channel's own path, which SetLocationNodes builds. _RoomLocationID is an
    /// optional second address that GetLocalObject and SetLocalObject also accept as naming this
    /// channel.
    /// </summary>
    private CLocationID _LocationID = new CLocationID();
    private CLocationID _RoomLocationID = new CLocationID();
    /// <summary>
    /// The channel's address in the configuration it is placed in (below the configuration's
    /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
    /// </summary>
    public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
    /// <summary>
    /// SetValues copies this address, and ToXml and FromXml write and read it. It is not part of
    /// the payload or of Equals.
    /// </summary>
    private CLocationID _ReferenceLocationID = new CLocationID();

    /// <summary>The room address of the output the channel's echo canceller takes as its reference.</summary>
    public CLocationID ReferenceLocationID
    {
        get { return _ReferenceLocationID; }
        // A null value is replaced with a fresh CLocationID, so readers never get null. The change
        // is announced through OnPropertyChanged, which still respects _SendNotification.
        set
        {
            _ReferenceLocationID = value ?? new CLocationID();
            OnPropertyChanged("ReferenceLocationID");
        }
    }

    /// <summary>The power-amp adaptive mode under the name callers use.</summary>
    public byte PAAdaptiveModeEnable { get { return PowerAmpAdaptiveModeEnable; } set { PowerAmpAdaptiveModeEnable = value; } }

    /// <summary>
    /// StackLocationID and LocationID are one object. Setting either replaces it with no null check
    /// and without rebuilding the children's paths; only SetLocationNodes rebuilds them.
    /// </summary>
    public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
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
    /// <summary>
    /// The compressor and delay are serialized, copied, compared and routed to like the other
    /// children.
    /// </summary>
    private CCompressor _Compressor = new CCompressor();
    public CCompressor Compressor
    {
        get
        {
            return _Compressor;
        }
        set
        {
            _Compressor = value;
        }
    }
    private CDelay _Delay = new CDelay();
    public CDelay Delay
    {
        get
        {
            return _Delay;
        }
        set
        {
            _Delay = value;
        }
    }
        #region Properties Min Max Default Range Values
        /// <summary>
        /// Ranges are written in thousandths and divided by 1000, so Gain spans -65 to 20 in steps
        /// of 0.5 and defaults to 0. The IsValid checks multiply back by 1000 so they can compare
        /// whole numbers.
        /// </summary>
        public static decimal Gain_Max { get { return (decimal)20000/1000;}}
        public static decimal Gain_Min { get { return (decimal)-65000/1000;}}
        public static decimal Gain_Default { get { return (decimal)0/1000;}}
        public static decimal Gain_Increment { get { return (decimal)500/1000;}}
        public static byte Gain_Precision { get { return 2;} }
        public static bool Gain_ReadOnly { get { return false;} }
        public static uint Gain_ArrayCount { get { return 0;} }
        public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object.";} }
        /// <summary>
        /// Each _PropertyID is the numeric key that GetValue, SetValue and the command handler use
        /// for its property; Gain is 2.
        /// </summary>
        public static uint Gain_PropertyID { get { return 2;} }
        
        public static byte MixerSelection_Max { get { return 10;}}
        public static byte MixerSelection_Min { get { return 1;}}
        public static byte MixerSelection_Default { get { return 1;}}
        public static byte MixerSelection_Increment { get { return 1;}}
        public static byte MixerSelection_Precision { get { return 1;} }
        public static bool MixerSelection_ReadOnly { get { return false;} }
        public static uint MixerSelection_ArrayCount { get { return 0;} }
        /// <summary>
        /// The description names gating objects, but IsValidMixerSelection only enforces the fixed
        /// range 1..10.
        /// </summary>
        public static string MixerSelection_Description { get { return "The range of this property is the number of gating objects in the device.";} }
        public static uint MixerSelection_PropertyID { get { return 13;} }
        
        public static byte ReferenceSelectionChannel_Max { get { return 20;}}
        public static byte ReferenceSelectionChannel_Min { get { return 1;}}
        public static byte ReferenceSelectionChannel_Default { get { return 1;}}
        public static byte ReferenceSelectionChannel_Increment { get { return 1;}}
        public static byte ReferenceSelectionChannel_Precision { get { return 1;} }
        public static bool ReferenceSelectionChannel_ReadOnly { get { return false;} }
        public static uint ReferenceSelectionChannel_ArrayCount { get { return 0;} }
        public static string ReferenceSelectionChannel_Description { get { return "ReferenceSelectionChannel will select the output channel used for echo cancellation.";} }
        public static uint ReferenceSelectionChannel_PropertyID { get { return 15;} }
        
        public static byte ReferenceSelectionObject_Max { get { return 255;}}
        public static byte ReferenceSelectionObject_Min { get { return 0;}}
        public static byte ReferenceSelectionObject_Default { get { return 0;}}
        public static byte ReferenceSelectionObject_Increment { get { return 1;}}
        public static byte ReferenceSelectionObject_Precision { get { return 1;} }
        public static bool ReferenceSelectionObject_ReadOnly { get { return false;} }
        public static uint ReferenceSelectionObject_ArrayCount { get { return 0;} }
        public static string ReferenceSelectionObject_Description { get { return "ReferenceSelectionObject will select the output object used for echo cancellation.";} }
        public static uint ReferenceSelectionObject_PropertyID { get { return 16;} }
        
        public static byte NonLinearProcessing_Max { get { return 3;}}
        public static byte NonLinearProcessing_Min { get { return 0;}}
        public static byte NonLinearProcessing_Default { get { return 1;}}
        public static byte NonLinearProcessing_Increment { get { return 1;}}
        public static byte NonLinearProcessing_Precision { get { return 1;} }
        public static bool NonLinearProcessing_ReadOnly { get { return false;} }
        public static uint NonLinearProcessing_ArrayCount { get { return 0;} }
        public static string NonLinearProcessing_Description { get { return "NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.";} }
        /// <summary>
        /// The names without an underscore before PropertyID return the same number as the
        /// underscored form. Both are kept for callers that use either spelling.
        /// </summary>
        public static uint NonLinearProcessingPropertyID { get { return NonLinearProcessing_PropertyID; } }
        public static uint NonLinearProcessing_PropertyID { get { return 17;} }
        
        /// <summary>
        /// 4294967295 is uint.MaxValue, so ID accepts its whole type range.
        /// </summary>
        public static uint ID_Max { get { return 4294967295;}}
        public static uint ID_Min { get { return 0;}}
        public static uint ID_Default { get { return 0;}}
        public static uint ID_Increment { get { return 1;}}
        public static byte ID_Precision { get { return 1;} }
        public static bool ID_ReadOnly { get { return false;} }
        public static uint ID_ArrayCount { get { return 0;} }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object.";} }
        public static uint ID_PropertyID { get { return 154;} }
        
        /// <summary>
        /// For string properties, Max and Min are length limits in characters, matching the
        /// 64-character check in IsValidChannelName.
        /// </summary>
        public static uint ChannelName_Max { get { return 64;} }
         
        public static uint ChannelName_Min { get { return 0;} }
         
        public static string ChannelName_Default { get { return "0";} }
         
        public static uint ChannelName_Increment { get { return 0;} }
         
        public static byte ChannelName_Precision { get { return 1;} } 
        public static bool ChannelName_ReadOnly { get { return false;} }
        public static uint ChannelName_ArrayCount { get { return 0;} }
        public static string ChannelName_Description { get { return "Channel name property with max len 64";} }
        public static uint ChannelName_PropertyID { get { return 195;} }
        
        public static uint ChannelSecondaryName_Max { get { return 64;} }
         
        public static uint ChannelSecondaryName_Min { get { return 0;} }
         
        public static string ChannelSecondaryName_Default { get { return "0";} }
         
        public static uint ChannelSecondaryName_Increment { get { return 0;} }
         
        public static byte ChannelSecondaryName_Precision { get { return 1;} } 
        public static bool ChannelSecondaryName_ReadOnly { get { return false;} }
        public static uint ChannelSecondaryName_ArrayCount { get { return 0;} }
        public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel";} }
        public static uint ChannelSecondaryName_PropertyID { get { return 196;} }
        
        public static byte Mute_Max { get { return 2;}}
        public static byte Mute_Min { get { return 0;}}
        public static byte Mute_Default { get { return 0;}}
        public static byte Mute_Increment { get { return 1;}}
        public static byte Mute_Precision { get { return 1;} }
        public static bool Mute_ReadOnly { get { return false;} }
        public static uint Mute_ArrayCount { get { return 0;} }
        public static string Mute_Description { get { return "0 = off and 1 = on";} }
        public static uint Mute_PropertyID { get { return 197;} }
        
        public static decimal GainMin_Max { get { return (decimal)20000/1000;}}
        public static decimal GainMin_Min { get { return (decimal)-65000/1000;}}
        public static decimal GainMin_Default { get { return (decimal)-65000/1000;}}
        public static decimal GainMin_Increment { get { return (decimal)500/1000;}}
        public static byte GainMin_Precision { get { return 2;} }
        public static bool GainMin_ReadOnly { get { return false;} }
        public static uint GainMin_ArrayCount { get { return 0;} }
        public static string GainMin_Description { get { return "User specified minimum gain";} }
        public static uint GainMin_PropertyID { get { return 198;} }
        
        public static decimal GainMax_Max { get { return (decimal)20000/1000;}}
        public static decimal GainMax_Min { get { return (decimal)-65000/1000;}}
        public static decimal GainMax_Default { get { return (decimal)20;}}
        public static decimal GainMax_Increment { get { return (decimal)500/1000;}}
        public static byte GainMax_Precision { get { return 2;} }
        public static bool GainMax_ReadOnly { get { return false;} }
        public static uint GainMax_ArrayCount { get { return 0;} }
        public static string GainMax_Description { get { return "User specified max gain";} }
        public static uint GainMax_PropertyID { get { return 199;} }
        
        public static byte CoarseGain_Max { get { return 56;}}
        public static byte CoarseGain_Min { get { return 0;}}
        public static byte CoarseGain_Default { get { return 0;}}
        public static byte CoarseGain_Increment { get { return 1;}}
        public static byte CoarseGain_Precision { get { return 1;} }
        public static bool CoarseGain_ReadOnly { get { return false;} }
        public static uint CoarseGain_ArrayCount { get { return 0;} }
        public static string CoarseGain_Description { get { return "CoarseGain will set the gain to increments of 7";} }
        public static uint CoarseGainPropertyID { get { return CoarseGain_PropertyID; } }
        public static uint CoarseGain_PropertyID { get { return 231;} }
        
        public static uint ModelID_Max { get { return 4000000000;}}
        public static uint ModelID_Min { get { return 0;}}
        public static uint ModelID_Default { get { return 0;}}
        public static uint ModelID_Increment { get { return 1;}}
        public static byte ModelID_Precision { get { return 1;} }
        public static bool ModelID_ReadOnly { get { return false;} }
        public static uint ModelID_ArrayCount { get { return 0;} }
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)";} }
        public static uint ModelID_PropertyID { get { return 232;} }
        
        /// <summary>
        /// Bool properties keep the same set of members, with true and false standing in as the
        /// bounds.
        /// </summary>
        public static bool LineInput_Max { get { return true;}}
        public static bool LineInput_Min { get { return false;}}
        public static bool LineInput_Default { get { return false;}}
        public static bool LineInput_Increment { get { return true;}}
        public static byte LineInput_Precision { get { return 1;} }
        public static bool LineInput_ReadOnly { get { return false;} }
        public static uint LineInput_ArrayCount { get { return 0;} }
        public static string LineInput_Description { get { return "LineInput will flag the channel to be a line input or a microphone.";} }
        public static uint LineInputPropertyID { get { return LineInput_PropertyID; } }
        public static uint LineInput_PropertyID { get { return 282;} }
        
        public static short RefGain_Max { get { return 12;}}
        public static short RefGain_Min { get { return -12;}}
        public static short RefGain_Default { get { return 0;}}
        public static short RefGain_Increment { get { return 1;}}
        public static byte RefGain_Precision { get { return 1;} }
        public static bool RefGain_ReadOnly { get { return false;} }
        public static uint RefGain_ArrayCount { get { return 0;} }
        public static string RefGain_Description { get { return "RefGain will adjust the gain level of a reference signal.";} }
        public static uint RefGainPropertyID { get { return RefGain_PropertyID; } }
        public static uint RefGain_PropertyID { get { return 324;} }
        
        /// <summary>
        /// The Max of 2 for the enable flags is the toggle request handled in their setters, not a
        /// third stored state. EchoCancelEnable defaults to 1; the other enable flags default to 0.
        /// </summary>
        public static byte EchoCancelEnable_Max { get { return 2;}}
        public static byte EchoCancelEnable_Min { get { return 0;}}
        public static byte EchoCancelEnable_Default { get { return 1;}}
        public static byte EchoCancelEnable_Increment { get { return 1;}}
        public static byte EchoCancelEnable_Precision { get { return 1;} }
        public static bool EchoCancelEnable_ReadOnly { get { return false;} }
        public static uint EchoCancelEnable_ArrayCount { get { return 0;} }
        public static string EchoCancelEnable_Description { get { return "EchoCancelEnable will enable auto echo cancellation.";} }
        public static uint EchoCancelEnablePropertyID { get { return EchoCancelEnable_PropertyID; } }
        /// <summary>
        /// IDs 66267 to 66272 key EchoCancelEnable, PowerAmpAdaptiveModeEnable, PushToTalkEnable,
        /// PushToTalkThreshold, PhantomPowerEnable and AgcAlcMode in GetValue, SetValue and the
        /// handler.
        /// </summary>
        public static uint EchoCancelEnable_PropertyID { get { return 66267;} }
        
        public static byte PowerAmpAdaptiveModeEnable_Max { get { return 2;}}
        public static byte PowerAmpAdaptiveModeEnable_Min { get { return 0;}}
        public static byte PowerAmpAdaptiveModeEnable_Default { get { return 0;}}
        public static byte PowerAmpAdaptiveModeEnable_Increment { get { return 1;}}
        public static byte PowerAmpAdaptiveModeEnable_Precision { get { return 1;} }
        public static bool PowerAmpAdaptiveModeEnable_ReadOnly { get { return false;} }
        public static uint PowerAmpAdaptiveModeEnable_ArrayCount { get { return 0;} }
        public static string PowerAmpAdaptiveModeEnable_Description { get { return "PowerAmpAdaptiveModeEnable will enable the adaptive ambient level adjustment on a power amp device.";} }
        public static uint PowerAmpAdaptiveModeEnable_PropertyID { get { return 66268;} }
        
        public static byte PushToTalkEnable_Max { get { return 2;}}
        public static byte PushToTalkEnable_Min { get { return 0;}}
        public static byte PushToTalkEnable_Default { get { return 0;}}
        public static byte PushToTalkEnable_Increment { get { return 1;}}
        public static byte PushToTalkEnable_Precision { get { return 1;} }
        public static bool PushToTalkEnable_ReadOnly { get { return false;} }
        public static uint PushToTalkEnable_ArrayCount { get { return 0;} }
        public static string PushToTalkEnable_Description { get { return "PushToTalkEnable will enable push to talk functionality of a microphone.";} }
        public static uint PushToTalkEnablePropertyID { get { return PushToTalkEnable_PropertyID; } }
        public static uint PushToTalkEnable_PropertyID { get { return 66269;} }
        
        /// <summary>
        /// In thousandths: the threshold runs from -120 to 0 in steps of 0.5, with a default of
        /// -90.
        /// </summary>
        public static decimal PushToTalkThreshold_Max { get { return (decimal)0/1000;}}
        public static decimal PushToTalkThreshold_Min { get { return (decimal)-120000/1000;}}
        public static decimal PushToTalkThreshold_Default { get { return (decimal)-90000/1000;}}
        public static decimal PushToTalkThreshold_Increment { get { return (decimal)500/1000;}}
        public static byte PushToTalkThreshold_Precision { get { return 1;} }
        public static bool PushToTalkThreshold_ReadOnly { get { return false;} }
        public static uint PushToTalkThreshold_ArrayCount { get { return 0;} }
        public static string PushToTalkThreshold_Description { get { return "PushToTalkThreshold will set the level at which the object will start processing the audio.";} }
        public static uint PushToTalkThresholdPropertyID { get { return PushToTalkThreshold_PropertyID; } }
        public static uint PushToTalkThreshold_PropertyID { get { return 66270;} }
        
        public static byte PhantomPowerEnable_Max { get { return 2;}}
        public static byte PhantomPowerEnable_Min { get { return 0;}}
        public static byte PhantomPowerEnable_Default { get { return 0;}}
        public static byte PhantomPowerEnable_Increment { get { return 1;}}
        public static byte PhantomPowerEnable_Precision { get { return 1;} }
        public static bool PhantomPowerEnable_ReadOnly { get { return false;} }
        public static uint PhantomPowerEnable_ArrayCount { get { return 0;} }
        public static string PhantomPowerEnable_Description { get { return "PhantomPowerEnable will turn on or off power for the microphone";} }
        public static uint PhantomPowerEnablePropertyID { get { return PhantomPowerEnable_PropertyID; } }
        public static uint PhantomPowerEnable_PropertyID { get { return 66271;} }
        
        public static byte AgcAlcMode_Max { get { return 2;}}
        public static byte AgcAlcMode_Min { get { return 0;}}
        public static byte AgcAlcMode_Default { get { return 0;}}
        public static byte AgcAlcMode_Increment { get { return 1;}}
        public static byte AgcAlcMode_Precision { get { return 0;} }
        public static bool AgcAlcMode_ReadOnly { get { return false;} }
        public static uint AgcAlcMode_ArrayCount { get { return 0;} }
        public static string AgcAlcMode_Description { get { return "Mode for AGC / ALC: 0=off, 1=AGC, 2=ALC";} }
        public static uint AgcAlcModePropertyID { get { return AgcAlcMode_PropertyID; } }
        public static uint AgcAlcMode_PropertyID { get { return 66272;} }

    #endregion

    /// <summary>
    /// Sets both names to empty strings, fills the four filter slots, then applies defaults through
    /// SetDefaultValues. It does not call ExtInitializer, so on an instance made only by this
    /// constructor, Filters, the meters and the command handler stay unset. EditMode,
    /// CanEditRuntime, AllowSendingCommands, GroupName, GroupID and CommandConsumer loop over
    /// Filters and need ExtInitializer to have run.
    /// </summary>
    public CHuddleMicrophone()
    {
        this._HuddleMicrophone.ChannelName = string.Empty;
        this._HuddleMicrophone.ChannelSecondaryName = string.Empty;
        this._Filter[0] = new CFilter();
        this._Filter[1] = new CFilter();
        this._Filter[2] = new CFilter();
        this._Filter[3] = new CFilter();
        this.SetDefaultValues();
    }
    
    /// <summary>
    /// Builds a default instance, copies every value and child from the source through SetValues,
    /// and then runs ExtInitializer. The command handler is attached last, so the copy's own
    /// assignments send no commands.
    /// </summary>
    public CHuddleMicrophone(CHuddleMicrophone huddlemicrophone)
        : this()
    {
        this.SetValues(huddlemicrophone);
        ExtInitializer();
    }
    
    /// <summary>
    /// Parses the payload with isCopy false, so ID, names, ModelID and LocationID are taken from it
    /// too. A payload of another type leaves the defaults in place, because SetPayloadData then
    /// returns false without throwing.
    /// </summary>
    public CHuddleMicrophone(C1Packet.SPayload payload)
        : this()
    {
        this.SetPayloadData(payload, false);
        ExtInitializer();
    }
    
    /// <summary>
    /// Reads one framed payload starting at offset 0 of the array. ByteArrayToPayload advances
    /// index past that payload, and any bytes after it are ignored.
    /// </summary>
    public CHuddleMicrophone(byte[] data)
        : this()
    {
        uint index = 0;
        C1Packet.SPayload tmpPayload = C1Packet.ByteArrayToPayload(data, ref index);
        this.SetPayloadData(tmpPayload, false);
        ExtInitializer();
    }
    
    ~CHuddleMicrophone()
    {
    }
    
    /// <summary>
    /// Holds every scalar setting. The property getters, Equals, IsValid, GetPayloadData and ToXml
    /// read this struct directly.
    /// </summary>
    private SHuddleMicrophone _HuddleMicrophone;
    /// <summary>
    /// FromXml keeps the XML elements and attributes it does not recognise here, and ToXml writes
    /// them back, so a round trip preserves them. FromXml clears both lists before reading.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// While this is false, the property setters and OnPropertyChanged raise nothing.
    /// SetPayloadData and FromXml clear it for a silent load and set it again at the end;
    /// SetSendNotification sets it on the whole child tree.
    /// </summary>
    protected bool _SendNotification = true;
    
    /// <summary>
    /// One field per scalar property, in the same order as the payload. GetPayloadData writes each
    /// field by hand rather than copying this struct as a block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SHuddleMicrophone
    {
        public decimal Gain;
        
        public byte MixerSelection;
        
        public byte ReferenceSelectionChannel;
        
        public byte ReferenceSelectionObject;
        
        public byte NonLinearProcessing;
        
        public uint ID;
        
        public string ChannelName;
        
        public string ChannelSecondaryName;
        
        public byte Mute;
        
        public decimal GainMin;
        
        public decimal GainMax;
        
        public byte CoarseGain;
        
        public uint ModelID;
        
        public bool LineInput;
        
        public short RefGain;
        
        public byte EchoCancelEnable;

        public byte PowerAmpAdaptiveModeEnable;
        
        public byte PushToTalkEnable;
        
        public decimal PushToTalkThreshold;
        
        public byte PhantomPowerEnable;
        
        public byte AgcAlcMode;
    }
    
    /// <summary>
    /// Goes through the property setters, so each value is clamped and validated, and a
    /// notification is raised when _SendNotification is on. Each child is reset with its own
    /// SetDefaultValues and given a fixed ID: 1 for the single blocks and 0 to 3 for the filters.
    /// An empty filter slot is refilled first. RoomLocationID and ReferenceLocationID are left as
    /// they are, and LocationID is reset without any node.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        this.Gain = (decimal)0/1000;
        this.MixerSelection = 1;
        this.ReferenceSelectionChannel = 1;
        this.ReferenceSelectionObject = 0;
        this.NonLinearProcessing = 1;
        this.ID = 0;
        this.ChannelName = "";
        this.ChannelSecondaryName = "";
        this.Mute = 0;
        this.GainMin = (decimal)-65000/1000;
        this.GainMax = (decimal)20;
        this.CoarseGain = 0;
        this.ModelID = 0;
        this.LineInput = false;
        this.RefGain = 0;
        // Echo cancelling is the only enable flag that starts at 1.
        this.EchoCancelEnable = 1;
        this.PowerAmpAdaptiveModeEnable = 0;
        this.PushToTalkEnable = 0;
        this.PushToTalkThreshold = (decimal)-90000/1000;
        this.PhantomPowerEnable = 0;
        this.AgcAlcMode = 0;
        this.AGC.SetDefaultValues();
        this.AGC.ID = 1;
        if (this._Filter[0] == null)
        {
            this._Filter[0] = new CFilter();
        }
        this._Filter[0].SetDefaultValues();
        // Filter returns the same array as _Filter, so this sets the ID on the filter just reset.
        this.Filter[0].ID = 0;
        if (this._Filter[1] == null)
        {
            this._Filter[1] = new CFilter();
        }
        this._Filter[1].SetDefaultValues();
        this.Filter[1].ID = 1;
        if (this._Filter[2] == null)
        {
            this._Filter[2] = new CFilter();
        }
        this._Filter[2].SetDefaultValues();
        this.Filter[2].ID = 2;
        if (this._Filter[3] == null)
        {
            this._Filter[3] = new CFilter();
        }
        this._Filter[3].SetDefaultValues();
        this.Filter[3].ID = 3;
        this.SignalGenerator.SetDefaultValues();
        this.SignalGenerator.ID = 1;
        this.Gate.SetDefaultValues();
        this.Gate.ID = 1;
        this.NoiseCancellation.SetDefaultValues();
        this.NoiseCancellation.ID = 1;
        this.LocationID.SetDefaultValues();
        this.Compressor.SetDefaultValues();
        this.Compressor.ID = 1;
        this.Delay.SetDefaultValues();
        this.Delay.ID = 1;
    }
    
    /// <summary>
    /// Copies the source through this instance's setters, so each value is validated again and
    /// raises a notification. Each child is replaced with a new object built by its copy
    /// constructor from the source's child. Unlike SetPayloadData and FromXml, this method has no
    /// isCopy mode: ID, names, ModelID and all three addresses are copied as well.
    /// </summary>
    public void SetValues(CHuddleMicrophone huddlemicrophone)
    {
        this.Gain = huddlemicrophone.Gain;
        this.MixerSelection = huddlemicrophone.MixerSelection;
        this.ReferenceSelectionChannel = huddlemicrophone.ReferenceSelectionChannel;
        this.ReferenceSelectionObject = huddlemicrophone.ReferenceSelectionObject;
        this.NonLinearProcessing = huddlemicrophone.NonLinearProcessing;
        this.ID = huddlemicrophone.ID;
        this.ChannelName = huddlemicrophone.ChannelName;
        this.ChannelSecondaryName = huddlemicrophone.ChannelSecondaryName;
        this.Mute = huddlemicrophone.Mute;
        this.GainMin = huddlemicrophone.GainMin;
        this.GainMax = huddlemicrophone.GainMax;
        this.CoarseGain = huddlemicrophone.CoarseGain;
        this.ModelID = huddlemicrophone.ModelID;
        this.LineInput = huddlemicrophone.LineInput;
        this.RefGain = huddlemicrophone.RefGain;
        // The source's stored flags are 0 or 1, never the toggle value 2, so these three lines
        // copy the value plainly.
        this.EchoCancelEnable = huddlemicrophone.EchoCancelEnable;
        this.PowerAmpAdaptiveModeEnable = huddlemicrophone.PowerAmpAdaptiveModeEnable;
        this.PushToTalkEnable = huddlemicrophone.PushToTalkEnable;
        this.PushToTalkThreshold = huddlemicrophone.PushToTalkThreshold;
        this.PhantomPowerEnable = huddlemicrophone.PhantomPowerEnable;
        this.AgcAlcMode = huddlemicrophone.AgcAlcMode;
        this.AGC = new CAutomaticGainControl(huddlemicrophone.AGC);
        // Filter returns the live array, so these assignments replace slots inside this instance's
        // own array; the Filter setter is not called.
        this.Filter[0] = new CFilter(huddlemicrophone.Filter[0]);
        this.Filter[1] = new CFilter(huddlemicrophone.Filter[1]);
        this.Filter[2] = new CFilter(huddlemicrophone.Filter[2]);
        this.Filter[3] = new CFilter(huddlemicrophone.Filter[3]);
        this.SignalGenerator = new CSignalGenerator(huddlemicrophone.SignalGenerator);
        this.Gate = new CGate(huddlemicrophone.Gate);
        this.NoiseCancellation = new CNoiseCancellation(huddlemicrophone.NoiseCancellation);
        this.LocationID = new CLocationID(huddlemicrophone.LocationID);
        this.RoomLocationID = new CLocationID(huddlemicrophone.RoomLocationID);
        this.ReferenceLocationID = new CLocationID(huddlemicrophone.ReferenceLocationID);
        this.Compressor = new CCompressor(huddlemicrophone.Compressor);
        this.Delay = new CDelay(huddlemicrophone.Delay);
    }

    /// <summary>
    /// Compares every struct field, plus the AGC, the four filters, the signal generator, gate,
    /// noise cancellation, LocationID, compressor and delay. RoomLocationID, ReferenceLocationID,
    /// the kept unknown XML and runtime state such as EditMode or GroupID take no part.
    /// </summary>
    public override bool Equals(object other)
    {
        if (other == null)
            return false;
        return other is CHuddleMicrophone
            && this._HuddleMicrophone.Gain == ((CHuddleMicrophone)other)._HuddleMicrophone.Gain
            && this._HuddleMicrophone.MixerSelection == ((CHuddleMicrophone)other)._HuddleMicrophone.MixerSelection
            && this._HuddleMicrophone.ReferenceSelectionChannel == ((CHuddleMicrophone)other)._HuddleMicrophone.ReferenceSelectionChannel
            && this._HuddleMicrophone.ReferenceSelectionObject == ((CHuddleMicrophone)other)._HuddleMicrophone.ReferenceSelectionObject
            && this._HuddleMicrophone.NonLinearProcessing == ((CHuddleMicrophone)other)._HuddleMicrophone.NonLinearProcessing
            && this._HuddleMicrophone.ID == ((CHuddleMicrophone)other)._HuddleMicrophone.ID
            && this._HuddleMicrophone.ChannelName == ((CHuddleMicrophone)other)._HuddleMicrophone.ChannelName
            && this._HuddleMicrophone.ChannelSecondaryName == ((CHuddleMicrophone)other)._HuddleMicrophone.ChannelSecondaryName
            && this._HuddleMicrophone.Mute == ((CHuddleMicrophone)other)._HuddleMicrophone.Mute
            && this._HuddleMicrophone.GainMin == ((CHuddleMicrophone)other)._HuddleMicrophone.GainMin
            && this._HuddleMicrophone.GainMax == ((CHuddleMicrophone)other)._HuddleMicrophone.GainMax
            && this._HuddleMicrophone.CoarseGain == ((CHuddleMicrophone)other)._HuddleMicrophone.CoarseGain
            && this._HuddleMicrophone.ModelID == ((CHuddleMicrophone)other)._HuddleMicrophone.ModelID
            && this._HuddleMicrophone.LineInput == ((CHuddleMicrophone)other)._HuddleMicrophone.LineInput
            && this._HuddleMicrophone.RefGain == ((CHuddleMicrophone)other)._HuddleMicrophone.RefGain
            && this._HuddleMicrophone.EchoCancelEnable == ((CHuddleMicrophone)other)._HuddleMicrophone.EchoCancelEnable
            && this._HuddleMicrophone.PowerAmpAdaptiveModeEnable == ((CHuddleMicrophone)other)._HuddleMicrophone.PowerAmpAdaptiveModeEnable
            && this._HuddleMicrophone.PushToTalkEnable == ((CHuddleMicrophone)other)._HuddleMicrophone.PushToTalkEnable
            && this._HuddleMicrophone.PushToTalkThreshold == ((CHuddleMicrophone)other)._HuddleMicrophone.PushToTalkThreshold
            && this._HuddleMicrophone.PhantomPowerEnable == ((CHuddleMicrophone)other)._HuddleMicrophone.PhantomPowerEnable
            && this._HuddleMicrophone.AgcAlcMode == ((CHuddleMicrophone)other)._HuddleMicrophone.AgcAlcMode
            && this._AGC.Equals(((CHuddleMicrophone)other)._AGC)
            && this._Filter[0].Equals(((CHuddleMicrophone)other)._Filter[0])
            && this._Filter[1].Equals(((CHuddleMicrophone)other)._Filter[1])
            && this._Filter[2].Equals(((CHuddleMicrophone)other)._Filter[2])
            && this._Filter[3].Equals(((CHuddleMicrophone)other)._Filter[3])
            && this._SignalGenerator.Equals(((CHuddleMicrophone)other)._SignalGenerator)
            && this._Gate.Equals(((CHuddleMicrophone)other)._Gate)
            && this._NoiseCancellation.Equals(((CHuddleMicrophone)other)._NoiseCancellation)
            && this._LocationID.Equals(((CHuddleMicrophone)other)._LocationID)
            && this._Compressor.Equals(((CHuddleMicrophone)other)._Compressor)
            && this._Delay.Equals(((CHuddleMicrophone)other)._Delay);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return IsValidGain(this._HuddleMicrophone.Gain)
            || IsValidMixerSelection(this._HuddleMicrophone.MixerSelection)
            || IsValidReferenceSelectionChannel(this._HuddleMicrophone.ReferenceSelectionChannel)
            || IsValidReferenceSelectionObject(this._HuddleMicrophone.ReferenceSelectionObject)
            || IsValidNonLinearProcessing(this._HuddleMicrophone.NonLinearProcessing)
            || IsValidID(this._HuddleMicrophone.ID)
            || IsValidChannelName(this._HuddleMicrophone.ChannelName)
            || IsValidChannelSecondaryName(this._HuddleMicrophone.ChannelSecondaryName)
            || IsValidMute(this._HuddleMicrophone.Mute)
            || IsValidGainMin(this._HuddleMicrophone.GainMin)
            || IsValidGainMax(this._HuddleMicrophone.GainMax)
            || IsValidCoarseGain(this._HuddleMicrophone.CoarseGain)
            || IsValidModelID(this._HuddleMicrophone.ModelID)
            || IsValidLineInput(this._HuddleMicrophone.LineInput)
            || IsValidRefGain(this._HuddleMicrophone.RefGain)
            || IsValidEchoCancelEnable(this._HuddleMicrophone.EchoCancelEnable)
            || IsValidPowerAmpAdaptiveModeEnable(this._HuddleMicrophone.PowerAmpAdaptiveModeEnable)
            || IsValidPushToTalkEnable(this._HuddleMicrophone.PushToTalkEnable)
            || IsValidPushToTalkThreshold(this._HuddleMicrophone.PushToTalkThreshold)
            || IsValidPhantomPowerEnable(this._HuddleMicrophone.PhantomPowerEnable)
            || IsValidAgcAlcMode(this._HuddleMicrophone.AgcAlcMode);
    }

    /// <summary>
    /// Serializes the channel into one payload of type HuddleMicrophone. Each child and both names
    /// are first turned into payloads so their lengths are known. The buffer is then sized, the
    /// fixed fields and nested payloads are written in order, and CalculatePayloadLength fills in
    /// the header. The write order must match SetPayloadData exactly. Any exception is caught and
    /// reported as false, leaving payload partly filled.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
        bool retValue = true;
        C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.HuddleMicrophone, 10);
        try
        {
            C1Packet.SPayload localChannelNamepayload = C1Packet.CreateStringPayload(this._HuddleMicrophone.ChannelName, 0);
            C1Packet.SPayload localChannelSecondaryNamepayload = C1Packet.CreateStringPayload(this._HuddleMicrophone.ChannelSecondaryName, 0);
            C1Packet.SPayload AGCpayload;
            this._AGC.GetPayloadData(out AGCpayload);
            C1Packet.SPayload Filter0payload;
            this._Filter[0].GetPayloadData(out Filter0payload);
            C1Packet.SPayload Filter1payload;
            this._Filter[1].GetPayloadData(out Filter1payload);
            C1Packet.SPayload Filter2payload;
            this._Filter[2].GetPayloadData(out Filter2payload);
            C1Packet.SPayload Filter3payload;
            this._Filter[3].GetPayloadData(out Filter3payload);
            C1Packet.SPayload SignalGeneratorpayload;
            this._SignalGenerator.GetPayloadData(out SignalGeneratorpayload);
            C1Packet.SPayload Gatepayload;
            this._Gate.GetPayloadData(out Gatepayload);
            C1Packet.SPayload NoiseCancellationpayload;
            this._NoiseCancellation.GetPayloadData(out NoiseCancellationpayload);
            C1Packet.SPayload LocationIDpayload;
            this._LocationID.GetPayloadData(out LocationIDpayload);
            C1Packet.SPayload Compressorpayload;
            this._Compressor.GetPayloadData(out Compressorpayload);
            C1Packet.SPayload Delaypayload;
            this._Delay.GetPayloadData(out Delaypayload);
            
            uint tmpStartIndex = 0;
            // The 24 covers the leading fixed fields: 16 for Gain, 1 each for MixerSelection,
            // ReferenceSelectionChannel, ReferenceSelectionObject and NonLinearProcessing, and 4
            // for ID. The remaining fixed fields add 62 bytes, so the buffer is 86 bytes plus the
            // two name payloads and the eleven child payloads.
            uint tmpPayloadSize = (uint)(24
                        + localChannelNamepayload.Header.PayloadLength
                        + localChannelSecondaryNamepayload.Header.PayloadLength
                        + 1 // sizeof(byte) //Mute
                        + 16 // sizeof(decimal) //GainMin
                        + 16 // sizeof(decimal) //GainMax
                        + 1 // sizeof(byte) //CoarseGain
                        + 4 // sizeof(uint) //ModelID
                        + 1 // sizeof(bool) // LineInput
                        + 2 // sizeof(short) //RefGain
                        + 1 // sizeof(byte) //EchoCancelEnable
                        + 1 // sizeof(byte) //PowerAmpAdaptiveModeEnable
                        + 1 // sizeof(byte) //PushToTalkEnable
                        + 16 // sizeof(decimal) //PushToTalkThreshold
                        + 1 // sizeof(byte) //PhantomPowerEnable
                        + 1 // sizeof(byte) //AgcAlcMode
                        + AGCpayload.Header.PayloadLength
                        + Filter0payload.Header.PayloadLength
                        + Filter1payload.Header.PayloadLength
                        + Filter2payload.Header.PayloadLength
                        + Filter3payload.Header.PayloadLength
                        + SignalGeneratorpayload.Header.PayloadLength
                        + Gatepayload.Header.PayloadLength
                        + NoiseCancellationpayload.Header.PayloadLength
                        + LocationIDpayload.Header.PayloadLength
                        + Compressorpayload.Header.PayloadLength
                        + Delaypayload.Header.PayloadLength);
            payload.Payload = new byte[tmpPayloadSize];
            // A decimal goes on the wire as a 4-byte float at the start of a 16-byte slot. The
            // other 12 bytes stay zero from the new array, and SetPayloadData reads the value back
            // with ToSingle and skips the same 16. Values on the 0.5 grid, such as -64.5, are
            // exact as floats and read back unchanged.
            BitConverter.GetBytes((float)this._HuddleMicrophone.Gain).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 16;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.MixerSelection;
            tmpStartIndex += 1;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.ReferenceSelectionChannel;
            tmpStartIndex += 1;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.ReferenceSelectionObject;
            tmpStartIndex += 1;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.NonLinearProcessing;
            tmpStartIndex += 1;
            
            // BitConverter writes the four ID bytes in the machine's byte order, the same order
            // ToUInt32 reads them in SetPayloadData.
            BitConverter.GetBytes(this._HuddleMicrophone.ID).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 4;
            
            // Each name is a nested framed payload. The cursor moves by Header.PayloadLength, so
            // that length must equal the number of bytes PayloadToByteArray produces, or every
            // later field lands at the wrong offset.
            C1Packet.PayloadToByteArray(localChannelNamepayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += localChannelNamepayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(localChannelSecondaryNamepayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += localChannelSecondaryNamepayload.Header.PayloadLength;
            
            // After the two variable-length names, offsets depend on the name lengths, so from
            // here on only the running tmpStartIndex gives a field's position.
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.Mute;
            tmpStartIndex += 1;
            
            BitConverter.GetBytes((float)this._HuddleMicrophone.GainMin).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 16;
            
            BitConverter.GetBytes((float)this._HuddleMicrophone.GainMax).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 16;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.CoarseGain;
            tmpStartIndex += 1;
            
            BitConverter.GetBytes(this._HuddleMicrophone.ModelID).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 4;
            
            // BitConverter.GetBytes(bool) produces a single byte, 1 or 0, which is why the cursor
            // moves by 1.
            BitConverter.GetBytes(this._HuddleMicrophone.LineInput).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 1;
            
            // RefGain takes 2 bytes as a signed short, so a value of -12 keeps its sign when read
            // back with ToInt16.
            BitConverter.GetBytes(this._HuddleMicrophone.RefGain).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 2;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.EchoCancelEnable;
            tmpStartIndex += 1;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.PowerAmpAdaptiveModeEnable;
            tmpStartIndex += 1;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.PushToTalkEnable;
            tmpStartIndex += 1;
            
            BitConverter.GetBytes((float)this._HuddleMicrophone.PushToTalkThreshold).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += 16;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.PhantomPowerEnable;
            tmpStartIndex += 1;
            
            payload.Payload[tmpStartIndex] = this._HuddleMicrophone.AgcAlcMode;
            tmpStartIndex += 1;
            
            // The children follow in a fixed order, each as its own framed payload: AGC, filters 0
            // to 3, signal generator, gate, noise cancellation, LocationID, compressor, delay.
            C1Packet.PayloadToByteArray(AGCpayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += AGCpayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Filter0payload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += Filter0payload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Filter1payload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += Filter1payload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Filter2payload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += Filter2payload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Filter3payload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += Filter3payload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(SignalGeneratorpayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += SignalGeneratorpayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Gatepayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += Gatepayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(NoiseCancellationpayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += NoiseCancellationpayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(LocationIDpayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += LocationIDpayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Compressorpayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += Compressorpayload.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Delaypayload).CopyTo(payload.Payload, tmpStartIndex);
            tmpStartIndex += Delaypayload.Header.PayloadLength;
            
            C1Packet.CalculatePayloadLength(ref payload);
        }
        catch
        {
            retValue = false;
        }
        return retValue;
    }

    /// <summary>
    /// Reads a payload written by GetPayloadData back into this channel, and returns false for any
    /// other payload type or when parsing throws. With isCopy, the channel keeps its identity and
    /// routing: ReferenceSelectionChannel, ReferenceSelectionObject, ID, both names, ModelID and
    /// LocationID are read past but not applied. With sendNotifications false, the per-property
    /// notifications are muted and one "HuddleMicrophone" notification is raised at the end
    /// instead.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
        bool retValue = true;
        if (payload.Header.PayloadType == (ushort)Constants.EDataType.HuddleMicrophone)
        {
            try
            {
                if (!sendNotifications)
                    this._SendNotification = false;
                uint startIndex = 0;
                
                // Offsets mirror GetPayloadData: Gain at 0 to 15, the four selection bytes at 16
                // to 19, ID at 20 to 23, and the channel name payload from 24.
                this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                startIndex += 16;
                
                this.MixerSelection = payload.Payload[startIndex];
                startIndex += 1;
                
                // With isCopy the byte is still skipped, so later offsets stay aligned.
                if (!isCopy)
                this.ReferenceSelectionChannel = payload.Payload[startIndex];
                startIndex += 1;
                
                if (!isCopy)
                this.ReferenceSelectionObject = payload.Payload[startIndex];
                startIndex += 1;
                
                this.NonLinearProcessing = payload.Payload[startIndex];
                startIndex += 1;
                
                if (!isCopy)
                this.ID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                startIndex += 4;
                
                // ByteArrayToPayload takes startIndex by ref and advances it past the name's
                // framed payload, which is why no increment follows. The bytes are decoded as
                // UTF-8.
                C1Packet.SPayload localChannelNamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                if (!isCopy)
                this.ChannelName = System.Text.Encoding.UTF8.GetString(localChannelNamepayload.Payload);
                C1Packet.SPayload localChannelSecondaryNamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                if (!isCopy)
                this.ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(localChannelSecondaryNamepayload.Payload);
                
                this.Mute = payload.Payload[startIndex];
                startIndex += 1;
                
                // Each decimal field is read as a float from the first 4 bytes of its 16-byte slot
                // and passed through the setter, so it is clamped and grid-checked like any other
                // assignment.
                this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                startIndex += 16;
                
                this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                startIndex += 16;
                
                this.CoarseGain = payload.Payload[startIndex];
                startIndex += 1;
                
                if (!isCopy)
                this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)startIndex);
                startIndex += 4;
                
                this.LineInput = BitConverter.ToBoolean(payload.Payload, (int)startIndex);
                startIndex += 1;
                
                this.RefGain = BitConverter.ToInt16(payload.Payload, (int)startIndex);
                startIndex += 2;
                
                // The three enable flags go through their toggle setters, so a 2 arriving in a
                // payload flips the current value instead of being stored.
                this.EchoCancelEnable = payload.Payload[startIndex];
                startIndex += 1;
                
                this.PowerAmpAdaptiveModeEnable = payload.Payload[startIndex];
                startIndex += 1;
                
                this.PushToTalkEnable = payload.Payload[startIndex];
                startIndex += 1;
                
                this.PushToTalkThreshold = (decimal)BitConverter.ToSingle(payload.Payload, (int)startIndex);
                startIndex += 16;
                
                this.PhantomPowerEnable = payload.Payload[startIndex];
                startIndex += 1;
                
                this.AgcAlcMode = payload.Payload[startIndex];
                startIndex += 1;
                
                // Each child payload is cut from the buffer by ByteArrayToPayload, which moves
                // startIndex past it. The child receives the same isCopy and sendNotifications
                // flags.
                C1Packet.SPayload AGCpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.AGC.SetPayloadData(AGCpayload, isCopy, sendNotifications);
                C1Packet.SPayload Filter0payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Filter[0].SetPayloadData(Filter0payload, isCopy, sendNotifications);
                C1Packet.SPayload Filter1payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Filter[1].SetPayloadData(Filter1payload, isCopy, sendNotifications);
                C1Packet.SPayload Filter2payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Filter[2].SetPayloadData(Filter2payload, isCopy, sendNotifications);
                C1Packet.SPayload Filter3payload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Filter[3].SetPayloadData(Filter3payload, isCopy, sendNotifications);
                C1Packet.SPayload SignalGeneratorpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.SignalGenerator.SetPayloadData(SignalGeneratorpayload, isCopy, sendNotifications);
                C1Packet.SPayload Gatepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Gate.SetPayloadData(Gatepayload, isCopy, sendNotifications);
                C1Packet.SPayload NoiseCancellationpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.NoiseCancellation.SetPayloadData(NoiseCancellationpayload, isCopy, sendNotifications);
                // With isCopy, the LocationID payload is still parsed so that startIndex moves
                // past it, but it is not applied.
                C1Packet.SPayload LocationIDpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                if (!isCopy)
                this.LocationID.SetPayloadData(LocationIDpayload, isCopy, sendNotifications);
                C1Packet.SPayload Compressorpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Compressor.SetPayloadData(Compressorpayload, isCopy, sendNotifications);
                C1Packet.SPayload Delaypayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                this.Delay.SetPayloadData(Delaypayload, isCopy, sendNotifications);
                // The flag is restored before raising, so the single "HuddleMicrophone"
                // notification goes out; the command handler turns it into the full batch of
                // settings commands.
                if (!sendNotifications)
                {
                    this._SendNotification = true;
                    OnPropertyChanged("HuddleMicrophone");
                }
                
            }
            catch
            {
                retValue = false;
            }
        }
        else
        {
            retValue = false;
        }
        return retValue;
    }
    
    public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
    /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
    public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
    /// <summary>
    /// With addNode, builds this channel's path from the given parent nodes plus one node carrying
    /// this ID and the fixed type 1151. It stores that path in LocationID with version 1 and
    /// records the serialized size in TotalSize. Whether or not a node was added, each processing
    /// child then gets LocationID.IDNode as its parent path. For example, a two-node parent path
    /// gives this channel a three-node path, and that three-node path is what the children receive.
    /// nodes must not be null when addNode is true.
    /// </summary>
    public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
    {
        if (addNode)
        {
            CIDNode locationNode = new CIDNode();
            // ID is read now, so changing ID later does not update this node until
            // SetLocationNodes runs again.
            locationNode.ObjectID = this.ID;
            locationNode.Type = 1151;
            CIDNode[] palleteNodes = new CIDNode[nodes.Length + 1];
            for (int i = 0; i < nodes.Length; i++)
            {
                palleteNodes[i] = nodes[i];
            }
            palleteNodes[palleteNodes.Length - 1] = locationNode;
            // TotalSize comes from a fresh serialization of the new path, so it matches the new
            // node count.
            this.LocationID.VersionNumber = 1;
            this.LocationID.IDNode = palleteNodes;
            C1Packet.SPayload idPayload;
            this.LocationID.GetPayloadData(out idPayload);
            this.LocationID.TotalSize = idPayload.Header.PayloadLength;
        }
        this._AGC.SetLocationNodes(this.LocationID.IDNode, true);
        foreach (CFilter tmpCFilter in _Filter)
        {
            tmpCFilter.SetLocationNodes(this.LocationID.IDNode, true);
        }
        this._SignalGenerator.SetLocationNodes(this.LocationID.IDNode, true);
        this._Gate.SetLocationNodes(this.LocationID.IDNode, true);
        this._NoiseCancellation.SetLocationNodes(this.LocationID.IDNode, true);
        this._Compressor.SetLocationNodes(this.LocationID.IDNode, true);
        this._Delay.SetLocationNodes(this.LocationID.IDNode, true);
    }
    
    /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
    public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
    public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
    /// <summary>
    /// Resolves an address to this channel or one of its children. A non-empty RoomLocationID equal
    /// to the address wins first. Otherwise LocationID must be a prefix of the address: equal
    /// length returns this, a longer address goes to GetLocalObjectFromChild, and anything else
    /// gives null. Example: with own path [A, B], the request [A, B] gives this, [A, B, C] searches
    /// the children, and [A, X] or [A] gives null.
    /// </summary>
    public virtual object GetLocalObject(CLocationID locationid)
    {
        // Its room address names this channel too.
        if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
        object retValue = null;
        CLocationID localID = this.LocationID;
        // A shorter address cannot name this channel or anything below it, so it skips straight to
        // null.
        if (localID.IDNode.Length <= locationid.IDNode.Length)
        {
            bool check = true;
            for (ushort i = 0; i < localID.IDNode.Length; i++)
            {
                if (!localID.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    check = false;
                    break;
                }
            }
            if (check)
            {
                if (locationid.IDNode.Length > localID.IDNode.Length)
                {
                    retValue = GetLocalObjectFromChild(locationid);
                }
                else
                {
                    retValue = this;
                }
            }
        }
        return retValue;
    }
    
    /// <summary>
    /// Mirrors GetLocalObject. A matching room address is first rewritten to LocationID, so the
    /// prefix test below treats it as an exact match. An exact match copies obj into this channel
    /// with SetValues, but only when obj is a CHuddleMicrophone. A longer address is passed on to
    /// the children, and every other case returns false.
    /// </summary>
    public virtual bool SetLocalObject(CLocationID locationid, object obj)
    {
        if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
        bool retValue = false;
        CLocationID localID = this.LocationID;
        if (localID.IDNode.Length <= locationid.IDNode.Length)
        {
            bool check = true;
            for (ushort i = 0; i < localID.IDNode.Length; i++)
            {
                if (!localID.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    check = false;
                    break;
                }
            }
            if (check)
            {
                if (locationid.IDNode.Length > localID.IDNode.Length)
                {
                    retValue = SetLocalObjectToChild(locationid, obj);
                }
                else if (obj is CHuddleMicrophone)
                {
                    this.SetValues((CHuddleMicrophone)obj);
                    retValue = true;
                }
            }
        }
        return retValue;
    }
    
    /// <summary>
    /// Finds the target with GetLocalObject. For this channel, the property ID picks the value, and
    /// an unknown ID gives null. For a child, the call goes through dynamic, so the child's own
    /// GetValue(CLocationID, uint) is bound at run time. An address that matches nothing returns
    /// null.
    /// </summary>
    public virtual object GetValue(CLocationID locationid, uint propertyid)
    {
        object retValue = null;
        dynamic localValue = GetLocalObject(locationid);
        if (localValue != null)
        {
            if (localValue is CHuddleMicrophone)
            {
                switch(propertyid)
                {
                    case 2:
                    {
                        retValue = this.Gain;
                        break;
                    }
                    case 13:
                    {
                        retValue = this.MixerSelection;
                        break;
                    }
                    case 15:
                    {
                        retValue = this.ReferenceSelectionChannel;
                        break;
                    }
                    case 16:
                    {
                        retValue = this.ReferenceSelectionObject;
                        break;
                    }
                    case 17:
                    {
                        retValue = this.NonLinearProcessing;
                        break;
                    }
                    case 154:
                    {
                        retValue = this.ID;
                        break;
                    }
                    case 0:    // Name ID of the other objects, which the translator reads
                    case 195:
                    {
                        retValue = this.ChannelName;
                        break;
                    }
                    case 196:
                    {
                        retValue = this.ChannelSecondaryName;
                        break;
                    }
                    case 197:
                    {
                        retValue = this.Mute;
                        break;
                    }
                    case 198:
                    {
                        retValue = this.GainMin;
                        break;
                    }
                    case 199:
                    {
                        retValue = this.GainMax;
                        break;
                    }
                    case 231:
                    {
                        retValue = this.CoarseGain;
                        break;
                    }
                    case 232:
                    {
                        retValue = this.ModelID;
                        break;
                    }
                    case 282:
                    {
                        retValue = this.LineInput;
                        break;
                    }
                    case 324:
                    {
                        retValue = this.RefGain;
                        break;
                    }
                    case 66267:
                    {
                        retValue = this.EchoCancelEnable;
                        break;
                    }
                    case 66268:
                    {
                        retValue = this.PowerAmpAdaptiveModeEnable;
                        break;
                    }
                    case 66269:
                    {
                        retValue = this.PushToTalkEnable;
                        break;
                    }
                    case 66270:
                    {
                        retValue = this.PushToTalkThreshold;
                        break;
                    }
                    case 66271:
                    {
                        retValue = this.PhantomPowerEnable;
                        break;
                    }
                    case 66272:
                    {
                        retValue = this.AgcAlcMode;
                        break;
                    }
                }
            }
            else
            {
                retValue = localValue.GetValue(locationid, propertyid);
            }
        }
        return retValue;
    }

    /// <summary>
    /// Room values use the same routing, since GetLocalObject already accepts the room address as
    /// naming this channel.
    /// </summary>
    public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
    public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
    /// <summary>
    /// Uses the same routing as GetValue. For this channel, the value is converted to the
    /// property's type and assigned through its setter, which clamps and validates it. The method
    /// then returns true, even when the property ID is unknown or the setter refused the value.
    /// Conversion errors are not caught: Convert.ToByte(300), for example, throws OverflowException
    /// to the caller.
    /// </summary>
    public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
    {
        bool retValue = false;
        dynamic localValue = GetLocalObject(locationid);
        if (localValue != null)
        {
            if (localValue is CHuddleMicrophone)
            {
                switch(propertyid)
                {
                    case 2:
                    {
                        this.Gain = Convert.ToDecimal(value);
                        break;
                    }
                    case 13:
                    {
                        this.MixerSelection = Convert.ToByte(value);
                        break;
                    }
                    case 15:
                    {
                        this.ReferenceSelectionChannel = Convert.ToByte(value);
                        break;
                    }
                    case 16:
                    {
                        this.ReferenceSelectionObject = Convert.ToByte(value);
                        break;
                    }
                    case 17:
                    {
                        this.NonLinearProcessing = Convert.ToByte(value);
                        break;
                    }
                    case 154:
                    {
                        this.ID = Convert.ToUInt32(value);
                        break;
                    }
                    case 0: this.Name = Convert.ToString(value); break;    // Name ID of the other objects, as GetValue answers it
                    case 195:
                    {
                        this.ChannelName = Convert.ToString(value);
                        break;
                    }
                    case 196:
                    {
                        this.ChannelSecondaryName = Convert.ToString(value);
                        break;
                    }
                    case 197:
                    {
                        this.Mute = Convert.ToByte(value);
                        break;
                    }
                    case 198:
                    {
                        this.GainMin = Convert.ToDecimal(value);
                        break;
                    }
                    case 199:
                    {
                        this.GainMax = Convert.ToDecimal(value);
                        break;
                    }
                    case 231:
                    {
                        this.CoarseGain = Convert.ToByte(value);
                        break;
                    }
                    case 232:
                    {
                        this.ModelID = Convert.ToUInt32(value);
                        break;
                    }
                    case 282:
                    {
                        this.LineInput = Convert.ToBoolean(value);
                        break;
                    }
                    case 324:
                    {
                        this.RefGain = Convert.ToInt16(value);
                        break;
                    }
                    case 66267:
                    {
                        this.EchoCancelEnable = Convert.ToByte(value);
                        break;
                    }
                    case 66268:
                    {
                        this.PowerAmpAdaptiveModeEnable = Convert.ToByte(value);
                        break;
                    }
                    case 66269:
                    {
                        this.PushToTalkEnable = Convert.ToByte(value);
                        break;
                    }
                    case 66270:
                    {
                        this.PushToTalkThreshold = Convert.ToDecimal(value);
                        break;
                    }
                    case 66271:
                    {
                        this.PhantomPowerEnable = Convert.ToByte(value);
                        break;
                    }
                    case 66272:
                    {
                        this.AgcAlcMode = Convert.ToByte(value);
                        break;
                    }
                }
                retValue = true;
            }
            else
            {
                retValue = localValue.SetValue(locationid, propertyid, value);
            }
        }
        return retValue;
    }

    /// <summary>
    /// Writes the channel as one element named HuddleMicrophone, or name_HuddleMicrophone when a
    /// name is given. Each scalar becomes an attribute, followed by the unknown attributes kept
    /// from FromXml, one sub-element per child, and then the unknown elements. The element is added
    /// to rootNode only after every child has succeeded, so a failing child leaves rootNode
    /// unchanged and the method returns false.
    /// </summary>
    public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
    {
        bool retValue = true;
        try
        {
            XElement curRootNode = new XElement(name == "" ? "HuddleMicrophone" : name + "_HuddleMicrophone");
            curRootNode.SetAttributeValue("XmlArrayIndex", index);
            // XAttribute formats decimals with invariant culture, which matches the en-US parsing
            // in FromXml.
            curRootNode.SetAttributeValue("Gain", this._HuddleMicrophone.Gain);
            curRootNode.SetAttributeValue("MixerSelection", this._HuddleMicrophone.MixerSelection);
            curRootNode.SetAttributeValue("ReferenceSelectionChannel", this._HuddleMicrophone.ReferenceSelectionChannel);
            curRootNode.SetAttributeValue("ReferenceSelectionObject", this._HuddleMicrophone.ReferenceSelectionObject);
            curRootNode.SetAttributeValue("NonLinearProcessing", this._HuddleMicrophone.NonLinearProcessing);
            curRootNode.SetAttributeValue("ID", this._HuddleMicrophone.ID);
            curRootNode.SetAttributeValue("ChannelName", this._HuddleMicrophone.ChannelName);
            curRootNode.SetAttributeValue("ChannelSecondaryName", this._HuddleMicrophone.ChannelSecondaryName);
            curRootNode.SetAttributeValue("Mute", this._HuddleMicrophone.Mute);
            curRootNode.SetAttributeValue("GainMin", this._HuddleMicrophone.GainMin);
            curRootNode.SetAttributeValue("GainMax", this._HuddleMicrophone.GainMax);
            curRootNode.SetAttributeValue("CoarseGain", this._HuddleMicrophone.CoarseGain);
            curRootNode.SetAttributeValue("ModelID", this._HuddleMicrophone.ModelID);
            curRootNode.SetAttributeValue("LineInput", this._HuddleMicrophone.LineInput);
            curRootNode.SetAttributeValue("RefGain", this._HuddleMicrophone.RefGain);
            curRootNode.SetAttributeValue("EchoCancelEnable", this._HuddleMicrophone.EchoCancelEnable);
            curRootNode.SetAttributeValue("PowerAmpAdaptiveModeEnable", this._HuddleMicrophone.PowerAmpAdaptiveModeEnable);
            curRootNode.SetAttributeValue("PushToTalkEnable", this._HuddleMicrophone.PushToTalkEnable);
            curRootNode.SetAttributeValue("PushToTalkThreshold", this._HuddleMicrophone.PushToTalkThreshold);
            curRootNode.SetAttributeValue("PhantomPowerEnable", this._HuddleMicrophone.PhantomPowerEnable);
            curRootNode.SetAttributeValue("AgcAlcMode", this._HuddleMicrophone.AgcAlcMode);
            // Unknown attributes are written after the known ones. SetAttributeValue replaces an
            // attribute of the same name instead of adding a duplicate.
            foreach(XAttribute attr in this._UnknownAttributes)
            {
                curRootNode.SetAttributeValue(attr.Name, attr.Value);
            }
            retValue = this._AGC.ToXml(ref curRootNode, "AGC", 0);
            if (!retValue)
            {
                return retValue;
            }
            // All four filters share the name "Filter" and are told apart by index; FromXml reads
            // their XmlArrayIndex attribute to put each back in its slot.
            retValue = this._Filter[0].ToXml(ref curRootNode, "Filter", 0);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._Filter[1].ToXml(ref curRootNode, "Filter", 1);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._Filter[2].ToXml(ref curRootNode, "Filter", 2);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._Filter[3].ToXml(ref curRootNode, "Filter", 3);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._SignalGenerator.ToXml(ref curRootNode, "SignalGenerator", 0);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._Gate.ToXml(ref curRootNode, "Gate", 0);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._NoiseCancellation.ToXml(ref curRootNode, "NoiseCancellation", 0);
            if (!retValue)
            {
                return retValue;
            }
            // LocationID and RoomLocationID are both written before the combined result is
            // checked.
            retValue = this._LocationID.ToXml(ref curRootNode, "LocationID", 0);
            retValue &= this._RoomLocationID.ToXml(ref curRootNode, "RoomLocationID", 0);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._ReferenceLocationID.ToXml(ref curRootNode, "ReferenceLocationID", 0);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._Compressor.ToXml(ref curRootNode, "Compressor", 0);
            if (!retValue)
            {
                return retValue;
            }
            retValue = this._Delay.ToXml(ref curRootNode, "Delay", 0);
            if (!retValue)
            {
                return retValue;
            }
            foreach(XElement tempElement in this._UnknownNodes)
            {
                curRootNode.Add(tempElement);
            }
            rootNode.Add(curRootNode);
        }
        catch
        {
            retValue = false;
        }
        return retValue;

    }
        
    /// <summary>
    /// Reads an element produced by ToXml. Attributes are matched by name. The identity attributes
    /// (ReferenceSelectionChannel, ReferenceSelectionObject, ID, both names and ModelID) are
    /// skipped when isCopy is set. Unknown attributes and elements are kept for the next ToXml.
    /// Sub-elements are matched under both their plain and their doubled names. Each child is read
    /// with isCopy false and notifications on, whatever the caller passed. The first failing child
    /// ends the method with false.
    /// </summary>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
        bool retValue = true;
        uint index = 0;
        this._UnknownAttributes.Clear();
        this._UnknownNodes.Clear();
        if (!sendNotifications)
            this._SendNotification = false;
        
        foreach (XAttribute curAttribute in rootNode.Attributes())
        {
            switch(curAttribute.Name.LocalName)
            {
                case "Gain":
                {
                    // Decimals are parsed with en-US culture, so the point separator works
                    // whatever the machine's culture is.
                    this.Gain = Convert.ToDecimal(curAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                    break;
                }
                case "MixerSelection":
                {
                    this.MixerSelection = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "ReferenceSelectionChannel":
                {
                    if(isCopy){break;}
                    this.ReferenceSelectionChannel = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "ReferenceSelectionObject":
                {
                    if(isCopy){break;}
                    this.ReferenceSelectionObject = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "NonLinearProcessing":
                {
                    this.NonLinearProcessing = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "ID":
                {
                    if(isCopy){break;}
                    this.ID = Convert.ToUInt32(curAttribute.Value);
                    break;
                }
                case "ChannelName":
                {
                    if(isCopy){break;}
                    this.ChannelName = Convert.ToString(curAttribute.Value);
                    break;
                }
                case "ChannelSecondaryName":
                {
                    if(isCopy){break;}
                    this.ChannelSecondaryName = Convert.ToString(curAttribute.Value);
                    break;
                }
                case "Mute":
                {
                    this.Mute = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "GainMin":
                {
                    this.GainMin = Convert.ToDecimal(curAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                    break;
                }
                case "GainMax":
                {
                    this.GainMax = Convert.ToDecimal(curAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                    break;
                }
                case "CoarseGain":
                {
                    this.CoarseGain = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "ModelID":
                {
                    if(isCopy){break;}
                    this.ModelID = Convert.ToUInt32(curAttribute.Value);
                    break;
                }
                case "LineInput":
                {
                    this.LineInput = Convert.ToBoolean(curAttribute.Value);
                    break;
                }
                case "RefGain":
                {
                    this.RefGain = Convert.ToInt16(curAttribute.Value);
                    break;
                }
                case "EchoCancelEnable":
                {
                    this.EchoCancelEnable = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "PowerAmpAdaptiveModeEnable":
                {
                    this.PowerAmpAdaptiveModeEnable = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "PushToTalkEnable":
                {
                    this.PushToTalkEnable = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "PushToTalkThreshold":
                {
                    this.PushToTalkThreshold = Convert.ToDecimal(curAttribute.Value, new System.Globalization.CultureInfo("en-US"));
                    break;
                }
                case "PhantomPowerEnable":
                {
                    this.PhantomPowerEnable = Convert.ToByte(curAttribute.Value);
                    break;
                }
                case "AgcAlcMode":
                {
                    this.AgcAlcMode = Convert.ToByte(curAttribute.Value);
                    break;
                }
                // This element's own XmlArrayIndex is only read into index; it does not change
                // this channel.
                case "XmlArrayIndex":
                {
                    index = Convert.ToUInt32(curAttribute.Value);
                    break;
                }
                default:
                {
                    this._UnknownAttributes.Add(curAttribute);
                    break;
                }
            }
        }
        foreach (XElement curSubNode in rootNode.Nodes())
        {
            switch(curSubNode.Name.LocalName)
            {
                case "AGC_AutomaticGainControl":
                case "AGC":
                {
                    retValue = this._AGC.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "Filter_Filter":
                case "Filter":
                {
                    // The filter's slot comes from the sub-element's XmlArrayIndex attribute, so
                    // that attribute has to be present and hold 0 to 3.
                    index = Convert.ToUInt32(curSubNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                    retValue = this._Filter[index].FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "SignalGenerator_SignalGenerator":
                case "SignalGenerator":
                {
                    retValue = this._SignalGenerator.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "Gate_Gate":
                case "Gate":
                {
                    retValue = this._Gate.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "NoiseCancellation_NoiseCancellation":
                case "NoiseCancellation":
                {
                    retValue = this._NoiseCancellation.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "LocationID_LocationID":
                case "LocationID":
                {
                    retValue = this._LocationID.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                // Room and reference addresses are matched only by their doubled names, the form
                // ToXml gives them.
                case "RoomLocationID_LocationID":
                {
                    retValue = this._RoomLocationID.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "ReferenceLocationID_LocationID":
                {
                    retValue = this._ReferenceLocationID.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "Compressor_Compressor":
                case "Compressor":
                {
                    retValue = this._Compressor.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                case "Delay_Delay":
                case "Delay":
                {
                    retValue = this._Delay.FromXml(curSubNode, "", false, true);
                    if (!retValue )
                    {
                        return retValue;
                    }
                    break;
                }
                default:
                {
                    this._UnknownNodes.Add(curSubNode);
                    break;
                }
            }
        }
        // As in SetPayloadData, the flag is restored before the single combined notification is
        // raised.
        if (!sendNotifications)
        {
            this._SendNotification = true;
            OnPropertyChanged("HuddleMicrophone");
        }
        return retValue;
    }

    /// <summary>
    /// Drops the unknown XML kept by FromXml here and in every child, so the next ToXml writes only
    /// known content.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
        this._UnknownNodes.Clear();
        this._UnknownAttributes.Clear();
        this.AGC.ClearExtraNodes();
        this.Filter[0].ClearExtraNodes();
        this.Filter[1].ClearExtraNodes();
        this.Filter[2].ClearExtraNodes();
        this.Filter[3].ClearExtraNodes();
        this.SignalGenerator.ClearExtraNodes();
        this.Gate.ClearExtraNodes();
        this.NoiseCancellation.ClearExtraNodes();
        this.LocationID.ClearExtraNodes();
        this.Compressor.ClearExtraNodes();
        this.Delay.ClearExtraNodes();
    }

    /// <summary>
    /// Sets the flag on this channel and on every child, LocationID included. SetPayloadData and
    /// FromXml only switch this channel's own flag.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        this._SendNotification = send;
        this._AGC.SetSendNotification(send);
        for (int tmpFilterCounter = 0; tmpFilterCounter < 4; tmpFilterCounter++)
        {
            this._Filter[tmpFilterCounter].SetSendNotification(send);
        }
        this._SignalGenerator.SetSendNotification(send);
        this._Gate.SetSendNotification(send);
        this._NoiseCancellation.SetSendNotification(send);
        this._LocationID.SetSendNotification(send);
        this._Compressor.SetSendNotification(send);
        this._Delay.SetSendNotification(send);
    }

    /// <summary>
    /// Works in whole thousandths: the value must lie in -65000..20000 and be a multiple of 500,
    /// and 20 itself always passes. Convert.ToInt64 rounds to the nearest whole number, so 0.5004
    /// becomes 500 and passes (the setter then stores 0.5004 as given), while 1.3 becomes 1300,
    /// leaves a remainder of 300, and fails.
    /// </summary>
    protected bool IsValidGain(decimal gain)
    {
        bool retValue = true;
        if (Convert.ToInt64(gain*1000) < Convert.ToInt64(Gain_Min*1000) || Convert.ToInt64(gain*1000) > Convert.ToInt64(Gain_Max*1000))
            retValue = false;
        else if (((Convert.ToInt64(gain*1000)) % Convert.ToInt64(Gain_Increment*1000)) != 0 && gain != Gain_Max)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// The step test works modulo 1 and never fails, so the range 1..10 alone decides.
    /// </summary>
    protected bool IsValidMixerSelection(byte mixerselection)
    {
        bool retValue = true;
        if (mixerselection < 1 || mixerselection > 10)
            retValue = false;
        else if (((mixerselection - 1) % 1 != 0) && mixerselection != 10)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Only the range 1..20 decides, since the step test works modulo 1.
    /// </summary>
    protected bool IsValidReferenceSelectionChannel(byte referenceselectionchannel)
    {
        bool retValue = true;
        if (referenceselectionchannel < 1 || referenceselectionchannel > 20)
            retValue = false;
        else if (((referenceselectionchannel - 1) % 1 != 0) && referenceselectionchannel != 20)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Every byte lies within 0..255, so every value passes.
    /// </summary>
    protected bool IsValidReferenceSelectionObject(byte referenceselectionobject)
    {
        bool retValue = true;
        if (referenceselectionobject < 0 || referenceselectionobject > 255)
            retValue = false;
        else if (((referenceselectionobject - 0) % 1 != 0) && referenceselectionobject != 255)
            retValue = false;
        return retValue;
    }
    
    protected bool IsValidNonLinearProcessing(byte nonlinearprocessing)
    {
        bool retValue = true;
        if (nonlinearprocessing < 0 || nonlinearprocessing > 3)
            retValue = false;
        else if (((nonlinearprocessing - 0) % 1 != 0) && nonlinearprocessing != 3)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Every uint lies within the range, so every value passes.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool retValue = true;
        if (id < 0 || id > 4294967295)
            retValue = false;
        else if (((id - 0) % 1 != 0) && id != 4294967295)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Null and names over 64 characters fail. A length is never below zero, so an empty string
    /// passes.
    /// </summary>
    protected bool IsValidChannelName(string channelname)
    {
        bool retValue = true;
        if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
            retValue = false;
        return retValue;
    }
    
    protected bool IsValidChannelSecondaryName(string channelsecondaryname)
    {
        bool retValue = true;
        if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Allows 0, 1 and 2; only the range decides.
    /// </summary>
    protected bool IsValidMute(byte mute)
    {
        bool retValue = true;
        if (mute < 0 || mute > 2)
            retValue = false;
        else if (((mute - 0) % 1 != 0) && mute != 2)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Uses the same thousandths method as IsValidGain, with the same -65..20 range and 0.5 step.
    /// </summary>
    protected bool IsValidGainMin(decimal gainmin)
    {
        bool retValue = true;
        if (Convert.ToInt64(gainmin*1000) < Convert.ToInt64(GainMin_Min*1000) || Convert.ToInt64(gainmin*1000) > Convert.ToInt64(GainMin_Max*1000))
            retValue = false;
        else if (((Convert.ToInt64(gainmin*1000)) % Convert.ToInt64(GainMin_Increment*1000)) != 0 && gainmin != GainMin_Max)
            retValue = false;
        return retValue;
    }
    
    protected bool IsValidGainMax(decimal gainmax)
    {
        bool retValue = true;
        if (Convert.ToInt64(gainmax*1000) < Convert.ToInt64(GainMax_Min*1000) || Convert.ToInt64(gainmax*1000) > Convert.ToInt64(GainMax_Max*1000))
            retValue = false;
        else if (((Convert.ToInt64(gainmax*1000)) % Convert.ToInt64(GainMax_Increment*1000)) != 0 && gainmax != GainMax_Max)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Allows 0..56 in whole steps, so every value the setter's clamp leaves passes.
    /// </summary>
    protected bool IsValidCoarseGain(byte coarsegain)
    {
        bool retValue = true;
        if (coarsegain < 0 || coarsegain > 56)
            retValue = false;
        else if (((coarsegain - 0) % 1 != 0) && coarsegain != 56)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Allows every uint up to 4,000,000,000.
    /// </summary>
    protected bool IsValidModelID(uint modelid)
    {
        bool retValue = true;
        if (modelid < 0 || modelid > 4000000000)
            retValue = false;
        else if (((modelid - 0) % 1 != 0) && modelid != 4000000000)
            retValue = false;
        return retValue;
    }
    
    protected bool IsValidLineInput(bool lineinput)
    {
        return true;
    }
    
    /// <summary>
    /// Range -12..12. The step test works modulo 1, so every whole value in range passes.
    /// </summary>
    protected bool IsValidRefGain(short refgain)
    {
        bool retValue = true;
        if (refgain < -12 || refgain > 12)
            retValue = false;
        else if (((refgain - -12) % 1 != 0) && refgain != 12)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Allows 0, 1 and 2, where 2 is the toggle request. The setter calls this before deciding
    /// whether to toggle.
    /// </summary>
    protected bool IsValidEchoCancelEnable(byte echocancelenable)
    {
        bool retValue = true;
        if (echocancelenable < 0 || echocancelenable > 2)
            retValue = false;
        else if (((echocancelenable - 0) % 1 != 0) && echocancelenable != 2)
            retValue = false;
        return retValue;
    }
    
    protected bool IsValidPowerAmpAdaptiveModeEnable(byte powerampadaptivemodeenable)
    {
        bool retValue = true;
        if (powerampadaptivemodeenable < 0 || powerampadaptivemodeenable > 2)
            retValue = false;
        else if (((powerampadaptivemodeenable - 0) % 1 != 0) && powerampadaptivemodeenable != 2)
            retValue = false;
        return retValue;
    }
    
    protected bool IsValidPushToTalkEnable(byte pushtotalkenable)
    {
        bool retValue = true;
        if (pushtotalkenable < 0 || pushtotalkenable > 2)
            retValue = false;
        else if (((pushtotalkenable - 0) % 1 != 0) && pushtotalkenable != 2)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Uses the same thousandths method as IsValidGain, with the range -120000..0 and a step of
    /// 500; 0 itself always passes.
    /// </summary>
    protected bool IsValidPushToTalkThreshold(decimal pushtotalkthreshold)
    {
        bool retValue = true;
        if (Convert.ToInt64(pushtotalkthreshold*1000) < Convert.ToInt64(PushToTalkThreshold_Min*1000) || Convert.ToInt64(pushtotalkthreshold*1000) > Convert.ToInt64(PushToTalkThreshold_Max*1000))
            retValue = false;
        else if (((Convert.ToInt64(pushtotalkthreshold*1000)) % Convert.ToInt64(PushToTalkThreshold_Increment*1000)) != 0 && pushtotalkthreshold != PushToTalkThreshold_Max)
            retValue = false;
        return retValue;
    }
    
    protected bool IsValidPhantomPowerEnable(byte phantompowerenable)
    {
        bool retValue = true;
        if (phantompowerenable < 0 || phantompowerenable > 2)
            retValue = false;
        else if (((phantompowerenable - 0) % 1 != 0) && phantompowerenable != 2)
            retValue = false;
        return retValue;
    }
    
    /// <summary>
    /// Allows 0, 1 and 2; only the range decides.
    /// </summary>
    protected bool IsValidAgcAlcMode(byte agcalcmode)
    {
        bool retValue = true;
        if (agcalcmode < 0 || agcalcmode > 2)
            retValue = false;
        else if (((agcalcmode - 0) % 1 != 0) && agcalcmode != 2)
            retValue = false;
        return retValue;
    }
    
    public bool AGCEquals(CAutomaticGainControl other)
    {
        return this._AGC.Equals(other);
    }

    /// <summary>
    /// Arrays of different length are unequal. Otherwise the filters are compared slot by slot,
    /// stopping at the first mismatch.
    /// </summary>
    public bool FilterEquals(CFilter[] other)
    {
        bool retValue = true;
        if (this._Filter.Length != other.Length)
        {
            return false;
        }
        for (int tmpCounter = 0; tmpCounter < other.Length; tmpCounter++)
        {
            retValue = this._Filter[tmpCounter].Equals(other[tmpCounter]);
            if (!retValue)
                break;
        }
        return retValue;
    }

    public bool SignalGeneratorEquals(CSignalGenerator other)
    {
        return this._SignalGenerator.Equals(other);
    }

    public bool GateEquals(CGate other)
    {
        return this._Gate.Equals(other);
    }

    public bool NoiseCancellationEquals(CNoiseCancellation other)
    {
        return this._NoiseCancellation.Equals(other);
    }

    public bool LocationIDEquals(CLocationID other)
    {
        return this._LocationID.Equals(other);
    }

    public bool CompressorEquals(CCompressor other)
    {
        return this._Compressor.Equals(other);
    }

    public bool DelayEquals(CDelay other)
    {
        return this._Delay.Equals(other);
    }

    /// <summary>
    /// Asks each child in turn (AGC, each filter, signal generator, gate, noise cancellation,
    /// compressor, delay) and returns the first non-null answer. LocationID is not searched.
    /// </summary>
    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
    {
        object returnValue = null;
        if (returnValue == null)
        {
            returnValue = this._AGC.GetLocalObject(locationid);
        }
        if (returnValue == null)
        {
            for (int tmpCounter = 0; tmpCounter < _Filter.Length; tmpCounter++)
            {
                returnValue = this._Filter[tmpCounter].GetLocalObject(locationid);
                if (returnValue != null)
                {
                    break;
                }
            }
        }
        if (returnValue == null)
        {
            returnValue = this._SignalGenerator.GetLocalObject(locationid);
        }
        if (returnValue == null)
        {
            returnValue = this._Gate.GetLocalObject(locationid);
        }
        if (returnValue == null)
        {
            returnValue = this._NoiseCancellation.GetLocalObject(locationid);
        }
        if (returnValue == null)
        {
            returnValue = this._Compressor.GetLocalObject(locationid);
        }
        if (returnValue == null)
        {
            returnValue = this._Delay.GetLocalObject(locationid);
        }
        return returnValue;
    }
    
    /// <summary>
    /// Uses the same order as GetLocalObjectFromChild; the first child that reports success ends
    /// the search.
    /// </summary>
    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
    {
        bool retValue = false;
        if (!retValue)
        {
            retValue = this._AGC.SetLocalObject(locationid, obj);
        }
        if (!retValue)
        {
            for (int tmpCounter = 0; tmpCounter < _Filter.Length; tmpCounter++)
            {
                retValue = this._Filter[tmpCounter].SetLocalObject(locationid, obj);
                if (retValue)
                {
                    break;
                }
            }
        }
        if (!retValue)
        {
            retValue = this._SignalGenerator.SetLocalObject(locationid, obj);
        }
        if (!retValue)
        {
            retValue = this._Gate.SetLocalObject(locationid, obj);
        }
        if (!retValue)
        {
            retValue = this._NoiseCancellation.SetLocalObject(locationid, obj);
        }
        if (!retValue)
        {
            retValue = this._Compressor.SetLocalObject(locationid, obj);
        }
        if (!retValue)
        {
            retValue = this._Delay.SetLocalObject(locationid, obj);
        }
        return retValue;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises only when someone is listening and _SendNotification is on. The scalar setters also
    /// test the flag, so muting it silences both paths.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
    #pragma warning restore //Restore CS warnings
    /// <summary>
    /// With an empty name it falls back to the type's full name. Otherwise it appends the path as
    /// ObjectID|Type pairs, for example "Mic ( 3|20 7|1151 )" for a two-node path.
    /// </summary>
    public override string ToString()
    {
        String returnValue = ChannelName;
        if (returnValue == String.Empty)
        {
            returnValue = base.ToString();
        }
        else
        {
            returnValue += " ( ";
            for (int tmpNode = 0; tmpNode < LocationID.IDNode.Length; tmpNode++ )
            {
                returnValue += LocationID.IDNode[tmpNode].ObjectID + "|" + LocationID.IDNode[tmpNode].Type + " ";
            }
            returnValue += ")";
        }
        return (returnValue);
    }

    /// <summary>
    /// Builds the channel from an element through SerializeHelper, choosing the type by the
    /// element's ObjectType attribute, which Serialize writes. It then copies the result with
    /// SetValues and runs ExtInitializer. It does not chain to the default constructor, so
    /// SetDefaultValues is not run first.
    /// </summary>
    public CHuddleMicrophone(XElement wMicrophoneElement)
    {
        SetValues(SerializeHelper.XElementToChannelHelper(wMicrophoneElement, (string)wMicrophoneElement.Attribute("ObjectType")) as CHuddleMicrophone);
        ExtInitializer();
    }

    /// <summary>
    /// Sets up the runtime side, which the default constructor does not run. Filters is filled
    /// first because the AllowSendingCommands and GroupName setters called below loop over it. The
    /// command handler is attached only after the values are in place. The meters and presence
    /// objects are bound to LocationID and start at Level -99 or presence 0. MeterManager is null
    /// at this point because CommandConsumer is unset; the CommandConsumer setter later gives each
    /// of them the consumer's MeterMgr.
    /// </summary>
    private void ExtInitializer()
    {
        Filters = new ObservableCollection<CFilter>();
        for (int i = 0; i < Filter.Length; i++)
        {
            Filters.Add(Filter[i]);
        }

        NoiseCancellation.Level_Min = 6;
        NoiseCancellation.Level_Max = 25;

        PropertyChanged += CHuddleMicrophone_PropertyChanged;

        AllowSendingCommands = true;

        GroupName = String.Empty;

        PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = -99 };
        PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
        PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99 };
        PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
        PostProcessMeter = new CMeter(LocationID, EMeterType.PostProcess, MeterManager) { Level = -99 };
        PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
        PostGateMeter = new CMeter(LocationID, EMeterType.PostGate, MeterManager) { Level = -99 };
        PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
        ERLMeter = new CMeter(LocationID, EMeterType.ERL, MeterManager) { Level = -99 };
        ERLMeter.PropertyChanged += ERLMeter_PropertyChanged;
        ERLEMeter = new CMeter(LocationID, EMeterType.ERLE, MeterManager) { Level = -99 };
        ERLEMeter.PropertyChanged += ERLEMeter_PropertyChanged;
        
        // PTTPreGainMeter is a second meter of type PreGain at the same location; SetMeter feeds
        // both from one PreGain reading.
        PTTPreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = -99 };
        PTTPreGainMeter.PropertyChanged += PTTPreGainMeter_PropertyChanged;
        
        AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = (0) };
        AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        GatePresence = new CGatePresence(LocationID, MeterManager) { PresenceValue = (0) };
        GatePresence.PropertyChanged += GatePresence_PropertyChanged;
    }

    #region Microphone Type Specific stuff
    /// <summary>
    /// Turns a property change into a command only when sending is allowed, the edit mode is
    /// MacroRecord or Runtime, and a CommandConsumer is set. Each case reads the current value from
    /// the sending channel and packs it with its property ID and wire type. Names without a case,
    /// such as MixerSelection, ID or LineInput, send nothing. The "HuddleMicrophone" case, raised
    /// after a silent bulk load, sends all thirteen settings in one pass.
    /// </summary>
    private void CHuddleMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (AllowSendingCommands && (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime) && CommandConsumer != null)
        {
            var sentChannel = sender as CHuddleMicrophone;
            if (sentChannel != null)
            {
                IRCommand cmd = null;
                switch (e.PropertyName)
                {
                    case "AgcAlcMode":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, sentChannel.AgcAlcMode);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "Gain":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, sentChannel.Gain);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "GainMin":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, sentChannel.GainMin);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "GainMax":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, sentChannel.GainMax);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "Mute":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, sentChannel.Mute);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "PhantomPowerEnable":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PhantomPowerEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.PhantomPowerEnable);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "CoarseGain":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, CoarseGain_PropertyID, Constants.EDataType.UInt_8, sentChannel.CoarseGain);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "EchoCancelEnable":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, EchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.EchoCancelEnable);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "NonLinearProcessing":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, sentChannel.NonLinearProcessing);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "PushToTalkEnable":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PushToTalkEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.PushToTalkEnable);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "PushToTalkThreshold":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PushToTalkThreshold_PropertyID, Constants.EDataType.Decimal, sentChannel.PushToTalkThreshold);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "PowerAmpAdaptiveModeEnable":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PowerAmpAdaptiveModeEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.PowerAmpAdaptiveModeEnable);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    case "RefGain":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, sentChannel.RefGain);
                        CommandConsumer.SendCommand(cmd);
                        break;
                    // The batch sends the thirteen settings in the same order as the single cases
                    // above.
                    case "HuddleMicrophone":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, AgcAlcMode_PropertyID, Constants.EDataType.UInt_8, sentChannel.AgcAlcMode);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, sentChannel.Gain);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, sentChannel.GainMin);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, sentChannel.GainMax);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, sentChannel.Mute);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PhantomPowerEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.PhantomPowerEnable);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, CoarseGain_PropertyID, Constants.EDataType.UInt_8, sentChannel.CoarseGain);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, EchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.EchoCancelEnable);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, sentChannel.NonLinearProcessing);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PushToTalkEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.PushToTalkEnable);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PushToTalkThreshold_PropertyID, Constants.EDataType.Decimal, sentChannel.PushToTalkThreshold);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, PowerAmpAdaptiveModeEnable_PropertyID, Constants.EDataType.UInt_8, sentChannel.PowerAmpAdaptiveModeEnable);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, sentChannel.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, sentChannel.RefGain);
                        CommandConsumer.SendCommand(cmd);
                        break;

                }
            }
        }
    }

    /// <summary>
    /// Relays each meter or presence change under a channel-level name such as
    /// "PostGateMeterLevel", so bindings on the channel see it. Other property names from the meter
    /// are ignored.
    /// </summary>
    private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("PostGateMeterLevel");
        }
    }

    private void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "PresenceValue")
        {
            OnPropertyChanged("GatePresenceValue");
        }
    }

    private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "PresenceValue")
        {
            OnPropertyChanged("AudioPresenceValue");
        }
    }

    private void PTTPreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("PTTPreGainMeterLevel");
        }
    }


    private void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("ERLEMeterLevel");
        }
    }

    private void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("ERLMeterLevel");
        }
    }

    private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("PostProcessMeterLevel");
        }
    }

    private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("PostGainMeterLevel");
        }
    }

    private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "Level")
        {
            OnPropertyChanged("PreGainMeterLevel");
        }
    }

    /// <summary>
    /// Meter that represents the value of signal level before the gain is applied
    /// </summary>
    public CMeter PreGainMeter { get; private set; }
    public CMeter PostGainMeter { get; private set; }
    public CMeter PostGateMeter { get; private set; }
    public CMeter PostProcessMeter { get; private set; }
    public CMeter ERLMeter { get; private set; }
    public CMeter ERLEMeter { get; private set; }
    public CMeter PTTPreGainMeter { get; private set; }

    /// <summary>
    /// A write-only switch that registers or unregisters five meters with the meter manager:
    /// pre-gain, post-gain, post-process, post-gate and ERL. It sends new CMeter objects carrying
    /// only location and type, not the live meters. It does nothing when no CommandConsumer is set.
    /// </summary>
    public bool MetersEnable
    {
        set
        {
            if (MeterManager == null)
            {
                return;
            }
            CMeter[] meters = new CMeter[5];
            meters[0] = new CMeter() { LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType };
            meters[1] = new CMeter() { LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType };
            meters[2] = new CMeter() { LocationID = PostProcessMeter.LocationID, MeterType = PostProcessMeter.MeterType };
            meters[3] = new CMeter() { LocationID = PostGateMeter.LocationID, MeterType = PostGateMeter.MeterType };
            meters[4] = new CMeter() { LocationID = ERLMeter.LocationID, MeterType = ERLMeter.MeterType };
            if (value)
            {
                MeterManager.AddMeters(meters);
            }
            else
            {
                MeterManager.RemoveMeters(meters);
            }
        }
    }

    /// <summary>
    /// Uses the same scheme for ERL, ERLE and PTT pre-gain. ERL is in both sets, and the PTT meter
    /// carries the same location and type as PreGainMeter.
    /// </summary>
    public bool AECMetersEnable
    {
        set
        {
            if (MeterManager == null)
            {
                return;
            }
            CMeter[] meters = new CMeter[3];
            meters[0] = new CMeter() { LocationID = ERLMeter.LocationID, MeterType = ERLMeter.MeterType };
            meters[1] = new CMeter() { LocationID = ERLEMeter.LocationID, MeterType = ERLEMeter.MeterType };
            meters[2] = new CMeter() { LocationID = PTTPreGainMeter.LocationID, MeterType = PTTPreGainMeter.MeterType };
            if (value)
            {
                MeterManager.AddMeters(meters);
            }
            else
            {
                MeterManager.RemoveMeters(meters);
            }
        }
    }

    public CAudioPresence AudioPresence { get; private set; }
    public CGatePresence GatePresence { get; private set; }

    /// <summary>
    /// Null until CommandConsumer is set, which is why the two meter switches return early without
    /// one.
    /// </summary>
    public IMeterManagerExt MeterManager { get { return CommandConsumer != null ? CommandConsumer.MeterMgr : null; } }
    public ERoutableType RoutableType { get { return ERoutableType.HuddleMic; } }

    /// <summary>
    /// Reading serializes the channel afresh each time. Writing parses with isCopy false and
    /// notifications on, and a failed parse raises no error.
    /// </summary>
    public C1Packet.SPayload Payload
    {
        get
        {
            C1Packet.SPayload payload;
            GetPayloadData(out payload);
            return payload;
        }
        set
        {
            SetPayloadData(value, false, true);
        }
    }

    private EEditMode _editMode;
    /// <summary>
    /// Stores the mode and passes it to AGC, NoiseCancellation, Gate, SignalGenerator and each
    /// filter in Filters. Filters must already exist, so this needs ExtInitializer to have run. The
    /// command handler reads this value to decide whether changes are sent.
    /// </summary>
    public EEditMode EditMode
    {
        get
        {
            return _editMode;
        }
        set
        {
            _editMode = value;
            AGC.EditMode = value;
            NoiseCancellation.EditMode = value;
            Gate.EditMode = value;
            SignalGenerator.EditMode = value;
            foreach (CFilter filter in Filters)
            {
                filter.EditMode = value;
            }
        }
    }

    private bool _canEditRuntime;
    /// <summary>
    /// Passed down to the same children as EditMode. This class does not read it itself.
    /// </summary>
    public bool CanEditRuntime
    {
        get
        {
            return _canEditRuntime;
        }
        set
        {
            _canEditRuntime = value;
            AGC.CanEditRuntime = value;
            NoiseCancellation.CanEditRuntime = value;
            Gate.CanEditRuntime = value;
            SignalGenerator.CanEditRuntime = value;
            foreach (CFilter filter in Filters)
            {
                filter.CanEditRuntime = value;
            }
        }
    }

    private bool _allowSendingCommands;
    /// <summary>
    /// One of the three conditions the command handler checks. It is passed down to the same
    /// children as EditMode.
    /// </summary>
    public bool AllowSendingCommands
    {
        get
        {
            return _allowSendingCommands;
        }
        set
        {
            _allowSendingCommands = value;
            AGC.AllowSendingCommands = _allowSendingCommands;
            NoiseCancellation.AllowSendingCommands = _allowSendingCommands;
            Gate.AllowSendingCommands = _allowSendingCommands;
            SignalGenerator.AllowSendingCommands = _allowSendingCommands;
            foreach (CFilter filter in Filters)
            {
                filter.AllowSendingCommands = _allowSendingCommands;
            }
        }
    }

    private string _groupName;
    /// <summary>
    /// Goes, together with GroupID, into every command the handler builds. It is passed down to the
    /// same children as EditMode.
    /// </summary>
    public string GroupName
    {
        get
        {
            return _groupName;
        }
        set
        {
            _groupName = value;
            AGC.GroupName = _groupName;
            NoiseCancellation.GroupName = _groupName;
            Gate.GroupName = _groupName;
            SignalGenerator.GroupName = _groupName;
            foreach (CFilter filter in Filters)
            {
                filter.GroupName = _groupName;
            }
        }
    }

    private uint _groupID;
    /// <summary>
    /// Goes, together with GroupName, into every command the handler builds. It is passed down to
    /// the same children as EditMode.
    /// </summary>
    public uint GroupID
    {
        get
        {
            return _groupID;
        }
        set
        {
            _groupID = value;
            AGC.GroupID = _groupID;
            NoiseCancellation.GroupID = _groupID;
            Gate.GroupID = _groupID;
            SignalGenerator.GroupID = _groupID;
            foreach (CFilter filter in Filters)
            {
                filter.GroupID = _groupID;
            }
        }
    }

    private ICommandConsumer _commandConsumer;
    /// <summary>
    /// Receives the commands the handler builds. Setting it passes it to the same children as
    /// EditMode. When it is non-null, its MeterMgr is also given to all nine meter and presence
    /// objects, which therefore must already exist.
    /// </summary>
    public ICommandConsumer CommandConsumer
    {
        get
        {
            return _commandConsumer;
        }
        set
        {
            _commandConsumer = value;
            AGC.CommandConsumer = value;
            NoiseCancellation.CommandConsumer = value;
            Gate.CommandConsumer = value;
            SignalGenerator.CommandConsumer = value;
            foreach (CFilter filter in Filters)
            {
                filter.CommandConsumer = value;
            }
            if (_commandConsumer != null)
            {
                PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                PostGateMeter.MeterConsumer = _commandConsumer.MeterMgr;
                AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                GatePresence.MeterConsumer = _commandConsumer.MeterMgr;
                ERLMeter.MeterConsumer = _commandConsumer.MeterMgr;
                ERLEMeter.MeterConsumer = _commandConsumer.MeterMgr;
                PTTPreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
            }
        }
    }

    public Constants.EDataType DataType { get { return Constants.EDataType.HuddleMicrophone; } }

    /// <summary>
    /// Built by ExtInitializer from the four Filter slots. The setters that pass state down loop
    /// over this collection rather than over the array.
    /// </summary>
    public ObservableCollection<CFilter> Filters { get; private set; }

    /// <summary>
    /// With LocationID.VersionNumber at 1, as SetLocationNodes sets it, this gives
    /// "Utah_CHuddleMicrophone_v1".
    /// </summary>
    private string ClipboardFormatString
    {
        get
        {
            return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber.ToString();
        }
    }

    public bool CanPasteFromClipboard()
    {
        return false;
    }

    public void CopyToClipboard()
    {
        C1Packet.SPayload payload;
        GetPayloadData(out payload);
    }

    public void PasteFromClipboard()
    {
    }

    /// <summary>
    /// Builds a fresh default instance, serializes it, and loads that payload with isCopy true.
    /// Every setting returns to its default, while ID, names, ModelID, the reference selection and
    /// LocationID stay as they are. Notifications are on, so in MacroRecord or Runtime mode the
    /// resets go out as commands.
    /// </summary>
    public void DefaultChannel()
    {
        C1Packet.SPayload defaultPayload;
        new CHuddleMicrophone().GetPayloadData(out defaultPayload);
        SetPayloadData(defaultPayload, true);
    }

    /// <summary>
    /// Unhooks the handlers that ExtInitializer attached. It needs the meters and presence objects
    /// to exist, so it assumes ExtInitializer has run.
    /// </summary>
    public void Dispose()
    {
        PropertyChanged -= CHuddleMicrophone_PropertyChanged;
        PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
        PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
        PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
        PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
        ERLMeter.PropertyChanged -= ERLMeter_PropertyChanged;
        ERLEMeter.PropertyChanged -= ERLEMeter_PropertyChanged;
        PTTPreGainMeter.PropertyChanged -= PTTPreGainMeter_PropertyChanged;
        AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        GatePresence.PropertyChanged -= GatePresence_PropertyChanged;
    }

    /// <summary>
    /// Wraps SerializeHelper's XML in an RmrObj element. Its ObjectType attribute is the one the
    /// XElement constructor reads back.
    /// </summary>
    public XElement Serialize()
    {
        XElement rmrElement = new XElement("RmrObj", new XAttribute("RmrType", "CHuddleMicrophone"), new XAttribute("ObjectType", "DmsProtocol_V1.CHuddleMicrophone"));
        rmrElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
        return rmrElement;
    }

    /// <summary>
    /// Only the presence value is copied; the channel keeps its own presence object, with its
    /// location and meter consumer.
    /// </summary>
    public void SetAudioPresence(CAudioPresence audioPresence)
    {
        AudioPresence.PresenceValue = audioPresence.PresenceValue;
    }

    public void SetGatePresence(CGatePresence gatePresence)
    {
        GatePresence.PresenceValue = gatePresence.PresenceValue;
    }

    /// <summary>
    /// Routes a reading by meter type. A PreGain reading updates both PreGainMeter and
    /// PTTPreGainMeter, and any other type without a case is ignored.
    /// </summary>
    public void SetMeter(CMeter meter)
    {
        switch (meter.MeterType)
        {
            case EMeterType.PreGain:
                PreGainMeter.Level = meter.Level;
                PTTPreGainMeter.Level = meter.Level;
                break;
            case EMeterType.PostGain:
                PostGainMeter.Level = meter.Level;
                break;
            case EMeterType.PostProcess:
                PostProcessMeter.Level = meter.Level;
                break;
            case EMeterType.PostGate:
                PostGateMeter.Level = meter.Level;
                break;
            case EMeterType.ERL:
                ERLMeter.Level = meter.Level;
                break;
            case EMeterType.ERLE:
                ERLEMeter.Level = meter.Level;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Forwards with notifications on, for callers that pass only the copy flag.
    /// </summary>
    public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
    {
        return SetPayloadData(payload, isCopy, true);
    }


    #endregion
}

}
