/*
 * Wraps one protocol command as a bindable model, relaying the command's property-change
 * notifications and producing a readable command string. CommandString converts the command to an
 * XElement, then to an ICmd, then to text using the kernel manager's allocated channels, allocated
 * groups and kernel. Reading CommandString also sets CommandStatus as a side effect. Dispose
 * detaches the relay handler from the command.
 */
using System.Linq;
using System.Xml.Linq;
using BusinessModels;
using DmsProtocol_V1;
using MacroCommand.Helper;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class MacroCommandModel : ViewModelBase
    {
        private KernelManager kernelMgr;
        private CmdEditorStatus cmdStatus = CmdEditorStatus.Invalid;

        /// <summary>
        /// A null dataModel skips the subscription, but the property getters read DataModel
        /// directly, so they need a non-null command.
        /// </summary>
        public MacroCommandModel(CCommand dataModel)
        {
            kernelMgr = BusinessManager.Manager.KrnlManager;
            this.DataModel = dataModel;
            if (DataModel != null)
            {
                DataModel.PropertyChanged += DataModel_PropertyChanged;
            }
        }

        internal CCommand DataModel { get; private set; }

        public string XmlString
        {
            get
            {
                return DataModel.XmlString;
            }
            set
            { }
        }

        public string CommandString
        {
            // Every read reruns the full conversion, and it also assigns CommandStatus, which
            // raises a CommandStatus change notification during the getter.
            get { return GetDisplayString(DataModel); }
        }

        public uint CmdIndex
        {
            get { return DataModel.ObjectIndex; }
        }

        public CmdEditorStatus CommandStatus
        {
            get { return cmdStatus; }
            set
            {
                cmdStatus = value;
                RaisePropertyChanged("CommandStatus");
            }
        }

        public CLocationID RoomLocationID
        {
            get { return DataModel.RoomLocationID; }
        }

        /// <summary>
        /// Forwards each property name exactly as the command raised it, so a binding on this model
        /// refreshes under that same name.
        /// </summary>
        private void DataModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        private string GetDisplayString(CCommand cCommand)
        {
            string commandString = string.Empty;

            ICmd iCmd = GetICmdFromCCommand(cCommand);
            if (iCmd != null)
            {
                KernelManager krnlMgr = BusinessManager.Manager.KrnlManager;
                commandString = CommandConvertor.CovertICmdIntoCommandString(iCmd, krnlMgr.GetAllAllocatedChannels().ToList(), krnlMgr.GetAllocatedGroups().ToList(), krnlMgr.GetKernel());
            }

            // An empty result covers both a command that yields no ICmd and a converter that
            // returns no text; for example, XML that parses to no ICmd leaves the empty string and
            // sets Invalid.
            if (string.IsNullOrEmpty(commandString))
            {
                CommandStatus = CmdEditorStatus.Invalid;
            }
            else
            {
                CommandStatus = CmdEditorStatus.Valid;
            }

            return commandString;
        }

        /// <summary>
        /// Converts in two steps, from CCommand to XElement and then from XElement to ICmd, without
        /// building the display string or touching CommandStatus.
        /// </summary>
        public ICmd GetICmdFromCCommand(CCommand cCommand)
        {
            XElement element = CommandConvertor.ConvertXElementFromCCommand(cCommand);

            return CommandConvertor.ConvertICmdFromFromXElement(element);
        }

        /// <summary>
        /// Dispose managed resource when needed on demand
        /// </summary>
        //Call this if you want to release model instance
        protected override void Dispose(bool disposing)
        {
            // Removing the handler drops the command's reference to this model; the null check
            // matches the constructor's.
            if (DataModel != null)
            {
                DataModel.PropertyChanged -= DataModel_PropertyChanged;
            }

            //Release managed resource
            base.Dispose(disposing);
        }
    }
}
