/*
 * Copies a channel template's settings onto live channels and keeps the template's property object
 * in step with its room-object form. The template holds one IWPropertyChannel in
 * _ChannelPropObject. UpdateRoomRObject places it into the one-element array field for its
 * routable type and writes a numeric code into RoutableType. The CChannelTemplate overload of
 * CreateTemplatePropObject reads that array back to rebuild a property object. The
 * IWPropertyChannel overload makes a type-specific copy with ModelID and LocationID reset;
 * ApplyTemplate uses it to push a payload onto a target, and Update uses it to replace the
 * template's own object. All three switches handle the same set of routable types in different
 * orders, so a new type needs a case in each of them.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1;

public partial class CChannelTemplate : IRRoomRObj, INotifyPropertyChanged
{
    /// <summary>
    /// Returns true only when the target's DataType equals the template's and the template's
    /// routable type has a case in the copy switch. Otherwise the target is left untouched. The
    /// payload comes from a freshly built copy whose ModelID and LocationID have been reset, not
    /// from _ChannelPropObject directly.
    /// </summary>
    public bool ApplyTemplate(IWPropertyChannel propChannel)
    {
        bool result = false;
        if (propChannel.DataType == _ChannelPropObject.DataType)
        {
            // Null here means the template's routable type fell to the default of the copy switch,
            // so ApplyTemplate reports false.
            IWPropertyChannel iWPropertyChannel = CreateTemplatePropObject(_ChannelPropObject);
            if (iWPropertyChannel != null)
            {
                propChannel.SetPayloadData(iWPropertyChannel.Payload, true, false);
                result = true;
            }
        }

        return result;
    }

    /// <summary>
    /// Takes over another template's name, description and property object. The new object is a
    /// copy made by the IWPropertyChannel overload, so it is a separate top-level instance from
    /// chanTemp's and carries ModelID 0 and a fresh CLocationID rather than chanTemp's values. Name
    /// and Description are assigned before the copy step, so they change even when no copy can be
    /// made.
    /// </summary>
    public void Update(CChannelTemplate chanTemp)
    {
        Name = chanTemp.Name;
        Description = chanTemp.Description;
        // Disposal runs before the copy is built, so chanTemp must not be this same template, or
        // the copy would be read from the object just disposed.
        _ChannelPropObject.Dispose();
        IWPropertyChannel iWPropertyChannel = CreateTemplatePropObject(chanTemp._ChannelPropObject);
        // The object replacement and SetValues run only when the copy switch produced an object.
        if (iWPropertyChannel != null)
        {
            _ChannelPropObject = iWPropertyChannel;
            SetValues(chanTemp);
        }
    }

    /// <summary>
    /// Mirrors _ChannelPropObject into a new one-element array in the field that matches its
    /// routable type, and writes that type's numeric code into RoutableType. Each cast throws
    /// InvalidCastException if the object's class does not match the type it reports. Arrays
    /// belonging to other types are not cleared. An unhandled type leaves every array and
    /// RoutableType as they were.
    /// </summary>
    public void UpdateRoomRObject()
    {
        // CreateTemplatePropObject(CChannelTemplate) reads these codes back by casting
        // RoutableType to ERoutableType. Each code written here therefore has to equal the value
        // of its case's enum member for a round trip to land in the same case. For example, Fader
        // writes 9, which must read back as ERoutableType.Fader.
        switch (_ChannelPropObject.RoutableType)
        {
        case ERoutableType.Microphone:
            Microphone = new CMicrophone[1];
            // The element is the same reference as _ChannelPropObject, not a copy, so edits made
            // through Microphone[0] show up in the property object. The same holds for every
            // non-Skype case below.
            Microphone[0] = (CMicrophone)_ChannelPropObject;
            RoutableType = 1;
            break;
        case ERoutableType.Output:
            Output = new COutput[1];
            Output[0] = (COutput)_ChannelPropObject;
            RoutableType = 5;
            break;
        case ERoutableType.DialogMicrophone:
            DialogMicrophone = new CD20Microphone[1];
            DialogMicrophone[0] = (CD20Microphone)_ChannelPropObject;
            RoutableType = 22;
            break;
        case ERoutableType.StandardMicrophone:
            StandardMicrophone = new CStandardMicrophone[1];
            StandardMicrophone[0] = (CStandardMicrophone)_ChannelPropObject;
            RoutableType = 20;
            break;
        case ERoutableType.BeamFormingMicrophone:
            BeamFormingMicrophone = new CBMA2Microphone[1];
            BeamFormingMicrophone[0] = (CBMA2Microphone)_ChannelPropObject;
            RoutableType = 3;
            break;
        case ERoutableType.CTBeamFormingMicrophone:
            CTBeamFormingMicrophone = new CBMACTMicrophone[1];
            CTBeamFormingMicrophone[0] = (CBMACTMicrophone)_ChannelPropObject;
            RoutableType = 36;
            break;
        case ERoutableType.CTHBeamFormingMicrophone:
            CTHBeamFormingMicrophone = new CBMACTHMicrophone[1];
            CTHBeamFormingMicrophone[0] = (CBMACTHMicrophone)_ChannelPropObject;
            RoutableType = 40;
            break;
        case ERoutableType.CT2BeamFormingMicrophone:
            CT2BeamFormingMicrophone = new CBMA360Microphone[1];
            CT2BeamFormingMicrophone[0] = (CBMA360Microphone)_ChannelPropObject;
            RoutableType = 42;
            break;
        case ERoutableType.Dialog360Microphone:
            Dialog360Microphone = new CDialog360Microphone[1];
            Dialog360Microphone[0] = (CDialog360Microphone)_ChannelPropObject;
            RoutableType = 47;
            break;
        case ERoutableType.VoiceLift:
            VoiceLift = new CVoiceLift[1];
            VoiceLift[0] = (CVoiceLift)_ChannelPropObject;
            RoutableType = 44;
            break;
        case ERoutableType.CTSpeakerOutput:
            CTSpeakerOutput = new CBMACTSpeakerOutput[1];
            CTSpeakerOutput[0] = (CBMACTSpeakerOutput)_ChannelPropObject;
            RoutableType = 38;
            break;
        case ERoutableType.CTHSpeakerOutput:
            CTHSpeakerOutput = new CBMACTHSpeakerOutput[1];
            CTHSpeakerOutput[0] = (CBMACTHSpeakerOutput)_ChannelPropObject;
            RoutableType = 41;
            break;
        case ERoutableType.CT2SpeakerOutput:
            CT2SpeakerOutput = new CBMA360SpeakerOutput[1];
            CT2SpeakerOutput[0] = (CBMA360SpeakerOutput)_ChannelPropObject;
            RoutableType = 43;
            break;
        case ERoutableType.Dialog360SpeakerOutput:
            Dialog360SpeakerOutput = new CDialog360SpeakerOutput[1];
            Dialog360SpeakerOutput[0] = (CDialog360SpeakerOutput)_ChannelPropObject;
            RoutableType = 46;
            break;
        case ERoutableType.SpeakerOutput:
            SpeakerOutput = new CSpeakerOutput[1];
            SpeakerOutput[0] = (CSpeakerOutput)_ChannelPropObject;
            RoutableType = 19;
            break;
        case ERoutableType.UsbReceive:
            UsbReceive = new CUsbReceive[1];
            UsbReceive[0] = (CUsbReceive)_ChannelPropObject;
            RoutableType = 17;
            break;
        case ERoutableType.UsbTransmit:
            UsbTransmit = new CUsbTransmit[1];
            UsbTransmit[0] = (CUsbTransmit)_ChannelPropObject;
            RoutableType = 18;
            break;
        case ERoutableType.UsbReceiveExp:
            UsbReceiveExp = new CUsbReceiveExp[1];
            UsbReceiveExp[0] = (CUsbReceiveExp)_ChannelPropObject;
            RoutableType = 25;
            break;
        case ERoutableType.UsbTransmitExp:
            UsbTransmitExp = new CUsbTransmitExp[1];
            UsbTransmitExp[0] = (CUsbTransmitExp)_ChannelPropObject;
            RoutableType = 26;
            break;
        case ERoutableType.TelcoReceive:
            TelcoReceive = new CTelcoReceive[1];
            TelcoReceive[0] = (CTelcoReceive)_ChannelPropObject;
            RoutableType = 6;
            break;
        case ERoutableType.TelcoTransmit:
            TelcoTransmit = new CTelcoTransmit[1];
            TelcoTransmit[0] = (CTelcoTransmit)_ChannelPropObject;
            RoutableType = 7;
            break;
        case ERoutableType.VoipReceive:
            VoipReceive = new CVoipReceive[1];
            VoipReceive[0] = (CVoipReceive)_ChannelPropObject;
            RoutableType = 15;
            break;
        // Skype receive shares the VoipReceive array with plain VoIP receive. The wrapper's
        // SkypeReceive result is stored, and only the code, 23 instead of 15, tells the two apart
        // when the template is read back.
        case ERoutableType.SkypeReceive:
            VoipReceive = new CVoipReceive[1];
            VoipReceive[0] = ((WSkypeReceive)_ChannelPropObject).SkypeReceive();
            RoutableType = 23;
            break;
        case ERoutableType.VoipTransmit:
            VoipTransmit = new CVoipTransmit[1];
            VoipTransmit[0] = (CVoipTransmit)_ChannelPropObject;
            RoutableType = 16;
            break;
        // As with receive, Skype transmit reuses the VoipTransmit array and is distinguished from
        // plain VoIP transmit only by code 24 instead of 16.
        case ERoutableType.SkypeTransmit:
            VoipTransmit = new CVoipTransmit[1];
            VoipTransmit[0] = ((WSkypeTransmit)_ChannelPropObject).SkypeTransmit();
            RoutableType = 24;
            break;
        case ERoutableType.ProcBlock:
            ProcBlock = new CProcBlock[1];
            ProcBlock[0] = (CProcBlock)_ChannelPropObject;
            RoutableType = 8;
            break;
        case ERoutableType.Fader:
            Fader = new CFader[1];
            Fader[0] = (CFader)_ChannelPropObject;
            RoutableType = 9;
            break;
        case ERoutableType.HuddleAuxReceive:
            HuddleAuxReceive = new CAuxReceive[1];
            HuddleAuxReceive[0] = (CAuxReceive)_ChannelPropObject;
            RoutableType = 30;
            break;
        case ERoutableType.HuddleAuxTransmit:
            HuddleAuxTransmit = new CAuxTransmit[1];
            HuddleAuxTransmit[0] = (CAuxTransmit)_ChannelPropObject;
            RoutableType = 31;
            break;
        case ERoutableType.BluetoothReceive:
            BluetoothReceive = new CBluetoothReceive[1];
            BluetoothReceive[0] = (CBluetoothReceive)_ChannelPropObject;
            RoutableType = 33;
            break;
        case ERoutableType.BluetoothTransmit:
            BluetoothTransmit = new CBluetoothTransmit[1];
            BluetoothTransmit[0] = (CBluetoothTransmit)_ChannelPropObject;
            RoutableType = 34;
            break;
        case ERoutableType.HuddleLineInput:
            HuddleLineInput = new CHuddleLineInput[1];
            HuddleLineInput[0] = (CHuddleLineInput)_ChannelPropObject;
            RoutableType = 32;
            break;
        case ERoutableType.HuddleMicrophone:
            HuddleMicrophone = new CHuddleMicrophone[1];
            HuddleMicrophone[0] = (CHuddleMicrophone)_ChannelPropObject;
            RoutableType = 27;
            break;
        case ERoutableType.HuddleOutput:
            HuddleOutput = new CHuddleOutput[1];
            HuddleOutput[0] = (CHuddleOutput)_ChannelPropObject;
            RoutableType = 28;
            break;
        case ERoutableType.HuddleProcBlock:
            HuddleProcBlock = new CHuddleProcBlock[1];
            HuddleProcBlock[0] = (CHuddleProcBlock)_ChannelPropObject;
            RoutableType = 35;
            break;
        case ERoutableType.HuddleSpeakerOutput:
            HuddleSpeakerOutput = new CHuddleSpeakerOutput[1];
            HuddleSpeakerOutput[0] = (CHuddleSpeakerOutput)_ChannelPropObject;
            RoutableType = 29;
            break;
        default:
            break;
        }
    }

    /// <summary>
    /// Builds a new object of the same concrete class through its copy constructor, chosen by
    /// RoutableType, then sets ModelID to 0 and LocationID to a new CLocationID. It returns null
    /// for a routable type with no case. It throws InvalidCastException if the object's class does
    /// not match the type it reports.
    /// </summary>
    private IWPropertyChannel CreateTemplatePropObject(IWPropertyChannel propChannel)
    {
        IWPropertyChannel result = null;
        switch (propChannel.RoutableType)
        {
        case ERoutableType.Microphone:
            result = new CMicrophone((CMicrophone)propChannel);
            break;
        case ERoutableType.Output:
            result = new COutput((COutput)propChannel);
            break;
        case ERoutableType.DialogMicrophone:
            result = new CD20Microphone((CD20Microphone)propChannel);
            break;
        case ERoutableType.StandardMicrophone:
            result = new CStandardMicrophone((CStandardMicrophone)propChannel);
            break;
        case ERoutableType.BeamFormingMicrophone:
            result = new CBMA2Microphone((CBMA2Microphone)propChannel);
            break;
        case ERoutableType.CTHBeamFormingMicrophone:
            result = new CBMACTHMicrophone((CBMACTHMicrophone)propChannel);
            break;
        case ERoutableType.Dialog360Microphone:
            result = new CDialog360Microphone((CDialog360Microphone)propChannel);
            break;
        case ERoutableType.SpeakerOutput:
            result = new CSpeakerOutput((CSpeakerOutput)propChannel);
            break;
        case ERoutableType.CTHSpeakerOutput:
            result = new CBMACTHSpeakerOutput((CBMACTHSpeakerOutput)propChannel);
            break;
        case ERoutableType.UsbReceive:
            result = new CUsbReceive((CUsbReceive)propChannel);
            break;
        case ERoutableType.UsbTransmit:
            result = new CUsbTransmit((CUsbTransmit)propChannel);
            break;
        case ERoutableType.UsbReceiveExp:
            result = new CUsbReceiveExp((CUsbReceiveExp)propChannel);
            break;
        case ERoutableType.UsbTransmitExp:
            result = new CUsbTransmitExp((CUsbTransmitExp)propChannel);
            break;
        case ERoutableType.TelcoReceive:
            result = new CTelcoReceive((CTelcoReceive)propChannel);
            break;
        case ERoutableType.TelcoTransmit:
            result = new CTelcoTransmit((CTelcoTransmit)propChannel);
            break;
        case ERoutableType.VoipReceive:
            result = new CVoipReceive((CVoipReceive)propChannel);
            break;
        case ERoutableType.VoipTransmit:
            result = new CVoipTransmit((CVoipTransmit)propChannel);
            break;
        case ERoutableType.SkypeReceive:
            // Skype objects are wrappers. The inner CVoipReceive is taken out, copied through the
            // CVoipReceive constructor and wrapped in a new WSkypeReceive, so the result is again
            // a wrapper and not a plain CVoipReceive. The transmit case below follows the same
            // steps.
            result = new WSkypeReceive(new CVoipReceive(((WSkypeReceive)propChannel).SkypeReceive()));
            break;
        case ERoutableType.SkypeTransmit:
            result = new WSkypeTransmit(new CVoipTransmit(((WSkypeTransmit)propChannel).SkypeTransmit()));
            break;
        case ERoutableType.ProcBlock:
            result = new CProcBlock((CProcBlock)propChannel);
            break;
        case ERoutableType.Fader:
            result = new CFader((CFader)propChannel);
            break;
        case ERoutableType.HuddleAuxReceive:
            result = new CAuxReceive((CAuxReceive)propChannel);
            break;
        case ERoutableType.HuddleAuxTransmit:
            result = new CAuxTransmit((CAuxTransmit)propChannel);
            break;
        case ERoutableType.BluetoothReceive:
            result = new CBluetoothReceive((CBluetoothReceive)propChannel);
            break;
        case ERoutableType.BluetoothTransmit:
            result = new CBluetoothTransmit((CBluetoothTransmit)propChannel);
            break;
        case ERoutableType.HuddleLineInput:
            result = new CHuddleLineInput((CHuddleLineInput)propChannel);
            break;
        case ERoutableType.HuddleMicrophone:
            result = new CHuddleMicrophone((CHuddleMicrophone)propChannel);
            break;
        case ERoutableType.HuddleOutput:
            result = new CHuddleOutput((CHuddleOutput)propChannel);
            break;
        case ERoutableType.HuddleProcBlock:
            result = new CHuddleProcBlock((CHuddleProcBlock)propChannel);
            break;
        case ERoutableType.HuddleSpeakerOutput:
            result = new CHuddleSpeakerOutput((CHuddleSpeakerOutput)propChannel);
            break;
        case ERoutableType.CTBeamFormingMicrophone:
            result = new CBMACTMicrophone((CBMACTMicrophone)propChannel);
            break;
        case ERoutableType.CTSpeakerOutput:
            result = new CBMACTSpeakerOutput((CBMACTSpeakerOutput)propChannel);
            break;
        case ERoutableType.CT2BeamFormingMicrophone:
            result = new CBMA360Microphone((CBMA360Microphone)propChannel);
            break;
        case ERoutableType.VoiceLift:
            result = new CVoiceLift((CVoiceLift)propChannel);
            break;
        case ERoutableType.CT2SpeakerOutput:
            result = new CBMA360SpeakerOutput((CBMA360SpeakerOutput)propChannel);
            break;
        case ERoutableType.Dialog360SpeakerOutput:
            result = new CDialog360SpeakerOutput((CDialog360SpeakerOutput)propChannel);
            break;
        // A type outside the handled set leaves result null. The null skips the reset below and is
        // returned to the caller.
        default:
            break;
        }

        // The reset is applied once here for every branch that produced an object. For example, a
        // CFader source with ModelID 5 yields a new CFader with ModelID 0 and a fresh CLocationID,
        // while the source keeps 5.
        if (result != null)
        {
            result.ModelID = 0u;
            result.LocationID = new CLocationID();
        }
        return result;
    }

    /// <summary>
    /// Rebuilds a property object from the template's array form. RoutableType is cast to
    /// ERoutableType, and element 0 of the matching array is passed to that class's copy
    /// constructor. Unlike the other overload, this one does not reset ModelID or LocationID. The
    /// array for the type must hold at least one element, as UpdateRoomRObject leaves it; a null
    /// array or an empty one makes the index throw. An unhandled code returns null.
    /// </summary>
    private IWPropertyChannel CreateTemplatePropObject(CChannelTemplate cTemplate)
    {
        IWPropertyChannel result = null;
        switch ((ERoutableType)cTemplate.RoutableType)
        {
        case ERoutableType.Microphone:
            result = new CMicrophone(cTemplate.Microphone[0]);
            break;
        case ERoutableType.Output:
            result = new COutput(cTemplate.Output[0]);
            break;
        case ERoutableType.DialogMicrophone:
            result = new CD20Microphone(cTemplate.DialogMicrophone[0]);
            break;
        case ERoutableType.StandardMicrophone:
            result = new CStandardMicrophone(cTemplate.StandardMicrophone[0]);
            break;
        case ERoutableType.BeamFormingMicrophone:
            result = new CBMA2Microphone(cTemplate.BeamFormingMicrophone[0]);
            break;
        case ERoutableType.CTHBeamFormingMicrophone:
            result = new CBMACTHMicrophone(cTemplate.CTHBeamFormingMicrophone[0]);
            break;
        case ERoutableType.Dialog360Microphone:
            result = new CDialog360Microphone(cTemplate.Dialog360Microphone[0]);
            break;
        case ERoutableType.SpeakerOutput:
            result = new CSpeakerOutput(cTemplate.SpeakerOutput[0]);
            break;
        case ERoutableType.CTHSpeakerOutput:
            result = new CBMACTHSpeakerOutput(cTemplate.CTHSpeakerOutput[0]);
            break;
        case ERoutableType.UsbReceive:
            result = new CUsbReceive(cTemplate.UsbReceive[0]);
            break;
        case ERoutableType.UsbTransmit:
            result = new CUsbTransmit(cTemplate.UsbTransmit[0]);
            break;
        case ERoutableType.UsbReceiveExp:
            result = new CUsbReceiveExp(cTemplate.UsbReceiveExp[0]);
            break;
        case ERoutableType.UsbTransmitExp:
            result = new CUsbTransmitExp(cTemplate.UsbTransmitExp[0]);
            break;
        case ERoutableType.TelcoReceive:
            result = new CTelcoReceive(cTemplate.TelcoReceive[0]);
            break;
        case ERoutableType.TelcoTransmit:
            result = new CTelcoTransmit(cTemplate.TelcoTransmit[0]);
            break;
        case ERoutableType.VoipReceive:
            result = new CVoipReceive(cTemplate.VoipReceive[0]);
            break;
        case ERoutableType.VoipTransmit:
            result = new CVoipTransmit(cTemplate.VoipTransmit[0]);
            break;
        // The Skype codes read from the shared VoipReceive and VoipTransmit arrays, where
        // UpdateRoomRObject stored the unwrapped objects. The element is passed straight to the
        // wrapper without first going through the CVoipReceive or CVoipTransmit copy constructor.
        // For example, code 23 with VoipReceive[0] yields a WSkypeReceive around that element,
        // while code 15 with the same array yields a plain CVoipReceive copy.
        case ERoutableType.SkypeReceive:
            result = new WSkypeReceive(cTemplate.VoipReceive[0]);
            break;
        case ERoutableType.SkypeTransmit:
            result = new WSkypeTransmit(cTemplate.VoipTransmit[0]);
            break;
        case ERoutableType.ProcBlock:
            result = new CProcBlock(cTemplate.ProcBlock[0]);
            break;
        case ERoutableType.Fader:
            result = new CFader(cTemplate.Fader[0]);
            break;
        case ERoutableType.HuddleAuxReceive:
            result = new CAuxReceive(cTemplate.HuddleAuxReceive[0]);
            break;
        case ERoutableType.HuddleAuxTransmit:
            result = new CAuxTransmit(cTemplate.HuddleAuxTransmit[0]);
            break;
        case ERoutableType.BluetoothReceive:
            result = new CBluetoothReceive(cTemplate.BluetoothReceive[0]);
            break;
        case ERoutableType.BluetoothTransmit:
            result = new CBluetoothTransmit(cTemplate.BluetoothTransmit[0]);
            break;
        case ERoutableType.HuddleLineInput:
            result = new CHuddleLineInput(cTemplate.HuddleLineInput[0]);
            break;
        case ERoutableType.HuddleMicrophone:
            result = new CHuddleMicrophone(cTemplate.HuddleMicrophone[0]);
            break;
        case ERoutableType.HuddleOutput:
            result = new CHuddleOutput(cTemplate.HuddleOutput[0]);
            break;
        case ERoutableType.HuddleProcBlock:
            result = new CHuddleProcBlock(cTemplate.HuddleProcBlock[0]);
            break;
        case ERoutableType.HuddleSpeakerOutput:
            result = new CHuddleSpeakerOutput(cTemplate.HuddleSpeakerOutput[0]);
            break;
        case ERoutableType.CTBeamFormingMicrophone:
            result = new CBMACTMicrophone(cTemplate.CTBeamFormingMicrophone[0]);
            break;
        case ERoutableType.CTSpeakerOutput:
            result = new CBMACTSpeakerOutput(cTemplate.CTSpeakerOutput[0]);
            break;
        case ERoutableType.Dialog360SpeakerOutput:
            result = new CDialog360SpeakerOutput(cTemplate.Dialog360SpeakerOutput[0]);
            break;
        case ERoutableType.CT2BeamFormingMicrophone:
            result = new CBMA360Microphone(cTemplate.CT2BeamFormingMicrophone[0]);
            break;
        case ERoutableType.VoiceLift:
            result = new CVoiceLift(cTemplate.VoiceLift[0]);
            break;
        case ERoutableType.CT2SpeakerOutput:
            result = new CBMA360SpeakerOutput(cTemplate.CT2SpeakerOutput[0]);
            break;
        default:
            break;
        }

        // The result is null when the code had no case; Update and ApplyTemplate treat such a null
        // as failure.
        return result;
    }

}
