/*
 * Drives a dialog where each analog I/O channel is marked Input, Output or, when enabled, Ignore.
 * Each channel is wrapped in an allocation view model whose selection writes straight to the
 * channel. The OK command closes the window with a true result, and AllocatableChannels then
 * yields the channels not set to Ignore.
 */
using ViewModelSupport;
using Enumerations = CommonUI.Enumerations;
using CommonUI.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class AIOChannelTypeSelectorVM
    {
        public AIOChannelTypeSelectorVM(IEnumerable<DmsProtocol_V1.CAnalogIO> channels, bool showIgnore = false)
        {
            // A null or empty sequence throws at once, so the dialog never opens with nothing to
            // allocate.
            if (channels == null || !channels.Any())
            {
                throw new InvalidOperationException("No channels received");
            }

            Channels = channels;

            AIOChannels = channels.Select(x => new AIOChannelAllocVM(x)).ToArray();

            // Types supplies the choices offered for each channel; without showIgnore the Ignore
            // value is filtered out.
            if (showIgnore)
            {
                Types = System.Enum.GetValues(typeof(Enumerations.EAnalogIOAllocType)).Cast<Enumerations.EAnalogIOAllocType>();
            }
            else
            {
                Types = System.Enum.GetValues(typeof(Enumerations.EAnalogIOAllocType)).Cast<Enumerations.EAnalogIOAllocType>().Where(x => x != Enumerations.EAnalogIOAllocType.Ignore);
            }
        }

        private ICommand okCommand = null;
        public ICommand OKCommand
        {
            get
            {
                if (okCommand == null)
                {
                    okCommand = new RelayCommand((param) =>
                    {
                        ExecuteOKCommand(param);
                    });
                }
                return okCommand;
            }
        }

        private void ExecuteOKCommand(object param)
        {
            // The command parameter must be the window itself; any other value leaves the dialog
            // open.
            if (param is System.Windows.Window window)
            {
                window.DialogResult = true;
                window.Close();
            }
        }

        private IEnumerable<DmsProtocol_V1.CAnalogIO> Channels { get; }

        public IEnumerable<AIOChannelAllocVM> AIOChannels { get; }

        public IEnumerable<Enumerations.EAnalogIOAllocType> Types { get; }

        public IEnumerable<DmsProtocol_V1.CAnalogIO> AllocatableChannels
        {
            get
            {
                // This is evaluated lazily on every read, so it reflects the selections at the
                // moment it is enumerated.
                return AIOChannels.Where(x => x.AllocType != Enumerations.EAnalogIOAllocType.Ignore).Select(x => x.Channel);
            }
        }
    }
}
