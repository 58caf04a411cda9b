/*
 * Drives the command list of one macro. It wraps the MacroModel, builds one MacroCommandVM per
 * model command on the first read of Commands, and offers add, delete, move and wizard actions.
 * Each action calls the model first, using the selected line's position in the local collection as
 * the index, then mirrors the change in that collection by hand. Model change events only re-raise
 * the Commands notification and do not rebuild the list.
 */
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;

namespace CommonUI.ViewModels
{
    public class MacroVM : ViewModelSupport.ViewModelBase
    {
        MacroModel model;

        ICommand addCommand;
        ICommand deleteCommand;
        ICommand moveUpCmd;
        ICommand moveDownCmd;
        ICommand guideMeCmd;
        /// <summary>
        /// Null until Commands is first read. After that it is kept and changed in place, never
        /// rebuilt.
        /// </summary>
        ObservableCollectionAdv<MacroCommandVM> commands = null;
        private MacroCommandVM selectedCmd;

        public MacroVM(MacroModel model)
        {
            this.model = model;
            this.model.MacroModelChangedEvent += Model_MacroModelChangedEvent;
        }

        void Model_MacroModelChangedEvent(object sender, XObjectChangeEventArgs e)
        {
            // Invoke runs the notification synchronously on the application dispatcher. Bindings
            // are therefore told about the change on the UI thread, whichever thread raised the
            // model event.
            Application.Current.Dispatcher.Invoke((Action)(() =>
            {
                RaisePropertyChanged("Commands");

            }));
        }

        #region Properties
        public MacroModel Model
        {
            get { return model; }
        }

        public string Name
        {
            get { return Model.Name; }
        }

        public string Description
        {
            get { return Model.Description; }
        }
        public ObservableCollectionAdv<MacroCommandVM> Commands
        {
            get
            {
                if (commands == null)
                {
                    commands = new ObservableCollectionAdv<MacroCommandVM>();
                    foreach (var item in Model.Commands)
                    {
                        // MacroName lets each line match kernel macro-change events and find its
                        // macro when it writes a command.
                        commands.Add(new MacroCommandVM(item) { MacroName = Name });
                    }
                }
                return commands;
            }
        }

        public MacroCommandVM SelectedCmd
        {
            get
            {
                return selectedCmd;
            }

            set
            {
                selectedCmd = value;
                RaisePropertyChanged("SelectedCmd");
            }
        }

      

        #endregion

        #region Commands

        public ICommand AddCmd
        {
            get
            {
                if (addCommand == null)
                {
                    addCommand = new RelayCommand(param => this.ExecuteAddCommand(param), param => this.CanExecuteAddCommand(param));
                }
                return addCommand;
            }
        }

        void ExecuteAddCommand(object param)
        {
            // The model adds the empty command. After blocking the calling thread for one second,
            // the last model command is wrapped as the new line, so the local list grows by one.
            Model.AddEmptyMacroCommand(Name);
            Thread.Sleep(1000);
            Commands.Add(new MacroCommandVM(Model.Commands[Model.Commands.Count - 1]) { MacroName = Name });
            RaisePropertyChanged("Commands");

        }

        bool CanExecuteAddCommand(object param)
        {
            return true;
        }

        public ICommand DeleteCmd
        {
            get
            {
                if (deleteCommand == null)
                {
                    deleteCommand = new RelayCommand(param => this.ExecuteDeleteCommand(param), param => this.CanExecuteDeleteCommand(param));
                }
                return deleteCommand;
            }
        }
        void ExecuteDeleteCommand(object param)
        {
            // The position in the local list is the index sent to the model, so the two lists have
            // to stay in the same order.
            int index = commands.IndexOf(selectedCmd);

            Model.DeleteMacroCommand(Model.Name, Convert.ToUInt32(index));

            Commands.Remove(selectedCmd);

            // Renumbers the remaining lines from zero, and CommandNumber shows each one higher.
            // After deleting the second of three lines, the others show 1 and 2.
            int command = 0;
            foreach (var item in commands)
            {
                item.CommandNumber = command;
                command++;
            }
        }
        bool CanExecuteDeleteCommand(object param)
        {
            if (selectedCmd == null)
            {
                return false;
            }
            return true;
        }

        public ICommand MoveUpCmd
        {
            get
            {
                if (moveUpCmd == null)
                {
                    moveUpCmd = new RelayCommand(param => this.ExecuteMoveUpCommand(param), param => this.CanExecuteMoveCmdUp(param));
                }
                return moveUpCmd;
            }
        }

