/*
 * Translates among three enumerations that describe resource types: the protocol's
 * Constants.EDataType, the EFVObjectType object types and the EAllocateResource allocation types.
 * It also adds a Size helper for placing elements side by side. Every method is a stateless
 * extension, and each mapping is a switch that returns a fixed fallback for anything it does not
 * list: EFVObjectType.None, EDataType.ENone, an empty list, or EAllocateResource cast from
 * int.MaxValue. The mappings are not mutual inverses, because several inputs collapse to one
 * output and transmit/receive data types map back to a single parent allocation resource. Chaining
 * two conversions can therefore land on a different value or on the fallback. IsPLinkResource
 * sorts allocation resources against a fixed membership list.
 */
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Static holder for the extension methods; it has no fields, so no call depends on an earlier
    /// one.
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// 큰 한쪽 사이즈에 작은 사이즈를 추가하여 하나의 사이즈를 만들어 반환한다.
        /// </summary>
        public static Size Increase(this Size original, Size increaseBy)
        {
            // Height takes the taller of the two rather than a sum, so the result is the bounding
            // box of two elements placed next to each other horizontally. Example: 100x20
            // increased by 50x30 gives Width 150 and Height 30.
            original.Height = Math.Max(original.Height, increaseBy.Height);
            // Size is a struct passed by value, so these assignments change only the local copy.
            // The caller gets the combined size only through the return value, and calling
            // Increase without using its result leaves the caller's Size as it was.
            original.Width += increaseBy.Width;

            return new Size(original.Width, original.Height);
        }

        /// <summary>
        /// Same side-by-side growth as the Size overload, but the added width and height come as
        /// raw doubles, so the caller need not build a Size. Unlike the fields of a Size, these
        /// arguments can be negative.
        /// </summary>
        public static Size Increase(this Size original, double width, double height)
        {
            // Example: original 80x40 with width 20 and height 10 gives 100x40. Max keeps the
            // existing 40 because the added height is lower, and a negative height likewise can
            // never lower the result.
            original.Height = Math.Max(original.Height, height);
            // A negative width shrinks the result. WPF's Size rejects negative dimensions, so a
            // width that drives the sum below zero throws an ArgumentException here instead of
            // clamping to zero.
            original.Width += width;

            return new Size(original.Width, original.Height);
        }
        
        /// <summary>
        /// Maps a protocol data type to its object type, accepting both the unprefixed model types
        /// and the E-prefixed profile types. Several inputs can reach one object type; for example,
        /// EBMACTMic, CTBeamFormingMicrophone and EBMACTWMMic all give BMACTMicrophone. EUsbExp and
        /// EBluetooth, which AllocateResourceTypeToDataType produces for the parents xUSB and
        /// Bluetooth, have no case here and give None. Going from an allocation resource through a
        /// data type to an object type can therefore lose the resource, whereas
        /// AllocateResourceTypeToFVObject maps those parents directly.
        /// </summary>
        public static EFVObjectType DataTypeToFVObjectType(this Constants.EDataType dataType)
        {
            switch (dataType)
            {
                // The model objects carry the unprefixed data types (CMicrophone: Microphone), which
                // share the case of the matching E-prefixed type.
                case Constants.EDataType.Microphone:
                case Constants.EDataType.EMic: return EFVObjectType.Microphone;
                case Constants.EDataType.Output:
                case Constants.EDataType.EOutput: return EFVObjectType.Output;
                case Constants.EDataType.TelcoReceive:
                case Constants.EDataType.ETelRx: return EFVObjectType.TelcoReceive;
                case Constants.EDataType.TelcoTransmit:
                case Constants.EDataType.ETelTx: return EFVObjectType.TelcoTransmit;
                case Constants.EDataType.ProcBlock:
                case Constants.EDataType.EProcBlock: return EFVObjectType.ProcBlock;
                case Constants.EDataType.EFader: return EFVObjectType.Fader;
                case Constants.EDataType.EDanteInput: return EFVObjectType.DanteInput;
                case Constants.EDataType.EDanteOutput: return EFVObjectType.DanteOutput;
                case Constants.EDataType.VoipReceive:
                case Constants.EDataType.EVoipRx: return EFVObjectType.VoipReceive;
                case Constants.EDataType.VoipTransmit:
                case Constants.EDataType.EVoipTx: return EFVObjectType.VoipTransmit;
                case Constants.EDataType.UsbReceive:
                case Constants.EDataType.EUsbRx: return EFVObjectType.UsbReceive;
                case Constants.EDataType.UsbTransmit:
                case Constants.EDataType.EUsbTx: return EFVObjectType.UsbTransmit;
                case Constants.EDataType.SpeakerOutput:
                case Constants.EDataType.ESpeakerOutput: return EFVObjectType.SpeakerOutput;
                case Constants.EDataType.StandardMicrophone:
                case Constants.EDataType.EStandardMic: return EFVObjectType.StandardMicrophone;
                case Constants.EDataType.EGatingGroup: return EFVObjectType.GatingGroup;
                case Constants.EDataType.UsbReceiveExp:
                case Constants.EDataType.EUsbRxExp: return EFVObjectType.UsbReceiveExp;
                case Constants.EDataType.UsbTransmitExp:
                case Constants.EDataType.EUsbTxExp: return EFVObjectType.UsbTransmitExp;
                case Constants.EDataType.HuddleMicrophone:
                // The E-prefixed echo-cancellation types land on the Huddle object types, so in
                // this group the pairing is set by the case labels, not by matching names.
                case Constants.EDataType.EEchoCancellationMic: return EFVObjectType.HuddleMicrophone;
                case Constants.EDataType.HuddleOutput:
                case Constants.EDataType.EEchoCancellationOutput: return EFVObjectType.HuddleOutput;
                case Constants.EDataType.HuddleSpeakerOutput:
                case Constants.EDataType.EEchoCancellationSpeaker: return EFVObjectType.HuddleSpeakerOutput;
                case Constants.EDataType.HuddleLineInput:
                case Constants.EDataType.EEchoCancellationInput: return EFVObjectType.HuddleLineInput;
                case Constants.EDataType.BluetoothReceive:
                case Constants.EDataType.EBluetoothRx: return EFVObjectType.BluetoothReceive;
                case Constants.EDataType.BluetoothTransmit:
                case Constants.EDataType.EBluetoothTx: return EFVObjectType.BluetoothTransmit;
                case Constants.EDataType.HuddleProcBlock:
                case Constants.EDataType.EHuddleProcBlock: return EFVObjectType.HuddleProcBlock;
                case Constants.EDataType.EBMACTMic: return EFVObjectType.BMACTMicrophone;
                case Constants.EDataType.CT2BeamFormingMicrophone:
                // CT2BeamFormingMicrophone resolves to BMA360Microphone, and further down the
                // plain BeamFormingMicrophone resolves to BMA2Microphone. In this family the model
                // type names do not follow the object type names.
                case Constants.EDataType.EBMA360Mic: return EFVObjectType.BMA360Microphone;
                case Constants.EDataType.EBMACTSpeaker: return EFVObjectType.BMACTSpeakerOutput;
                case Constants.EDataType.CT2SpeakerOutput:
                case Constants.EDataType.EBMA360Speaker: return EFVObjectType.BMA360SpeakerOutput;
                case Constants.EDataType.BeamFormingMicrophone:
                case Constants.EDataType.EBMA2Mic: return EFVObjectType.BMA2Microphone;
                case Constants.EDataType.VoiceLift:
                case Constants.EDataType.EVoiceLiftMic: return EFVObjectType.VoiceLift;
                case Constants.EDataType.CTBeamFormingMicrophone:
                // Because this case and EBMACTMic share BMACTMicrophone,
                // FVObjectToAllocateResource can only send that object type back to
                // BMACTWMMicrophone. No separate resource for plain EBMACTMic is ever produced on
                // the way back.
                case Constants.EDataType.EBMACTWMMic: return EFVObjectType.BMACTMicrophone; // BMACTWMic      <-- DmsProtocol에 명시되어있지 않고, CreateResourceType에서 BMACT로 생성하기 때문에 BMACT로 설정
                case Constants.EDataType.CTHBeamFormingMicrophone:
                case Constants.EDataType.EBMX6200HostMic: return EFVObjectType.BMACTHMicrophone;
                case Constants.EDataType.CTSpeakerOutput:
                case Constants.EDataType.EBMACTWMSpeaker: return EFVObjectType.BMACTSpeakerOutput;       // BMACTWMSpeaker  <-- DmsProtocol에 명시되어있지 않고, CreateResourceType에서 BMACT로 생성하기 때문에 BMACT로 설정
                case Constants.EDataType.CTHSpeakerOutput:
                case Constants.EDataType.EBMX6200HostSpeakerOut: return EFVObjectType.BMACTHSpeakerOutput;
                case Constants.EDataType.DialogMicrophone:
                case Constants.EDataType.ED20Mic: return EFVObjectType.D20Microphone;
                case Constants.EDataType.HuddleAuxReceive:
                case Constants.EDataType.EAuxRx: return EFVObjectType.AuxReceive;
                case Constants.EDataType.HuddleAuxTransmit:
                case Constants.EDataType.EAuxTx: return EFVObjectType.AuxTransmit;
                case Constants.EDataType.EGroup: return EFVObjectType.Group;
                case Constants.EDataType.EVirtualReference: return EFVObjectType.VirtualReference;
                case Constants.EDataType.EMixerBlock: return EFVObjectType.MixerBlock;
                case Constants.EDataType.EComponentBox : return EFVObjectType.ComponentBox ;
                case Constants.EDataType.HDMIInput:
                case Constants.EDataType.EHDMIInput: return EFVObjectType.HDMIInput;
                case Constants.EDataType.HDMIOutput:
                case Constants.EDataType.EHDMIOutput: return EFVObjectType.HDMIOutput;
                case Constants.EDataType.AnalogIO:
                case Constants.EDataType.EAnalogIO: return EFVObjectType.AnalogIO;
                case Constants.EDataType.ECamera: return EFVObjectType.Camera;
                case Constants.EDataType.EAECBlock: return EFVObjectType.AECBlock;
                case Constants.EDataType.EOutputProcBlock: return EFVObjectType.OutputProcBlock;
                case Constants.EDataType.EZalviroProcBlock: return EFVObjectType.ZalviroProcBlock;
                case Constants.EDataType.ESignalGenerator: return EFVObjectType.SignalGenerator;
                // The Versa (Kanab) channels, which only their own data types name.
                case Constants.EDataType.CCTKBeamFormingMicrophone: return EFVObjectType.CTKBeamFormingMicrophone;
                // None of the object types in this last group has a case in
                // FVObjectToAllocateResource. Converting them on to an allocation resource ends at
                // the int.MaxValue fallback.
                case Constants.EDataType.CCTKSpeakerOutput: return EFVObjectType.CTKSpeakerOutput;
                case Constants.EDataType.CKUsbReceive: return EFVObjectType.KUsbReceive;
                case Constants.EDataType.CKUsbTransmit: return EFVObjectType.KUsbTransmit;
                case Constants.EDataType.CKBluetoothReceive: return EFVObjectType.KBluetoothReceive;
                case Constants.EDataType.CKBluetoothTransmit: return EFVObjectType.KBluetoothTransmit;
                // Any unlisted data type, such as EUsbExp or EBluetooth, gives None. Callers must
                // treat None as "no object type" rather than as a real type.
                default: return EFVObjectType.None;
            }
        }

        /// <summary>
        /// Maps an allocation resource to the E-prefixed profile data type. Resources with no case,
        /// such as USB, VoIP, Telco, Aux and all the Huddle resources, give ENone. Because only
        /// E-prefixed values come back, DataTypeToFVObjectType accepts every result here except
        /// EUsbExp and EBluetooth.
        /// </summary>
        public static Constants.EDataType AllocateResourceTypeToDataType(this EAllocateResource allocateType)
        {
            switch (allocateType)
            {
                // 할당 리소스 종류가 실제 백앤드 프로파일 dataType과 일치하는 것들
                case EAllocateResource.Microphone: return EDataType.EMic;
                case EAllocateResource.Output: return EDataType.EOutput;
                case EAllocateResource.ProcBlock: return EDataType.EProcBlock;
                case EAllocateResource.Fader: return EDataType.EFader;
                case EAllocateResource.DanteInput: return EDataType.EDanteInput;
                case EAllocateResource.DanteOutput: return EDataType.EDanteOutput;
                case EAllocateResource.SpeakerOutput: return EDataType.ESpeakerOutput;
                case EAllocateResource.StandardMicrophone: return EDataType.EStandardMic;
                case EAllocateResource.GatingGroup: return EDataType.EGatingGroup;
                case EAllocateResource.BMA2Microphone: return EDataType.EBMA2Mic;
                case EAllocateResource.BMA360Microphone: return EDataType.EBMA360Mic;
                case EAllocateResource.VoiceLift: return EDataType.EVoiceLiftMic;
                case EAllocateResource.BMACTWMMicrophone: return EDataType.EBMACTWMMic;
                case EAllocateResource.BMX6200HostMicrophone: return EDataType.EBMX6200HostMic;
                case EAllocateResource.BMACTWMSpeakerOutput: return EDataType.EBMACTWMSpeaker;
                case EAllocateResource.BMX6200HostSpeakerOutput: return EDataType.EBMX6200HostSpeakerOut;
                case EAllocateResource.D20Microphone: return EDataType.ED20Mic;
                case EAllocateResource.BMA360SpeakerOutput: return EDataType.EBMA360Speaker;
                case EAllocateResource.Group: return EDataType.EGroup;
                case EAllocateResource.VirtualReference: return EDataType.EVirtualReference;
                case EAllocateResource.MixerBlock: return EDataType.EMixerBlock;
                case EAllocateResource.ComponentBox : return EDataType.EComponentBox; 
                case EAllocateResource.HDMIInput: return EDataType.EHDMIInput;
                case EAllocateResource.HDMIOutput: return EDataType.EHDMIOutput;

                // ProfileNode생성 시 Type을 잡지 않는 부모인터페이스인 리소스타입들
                case EAllocateResource.AnalogInput:
                // Both analog directions share one data type, so the direction is lost at this
                // point. Correspondingly, DataTypeToAllocateResourceType(EAnalogIO) returns both
                // AnalogOutput and AnalogInput.
                case EAllocateResource.AnalogOutput: return EDataType.EAnalogIO;

                case EAllocateResource.xUSB:
                    // The parents xUSB and Bluetooth each get their own data type, but neither
                    // DataTypeToFVObjectType nor DataTypeToAllocateResourceType lists EUsbExp or
                    // EBluetooth. A round trip through either therefore returns None or an empty
                    // list.
                    return EDataType.EUsbExp;
                case EAllocateResource.Bluetooth:
                    return EDataType.EBluetooth;

                // 마이크와 스피커 사이의 리소스는 서로 매핑된다.
                case EAllocateResource.UsbReceive: return EDataType.EUsbRx;
                // Each direction keeps its own data type going forward, but the reverse conversion
                // merges the two. UsbReceive gives EUsbRx, and
                // DataTypeToAllocateResourceType(EUsbRx) gives [USB], not UsbReceive. Telco, VoIP
                // and Bluetooth behave the same way.
                case EAllocateResource.UsbTransmit: return EDataType.EUsbTx;
                case EAllocateResource.UsbReceiveExp: return EDataType.EUsbRxExp;
                case EAllocateResource.UsbTransmitExp: return EDataType.EUsbTxExp;
                case EAllocateResource.TelcoReceive: return EDataType.ETelRx;
                case EAllocateResource.TelcoTransmit: return EDataType.ETelTx;
                case EAllocateResource.VoipReceive: return EDataType.EVoipRx;
                case EAllocateResource.VoipTransmit: return EDataType.EVoipTx;
                case EAllocateResource.BluetoothReceive: return EDataType.EBluetoothRx;
                case EAllocateResource.BluetoothTransmit: return EDataType.EBluetoothTx;
                case EAllocateResource.Camera: return EDataType.ECamera;
                case EAllocateResource.AECBlock: return EDataType.EAECBlock;
                case EAllocateResource.OutputProcBlock: return EDataType.EOutputProcBlock;
                case EAllocateResource.ZalviroProcBlock: return EDataType.EZalviroProcBlock;
                case EAllocateResource.SignalGenerator: return EDataType.ESignalGenerator;

                // 사용하지 않는 타입이거나, 어차피 백엔드에서 해당 타입으로 할당할 수 없으나 명시적으로 None을 반환시키기 위해 타입 명시
                default: return EDataType.ENone;
            }
        }
        /// <summary>
        /// Reverse of AllocateResourceTypeToDataType, returning a list because one data type can
        /// stand for more than one allocation resource. Each call builds a new List, so a caller
        /// can modify it without affecting any other caller. The result is never null; an unlisted
        /// data type yields an empty list, which means no matching allocation resource.
        /// </summary>
        public static IEnumerable<EAllocateResource> DataTypeToAllocateResourceType(this Constants.EDataType dataType)
        {
            switch (dataType)
            {
                case Constants.EDataType.EMic: return new List<EAllocateResource>() { EAllocateResource.Microphone };
                case Constants.EDataType.EOutput: return new List<EAllocateResource>() { EAllocateResource.Output };
                case Constants.EDataType.EProcBlock: return new List<EAllocateResource>() { EAllocateResource.ProcBlock };
                case Constants.EDataType.EFader: return new List<EAllocateResource>() { EAllocateResource.Fader };
                case Constants.EDataType.EDanteInput: return new List<EAllocateResource>() { EAllocateResource.DanteInput };
                case Constants.EDataType.EDanteOutput: return new List<EAllocateResource>() { EAllocateResource.DanteOutput };
                case Constants.EDataType.ESpeakerOutput: return new List<EAllocateResource>() { EAllocateResource.SpeakerOutput };
                case Constants.EDataType.EStandardMic: return new List<EAllocateResource>() { EAllocateResource.StandardMicrophone };
                case Constants.EDataType.EGatingGroup: return new List<EAllocateResource>() { EAllocateResource.GatingGroup };

                case Constants.EDataType.EBMA2Mic: return new List<EAllocateResource>() { EAllocateResource.BMA2Microphone };
                case Constants.EDataType.EBMA360Mic: return new List<EAllocateResource>() { EAllocateResource.BMA360Microphone };
                case Constants.EDataType.EVoiceLiftMic: return new List<EAllocateResource>() { EAllocateResource.VoiceLift };
                case Constants.EDataType.EBMACTWMMic: return new List<EAllocateResource>() { EAllocateResource.BMACTWMMicrophone };
                case Constants.EDataType.EBMX6200HostMic: return new List<EAllocateResource>() { EAllocateResource.BMX6200HostMicrophone };
                case Constants.EDataType.EBMACTWMSpeaker: return new List<EAllocateResource>() { EAllocateResource.BMACTWMSpeakerOutput };
                case Constants.EDataType.EBMX6200HostSpeakerOut: return new List<EAllocateResource>() { EAllocateResource.BMX6200HostSpeakerOutput };
                case Constants.EDataType.ED20Mic: return new List<EAllocateResource>() { EAllocateResource.D20Microphone };
                case Constants.EDataType.EBMA360Speaker: return new List<EAllocateResource>() { EAllocateResource.BMA360SpeakerOutput };

                case Constants.EDataType.EGroup: return new List<EAllocateResource>() { EAllocateResource.Group };
                case Constants.EDataType.EVirtualReference: return new List<EAllocateResource>() { EAllocateResource.VirtualReference };
                case Constants.EDataType.EMixerBlock: return new List<EAllocateResource>() { EAllocateResource.MixerBlock };
                case Constants.EDataType.EComponentBox: return new List<EAllocateResource>() { EAllocateResource.ComponentBox };
                case Constants.EDataType.EHDMIInput: return new List<EAllocateResource>() { EAllocateResource.HDMIInput };
                case Constants.EDataType.EHDMIOutput: return new List<EAllocateResource>() { EAllocateResource.HDMIOutput };
                // This is the only case that returns two elements, in the order AnalogOutput then
                // AnalogInput. A caller that takes only the first element gets AnalogOutput even
                // for an input channel.
                case Constants.EDataType.EAnalogIO:return new List<EAllocateResource>() { EAllocateResource.AnalogOutput, EAllocateResource.AnalogInput };

                case Constants.EDataType.EVoipTx:
                case Constants.EDataType.EVoipRx:
                    // Transmit and receive collapse to the single parent resource, so the
                    // direction cannot be recovered from the result; Telco, Bluetooth, USB, xUSB
                    // and Aux below work the same way. VoIP, Telco and USB have no case in
                    // AllocateResourceTypeToDataType, so converting these results back gives
                    // ENone.
                    return new List<EAllocateResource>() { EAllocateResource.VoIP };

                case Constants.EDataType.ETelRx:
                case Constants.EDataType.ETelTx:
                    return new List<EAllocateResource>() { EAllocateResource.Telco };

                case Constants.EDataType.EBluetoothRx:
                case Constants.EDataType.EBluetoothTx:
                    return new List<EAllocateResource>() { EAllocateResource.Bluetooth };

                case Constants.EDataType.EUsbRx:
                case Constants.EDataType.EUsbTx:
                    return new List<EAllocateResource>() { EAllocateResource.USB };

                case Constants.EDataType.EUsbRxExp:
                case Constants.EDataType.EUsbTxExp:
                    return new List<EAllocateResource>() { EAllocateResource.xUSB };

                case Constants.EDataType.ECamera:
                    return new List<EAllocateResource>() { EAllocateResource.Camera };

                case Constants.EDataType.EAECBlock: return new List<EAllocateResource>() { EAllocateResource.AECBlock };
                case Constants.EDataType.EOutputProcBlock: return new List<EAllocateResource>() { EAllocateResource.OutputProcBlock };
                case Constants.EDataType.EZalviroProcBlock: return new List<EAllocateResource>() { EAllocateResource.ZalviroProcBlock };

                // Echo-cancellation data types map to the Huddle allocation resources.
                // AllocateResourceTypeToDataType has no Huddle cases, so these resources give
                // ENone when converted back to a data type.
                case Constants.EDataType.EEchoCancellationMic: return new List<EAllocateResource>() { EAllocateResource.HuddleMicrophone };
                case Constants.EDataType.EEchoCancellationInput: return new List<EAllocateResource>() { EAllocateResource.HuddleLineInput };
                case Constants.EDataType.EHuddleProcBlock: return new List<EAllocateResource>() { EAllocateResource.HuddleProcBlock };
                case Constants.EDataType.EEchoCancellationOutput: return new List<EAllocateResource>() { EAllocateResource.HuddleOutput };
                case Constants.EDataType.EEchoCancellationSpeaker: return new List<EAllocateResource>() { EAllocateResource.HuddleSpeakerOutput };
                case Constants.EDataType.EAuxRx:
                case Constants.EDataType.EAuxTx:
                    return new List<EAllocateResource>() { EAllocateResource.Aux };
                case Constants.EDataType.ESignalGenerator: return new List<EAllocateResource>() { EAllocateResource.SignalGenerator };
                // Only E-prefixed data types are listed. The unprefixed model types that
                // DataTypeToFVObjectType accepts, such as Microphone or UsbReceive, fall through
                // to this empty list.
                default: return new List<EAllocateResource>()
                {
                };
            }
        }
        // 만약 리소스 타입이 정의되지 않았다면 None을 반환
        public static EFVObjectType AllocateResourceTypeToFVObject(this EAllocateResource allocateType)
        {
            // Maps an allocation resource straight to its object type without going through a data
            // type. This path keeps the parents USB, xUSB, Bluetooth, VoIP and Telco and both
            // analog directions, which the data-type path drops or merges. The BMACTWM and BMX6200
            // resources map to the same renamed object types that DataTypeToFVObjectType gives
            // their data types, so both paths agree on them.
            switch (allocateType)
            {
                case EAllocateResource.Microphone: return EFVObjectType.Microphone;
                case EAllocateResource.Output: return EFVObjectType.Output;
                case EAllocateResource.ProcBlock: return EFVObjectType.ProcBlock;
                case EAllocateResource.Fader: return EFVObjectType.Fader;
                case EAllocateResource.DanteInput: return EFVObjectType.DanteInput;
                case EAllocateResource.DanteOutput: return EFVObjectType.DanteOutput;
                case EAllocateResource.SpeakerOutput: return EFVObjectType.SpeakerOutput;
                case EAllocateResource.StandardMicrophone: return EFVObjectType.StandardMicrophone;
                case EAllocateResource.GatingGroup: return EFVObjectType.GatingGroup;
                case EAllocateResource.BMA2Microphone: return EFVObjectType.BMA2Microphone;
                case EAllocateResource.BMA360Microphone: return EFVObjectType.BMA360Microphone;
                case EAllocateResource.VoiceLift: return EFVObjectType.VoiceLift;
                case EAllocateResource.BMACTWMMicrophone: return EFVObjectType.BMACTMicrophone;
                case EAllocateResource.BMX6200HostMicrophone: return EFVObjectType.BMACTHMicrophone;
                case EAllocateResource.BMACTWMSpeakerOutput: return EFVObjectType.BMACTSpeakerOutput;
                case EAllocateResource.BMX6200HostSpeakerOutput: return EFVObjectType.BMACTHSpeakerOutput;
                case EAllocateResource.D20Microphone: return EFVObjectType.D20Microphone;
                case EAllocateResource.BMA360SpeakerOutput: return EFVObjectType.BMA360SpeakerOutput;
                case EAllocateResource.Group: return EFVObjectType.Group;
                case EAllocateResource.VirtualReference: return EFVObjectType.VirtualReference;
                case EAllocateResource.MixerBlock: return EFVObjectType.MixerBlock;
                case EAllocateResource.ComponentBox: return EFVObjectType.ComponentBox;
                case EAllocateResource.USB: return EFVObjectType.Usb;
                case EAllocateResource.xUSB: return EFVObjectType.xUSB;
                case EAllocateResource.Bluetooth: return EFVObjectType.Bluetooth;
                case EAllocateResource.VoIP: return EFVObjectType.VoIP;
                case EAllocateResource.Telco: return EFVObjectType.Telco;
                case EAllocateResource.HDMIInput: return EFVObjectType.HDMIInput;
                case EAllocateResource.HDMIOutput: return EFVObjectType.HDMIOutput;
                // The data-type path merges both analog directions into EAnalogIO and then
                // AnalogIO, but here the two keep distinct object types.
                case EAllocateResource.AnalogInput: return EFVObjectType.AnalogInput;
                case EAllocateResource.AnalogOutput: return EFVObjectType.AnalogOutput;
                case EAllocateResource.UsbReceive: return EFVObjectType.UsbReceive;
                case EAllocateResource.UsbTransmit: return EFVObjectType.UsbTransmit;
                case EAllocateResource.UsbReceiveExp: return EFVObjectType.UsbReceiveExp;
                case EAllocateResource.UsbTransmitExp: return EFVObjectType.UsbTransmitExp;
                case EAllocateResource.TelcoReceive: return EFVObjectType.TelcoReceive;
                case EAllocateResource.TelcoTransmit: return EFVObjectType.TelcoTransmit;
                case EAllocateResource.VoipReceive: return EFVObjectType.VoipReceive;
                case EAllocateResource.VoipTransmit: return EFVObjectType.VoipTransmit;
                case EAllocateResource.BluetoothReceive: return EFVObjectType.BluetoothReceive;
                case EAllocateResource.BluetoothTransmit: return EFVObjectType.BluetoothTransmit;
                case EAllocateResource.Camera: return EFVObjectType.Camera;
                case EAllocateResource.AECBlock: return EFVObjectType.AECBlock;
                case EAllocateResource.OutputProcBlock: return EFVObjectType.OutputProcBlock;
                case EAllocateResource.ZalviroProcBlock: return EFVObjectType.ZalviroProcBlock;
                case EAllocateResource.SignalGenerator: return EFVObjectType.SignalGenerator;
                // The Huddle and Aux resources have no case here and give None, even though
                // FVObjectToAllocateResource produces them from their object types. For example,
                // HuddleMicrophone converted to a resource and back yields None.
                default: return EFVObjectType.None;
            }
        }
        // 만약 리소스 타입이 정의되지 않았다면 존재하지 않는 값인 int.MaxValue를 반환
        public static EAllocateResource FVObjectToAllocateResource(this EFVObjectType fvType)
        {
            // Inverse of AllocateResourceTypeToFVObject for the object types that both methods
            // list, with each object type mapping to exactly one resource. A failed lookup returns
            // int.MaxValue cast to the enum, so callers detect it by comparing against that same
            // cast.
            switch (fvType)
            {
                case EFVObjectType.Microphone: return EAllocateResource.Microphone;
                case EFVObjectType.Output: return EAllocateResource.Output;
                case EFVObjectType.ProcBlock: return EAllocateResource.ProcBlock;
                // HuddleProcBlock, HuddleMicrophone, HuddleLineInput, HuddleOutput and
                // HuddleSpeakerOutput are handled only in this direction.
                // AllocateResourceTypeToFVObject has no cases for them.
                case EFVObjectType.HuddleProcBlock: return EAllocateResource.HuddleProcBlock;
                case EFVObjectType.Fader: return EAllocateResource.Fader;
                case EFVObjectType.DanteInput: return EAllocateResource.DanteInput;
                case EFVObjectType.DanteOutput: return EAllocateResource.DanteOutput;
                case EFVObjectType.SpeakerOutput: return EAllocateResource.SpeakerOutput;
                case EFVObjectType.StandardMicrophone: return EAllocateResource.StandardMicrophone;
                case EFVObjectType.HuddleMicrophone: return EAllocateResource.HuddleMicrophone;
                case EFVObjectType.HuddleLineInput: return EAllocateResource.HuddleLineInput;
                case EFVObjectType.GatingGroup: return EAllocateResource.GatingGroup;
                case EFVObjectType.BMA2Microphone: return EAllocateResource.BMA2Microphone;
                case EFVObjectType.BMA360Microphone: return EAllocateResource.BMA360Microphone;
                case EFVObjectType.VoiceLift: return EAllocateResource.VoiceLift;
                // BMACTMicrophone returns BMACTWMMicrophone even when the object came from
                // EBMACTMic or CTBeamFormingMicrophone, because DataTypeToFVObjectType folds those
                // into this same object type.
                case EFVObjectType.BMACTMicrophone: return EAllocateResource.BMACTWMMicrophone;
                case EFVObjectType.BMACTHMicrophone: return EAllocateResource.BMX6200HostMicrophone;
                case EFVObjectType.BMACTSpeakerOutput: return EAllocateResource.BMACTWMSpeakerOutput;
                case EFVObjectType.BMACTHSpeakerOutput: return EAllocateResource.BMX6200HostSpeakerOutput;
                case EFVObjectType.D20Microphone: return EAllocateResource.D20Microphone;
                case EFVObjectType.BMA360SpeakerOutput: return EAllocateResource.BMA360SpeakerOutput;
                case EFVObjectType.HuddleOutput: return EAllocateResource.HuddleOutput;
                case EFVObjectType.HuddleSpeakerOutput: return EAllocateResource.HuddleSpeakerOutput;
                case EFVObjectType.Group: return EAllocateResource.Group;
                case EFVObjectType.VirtualReference: return EAllocateResource.VirtualReference;
                case EFVObjectType.MixerBlock: return EAllocateResource.MixerBlock;
                case EFVObjectType.ComponentBox: return EAllocateResource.ComponentBox;
                case EFVObjectType.Usb: return EAllocateResource.USB;
                case EFVObjectType.xUSB: return EAllocateResource.xUSB;
                case EFVObjectType.Bluetooth: return EAllocateResource.Bluetooth;
                case EFVObjectType.VoIP: return EAllocateResource.VoIP;
                case EFVObjectType.Telco: return EAllocateResource.Telco;
                // AuxReceive and AuxTransmit return direction-specific resources, whereas
                // DataTypeToAllocateResourceType returns the merged Aux resource for the
                // corresponding data types.
                case EFVObjectType.AuxReceive: return EAllocateResource.AuxReceive;
                case EFVObjectType.AuxTransmit: return EAllocateResource.AuxTransmit;
                case EFVObjectType.HDMIInput: return EAllocateResource.HDMIInput;
                case EFVObjectType.HDMIOutput: return EAllocateResource.HDMIOutput;
                case EFVObjectType.AnalogInput: return EAllocateResource.AnalogInput;
                case EFVObjectType.AnalogOutput: return EAllocateResource.AnalogOutput;
                case EFVObjectType.UsbReceive: return EAllocateResource.UsbReceive;
                case EFVObjectType.UsbTransmit: return EAllocateResource.UsbTransmit;
                case EFVObjectType.UsbReceiveExp: return EAllocateResource.UsbReceiveExp;
                case EFVObjectType.UsbTransmitExp: return EAllocateResource.UsbTransmitExp;
                case EFVObjectType.TelcoReceive: return EAllocateResource.TelcoReceive;
                case EFVObjectType.TelcoTransmit: return EAllocateResource.TelcoTransmit;
                case EFVObjectType.VoipReceive: return EAllocateResource.VoipReceive;
                case EFVObjectType.VoipTransmit: return EAllocateResource.VoipTransmit;
                case EFVObjectType.BluetoothReceive: return EAllocateResource.BluetoothReceive;
                case EFVObjectType.BluetoothTransmit: return EAllocateResource.BluetoothTransmit;
                case EFVObjectType.Camera: return EAllocateResource.Camera;
                case EFVObjectType.AECBlock: return EAllocateResource.AECBlock;
                case EFVObjectType.OutputProcBlock: return EAllocateResource.OutputProcBlock;
                case EFVObjectType.ZalviroProcBlock: return EAllocateResource.ZalviroProcBlock;
                case EFVObjectType.SignalGenerator: return EAllocateResource.SignalGenerator;
                default: return (EAllocateResource)int.MaxValue;
            }
        }
        /// <summary>
        /// Tests membership in a fixed set of 19 allocation resources; every other value, including
        /// ones cast from integers, gives false. The set holds the parents xUSB and Bluetooth as
        /// well as their transmit/receive channels, so a channel needs no conversion to its parent
        /// before testing. Plain USB, UsbReceive and UsbTransmit are not in the set; only the
        /// expansion pair is.
        /// </summary>
        public static bool IsPLinkResource(this EAllocateResource eAllocateResource)
        {
            if ((eAllocateResource == EAllocateResource.AnalogOutput) ||
                (eAllocateResource == EAllocateResource.AnalogInput) ||
                (eAllocateResource == EAllocateResource.xUSB) ||
                (eAllocateResource == EAllocateResource.Bluetooth) ||
                (eAllocateResource == EAllocateResource.UsbTransmitExp) ||
                (eAllocateResource == EAllocateResource.UsbReceiveExp) ||
                (eAllocateResource == EAllocateResource.BluetoothTransmit) ||
                (eAllocateResource == EAllocateResource.BluetoothReceive) ||
                (eAllocateResource == EAllocateResource.BMA2Microphone)  ||
                (eAllocateResource == EAllocateResource.BMA360Microphone) ||
                (eAllocateResource == EAllocateResource.BMA360SpeakerOutput)  ||
                (eAllocateResource == EAllocateResource.BMACTWMMicrophone) ||
                (eAllocateResource == EAllocateResource.BMACTWMSpeakerOutput) ||
                (eAllocateResource == EAllocateResource.BMX6200HostMicrophone) ||
                (eAllocateResource == EAllocateResource.BMX6200HostSpeakerOutput) ||
                (eAllocateResource == EAllocateResource.HDMIInput) ||
                (eAllocateResource == EAllocateResource.HDMIOutput) ||
                (eAllocateResource == EAllocateResource.D20Microphone) ||
                (eAllocateResource == EAllocateResource.VoiceLift))

                return true;

            // Reached for every resource outside the set, including out-of-range values such as a
            // failed FVObjectToAllocateResource lookup, unless that value happens to equal one of
            // the listed members.
            return false;
        }
    }
}
