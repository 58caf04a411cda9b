using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of StackSignalGeneratorsDlg: lists the channels of the active config whose
    /// signal generator is on, and turns one off through the model's set-value command.
    /// </summary>
    public class StackSignalGeneratorsDlgVM : ViewModelBase
    {
        public StackSignalGeneratorsDlgVM()
        {
            Model = new StackSignalGeneratorsModel();
        }

        protected StackSignalGeneratorsModel Model { get; }

        /// <summary>
        /// The channels with an enabled signal generator; read again on each change, since the
        /// model's query is re-run on every enumeration.
        /// </summary>
        public IList<IChannel> SigGenChannels => Model.SigGenChannels.OfType<IChannel>().ToList();

        public ICommand SigGenOffCommand
        {
            get
            {
                if (_SigGenOffCommand == null)
                {
                    _SigGenOffCommand = new RelayCommand(param => ExecuteSigGenOff(param as IChannel), param => param is IChannel);
                }
                return _SigGenOffCommand;
            }
        }
        private ICommand _SigGenOffCommand;

        private void ExecuteSigGenOff(IChannel channel)
        {
            Model.SetSigGenEnabled(channel.RoomLocationID, 0);
            RaisePropertyChanged(nameof(SigGenChannels));
        }
    }
}
