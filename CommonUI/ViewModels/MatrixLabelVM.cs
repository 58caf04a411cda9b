/*
 * Wraps one channel's ChannelLabelModel for one side of the matrix, reading most values through to
 * the model and raising the model's PropertyChanged again under the same names. It adds view state
 * the model lacks: selection, expansion and first/last-in-group markers, plus an
 * ExpansionToggleEvent fired whenever IsExpanded is assigned. Name editing is a two-command cycle:
 * NameEditCommand turns IsNameInEditMode on if the model allows editing, and ExitNameEditCommand
 * runs lost-focus validation on its parameter, turns the mode off and clears the error store.
 * Dispose detaches from the model's event.
 */
using ViewModelSupport;
using System;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class MatrixLabelVM : INotifyPropertyChanged, IDisposable
    {
        private bool isSelected;
        private bool isExpanded;
        private bool isLastItemInGroup;
        private bool isFirstItemInGroup;
        private ICommand _NameEditCommand;
        private ICommand _ExitNameEditCommand;
        private bool _IsNameInEditMode = false;

        #region ErrorHandling
       
        /// <summary>
        /// Errors keyed by property name; within this class the store is only ever cleared, when
        /// name editing exits.
        /// </summary>
        private Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        #endregion ErrorHandling

        #region Constructor

        /// <summary>
        /// The channel is dereferenced at once, so it must not be null. ConfigModel and
        /// ConfigDataModel are captured once here, though ConfigDataModel can later be replaced
        /// through its setter.
        /// </summary>
        public MatrixLabelVM(ChannelLabelModel channel, bool isInputChannel)
        {
            ChannelLabelModel = channel;

            // This subscription keeps the view model reachable from the model until Dispose
            // removes it.
            ChannelLabelModel.PropertyChanged += Channel_PropertyChanged;
            IsInputChannel = isInputChannel;

            ConfigModel = channel.ConfigModel;
            ConfigDataModel = ConfigModel.Config;
        }

        #endregion

        #region NameEditCommand

        public ICommand NameEditCommand
        {
            get
            {
                if (_NameEditCommand == null)
                {
                    _NameEditCommand = new RelayCommand(
                            param => ExecuteNameEditCommand(param),
                            param => CanNameEditCommand(param)
                        );
                }
                return _NameEditCommand;
            }
        }

        public void ExecuteNameEditCommand(object e)
        {
            IsNameInEditMode = true;
        }

        /// <summary>
        /// Enables editing only while the model reports IsNameEditingAllowed; the command parameter
        /// is ignored.
        /// </summary>
        private bool CanNameEditCommand(object e)
        {
            return this.ChannelLabelModel.IsNameEditingAllowed; ;
        }

        #endregion

        #region NameEditExitCommand

        public ICommand ExitNameEditCommand
        {
            get
            {
                if (_ExitNameEditCommand == null)
                {
                    _ExitNameEditCommand = new RelayCommand(
                            param => ExecuteExitNameEditCommand(param),
                            param => true
                        );
                }
                return _ExitNameEditCommand;
            }
        }

        public void ExecuteExitNameEditCommand(object e)
        {
            // Validation runs first, while IsNameInEditMode is still true. A parameter that does
            // not implement ISupportLostFocus skips validation, and edit mode is left either way.
            if (e is ISupportLostFocus lostfocusTb)
            {
                lostfocusTb.PerformLostFocusValidations();
            }
            IsNameInEditMode = false;
            errors.Clear();        
        }
        #endregion

        public bool IsInputChannel { get; }
        public ChannelLabelModel ChannelLabelModel { get; }
        /// <summary>
        /// Setting the name only writes to the model; a Name change notification reaches bindings
        /// only if the model raises one and Channel_PropertyChanged forwards it.
        /// </summary>
        public string Name
        {
            get
            {
                return ChannelLabelModel.Name;
            }
            set
            {
                ChannelLabelModel.Name = value;
            }
        }

        public bool IsAGroup
        {
            get
            {
                return ChannelLabelModel.IsGroup;
            }
        }

        public EAllocateResource RoutableType
        {
            get
            {
                return ChannelLabelModel.AllocateResourceType;
            }
        }

        public uint DeviceOrderIndex { get; private set; }
        public uint MaxChannelLength
        {
            get
            {
                return ChannelLabelModel.MaxChannelLength;
            }
        }

        public uint ConnectorIndex
        {
            get
            {
                return ChannelLabelModel.ConnectorIndex;
            }
        }

        public string HardwareAddress
        {
            get
            {
                return ChannelLabelModel.HardwareAddress;
            }
        }

        /// <summary>
        /// Inputs and external inputs count as mics, while only EOutput counts as an output.
        /// Example: an EInputExt channel with IsDanteBound true is a Dante-bound mic and never a
        /// Dante-bound output.
        /// </summary>
        public bool IsDanteBoundMic => (RoutableType == EAllocateResource.EInput || RoutableType == EAllocateResource.EInputExt) && ChannelLabelModel.IsDanteBound;
        public bool IsDialog20BoundMic => (RoutableType == EAllocateResource.EInput || RoutableType == EAllocateResource.EInputExt) && ChannelLabelModel.IsDialog20MicBound;
        public bool IsDanteBoundOutput => RoutableType == EAllocateResource.EOutput && ChannelLabelModel.IsDanteBound;
        public bool IsUnavailableDanteOutput => ChannelLabelModel.UnAvailableDanteOutput; 

        public ConfigModel ConfigModel { get; }

        public CConfig ConfigDataModel { get; set; }
        /// <summary>
        /// Like the other view-state setters below, this notifies on every assignment without
        /// comparing against the old value.
        /// </summary>
        public bool IsNameInEditMode
        {
            get
            {
                return _IsNameInEditMode;
            }

            set
            {
                _IsNameInEditMode = value;
                OnPropertyChanged("IsNameInEditMode");
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {

                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }



        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {

                isExpanded = value;
                OnPropertyChanged("IsExpanded");
                // Fires after the property notification on every assignment, including one that
                // leaves the value unchanged, with null event arguments.
                ExpansionToggleEvent?.Invoke(this, null);
            }
        }

        public bool IsLastItemInGroup
        {
            get { return isLastItemInGroup; }

            set
            {

                isLastItemInGroup = value;
                OnPropertyChanged("IsLastItemInGroup");
            }
        }
        public bool IsAnalogInput => ChannelLabelModel.IsAnalogInput;

        public bool IsFirstItemInGroup
        {
            get { return isFirstItemInGroup; }

            set
            {

                isFirstItemInGroup = value;
                OnPropertyChanged("IsFirstItemInGroup");
            }
        }

        public bool IsConnectedAndOffline => ChannelLabelModel.IsConnectedAndOffline;
        #region Event Handlers

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler ExpansionToggleEvent;

        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names are forwarded unchanged. View-model properties named differently from the
            // model's, such as IsAGroup over IsGroup or RoutableType over AllocateResourceType,
            // are therefore not refreshed by this forwarding.
            OnPropertyChanged(e.PropertyName);
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #endregion
        #region IDispose

        /// <summary>
        /// Implement the dispose pattern to ensure that any unmanaged resources are properly released.  This public
        /// Dispose() method will invoke the protected Dispose(bool) method with the isDisposing flag to indicate that
        /// both managed and unmanaged resource clean-up should occur.
        /// </summary>
        /// <remarks>This class does not own any unmanaged resources, but does own managed resources that need to be disposed.</remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This is the protected Dispose() method that gets invoked by both the public Dispose() method and the object's
        /// finalizer.  For this object no finalizer is provided since this object does not own any unmanaged resources,
        /// and therefore this method will only be invoked by the public Dispose() method.
        /// </summary>
        /// <param name="isDisposing">If this flag is true then both unmanaged and managed resources will be released. If
        /// false, then only unmanaged resources should be released</param>
        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // Unsubscribing again on a second Dispose does no harm, since removing a handler
                // that is not attached has no effect.
                ChannelLabelModel.PropertyChanged -= Channel_PropertyChanged;
            }
        }

        #endregion
    }
}
