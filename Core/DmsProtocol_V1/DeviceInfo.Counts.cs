/*
 * Lookup tables that turn a ProductID into names and per-model capability counts, and a
 * DeviceObject into an EPhysicalComponentType. Each method is an independent switch over the enum.
 * Listed models get a fixed literal or a named constant. Any other value falls through to a
 * neutral default: "Dev", an empty string, None, 0 or false. The switch methods share no state and
 * can be called in any order, while GetDeviceObjectCount reads _deviceObjectDictionaries, building
 * it through InitDictionaries on first use. Because one model appears in many switches, a new
 * ProductID needs its own case in every method that should know it.
 */
using System.Collections.Generic;


// Holds info on a device type.
namespace DmsProtocol_V1
{
    public partial class DeviceInfo
    {
        #region Static methods

        /// <summary>
        /// Gives the short model label for a product. Each case returns an inline literal or a
        /// *_MODEL_NAME constant, so the text for most Timp models lives in those constants. Any
        /// ProductID without a case gets the generic "Dev".
        /// </summary>
        public static string ProductIDToDefaultDeviceName(ProductID productID)
        {
            switch (productID)
            {
                // ------ Micless Models ------
                case ProductID.GreenRiver64:    return "M64";
                case ProductID.GreenRiver128:   return "M128";
                case ProductID.GreenRiver256:   return "M256";

                // ------ Timp Premium ------
                case ProductID.Timp_128VD2:
                // Stacked labels share one result: Timp_128VD2 and Timp_128VD both give "128VD",
                // and the next pair both give "128V". The short label therefore does not tell
                // those two revisions apart.
                case ProductID.Timp_128VD:
                    return "128VD";
                case ProductID.Timp_128V2:
                case ProductID.Timp_128V: 
                    return "128V";
                case ProductID.Timp_128TVD: return TIMP_128TVD_MODEL_NAME;
                case ProductID.Timp_128TV: return TIMP_128TV_MODEL_NAME;
                case ProductID.Timp_128SRD: return TIMP_128SRD_MODEL_NAME;
                case ProductID.Timp_128SR: return TIMP_128SR_MODEL_NAME;
                case ProductID.Timp_128TD: return TIMP_128TD_MODEL_NAME;
                case ProductID.Timp_128T: return TIMP_128T_MODEL_NAME;
                case ProductID.Timp_128D: return TIMP_128D_MODEL_NAME;
                case ProductID.Timp_128: return TIMP_128_MODEL_NAME;
                case ProductID.Timp_120: return TIMP_120_MODEL_NAME;
                case ProductID.Timp_48V: return TIMP_48V_MODEL_NAME;
                case ProductID.Timp_48TVD: return TIMP_48TVD_MODEL_NAME;
                case ProductID.Timp_48TV: return TIMP_48TV_MODEL_NAME;
                case ProductID.Timp_48T: return TIMP_48T_MODEL_NAME;
                case ProductID.Timp_012: return TIMP_012_MODEL_NAME;
                case ProductID.Huddle: return HUDDLE_MODEL_NAME;
                // Dialog360 returns the same literal here as in GetDeviceTypeName, so its short
                // and full names are identical.
                case ProductID.Dialog360: return "DIALOG360";
            }

            // Reached only when no case above returned, i.e. for any product not listed in the
            // switch.
            return "Dev";
        }

