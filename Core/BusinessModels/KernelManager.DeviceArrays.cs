/*
 * Registers a newly added device in the current project's kernel device-property arrays, lists
 * every channel-like object in a config, and derives two limits from how many devices of certain
 * models are registered. AddChangedDeviceToDevProps takes a generic property object and follows
 * the same steps for each model. It wraps the values in that model's command class, lets the
 * command assign a location ID, then appends the result to the matching per-model array on
 * _CurrentProject.Kernel.DeviceProperties. GetMaxBmas and GetMaxBmasPerBox read those same arrays,
 * so their results change after each successful append. GetAllChannelsFromConfig is static and
 * reads only the config it is given.
 */
using System;
using System.Collections.Generic;
using C1Logger;
using Common;

using UndoFramework;
using CommunicationManager;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;

namespace BusinessModels
{
#pragma warning disable 168
#pragma warning disable 169
#pragma warning disable 414
#pragma warning disable 219
    /// <summary>
    /// Base class for the kernel managers 
    /// </summary>
    public abstract partial class KernelManager : IDisposable
    {
        /// <summary>
        /// Appends one device record to the per-model array chosen by device and returns an error
        /// code. prop arrives as object so one signature can serve every model, but every handled
        /// case casts it to CCP2DeviceProps. Any other runtime type throws InvalidCastException
        /// before the project's arrays are touched. Each target array must already exist, even if
        /// it is empty, because its Length is read before resizing; a null array throws
        /// NullReferenceException. The method checks nothing for duplicates, so calling it twice
        /// for the same device adds two entries.
        /// </summary>
        private EErrorCode AddChangedDeviceToDevProps(DmsProtocol_V1.Constants.EDevice device, object prop)
        {
            // Only the default branch changes this, so handled models and Unknown both return
            // NoError.
            EErrorCode result = EErrorCode.NoError;

            // The model cases below share one four-step pattern: build the command object, load
            // values, assign the location ID, and append to the array. Only the classes and arrays
            // differ.
            switch (device)
            {
                case Constants.EDevice.TIMP_012:
                    // The command object exists only to produce a filled, located props record;
                    // the command itself is dropped when the case ends.
                    CTimp012 cmdTimp012 = new CTimp012();
                    // The cast happens here, before SetValues runs. A prop of the wrong type fails
                    // at this point and leaves the project unchanged.
                    cmdTimp012.Timp012DeviceProps.SetValues((CCP2DeviceProps)prop);

                    // get locationID
                    object tmpDeviceProps = cmdTimp012.Timp012DeviceProps;
                    // tmpDeviceProps is typed as object because SetLocationID takes ref object.
                    // SetLocationID may replace the reference, so the value read back from
                    // tmpDeviceProps, not the command's property, is what gets cast and stored.
                    // The variable is declared in this case and reused by the later cases, because
                    // all switch sections share one scope.
                    cmdTimp012.SetLocationID(ref tmpDeviceProps);

                    //allocate memory for the correct elements
                    CTimp012DeviceProps[] tmpTimp012DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps;
                    // Array.Resize allocates a new array one element longer, copies the old
                    // elements, and rebinds only the local variable. The project still holds the
                    // old array until the assignment back to DeviceProperties. For example, with 2
                    // TIMP_012 entries the new array has length 3, and the new record goes into
                    // index 2 via [^1].
                    Array.Resize(ref tmpTimp012DeviceProps, tmpTimp012DeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp012DeviceProps[^1] = (CTimp012DeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp012DeviceProps = tmpTimp012DeviceProps;

                    break;

                // Same steps as TIMP_012, writing to Timp120DeviceProps instead.
                case Constants.EDevice.TIMP_120:

                    CTimp120 cmdTimp120 = new CTimp120();

                    cmdTimp120.Timp120DeviceProps.SetValues((CCP2DeviceProps)prop);

                    // get the ID
                    tmpDeviceProps = cmdTimp120.Timp120DeviceProps;
                    // The located record is read back through the ref variable and cast to
                    // CTimp120DeviceProps. A different type returned by SetLocationID would throw
                    // InvalidCastException after the resize and before the write-back, so the
                    // project would not see the larger array.
                    cmdTimp120.SetLocationID(ref tmpDeviceProps);

                    //allocate memory for the correct elements
                    CTimp120DeviceProps[] tmpTimp120DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps;
                    // This array is one of those summed by GetMaxBmas and GetMaxBmasPerBox, so
                    // appending here raises both results.
                    Array.Resize(ref tmpTimp120DeviceProps, tmpTimp120DeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp120DeviceProps[^1] = (CTimp120DeviceProps) tmpDeviceProps;
                    

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps = tmpTimp120DeviceProps;

                    break;

                // TIMP_128 uses CTimp128 and its own Timp128DeviceProps array.
                case Constants.EDevice.TIMP_128:

                    CTimp128 cmdTimp128 = new CTimp128();

                    cmdTimp128.Timp128DeviceProps.SetValues((CCP2DeviceProps)prop);

                    // get the ID
                    tmpDeviceProps = cmdTimp128.Timp128DeviceProps;
                    cmdTimp128.SetLocationID(ref tmpDeviceProps);

                    //allocate memory for the correct elements
                    CTimp128DeviceProps[] tmpTimp128DeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps;
                    Array.Resize(ref tmpTimp128DeviceProps, tmpTimp128DeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128DeviceProps[^1] = (CTimp128DeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps = tmpTimp128DeviceProps;

                    break;

                // TIMP_128_D maps to the CTimp128D command and the Timp128DDeviceProps array.
                case Constants.EDevice.TIMP_128_D:

                    CTimp128D cmdTimp128D = new CTimp128D();

                    cmdTimp128D.Timp128DDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp128D.Timp128DDeviceProps;
                    cmdTimp128D.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128DDeviceProps[] tmpTimp128DDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps;
                    Array.Resize(ref tmpTimp128DDeviceProps, tmpTimp128DDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128DDeviceProps[^1] = (CTimp128DDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps = tmpTimp128DDeviceProps;

                    break;

                // TIMP_128_SRD maps to CTimp128SR and Timp128SRDeviceProps; the local is named tmp
                // rather than cmd, but the steps are the same.
                case Constants.EDevice.TIMP_128_SRD:

                    CTimp128SR tmpTimp128SR = new CTimp128SR();

                    tmpTimp128SR.Timp128SRDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = tmpTimp128SR.Timp128SRDeviceProps;
                    tmpTimp128SR.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128SRDeviceProps[] tmpTimp128SRDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps;
                    // Timp128SRDeviceProps is not part of the GetMaxBmas or GetMaxBmasPerBox sums,
                    // so entries added here leave those results unchanged.
                    Array.Resize(ref tmpTimp128SRDeviceProps, tmpTimp128SRDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128SRDeviceProps[^1] = (CTimp128SRDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDeviceProps = tmpTimp128SRDeviceProps;

                    break;
                // TIMP_128_SRD_D maps to CTimp128SRD and Timp128SRDDeviceProps; those sums do not
                // include this array either.
                case Constants.EDevice.TIMP_128_SRD_D:

                    CTimp128SRD tmpTimp128SRD = new CTimp128SRD();

                    tmpTimp128SRD.Timp128SRDDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = tmpTimp128SRD.Timp128SRDDeviceProps;
                    tmpTimp128SRD.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128SRDDeviceProps[] tmpTimp128SRDDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps;
                    Array.Resize(ref tmpTimp128SRDDeviceProps, tmpTimp128SRDDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128SRDDeviceProps[^1] = (CTimp128SRDDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128SRDDeviceProps = tmpTimp128SRDDeviceProps;

                    break;

                // TIMP_128_T maps to CTimp128T and Timp128TDeviceProps.
                case Constants.EDevice.TIMP_128_T:
                    CTimp128T tmpTimp128T = new CTimp128T();

                    tmpTimp128T.Timp128TDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = tmpTimp128T.Timp128TDeviceProps;
                    tmpTimp128T.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128TDeviceProps[] tmpTimp128TDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps;
                    Array.Resize(ref tmpTimp128TDeviceProps, tmpTimp128TDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128TDeviceProps[^1] = (CTimp128TDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps = tmpTimp128TDeviceProps;

                    break;

                // TIMP_128_TD maps to CTimp128TD and Timp128TDDeviceProps.
                case Constants.EDevice.TIMP_128_TD:

                    CTimp128TD cmdTimp128TD = new CTimp128TD();

                    cmdTimp128TD.Timp128TDDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp128TD.Timp128TDDeviceProps;
                    cmdTimp128TD.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128TDDeviceProps[] tmpTimp128TDDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps;
                    Array.Resize(ref tmpTimp128TDDeviceProps, tmpTimp128TDDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128TDDeviceProps[^1] = (CTimp128TDDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps = tmpTimp128TDDeviceProps;

                    break;
                // TIMP_128_V maps to CTimp128V and Timp128VDeviceProps.
                case Constants.EDevice.TIMP_128_V:

                    CTimp128V cmdTimp128V = new CTimp128V();

                    cmdTimp128V.Timp128VDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp128V.Timp128VDeviceProps;
                    cmdTimp128V.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128VDeviceProps[] tmpTimp128VDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps;
                    Array.Resize(ref tmpTimp128VDeviceProps, tmpTimp128VDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128VDeviceProps[^1] = (CTimp128VDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps = tmpTimp128VDeviceProps;

                    break;

                // TIMP_128_V_D maps to CTimp128VD and Timp128VDDeviceProps.
                case Constants.EDevice.TIMP_128_V_D:

                    CTimp128VD cmdTimp128VD = new CTimp128VD();

                    cmdTimp128VD.Timp128VDDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp128VD.Timp128VDDeviceProps;
                    cmdTimp128VD.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128VDDeviceProps[] tmpTimp128VDDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps;
                    Array.Resize(ref tmpTimp128VDDeviceProps, tmpTimp128VDDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128VDDeviceProps[^1] = (CTimp128VDDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps = tmpTimp128VDDeviceProps;

                    break;

                // The enum names this model V_T, but the command class is CTimp128TV; its props
                // property and target array use the VT spelling.
                case Constants.EDevice.TIMP_128_V_T:

                    CTimp128TV cmdTimp128VT = new CTimp128TV();

                    cmdTimp128VT.Timp128VTDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp128VT.Timp128VTDeviceProps;
                    cmdTimp128VT.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128VTDeviceProps[] tmpTimp128VTDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps;
                    Array.Resize(ref tmpTimp128VTDeviceProps, tmpTimp128VTDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128VTDeviceProps[^1] = (CTimp128VTDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps = tmpTimp128VTDeviceProps;

                    break;
                // TIMP_128_V_TD likewise uses CTimp128TVD with Timp128VTDDeviceProps.
                case Constants.EDevice.TIMP_128_V_TD:

                    CTimp128TVD cmdTimp128VTD = new CTimp128TVD();

                    cmdTimp128VTD.Timp128VTDDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp128VTD.Timp128VTDDeviceProps;
                    cmdTimp128VTD.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp128VTDDeviceProps[] tmpTimp128VTDDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps;
                    Array.Resize(ref tmpTimp128VTDDeviceProps, tmpTimp128VTDDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp128VTDDeviceProps[^1] = (CTimp128VTDDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps = tmpTimp128VTDDeviceProps;

                    break;

                // TIMP_48_T maps to CTimp48T and Timp48TDeviceProps.
                case Constants.EDevice.TIMP_48_T:

                    CTimp48T cmdTimp48T = new CTimp48T();

                    cmdTimp48T.Timp48TDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp48T.Timp48TDeviceProps;
                    cmdTimp48T.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp48TDeviceProps[] tmpTimp48TDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps;
                    Array.Resize(ref tmpTimp48TDeviceProps, tmpTimp48TDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp48TDeviceProps[^1] = (CTimp48TDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps = tmpTimp48TDeviceProps;

                    break;

                // TIMP_48_V maps to CTimp48V and Timp48VDeviceProps.
                case Constants.EDevice.TIMP_48_V:

                    CTimp48V cmdTimp48V = new CTimp48V();

                    cmdTimp48V.Timp48VDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp48V.Timp48VDeviceProps;
                    cmdTimp48V.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp48VDeviceProps[] tmpTimp48VDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps;
                    Array.Resize(ref tmpTimp48VDeviceProps, tmpTimp48VDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp48VDeviceProps[^1] = (CTimp48VDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps = tmpTimp48VDeviceProps;

                    break;
                // TIMP_48_V_T uses CTimp48TV together with the VT-spelled props and array,
                // mirroring the 128 V_T case.
                case Constants.EDevice.TIMP_48_V_T:

                    CTimp48TV cmdTimp48VT = new CTimp48TV();

                    cmdTimp48VT.Timp48VTDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp48VT.Timp48VTDeviceProps;
                    cmdTimp48VT.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp48VTDeviceProps[] tmpTimp48VTDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps;
                    Array.Resize(ref tmpTimp48VTDeviceProps, tmpTimp48VTDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp48VTDeviceProps[^1] = (CTimp48VTDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps = tmpTimp48VTDeviceProps;

                    break;

                // TIMP_48_V_TD uses CTimp48TVD with Timp48VTDDeviceProps, the last model handled
                // here.
                case Constants.EDevice.TIMP_48_V_TD:

                    CTimp48TVD cmdTimp48VTD = new CTimp48TVD();

                    cmdTimp48VTD.Timp48VTDDeviceProps.SetValues((CCP2DeviceProps)prop);
                    // get the ID
                    tmpDeviceProps = cmdTimp48VTD.Timp48VTDDeviceProps;
                    cmdTimp48VTD.SetLocationID(ref tmpDeviceProps);
        

                    //allocate memory for the correct elements
                    CTimp48VTDDeviceProps[] tmpTimp48VTDDeviceProps = _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps;
                    Array.Resize(ref tmpTimp48VTDDeviceProps, tmpTimp48VTDDeviceProps.Length + 1);

                    //add one to the newly create array
                    tmpTimp48VTDDeviceProps[^1] = (CTimp48VTDDeviceProps)tmpDeviceProps;

                    //add the array to the config
                    _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps = tmpTimp48VTDDeviceProps;

                    break;

                // Unknown is accepted without change: no array is touched, prop is never cast, and
                // the result stays NoError.
                case Constants.EDevice.Unknown:
                    break;
                // Any other EDevice value logs a warning and returns InvalidParameter. prop is
                // never cast and no array changes.
                default:
                    _Logger.LogIt(ELogLevels.Warning, $"Device type {device} not implemented");
                    result = EErrorCode.InvalidParameter;
                    break;

            }

            // Callers get NoError after a successful append or for Unknown, and InvalidParameter
            // for models without a case.
            return result;
        }

        /// <summary>
        /// Returns each channel in a config
        /// </summary>
        /// <param name="config">The config in question</param>
        public static IEnumerable<IChannel> GetAllChannelsFromConfig(CConfig config)
        {
            // This is an iterator, so nothing runs until the caller enumerates. Each collection is
            // read at the point it is reached, not when the method is called. Items come out
            // collection by collection in the fixed order below. A collection that is null throws
            // NullReferenceException only when enumeration reaches it, after the earlier groups
            // have been yielded. An object held in two collections is yielded twice.
            foreach (var x in config.BluetoothReceives)
            {
                yield return x;
            }

            // Receive and transmit collections are yielded as separate groups, so a receive and
            // its matching transmit are not adjacent in the output.
            foreach (var x in config.BluetoothTransmits)
            {
                yield return x;
            }

            foreach (var x in config.CTKBeamformingMicrophones)
            {
                yield return x;
            }

            foreach (var x in config.CTKSpeakerOutput)
            {
                yield return x;
            }

            foreach (var x in config.UsbReceives)
            {
                yield return x;
            }

            foreach (var x in config.UsbTransmits)
            {
                yield return x;
            }

            // Microphones and StandardMicrophones are separate collections, and both are yielded
            // in full.
            foreach (var x in config.Microphones)
            {
                yield return x;
            }

            foreach (var x in config.StandardMicrophones)
            {
                yield return x;
            }

            foreach (var x in config.BMA2Microphones)
            {
                yield return x;
            }

            foreach (var x in config.BMACTMicrophones)
            {
                yield return x;
            }
            foreach (var x in config.BMA360Microphones)
            {
                yield return x;
            }

            foreach (var x in config.BMA360DanteMicrophones)
            {
                yield return x;
            }

            // Outputs and SpeakerOutputs are separate groups, and each is yielded in full.
            foreach (var x in config.Outputs)
            {
                yield return x;
            }

            foreach (var x in config.SpeakerOutputs)
            {
                yield return x;
            }

            foreach (var x in config.BMACTSpeakers)
            {
                yield return x;
            }

            foreach (var x in config.BMA360Speakers)
            {
                yield return x;
            }

            foreach (var x in config.BMA360DanteSpeakers)
            {
                yield return x;
            }

            foreach (var x in config.TUsbReceives)
            {
                yield return x;
            }

            foreach (var x in config.TUsbTransmits)
            {
                yield return x;
            }

            foreach (var x in config.UsbExpReceives)
            {
                yield return x;
            }

            foreach (var x in config.UsbExpTransmits)
            {
                yield return x;
            }

            // Faders and processing blocks are yielded as well, so the sequence holds every
            // IChannel in these collections, not just inputs and outputs.
            foreach (var x in config.Faders)
            {
                yield return x;
            }

            foreach (var x in config.ProcBlocks)
            {
                yield return x;
            }

            foreach (var x in config.AuxReceive)
            {
                yield return x;
            }

            foreach (var x in config.AuxTransmit)
            {
                yield return x;
            }

            foreach (var x in config.TelcoReceives)
            {
                yield return x;
            }

            foreach (var x in config.TelcoTransmits)
            {
                yield return x;
            }

            foreach (var x in config.VoipReceives)
            {
                yield return x;
            }

            foreach (var x in config.VoipTransmits)
            {
                yield return x;
            }

            foreach (var x in config.TBluetoothReceives)
            {
                yield return x;
            }

            foreach (var x in config.TBluetoothTransmits)
            {
                yield return x;
            }

            // Each collection's element type must convert to IChannel for the yield to compile, so
            // adding a collection here requires its items to implement IChannel.
            foreach (var x in config.D20Microphones)
            {
                yield return x;
            }

            foreach (var x in config.BMACTHMicrophones)
            {
                yield return x;
            }

            foreach (var x in config.DanteInputs)
            {
                yield return x;
            }

            foreach (var x in config.DanteOutputs)
            {
                yield return x;
            }

            // The Huddle collections are yielded in the order microphone, line input, proc block,
            // then outputs, with BMACTHSpeakerOutputs between the proc block and HuddleOutput.
            foreach (var x in config.HuddleMicrophone)
            {
                yield return x;
            }

            foreach (var x in config.HuddleLineInput)
            {
                yield return x;
            }

            foreach (var x in config.HuddleProcBlock)
            {
                yield return x;
            }

            foreach (var x in config.BMACTHSpeakerOutputs)
            {
                yield return x;
            }

            foreach (var x in config.HuddleOutput)
            {
                yield return x;
            }

            foreach (var x in config.HuddleSpeakerOutput)
            {
                yield return x;
            }

            foreach (var x in config.VoiceLifts)
            {
                yield return x;
            }

            foreach (var x in config.HDMIInputs)
            {
                yield return x;
            }

            foreach (var x in config.HDMIOutputs)
            {
                yield return x;
            }

            foreach (var x in config.AnalogIOs)
            {
                yield return x;
            }

            // AEC blocks and the BMA360DAECReference collection are also part of the sequence.
            foreach (var x in config.AECBlocks)
            {
                yield return x;
            }

            foreach (var x in config.BMA360DAECReference)
            {
                yield return x;
            }

            foreach (var x in config.OutputProcBlocks)
            {
                yield return x;
            }

            foreach (var x in config.ZalviroProcBlocks)
            {
                yield return x;
            }

            // SignalGenerators is the last group. Enumeration completes once it is exhausted, and
            // a config with every collection empty yields nothing.
            foreach (var x in config.SignalGenerators)
            {
                yield return x;
            }
        }

        /// <summary>
        /// Counts the entries in 13 per-model arrays and returns three times that total. TIMP_012
        /// and both SRD arrays are not counted. For example, 2 TIMP_120 entries plus 1 TIMP_48_V
        /// entry give 3 devices and a result of 9, while no devices give 0. Every summed array must
        /// be non-null.
        /// </summary>
        private int GetMaxBmas()
        {
            int maxBmaedevices = 0;

            // Each Length is read from the live project arrays, so the result reflects every
            // append AddChangedDeviceToDevProps has made so far.
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.Length;

            // The total is multiplied by 3 with unchecked int arithmetic; realistic array lengths
            // stay far below overflow.
            return maxBmaedevices * 3;

        }

        /// <summary>
        /// Sums the same 13 arrays as GetMaxBmas, then reduces the total to one of two values. It
        /// returns 3 when exactly one device is counted and 6 for any other total. For example, 0
        /// gives 6, 1 gives 3, and 4 gives 6.
        /// </summary>
        private int GetMaxBmasPerBox()
        {
            int maxBmaedevices = 0;

            // This list must stay in step with GetMaxBmas for the two results to agree on which
            // models count.
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp120DeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128DDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128DeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128TDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128TDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VTDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp128VTDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48TDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48VDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48VTDDeviceProps.Length;
            maxBmaedevices += _CurrentProject.Kernel.DeviceProperties.Timp48VTDeviceProps.Length;



            // Only the exact total of 1 is special-cased; the value is not scaled with the count.
            switch (maxBmaedevices)
            {

                case 1:
                    return 3;


                // The default covers zero as well as two or more devices, so an empty project also
                // returns 6.
                default:
                    return 6;

            }

        }


        }
#pragma warning restore 168
#pragma warning restore 169
#pragma warning restore 414
#pragma warning restore 219
    }
