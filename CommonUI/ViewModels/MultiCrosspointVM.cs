/*
 * Backs a dialog that edits the crosspoint type of one wrapped CrosspointVM, hosted either in a
 * Window or in a UserControl. The choices offered depend on the crosspoint's input routable type,
 * and the selected type travels as its description string. Because the setter writes straight into
 * the wrapped crosspoint, a change takes effect at once rather than on OK. The OK command closes
 * the host and sets IsOk, which a caller can read afterwards to tell an OK from any other close.
 */
using MacroCommand.CommandComponents;
using CommonUI.Helpers;
using static CommonUI.Enumerations;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Properties;
using HuddleTypeConstant = DmsProtocol_V1.EAllocateResource;
using ViewModelSupport;
using Common.Helpers;
using Common;

namespace CommonUI.ViewModels
{
    public class MultiCrosspointVM : ViewModelBase
    {
        public MultiCrosspointVM(CrosspointVM crosspointVM)
        {
            CrosspointVM = crosspointVM;
            // A crosspoint that arrives as Clear is shown as None; this changes the wrapped view
            // model itself, since it is a class instance held by reference.
            if (CrosspointVM.CrosspointType == ECrosspointType.Clear)
            {
                CrosspointVM.CrosspointType = ECrosspointType.None;
            }
        }

        public CrosspointVM CrosspointVM { get; }

        /// <summary>
        /// Rebuilt on every read from the crosspoint's current input routable type.
        /// </summary>
        public IEnumerable<string> AvailableCrosspointTypes => GetApplicableCrosspointTypes(CrosspointVM.InputRoutableType);

        /// <summary>
        /// Attenuation runs from -20 to 12 in steps of 0.5, which gives (12 - (-20)) / 0.5 + 1 = 65
        /// selectable positions.
        /// </summary>
        public static double AttenuationMax => 12;
        public static double AttenuationMin => -20;
        public static double AttenuationIncrement => 0.5;


        public string SelectedCrosspointType
        {
            get => EnumDescription.GetDescription(CrosspointVM.CrosspointType);
            // The incoming string is turned back into an ECrosspointType through its description,
            // so it must be one of the description texts.
            set => CrosspointVM.CrosspointType = value.GetValueFromDescription<ECrosspointType>() ;
        }
        public bool IsOk { get; private set; }

        private ICommand okCommand;
        public ICommand OkCommand => okCommand ??= new RelayCommand(param => ExecuteOkCommand(param));

        private void ExecuteOkCommand(object param)
        {
            // For a Window, DialogResult true is what ShowDialog hands back to the code that
            // opened the dialog.
            if (param is Window window)
            {
                window.DialogResult = true;
                window.Close();
            }
            else if(param is UserControl control)
            {
                // A UserControl cannot close itself, so the routed Close command is raised from it
                // for a handler higher in the tree to act on.
                ApplicationCommands.Close.Execute(param, control);
            }

            // Set for any param, including null or a type matched by neither branch, in which case
            // nothing is closed.
            IsOk = true;

        }

        /// <summary>
        /// Gives three lists: amplified speakers get four entries including PreAEC, the eight
        /// resource types listed below get Gated, NonGated and None, and every other type gets
        /// Crosspoint and None; as an iterator it yields lazily on each enumeration.
        /// </summary>
        private static IEnumerable<string> GetApplicableCrosspointTypes(HuddleTypeConstant allocateResType)
        {
            switch (allocateResType)
            {
                case HuddleTypeConstant.RESOURCE_SPEAKER_AMPLIFIED:
                    yield return Resources.Gated;
                    yield return Resources.NonGated;
                    yield return Resources.PreAEC;
                    yield return Resources.None;
                    break;

                case HuddleTypeConstant.RESOURCE_MIXER:
                case HuddleTypeConstant.RESOURCE_PAMR_LAYER_1:
                case HuddleTypeConstant.RESOURCE_INPUTDEVICE_POST_MUTE:
                case HuddleTypeConstant.RESOURCE_OUTPUTDEVICE:
                case HuddleTypeConstant.RESOURCE_MIXERDTMF:
                case HuddleTypeConstant.RESOURCE_HUDDLE_SENSOR:
                case HuddleTypeConstant.RESOURCE_CABLE_DAN_1016:
                case HuddleTypeConstant.RESOURCE_MIXER2YY:

                    yield return Resources.Gated;
                    yield return Resources.NonGated;
                    yield return Resources.None;
                    break;

                default:
                    yield return Resources.Crosspoint;
                    yield return Resources.None;
                    break;
            }
        }
    }
}
