/*
 * Converts Roomr voice lifts, groups and GPIO pins into EPA export objects and stores them in the
 * converter's shared collections for later CSV output. Voice lifts and GPIO pins each build one
 * export object, add it to their list, and register a one-member group under the item's name if
 * that name is still free. ParseGroups builds multi-member groups from channels already converted
 * for the config, and appends to any group of the same name. Voice lifts also draw glink numbers
 * from the shared _GLinkIndex counter. Voice lifts and groups catch errors per item and return
 * false, while ParseGPIOPins lets exceptions reach its caller.
 */
using System;
using System.Collections.Generic;
using DmsProtocol_V1;
using C1Logger;
using static System.Net.Mime.MediaTypeNames;
using RenroNor;
using EPATimpProtocol_V8;
using RenroNor;
using System.Security.Cryptography;
using Common;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Parses Roomr's Voice Lifts and stores them for CSV conversion.
        /// </summary>
        private bool ParseVoiceLifts(string configName, CVoiceLift[] robjs)
        {
            // Becomes false if any voice lift throws; the loop still goes on to convert the rest.
            var passed = true;

            // Collects only the lifts that convert in full, because the Add at the end of the try
            // runs after every field is set.
            var voiceLifts = new List<CTIMP013Bma360_Voice_Lift>();

            // Each lift has its own try, so one bad lift is logged and skipped without stopping
            // the others.
            foreach (var voiceLift in robjs)
            {
                try
                {
                    // The expander serial comes from the lift's LocationID, while its ID comes
                    // from RoomLocationID, so the two lookups use different keys.
                    var parentNda = GetSerialNumberFromParent(voiceLift.LocationID, Kernel);

                    //Create EPA Voice_Lift Channel object and set parameters.
                    CTIMP013Bma360_Voice_Lift temp = new CTIMP013Bma360_Voice_Lift()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(voiceLift.RoomLocationID, Kernel, VTable),
                        RmrLabel = voiceLift.Name
                    };
                    temp.TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN = parentNda;
                    temp.TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_LABEL = voiceLift.Name;
                    temp.TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_GAIN = voiceLift.Gain;
                    temp.TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MAX_GAIN = voiceLift.GainMax;
                    temp.TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MIN_GAIN = voiceLift.GainMin;
                    temp.TIMP013Bma360_Voice_LiftLEVEL.TIMP013Bma360_Voice_LiftLEVEL_LEVEL_MUTE = voiceLift.Mute;
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = Convert.ToByte(voiceLift.Gate.AdaptiveAmbientEnable);
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = voiceLift.Gate.AmbientLevel;
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN = Convert.ToByte(voiceLift.Gate.ChairmanOverrideEnable);
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE = voiceLift.Gate.DecayRate;
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO = voiceLift.Gate.GateRatio;
                    // The gating group is always written as 0 here; the Roomr gate data in this
                    // method has no group value to copy.
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP = 0;
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME = voiceLift.Gate.GateHold;
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_MODE = voiceLift.Gate.GateMode;
                    temp.TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = voiceLift.Gate.OffAttenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ROUTE_TYPE = voiceLift.RouteType;
                    // Zone is read at indexes 0 to 11, so a lift needs at least twelve zones; with
                    // fewer, the index throws, the catch sets passed to false, and the lift never
                    // reaches voiceLifts.
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_1 = voiceLift.Zone[0].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_2 = voiceLift.Zone[1].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_3 = voiceLift.Zone[2].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_4 = voiceLift.Zone[3].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_5 = voiceLift.Zone[4].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_6 = voiceLift.Zone[5].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_7 = voiceLift.Zone[6].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_8 = voiceLift.Zone[7].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_9 = voiceLift.Zone[8].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_10 = voiceLift.Zone[9].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_11 = voiceLift.Zone[10].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ATTEN_12 = voiceLift.Zone[11].Attenuation;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_1 = voiceLift.Zone[0].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_2 = voiceLift.Zone[1].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_3 = voiceLift.Zone[2].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_4 = voiceLift.Zone[3].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_5 = voiceLift.Zone[4].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_6 = voiceLift.Zone[5].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_7 = voiceLift.Zone[6].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_8 = voiceLift.Zone[7].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_9 = voiceLift.Zone[8].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_10 = voiceLift.Zone[9].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_11 = voiceLift.Zone[10].Enable;
                    temp.TIMP013Bma360_Voice_LiftVOICE_LIFT.VOICE_LIFT_ENABLE_12 = voiceLift.Zone[11].Enable;
                    voiceLifts.Add(temp);

                    // The key pairs the fixed 41 with the lift's ID, so each distinct ID receives
                    // one glink number however many times it appears.
                    var tuple = new Tuple<ushort, uint>(41, temp.ID);
                    // Only a new key takes a number; a lift whose ID is already mapped keeps its
                    // earlier number, and the counter does not move.
                    if (!_GLinkAssignmentMapping.ContainsKey(tuple))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Info, $"adding glink {_GLinkIndex} for {voiceLift.Name}");
                        // Post-increment gives the current index, then advances it: if _GLinkIndex
                        // is 5, this lift gets 5 and the next new one gets 6.
                        _GLinkAssignmentMapping.Add(tuple, _GLinkIndex++);

                    }

                    // The lift becomes a group of one, named after the lift, so it can be
                    // addressed the same way as multi-channel groups.
                    var channels = new List<object> { temp };
                    // If a group of this name already exists, it is left as it is, and this lift
                    // is not added to it.
                    if (_Groups.ContainsKey(voiceLift.Name) == false)
                    {
                        _Groups.Add(voiceLift.Name, channels);
                    }
                }
                catch (Exception exception)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + exception.Message);
                    passed = false;
                }
            }

            // The stored list for the config is replaced only when at least one lift converted, so
            // a run in which every lift fails leaves any earlier list in place.
            if (voiceLifts.Count > 0)
            {
                // Removing first clears any entry from an earlier pass over this config, so the
                // Add that follows does not meet an existing key.
                _VoiceLifts.Remove(configName);
                _VoiceLifts.Add(configName, voiceLifts);
            }

            // Progress is reported only when every lift converted.
            if (passed) SendConvertToCsvProgress(0);

            return passed;
        }
        /// <summary>
        /// Takes CGroup objects and sorts Channel objects into their appropriate group lists.
        /// </summary>
        /// <param name="groups">Groups associated with Roomr Config.</param>
        /// <returns>True if every group was parsed, otherwise false.</returns>
        private bool ParseGroups(string configName, CGroup[] groups)
        {
            // Becomes false if any group throws; later groups are still processed.
            var passed = true;
            foreach (var groupObject in groups)
            {
                try
                {
                    // A new list is built for each group, so on an exception the members gathered
                    // so far for that group are dropped along with it.
                    var channelList = new List<object>();
                    var groupName = groupObject.Name;

                    // Members are given as room location IDs and must be resolved to the EPA
                    // channel objects that were already converted.
                    foreach (var groupMember in groupObject.MemberRoomLocationIDs)
                    {
                        // Get Device in Room.
                        var channel = (object)Kernel.PhysicalRooms[0].GetRoomObject(groupMember) as IChannel;

                        // Objects in the room that are not IChannel come back null from the cast,
                        // and the member is skipped.
                        if (channel != null)
                        {
                            // Lookup is by channel name within this config's lists, so a member
                            // whose channel was never converted for this config returns null and
                            // is skipped.
                            var temp = GetEPAChannelFromChannelLists(configName, channel.Name);
                            if (temp != null)
                            {
                                channelList.Add(temp);
                            }
                        }
                    }

                    //verify that channel list actually contains channels.
                    if (channelList.Count > 0)
                    {
                        //Add group name to channelList
                        if (!_Groups.ContainsKey(groupName))
                        {
                            // An empty group is never stored, because this code sits inside the
                            // Count check.
                            _Groups.Add(groupName, channelList);
                        }
                        else
                        {
                            // An existing entry, such as a one-member group made from a voice lift
                            // or pin of the same name, gets these channels appended, so members
                            // can add up across groups that share a name.
                            _Groups[groupName].AddRange(channelList);
                        }
                    }
                }
                catch (Exception exception)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + exception.Message);
                    passed = false;
                }
            }

            return passed;
        }
        /// <summary>
        /// Parses Roomr GPIO Pins.
        /// </summary>
        private bool ParseGPIOPins(CGPIOPin[] pins)
        {
            // Nothing in this method sets passed to false, so it returns true whenever it
            // finishes; an exception goes up to the caller instead.
            var passed = true;

            // Both export objects are created fresh for each pin, so every list entry is a
            // separate object.
            foreach (var pin in pins)
            {
                //DtEPA
                CTIMP013GPIO tempDt = new CTIMP013GPIO();

                //CTIMP013GPIO_EXP
                CTIMP013GPIO_Exp_Input tempInput = new CTIMP013GPIO_Exp_Input();
                CTIMP013GPIO_Exp_Output tempOutput = new CTIMP013GPIO_Exp_Output();

                #region PLINK
                // Plink pins are written as expander input or output records rather than unit GPIO
                // records, and the continue at the end keeps them out of _GPIOs.
                if (E2RCommon.IsPlinkChannel(pin.LocationID))
                {
                    var parentNda = GetSerialNumberFromParent(pin.LocationID, Kernel);

                    // The sepn is resolved from the VTable using both the pin's location and its
                    // parent expander's serial.
                    ushort sepn = E2RCommon.GetPlinkSepnFromVTable(pin.LocationID, parentNda, VTable);
                    // A pin type not listed here falls through the switch, and the continue still
                    // applies, so nothing is stored for that pin.
                    switch ((EGPIOPinType)pin.GPIOPinType)
                    {
                        case EGPIOPinType.LogicInput:
                            // A unit input or another expander's input on the same sepn is
                            // replaced here; each pin's row still goes out from the lists.
                            _GpioLogicInput[sepn] = pin;
                            // Setup EXP Object for .csv export.
                            tempInput.ID = Convert.ToUInt32(sepn);
                            tempInput.RmrLabel = pin.Name;
                            tempInput.TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL = pin.Name;
                            // The same 0 state is written for every expander input.
                            tempInput.TIMP013GPIO_Exp_InputPIN.TIMP013GPIO_Exp_InputPIN_PIN_STATE = 0; //Pin state is always 000000
                            tempInput.TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN = parentNda;
                            _GPIOExpInputs.Add(tempInput);
                            // The pin becomes a one-member group under its own name, but only if
                            // that name is not taken yet.
                            var gpioInputChannels = new List<object> { tempInput };
                            if (_Groups.ContainsKey(pin.Name) == false)
                            {
                                _Groups.Add(pin.Name, gpioInputChannels);
                            }
                            break;
                        case EGPIOPinType.OpenCollectorOutput:
                            // Plink open-collector outputs are keyed with 32 and standard ones
                            // with 21, so the same sepn from both paths does not collide in this
                            // map; a second expander's output of the same sepn replaces the first.
                            _GpioOpenCollectorOutput[new Tuple<uint, uint>(32, sepn)] = pin;
                            // Setup EXP Object for .csv export.
                            tempOutput.ID = Convert.ToUInt32(sepn);
                            tempOutput.RmrLabel = pin.Name;
                            tempOutput.TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL = pin.Name;
                            tempOutput.TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE = 0; //Pin state is always 000000
                            tempOutput.TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN = parentNda;
                            _GPIOExpOutputs.Add(tempOutput);
                            var gpioOutputChannels = new List<object> { tempOutput };
                            if (_Groups.ContainsKey(pin.Name) == false)
                            {
                                _Groups.Add(pin.Name, gpioOutputChannels);
                            }
                            break;
                        case EGPIOPinType.PoweredLogicOutput:
                            // Unlike the two cases above, this one uses Add rather than the
                            // indexer, and it shares its sepn key space with the standard powered
                            // outputs below, with no type number in the key.
                            _GpioPoweredLogicOutput.Add(sepn, pin);
                            // Setup EXP Object for .csv export.
                            tempOutput.ID = Convert.ToUInt32(sepn);
                            tempOutput.RmrLabel = pin.Name;
                            tempOutput.TIMP013GPIO_Exp_OutputLEVEL.TIMP013GPIO_Exp_OutputLEVEL_LEVEL_LABEL = pin.Name;
                            tempOutput.TIMP013GPIO_Exp_OutputPIN.TIMP013GPIO_Exp_OutputPIN_PIN_STATE = 0; //Pin state is always 000000
                            tempOutput.TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN = parentNda;
                            // Open-collector and powered Plink outputs both go into
                            // _GPIOExpOutputs, so the output list holds both kinds.
                            _GPIOExpOutputs.Add(tempOutput);
                            var gpioPoweredOutputChannels = new List<object> { tempOutput };
                            if (_Groups.ContainsKey(pin.Name) == false)
                            {
                                _Groups.Add(pin.Name, gpioPoweredOutputChannels);
                            }
                            break;
                    }
                    // Skips the standard path, so a Plink pin is never entered twice.
                    continue;
                }
                #endregion

                #region STANDARD GPIO FUNCTIONALITY


                // Standard pins take their sepn from the pin itself rather than from the VTable,
                // as the Plink path does.
                var pinSepn = GetSepnFromGpioPin(pin, out var pinPosition);

                switch ((EGPIOPinType)pin.GPIOPinType)
                {
                    case EGPIOPinType.LogicInput:
                        // Indexer assignment, as in the Plink input case, so a later input on the
                        // same sepn replaces the earlier one in this map.
                        _GpioLogicInput[pinSepn] = pin;
                        // Setup EPA Object for .csv export.
                        tempDt.ID = Convert.ToUInt32(pinSepn);
                        tempDt.RmrLabel = pin.Name;
                        // Mode 1 is the value this code writes for logic inputs, next to 3 and 2
                        // for the two output kinds below.
                        tempDt.TIMP013GPIOPIN.PIN_MODE = 1;
                        tempDt.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                    case EGPIOPinType.OpenCollectorOutput:
                        // The 21 in the key keeps standard outputs apart from Plink outputs, which
                        // are keyed with 32.
                        _GpioOpenCollectorOutput.Add(new Tuple<uint, uint>(21, pinSepn), pin);
                        // Setup EPA Object for .csv export.
                        tempDt.ID = Convert.ToUInt32(pinSepn);
                        tempDt.RmrLabel = pin.Name;
                        tempDt.TIMP013GPIOPIN.PIN_MODE = 3; //Open Collector Output
                        tempDt.TIMP013GPIOPIN.PIN_STATE = 0;
                        break;
                    case EGPIOPinType.PoweredLogicOutput:
                        _GpioPoweredLogicOutput.Add(pinSepn, pin);
                        // Setup EPA Object for .csv export.
                        tempDt.ID = Convert.ToUInt32(pinSepn);
                        tempDt.RmrLabel = pin.Name;
                        tempDt.TIMP013GPIOPIN.PIN_MODE = 2; //Powered Logic Output
                        tempDt.TIMP013GPIOPIN.PIN_STATE = 0; //Pin Position in unknown in Roomr!
                        break;
                }

                // Runs for every non-Plink pin after the switch, so each standard pin adds exactly
                // one record to _GPIOs; unlike Plink pins, these do not get a group of their own.
                _GPIOs.Add(tempDt);
                #endregion
            }
            return passed;
        }
    }
}
