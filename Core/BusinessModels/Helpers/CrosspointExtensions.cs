/*
 * Decides whether an audio channel may be routed to a destination channel, using fixed allow and
 * deny tables keyed on each channel's allocate-resource type. Control enters through the IChannel
 * overload. It maps the source's DataType to an EAllocateResource value, casts the source to its
 * concrete class and calls that class's own CanRouteTo overload. Each overload maps the
 * destination's DataType the same way and looks up true or false. A few cases look further: they
 * ask KernelManager about parent locations, or compare LocationID or RoomLocationID so a block
 * cannot feed itself or its own room. The class holds no fields, so each answer depends only on
 * the arguments and on what KernelManager and OrphanHelper report.
 */
using System;

using Common;
using DmsProtocol_V1;

namespace BusinessModels.Helpers
{
    /// <summary>
    /// Static holder for the CanRouteTo extension overloads and their shared location helper. In
    /// every typed overload, a destination whose allocate type is not listed gives false. In the
    /// IChannel dispatcher, a source whose type is not listed throws. Adding a new
    /// EAllocateResource value therefore needs a case in the dispatcher and, where it should be
    /// reachable, a case in each typed overload's table.
    /// </summary>
    public static class CrosspointExtensions
    {
        #region Canroute()

        #region Extension method for all classes

        /// <summary>
        /// Extension method to indicate whether a channel can be routed to any of the other channels
        /// </summary>
        /// <param name="sourceChannel"></param>
        /// <param name="destinationChannel"></param>
        /// <returns>true if this channel can be routed to</returns>
        public static bool CanRouteTo(this IChannel sourceChannel, IChannel destinationChannel, KernelManager kernelManager)
        {
            // The result starts as false. Every listed case of the switch below overwrites it, so
            // this initial value is only returned through the early null exit.
            bool canRoute = false;

            // A null source or destination gives false rather than an exception. Callers can probe
            // possible pairs without first testing for null.
            if (sourceChannel is null || destinationChannel is null)
            {
                return canRoute;
            }

            // The routing decision is keyed on the allocate-resource type derived from DataType,
            // not on the runtime class. The source's DataType must therefore map to one of the
            // cases below, or the default arm throws.
            EAllocateResource channelType = sourceChannel.DataType.DataTypeToAllocateType();
            // Each arm casts the source to the class that matches its allocate type. The cast is
            // needed to pick the class-specific overload. Without it, the three-argument calls
            // would bind back to this IChannel method and recurse. When the object's class does
            // not match its DataType, the cast gives null. Overloads that test their receiver for
            // null then return false.
            switch (channelType)
            {
                // Example: a source whose DataType maps to eAllocateResourceMICROPHONE goes to the
                // CMicrophone overload. With a destination mapping to eAllocateResourceAECBLOCK,
                // that overload returns false. With one mapping to eAllocateResourceSPEAKER, it
                // returns true.
                case EAllocateResource.eAllocateResourceMICROPHONE:
                    canRoute = (sourceChannel as CMicrophone).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceSTANDARDMICROPHONE:
                    canRoute = (sourceChannel as CStandardMicrophone).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceBMA2MIC:
                    canRoute = (sourceChannel as CBMA2Microphone).CanRouteTo(destinationChannel);
                    break;
                // The telco overload takes kernelManager because its RECORD case compares parent
                // locations. The null kernelManager check happens inside that overload, which
                // returns false.
                case EAllocateResource.eAllocateResourceTELCORECEIVE:
                    canRoute = (sourceChannel as CTelcoReceive).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourcePROCBLOCK:
                    canRoute = (sourceChannel as CProcBlock).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:
                    canRoute = (sourceChannel as CHuddleProcBlock).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceFADER:
                    canRoute = (sourceChannel as CFader).CanRouteTo(destinationChannel);
                    break;
                // The Dante overload checks neither its receiver nor kernelManager for null. It
                // reads kernelManager only when the destination is a PAGEPORT.
                case EAllocateResource.eAllocateResourceDANTEINPUT:
                    canRoute = (sourceChannel as CDanteInput).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceAUXRECEIVE:
                    canRoute = (sourceChannel as CAuxReceive).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceVOIPRECEIVE:
                    canRoute = (sourceChannel as CVoipReceive).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceUSBRECEIVE:
                    canRoute = (sourceChannel as CUsbReceive).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceD20MIC:
                    canRoute = (sourceChannel as CD20Microphone).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceUSBRECEIVEEXP:
                    canRoute = (sourceChannel as CUsbReceiveExp).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceHUDDLEMIC:
                    canRoute = (sourceChannel as CHuddleMicrophone).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceHUDDLELINEINPUT:
                    canRoute = (sourceChannel as CHuddleLineInput).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceBLUETOOTHRECEIVE:
                    canRoute = (sourceChannel as CBluetoothReceive).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceBMACTMIC:
                    canRoute = (sourceChannel as CBMACTMicrophone).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceMIXERBLOCK:
                    canRoute = (sourceChannel as CMixerBlock).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceBMACTHMIC:
                    canRoute = (sourceChannel as CBMACTHMicrophone).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceBMA360MIC:
                    canRoute = (sourceChannel as CBMA360Microphone).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceVOICELIFT:
                    canRoute = (sourceChannel as CVoiceLift).CanRouteTo(destinationChannel);
                    break;
                case EAllocateResource.eAllocateResourceHDMIINPUT:
                    canRoute = (sourceChannel as CHDMIInput).CanRouteTo(destinationChannel);
                    break;
                // The CAnalogIO overload throws ArgumentNullException when kernelManager is null.
                // Most other overloads that take kernelManager either return false for a null one
                // or never reach it. A caller passing null here gets an exception only for analog
                // sources.
                case EAllocateResource.eAllocateResourceANALOGIO:
                    canRoute = (sourceChannel as CAnalogIO).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceAECBLOCK:
                    canRoute = (sourceChannel as CAECBlock).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:
                    canRoute = (sourceChannel as COutputProcBlock).CanRouteTo(destinationChannel, kernelManager);
                    break;
                // The eAllocateResourceBMA360VDXPROCBLOCK allocate type is handled by the
                // CZalviroProcBlock class. The pairing of allocate type and class is fixed by this
                // arm, not by the class name.
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:
                    canRoute = (sourceChannel as CZalviroProcBlock).CanRouteTo(destinationChannel, kernelManager);
                    break;
                case EAllocateResource.eAllocateResourceSIGGEN:
                    canRoute = (sourceChannel as CSignalGenerator).CanRouteTo(destinationChannel, kernelManager);
                    break;
                // Any source allocate type without an arm here, including output-only types such
                // as speakers or sends, throws InvalidOperationException naming the type. Callers
                // that iterate arbitrary channels as sources must expect this exception or filter
                // the sources first.
                default:
                    throw new InvalidOperationException($"EAllocateResource type {channelType} not found");
            }

            // Reached only from a listed case, so the value is whatever the typed overload
            // returned.
            return canRoute;
        }
        #endregion

