/*
 * Lists the macros of the first subroom and lets the user add, edit and delete them through a
 * modal dialog. MacroModel is created on first read. Macros rebuilds its collection from
 * MacroModel.MacroList on every read, so raising a change for "Macros" makes bindings fetch the
 * current list. Add and edit show AddMacroDialog with an AddMacroDlgViewModel as DataContext, and
 * they call the model only when the dialog returns true. NavigateTo selects the macro whose name
 * matches an audit issue's object name.
 */
using BusinessModels;
using Common;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class CmdEditorVM : ViewModelBase, IViewProvider, INavigator
    {
        ObservableCollectionAdv<MacroVM> macros;
        MacroVM selectedMacro;
        MacroMainModel macroMainmodel;
        ICommand addMacroCommand;
        ICommand editMacroCommand;
        ICommand deleteMacroCommand;

        public CmdEditorVM()
        {
        }

        #region IViewProvider Members
        /// <summary>
        /// Entering and leaving the view do nothing; data is read on demand through MacroModel and
        /// Macros.
        /// </summary>
        public void EnterView()
        {
        }

        public void ExitView()
        {
        }
        #endregion IViewProvider Members

        public MacroMainModel MacroModel
        {
            get
            {
                // Built from the kernel manager's first subroom the first time it is read, then
                // reused for every later read.
                if (macroMainmodel == null)
                {
                    macroMainmodel = new MacroMainModel(BusinessManager.Manager.KrnlManager.GetFirstSubroom());
                }

                return macroMainmodel;
            }
        }

        public ObservableCollectionAdv<MacroVM> Macros
        {
            get
            {
                if (macros == null)
                {
                    macros = new ObservableCollectionAdv<MacroVM>();
                }
                // Every read refills the same collection with new MacroVM wrappers. Earlier
                // MacroVM references, such as SelectedMacro, are therefore not items of the
                // refreshed list.
                macros.Reset(macros);
                foreach (MacroModel macro in MacroModel.MacroList)
                {
                    macros.Add(new MacroVM(macro));
                }

                return macros;
            }
        }

        public bool IsMacroSelected { get; set; }

        public MacroVM SelectedMacro
        {
            get { return selectedMacro; }
            set
            {
                // Setting the same instance again raises nothing. IsMacroSelected has no
                // notification of its own, so it is announced here.
                if (selectedMacro != value)
                {
                    selectedMacro = value;
                    IsMacroSelected = (value != null);
                    RaisePropertyChanged("SelectedMacro");
                    RaisePropertyChanged("IsMacroSelected");
                }
            }
        }

        public ICommand AddMacroCmd
        {
            get
            {
                if (addMacroCommand == null)
                {
                    addMacroCommand = new RelayCommand
                        (
                            param => this.ExecuteAddMacroCommand(param),
                            param => this.CanExecuteAddMacroCommand(param)
                        );
                }
                return addMacroCommand;
            }
        }

        private bool CanExecuteAddMacroCommand(object param)
        {
            return true;
        }

        private void ExecuteAddMacroCommand(object param)
        {
            List<string> existingMacroNames = new List<string>();
            AddMacroDialog macroDlg = new AddMacroDialog();
            AddMacroDlgViewModel addMacroDlgViewModel;

            macroDlg.Owner = Application.Current.MainWindow;
            // Reading Macros here refreshes it from the model, so the names passed are the model's
            // current ones and the default name avoids them.
            foreach (MacroVM macroVM in Macros)
            {
                existingMacroNames.Add(macroVM.Name);
            }

            addMacroDlgViewModel = new AddMacroDlgViewModel(existingMacroNames, macroDlg);
            macroDlg.DataContext = addMacroDlgViewModel;

            macroDlg.ShowDialog();

            // ShowDialog blocks until OK or Cancel sets DialogResult. Because the value is a
            // nullable bool, it is compared with true, and any other way of closing does not count
            // as OK.
            if (macroDlg.DialogResult == true)
            {
                try
                {
                    // If AddMacro throws, the catch discards the exception and Macros is not
                    // re-raised, so the shown list stays as it was.
                    MacroModel.AddMacro(addMacroDlgViewModel.MacroName, addMacroDlgViewModel.MacroDescription);
                    Thread.Sleep(1000);
                    RaisePropertyChanged("Macros");
                }
                catch
                {

                }
            }
        }

        private void ExecuteDeleteMacroCommand(object e)
        {
            // SelectedMacro is dereferenced directly; CanExecuteDeleteMacroCommand reports the
            // command as unavailable while nothing is selected.
            MacroModel.DeleteMacro(SelectedMacro.Name);
            Thread.Sleep(1000);
            RaisePropertyChanged("Macros");
        }

        public ICommand DeleteMacroCmd
        {
            get
            {
                if (deleteMacroCommand == null)
                {
                    deleteMacroCommand = new RelayCommand(param => this.ExecuteDeleteMacroCommand(param),
                        param => this.CanExecuteDeleteMacroCommand(param));
                }
                return deleteMacroCommand;
            }
        }

        public ICommand EditMacroCmd
        {
            get
            {
                if (editMacroCommand == null)
                {
                    editMacroCommand = new RelayCommand(param => this.ExecuteEditMacroCommand(param),
                        param => this.CanExecuteEditMacroCommand(param));
                }
                return editMacroCommand;
            }
        }

        private void ExecuteEditMacroCommand(object param)
        {
            List<string> macroNames = new List<string>();
            AddMacroDialog macroDlg = new AddMacroDialog();
            macroDlg.Owner = Application.Current.MainWindow;
            // The old name is captured before the dialog, so UpdateMacro can find the macro even
            // when the user renames it.
            string existingName = SelectedMacro.Name;

            // The editing constructor fills the fields from SelectedMacro and builds no default
            // name, so the empty name list is never consulted.
            AddMacroDlgViewModel addMacroDlgViewModel = new AddMacroDlgViewModel(macroNames, SelectedMacro, macroDlg);

            macroDlg.DataContext = addMacroDlgViewModel;

            macroDlg.ShowDialog();

            if (macroDlg.DialogResult == true)
            {
                try
                {
                    MacroModel.UpdateMacro(existingName, addMacroDlgViewModel.MacroName,
                        addMacroDlgViewModel.MacroDescription);
                    Thread.Sleep(1000);
                    RaisePropertyChanged("Macros");
                }
                catch
                {

                }
            }

        }

        private bool CanExecuteEditMacroCommand(object param)
        {
            // Edit and delete are available only while a macro is selected.
            return (SelectedMacro != null);
        }

        private bool CanExecuteDeleteMacroCommand(object param)
        {
            return (SelectedMacro != null);
        }

        #region INavigator Members
        /// <summary>
        /// Select the macro named by the audit issue passed in the payload.
        /// </summary>
        /// <param name="viewType"></param>
        /// <param name="payload"></param>
        public bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            bool isNavigated = false;
            // Only the first payload item is examined, and only an IAuditIssue is handled;
            // anything else returns false.
            if (payload.Length > 0)
            {
                var param = payload[0];
                IAuditIssue auditorIssue = param as IAuditIssue;

                // Select the issue
                if (auditorIssue != null)
                {
                    // Names are compared with ordinal, case-sensitive equality against the issue's
                    // ObjectName. Reading Macros here also refreshes the list.
                    MacroVM issueMacro = Macros.FirstOrDefault(m => m.Name.Equals(auditorIssue.ObjectName));
                    if (issueMacro != null)
                    {
                        // The selection is replaced only when the name differs, because each read
                        // of Macros yields new instances and a reference comparison would always
                        // see a change. The method still returns true when that macro was already
                        // selected.
                        if (SelectedMacro != null)
                        {
                            if (!SelectedMacro.Name.Equals(issueMacro.Name))
                                this.SelectedMacro = issueMacro;
                        }
                        else
                            this.SelectedMacro = issueMacro;

                        isNavigated = true;
                    }
                }
            }

            return isNavigated;
        }
        #endregion INavigator Members
    }
}
