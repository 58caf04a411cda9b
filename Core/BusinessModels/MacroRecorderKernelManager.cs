using System;
using System.Collections.Generic;
using BusinessModels.Interfaces;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System.Linq;
using BusinessModels.History;
using System.Xml.Linq;
using System.Diagnostics;

namespace BusinessModels
{
    /// <summary>
    /// Edit-mode kernel manager that turns undo-history changes into an ordered list of commands
    /// and writes that list into one destination macro when recording ends.
    /// </summary>
    public class MacroRecorderKernelManager : KernelManager
    {
        /// <summary>
        /// The destination macro into which this stages its recording (<see cref="KernelManager"/> assume it can only record into one macro)
        /// </summary>
        internal CMacro Macro { get; }

        /// <summary>
        /// The private implementation for <see cref="Commands"/>
        /// </summary>
        /// <remarks>
        /// We need something that can be index is easily.
        /// </remarks>
        private IList<CCommand> commands;

        /// <summary>
        /// Provides pre-sorted list of commands to record into the macro
        /// </summary>
        /// <remarks>
        /// The are spatially sort from: soonest -> latest, where index 0 is the first command to send.
        /// Attempting use LINQ or nay deferred enumation mechanic on a disposable CMacro's Commands will fail.
        /// </remarks>
        internal IList<CCommand> Commands
        {
            get
            {
                // The copy is built lazily, once, and from then on is the only list this class
                // edits; later changes to Macro.Commands are not seen here.
                if (commands == null)
                {
                    commands = new List<CCommand>();

                    // The commands are copied into a list one by one rather than kept as a
                    // deferred query, so later edits do not read the macro's own command
                    // collection.
                    foreach (CCommand command in Macro.Commands)
                    {
                        commands.Add(command);
                    }
                }
                return commands;
            }
        }

        public MacroRecorderKernelManager(CMacro macro, ICommandConsumer commandConsumer = null, HistoryManager historyManager = null) : base(commandConsumer, historyManager)
        {
            Macro = macro;
            HistoryManager.HistoryChangedEvent += HistoryManager_HistoryChangedEvent;
        }

        /// <inheritdoc cref="EEditMode"/>
        public override EEditMode EditMode => EEditMode.MacroRecord;

        #region Overrides
        /// <inheritdoc cref="KernelManager.HandleCommand(object, CommandReceivedEventArgs)"/>
        internal override EErrorCode HandleCommand(object sender, CommandReceivedEventArgs e)
        {
            EErrorCode returnCode;

            // Anything that is not an open-project command with a payload returns NoProjectOpen,
            // including a null event or a null command.
            if (e != null && e.Cmd != null && IsProjectOpen)
            {
                // A good rule of thumb: If it changes the data in the source SmartKernel model it's recorded
                // and VERSA as many more than just CSetKProperty.  Always check the payload type when adding
                // to this switch-case
                returnCode = e.Cmd.PayloadType switch
                {
                    EPayloadType.FW_SET_K_PROP => base.HandleCommand(sender, e),    // CSetKProperty
                    EPayloadType.K_POLL_PROPERTY => base.HandleCommand(sender, e), // CPollProperty
                    EPayloadType.SET_SAWTOOTH => base.HandleCommand(sender, e),     // CSetSawtoothProperty
                    _ => EErrorCode.NotImplemented                                     // Not recorded
                };

                // Only non-OK results are logged, and that includes payload types that are not
                // recorded and come back NOT_IMPLEMENTED.
                if (returnCode != EErrorCode.NoError)
                {
                    _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Command {e.Cmd.PayloadType}, sent from {sender}, processed with code = {returnCode}");
                }
            }
            else
            {
                returnCode = EErrorCode.NoProjectOpen;
            }

            return returnCode;
        }

        /// <summary>
        /// Prepares this kernel to record a new macro
        /// </summary>
        /// <param name="macro">Destination macro</param>
        public override void InitMacroRecording(CMacro macro)
        {
            base.InitMacroRecording(macro);

            foreach (CCommand command in Commands)
            {
                // If we were going to playback an existing macro command queue we could re-sync the source kernel
                // with the dest macro here.
                // This does need the macro to keep the commands sorted from soonest to latest.
            }
        }

        /// <summary>
        /// Completes the macro's command queue from what it has gathered
        /// </summary>
        /// <remarks>Do not call this until you are finished recording into the Macro</remarks>
        public override void EndMacroRecording()
        {
            // This assigns a fresh array snapshot, so the working list can keep growing after this
            // call without changing the macro.
            Macro.Commands = Commands.ToArray(); // New set of commands.  previous Macro.Commands is now disposable, recorder can keep going
        }

        /// <summary>
        /// Injecting to an active project kernel into this recorder, to populate the project to allow logical path analysis
        /// </summary>
        /// <param name="kernel">Source kernel, for setting up this recorder</param>
        /// <remarks>After each <see cref="HandleCommand(object, CommandReceivedEventArgs)"/> you want to restage or the UI will make the update unclear the next command received</remarks>
        public void StageKernel(CKernel kernel)
        {
            // The incoming kernel is copied through the CKernel constructor before it is stored on
            // the current project.
            _CurrentProject.Kernel = new CKernel(kernel);
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is unhooked before base disposal so history changes can no longer reach
            // this recorder once it is torn down.
            HistoryManager.HistoryChangedEvent -= HistoryManager_HistoryChangedEvent;
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// This field holds the previous recorded action and is compared against the newest one to
        /// decide between merging and appending.
        /// </summary>
        private UndoFramework.Interfaces.IAction lastAction = null;

        private void HistoryManager_HistoryChangedEvent(object sender, EventArgs e)
        {
            // This local shadows the field of the same name, so the field is read below only
            // through "this.".
            UndoFramework.Interfaces.IAction lastAction = HistoryManager.ActionManager.EnumUndoableActions().LastOrDefault();
            if (lastAction is SetValueAction targetAction)
            {
                // If the previous action can merge with the new one, the new one replaces the last
                // recorded command. A run of merged edits therefore leaves a single command.
                if (this.lastAction != null && this.lastAction.CanMerge(targetAction))
                {
                    CCommand command = new CCommand();

                    XElement root = new ("Command");
                    targetAction.ParentObject.ToXml(ref root);
                    command.XmlString = root.ToString();
                    command.RoomLocationID = Macro.RoomLocationID;
                    // This overwrites the last entry, which assumes the list is not empty whenever
                    // a previous action exists.
                    Commands[Commands.Count - 1] = command;
                }
                else
                {
                    CCommand command = new CCommand();

                    XElement root = new ("Command");
                    targetAction.ParentObject.ToXml(ref root);
                    command.XmlString = root.ToString();
                    command.RoomLocationID = Macro.RoomLocationID;
                    Commands.Add(command);
                }

                // The field is set for SetValueAction entries and cleared when the undo stack is empty.
                this.lastAction = targetAction;
            }
            else if (lastAction == null)
            {
                // An empty undo stack drops the most recent command, if there is one, and
                // forgets the previous action.
                if (Commands.Count > 0)
                {
                    Commands.RemoveAt(Commands.Count - 1);
                }
                this.lastAction = null;
            }
        }
    }
}