        #region Route to() Methods for each class
        /// <summary>
        /// Standard microphone routing table. Every listed destination type is allowed except
        /// eAllocateResourceAECBLOCK, and any unlisted type falls to the discard arm and gives
        /// false. It never consults the microphone's own state beyond the null check, so the answer
        /// depends only on the destination's type.
        /// </summary>
        public static bool CanRouteTo(this CStandardMicrophone standardMicrophone, IChannel destinationChannel)
        {
            // Unlike the plain CMicrophone overload, this one also returns false for a null
            // receiver. The dispatcher's failed cast therefore also yields false here.
            if (destinationChannel is null || standardMicrophone is null)
            {
                return false;
            }
            // DataTypeToAllocateType converts the destination's DataType into the same enum space
            // the dispatcher uses. Both sides of the decision are therefore compared as allocate
            // types.
            var outputType = destinationChannel.DataType.DataTypeToAllocateType();
            // Switch expression where each arm is a constant. Changing an allowed destination
            // means flipping one arm, and a new destination type must be added explicitly or it
            // stays denied by the discard arm.
            return outputType switch
            {
                EAllocateResource.eAllocateResourceAUXSEND => true,          // Channel
                EAllocateResource.eAllocateResourceRECORD => true,           // Channel
                EAllocateResource.eAllocateResourcePROCBLOCK => true,        // Channel
                EAllocateResource.eAllocateResourceFADER => true,            // Channel
                EAllocateResource.eAllocateResourcePAGE => true,             // Channel
                EAllocateResource.eAllocateResourcePAGEPORT => true,         // Channel
                EAllocateResource.eAllocateResourceSPEAKER => true,          // Channel
                EAllocateResource.eAllocateResourceVOIPSEND => true,         // Channel
                EAllocateResource.eAllocateResourceLOUDSPEAKER => true,      // Channel
                EAllocateResource.eAllocateResourceUSBSEND => true,          // Channel
                EAllocateResource.eAllocateResourceD20OUT => true,           // Channel
                EAllocateResource.eAllocateResourceUSBSENDEXP => true,       // Channel
                EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT => true, // Channel
                EAllocateResource.eAllocateResourceAEC => true,              // Channel
                EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBLUETOOTHSEND => true,    // Channel
                EAllocateResource.eAllocateResourceBMACTMICREF => true,      // Channel
                EAllocateResource.eAllocateResourceMIXERBLOCK => true,       // Channel
                EAllocateResource.eAllocateResourceBMACTHMICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360MICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360VDX => true,        // Channel
                EAllocateResource.eAllocateResourceBMA360VDXOUT => true,     // Channel
                EAllocateResource.eAllocateResourceANALOGIO => true,         // Channel
                EAllocateResource.eAllocateResourceAECBLOCK => false,        // CAnalogIO Input
                EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK => true,// Channel
                _ => false
            };
        }
        /// <summary>
        /// Same table as the standard microphone: all listed destinations allowed except
        /// eAllocateResourceAECBLOCK. Only the destination is tested for null. The microphone
        /// argument is never read, so a null receiver from the dispatcher's cast still gets an
        /// answer from the destination type alone.
        /// </summary>
        public static bool CanRouteTo(this CMicrophone microphone, IChannel destinationChannel)
        {
            // A null destination gives false. There is no receiver check because the receiver does
            // not take part in the decision.
            if (destinationChannel is null)
            {
                return false;
            }
            var outputType = destinationChannel.DataType.DataTypeToAllocateType();
            return outputType switch
            {
                EAllocateResource.eAllocateResourceAUXSEND => true,          // Channel
                EAllocateResource.eAllocateResourceRECORD => true,           // Channel
                EAllocateResource.eAllocateResourcePROCBLOCK => true,        // Channel
                EAllocateResource.eAllocateResourceFADER => true,            // Channel
                EAllocateResource.eAllocateResourcePAGE => true,             // Channel
                EAllocateResource.eAllocateResourcePAGEPORT => true,         // Channel
                EAllocateResource.eAllocateResourceSPEAKER => true,          // Channel
                EAllocateResource.eAllocateResourceVOIPSEND => true,         // Channel
                EAllocateResource.eAllocateResourceLOUDSPEAKER => true,      // Channel
                EAllocateResource.eAllocateResourceUSBSEND => true,          // Channel
                EAllocateResource.eAllocateResourceD20OUT => true,           // Channel
                EAllocateResource.eAllocateResourceUSBSENDEXP => true,       // Channel
                EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT => true, // Channel
                EAllocateResource.eAllocateResourceAEC => true,              // Channel
                EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBLUETOOTHSEND => true,    // Channel
                EAllocateResource.eAllocateResourceBMACTMICREF => true,      // Channel
                EAllocateResource.eAllocateResourceMIXERBLOCK => true,       // Channel
                EAllocateResource.eAllocateResourceBMACTHMICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360MICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360VDX => true,        // Channel
                EAllocateResource.eAllocateResourceBMA360VDXOUT => true,     // Channel
                EAllocateResource.eAllocateResourceANALOGIO => true,         // Channel
                EAllocateResource.eAllocateResourceAECBLOCK => false,        // CAnalogIO Input
                EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK => true,// Channel
                _ => false
            };
        }
        /// <summary>
        /// Dialog 20 microphone table. It matches the plain microphone table with one difference:
        /// an eAllocateResourceAECBLOCK destination is allowed, as the inline note on that arm
        /// records for cable plates. Any type not listed still gives false.
        /// </summary>
        public static bool CanRouteTo(this CD20Microphone dialog20Mic, IChannel destinationChannel)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            var outputType = destinationChannel.DataType.DataTypeToAllocateType();
            return outputType switch
            {
                EAllocateResource.eAllocateResourceAUXSEND => true,          // Channel
                EAllocateResource.eAllocateResourceRECORD => true,           // Channel
                EAllocateResource.eAllocateResourcePROCBLOCK => true,        // Channel
                EAllocateResource.eAllocateResourceFADER => true,            // Channel
                EAllocateResource.eAllocateResourcePAGE => true,             // Channel
                EAllocateResource.eAllocateResourcePAGEPORT => true,         // Channel
                EAllocateResource.eAllocateResourceSPEAKER => true,          // Channel
                EAllocateResource.eAllocateResourceVOIPSEND => true,         // Channel
                EAllocateResource.eAllocateResourceLOUDSPEAKER => true,      // Channel
                EAllocateResource.eAllocateResourceUSBSEND => true,          // Channel
                EAllocateResource.eAllocateResourceD20OUT => true,           // Channel
                EAllocateResource.eAllocateResourceUSBSENDEXP => true,       // Channel
                EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT => true, // Channel
                EAllocateResource.eAllocateResourceAEC => true,              // Channel
                EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBLUETOOTHSEND => true,    // Channel
                EAllocateResource.eAllocateResourceBMACTMICREF => true,      // Channel
                EAllocateResource.eAllocateResourceMIXERBLOCK => true,       // Channel
                EAllocateResource.eAllocateResourceBMACTHMICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360MICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360VDX => true,        // Channel
                EAllocateResource.eAllocateResourceBMA360VDXOUT => true,     // Channel
                EAllocateResource.eAllocateResourceANALOGIO => true,         // Channel
                EAllocateResource.eAllocateResourceAECBLOCK => true,         // CAnalogIO Input of for CablePlates
                EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK => true,// Channel
                _ => false
            };
        }
        /// <summary>
        /// Huddle microphone table. It denies four destinations the plain microphone allows:
        /// HUDDLELINEOUTPUT, BMACTHMICREF, BMA360VDXPROCBLOCK and AECBLOCK. Everything else listed
        /// is allowed. Only the destination is null-checked, and the receiver is not read.
        /// </summary>
        public static bool CanRouteTo(this CHuddleMicrophone huddleMic, IChannel destinationChannel)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            var outputType = destinationChannel.DataType.DataTypeToAllocateType();
            return outputType switch
            {
                EAllocateResource.eAllocateResourceAUXSEND => true,          // Channel
                EAllocateResource.eAllocateResourceRECORD => true,           // Channel
                EAllocateResource.eAllocateResourcePROCBLOCK => true,        // Channel
                EAllocateResource.eAllocateResourceFADER => true,            // Channel
                EAllocateResource.eAllocateResourcePAGE => true,             // Channel
                EAllocateResource.eAllocateResourcePAGEPORT => true,         // Channel
                EAllocateResource.eAllocateResourceSPEAKER => true,          // Channel
                EAllocateResource.eAllocateResourceVOIPSEND => true,         // Channel
                EAllocateResource.eAllocateResourceLOUDSPEAKER => true,      // Channel
                EAllocateResource.eAllocateResourceUSBSEND => true,          // Channel
                EAllocateResource.eAllocateResourceD20OUT => true,           // Channel
                EAllocateResource.eAllocateResourceUSBSENDEXP => true,       // Channel
                EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT => false,// Channel
                EAllocateResource.eAllocateResourceAEC => true,              // Channel
                EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBLUETOOTHSEND => true,    // Channel
                EAllocateResource.eAllocateResourceBMACTMICREF => true,      // Channel
                EAllocateResource.eAllocateResourceMIXERBLOCK => true,       // Channel
                EAllocateResource.eAllocateResourceBMACTHMICREF => false,    // Channel
                EAllocateResource.eAllocateResourceBMA360MICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360VDX => true,        // Channel
                EAllocateResource.eAllocateResourceBMA360VDXOUT => true,     // Channel
                EAllocateResource.eAllocateResourceANALOGIO => true,         // Channel
                EAllocateResource.eAllocateResourceAECBLOCK => false,        // CAnalogIO Input
                EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK => false,// Channel
                _ => false,
            };
        }
        /// <summary>
        /// BMA CTH microphone table. It denies HUDDLELINEOUTPUT and AECBLOCK, allows the other
        /// listed types, and decides a BMACTHMICREF destination with the parent-location helper. A
        /// CTH microphone may feed another CTH microphone's reference only when the helper approves
        /// the pair.
        /// </summary>
        public static bool CanRouteTo(this CBMACTHMicrophone bmaCTHMic, IChannel destinationChannel, KernelManager kernelManager)
        {
            // All three inputs must be non-null, kernelManager included, because the BMACTHMICREF
            // arm passes it to the helper. Any null gives false before the table is consulted.
            if (destinationChannel is null || bmaCTHMic is null || kernelManager is null)
            {
                return false;
            }
            var outputType = destinationChannel.DataType.DataTypeToAllocateType();
            // Example: when the destination is a BMACTHMICREF and neither channel is an orphan,
            // the helper fetches both parent locations. It returns true only when both parent IDs
            // are non-null and differ. A microphone and reference under the same parent are
            // refused.
            return outputType switch
            {
                EAllocateResource.eAllocateResourceAUXSEND => true,          // Channel
                EAllocateResource.eAllocateResourceRECORD => true,           // Channel
                EAllocateResource.eAllocateResourcePROCBLOCK => true,        // Channel
                EAllocateResource.eAllocateResourceFADER => true,            // Channel
                EAllocateResource.eAllocateResourcePAGE => true,             // Channel
                EAllocateResource.eAllocateResourcePAGEPORT => true,         // Channel
                EAllocateResource.eAllocateResourceSPEAKER => true,          // Channel
                EAllocateResource.eAllocateResourceVOIPSEND => true,         // Channel
                EAllocateResource.eAllocateResourceLOUDSPEAKER => true,      // Channel
                EAllocateResource.eAllocateResourceUSBSEND => true,          // Channel
                EAllocateResource.eAllocateResourceD20OUT => true,           // Channel
                EAllocateResource.eAllocateResourceUSBSENDEXP => true,       // Channel
                EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT => false,// Channel
                EAllocateResource.eAllocateResourceAEC => true,              // Channel
                EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBLUETOOTHSEND => true,    // Channel
                EAllocateResource.eAllocateResourceBMACTMICREF => true,      // Channel
                EAllocateResource.eAllocateResourceMIXERBLOCK => true,       // Channel
                EAllocateResource.eAllocateResourceBMACTHMICREF => CheckChannelRoutingCompatibility(bmaCTHMic, destinationChannel, kernelManager),
                EAllocateResource.eAllocateResourceBMA360MICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360VDX => true,        // Channel
                EAllocateResource.eAllocateResourceBMA360VDXOUT => true,     // Channel
                EAllocateResource.eAllocateResourceANALOGIO => true,         // Channel
                EAllocateResource.eAllocateResourceAECBLOCK => false,        // CAnalogIO Input
                EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK => true,// Channel
                _ => false,
            };
        }
        /// <summary>
        /// BMA CT microphone table written as a switch statement. Unlike the CTH table,
        /// HUDDLELINEOUTPUT is allowed. The BMACTMICREF destination is decided by the
        /// parent-location helper, AECBLOCK is denied, and unlisted types drop to the final false.
        /// </summary>
        public static bool CanRouteTo(this CBMACTMicrophone bmaCTMic, IChannel destinationChannel, KernelManager kernelManager)
        {
            // Same three-way null guard as the CTH overload; kernelManager is needed on the
            // BMACTMICREF path.
            if (destinationChannel is null || bmaCTMic is null || kernelManager is null)
            {
                return false;
            }
            // The grouped cases share one return true. Adding a destination type to the allowed
            // set means adding one case label to this group.
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                //Reguler types
                case EAllocateResource.eAllocateResourceAUXSEND:            // Channel
                case EAllocateResource.eAllocateResourceRECORD:             // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:          // Channel
                case EAllocateResource.eAllocateResourceFADER:              // Channel
                case EAllocateResource.eAllocateResourcePAGE:               // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:           // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:            // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:           // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:        // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:            // Channel
                case EAllocateResource.eAllocateResourceD20OUT:             // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:         // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:      // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceANALOGIO:           // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:       // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:          // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK: // Channel
                case EAllocateResource.eAllocateResourceAEC:                // Channel
                    return true;
                //Special cases
                case EAllocateResource.eAllocateResourceBMACTMICREF:        // Channel
                    // A CT microphone may feed a CT reference only when the helper approves. That
                    // happens when either channel is an orphan, or when both have non-null parent
                    // IDs that differ.
                    return CheckChannelRoutingCompatibility(bmaCTMic, destinationChannel, kernelManager);
                //Not available
                case EAllocateResource.eAllocateResourceAECBLOCK:           // Channel
                    // AECBLOCK is listed explicitly even though the final return would also give
                    // false. The explicit case makes the denial visible.
                    return false;
            }
            // Reached for any destination type with no case label.
            return false;
        }
        /// <summary>
        /// BMA2 microphone table, identical to the plain microphone one: all listed destinations
        /// allowed except AECBLOCK. Only the destination is null-checked, and the receiver is never
        /// read.
        /// </summary>
        public static bool CanRouteTo(this CBMA2Microphone bm2aMic, IChannel destinationChannel)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            var outputType = destinationChannel.DataType.DataTypeToAllocateType();
            return outputType switch
            {
                EAllocateResource.eAllocateResourceAUXSEND => true,          // Channel
                EAllocateResource.eAllocateResourceRECORD => true,           // Channel
                EAllocateResource.eAllocateResourcePROCBLOCK => true,        // Channel
                EAllocateResource.eAllocateResourceFADER => true,            // Channel
                EAllocateResource.eAllocateResourcePAGE => true,             // Channel
                EAllocateResource.eAllocateResourcePAGEPORT => true,         // Channel
                EAllocateResource.eAllocateResourceSPEAKER => true,          // Channel
                EAllocateResource.eAllocateResourceVOIPSEND => true,         // Channel
                EAllocateResource.eAllocateResourceLOUDSPEAKER => true,      // Channel
                EAllocateResource.eAllocateResourceUSBSEND => true,          // Channel
                EAllocateResource.eAllocateResourceD20OUT => true,           // Channel
                EAllocateResource.eAllocateResourceUSBSENDEXP => true,       // Channel
                EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT => true, // Channel
                EAllocateResource.eAllocateResourceAEC => true,              // Channel
                EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBLUETOOTHSEND => true,    // Channel
                EAllocateResource.eAllocateResourceBMACTMICREF => true,      // Channel
                EAllocateResource.eAllocateResourceMIXERBLOCK => true,       // Channel
                EAllocateResource.eAllocateResourceBMACTHMICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360MICREF => true,     // Channel
                EAllocateResource.eAllocateResourceBMA360VDX => true,        // Channel
                EAllocateResource.eAllocateResourceBMA360VDXOUT => true,     // Channel
                EAllocateResource.eAllocateResourceANALOGIO => true,         // Channel
                EAllocateResource.eAllocateResourceAECBLOCK => false,        // CAnalogIO Input
                EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK => true,  // Channel
                EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK => true,// Channel
                _ => false
            };
        }
        /// <summary>
        /// BMA360 microphone table. The BMA360MICREF destination is decided by the parent-location
        /// helper, AECBLOCK is denied, the other listed types are allowed and unlisted types give
        /// false. kernelManager must be non-null because it reaches the helper.
        /// </summary>
        public static bool CanRouteTo(this CBMA360Microphone bma360Mic, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null || bma360Mic is null || kernelManager is null)
            {
                return false;
            }

            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                //Reguler types
                case EAllocateResource.eAllocateResourceAUXSEND:            // Channel
                case EAllocateResource.eAllocateResourceRECORD:             // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:          // Channel
                case EAllocateResource.eAllocateResourceFADER:              // Channel
                case EAllocateResource.eAllocateResourcePAGE:               // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:           // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:            // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:           // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:        // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:            // Channel
                case EAllocateResource.eAllocateResourceD20OUT:             // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:   // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:      // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:       // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:          // Channel
                case EAllocateResource.eAllocateResourceANALOGIO:           // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:        // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK: // Channel
                case EAllocateResource.eAllocateResourceAEC:                // Channel
                    return true;
                //Special cases
                case EAllocateResource.eAllocateResourceBMA360MICREF:       // Channel
                    // A BMA360 microphone may feed a BMA360 reference only when the helper
                    // approves. That happens when either channel is an orphan, or when both have
                    // non-null parent IDs that differ.
                    return CheckChannelRoutingCompatibility(bma360Mic, destinationChannel, kernelManager);
                //Not available
                case EAllocateResource.eAllocateResourceAECBLOCK:           // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Voice lift table with no special cases. All listed destinations are allowed, AECBLOCK is
        /// denied and unlisted types give false. Only the destination is null-checked.
        /// </summary>
        public static bool CanRouteTo(this CVoiceLift voiceLift, IChannel destinationChannel)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                //Reguler types
                case EAllocateResource.eAllocateResourceAUXSEND:            // Channel
                case EAllocateResource.eAllocateResourceRECORD:             // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:          // Channel
                case EAllocateResource.eAllocateResourceFADER:              // Channel
                case EAllocateResource.eAllocateResourcePAGE:               // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:           // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:            // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:           // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:        // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:            // Channel
                case EAllocateResource.eAllocateResourceD20OUT:             // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:   // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:      // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:       // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:          // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:        // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK: // Channel
                case EAllocateResource.eAllocateResourceANALOGIO:           // Channel
                case EAllocateResource.eAllocateResourceAEC:                // Channel
                    return true;
                //Not available
                case EAllocateResource.eAllocateResourceAECBLOCK:           // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Telco receive table. SPEAKER and most other listed types are allowed, RECORD is decided
        /// by the parent-location helper, AECBLOCK is denied and unlisted types give false. All
        /// three arguments must be non-null.
        /// </summary>
        public static bool CanRouteTo(this CTelcoReceive telcoReceiver, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null || telcoReceiver is null || kernelManager is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                // SPEAKER has its own return, but its result is the same as the large allowed
                // group further down.
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                    return true;
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                    // Routing a telco receive to a record channel is allowed only when the helper
                    // approves. That happens when either channel is an orphan, or when both have
                    // non-null parent IDs that differ.
                    return CheckChannelRoutingCompatibility(telcoReceiver, destinationChannel, kernelManager);
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// VoIP receive table. VOIPSEND destinations get their own inline location test, which
        /// differs from the shared helper. The other listed types are allowed, AECBLOCK is denied
        /// and unlisted types give false.
        /// </summary>
        public static bool CanRouteTo(this CVoipReceive voipReceiver, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null || voipReceiver is null || kernelManager is null)
            {
                return false;
            }
            // The destination type is held in a local only so the switch can read it. Nothing else
            // uses it.
            var destType = destinationChannel.DataType.DataTypeToAllocateType();
            switch (destType)
            {
                // The first allowed group covers the common destinations. A second allowed group
                // follows after the VOIPSEND arm, and together the two give the same answer for
                // every listed type except VOIPSEND and AECBLOCK.
                case EAllocateResource.eAllocateResourceAUXSEND:            // Channel
                case EAllocateResource.eAllocateResourceRECORD:             // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:          // Channel
                case EAllocateResource.eAllocateResourceFADER:              // Channel
                case EAllocateResource.eAllocateResourcePAGE:               // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:           // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:            // Channel
                    return true;
                // VOIPSEND is the only destination whose answer depends on where the two channels
                // sit.
                case EAllocateResource.eAllocateResourceVOIPSEND:
                    // An orphan on either side allows the route outright, before KernelManager is
                    // asked anything. The destination is cast to CBaseObject for this call.
                    if (OrphanHelper.IsOrphan(voipReceiver) || OrphanHelper.IsOrphan(destinationChannel as CBaseObject))
                    {
                        return true;
                    }
                    // Both channels' parent location IDs are requested from KernelManager with the
                    // same second argument, so the two results are comparable.
                    var parentLocationId = kernelManager.GetParentLocationID(voipReceiver.LocationID, 1);
                    var destInputLocationId = kernelManager.GetParentLocationID(destinationChannel.LocationID, 1);
                    // This branch runs only when both parent IDs are non-null and equal. If either
                    // lookup gives null, control goes to the else arm and allows the route. The
                    // shared helper refuses the same null case.
                    if (parentLocationId != null && destInputLocationId != null && parentLocationId.Equals(destInputLocationId))
                    {
                        // Takes the ObjectID of the last IDNode in each LocationID. IDNode must
                        // hold at least one node on both sides here, or indexing with Length - 1
                        // throws.
                        var voipReceiverChannelObjectID = voipReceiver.LocationID.IDNode[voipReceiver.LocationID.IDNode.Length - 1].ObjectID;
                        var destinationChannelObjectID = destinationChannel.LocationID.IDNode[destinationChannel.LocationID.IDNode.Length - 1].ObjectID;
                        // Example: receiver and send share parent P. If both last-node ObjectIDs
                        // are 2, the result is false; if the send's is 5, it is true. So under one
                        // parent, only a receive and send with matching last-node ObjectIDs are
                        // refused.
                        return voipReceiverChannelObjectID != destinationChannelObjectID;
                    }
                    else
                    {
                        // Different parents, or a parent lookup that gave null, allow the route.
                        return true;
                    }
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:        // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:            // Channel
                case EAllocateResource.eAllocateResourceD20OUT:             // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:   // Channel
                case EAllocateResource.eAllocateResourceAEC:                // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:      // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:        // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:          // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:       // Channel
                case EAllocateResource.eAllocateResourceANALOGIO:           // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK: // Channel
                    return true ;
                case EAllocateResource.eAllocateResourceAECBLOCK:           // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// USB receive table. LOUDSPEAKER is decided by the parent-location helper, AECBLOCK is
        /// denied, the other listed types are allowed and unlisted types give false. All three
        /// arguments must be non-null.
        /// </summary>
        public static bool CanRouteTo(this CUsbReceive usbReceiver, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null || usbReceiver is null || kernelManager is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:            // Channel
                case EAllocateResource.eAllocateResourceRECORD:             // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:          // Channel
                case EAllocateResource.eAllocateResourceFADER:              // Channel
                case EAllocateResource.eAllocateResourcePAGE:               // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:           // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:            // Channel
                    return true;
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:        // Channel
                    // A USB receive may feed a loudspeaker only when the helper approves. That
                    // happens when either channel is an orphan, or when both have non-null parent
                    // IDs that differ.
                    return CheckChannelRoutingCompatibility(usbReceiver, destinationChannel, kernelManager);
                case EAllocateResource.eAllocateResourceVOIPSEND:           // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:            // Channel
                case EAllocateResource.eAllocateResourceD20OUT:             // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:   // Channel
                case EAllocateResource.eAllocateResourceAEC:                // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:      // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:       // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:          // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:        // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK: // Channel
                case EAllocateResource.eAllocateResourceANALOGIO:           // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:           // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Bluetooth receive table. BLUETOOTHSEND is decided by the parent-location helper,
        /// AECBLOCK is denied, the other listed types are allowed and unlisted types give false.
        /// All three arguments must be non-null.
        /// </summary>
        public static bool CanRouteTo(this CBluetoothReceive blueToothReceiver, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null || blueToothReceiver is null || kernelManager is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                    return true;
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                    // A Bluetooth receive may feed a Bluetooth send only when the helper approves;
                    // a pair under the same non-null parent is refused.
                    return CheckChannelRoutingCompatibility(blueToothReceiver, destinationChannel, kernelManager);
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Dante input table. PAGEPORT is decided by the parent-location helper, every other listed
        /// type is allowed, AECBLOCK included, and unlisted types give false.
        /// </summary>
        public static bool CanRouteTo(this CDanteInput danteInput, IChannel destinationChannel, KernelManager kernelManager)
        {
            // Only the destination is null-checked. danteInput and kernelManager go to the helper
            // unchecked on the PAGEPORT path.
            if (destinationChannel is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
             {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                    return true;
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                    // A Dante input may feed a page port only when the helper approves. That
                    // happens when either channel is an orphan, or when both have non-null parent
                    // IDs that differ.
                    return CheckChannelRoutingCompatibility(danteInput, destinationChannel, kernelManager);
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                // Dante input is one of the few sources allowed into an AECBLOCK. The others are
                // the Dialog 20 microphone, the mixer block and the signal generator, with analog
                // IO allowed only when it is an input.
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Huddle line input table with no special cases. All listed destinations are allowed,
        /// AECBLOCK is denied and unlisted types give false. Only the destination is null-checked.
        /// </summary>
        public static bool CanRouteTo(this CHuddleLineInput huddleMicInput, IChannel destinationChannel)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Processing block table. Every listed destination is allowed except AECBLOCK. A PROCBLOCK
        /// destination is allowed only when it is a different block, judged by LocationID.
        /// </summary>
        public static bool CanRouteTo(this CProcBlock procBlock, IChannel destinationChannel)
        {
            if (destinationChannel is null || procBlock is null)
            {
                return false;
            }

            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                    return true; 
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                    // Equal LocationIDs mean the destination is this same block. Routing a
                    // processing block into itself would give a loop, so equality gives false and
                    // any other processing block gives true.
                    return procBlock.LocationID.Equals(destinationChannel.LocationID) == false;
                // Check if the ProcBlock is being assigned to itself
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Huddle processing block table. Every listed destination is allowed except AECBLOCK. A
        /// HUDDLEPROCBLOCK destination is allowed only when its LocationID differs from this
        /// block's.
        /// </summary>
        public static bool CanRouteTo(this CHuddleProcBlock procBlock, IChannel destinationChannel)
        {
            if (destinationChannel is null || procBlock is null)
            {
                return false;
            }

            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                    return true;
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                    // Same self-loop guard as the plain processing block: equal LocationIDs give
                    // false.
                    return procBlock.LocationID.Equals(destinationChannel.LocationID) == false;
                // Check if the ProcBlock is being assigned to itself
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Fader table. Every listed destination is allowed except AECBLOCK. A FADER destination is
        /// allowed only when it is a different fader by LocationID.
        /// </summary>
        public static bool CanRouteTo(this CFader fader, IChannel destinationChannel)
        {
            if (destinationChannel is null || fader is null)
            {
                return false;
            }

            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                    return true;
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                    return true;
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                    return true;
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                    // Equal LocationIDs mean the fader would feed itself, which gives false. Any
                    // other fader gives true.
                    return fader.LocationID.Equals(destinationChannel.LocationID) == false;
                // Check if it is being assigned to itself
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Mixer block table, built by setting a result flag in each case. It differs from most
        /// sources: it refuses MIXERBLOCK and FADER destinations and allows AECBLOCK. Only the
        /// destination is null-checked, and the receiver is never read.
        /// </summary>
        public static bool CanRouteTo(this CMixerBlock mixerBlock, IChannel destinationChannel)
        {
            // Starts false, so the FADER and default arms, which only break, leave the route
            // refused.
            bool canRoute = false;
            if (destinationChannel is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                    canRoute = true;
                    break;
                // A mixer block may not feed any mixer block. No LocationID is compared, so the
                // refusal covers other mixer blocks as well as itself.
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                    canRoute = false;
                    break;
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    canRoute = true;
                    break;
                case EAllocateResource.eAllocateResourceAEC:  // Channel
                    canRoute = true;
                    break;
                // AECBLOCK is allowed for a mixer source, unlike the microphone, receive and
                // processing block sources.
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    canRoute = true;
                    break;
                // FADER breaks without setting the flag, so a mixer block cannot feed a fader.
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                    break;
                default:
                    break;
            }

            // Holds false for FADER, MIXERBLOCK and any unlisted type, and true for every other
            // listed case.
            return canRoute;
        }
        /// <summary>
        /// Expanded USB receive table. USBSENDEXP is decided by the parent-location helper,
        /// AECBLOCK is denied, the other listed types are allowed and unlisted types give false.
        /// All three arguments must be non-null.
        /// </summary>
        public static bool CanRouteTo(this CUsbReceiveExp usbXReceiver, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null || usbXReceiver is null || kernelManager is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                    return true;
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                    // An expanded USB receive may feed an expanded USB send only when the helper
                    // approves; a pair under the same non-null parent is refused.
                    return CheckChannelRoutingCompatibility(usbXReceiver, destinationChannel, kernelManager);
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Aux receive table. BMA360VDXOUT and AECBLOCK are denied, the other listed types are
        /// allowed and unlisted types give false. Only the destination is null-checked.
        /// </summary>
        public static bool CanRouteTo(this CAuxReceive auxReceiver, IChannel destinationChannel)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                    return true;
                // BMA360VDXOUT is the one output an aux receive may not reach, even though every
                // other source type shown allows it.
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                    return false;
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// HDMI input table with no special cases. All listed destinations are allowed, AECBLOCK is
        /// denied and unlisted types give false. Both the receiver and the destination are
        /// null-checked.
        /// </summary>
        public static bool CanRouteTo(this CHDMIInput hdmiInput, IChannel destinationChannel)
        {
            if (destinationChannel is null || hdmiInput is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Analog IO table. Every listed destination is allowed, and whether an AECBLOCK may be fed
        /// depends on whether this analog IO is an input.
        /// </summary>
        public static bool CanRouteTo(this CAnalogIO analogIO, IChannel destinationChannel, KernelManager kernelManager)
        {
            // This check runs before any other, so a null kernelManager throws even when the
            // destination or the receiver is null.
            if (kernelManager is null)
            {
                throw new ArgumentNullException("kernelManager");
            }
            // After the kernelManager check, a null destination or receiver gives false, as in the
            // other overloads.
            if (destinationChannel is null || analogIO is null)
            {
                return false;
            }

            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:            // Channel
                case EAllocateResource.eAllocateResourceRECORD:             // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:          // Channel
                case EAllocateResource.eAllocateResourceFADER:              // Channel
                case EAllocateResource.eAllocateResourcePAGE:               // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:           // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:            // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:           // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:        // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:            // Channel
                case EAllocateResource.eAllocateResourceD20OUT:             // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:   // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:      // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:       // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:          // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:    // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:        // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK: // Channel
                case EAllocateResource.eAllocateResourceANALOGIO:           // Channel
                case EAllocateResource.eAllocateResourceAEC:                // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:           // Channel
                    // Only an analog IO whose IsInput is true may feed an AECBLOCK; an output-side
                    // analog IO gives false.
                    return analogIO.IsInput;
            }
            return false;
        }
        /// <summary>
        /// AEC block table. Every listed destination is allowed. An AECBLOCK destination is allowed
        /// only when it lies in a different room location, and unlisted types give false. Only the
        /// destination is null-checked.
        /// </summary>
        public static bool CanRouteTo(this CAECBlock aecBlock, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    // Compares RoomLocationID rather than LocationID. An AEC block cannot feed any
                    // AEC block sharing its room location, which also covers itself.
                    return aecBlock.RoomLocationID.Equals(destinationChannel.RoomLocationID) == false;
            }
            return false;
        }

        /// <summary>
        /// Output processing block table, the most restrictive one. It refuses most channel-style
        /// destinations and allows a narrower set. The cases are grouped by result rather than in
        /// one block, so each group's return value needs checking when the table is edited.
        /// </summary>
        public static bool CanRouteTo(this COutputProcBlock outputProcBlock, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null)
            {
                return false;
            }

            // Unlisted destination types fall through to the final false, as in the other tables.
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                    // AUXSEND, RECORD, PROCBLOCK, FADER and PAGE are all refused for an output
                    // processing block source.
                    return false;
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                    // PAGEPORT is allowed.
                    return true;
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                    return false;
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                    return false;
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                    return true;
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                    // Another output processing block is allowed only when it lies in a different
                    // room location. Equal RoomLocationIDs, including the block itself, give
                    // false.
                    return outputProcBlock.RoomLocationID.Equals(destinationChannel.RoomLocationID) == false;
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                    return true;
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                    return true;
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                    return true;
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                    return true;
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    // Allowed only when the destination analog IO is not an input. This requires a
                    // destination reporting ANALOGIO to be a CAnalogIO, since the cast result is
                    // read directly.
                    return (destinationChannel as CAnalogIO).IsInput == false;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Processing block table for the BMA360VDXPROCBLOCK allocate type. Every listed
        /// destination is allowed except AECBLOCK. Another block of the same type is allowed only
        /// when it lies in a different room location, and unlisted types give false.
        /// </summary>
        public static bool CanRouteTo(this CZalviroProcBlock bma360VDXProcBlock, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null)
            {
                return false;
            }
            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                    return true;
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return false;
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                    // Equal RoomLocationIDs, which include this block itself, give false; blocks
                    // in other room locations give true.
                    return bma360VDXProcBlock.RoomLocationID.Equals(destinationChannel.RoomLocationID) == false;
            }
            return false;
        }

        /// <summary>
        /// Signal generator table, the most permissive one. Every listed destination type is
        /// allowed, AECBLOCK included, and only unlisted types give false. Only the destination is
        /// null-checked.
        /// </summary>
        public static bool CanRouteTo(this CSignalGenerator sigGen, IChannel destinationChannel, KernelManager kernelManager)
        {
            if (destinationChannel is null)
            {
                return false;
            }

            switch (destinationChannel.DataType.DataTypeToAllocateType())
            {
                case EAllocateResource.eAllocateResourceAUXSEND:           // Channel
                case EAllocateResource.eAllocateResourceRECORD:            // Channel
                case EAllocateResource.eAllocateResourcePROCBLOCK:         // Channel
                case EAllocateResource.eAllocateResourceFADER:             // Channel
                case EAllocateResource.eAllocateResourcePAGE:              // Channel
                case EAllocateResource.eAllocateResourcePAGEPORT:          // Channel
                case EAllocateResource.eAllocateResourceSPEAKER:           // Channel
                case EAllocateResource.eAllocateResourceVOIPSEND:          // Channel
                case EAllocateResource.eAllocateResourceLOUDSPEAKER:       // Channel
                case EAllocateResource.eAllocateResourceUSBSEND:           // Channel
                case EAllocateResource.eAllocateResourceD20OUT:            // Channel
                case EAllocateResource.eAllocateResourceUSBSENDEXP:        // Channel
                case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:  // Channel
                case EAllocateResource.eAllocateResourceAEC:               // Channel
                case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBLUETOOTHSEND:     // Channel
                case EAllocateResource.eAllocateResourceMIXERBLOCK:        // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXOUT:      // Channel
                case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:   // Channel
                case EAllocateResource.eAllocateResourceBMA360VDX:         // Channel
                case EAllocateResource.eAllocateResourceBMACTMICREF:       // Channel
                case EAllocateResource.eAllocateResourceBMACTHMICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360MICREF:      // Channel
                case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:// Channel
                case EAllocateResource.eAllocateResourceANALOGIO:          // Channel
                // A signal generator may feed an AECBLOCK with no room or input test.
                case EAllocateResource.eAllocateResourceAECBLOCK:          // Channel
                    return true;
            }
            // Reached only for destination types missing from the list above.
            return false;
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Check if the input and output are in the same Dialog20Box
        /// </summary>
        private static bool CheckChannelRoutingCompatibility(IChannel input, IChannel output, KernelManager kernelManager)
        {
            // Shared location test behind the special arms of several receive and microphone
            // tables. An orphan on either side allows the pair at once. Otherwise it returns true
            // only when both parent location IDs are non-null and differ. Example: parents A and B
            // give true, parents A and A give false, and a null parent on either side gives false.
            if (OrphanHelper.IsOrphan(input as CBaseObject) || OrphanHelper.IsOrphan(output as CBaseObject))
            {
                return true;
            }

            // Both parents are requested with the same second argument, so the two IDs are
            // comparable with Equals.
            var inputLocationId = kernelManager.GetParentLocationID(input.LocationID, 1);
            var outputLocationId = kernelManager.GetParentLocationID(output.LocationID, 1);

            // The null tests come first, so Equals is never called on a null ID. A missing parent
            // refuses the route, which differs from the VoIP receive's inline test, where a null
            // parent allows it.
            return inputLocationId != null && outputLocationId != null && inputLocationId.Equals(outputLocationId) == false;
        }

        #endregion
        #endregion
    }

}
