/*
 * Turns audit issues into display text and supplies the icons shown beside them. Each issue's Code
 * picks a localized resource string through a switch, and the issue's DeviceName, ObjectName,
 * SecondaryObjectName or PresetName fill the numbered placeholders. The short and full texts are
 * built in parallel, but a code's two texts often take different fields, or the same fields in a
 * different order. The three icon properties wrap standard Windows system icons as frozen WPF
 * images. The class keeps no state, so its members can be called in any order.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Drawing;
using CommonUI.Interfaces;
using System.Resources;
using System.Globalization;

using static CommonUI.Enumerations;
using static CommonUI.Properties.Resources;

namespace CommonUI.Helpers
{
    public static class FileAuditUtilities
    {
        /// <summary>
        /// Builds a new BitmapSource from the system error icon's handle on every get.
        /// Int32Rect.Empty takes the whole icon and FromEmptyOptions keeps its native size. Callers
        /// that bind this repeatedly get a separate bitmap each time unless they cache it.
        /// </summary>
        public static ImageSource ErrorIssueIcon
        {
            get
            {
                BitmapSource errorImg = Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Error.Handle, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                // A frozen Freezable cannot change and can be read from threads other than the one
                // that created it, and WPF can skip change tracking for it when rendering.
                errorImg.Freeze();
                return errorImg;
            }
        }

        /// <summary>
        /// Built the same way as ErrorIssueIcon, but from the system warning icon. A fresh frozen
        /// bitmap is made on each access.
        /// </summary>
        public static ImageSource WarningIssueIcon
        {
            get
            {
                BitmapSource img = Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Warning.Handle, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                img.Freeze();
                return img;
            }
        }

        /// <summary>
        /// Built the same way as ErrorIssueIcon, but from the system question-mark icon, for use
        /// next to an issue's full description.
        /// </summary>
        public static ImageSource FullDescriptionIssueIcon
        {
            get
            {
                BitmapSource img = Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Question.Handle, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                img.Freeze();
                return img;
            }
        }

        /// <summary>
        /// Returns the short text for an issue. The issue's Code picks the resource string, and
        /// string.Format puts the issue's fields into its {0} and {1} slots in the order they are
        /// passed here. The current culture governs how those fields are formatted.
        /// </summary>
        public static string GetShortDescriptionBasedOnIssue(IAuditIssue issue)
        {
            // Checked first because the switch reads issue.Code at once and would otherwise fail
            // with a less clear exception.
            if (issue == null)
            {
                throw new ArgumentNullException("issue");
            }

            switch (issue.Code)
            {
                // For example, an UnallocatedVoIP issue with DeviceName "Unit1" yields the
                // resource text with "Unit1" in place of {0}.
                case EFileAuditErrorCode.UnallocatedVoIP: return string.Format(CultureInfo.CurrentCulture, UnallocatedVoIPChannels_Short, issue.DeviceName);
                case EFileAuditErrorCode.UnconfiguredVoIP: return string.Format(CultureInfo.CurrentCulture, UnconfiguredVoIP_Short, issue.ObjectName);
                case EFileAuditErrorCode.UnallocatedSFB: return string.Format(CultureInfo.CurrentCulture, UnallocatedSFB_Short, issue.DeviceName);
                case EFileAuditErrorCode.ConfigSFBEnableAutoDiscovery: return string.Format(CultureInfo.CurrentCulture, ConfiguredSFB_AutoEnable_Short, issue.DeviceName);
                case EFileAuditErrorCode.ConfigSFBDisableAutoDiscovery: return string.Format(CultureInfo.CurrentCulture, ConfiguredSFB_AutoDisable_Short, issue.DeviceName);
                case EFileAuditErrorCode.UnallocatedAudioPLink: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices1_Short, issue.ObjectName);
                // No arguments are passed here, but the text still goes through string.Format. The
                // resource must therefore contain no {n} placeholders, and any literal braces must
                // be doubled, or a FormatException is thrown.
                case EFileAuditErrorCode.UnallocatedNonAudioPLink: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices2_Short);
                case EFileAuditErrorCode.CTSpeakerAllocatedButNotCTMic: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices3_Short);
                case EFileAuditErrorCode.CT2SpeakerAllocatedButNotCT2Mic: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices4_Short);
                case EFileAuditErrorCode.VoIPAutoConfigEnableWithoutURL: return string.Format(CultureInfo.CurrentCulture, VoIPAutoConfigEnableWithoutURL_Short, issue.DeviceName);
                case EFileAuditErrorCode.AECEnable_NoReference: return string.Format(CultureInfo.CurrentCulture, AECChecks1_Short, issue.ObjectName);
                case EFileAuditErrorCode.AECDisable_NLPEnable: return string.Format(CultureInfo.CurrentCulture, AECChecks2_Short, issue.ObjectName);
                case EFileAuditErrorCode.MicNotInExclusionList: return string.Format(CultureInfo.CurrentCulture, AECChecks3_Short, issue.ObjectName);
                case EFileAuditErrorCode.AECEnable_NotInGatingGroup: return string.Format(CultureInfo.CurrentCulture, AECChecks4_Short, issue.ObjectName);
                case EFileAuditErrorCode.AECEnable_InGatingGroup_SetGatingManual: return string.Format(CultureInfo.CurrentCulture, AECChecks5_Short, issue.ObjectName);
                case EFileAuditErrorCode.MacroCircularReference: return string.Format(CultureInfo.CurrentCulture, PartitionChecks1_Short);
                case EFileAuditErrorCode.InvalidNameCommand_Macros: return string.Format(CultureInfo.CurrentCulture, PartitionChecks2_Short, issue.ObjectName);
                case EFileAuditErrorCode.InvalidCommand_Macros: return string.Format(CultureInfo.CurrentCulture, PartitionChecks3_Short, issue.ObjectName);
                case EFileAuditErrorCode.InvalidNameCommand_GPIO: return string.Format(CultureInfo.CurrentCulture, PartitionChecks4_Short, issue.ObjectName);
                case EFileAuditErrorCode.InvalidCommand_GPIO: return string.Format(CultureInfo.CurrentCulture, PartitionChecks5_Short, issue.ObjectName);
                // PresetName is bound to {0} and ObjectName to {1}. The same order applies on the
                // next line.
                case EFileAuditErrorCode.Gain_Inconsistent_WithFirstPreset: return string.Format(CultureInfo.CurrentCulture, PartitionChecks6_Short, issue.PresetName, issue.ObjectName);
                case EFileAuditErrorCode.GateMode_Inconsistent_WithFirstPreset: return string.Format(CultureInfo.CurrentCulture, PartitionChecks7_Short, issue.PresetName, issue.ObjectName);
                // This case reverses that order: ObjectName is {0} and PresetName is {1}. Keep the
                // resource's placeholders in step with it.
                case EFileAuditErrorCode.LineInput_Inconsistent_WithFirstPreset: return string.Format(CultureInfo.CurrentCulture, PartitionChecks8_Short, issue.ObjectName, issue.PresetName);
                // SecondaryObjectName is {0} here, while the full text for this code puts
                // ObjectName first.
                case EFileAuditErrorCode.InvalidGroupNoMember_Macros: return string.Format(CultureInfo.CurrentCulture, PartitionChecks9_Short, issue.SecondaryObjectName, issue.ObjectName);
                case EFileAuditErrorCode.Preset_NoCrosspoints: return string.Format(CultureInfo.CurrentCulture, PresetChecks1_Short, issue.PresetName);
                case EFileAuditErrorCode.NoRoutesChannel: return string.Format(CultureInfo.CurrentCulture, PresetChecks2_Short, issue.ObjectName, issue.PresetName);
                case EFileAuditErrorCode.UnusedReference: return string.Format(CultureInfo.CurrentCulture, PresetChecks3_Short, issue.ObjectName);
                case EFileAuditErrorCode.CircularRouting: return string.Format(CultureInfo.CurrentCulture, PresetChecks4_Short, issue.PresetName);
                case EFileAuditErrorCode.NoCustomReferenceAssociatedWithCT2SoundReinforcement: return string.Format(CultureInfo.CurrentCulture, PresetChecks5_Short, issue.ObjectName, issue.SecondaryObjectName);
                case EFileAuditErrorCode.CameraNotAssignedGatingGroup: return string.Format(CultureInfo.CurrentCulture, PresetChecks6_Short, issue.ObjectName);
                case EFileAuditErrorCode.OrphanChannelExistingWarning: return string.Format(CultureInfo.CurrentCulture, PresetChecks7_Short);
                // Any code not listed produces an empty string rather than an exception, so
                // callers see blank text for new codes until a case is added here.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns the longer explanation for an issue, chosen by the same switch on Code as the
        /// short form. Each code's arguments are picked on their own, so a short text with a
        /// placeholder may pair with a full text that takes none, and the reverse.
        /// </summary>
        public static string GetFullDescriptionBasedOnIssue(IAuditIssue issue)
        {
            if (issue == null)
            {
                throw new ArgumentNullException("issue");
            }
            switch (issue.Code)
            {
                case EFileAuditErrorCode.UnallocatedVoIP: return string.Format(CultureInfo.CurrentCulture, UnallocatedVoIPChannels_Full);
                // Takes two arguments, ObjectName as {0} and DeviceName as {1}, while the short
                // text for this code uses only ObjectName.
                case EFileAuditErrorCode.UnconfiguredVoIP: return string.Format(CultureInfo.CurrentCulture, UnconfiguredVoIP_Full, issue.ObjectName, issue.DeviceName);
                case EFileAuditErrorCode.UnallocatedSFB: return string.Format(CultureInfo.CurrentCulture, UnallocatedSFB_Full);
                case EFileAuditErrorCode.ConfigSFBEnableAutoDiscovery: return string.Format(CultureInfo.CurrentCulture, ConfiguredSFB_AutoEnable_Full);
                case EFileAuditErrorCode.ConfigSFBDisableAutoDiscovery: return string.Format(CultureInfo.CurrentCulture, ConfiguredSFB_AutoDisable_Full);
                case EFileAuditErrorCode.UnallocatedAudioPLink: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices1_Full, issue.ObjectName);
                case EFileAuditErrorCode.UnallocatedNonAudioPLink: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices2_Full);
                case EFileAuditErrorCode.CTSpeakerAllocatedButNotCTMic: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices3_Full);
                case EFileAuditErrorCode.CT2SpeakerAllocatedButNotCT2Mic: return string.Format(CultureInfo.CurrentCulture, UnallocatedPLinkDevices4_Full);
                case EFileAuditErrorCode.VoIPAutoConfigEnableWithoutURL: return string.Format(CultureInfo.CurrentCulture, VoIPAutoConfigEnableWithoutURL_Full, issue.DeviceName);
                case EFileAuditErrorCode.AECEnable_NoReference: return string.Format(CultureInfo.CurrentCulture, AECChecks1_Full, issue.ObjectName);
                case EFileAuditErrorCode.AECDisable_NLPEnable: return string.Format(CultureInfo.CurrentCulture, AECChecks2_Full);
                case EFileAuditErrorCode.MicNotInExclusionList: return string.Format(CultureInfo.CurrentCulture, AECChecks3_Full, issue.ObjectName);
                case EFileAuditErrorCode.AECEnable_NotInGatingGroup: return string.Format(CultureInfo.CurrentCulture, AECChecks4_Full);
                case EFileAuditErrorCode.AECEnable_InGatingGroup_SetGatingManual: return string.Format(CultureInfo.CurrentCulture, AECChecks5_Full);
                // The short text for this code takes no arguments, but the full text binds
                // ObjectName to {0} and SecondaryObjectName to {1}.
                case EFileAuditErrorCode.MacroCircularReference: return string.Format(CultureInfo.CurrentCulture, PartitionChecks1_Full, issue.ObjectName, issue.SecondaryObjectName);
                case EFileAuditErrorCode.InvalidNameCommand_Macros: return string.Format(CultureInfo.CurrentCulture, PartitionChecks2_Full);
                case EFileAuditErrorCode.InvalidCommand_Macros: return string.Format(CultureInfo.CurrentCulture, PartitionChecks3_Full);
                case EFileAuditErrorCode.InvalidNameCommand_GPIO: return string.Format(CultureInfo.CurrentCulture, PartitionChecks4_Full);
                case EFileAuditErrorCode.InvalidCommand_GPIO: return string.Format(CultureInfo.CurrentCulture, PartitionChecks5_Full);
                case EFileAuditErrorCode.Gain_Inconsistent_WithFirstPreset: return string.Format(CultureInfo.CurrentCulture, PartitionChecks6_Full, issue.ObjectName);
                case EFileAuditErrorCode.GateMode_Inconsistent_WithFirstPreset: return string.Format(CultureInfo.CurrentCulture, PartitionChecks7_Full, issue.ObjectName);
                case EFileAuditErrorCode.LineInput_Inconsistent_WithFirstPreset: return string.Format(CultureInfo.CurrentCulture, PartitionChecks8_Full, issue.ObjectName, issue.PresetName);
                // ObjectName is {0} and SecondaryObjectName is {1}, the reverse of the short
                // form's order.
                case EFileAuditErrorCode.InvalidGroupNoMember_Macros: return string.Format(CultureInfo.CurrentCulture, PartitionChecks9_Full, issue.ObjectName, issue.SecondaryObjectName);
                case EFileAuditErrorCode.Preset_NoCrosspoints: return string.Format(CultureInfo.CurrentCulture, PresetChecks1_Full, issue.PresetName);
                case EFileAuditErrorCode.NoRoutesChannel: return string.Format(CultureInfo.CurrentCulture, PresetChecks2_Full,issue.ObjectName, issue.PresetName);
                case EFileAuditErrorCode.UnusedReference: return string.Format(CultureInfo.CurrentCulture, PresetChecks3_Full, issue.ObjectName);
                case EFileAuditErrorCode.CircularRouting: return string.Format(CultureInfo.CurrentCulture, PresetChecks4_Full, issue.PresetName);
                case EFileAuditErrorCode.NoCustomReferenceAssociatedWithCT2SoundReinforcement: return string.Format(CultureInfo.CurrentCulture, PresetChecks5_Full);
                case EFileAuditErrorCode.CameraNotAssignedGatingGroup: return string.Format(CultureInfo.CurrentCulture, PresetChecks6_Full);
                case EFileAuditErrorCode.OrphanChannelExistingWarning: return string.Format(CultureInfo.CurrentCulture, PresetChecks7_Full);
                // Unlisted codes give an empty string here as well.
                default: return string.Empty;
            }
        }
    }
}
