/*
 * Answers two kinds of setup questions for the kernel manager: how many instances of a channel
 * type a given device model can hold, and which identifier a newly created object should receive.
 * The channel limit comes from a two-level switch, first on channel type and then on device model,
 * which either reads the length of an array on a freshly built device-properties object or returns
 * a fixed 0 or 1. TIMP DIDs come from GetTimpDevicePropsByStackOrder: a new TIMP gets one more
 * than the last TIMP's DID, and a full renumbering rewrites them as 1, 2, 3 in stack order. The
 * remaining helpers collect the ObjectIndex values of existing component boxes, configurations or
 * crosspoints and pass them to GetNextUniqueId.
 */
using System;
using System.Linq;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using C1Logger;

namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        #region Private Methods
        /// <summary>
        /// Gets the max number of channels for a certain device and channel type.
        /// </summary>
        /// <param name="devType">Type of the device to look for.</param>
        /// <param name="channelType">Type of the channel to look for</param>
        /// <returns>The maximum amount of instances of the channel allowed by the device.</returns>
        private int GetMaxChannelCount(EDevice devType, EObject channelType)
        {
            // The outer switch picks the channel type, and where the count depends on the model an
            // inner switch on devType decides. Every inner case returns, so a break is reached
            // only for a model its inner switch does not list. A channel type missing from the
            // outer switch skips straight past it. Both of these paths end in the logged error and
            // the return of 0 at the bottom.
            switch (channelType)
            {
                // The first five channel types (Fader, GPIO, ProcBlock, USBReceive, USBTransmit)
                // never look at devType, so every model gets the length of the matching array on
                // CCP2DeviceProps, and resizing that array changes the limit for all devices at
                // once.
                case EObject.Fader:
                {
                    // A new props object is built on each call only to read an array length;
                    // nothing from it is kept.
                    return new CCP2DeviceProps().Faders.Length;
                }

                case EObject.GPIO:
                {
                    return new CCP2DeviceProps().GPIOPin.Length;
                }

                case EObject.ProcBlock:
                {
                    return new CCP2DeviceProps().ProcBlocks.Length;
                }

                case EObject.USBReceive:
                {
                    return new CCP2DeviceProps().UsbReceives.Length;
                }

                case EObject.USBTransmit:
                {
                    return new CCP2DeviceProps().UsbTransmits.Length;
                }

                // Dante inputs are counted only for the models whose names end in _D or _TD; the
                // plain, _T, _V, _SRD and other listed models return 0.
                case EObject.DanteIn:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_012:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_48_V_T:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_TD:
                        {
                            // All six listed models, the TIMP_128 ones included, read the same
                            // CTimp48VTDDeviceProps array, so they share one input limit.
                            return new CTimp48VTDDeviceProps().DanteProps.DanteInputs.Length;
                        }
                    }

                    // Reached only for an EDevice value in neither list above; it falls through to
                    // the logged fallback and returns 0.
                    break;
                }

                // Dante outputs use exactly the same two model lists as Dante inputs, so a model
                // gaining or losing these channels has to be moved in both blocks.
                case EObject.DanteOut:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_012:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_48_V_T:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48VTDDeviceProps().DanteProps.DanteOutputs.Length;
                        }
                    }

                    break;
                }

                // Microphone counts come in three groups: TIMP_012 has none, the TIMP_128 variants
                // and TIMP_120 share the CTimp128DDeviceProps count, and the TIMP_48 variants use
                // the CTimp48TDeviceProps count.
                case EObject.Microphone:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_012:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        {
                            return new CTimp128DDeviceProps().Microphones.Length;
                        }
                        // These four TIMP_48 models take a separate limit from the TIMP_128 group
                        // above, so the two props classes can differ in microphone count.
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48TDeviceProps().Microphones.Length;
                        }
                    }

                    break;
                }

                // Output counts: TIMP_120 has none, TIMP_012 reads its own CTimp012DeviceProps
                // array, and every other listed model shares the CTimp48TDeviceProps count,
                // TIMP_128 variants included.
                case EObject.Output:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_120:
                        {
                            return 0;
                        }

                        case EDevice.TIMP_012:
                        {
                            return new CTimp012DeviceProps().Outputs.Length;
                        }
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48TDeviceProps().Outputs.Length;
                        }
                    }

                    break;
                }

                // Speaker outputs exist only on the four TIMP_48 models. Every TIMP_128 variant,
                // TIMP_120 and TIMP_012 return 0.
                case EObject.SpeakerOutput:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_012:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48TDeviceProps().SpeakerOutputs.Length;
                        }
                    }

                    break;
                }

                // Standard microphones are counted only for TIMP_128_SRD and TIMP_128_SRD_D, read
                // from CTimp128SRDDeviceProps; the other fourteen models listed here return 0.
                case EObject.StndMicrophone:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_012:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        {
                            return new CTimp128SRDDeviceProps().StandardMicrophones.Length;
                        }
                    }

                    break;
                }

                // SPDIF input is a fixed count rather than an array length, so editing a props
                // class does not change it.
                case EObject.SpdifIn:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_012:
                        {
                            //Not Existing.
                            return 0;
                        }
                        // The models returning 1 are exactly those with _T or _TD in their names;
                        // a new such model must be listed here to avoid the logged fallback.
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return 1;
                        }
                    }

                    break;
                }

                // SPDIF output repeats the input block's model lists and fixed count of 1; the two
                // blocks are kept in step by hand.
                case EObject.SPDIFOut:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_012:
                        {
                            //Not Existing.
                            return 0;
                        }
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return 1;
                        }
                    }

                    break;
                }

                // Virtual references are available on every listed model except TIMP_120, all
                // sharing the CTimp48TDeviceProps count.
                case EObject.VirtualRef:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_120:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_012:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48TDeviceProps().VirtualReferences.Length;
                        }
                    }

                    break;
                }

                // VoIP callers are counted only for the models with _V in their names, via the
                // nested VoipProps object on CTimp48VDeviceProps; the others listed return 0.
                case EObject.VoipCaller:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_012:
                        {
                           return 0;
                        }
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48VDeviceProps().VoipProps.VoipPhones.Length;
                        }
                    }
                    
                    break;
                }
                
                // VoIP receive channels follow the same model split as VoIP callers but read
                // VoipReceives.
                case EObject.VOIPRx:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_012:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48VDeviceProps().VoipProps.VoipReceives.Length;
                        }
                    }
                    
                    break;
                }

                // VoIP transmit channels again use the caller split and read VoipTransmits, so all
                // three VoIP blocks must change together.
                case EObject.VOIPTx:
                {
                    switch (devType)
                    {
                        case EDevice.TIMP_128_T:
                        case EDevice.TIMP_128:
                        case EDevice.TIMP_128_D:
                        case EDevice.TIMP_128_TD:
                        case EDevice.TIMP_120:
                        case EDevice.TIMP_48_T:
                        case EDevice.TIMP_128_SRD:
                        case EDevice.TIMP_128_SRD_D:
                        case EDevice.TIMP_012:
                        {
                            return 0;
                        }
                        case EDevice.TIMP_128_V:
                        case EDevice.TIMP_128_V_D:
                        case EDevice.TIMP_48_V:
                        case EDevice.TIMP_128_V_T:
                        case EDevice.TIMP_128_V_TD:
                        case EDevice.TIMP_48_V_T:
                        case EDevice.TIMP_48_V_TD:
                        {
                            return new CTimp48VDeviceProps().VoipProps.VoipTransmits.Length;
                        }
                    }

                    break;
                }  
            }
            
            //Device doesn't have this type of channel or doesn't exist in the list above.
            _Logger.LogIt(ELogLevels.Error, $"Could not find a match for {devType} and {channelType}");
            // Callers get the same 0 whether a model lacks the channel or the pair was not
            // matched; only the error log just above tells them apart. Example: (TIMP_120, Output)
            // returns 0 silently, while an unlisted channel type returns 0 after logging.
            return 0;
        }

        /// <summary>
        /// Assigns a unique DID to the newly created TIMP.
        /// </summary>
        /// <param name="deviceProps">The newly created TIMP device properties.</param>
        private void AssignTimpDID(CCP2DeviceProps deviceProps)
        {
            // initialise to 0 - used when there is no TIMP in the stack yet
            var newTimpDID = 0u;

            // isolate the TIMPs in the stack
            var timpPropsInStackOrder = GetTimpDevicePropsByStackOrder();

            // LastOrDefault takes the final TIMP in stack order, not the one with the highest DID.
            // If no TIMP is listed it gives null and the DID stays 0. Example: stack DIDs 1, 2, 3
            // give the new TIMP a DID of 4. A unique value depends on DIDs already rising along
            // stack order, as AdjustTimpDIDValues leaves them.
            var latestTimpPropsInStack = timpPropsInStackOrder.LastOrDefault();

            if (latestTimpPropsInStack != null)
            {
                // add 1 to the "DID" of the final TIMP in the stack
                newTimpDID = latestTimpPropsInStack.DID + 1;
            }

            // set the "DID" of the TIMP to the correct val
            deviceProps.DID = newTimpDID;
        }

        /// <summary>
        /// Adjusts the DID val for each of the TIMPs in the system according to the TIMP order in the stack. The first TIMP
        /// in stack order will have a DID val of 1 and each subsequent TIMP will be incremented.
        /// </summary>
        private void AdjustTimpDIDValues()
        {
            // the first model begins with a hardware address of "1" the second will have a value of "2" and so forth
            uint addressValue = 1;

            // get the TIMPs in stack order
            var sortedDevicePropsByDID = GetTimpDevicePropsByStackOrder();

            // Earlier DIDs are ignored and overwritten. Example: three TIMPs holding DIDs 0, 5, 2
            // in stack order end up with 1, 2, 3. Assigning through the loop variable compiles
            // only because the elements are reference types, so the stored props are changed in
            // place and nothing is returned.
            foreach (var devProp in sortedDevicePropsByDID)
            {
                // adjust the DID val according to stack order
                devProp.DID = addressValue;
                // The counter moves up only after each assignment, so the first TIMP gets 1 and an
                // empty stack changes nothing.
                addressValue++;
            }
        }

        /// <summary>
        /// Collects the ObjectIndex of every component box in the passed config and lets
        /// GetNextUniqueId choose the next index. Because it is static and looks only at that
        /// config, the index is unique within that config alone.
        /// </summary>
        private static uint GetNextIndexForComponentBox(CConfig config)
        {
            return GetNextUniqueId(config.ComponentBoxes.Select(x => x.ObjectIndex));
        }

        /// <summary>
        /// Gets the next valid index for a new config.
        /// </summary>
        /// <param name="roomindex">The index of the room containing the configs.</param>
        /// <param name="subindex">The index of the subroom containing the configs</param>
        /// <returns>The next available index.</returns>
        private uint GetNextIndexForConfig(uint roomindex, uint subindex)
        {
            // Default result, returned when the room or subroom lookup fails.
            uint nextid = 0;

            // Rooms are matched by ObjectIndex in the current project's kernel with
            // FirstOrDefault, so if two rooms share an index only the first is searched.
            var currRoom = _CurrentProject.Kernel.PhysicalRooms.FirstOrDefault(x => x.ObjectIndex == roomindex);
            if (currRoom != null)
            {
                // Subrooms are matched the same way within the found room; a duplicate subroom
                // index again resolves to the first match.
                var currSubroom = currRoom.Subrooms.FirstOrDefault(x => x.ObjectIndex == subindex);
                if (currSubroom != null)
                {
                    // Only configurations in this one subroom are passed to GetNextUniqueId, so
                    // configurations in other subrooms or rooms are never considered.
                    return GetNextUniqueId(currSubroom.Configurations.Select(x => x.ObjectIndex));
                }
            }

            // A missing room or subroom gives 0 without any log entry or exception, so callers
            // cannot tell from the return value alone whether the lookup succeeded.
            return nextid;
        }

        /// <summary>
        /// Same pattern as the component-box helper: the ObjectIndex values of the config's
        /// crosspoints go to GetNextUniqueId, so crosspoint indices are unique within one config.
        /// </summary>
        private static uint GetNextIndexForCrosspoint(CConfig config)
        {
            return GetNextUniqueId(config.Crosspoints.Select(x => x.ObjectIndex));
        }
        #endregion
    }
}
