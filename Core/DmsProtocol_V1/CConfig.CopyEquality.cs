/*
 * Copies another configuration into this one, compares two configurations, and checks the basic
 * fields of one. SetValues works in four stages. It first copies the scalar fields and each typed
 * array, building every item anew through its type's constructor that takes the source item. It
 * then rebuilds the DMS channel arrays through their XML form and rebuilds the room objects. Last,
 * it pairs the two configurations' channels by position to copy their flow-view dimensions. Equals
 * compares the backing fields of both configurations through a per-array comparison helper, and
 * IsValid checks only the name, ID and active flag.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DmsProtocol_V1
{
  public partial class CConfig : IRRoomRObj
    , INotifyPropertyChanged
  {
    /// <summary>
    /// Overwrites this configuration with the contents of config. Each array is replaced by a new
    /// array, never filled in place, and each item is a new object made by its type's constructor
    /// that takes the source item. The source and every array it exposes must be non-null, because
    /// Count() on a null array throws ArgumentNullException. An empty source array gives an empty
    /// array here. The channel-dimension step at the end reads channels rebuilt by the earlier
    /// steps, so it must stay last.
    /// </summary>
    public void SetValues(CConfig config)
    {
      // The scalar identity fields are copied first, before any array is replaced.
      Name = config.Name;
      ID = config.ID;
      IsActive = config.IsActive;
      // Each array follows the same pattern: allocate to the source's length, then copy by index.
      // For example, a source with 3 inputs gives a new array of length 3, and Inputs[0..2] each
      // get new CInput(config.Inputs[i]). The loop bound reads the array just assigned, which
      // already has the source's length.
      Inputs = new CInput[config.Inputs.Count()];
      for (int i = 0; i < Inputs.Count(); ++i)
      {
        Inputs[i] = new CInput(config.Inputs[i]);
      }
      // The loop index reaches only the source's length, so the source array must hold no null
      // entries if the item constructor reads its argument.
      Microphones = new CMicrophone[config.Microphones.Count()];
      for (int i = 0; i < Microphones.Count(); ++i)
      {
        Microphones[i] = new CMicrophone(config.Microphones[i]);
      }
      Outputs = new COutput[config.Outputs.Count()];
      for (int i = 0; i < Outputs.Count(); ++i)
      {
        Outputs[i] = new COutput(config.Outputs[i]);
      }
      TelcoReceives = new CTelcoReceive[config.TelcoReceives.Count()];
      for (int i = 0; i < TelcoReceives.Count(); ++i)
      {
        TelcoReceives[i] = new CTelcoReceive(config.TelcoReceives[i]);
      }
      TelcoTransmits = new CTelcoTransmit[config.TelcoTransmits.Count()];
      for (int i = 0; i < TelcoTransmits.Count(); ++i)
      {
        TelcoTransmits[i] = new CTelcoTransmit(config.TelcoTransmits[i]);
      }
      // SkypeTransmits and VoipTransmits both hold CVoipTransmit items but are filled as separate
      // arrays from separate source arrays, so no item object is shared between them.
      SkypeTransmits = new CVoipTransmit[config.SkypeTransmits.Count()];
      for (int i = 0; i < SkypeTransmits.Count(); ++i)
      {
        SkypeTransmits[i] = new CVoipTransmit(config.SkypeTransmits[i]);
      }
      VoipTransmits = new CVoipTransmit[config.VoipTransmits.Count()];
      for (int i = 0; i < VoipTransmits.Count(); ++i)
      {
        VoipTransmits[i] = new CVoipTransmit(config.VoipTransmits[i]);
      }
      TUsbTransmits = new CUsbTransmit[config.TUsbTransmits.Count()];
      for (int i = 0; i < TUsbTransmits.Count(); ++i)
      {
        TUsbTransmits[i] = new CUsbTransmit(config.TUsbTransmits[i]);
      }
      // Processing blocks are copied like the channel arrays above, one new CProcBlock per source
      // entry, in source order.
      ProcBlocks = new CProcBlock[config.ProcBlocks.Count()];
      for (int i = 0; i < ProcBlocks.Count(); ++i)
      {
        ProcBlocks[i] = new CProcBlock(config.ProcBlocks[i]);
      }
      Faders = new CFader[config.Faders.Count()];
      for (int i = 0; i < Faders.Count(); ++i)
      {
        Faders[i] = new CFader(config.Faders[i]);
      }
      TUsbReceives = new CUsbReceive[config.TUsbReceives.Count()];
      for (int i = 0; i < TUsbReceives.Count(); ++i)
      {
        TUsbReceives[i] = new CUsbReceive(config.TUsbReceives[i]);
      }
      // As with the transmit arrays, SkypeReceives and VoipReceives share the item type
      // CVoipReceive but are copied independently.
      SkypeReceives = new CVoipReceive[config.SkypeReceives.Count()];
      for (int i = 0; i < SkypeReceives.Count(); ++i)
      {
        SkypeReceives[i] = new CVoipReceive(config.SkypeReceives[i]);
      }
      VoipReceives = new CVoipReceive[config.VoipReceives.Count()];
      for (int i = 0; i < VoipReceives.Count(); ++i)
      {
        VoipReceives[i] = new CVoipReceive(config.VoipReceives[i]);
      }
      SpeakerOutput = new CSpeakerOutput[config.SpeakerOutput.Count()];
      for (int i = 0; i < SpeakerOutput.Count(); ++i)
      {
        SpeakerOutput[i] = new CSpeakerOutput(config.SpeakerOutput[i]);
      }
      // Each microphone family has its own array and item type (here CBMA2Microphone), so a source
      // item is copied only into the array of its own family.
      BeamFormingMicrophones = new CBMA2Microphone[config.BeamFormingMicrophones.Count()];
      for (int i = 0; i < BeamFormingMicrophones.Count(); ++i)
      {
        BeamFormingMicrophones[i] = new CBMA2Microphone(config.BeamFormingMicrophones[i]);
      }
      GatingGroupPropsObjs = new CGatingGroupProps[config.GatingGroupPropsObjs.Count()];
      for (int i = 0; i < GatingGroupPropsObjs.Count(); ++i)
      {
        GatingGroupPropsObjs[i] = new CGatingGroupProps(config.GatingGroupPropsObjs[i]);
      }
      Crosspoints = new CCrosspoint[config.Crosspoints.Count()];
      for (int i = 0; i < Crosspoints.Count(); ++i)
      {
        Crosspoints[i] = new CCrosspoint(config.Crosspoints[i]);
      }
      BasicMicrophones = new CBasicMicrophone[config.BasicMicrophones.Count()];
      for (int i = 0; i < BasicMicrophones.Count(); ++i)
      {
        BasicMicrophones[i] = new CBasicMicrophone(config.BasicMicrophones[i]);
      }
      // LocationID is a single object rather than an array, so it is copied through its
      // constructor with no loop.
      LocationID = new CLocationID(config.LocationID);
      DanteInput = new CDanteInput[config.DanteInput.Count()];
      for (int i = 0; i < DanteInput.Count(); ++i)
      {
        DanteInput[i] = new CDanteInput(config.DanteInput[i]);
      }
      // AECRefs holds COutputRef items and is copied by index like the arrays above it.
      AECRefs = new COutputRef[config.AECRefs.Count()];
      for (int i = 0; i < AECRefs.Count(); ++i)
      {
        AECRefs[i] = new COutputRef(config.AECRefs[i]);
      }
      EventActions = new CEventAction[config.EventActions.Count()];
      for (int i = 0; i < EventActions.Count(); ++i)
      {
        EventActions[i] = new CEventAction(config.EventActions[i]);
      }
      OutputGRs = new COutputGR[config.OutputGRs.Count()];
      for (int i = 0; i < OutputGRs.Count(); ++i)
      {
        OutputGRs[i] = new COutputGR(config.OutputGRs[i]);
      }
      ConvergeMatrixEvents = new CConvergeMatrixEvent[config.ConvergeMatrixEvents.Count()];
      for (int i = 0; i < ConvergeMatrixEvents.Count(); ++i)
      {
        ConvergeMatrixEvents[i] = new CConvergeMatrixEvent(config.ConvergeMatrixEvents[i]);
      }
      DanteOutput = new CDanteOutput[config.DanteOutput.Count()];
      for (int i = 0; i < DanteOutput.Count(); ++i)
      {
        DanteOutput[i] = new CDanteOutput(config.DanteOutput[i]);
      }
      StandardMicrophone = new CStandardMicrophone[config.StandardMicrophone.Count()];
      for (int i = 0; i < StandardMicrophone.Count(); ++i)
      {
        StandardMicrophone[i] = new CStandardMicrophone(config.StandardMicrophone[i]);
      }
      // The two output-reference property arrays use different item types and are copied one after
      // the other with no link between their indices.
      OutputRefCustomPropsArray = new COutputRefCustomProps[config.OutputRefCustomPropsArray.Count()];
      for (int i = 0; i < OutputRefCustomPropsArray.Count(); ++i)
      {
        OutputRefCustomPropsArray[i] = new COutputRefCustomProps(config.OutputRefCustomPropsArray[i]);
      }
      OutputRefPropsArray = new COutputRefProps[config.OutputRefPropsArray.Count()];
      for (int i = 0; i < OutputRefPropsArray.Count(); ++i)
      {
        OutputRefPropsArray[i] = new COutputRefProps(config.OutputRefPropsArray[i]);
      }
      DialogMicrophones = new CD20Microphone[config.DialogMicrophones.Count()];
      for (int i = 0; i < DialogMicrophones.Count(); ++i)
      {
        DialogMicrophones[i] = new CD20Microphone(config.DialogMicrophones[i]);
      }
      UsbReceiveExps = new CUsbReceiveExp[config.UsbReceiveExps.Count()];
      for (int i = 0; i < UsbReceiveExps.Count(); ++i)
      {
        UsbReceiveExps[i] = new CUsbReceiveExp(config.UsbReceiveExps[i]);
      }
      UsbTransmitExps = new CUsbTransmitExp[config.UsbTransmitExps.Count()];
      for (int i = 0; i < UsbTransmitExps.Count(); ++i)
      {
        UsbTransmitExps[i] = new CUsbTransmitExp(config.UsbTransmitExps[i]);
      }
      // The Huddle arrays from here on follow the same length-then-index pattern, each with its
      // own item type.
      HuddleAuxReceives = new CAuxReceive[config.HuddleAuxReceives.Count()];
      for (int i = 0; i < HuddleAuxReceives.Count(); ++i)
      {
        HuddleAuxReceives[i] = new CAuxReceive(config.HuddleAuxReceives[i]);
      }
      HuddleAuxTransmits = new CAuxTransmit[config.HuddleAuxTransmits.Count()];
      for (int i = 0; i < HuddleAuxTransmits.Count(); ++i)
      {
        HuddleAuxTransmits[i] = new CAuxTransmit(config.HuddleAuxTransmits[i]);
      }
      HuddleMicrophones = new CHuddleMicrophone[config.HuddleMicrophones.Count()];
      for (int i = 0; i < HuddleMicrophones.Count(); ++i)
      {
        HuddleMicrophones[i] = new CHuddleMicrophone(config.HuddleMicrophones[i]);
      }
      HuddleOutputs = new CHuddleOutput[config.HuddleOutputs.Count()];
      for (int i = 0; i < HuddleOutputs.Count(); ++i)
      {
        HuddleOutputs[i] = new CHuddleOutput(config.HuddleOutputs[i]);
      }
      HuddleLineInputs = new CHuddleLineInput[config.HuddleLineInputs.Count()];
      for (int i = 0; i < HuddleLineInputs.Count(); ++i)
      {
        HuddleLineInputs[i] = new CHuddleLineInput(config.HuddleLineInputs[i]);
      }
      HuddleSpeakerOutputs = new CHuddleSpeakerOutput[config.HuddleSpeakerOutputs.Count()];
      for (int i = 0; i < HuddleSpeakerOutputs.Count(); ++i)
      {
        HuddleSpeakerOutputs[i] = new CHuddleSpeakerOutput(config.HuddleSpeakerOutputs[i]);
      }
      TBluetoothReceives = new CBluetoothReceive[config.TBluetoothReceives.Count()];
      for (int i = 0; i < TBluetoothReceives.Count(); ++i)
      {
        TBluetoothReceives[i] = new CBluetoothReceive(config.TBluetoothReceives[i]);
      }
      TBluetoothTransmits = new CBluetoothTransmit[config.TBluetoothTransmits.Count()];
      for (int i = 0; i < TBluetoothTransmits.Count(); ++i)
      {
        TBluetoothTransmits[i] = new CBluetoothTransmit(config.TBluetoothTransmits[i]);
      }
      HuddleProcBlocks = new CHuddleProcBlock[config.HuddleProcBlocks.Count()];
      for (int i = 0; i < HuddleProcBlocks.Count(); ++i)
      {
        HuddleProcBlocks[i] = new CHuddleProcBlock(config.HuddleProcBlocks[i]);
      }
      // The CT, CTH and CT2 microphone and speaker arrays each use a distinct item type, so the
      // loops cannot be merged into one.
      CTBeamformingMicrophones = new CBMACTMicrophone[config.CTBeamformingMicrophones.Count()];
      for (int i = 0; i < CTBeamformingMicrophones.Count(); ++i)
      {
        CTBeamformingMicrophones[i] = new CBMACTMicrophone(config.CTBeamformingMicrophones[i]);
      }
      MixerBlock = new CMixerBlock[config.MixerBlock.Count()];
      for (int i = 0; i < MixerBlock.Count(); ++i)
      {
        MixerBlock[i] = new CMixerBlock(config.MixerBlock[i]);
      }
      CTSpeakerOutput = new CBMACTSpeakerOutput[config.CTSpeakerOutput.Count()];
      for (int i = 0; i < CTSpeakerOutput.Count(); ++i)
      {
        CTSpeakerOutput[i] = new CBMACTSpeakerOutput(config.CTSpeakerOutput[i]);
      }
      MixerBlockGroup = new CMixerBlockGroup[config.MixerBlockGroup.Count()];
      for (int i = 0; i < MixerBlockGroup.Count(); ++i)
      {
        MixerBlockGroup[i] = new CMixerBlockGroup(config.MixerBlockGroup[i]);
      }
      CTHBeamformingMicrophones = new CBMACTHMicrophone[config.CTHBeamformingMicrophones.Count()];
      for (int i = 0; i < CTHBeamformingMicrophones.Count(); ++i)
      {
        CTHBeamformingMicrophones[i] = new CBMACTHMicrophone(config.CTHBeamformingMicrophones[i]);
      }
      CTHSpeakerOutput = new CBMACTHSpeakerOutput[config.CTHSpeakerOutput.Count()];
      for (int i = 0; i < CTHSpeakerOutput.Count(); ++i)
      {
        CTHSpeakerOutput[i] = new CBMACTHSpeakerOutput(config.CTHSpeakerOutput[i]);
      }
      CT2BeamFormingMicrophone = new CBMA360Microphone[config.CT2BeamFormingMicrophone.Count()];
      for (int i = 0; i < CT2BeamFormingMicrophone.Count(); ++i)
      {
        CT2BeamFormingMicrophone[i] = new CBMA360Microphone(config.CT2BeamFormingMicrophone[i]);
      }
      CT2SpeakerOutput = new CBMA360SpeakerOutput[config.CT2SpeakerOutput.Count()];
      for (int i = 0; i < CT2SpeakerOutput.Count(); ++i)
      {
        CT2SpeakerOutput[i] = new CBMA360SpeakerOutput(config.CT2SpeakerOutput[i]);
      }
      VoiceLifts = new CVoiceLift[config.VoiceLifts.Count()];
      for (int i = 0; i < VoiceLifts.Count(); ++i)
      {
        VoiceLifts[i] = new CVoiceLift(config.VoiceLifts[i]);
      }
      // TruthConfig is an array of CTruthConfig, copied entry by entry like the others.
      TruthConfig = new CTruthConfig[config.TruthConfig.Count()];
      for (int i = 0; i < TruthConfig.Count(); ++i)
      {
        TruthConfig[i] = new CTruthConfig(config.TruthConfig[i]);
      }
      Dialog360Microphone = new CDialog360Microphone[config.Dialog360Microphone.Count()];
      for (int i = 0; i < Dialog360Microphone.Count(); ++i)
      {
        Dialog360Microphone[i] = new CDialog360Microphone(config.Dialog360Microphone[i]);
      }
      Dialog360SpeakerOutput = new CDialog360SpeakerOutput[config.Dialog360SpeakerOutput.Count()];
      for (int i = 0; i < Dialog360SpeakerOutput.Count(); ++i)
      {
        Dialog360SpeakerOutput[i] = new CDialog360SpeakerOutput(config.Dialog360SpeakerOutput[i]);
      }
      // CameraPreset is the last array copied by constructor; after it, the DMS channel arrays are
      // rebuilt by a different route.
      CameraPreset = new CCameraPreset[config.CameraPreset.Count()];
      for (int i = 0; i < CameraPreset.Count(); ++i)
      {
        CameraPreset[i] = new CCameraPreset(config.CameraPreset[i]);
      }
      // The DMS channel arrays are copied through their XML form, as a saved project reads them back.
      foreach (System.Collections.Generic.KeyValuePair<string, string> arrayName in DmsChannelArrays)
      {
        // A fresh element is made for each array, so entries written for one array never appear
        // when the next array is read back. The dictionary key names the element, and the value
        // names the property.
        System.Xml.Linq.XElement childNodeDms = new System.Xml.Linq.XElement(arrayName.Key);
        // The property named by the entry's value is looked up by reflection on this type and read
        // from the source. The property must exist and must hold an array; otherwise GetProperty
        // returns null or the cast fails. Each element is cast to CBaseObject before ToXml is
        // called, so every element must derive from it or the cast throws InvalidCastException.
        Array channels = (Array)GetType().GetProperty(arrayName.Value).GetValue(config);
        for (uint i0 = 0U; i0 < channels.Length; ++i0)
        {
          ((CBaseObject)channels.GetValue(i0)).ToXml(ref childNodeDms, arrayName.Key, i0);
        }
        // Rebuilds this configuration's array named by arrayName.Value from the element just
        // written. The two flag arguments are passed as false and true on every call.
        DmsChannelsFromXml(childNodeDms, arrayName.Value, false, true);
      }
      // The room objects, each through its own type's constructor that takes the source item.
      Groups = config.Groups.Select(o => new CGroup(o)).ToArray();
      // Each room-object array is projected into a new array with ToArray, so an empty source
      // gives an empty array and a null source throws ArgumentNullException.
      GatingGroups = config.GatingGroups.Select(o => new CGatingGroup(o)).ToArray();
      Camera = config.Camera.Select(o => new CCamera(o)).ToArray();
      SignalGenerators = config.SignalGenerators.Select(o => new CSignalGenerator(o)).ToArray();
      ComponentBoxes = config.ComponentBoxes.Select(o => new CComponentBox(o)).ToArray();
      VirturalReferences = config.VirturalReferences.Select(o => new CVirtualReference(o)).ToArray();
      FVLines = config.FVLines.Select(o => new CFVLine(o)).ToArray();
      // The flow-view places of the channels whose classes keep none of their own, as ToXml writes them.
      foreach ((IChannel channel, IChannel source) in BusinessModels.KernelManager.GetAllChannelsFromConfig(this).Zip(BusinessModels.KernelManager.GetAllChannelsFromConfig(config)).Where(c => c.First is not CBaseObject))
      {
        // Channels of the two configurations are paired by position through Zip. The pairing is
        // only right if GetAllChannelsFromConfig returns both configurations' channels in the same
        // order, and Zip stops at the shorter sequence, so unmatched channels keep their
        // dimensions. Channels that derive from CBaseObject are skipped. Each dimension is copied
        // through the CFVDimension constructor into a new array.
        channel.FVDimensions = source.FVDimensions.Select(d => new CFVDimension(d)).ToArray();
      }
    }

    /// <summary>
    /// The type check fails for null or for any object that is not a CConfig, so the casts that
    /// follow never throw. The &amp;&amp; chain stops at the first field that differs. Name, ID and
    /// IsActive are read from _Config, and each array is handed to its own helper, which compares
    /// it with this object's matching field. LocationID is compared through its own Equals. Groups,
    /// GatingGroups, Camera, SignalGenerators, ComponentBoxes, VirturalReferences, FVLines, the DMS
    /// channel arrays and the flow-view dimensions are not part of this comparison, so two
    /// configurations that differ only in those compare equal.
    /// </summary>
    public override bool Equals(Object? other)
    {
      return (other is CConfig)
      
        && (_Config.Name == ((CConfig)other)._Config.Name)
        && (_Config.ID == ((CConfig)other)._Config.ID)
        && (_Config.IsActive == ((CConfig)other)._Config.IsActive)
        && InputsEquals(((CConfig)other)._Inputs)
        && MicrophonesEquals(((CConfig)other)._Microphones)
        && OutputsEquals(((CConfig)other)._Outputs)
        && TelcoReceivesEquals(((CConfig)other)._TelcoReceives)
        && TelcoTransmitsEquals(((CConfig)other)._TelcoTransmits)
        && SkypeTransmitsEquals(((CConfig)other)._SkypeTransmits)
        && VoipTransmitsEquals(((CConfig)other)._VoipTransmits)
        && UsbTransmitsEquals(((CConfig)other)._UsbTransmits)
        && ProcBlocksEquals(((CConfig)other)._ProcBlocks)
        && FadersEquals(((CConfig)other)._Faders)
        && UsbReceivesEquals(((CConfig)other)._UsbReceives)
        && SkypeReceivesEquals(((CConfig)other)._SkypeReceives)
        && VoipReceivesEquals(((CConfig)other)._VoipReceives)
        && SpeakerOutputEquals(((CConfig)other)._SpeakerOutput)
        && BeamFormingMicrophonesEquals(((CConfig)other)._BeamFormingMicrophones)
        && GatingGroupPropsObjsEquals(((CConfig)other)._GatingGroupPropsObjs)
        && CrosspointsEquals(((CConfig)other)._Crosspoints)
        && BasicMicrophonesEquals(((CConfig)other)._BasicMicrophones)
        && _LocationID.Equals(((CConfig)other)._LocationID)
        && DanteInputEquals(((CConfig)other)._DanteInput)
        && AECRefsEquals(((CConfig)other)._AECRefs)
        && EventActionsEquals(((CConfig)other)._EventActions)
        && OutputGRsEquals(((CConfig)other)._OutputGRs)
        && ConvergeMatrixEventsEquals(((CConfig)other)._ConvergeMatrixEvents)
        && DanteOutputEquals(((CConfig)other)._DanteOutput)
        && StandardMicrophoneEquals(((CConfig)other)._StandardMicrophone)
        && OutputRefCustomPropsArrayEquals(((CConfig)other)._OutputRefCustomPropsArray)
        && OutputRefPropsArrayEquals(((CConfig)other)._OutputRefPropsArray)
        && DialogMicrophonesEquals(((CConfig)other)._DialogMicrophones)
        && UsbReceiveExpsEquals(((CConfig)other)._UsbReceiveExps)
        && UsbTransmitExpsEquals(((CConfig)other)._UsbTransmitExps)
        && HuddleAuxReceivesEquals(((CConfig)other)._HuddleAuxReceives)
        && HuddleAuxTransmitsEquals(((CConfig)other)._HuddleAuxTransmits)
        && HuddleMicrophonesEquals(((CConfig)other)._HuddleMicrophones)
        && HuddleOutputsEquals(((CConfig)other)._HuddleOutputs)
        && HuddleLineInputsEquals(((CConfig)other)._HuddleLineInputs)
        && HuddleSpeakerOutputsEquals(((CConfig)other)._HuddleSpeakerOutputs)
        && BluetoothReceivesEquals(((CConfig)other)._BluetoothReceives)
        && BluetoothTransmitsEquals(((CConfig)other)._BluetoothTransmits)
        && HuddleProcBlocksEquals(((CConfig)other)._HuddleProcBlocks)
        && CTBeamformingMicrophonesEquals(((CConfig)other)._CTBeamformingMicrophones)
        && MixerBlockEquals(((CConfig)other)._MixerBlock)
        && CTSpeakerOutputEquals(((CConfig)other)._CTSpeakerOutput)
        && MixerBlockGroupEquals(((CConfig)other)._MixerBlockGroup)
        && CTHBeamformingMicrophonesEquals(((CConfig)other)._CTHBeamformingMicrophones)
        && CTHSpeakerOutputEquals(((CConfig)other)._CTHSpeakerOutput)
        && CT2BeamFormingMicrophoneEquals(((CConfig)other)._CT2BeamFormingMicrophone)
        && CT2SpeakerOutputEquals(((CConfig)other)._CT2SpeakerOutput)
        && VoiceLiftsEquals(((CConfig)other)._VoiceLifts)
        && TruthConfigEquals(((CConfig)other)._TruthConfig)
        && Dialog360MicrophoneEquals(((CConfig)other)._Dialog360Microphone)
        && Dialog360SpeakerOutputEquals(((CConfig)other)._Dialog360SpeakerOutput)
        && CameraPresetEquals(((CConfig)other)._CameraPreset);
    }
    /// <summary>
    /// Delegates to the base type's hash and does not read any of the fields Equals compares.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// All three checks must pass, and evaluation stops at the first failure. The arrays and room
    /// objects are not examined here. The method is virtual, so a derived configuration can
    /// override it to widen the check.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidName(_Config.Name)
        && IsValidID(_Config.ID)
        && IsValidIsActive(_Config.IsActive);
    }
  }
}