        void ExecuteMoveUpCommand(object param)
        {
            // The model moves first, then the local list, so both keep the same order. For the
            // line at position 2, both move it to position 1.
            int nSelectedRow = commands.IndexOf(selectedCmd);           
            Model.MoveUpCommand(Model.Name, Convert.ToUInt32(nSelectedRow));
            Commands.Move(nSelectedRow, nSelectedRow - 1);
            RaisePropertyChanged("Commands");

        }
        bool CanExecuteMoveCmdUp(object param)
        {
            if (selectedCmd!=null)
            {
                int nSelectedRow = commands.IndexOf(selectedCmd);

                // Enabled only with a selection that is not the first line. IndexOf gives -1 for
                // an item not in the list, which also fails.
                if (nSelectedRow < commands.Count && nSelectedRow > 0)
                {
                    return true;
                }                    
            }
            return false;
        }

        public ICommand MoveDownCmd
        {
            get
            {
                if (moveDownCmd == null)
                {
                    moveDownCmd = new RelayCommand(param => this.ExecuteMoveDownCommand(param), param => this.CanExecuteMoveCmdDown(param));
                }
                return moveDownCmd;
            }
        }
        void ExecuteMoveDownCommand(object param)
        {
            int nSelectedRow = commands.IndexOf(selectedCmd);            
            Model.MoveDownCommand(Model.Name, Convert.ToUInt32(nSelectedRow));
            Commands.Move(nSelectedRow, nSelectedRow + 1);
            RaisePropertyChanged("Commands");
        }
        bool CanExecuteMoveCmdDown(object param)
        {
            if (selectedCmd != null)
            {
                int nSelectedRow = commands.IndexOf(selectedCmd);
                // Enabled only when the selected line has another line after it. With three lines,
                // positions 0 and 1 qualify and 2 does not.
                if (nSelectedRow >= 0 && commands.Count > 1 && nSelectedRow < commands.Count - 1)
                {
                    return true;
                }
                    
            }
            return false;
        }

        public ICommand GuideMeCmd
        {
            get
            {
                if (guideMeCmd == null)
                {
                    guideMeCmd = new RelayCommand(param => this.ExecuteGuideMeCommand(param), param => this.CanExecuteGuideMeCommand(param));
                }
                return guideMeCmd;
            }
        }

        /// <summary>
        /// With a selection, the wizard starts from that line's text. On OK the line takes the
        /// wizard's text and status, and the model overwrites that slot. Without a selection, a
        /// blank wizard's result is appended at the end of the model's commands with isUpdate
        /// false.
        /// </summary>
        void ExecuteGuideMeCommand(object param)
        {
            if (selectedCmd != null)
            {
                var guideVm = new CommandWizardDlg
                {
                    Owner = Application.Current.MainWindow
                };

                CommandWizardVM commandWizardVm = new CommandWizardVM(guideVm, selectedCmd.CommandString);

                guideVm.DataContext = commandWizardVm;
                guideVm.ShowDialog();

                // DialogResult is nullable, and only an explicit true counts as OK, so any other
                // way of closing the dialog changes nothing.
                if (guideVm.DialogResult.HasValue && guideVm.DialogResult.Value == true)
                {
                    selectedCmd.CommandString = commandWizardVm.MacroCmdInfo.CommandString;
                    if (commandWizardVm.MacroCmdInfo.ValidCommand)
                    {
                        selectedCmd.Status = CmdEditorStatus.Valid;
                    }
                    else
                    {
                        selectedCmd.Status = CmdEditorStatus.Invalid;
                    }

                    _ = commandWizardVm.MacroCmdInfo.CLocationID;

                    Model.AddMacroCommand(Model.Name, commandWizardVm.MacroCmdInfo, Convert.ToUInt32(commands.IndexOf(selectedCmd)), true);
                }
            }
            else
            {
                var guideVm = new CommandWizardDlg
                {
                    Owner = Application.Current.MainWindow
                };

                CommandWizardVM commandWizardVm = new CommandWizardVM(guideVm);

                guideVm.DataContext = commandWizardVm;
                guideVm.ShowDialog();

                if (guideVm.DialogResult.HasValue && guideVm.DialogResult.Value == true)
                {
                    _ = commandWizardVm.MacroCmdInfo.CLocationID;
                    Model.AddMacroCommand(Model.Name, commandWizardVm.MacroCmdInfo, Convert.ToUInt32(Model.Commands.Count), false);
                }
            }
        }

        bool CanExecuteGuideMeCommand(object param)
        {
            // The action is enabled only while a line is selected.
            if (selectedCmd != null)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
