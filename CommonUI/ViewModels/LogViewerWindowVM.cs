/*
 * Manages the tabs of the log viewer window. There is a main strip, LogViewerViewModels, which
 * starts with one tab followed by the "+" tab from AddIconVM. There is also a compare strip,
 * CompareLogViewerViewModels, which is shown beside it while it holds tabs. The shared view model
 * and the window are exposed through static properties, each created lazily under one lock. The
 * active pane is read from MainTabControlThickness, where 3 means the main pane, and the file,
 * filter and column commands forward to that pane's selected viewer. The move, close and
 * drag-and-drop handlers shift LogViewerVM items between the two collections, resize the columns,
 * and have each main tab refresh its context menu.
 */
using ViewModelSupport;
using CommonUI;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DragDropLibrary;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// LogViewerWindowVM class controls the functions of the logViewer window.
    /// Methods invoke the functionality of the selected log viewer.
    /// </summary>
    public class LogViewerWindowVM : ViewModelSupport.ViewModelBase, IDropTarget
    {
        #region Fields

        /// <summary>
        /// One lock guards the lazy creation of all three static instances.
        /// </summary>
        private static readonly object _LockObject = new object();

        /// <summary>
        /// volatile makes the unlocked first check in the static getters see a reference published
        /// by another thread.
        /// </summary>
        static volatile LogViewerWindowVM _This;
        static volatile LogViewerVM _LogViewerVM;


        /// <summary>
        /// Selected tab of the main strip; its property setter may turn "+" into a new tab.
        /// </summary>
        private LogViewerVM mainViewSelectedLogViewer;

        /// <summary>
        /// Selected tab of the compare strip; null until a tab is moved, dropped or opened there.
        /// </summary>
        private LogViewerVM otherViewSelectedLogViewer;

        /// <summary>
        /// Number in the header of the last tab made: the first tab is LogViewer1, and each tab
        /// made from "+" takes the next number.
        /// </summary>
        private int lastTabNumber = 1;


        /// <summary>
        /// Real tabs followed by the "+" tab. Handlers locate "+" by Count - 1 or by IndexOf and
        /// put new real tabs before it.
        /// </summary>
        private ObservableCollection<LogViewerVM> logViewerViewModels;

        /// <summary>
        /// Holds no "+" tab; while it is empty, the compare pane is hidden.
        /// </summary>
        private ObservableCollection<LogViewerVM> comparelogViewerViewModels;

        private ICommand deleteFile;

        private ICommand clearAllFilter;

        private ICommand addFile;

        static volatile LogViewerWindow _LogviewerWindow;

        public static LogViewerWindow LogViewerWindow
        {
            get
            {
                // Double-checked creation: the unlocked test skips the lock once the window
                // exists, and the test inside the lock stops two threads from both creating one.
                if (_LogviewerWindow == null)
                {
                    lock (_LockObject)
                    {
                        if (_LogviewerWindow == null)
                        {
                            _LogviewerWindow = new LogViewerWindow();
                        }
                    }
                }
                return _LogviewerWindow;
            }
            set
            {
                // Assigning null makes the next read create a new window.
                _LogviewerWindow = value;
            }
        }

        private ICommand _displayMenuCommand;
        private ICommand _applyDisplayColumnsCommand;
        /// <summary>
        /// Open state of the display-columns menu; DisplayMenuCommandHandler toggles it and
        /// applying the columns clears it.
        /// </summary>
        private bool isMenuChecked;

        private bool _mainViewVisibility = true;
        /// <summary>
        /// A thickness of 3 on one tab control and 0 on the other marks the active pane; the
        /// active-pane checks test only the main one against 3.
        /// </summary>
        private Thickness mainTabControlThickness;
        private Thickness compareViewTabControlThickness;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// LogViewerWindowVM constructor to initialize the first log viewer tab and the layout.
        /// </summary>
        public LogViewerWindowVM()
        {
            // Assigned through the property so the change is raised. The first real tab is added
            // before "+" so that "+" starts last.
            LogViewerViewModels = new ObservableCollection<LogViewerVM>();
            comparelogViewerViewModels = new ObservableCollection<LogViewerVM>();
            LogViewerVM logViewerVM = new LogViewerVM(this);

            logViewerVM.Header = "LogViewer1";
            LogViewerViewModels.Add(logViewerVM);
            // AddIconVM creates the shared "+" tab if none exists yet.
            LogViewerViewModels.Add(AddIconVM);
            // A real tab is selected, not "+", so the setter makes no extra tab.
            MainViewSelectedLogViewer = logViewerVM;
            MainTabControlThickness = new Thickness(3);
            CompareViewTabControlThickness = new Thickness(0);
            FirstColumnGridLengthWidth = new GridLength(100, GridUnitType.Star);
            // FirstColumnGridLengthWidth has no notification of its own, so every assignment is
            // followed by an explicit RaisePropertyChanged.
            RaisePropertyChanged("FirstColumnGridLengthWidth");
        }
        #endregion Constructor

        #region Methods

        #region ICommand
        /// <summary>
        /// DeleteFileCommand Gets the command creation object of RelayCommand for DeleteFiles(),CanExecute() methods.
        /// </summary>
        public ICommand DeleteFileCommand
        {
            get
            {
                if (deleteFile == null)
                {
                    // The command is always enabled, and its work goes to the active pane's
                    // viewer.
                    deleteFile = new RelayCommand(param => this.DeleteFiles(param), param => true);
                }
                return deleteFile;
            }
        }

        /// <summary>
        /// ClearAllFilter Gets the command creation object of RelayCommand for ClearAllFilters(),CanExecute() methods.
        /// </summary>
        public ICommand ClearAllFilter
        {
            get
            {
                if (clearAllFilter == null)
                {
                    clearAllFilter = new RelayCommand(param => this.ClearAllFilters(param), param => true);
                }
                return clearAllFilter;
            }
        }

        /// <summary>
        /// AddFile Gets the command creation object of RelayCommand for AddFileMethod(), CanExecute() methods.
        /// </summary>
        public ICommand AddFile
        {
            get
            {
                if (addFile == null)
                {
                    addFile = new RelayCommand(param => this.AddFileMethod(param), param => true);
                }
                return addFile;
            }
        }

        public ICommand DisplayMenuCommand
        {
            get
            {
                if (_displayMenuCommand == null)
                {
                    _displayMenuCommand = new RelayCommand(param => this.DisplayMenuCommandHandler(), param => true);
                }
                return _displayMenuCommand;
            }
        }

        public ICommand ApplyDisplayColumnsCommand
        {
            get
            {
                if (_applyDisplayColumnsCommand == null)
                {
                    _applyDisplayColumnsCommand = new RelayCommand(param => this.ApplyDisplayColumnsCommandHandler(), param => true);
                }
                return _applyDisplayColumnsCommand;
            }
        }

        #endregion ICommand
        public ObservableCollection<LogViewerVM> LogViewerViewModels
        {
            get
            {
                return logViewerViewModels;
            }
            set
            {
                logViewerViewModels = value;
                // Replacing the collection is announced here; adding and removing items is
                // reported by the ObservableCollection itself.
                RaisePropertyChanged("LogViewerViewModels");
            }
        }

        public ObservableCollection<LogViewerVM> CompareLogViewerViewModels
        {
            get
            {
                return comparelogViewerViewModels;
            }
            set
            {
                comparelogViewerViewModels = value;
                RaisePropertyChanged("CompareLogViewerViewModels");
            }
        }



        public LogViewerVM MainViewSelectedLogViewer
        {
            get
            {
                return mainViewSelectedLogViewer;
            }
            set
            {
                // Picking "+" turns it into a new empty tab, headed as the first tab is, with a new
                // "+" after it; the selection stays on the picked item. The tab control also moves
                // to "+" when the selected tab before it is removed (the tab selected before is
                // then gone from the list), and that makes no tab.
                if (value == AddIconVM && LogViewerViewModels.Contains(mainViewSelectedLogViewer))
                {
                    // The increment comes first. With lastTabNumber at 1, the old "+" becomes
                    // LogViewer2 and the counter becomes 2. A new "+" is then appended, so
                    // [LogViewer1, +] becomes [LogViewer1, LogViewer2, +] with LogViewer2
                    // selected.
                    value.Header = "LogViewer" + ++lastTabNumber;
                    // The static field is reassigned here, so AddIconVM returns the new "+" from
                    // now on.
                    _LogViewerVM = CreateAddTab();
                    LogViewerViewModels.Add(AddIconVM);
                    // The tab count changed, so each tab refreshes its context menu.
                    foreach (LogViewerVM lovVM in LogViewerViewModels)
                    {
                        lovVM.UpdateContextmenuVisiblity();
                    }
                }
                mainViewSelectedLogViewer = value;
                RaisePropertyChanged("MainViewSelectedLogViewer");
            }
        }



        public LogViewerVM CurrentlySelectedLogViewer
        {
            get
            {
                // Thickness equality compares all four sides, so only a uniform 3 selects the main
                // pane. Any other value returns the compare selection, which can be null.
                if (MainTabControlThickness.Equals(new Thickness(3)))
                {
                    return MainViewSelectedLogViewer;
                }

                return OtherSelectedLogViewer;
            }

        }


        public ObservableCollection<CheckedListItem<string>> DisplayColumns
        {
            // No value is stored here; the list belongs to the active viewer, so bindings must be
            // told to re-read it, as DisplayMenuCommandHandler does.
            get { return this.CurrentlySelectedLogViewer.DisplayColumns; }
        }


        public bool SelectAllDisplayColumns
        {
            get { return CurrentlySelectedLogViewer.SelectAllDisplayColumns; }
            set { CurrentlySelectedLogViewer.SelectAllDisplayColumns = value; }
        }

        public bool IsMenuChecked
        {
            get { return isMenuChecked; }
            set
            {
                isMenuChecked = value;
                RaisePropertyChanged("IsMenuChecked");
            }
        }

        public LogViewerVM OtherSelectedLogViewer
        {
            get
            {
                return otherViewSelectedLogViewer;
            }
            set
            {
                otherViewSelectedLogViewer = value;
                RaisePropertyChanged("OtherSelectedLogViewer");
            }
        }

        public bool SpliterVisibility
        {
            get
            {
                // Computed from the count, so each change to the compare collection must be
                // followed by raising this and CompareViewVisibility.
                return CompareLogViewerViewModels.Count > 0;
            }
        }

        public bool CompareViewVisibility
        {
            get { return CompareLogViewerViewModels.Count > 0; }
        }

        public Thickness MainTabControlThickness
        {
            get
            {
                return mainTabControlThickness;
            }
            set
            {
                mainTabControlThickness = value;
                RaisePropertyChanged("MainTabControlThickness");
            }
        }

        public Thickness CompareViewTabControlThickness
        {
            get
            {
                return compareViewTabControlThickness;
            }
            set
            {
                compareViewTabControlThickness = value;
                RaisePropertyChanged("CompareViewTabControlThickness");
            }
        }

        public static LogViewerWindowVM LogViewerViewModel
        {
            get
            {
                // Same double-checked pattern as LogViewerWindow; the first caller builds the
                // instance, and with it the first tab.
                if (_This == null)
                {
                    lock (_LockObject)
                    {
                        if (_This == null)
                        {
                            _This = new LogViewerWindowVM();
                        }
                    }
                }
                return _This;
            }
        }

        /// <summary>
        /// The "+" tab, held in a static field. It is created with the window view model that
        /// first reads this property, and again when selecting "+" makes it a regular tab.
        /// </summary>
        public LogViewerVM AddIconVM
        {
            get
            {
                if (_LogViewerVM == null)
                {
                    lock (_LockObject)
                    {
                        if (_LogViewerVM == null)
                        {
                            _LogViewerVM = CreateAddTab();
                        }
                    }
                }
                return _LogViewerVM;
            }
        }
        public bool MainViewVisibility
        {
            get
            {
                return _mainViewVisibility;
            }
            set
            {
                _mainViewVisibility = value;
                RaisePropertyChanged("MainViewVisibility");
            }
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Gets or sets the width of the compare view column.
        /// </summary>
        public GridLength GridLengthWidth
        {
            // Has no notification of its own; each assignment in this class is followed by
            // RaisePropertyChanged("GridLengthWidth").
            get;
            set;
        }

        public GridLength FirstColumnGridLengthWidth
        {
            get;
            set;
        }
        #endregion Properties

        #region ICommand Handler Method

        LogViewerVM CreateAddTab()
        {
            // A "+" tab is an ordinary LogViewerVM tied to this instance. The code recognises it
            // by reference to AddIconVM, not by its header.
            return new LogViewerVM(this) { Header = "+" };
        }
        /// <summary>
        /// DeleteFiles method deletes the files of the currently selected log viewer.
        /// </summary>
        /// <param name="param">unused is object param,param contains an object representing the parameter of the ICommand.</param>
        private void DeleteFiles(object param)
        {
            // Same active-pane test as CurrentlySelectedLogViewer, written inline.
            if (MainTabControlThickness.Equals(new Thickness(3)))
            {
                MainViewSelectedLogViewer.DeleteFiles(param);
            }
            else
            {
                OtherSelectedLogViewer.DeleteFiles(param);
            }
        }

        /// <summary>
        /// ClearAllFilters methods clear all search filters..
        /// </summary>
        /// <param name="param">unused is object param,param contains an object representing the parameter of the ICommand.</param>
        private void ClearAllFilters(object param)
        {
            CurrentlySelectedLogViewer.ClearAllFilters(param);
        }

        /// <summary>
        /// AddFileMethod method adds files to the currently selected log viewer.
        /// </summary>
        /// <param name="param">unused is object param,param contains an object representing the parameter of the ICommand.</param>
        private void AddFileMethod(object param)
        {
            CurrentlySelectedLogViewer.AddFiles(param);
        }

        private void DisplayMenuCommandHandler()
        {
            // Raised first so the menu binds to the columns of the viewer that is active now;
            // setting IsMenuChecked afterwards raises its own change.
            RaisePropertyChanged("IsMenuChecked");
            RaisePropertyChanged("DisplayColumns");
            RaisePropertyChanged("SelectAllDisplayColumns");

            IsMenuChecked = !IsMenuChecked;
        }

        private void ApplyDisplayColumnsCommandHandler()
        {
            CurrentlySelectedLogViewer.ApplyDisplayColumnsCommandHandler();
            // Closes the menu after the active viewer has applied the chosen columns.
            IsMenuChecked = false;
        }

        public void MovetoToOtherViewCommandHandler(LogViewerVM logViewerVM)
        {
            // The index is taken before removal and used to pick a neighbour. Moving B out of [A,
            // B, C, +] leaves [A, C, +] and selects A; moving A, at index 0, selects the new first
            // item. The tab must be in the main strip, since an index of -1 makes index - 1 out of
            // range.
            int index = LogViewerViewModels.IndexOf(logViewerVM);
            LogViewerViewModels.Remove(logViewerVM);
            CompareLogViewerViewModels.Add(logViewerVM);
            RaisePropertyChanged("LogViewerViewModels");
            RaisePropertyChanged("CompareLogViewerViewModels");
            RaisePropertyChanged("SpliterVisibility");
            RaisePropertyChanged("CompareViewVisibility");
            OtherSelectedLogViewer = logViewerVM;
            if (CompareLogViewerViewModels.Count > 0)
            {
                // Both columns get 48 star, so the two panes split the width evenly.
                GridLengthWidth = new GridLength(48, GridUnitType.Star);
                RaisePropertyChanged("GridLengthWidth");
                FirstColumnGridLengthWidth = new GridLength(48, GridUnitType.Star);
                RaisePropertyChanged("FirstColumnGridLengthWidth");
            }

            // If the only real tab was moved while selected, "+" is at position 0 and gets
            // selected. The removed tab is no longer listed, so the setter makes no new tab. Drop
            // refuses this case with a message.
            if (index == 0)
            {
                MainViewSelectedLogViewer = LogViewerViewModels[0];
            }
            else
            {
                MainViewSelectedLogViewer = LogViewerViewModels[index - 1];
            }
            foreach (LogViewerVM lovVM in LogViewerViewModels)
            {
                lovVM.UpdateContextmenuVisiblity();
            }
        }

        public void CloseAllButThisHandler(LogViewerVM logViewerVM)
        {
            // Reduces whichever strip holds the tab to that tab alone, adding "+" back after it in
            // the main strip. Closing all but B in [A, B, C, +] gives [B, +] with B selected.
            if (CompareLogViewerViewModels.Contains(logViewerVM))
            {
                CompareLogViewerViewModels.Clear();
                CompareLogViewerViewModels.Add(logViewerVM);
                OtherSelectedLogViewer = logViewerVM;
            }
            if (LogViewerViewModels.Contains(logViewerVM))
            {
                LogViewerViewModels.Clear();
                LogViewerViewModels.Add(logViewerVM);
                LogViewerViewModels.Add(AddIconVM);
                MainViewSelectedLogViewer = logViewerVM;
            }
            foreach (LogViewerVM lovVM in LogViewerViewModels)
            {
                lovVM.UpdateContextmenuVisiblity();
            }
        }

        public void CloseThisHandler(LogViewerVM logViewerVM)
        {
            if (CompareLogViewerViewModels.Contains(logViewerVM))
            {
                CompareLogViewerViewModels.Remove(logViewerVM);

            }
            if (LogViewerViewModels.Contains(logViewerVM))
            {
                int index = LogViewerViewModels.IndexOf(logViewerVM);
                // Count == index + 2 means the tab sits just before "+". Closing B in [A, B, +]
                // (index 1, Count 3) removes it and selects A, keeping the selection off "+".
                // Closing A (index 0) only removes it, giving [B, +]. A lone tab in [A, +] is not
                // removed, so the main strip keeps a real tab.
                if (LogViewerViewModels.Count == index + 2)
                {
                    if (index > 0)
                    {
                        LogViewerViewModels.Remove(logViewerVM);
                        MainViewSelectedLogViewer = LogViewerViewModels[index - 1];
                    }
                }
                else
                {
                    LogViewerViewModels.Remove(logViewerVM);
                }
            }
            foreach (LogViewerVM lovVM in LogViewerViewModels)
            {
                lovVM.UpdateContextmenuVisiblity();
            }

            // An empty compare strip collapses its column to 0 pixels and gives the main column
            // the full width.
            if (CompareLogViewerViewModels.Count == 0)
            {
                GridLengthWidth = new GridLength(0, GridUnitType.Pixel);
                RaisePropertyChanged("GridLengthWidth");
                RaisePropertyChanged("SpliterVisibility");
                FirstColumnGridLengthWidth = new GridLength(100, GridUnitType.Star);
                RaisePropertyChanged("FirstColumnGridLengthWidth");
                // The empty compare pane is hidden, so the main pane becomes the active one.
                MainTabControlThickness = new Thickness(3);
                CompareViewTabControlThickness = new Thickness(0);
            }
        }

        public void MovetoToMainViewCommandHandler(LogViewerVM logViewerVM)
        {
            // The tab is inserted one place before "+", ahead of the last real tab: with "+" at
            // index 2, [A, B, +] becomes [A, X, B, +]. At least one tab must precede "+", or the
            // insert index would be -1.
            int index = LogViewerViewModels.IndexOf(AddIconVM);
            CompareLogViewerViewModels.Remove(logViewerVM);
            LogViewerViewModels.Insert(index - 1, logViewerVM);
            RaisePropertyChanged("SpliterVisibility");
            RaisePropertyChanged("CompareViewVisibility");
            RaisePropertyChanged("LogViewerViewModels");
            RaisePropertyChanged("CompareLogViewerViewModels");
            MainViewSelectedLogViewer = logViewerVM;
            if (CompareLogViewerViewModels.Count == 0)
            {
                GridLengthWidth = new GridLength(0, GridUnitType.Pixel);
                RaisePropertyChanged("GridLengthWidth");
                // The empty compare pane is hidden, so the main pane becomes the active one.
                MainTabControlThickness = new Thickness(3);
                CompareViewTabControlThickness = new Thickness(0);
            }
            foreach (LogViewerVM lovVM in LogViewerViewModels)
            {
                lovVM.UpdateContextmenuVisiblity();
            }

        }

        public void DragOver(IDropInfo dropInfo)
        {
            // Only LogViewerVM tabs are accepted; other data returns without setting Effects or an
            // adorner.
            LogViewerVM helloWorldWrappedObject = dropInfo?.Data as LogViewerVM;

            if (helloWorldWrappedObject == null)
            {
                return;
            }

            dropInfo.Effects = DragDropEffects.Move;
            dropInfo.DropTargetAdorner = DropTargetAdorners.Insert;
        }

        public void Drop(IDropInfo dropInfo)
        {
            LogViewerVM helloWorldWrappedObject = dropInfo?.Data as LogViewerVM;

            if (helloWorldWrappedObject == null)
            {
                return;
            }

            // Membership decides the source strip: tabs in the main collection come from the main
            // strip, and anything else is treated as coming from the compare strip.
            if (LogViewerViewModels.Contains(helloWorldWrappedObject))
            {
                // A drop whose target is not a TabControl changes nothing.
                if (dropInfo.VisualTarget is TabControl tabControlDest)
                {
                    if (tabControlDest.Name == "MainTabControl")
                    {
                        // An insert index equal to Count would place the tab after "+", so that
                        // drop is ignored.
                        if (LogViewerViewModels.Count == dropInfo.InsertIndex)
                        {
                            return;
                        }
                        // When the tab is dropped later in the list, inserting first leaves the
                        // source index valid. Dragging A from 0 to 2 in [A, B, C, +] gives [A, B,
                        // A, C, +], and removing index 0 gives [B, A, C, +].
                        if (dropInfo.InsertIndex > dropInfo.DragInfo.SourceIndex)
                        {
                            LogViewerViewModels.Insert(dropInfo.InsertIndex, helloWorldWrappedObject);
                            LogViewerViewModels.RemoveAt(dropInfo.DragInfo.SourceIndex);
                            RaisePropertyChanged("LogViewerViewModels");
                        }
                        else
                        {
                            // When the tab is dropped earlier, removing first shifts nothing
                            // before the target. Dragging C from 2 to 0 gives [A, B, +], then [C,
                            // A, B, +].
                            LogViewerViewModels.Remove(helloWorldWrappedObject);

                            LogViewerViewModels.Insert(dropInfo.InsertIndex, helloWorldWrappedObject);
                            RaisePropertyChanged("LogViewerViewModels");

                        }

                        MainViewSelectedLogViewer = helloWorldWrappedObject;
                        return;
                    }
                    else if (LogViewerViewModels.Count == 2)
                    {
                        MessageBox.Show(Resources.MoveBlocked, Resources.MoveBlockedHeader, MessageBoxButton.OK);
                        return;
                    }
                    else
                    {
                        // Any tab control not named MainTabControl is treated as the compare
                        // strip.
                        MovetoToOtherViewCommandHandler(helloWorldWrappedObject);
                        return;
                    }
                }
            }
            else
            {

                if (dropInfo.VisualTarget is TabControl tabControl)
                {
                    if (tabControl.Name == "MainTabControl")
                    {
                        // Dropping a compare tab onto the main control moves it back, which may
                        // hide the compare pane.
                        MovetoToMainViewCommandHandler(helloWorldWrappedObject);
                        return;
                    }
                    // Reordering within the compare strip uses the same insert-then-remove or
                    // remove-then-insert order as the main strip.
                    if (dropInfo.InsertIndex > dropInfo.DragInfo.SourceIndex)
                    {
                        CompareLogViewerViewModels.Insert(dropInfo.InsertIndex, helloWorldWrappedObject);
                        CompareLogViewerViewModels.RemoveAt(dropInfo.DragInfo.SourceIndex);
                        RaisePropertyChanged("CompareLogViewerViewModels");
                    }
                    else
                    {
                        CompareLogViewerViewModels.Remove(helloWorldWrappedObject);

                        CompareLogViewerViewModels.Insert(dropInfo.InsertIndex, helloWorldWrappedObject);
                        RaisePropertyChanged("CompareLogViewerViewModels");

                    }
                    OtherSelectedLogViewer = helloWorldWrappedObject;
                }

            }
        }

        internal void MoveToSeparateViewer(string fileName)
        {
            // A null or empty name opens nothing.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            LogViewerVM viewer = new LogViewerVM(this);
            viewer.LoadLogFile(fileName);
            // The header is the file name without its folder; a path ending in app.log gives
            // app.log.
            viewer.Header = System.IO.Path.GetFileName(fileName);

            if (MainTabControlThickness.Equals(new Thickness(3)))
            {
                // Inserted before the last item, which is "+", so "+" stays at the end. Selecting
                // the new real tab does not trigger the "+" branch.
                LogViewerViewModels.Insert(LogViewerViewModels.Count - 1, viewer);
                RaisePropertyChanged("LogViewerViewModels");
                MainViewSelectedLogViewer = viewer;
                foreach (LogViewerVM lovVM in LogViewerViewModels)
                {
                    lovVM.UpdateContextmenuVisiblity();
                }
            }
            else
            {
                // The compare strip has no "+", so the viewer is simply appended.
                CompareLogViewerViewModels.Add(viewer);
                RaisePropertyChanged("CompareLogViewerViewModels");
                OtherSelectedLogViewer = viewer;
            }
        }

        #endregion ICommand Handler Method
    }
}
