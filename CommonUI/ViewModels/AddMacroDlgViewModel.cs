/*
 * Holds the name and description that the add/edit macro dialog edits, and closes that dialog
 * through its OK and Cancel commands. For a new macro the name starts as the first free "Macro_N".
 * For an edit it starts from the given MacroVM. The caller sets this object as the dialog's
 * DataContext, calls ShowDialog, and reads MacroName and MacroDescription only when DialogResult
 * is true.
 */
using ViewModelSupport;
using CommonUI.Helpers;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class AddMacroDlgViewModel
    {
        ICommand _cmdEditorClickCmd;
        ICommand _cmdEditorCancelClickCmd;
        List<string> _existingItemNames;
        Window _mainwindow;
        string _macroName = string.Empty;
        string _macroDescription = string.Empty;

        public AddMacroDlgViewModel(List<string> existingItemNames, Window window)
        {
            _mainwindow = window;
            _existingItemNames = existingItemNames;
            // The list must not be null, because SetDefaultMacroName calls Contains on it; the
            // description stays empty.
            this.SetDefaultMacroName(_existingItemNames);
        }

        public AddMacroDlgViewModel(List<string> existingItemNames, MacroVM macroVM, Window window)
        {
            // Editing starts from the macro's current name and description. No default name is
            // generated, so existingItemNames is only stored here.
            _macroName = macroVM.Name;
            _macroDescription = macroVM.Description;
            _mainwindow = window;
            _existingItemNames = existingItemNames;
        }

        public string MacroName
        {
            get
            {
                return _macroName;
            }
            set
            {
                // No change notification is raised, so the dialog shows whatever was set before it
                // bound, and the caller reads the final text after ShowDialog returns.
                _macroName = value;
            }
        }


        public string MacroDescription
        {
            get
            {
                return _macroDescription;
            }
            set
            {
                _macroDescription = value;
            }
        }
        public ICommand CmdEditorClickCmd
        {
            get
            {
                if (_cmdEditorClickCmd == null)
                {
                    // Created on first read and reused, so every binding gets the same command
                    // instance.
                    _cmdEditorClickCmd = new RelayCommand(param => this.ExecuteOKCommand(param),
                        param => this.CanExecuteOKCommand(param));
                }
                return _cmdEditorClickCmd;
            }
        }

        public ICommand CmdEditorCancelClickCmd
        {
            get
            {
                if (_cmdEditorCancelClickCmd == null)
                {
                    _cmdEditorCancelClickCmd = new RelayCommand(param => this.ExecuteCancelCommand(param),
                        param => this.CanExecuteCancelCommand(param));
                }
                return _cmdEditorCancelClickCmd;
            }
        }


        /// <summary>
        /// Set default Macro name.
        /// </summary>
        /// <param name="existingMacroNames"></param>
        private void SetDefaultMacroName(List<string> existingMacroNames)
        {
            string prefix = "Macro_";
            bool result = false;
            int seed = 0;

            // Tries Macro_0, Macro_1 and so on, and keeps the first name absent from the list.
            // With Macro_0 and Macro_1 taken, the loop stops at seed 2 and sets Macro_2. The match
            // is exact and case-sensitive, so macro_0 in the list does not block Macro_0.
            while (!result)
            {
                string name = string.Format("{0}{1}", prefix, seed);

                if (existingMacroNames.Contains(name))
                {
                    seed++;
                    result = false;
                }
                else
                {
                    result = true;
                    this._macroName = name;
                }
            }
        }

        private void ExecuteOKCommand(object param)
        {
            // Setting DialogResult closes a window opened with ShowDialog and makes that call
            // return true.
            _mainwindow.DialogResult = true;
        }

        private void ExecuteCancelCommand(object param)
        {
            _mainwindow.DialogResult = false;
        }

        private bool CanExecuteOKCommand(object param)
        {
            return true;
        }

        private bool CanExecuteCancelCommand(object param)
        {
            return true;
        }

    }
}