        /// <summary>
        /// Gives the full type name for a product, mostly from *_NAME constants. Unlike
        /// ProductIDToDefaultDeviceName, the fallback is an empty string. A caller testing for an
        /// unknown model here must check for "" rather than "Dev".
        /// </summary>
        public static string GetDeviceTypeName(ProductID productID)
        {
            switch (productID)
            {
                // ------ No Mic Models ------ 
                case ProductID.GreenRiver64:    return GREENRIVER64_NAME;
                case ProductID.GreenRiver128:   return GREENRIVER128_NAME;
                case ProductID.GreenRiver256:   return GREENRIVER256_NAME;


                // ------ Premium Models ------ 
                case ProductID.Timp_128:        return TIMP_128_NAME;
                case ProductID.Timp_128D:       return TIMP_128D_NAME;
                case ProductID.Timp_128T:       return TIMP_128T_NAME;
                case ProductID.Timp_128TD:      return TIMP_128TD_NAME;
                // The V and VD names are inline literals rather than constants. Timp_128V2 and
                // Timp_128VD2 further down return the same two strings, so comparing names cannot
                // separate a V2 unit from a first-revision one.
                case ProductID.Timp_128V:       return "CONVERGE Pro 2 128V";
                case ProductID.Timp_128VD:      return "CONVERGE Pro 2 128VD";
                case ProductID.Timp_120:        return TIMP_120_NAME;
                case ProductID.Timp_48T:        return TIMP_48T_NAME;
                case ProductID.Timp_48V:        return TIMP_48V_NAME;
                case ProductID.Timp_128SR:      return TIMP_128SR_NAME;
                case ProductID.Timp_128SRD:     return TIMP_128SRD_NAME;
                case ProductID.Timp_012:        return TIMP_012_NAME;
                case ProductID.Timp_128V2:      return "CONVERGE Pro 2 128V";
                case ProductID.Timp_128VD2:     return "CONVERGE Pro 2 128VD";
                case ProductID.Timp_128TV:      return TIMP_128TV_NAME;
                case ProductID.Timp_128TVD:     return TIMP_128TVD_NAME;
                case ProductID.Timp_48TV:       return TIMP_48TV_NAME;
                case ProductID.Timp_48TVD:      return TIMP_48TVD_NAME;

                case ProductID.Huddle:          return HUDDLE_NAME;
                case ProductID.Dialog360:       return "DIALOG360";
            }

            // Empty string, not null, for any product without a case, so callers can use the
            // result without a null check.
            return "";
        }

        /// <summary>
        /// Maps a device object to the physical component type with the same role. Most names carry
        /// over unchanged, but a few are renamed: MaxBluetooth becomes BluetoothExpander,
        /// DanteInput becomes DanteLineInput, LineOutput becomes Output and LineOutputGR becomes
        /// OutputGR. Any DeviceObject without a case, such as Bluetooth, Dante, CT2Speaker or
        /// Dialog360Speakers, maps to None.
        /// </summary>
        public static EPhysicalComponentType DeviceObjectToPhysicalComponentType(DeviceObject type)
        {
            switch (type)
            {
                case DeviceObject.BasicMicrophone:      return EPhysicalComponentType.BasicMicrophone;
                case DeviceObject.MaxBluetooth:         return EPhysicalComponentType.BluetoothExpander;
                case DeviceObject.CTSpeaker:            return EPhysicalComponentType.CTSpeaker;
                case DeviceObject.CTHSpeaker:           return EPhysicalComponentType.CTHSpeaker;
                case DeviceObject.DanteInput:           return EPhysicalComponentType.DanteLineInput;
                case DeviceObject.DanteOutput:          return EPhysicalComponentType.DanteOutput;
                case DeviceObject.HuddleAux:            return EPhysicalComponentType.HuddleAux;
                case DeviceObject.HuddleLineInput:      return EPhysicalComponentType.HuddleLineInput;
                case DeviceObject.HuddleMic:            return EPhysicalComponentType.HuddleMic;
                case DeviceObject.HuddleOutput:         return EPhysicalComponentType.HuddleOutput;
                case DeviceObject.HuddleSpeakerOutput:  return EPhysicalComponentType.HuddleSpeakerOutput;
                case DeviceObject.LineInput:            return EPhysicalComponentType.LineInput;
                case DeviceObject.LineOutput:           return EPhysicalComponentType.Output;
                case DeviceObject.LineOutputGR:         return EPhysicalComponentType.OutputGR;
                case DeviceObject.Microphone:           return EPhysicalComponentType.Microphone;
                case DeviceObject.Skype:                return EPhysicalComponentType.Skype;
                case DeviceObject.SpeakerOutput:        return EPhysicalComponentType.SpeakerOutput;
                case DeviceObject.StandardMicrophone:   return EPhysicalComponentType.StandardMicrophone;
                case DeviceObject.Telco:                return EPhysicalComponentType.Telco;
                case DeviceObject.USB:                  return EPhysicalComponentType.USB;
                case DeviceObject.VOIP:                 return EPhysicalComponentType.VOIP;
                case DeviceObject.XUSB:                 return EPhysicalComponentType.XUSB;
            }

            // None is the catch-all, so the result alone does not show whether the input had a
            // case.
            return EPhysicalComponentType.None;
        }

        #endregion
    
