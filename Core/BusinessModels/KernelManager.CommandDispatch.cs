/*
 * Routes each command received for the open project to a handler chosen by its payload type, and
 * returns that handler's error code. Every result other than NoError is logged. Payload types with
 * no handler here get a fixed Fail_CommandNotSent or Fail_CommandNotSupported, and any type not
 * listed falls to the default branch with Fail_CommandNotSent. A SetValue command that is not
 * boomeranged goes through HandleUnitSetValueCmd, which runs the same HandleSetValueCmd with the
 * thread's culture switched to invariant for the call. RecordAction passes an action bundle to the
 * history manager only for boomeranged actions.
 */
using System;
using System.Globalization;
using System.Linq;
using C1Logger;

using Common;
using DmsProtocol_V1;

using EErrorCode = Common.EErrorCode;
using Common.Helpers;
using System.Runtime.CompilerServices;
using static DmsProtocol_V1.Constants;
using static System.Net.Mime.MediaTypeNames;
using BusinessModels.KernelManagers;


namespace BusinessModels
{
    public abstract partial class KernelManager : IDisposable
    {
        // virtual function is to take care of situation that current load is not over and App is in READ Only mode
        // Offline implementation override this virtual one
        internal virtual EErrorCode HandleCommand(object sender, CommandReceivedEventArgs e)
        {
            // A null event, a null command and a closed project all return the same NoProjectOpen
            // code, so the caller cannot tell these cases apart. Because this check returns before
            // the switch and the logging below, no handler ever sees a null e.Cmd and nothing is
            // logged for these returns.
            if (e is null || e.Cmd is null || !IsProjectOpen)
            {
                return EErrorCode.NoProjectOpen;
            }
            // to filter out condition that current is still loading and App is in READ Only mode
            EErrorCode error;
            // Each branch assigns error once and breaks, so error is always assigned after the
            // switch. Branches with a direct cast throw InvalidCastException when the command
            // object's class does not match its PayloadType. Branches using `as` pass null to the
            // handler instead, so those handlers receive null rather than an exception on a
            // mismatch.
            switch (e.Cmd.PayloadType)
            {
                // passive
                case EPayloadType.AddCrosspointCmd: error = HandleAddCrosspointCmd((CAddCrosspointCmd)e.Cmd, false); break;
                case EPayloadType.AddDeviceCmd: error = HandleAddDeviceCmd((CAddDeviceCmd)e.Cmd); break;
                case EPayloadType.AddGroupCmd: error = HandleAddGroupCmd((CAddGroupCmd)e.Cmd); break;
                case EPayloadType.AddGroupMembersCmd: error = HandleAddGroupMembersCmd((CAddGroupMembersCmd)e.Cmd); break;
                case EPayloadType.AddMacroCmd: error = HandleAddMacroCmd((CAddMacroCmd)e.Cmd); break;
                case EPayloadType.AddSubDeviceCmd: error = HandleAddSubDeviceCmd((CAddSubDeviceCmd)e.Cmd); break;
                case EPayloadType.AddTimedEventCmd: error = HandleAddTimedEventCmd(e.Cmd as CAddTimedEventCmd); break;
                case EPayloadType.AddTruthConfigCmd: error = HandleAddTruthConfigCmd(e.Cmd as CAddTruthConfigCmd); break;
                case EPayloadType.AllocateAssetCmd: error = HandleAllocateAssetCmd((CAllocateAssetCmd)e.Cmd); break;
                case EPayloadType.AllocateBoundaryBoxCmd: error = HandleAllocateBoundaryBoxCmd((CAllocateBoundaryBoxCmd)e.Cmd); break;
                case EPayloadType.AllocateCameraCmd: error = HandleAllocateCameraCmd(e.Cmd as CAllocateCameraCmd); break;
                case EPayloadType.AllocateFVLineCmd: error = HandleAllocateFVLineCmd((CAllocateFVLineCmd)e.Cmd); break;
                case EPayloadType.AllocateMixerBlockCmd: error = HandleAllocateMixerBlockCmd((CAllocateMixerBlockCmd)e.Cmd); break;
                case EPayloadType.AllocateRoomAssetCmd: error = HandleAllocateRoomAssetCmd((CAllocateRoomAssetCmd)e.Cmd); break;
                case EPayloadType.AllocateVirtualReferenceCmd: error = HandleAllocateVirtualReferenceCmd(e.Cmd as CAllocateVirtualReferenceCmd); break;
                case EPayloadType.AudioPresenceCmd: error = HandleAudioPresenceCmd((CAudioPresenceCmd)e.Cmd); break;
                case EPayloadType.BeamReportCmd: error = HandleBeamReportCmd((CBeamReportCmd)e.Cmd); break;
                // Branches that set a fixed failure code leave the project untouched. Their code
                // is still not NoError, so each such command is written to the error log below.
                case EPayloadType.BootLoaderCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.BulkOperationCmd: error = HandleBulkOpCmd(e.Cmd as CBulkOperationCmd); break;
                case EPayloadType.ClearFilterCmd: error = HandleClearFilterCmd((CClearFilterCmd)e.Cmd); break;
                case EPayloadType.CommandInstructionCmd: error = EErrorCode.Fail_CommandNotSent; break; // should not be here, should be intercepted at comm mgr.
                case EPayloadType.CommunicationTestCmd: error = EErrorCode.Fail_CommandNotSupported; break; // no longer used
                // The result payload is cast to CCommunicationTestCmd, so the command object for
                // this payload type must be of that class or the cast throws.
                case EPayloadType.CommunicationTestResultCmd: error = HandleCommunicationTestCmd((CCommunicationTestCmd)e.Cmd); break;
                // The deprecated form of the test result is refused as not supported, while the
                // current form above is handled.
                case EPayloadType.CommunicationTestResultCmd_Deprecated: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.CrossoverFilterCmd: error = HandleCrossoverFilterCmd((CCrossoverFilterCmd)e.Cmd); break;
                case EPayloadType.CustomBeamCoordCmd: error = HandleCustomBeamCoordCmd((CCustomBeamCoordCmd)e.Cmd); break;
                case EPayloadType.DataReceivedCmd: error = EErrorCode.Fail_CommandNotSent; break; // should never get here. intercepts by comm mgr.
                case EPayloadType.DeallocateAssetCmd: error = HandleDeallocateAssetCmd((CDeallocateAssetCmd)e.Cmd); break;
                case EPayloadType.DeallocateBoundaryBoxCmd: error = HandleDeallocateBoundaryBoxCmd((CDeallocateBoundaryBoxCmd)e.Cmd); break;
                case EPayloadType.DeAllocateCameraCmd: error = HandleDeAllocateCameraCmd(e.Cmd as CDeAllocateCameraCmd); break;
                case EPayloadType.DeallocateFVLineCmd: error = HandleDeallocateFVLineCmd((CDeallocateFVLineCmd)e.Cmd); break;
                case EPayloadType.DeallocateMixerBlockCmd: error = HandleDeallocateMixerBlockCmd((CDeallocateMixerBlockCmd)e.Cmd); break;
                case EPayloadType.DeallocateRoomAssetCmd: error = HandleDeallocateRoomAssetCmd((CDeallocateRoomAssetCmd)e.Cmd); break;
                case EPayloadType.DeallocateVirtualReferenceCmd: error = HandleDeallocateVirtualReferenceCmd(e.Cmd as CDeallocateVirtualReferenceCmd); break;
                case EPayloadType.DisconnectCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.DeleteGroupCmd: error = HandleDeleteGroupCmd((CDeleteGroupCmd)e.Cmd); break;
                case EPayloadType.DeleteGroupMembersCmd: error = HandleDeleteGroupMembersCmd((CDeleteGroupMembersCmd)e.Cmd); break;
                case EPayloadType.DeleteMacroCmd: error = HandleDeleteMacroCmd((CDeleteMacroCmd)e.Cmd); break;
                // The older DeleteTimedEventCmd payload is refused here. Only
                // DeleteTimedEventCmd2, carrying a CDeleteTimedEventCmd, reaches the delete
                // handler.
                case EPayloadType.DeleteTimedEventCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.DeleteTimedEventCmd2: error = HandleDeleteTimedEventCmd(e.Cmd as CDeleteTimedEventCmd); break;
                case EPayloadType.DeleteTruthConfigCmd: error = HandleDeleteTruthConfigCmd(e.Cmd as CDeleteTruthConfigCmd); break;
                case EPayloadType.DownloadImgCmd: error = EErrorCode.Fail_CommandNotSent; break; //should not come here
                case EPayloadType.EqualizationDifferenceCmd: error = EErrorCode.Fail_CommandNotSent; break; // should not be here, ppl should have convert to equalization info
                case EPayloadType.EqualizationInformationCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.EraseRasingCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.FirmwarePacketReplyCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.FirmwareVerificationStatusReplyCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.GatePresenceCmd: error = HandleGatePresenceCmd((CGatePresenceCmd)e.Cmd); break;
                case EPayloadType.GatingGroupMembershipCmd: error = HandleGatingGroupMembershipCmd((CGatingGroupMembershipCmd)e.Cmd); break;
                case EPayloadType.GetAsHighMICmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.GetDateTimeCmd: error = EErrorCode.Fail_CommandNotSupported; break; // should not be here, should be intercepted at comm mgr;
                case EPayloadType.GetEqualizationDifferenceCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.GetEqualizationInformationCmd: error = EErrorCode.Fail_CommandNotSent; break; // no longer used
                case EPayloadType.GetPIDCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.GetSMBusCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.GetValueCmd: error = HandleGetValueCmd((CGetValueCmd)e.Cmd); break;
                case EPayloadType.GetValveAdjustmentCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.GetVersionCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.HornFilterCmd: error = HandleHornFilterCmd((CHornFilterCmd)e.Cmd); break;
                // Identify is the only branch with a fixed code that returns NoError, so it is the
                // only one of them that produces no log entry.
                case EPayloadType.Identify: error = EErrorCode.NoError; break; // nothing in the project changes; the business manager passes it on
                case EPayloadType.ImageStoredCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.LimiterStateCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.ManufacturingDataCmd: error = EErrorCode.Fail_CommandNotSent; break; // should not be here, should be intercepted at comm mgr.
                case EPayloadType.MatrixCmd: error = HandleMatrixCmd((CMatrixCmd)e.Cmd); break;
                case EPayloadType.MeterCmd: error = HandleMeterCmd((CMeterCmd)e.Cmd); break;
                case EPayloadType.MorphDeviceCmd: error = HandleMorphDeviceCmd((CMorphDeviceCmd)e.Cmd); break;
                case EPayloadType.MoveAssetCmd: error = HandleMoveAssetCmd((CMoveAssetCmd)e.Cmd); break;
                case EPayloadType.NetworkLayoutCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.NotchFilterCmd: error = HandleNotchFilterCmd((CNotchFilterCmd)e.Cmd); break;
                // The payload type is PartitionPresetChangedCmd but the object is cast to
                // CPartitionPresetChangeCmd. Renaming either one needs this line checked.
                case EPayloadType.PartitionPresetChangedCmd: error = HandlePartitionPresetChangedCmd((CPartitionPresetChangeCmd)e.Cmd); break;
                case EPayloadType.PassFilterCmd: error = HandlePassFilterCmd((CPassFilterCmd)e.Cmd); break;
                case EPayloadType.PeqFilterCmd: error = HandlePeqFilterCmd((CPeqFilterCmd)e.Cmd); break;
                case EPayloadType.RebootCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.RemoveDeviceCmd: error = HandleRemoveDeviceCmd((CRemoveDeviceCmd)e.Cmd); break;
                case EPayloadType.RemoveSubDeviceCmd: error = HandleRemoveSubDeviceCmd((CRemoveSubDeviceCmd)e.Cmd); break;
                case EPayloadType.ResetToFactoryDefaultsCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.RFScanCmd: error = HandleRFScanCmd(e.Cmd as CRFScanCmd); break;
                case EPayloadType.RFScanDataCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.RFScanDoneCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.SetDateTimeCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.SetEqualizationDifferenceCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.SetEqualizationInformationCmd: error = EErrorCode.Fail_CommandNotSent; break;
                // A boomeranged command goes straight to HandleSetValueCmd. Any other command goes
                // through HandleUnitSetValueCmd, which calls the same handler with the invariant
                // culture set. Both paths therefore share one handler, and the only difference is
                // the culture in force while it runs.
                case EPayloadType.SetValueCmd: error = e.Cmd.Boomeranged ? HandleSetValueCmd((CSetValueCmd)e.Cmd) : HandleUnitSetValueCmd((CSetValueCmd)e.Cmd); break;
                case EPayloadType.SetValueObjectCmd: error = HandleSetValueObjectCmd((CSetValueObjectCmd)e.Cmd); break;
                case EPayloadType.SetValueObjectPropertyCmd: error = HandleSetValueObjectPropertyCmd((CSetValueObjectPropertyCmd)e.Cmd); break;
                case EPayloadType.ShelvingFilterCmd: error = HandleShelvingFilterCmd((CShelvingFilterCmd)e.Cmd); break;
                case EPayloadType.SetAsHighMICmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.SetValveAdjustmentCmd: error = EErrorCode.Fail_CommandNotSent; break;
                case EPayloadType.StackDateTimeCmd: error = HandleStackDateTimeCmd(e.Cmd as CStackDateTimeCmd); break;
                case EPayloadType.StandardBeamPatternSizeCmd: error = HandleStandardBeamPatternSizeCmd(e.Cmd as CStandardBeamPatternSizeCmd); break;
                case EPayloadType.StartReceiveFirmwareCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.StopReceiveFirmwareCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.StopRFScanCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.StopSendFirmwareCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.UpdateMacroCmd: error = HandleUpdateMacroCmd((CUpdateMacroCmd)e.Cmd); break;
                case EPayloadType.WritePIDCmd: error = EErrorCode.Fail_CommandNotSupported; break;
                case EPayloadType.WriteSMBusCmd: error = EErrorCode.Fail_CommandNotSent; break;

                // Any payload type without a case, including values added to EPayloadType later,
                // ends here with Fail_CommandNotSent and is logged.
                default: error = EErrorCode.Fail_CommandNotSent; break;

            }
            // Only failures are logged, at Error level. A successful command leaves no entry.
            if (error != EErrorCode.NoError)
            {
                // The sender is put into the message through string interpolation, so a null
                // sender shows as an empty text.
                _Logger.LogIt(ELogLevels.Error, $"Command {e.Cmd.PayloadType}, sent from {sender}, processed with code = {error}");
            }
            // The same code is returned whether or not it was logged, so the caller sees the
            // handler's exact result.
            return error;
        }

