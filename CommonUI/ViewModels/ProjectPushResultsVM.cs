/*
 * Turns one push-result model into the text shown to the user, chosen by the model's message type.
 * Most types map to a fixed resource string. The firmware, device-type, VoIP-change, credential
 * and Skype cases build the text from Arguments or from several resources. Message recomputes the
 * text on every read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonUI.Models;
using CommonUI.Properties;
using static CommonUI.Enumerations;
using System;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for the push results controller. Handles all the logic for 
    /// presenting the model.
    /// </summary>
    public class ProjectPushResultsVM
    {
        public ProjectPushResultsVM(ProjectPushResultsModel model)
        {
            Model = model;
        }

        #region Properties

        public ProjectPushResultsModel Model { get; }
        public bool CanPushContinue => Model.CanPushContinue;
        public object[] Arguments => Model.Arguments;
        public string Message => ToString();
        #endregion

        #region Methods

        /// <summary>
        /// Creates a message from push result model.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            // Types with no case here, and BadFirmware, produce an empty string.
            switch (Model.Type)
            {
                case EMessageType.RequiredFWUpgrade:
                    // This and the other argument cases read the first element of Arguments. A
                    // first element of another type appends nothing, while a null or empty
                    // Arguments array throws on the index.
                    CheckFirmwareVersionsResultModel firmwareCheckModel = Arguments[0] as CheckFirmwareVersionsResultModel;

                    if (firmwareCheckModel != null)
                    {
                        // The firmware report comes first, then on a new line the text saying the
                        // upgrade is required; the FWUgradePossible case below has the same layout
                        // with its own upgrade text.
                        sb.Append(new CheckFirmwareVersionsResultVM(firmwareCheckModel).Message + Environment.NewLine + Resources.StackFirmwareUpgradeMust);
                    }
                    break;

                case EMessageType.FWUgradePossible:
                    CheckFirmwareVersionsResultModel checkFirmware = Arguments[0] as CheckFirmwareVersionsResultModel;

                    if (checkFirmware != null)
                    {
                        sb.Append(new CheckFirmwareVersionsResultVM(checkFirmware).Message + Environment.NewLine + Resources.StackFirmwareUpgrade);
                    }
                    break;

                case EMessageType.ResourceAllocationError:
                    sb.Append(Resources.MarriagePushResourceAllocationError);
                    break;

                case EMessageType.CLinkError:
                    sb.Append(Resources.MarriagePushClinkError);
                    break;

                case EMessageType.VoipV2Issue:
                    sb.Append(Resources.MarriagePushVoipV2Error);
                    break;

                case EMessageType.BadMarriage:
                    sb.Append(Resources.InvalidMarriageMessage);
                    break;

                case EMessageType.BadProjectDeviceTypes:
                    var devices = Arguments[0] as Tuple<string, string>;
                    if (devices != null)
                    {
                        // The two device names fill format items 0 and 1 of the resource string.
                        sb.Append(string.Format(Resources.InvalidMarriageForDevicesMessage, devices.Item1, devices.Item2));
                    }
                    break;

                case EMessageType.VoipSFBChange:
                    var properties = Arguments[0] as IEnumerable<Tuple<string, string, string>>;

                    // Each tuple gives one line with its three strings as format items 0 to 2.
                    // With two tuples the result is the header, a line break, the two lines, a
                    // blank line and the footer. An empty sequence appends nothing.
                    if (properties != null && properties.Any())
                    {
                        StringBuilder sb2 = new StringBuilder();
                        foreach (var item in properties)
                        {
                            sb2.AppendLine(string.Format(Resources.MarriageVoipChangeFormat, item.Item1, item.Item2, item.Item3));
                        }

                        sb.Append(Resources.MarriageVoipChangeMessageHeader + Environment.NewLine + sb2.ToString() + Environment.NewLine + Resources.MarriageVoipChangeMessageFooter);
                    }

                    break;
                case EMessageType.PushIpAddressReset:
                    sb.Append(Resources.PushIPAddressChanges);
                    break;

                case EMessageType.ConfirmMessage:
                    sb.Append(Resources.PushContinueMessage);
                    break;
                case EMessageType.MultipleCTBFMs:
                    sb.Append(Resources.MultipleCTBfmPoEWarning);
                    break;
                case EMessageType.LongDistancePlinkReset:
                    sb.Append(Resources.LongDistancePLinkResetMessage);
                    break;
                case EMessageType.BadFirmware:
                    break;
                case EMessageType.BadUsernameOrPassword:
                    // The first argument's own ToString is the whole message; a null first
                    // argument throws.
                    sb.Append(Arguments[0].ToString());
                    break;
                case EMessageType.S4BFound:
                    var message = Resources.SkypeNotAvailableMsg;
                    var message2 = Resources.S4BMarriageFailure;
                    var message3 = Resources.S4BUseProConsole;
                    // The first two messages share a line, separated by a space, and the third
                    // starts a new line.
                    sb.Append($"{message} {message2}{Environment.NewLine}{message3}");
                    break;
                case EMessageType.AuditErrorsFound:
                    sb.Append(Resources.AuditErrorWarning);
                    break;
                case EMessageType.AuditNotRan:
                    sb.Append(Resources.AuditNotRanWarning);
                    break;
            }

            return sb.ToString();
        }

        #endregion
    }
}