        //Get product IDs of the timps
        public List<ProductID> GetTimpProdIDs()
        {
            // A new list is built on every call, so a caller may change the result without
            // affecting later calls. It holds 16 entries. It lists Timp_128V2 and Timp_128VD2 but
            // not Timp_128V or Timp_128VD, so the first-revision V models are outside this set
            // even though the count methods below handle them.
            List<ProductID> prodIDsTimp = new List<ProductID>()
            {
                ProductID.Timp_128,
                ProductID.Timp_128T,
                ProductID.Timp_48T,
                ProductID.Timp_48V,
                ProductID.Timp_128D,
                ProductID.Timp_128TD,
                ProductID.Timp_120,
                ProductID.Timp_128SR,
                ProductID.Timp_128SRD,
                ProductID.Timp_128V2,
                ProductID.Timp_128VD2,
                ProductID.Timp_012,
                ProductID.Timp_128TV,
                ProductID.Timp_128TVD,
                ProductID.Timp_48TV,
                ProductID.Timp_48TVD
            };

            return prodIDsTimp;
        }

        #region Microphone count accessors

        /// <summary>
        /// Counts only the Microphone type. GreenRiver models, whose inputs are basic microphones,
        /// and the SR models, whose inputs are standard microphones, give 0 here. Those counts come
        /// from GetBasicMicrophoneCount and GetStandardMicrophoneCount. For every model whose type
        /// in GetMicrophoneTypeCount is Microphone, the value here equals micCount there.
        /// </summary>
        public int GetMicrophoneCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64:    return 0;
                case ProductID.GreenRiver128:   return 0;
                case ProductID.GreenRiver256:   return 0;

                case ProductID.Timp_128: return 12;
                case ProductID.Timp_128D: return 12;
                case ProductID.Timp_128T: return 12;
                case ProductID.Timp_128TD: return 12;
                case ProductID.Timp_128V: return 12;
                case ProductID.Timp_128VD: return 12;
                case ProductID.Timp_120: return 12;
                case ProductID.Timp_48T: return 4;
                case ProductID.Timp_48V: return 4;
                // Explicit zero cases such as these return the same value as the default at the
                // end, so they only make the model visible in the table.
                case ProductID.Timp_128SR: return 0;
                case ProductID.Timp_128SRD: return 0;
                case ProductID.Timp_012: return 0;
                case ProductID.Timp_128V2: return 12;
                case ProductID.Timp_128VD2: return 12;
                case ProductID.Timp_128TV: return 12;
                case ProductID.Timp_128TVD: return 12;
                case ProductID.Timp_48TV: return 4;
                case ProductID.Timp_48TVD: return 4;

                case ProductID.Huddle:          return 0;
                case ProductID.Dialog360:       return 0;
            }
            