        /// <summary>
        /// A unit's answer carries its value as device text, with a point, which the project's
        /// objects read in the thread's culture: it is taken under the invariant culture, and the
        /// thread's own culture is put back afterwards.
        /// </summary>
        private EErrorCode HandleUnitSetValueCmd(CSetValueCmd c)
        {
            // The culture is saved before it is switched, so it can be put back in the finally
            // block below.
            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            // CultureInfo.CurrentCulture belongs to the current thread, so only code on this
            // thread parses under the invariant culture during the call. For example, the text
            // "1.5" reads as one and a half under the invariant culture, while a culture with a
            // comma decimal separator would not read it that way.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Returning from inside try still runs the finally block before the value reaches
                // the caller.
                return HandleSetValueCmd(c);
            }
            finally
            {
                // The saved culture is restored even when HandleSetValueCmd throws. Without this,
                // the thread would stay on the invariant culture and later formatting and parsing
                // on it would change.
                CultureInfo.CurrentCulture = currentCulture;
            }
        }

        /// <summary>
        /// Only actions flagged as boomeranged by the caller reach the history. Any other call does
        /// nothing.
        /// </summary>
        internal void RecordAction(ActionBundle actionBundle, bool boomeranged)
        {
            if (boomeranged)
            {
                // When HistoryManager is null the null-conditional call is skipped, so nothing is
                // recorded and no exception is raised.
                HistoryManager?.RecordAction(actionBundle);
            }
        }

    }

}
