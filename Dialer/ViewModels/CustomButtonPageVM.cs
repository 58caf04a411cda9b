/*
 * Exposes the five custom command slots of one ConnectionModel as flat bindable properties, where
 * button N maps to LstCustomCommands[N-1]. Each getter and setter reads or writes that
 * CustomDialerCommand directly, so edits go straight into the same ConnectionModel instance the
 * caller passed in. Nothing is copied or saved here. The setters raise no property-change notice.
 * The list must hold at least five entries, as CreateNewConnectionObject builds them; with fewer,
 * reading a property for a missing slot throws ArgumentOutOfRangeException.
 */
using Dialer.Models;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    public class CustomButtonPageVM : ViewModelBase
    {
        /// <summary>
        /// Shared reference, not a copy: every property below changes this model's command list in
        /// place.
        /// </summary>
        private ConnectionModel _connections;
        public CustomButtonPageVM(ConnectionModel connections)
        {
            _connections = connections;
        }

        /// <summary>
        /// Slot 0, which CreateNewConnectionObject creates with Id 0. The four properties for each
        /// button use the same index.
        /// </summary>
        public bool CustomButton1Enable
        {
            get => _connections.LstCustomCommands[0].IsEnabled;
            set { _connections.LstCustomCommands[0].IsEnabled = value; }
        }
        public string Custom1LabelContent
        {
            get => _connections.LstCustomCommands[0].CustomLabel;
            set { _connections.LstCustomCommands[0].CustomLabel = value; }
        }
        /// <summary>
        /// Press and release text are stored separately, so a button can have a press command
        /// without a release command.
        /// </summary>
        public string Custom1PressContent
        {
            get => _connections.LstCustomCommands[0].CustomPressCommand;
            set { _connections.LstCustomCommands[0].CustomPressCommand = value; }
        }
        public string Custom1ReleaseContent
        {
            get => _connections.LstCustomCommands[0].CustomReleaseCommand;
            set { _connections.LstCustomCommands[0].CustomReleaseCommand = value; }
        }


        /// <summary>
        /// Slot 1; the layout repeats for each button, with only the index changing.
        /// </summary>
        public bool CustomButton2Enable
        {
            get => _connections.LstCustomCommands[1].IsEnabled;
            set { _connections.LstCustomCommands[1].IsEnabled = value; }
        }
        public string Custom2LabelContent
        {
            get => _connections.LstCustomCommands[1].CustomLabel;
            set { _connections.LstCustomCommands[1].CustomLabel = value; }
        }
        public string Custom2PressContent
        {
            get => _connections.LstCustomCommands[1].CustomPressCommand;
            set { _connections.LstCustomCommands[1].CustomPressCommand = value; }
        }
        public string Custom2ReleaseContent
        {
            get => _connections.LstCustomCommands[1].CustomReleaseCommand;
            set { _connections.LstCustomCommands[1].CustomReleaseCommand = value; }
        }


        public bool CustomButton3Enable
        {
            get => _connections.LstCustomCommands[2].IsEnabled;
            set { _connections.LstCustomCommands[2].IsEnabled = value; }
        }
        public string Custom3LabelContent
        {
            get => _connections.LstCustomCommands[2].CustomLabel;
            set { _connections.LstCustomCommands[2].CustomLabel = value; }
        }
        public string Custom3PressContent
        {
            get => _connections.LstCustomCommands[2].CustomPressCommand;
            set { _connections.LstCustomCommands[2].CustomPressCommand = value; }
        }
        public string Custom3ReleaseContent
        {
            get => _connections.LstCustomCommands[2].CustomReleaseCommand;
            set { _connections.LstCustomCommands[2].CustomReleaseCommand = value; }
        }


        public bool CustomButton4Enable
        {
            get => _connections.LstCustomCommands[3].IsEnabled;
            set { _connections.LstCustomCommands[3].IsEnabled = value; }
        }
        public string Custom4LabelContent
        {
            get => _connections.LstCustomCommands[3].CustomLabel;
            set { _connections.LstCustomCommands[3].CustomLabel = value; }
        }
        public string Custom4PressContent
        {
            get => _connections.LstCustomCommands[3].CustomPressCommand;
            set { _connections.LstCustomCommands[3].CustomPressCommand = value; }
        }
        public string Custom4ReleaseContent
        {
            get => _connections.LstCustomCommands[3].CustomReleaseCommand;
            set { _connections.LstCustomCommands[3].CustomReleaseCommand = value; }
        }


        /// <summary>
        /// Slot 4, the last one created by CreateNewConnectionObject. Adding a sixth button needs
        /// both a sixth list entry and a new set of properties here.
        /// </summary>
        public bool CustomButton5Enable
        {
            get => _connections.LstCustomCommands[4].IsEnabled;
            set { _connections.LstCustomCommands[4].IsEnabled = value; }
        }
        public string Custom5LabelContent
        {
            get => _connections.LstCustomCommands[4].CustomLabel;
            set { _connections.LstCustomCommands[4].CustomLabel = value; }
        }
        public string Custom5PressContent
        {
            get => _connections.LstCustomCommands[4].CustomPressCommand;
            set { _connections.LstCustomCommands[4].CustomPressCommand = value; }
        }
        public string Custom5ReleaseContent
        {
            get => _connections.LstCustomCommands[4].CustomReleaseCommand;
            set { _connections.LstCustomCommands[4].CustomReleaseCommand = value; }
        }
    }
}