            // An unknown model also gives 0, so 0 alone does not show whether the model is known.
            // GetMicrophoneTypeCount returns false in that case.
            return 0;
        }
        
        /// <summary>
        /// Only the GreenRiver models have basic microphones, 6 each. The SR cases return 0
        /// explicitly, the same value the default gives.
        /// </summary>
        public int GetBasicMicrophoneCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64:    return 6;
                case ProductID.GreenRiver128:   return 6;
                case ProductID.GreenRiver256:   return 6;

                case ProductID.Timp_128SR: return 0;
                case ProductID.Timp_128SRD: return 0;
            }

            return 0;
        }

        /// <summary>
        /// Only Timp_128SR and Timp_128SRD report standard microphones, 12 each; every other model
        /// gets 0.
        /// </summary>
        public int GetStandardMicrophoneCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.Timp_128SR: return 12;
                case ProductID.Timp_128SRD: return 12;
            }

            return 0;
        }

        /// <summary>
        /// GR outputs exist only on the three GreenRiver models, 6 each. GetOutputCount has no
        /// GreenRiver cases and gives them 0, so the two methods count separate kinds of output
        /// without overlapping.
        /// </summary>
        public int GetOutputGRCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64: return 6;
                case ProductID.GreenRiver128: return 6;
                case ProductID.GreenRiver256: return 6;
            }

            return 0;
        }

        /// <summary>
        /// Most Timp models have 8 outputs. GreenRiver models fall to the default 0 here and are
        /// counted by GetOutputGRCount instead.
        /// </summary>
        public int GetOutputCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.Timp_128: return 8;
                case ProductID.Timp_128D: return 8;
                case ProductID.Timp_128T: return 8;
                case ProductID.Timp_128TD: return 8;
                case ProductID.Timp_128V: return 8;
                case ProductID.Timp_128VD: return 8;
                // Timp_120 is the one Timp model with no outputs, even though it has 12
                // microphones.
                case ProductID.Timp_120: return 0;
                case ProductID.Timp_48T: return 8;
                case ProductID.Timp_48V: return 8;
                case ProductID.Timp_128SR: return 8;
                case ProductID.Timp_128SRD: return 8;
                // Timp_012 has the most outputs here, 12, and all microphone methods give it 0
                // inputs.
                case ProductID.Timp_012: return 12;
                case ProductID.Timp_128V2: return 8;
                case ProductID.Timp_128VD2: return 8;
                case ProductID.Timp_128TV: return 8;
                case ProductID.Timp_128TVD: return 8;
                case ProductID.Timp_48TV: return 8;
                case ProductID.Timp_48TVD: return 8;

                case ProductID.Huddle: return 0;
                case ProductID.Dialog360: return 0;
            }

            return 0;
        }

        /// <summary>
        /// Returns one literal per model rather than summing the per-type counters. For every
        /// listed model it matches micCount from GetMicrophoneTypeCount: 6 for GreenRiver, 12 or 4
        /// for Timp microphone models and 3 for Huddle. Timp_128SR and Timp_128SRD give 0, so their
        /// 12 standard microphones from GetStandardMicrophoneCount are not counted here.
        /// </summary>
        public int GetAllMicrophoneTypesCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64: return 6;
                case ProductID.GreenRiver128: return 6;
                case ProductID.GreenRiver256: return 6;
          
                case ProductID.Timp_128: return 12;
                case ProductID.Timp_128D: return 12;
                case ProductID.Timp_128T: return 12;
                case ProductID.Timp_128TD: return 12;
                case ProductID.Timp_128V: return 12;
                case ProductID.Timp_128VD: return 12;
                case ProductID.Timp_120: return 12;
                case ProductID.Timp_48T: return 4;
                case ProductID.Timp_48V: return 4;
                case ProductID.Timp_128SR: return 0;
                case ProductID.Timp_128SRD: return 0;
                case ProductID.Timp_012: return 0;
                case ProductID.Timp_128V2: return 12;
                case ProductID.Timp_128VD2: return 12;
                case ProductID.Timp_128TV: return 12;
                case ProductID.Timp_128TVD: return 12;
                case ProductID.Timp_48TV: return 4;
                case ProductID.Timp_48TVD: return 4;

                // Huddle's 3 matches its HuddleMicrophone count in GetMicrophoneTypeCount, while
                // GetMicrophoneCount gives Huddle 0.
                case ProductID.Huddle: return 3;
                case ProductID.Dialog360: return 0;
            }

            return 0;
        }

        /// <summary>
        /// Return the microphone type and count for the given product type.
        /// </summary>
        public bool GetMicrophoneTypeCount(ProductID productID, out MicrophoneType micType, out int micCount)
        {
            // retVal starts true and only the default case clears it. False therefore means the
            // product has no case, not that it has no microphones: Timp_012 and Dialog360 return
            // true with MicrophoneType.None and 0. Both out values are assigned on every branch,
            // as C# requires before the method returns.
            bool retVal = true;
            switch (productID)
            {
                case ProductID.GreenRiver64:
                    {
                        micType = MicrophoneType.BasicMicrophone;
                        micCount = 6;
                        break;
                    }

                case ProductID.GreenRiver128:
                    {
                        micType = MicrophoneType.BasicMicrophone;
                        micCount = 6;
                        break;
                    }

                case ProductID.GreenRiver256:
                    {
                        micType = MicrophoneType.BasicMicrophone;
                        micCount = 6;
                        break;
                    }

                case ProductID.Timp_128:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128D:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128T:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128TD:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128V:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128VD:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_120:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_48T:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 4;
                        break;
                    }

                case ProductID.Timp_48V:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 4;
                        break;
                    }

                // The SR models report BasicMicrophone with a count of 0, while
                // GetStandardMicrophoneCount gives them 12. A caller relying on this method sees
                // no microphones for them.
                case ProductID.Timp_128SR:
                    {
                        micType = MicrophoneType.BasicMicrophone;
                        micCount = 0;
                        break;
                    }

                case ProductID.Timp_128SRD:
                    {
                        micType = MicrophoneType.BasicMicrophone;
                        micCount = 0;
                        break;
                    }

                case ProductID.Timp_012:
                    {
                        micType = MicrophoneType.None;
                        micCount = 0;
                        break;
                    }

                case ProductID.Timp_128V2:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128VD2:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128TV:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_128TVD:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 12;
                        break;
                    }

                case ProductID.Timp_48TV:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 4;
                        break;
                    }

                case ProductID.Timp_48TVD:
                    {
                        micType = MicrophoneType.Microphone;
                        micCount = 4;
                        break;
                    }

                // Huddle is the only model whose type is HuddleMicrophone.
                case ProductID.Huddle:
                    {
                        micType = MicrophoneType.HuddleMicrophone;
                        micCount = 3;
                        break;
                    }

                case ProductID.Dialog360:
                    {
                        micType = MicrophoneType.None;
                        micCount = 0;
                        break;
                    }

                // For an unknown model the outputs are still set to None and 0. A caller that
                // ignores the return value therefore gets an empty result rather than stale
                // values.
                default:
                    {
                        retVal = false;
                        micType = MicrophoneType.None;
                        micCount = 0;
                        break;
                    }
            }

            return retVal;
        }
        #endregion

        /// <summary>
        /// GreenRiver64 and GreenRiver128 give 64 and 128, and GreenRiver256 reads the
        /// DANTE_CHANNELS_GREENRIVER256 constant. Among Timp models only the D variants have 16:
        /// 128D, 128TD, 128VD, 128SRD, 128VD2, 128TVD and 48TVD. All other models give 0. For
        /// example, Timp_48TV returns 0 while Timp_48TVD returns 16.
        /// </summary>
        public int GetDanteChannelCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64:    return 64;
                case ProductID.GreenRiver128:   return 128;
                case ProductID.GreenRiver256:   return DANTE_CHANNELS_GREENRIVER256;
                case ProductID.Timp_128: return 0;
                case ProductID.Timp_128D: return 16;
                case ProductID.Timp_128T: return 0;
                case ProductID.Timp_128TD: return 16;
                case ProductID.Timp_128V: return 0;
                case ProductID.Timp_128VD: return 16;
                case ProductID.Timp_120: return 0;
                case ProductID.Timp_48T: return 0;
                case ProductID.Timp_48V: return 0;
                case ProductID.Timp_128SR: return 0;
                case ProductID.Timp_128SRD: return 16;
                case ProductID.Timp_012: return 0;
                case ProductID.Timp_128V2: return 0;
                case ProductID.Timp_128VD2: return 16;
                case ProductID.Timp_128TV: return 0;
                case ProductID.Timp_128TVD: return 16;
                case ProductID.Timp_48TV: return 0;
                case ProductID.Timp_48TVD: return 16;

                case ProductID.Huddle: return 0;
                case ProductID.Dialog360: return 0;
            }

            return 0;
        }

        /// <summary>
        /// Each V-suffixed model has one VoIP/Skype channel: 128V, 128VD, 48V, 128V2, 128VD2 and
        /// the TV/TVD variants. Every other listed model and any unknown one gives 0. The same set
        /// of models gets 2 from GetNetworkConnectionCount.
        /// </summary>
        public int GetVoipSkypeCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64: return 0;
                case ProductID.GreenRiver128: return 0;
                case ProductID.GreenRiver256: return 0;
            
                case ProductID.Timp_128: return 0;
                case ProductID.Timp_128D: return 0;
                case ProductID.Timp_128T: return 0;
                case ProductID.Timp_128TD: return 0;
                case ProductID.Timp_128V: return 1; 
                case ProductID.Timp_128VD: return 1;
                case ProductID.Timp_120: return 0;
                case ProductID.Timp_48T: return 0;
                case ProductID.Timp_48V: return 1;
                case ProductID.Timp_128SR: return 0;
                case ProductID.Timp_128SRD: return 0;
                case ProductID.Timp_012: return 0;
                case ProductID.Timp_128V2: return 1;
                case ProductID.Timp_128VD2: return 1;
                case ProductID.Timp_128TV: return 1;
                case ProductID.Timp_128TVD: return 1;
                case ProductID.Timp_48TV: return 1;
                case ProductID.Timp_48TVD: return 1;

                case ProductID.Huddle: return 0;
                case ProductID.Dialog360: return 0;
            }

            return 0;
        }

        /// <summary>
        /// Returned as uint, unlike the int counters. Only the GreenRiver models have a nonzero
        /// maximum: 64, 128 and 249. For GreenRiver64 and GreenRiver128 the result equals
        /// GetDanteChannelCount. For GreenRiver256 that method reads a named constant while this
        /// one uses the literal 249, so changing one does not change the other.
        /// </summary>
        public uint GetMaxDanteExpansionCardChannelCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64: return 64;
                case ProductID.GreenRiver128: return 128;
                case ProductID.GreenRiver256: return 249;

                case ProductID.Timp_128: return 0;
                case ProductID.Timp_128D: return 0;
                case ProductID.Timp_128T: return 0;
                case ProductID.Timp_128TD: return 0;
                case ProductID.Timp_128V: return 0;
                case ProductID.Timp_128VD: return 0;
                case ProductID.Timp_120: return 0;
                case ProductID.Timp_48T: return 0;
                case ProductID.Timp_48V: return 0;
                case ProductID.Timp_128SR: return 0;
                case ProductID.Timp_128SRD: return 0;
                case ProductID.Timp_012: return 0;
                case ProductID.Timp_128V2: return 0;
                case ProductID.Timp_128VD2: return 0;
                case ProductID.Timp_128TV: return 0;
                case ProductID.Timp_128TVD: return 0;
                case ProductID.Timp_48TV: return 0;
                case ProductID.Timp_48TVD: return 0;

                case ProductID.Huddle: return 0;
                case ProductID.Dialog360: return 0;
            }

            return 0;
        }

        /// <summary>
        /// Every Timp model has 4 programmable GPIO lines. GreenRiver, Huddle and Dialog360 have
        /// none, and unknown models also get 0.
        /// </summary>
        public int GetGPIOProgrammableCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64: return 0;
                case ProductID.GreenRiver128: return 0;
                case ProductID.GreenRiver256: return 0;

                case ProductID.Timp_128: return 4;
                case ProductID.Timp_128D: return 4;
                case ProductID.Timp_128T: return 4;
                case ProductID.Timp_128TD: return 4;
                case ProductID.Timp_128V: return 4;
                case ProductID.Timp_128VD: return 4;
                case ProductID.Timp_120: return 4;
                case ProductID.Timp_48T: return 4;
                case ProductID.Timp_48V: return 4;
                case ProductID.Timp_128SR: return 4;
                case ProductID.Timp_128SRD: return 4;
                case ProductID.Timp_012: return 4;
                case ProductID.Timp_128V2: return 4;
                case ProductID.Timp_128VD2: return 4;
                case ProductID.Timp_128TV: return 4;
                case ProductID.Timp_128TVD: return 4;
                case ProductID.Timp_48TV: return 4;
                case ProductID.Timp_48TVD: return 4;

                case ProductID.Huddle: return 0;
                case ProductID.Dialog360: return 0;
            }

            return 0;
        }

        /// <summary>
        /// Gives 2 on the V-suffixed models and 1 on every other listed model, including
        /// GreenRiver, Huddle and Dialog360.
        /// </summary>
        public int GetNetworkConnectionCount(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64: return 1;
                case ProductID.GreenRiver128: return 1;
                case ProductID.GreenRiver256: return 1;

                case ProductID.Timp_128: return 1;
                case ProductID.Timp_128D: return 1;
                case ProductID.Timp_128T: return 1;
                case ProductID.Timp_128TD: return 1;
                case ProductID.Timp_128V: return 2;
                case ProductID.Timp_128VD: return 2;
                case ProductID.Timp_120: return 1;
                case ProductID.Timp_48T: return 1;
                case ProductID.Timp_48V: return 2;
                case ProductID.Timp_128SR: return 1;
                case ProductID.Timp_128SRD: return 1;
                case ProductID.Timp_012: return 1;
                case ProductID.Timp_128V2: return 2;
                case ProductID.Timp_128VD2: return 2;
                case ProductID.Timp_128TV: return 2;
                case ProductID.Timp_128TVD: return 2;
                case ProductID.Timp_48TV: return 2;
                case ProductID.Timp_48TVD: return 2;

                case ProductID.Huddle: return 1;
                case ProductID.Dialog360: return 1;
            }

            // Unknown models get 0, a value no listed model returns, so 0 here marks a model
            // without a case.
            return 0;
        }

        /// <summary>
        /// Upstream and downstream totals are the same for every model: 16 for each Timp, 6 for
        /// Huddle, 1 for Dialog360, and 0 for GreenRiver and unknown models. Nothing derives one
        /// switch from the other, so each needs its own case for a new model.
        /// </summary>
        public int GetPlinkUpstreamTotal(ProductID productID)
        {

            switch (productID)
            {
                case ProductID.GreenRiver64: return 0;
                case ProductID.GreenRiver128: return 0;
                case ProductID.GreenRiver256: return 0;

                case ProductID.Timp_128: return 16;
                case ProductID.Timp_128D: return 16;
                case ProductID.Timp_128T: return 16;
                case ProductID.Timp_128TD: return 16;
                case ProductID.Timp_128V: return 16;
                case ProductID.Timp_128VD: return 16;
                case ProductID.Timp_120: return 16;
                case ProductID.Timp_48T: return 16;
                case ProductID.Timp_48V: return 16;
                case ProductID.Timp_128SR: return 16;
                case ProductID.Timp_128SRD: return 16;
                case ProductID.Timp_012: return 16;
                case ProductID.Timp_128V2: return 16;
                case ProductID.Timp_128VD2: return 16;
                case ProductID.Timp_128TV: return 16;
                case ProductID.Timp_128TVD: return 16;
                case ProductID.Timp_48TV: return 16;
                case ProductID.Timp_48TVD: return 16;

                // Huddle and Dialog360 are the only models whose totals differ from the Timp value
                // of 16.
                case ProductID.Huddle: return 6;
                case ProductID.Dialog360: return 1;

            }

            return 0;
        }

        /// <summary>
        /// Mirrors GetPlinkUpstreamTotal case for case. For example, Huddle gives 6 both ways.
        /// </summary>
        public int GetPlinkDownstreamTotal(ProductID productID)
        {
            switch (productID)
            {
                case ProductID.GreenRiver64: return 0;
                case ProductID.GreenRiver128: return 0;
                case ProductID.GreenRiver256: return 0;
            
                case ProductID.Timp_128: return 16;
                case ProductID.Timp_128D: return 16;
                case ProductID.Timp_128T: return 16;
                case ProductID.Timp_128TD: return 16;
                case ProductID.Timp_128V: return 16;
                case ProductID.Timp_128VD: return 16;
                case ProductID.Timp_120: return 16;
                case ProductID.Timp_48T: return 16;
                case ProductID.Timp_48V: return 16;
                case ProductID.Timp_128SR: return 16;
                case ProductID.Timp_128SRD: return 16;
                case ProductID.Timp_012: return 16;
                case ProductID.Timp_128V2: return 16;
                case ProductID.Timp_128VD2: return 16;
                case ProductID.Timp_128TV: return 16;
                case ProductID.Timp_128TVD: return 16;
                case ProductID.Timp_48TV: return 16;
                case ProductID.Timp_48TVD: return 16;

                case ProductID.Huddle: return 6;
                case ProductID.Dialog360: return 1;


            }

            return 0;
        }

        /// <summary>
        /// Looks up how many of one object a model has in the per-model dictionaries, with special
        /// handling for Dante and a fixed list of objects that always count as 0.
        /// </summary>
        public int GetDeviceObjectCount(ProductID devType, DeviceObject devObject)
        {
            // Initialisation is lazy: the dictionaries are built by InitDictionaries the first
            // time the field is found null, and later calls reuse them.
            if (_deviceObjectDictionaries == null) InitDictionaries();

            // The inner dictionary for devType may be null; the check below turns that into 0.
            Dictionary<DeviceObject, int> dict = _deviceObjectDictionaries[devType];

            // DanteInput and DanteOutput share one entry stored under Dante, so both directions
            // return the same count. For example, if a model's Dante entry is 16, asking for
            // either direction gives 16.
            if (devObject == DeviceObject.DanteInput ||
                devObject == DeviceObject.DanteOutput) devObject = DeviceObject.Dante;

            // XUSB, CTSpeaker, Bluetooth, CT2Speaker and Dialog360Speakers skip the lookup and
            // return 0 whatever the dictionary holds, as does a null dictionary.
            if ((dict != null) &&
               (devObject != DeviceObject.XUSB) &&
               (devObject != DeviceObject.CTSpeaker) &&
               (devObject != DeviceObject.Bluetooth) &&
               (devObject != DeviceObject.CT2Speaker) &&
               (devObject != DeviceObject.Dialog360Speakers))
            {
                // An object with no entry for this model counts as 0 rather than reaching the
                // indexer, which would throw for a missing key.
                if (!dict.ContainsKey(devObject)) return 0;

                return dict[devObject];
            }

            return 0;
        }
    }
}
