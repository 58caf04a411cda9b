using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Common;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using C1Logger;
using BusinessModels;
using BusinessModels.Helpers;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Provides BMA config bindings
    /// </summary>
    public class BMA2ConfigVM : ExtendedChannelVM, IDataErrorInfo
    {
        /// <summary>
        /// Text last assigned through EditName; null until the first edit and again after the model
        /// name changes, which is what makes the getter fall back to the model name.
        /// </summary>
        private string _EditName;

        #region IChannel Members


        /// <summary>
        /// Constructor
        /// </summary>
        public BMA2ConfigVM() : base()
        {
            // The model is created here and owned by this view model. Every property casts Model
            // to BMA2ConfigModel, so a model of any other type would make them throw
            // InvalidCastException.
            Model = new BMA2ConfigModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }
        /// <summary>
        /// Disposes of resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The handler is detached before the model is disposed, so nothing the model raises
            // during disposal reaches this view model. Base disposal runs last.
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every model property name is forwarded unchanged. A bindable property here only
            // receives change notifications if its name matches the model property it wraps.
            RaisePropertyChanged(e.PropertyName);
            // EditName falls back to the model name while nothing has been typed. Bindings to it
            // must refresh whenever the model name changes.
            if (e.PropertyName == "Name")
            {
                _EditName = null;
                RaisePropertyChanged("EditName");
            }
            // This is the only place IsZone6Available is announced besides plain forwarding, so it
            // is re-read whenever the beamformer mode changes.
            if (e.PropertyName == "BFMode")
            {
                RaisePropertyChanged("IsZone6Available");
            }
        }
        #endregion
        #region BMA Config Parameter Bindings

        /// <summary>
        /// Gets/sets the beamformer mode.
        /// </summary>
        public byte BFMode
        {
            get
            {
                return ((BMA2ConfigModel)Model).BFMode;
            }
            // A BFMode change reported by the model also refreshes IsZone6Available through
            // Model_PropertyChanged.
            set
            {
                ((BMA2ConfigModel)Model).BFMode = value;
            }
        }
        /// <summary>
        /// Gets the beamformer mode indeterminate state.
        /// When true, one or more selected channels has a different mode than another.
        /// </summary>
        public bool BFModeIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).BFModeIndeterminate;
            }
        }

        /// <summary>
        /// Gets the list of mount styles
        /// </summary>
        public List<string> MountStyleList
        {
            get
            {
                return ((BMA2ConfigModel)Model).MountStyleList;
            }
        }

        /// <summary>
        /// Gets/sets the LED blink mode.
        /// </summary>
        public byte LedBlinkMode
        {
            get { return ((BMA2ConfigModel)Model).LedBlinkMode; }
            set { ((BMA2ConfigModel)Model).LedBlinkMode = value; }
        }

        /// <summary>
        /// Gets the LedBlinkMode indeterminate state.
        /// When true, one or more selected channels has a different LedBlinkMode than another.
        /// </summary>
        public bool LedBlinkModeIndeterminate
        {
            get { return ((BMA2ConfigModel)Model).LedBlinkModeIndeterminate; }
        }

        /// <summary>
        /// Gets the list of LedBlinkModes
        /// </summary>
        public List<string> LedBlinkModeList
        {
            get
            {
                return ((BMA2ConfigModel)Model).LedBlinkModeList;
            }
        }

        /// <summary>
        /// Gets/sets the locate timeout for devices
        /// </summary>
        public uint LocateTimeout
        {
            get
            {
                return ((BMA2ConfigModel)Model).LocateTimeout;
            }
            // The value is passed to the model without being checked here against
            // LocateTimeoutMin, LocateTimeoutMax or LocateTimeoutIncrement.
            set
            {
                ((BMA2ConfigModel)Model).LocateTimeout = value;
            }
        }

        /// <summary>
        /// Gets the min value for locate timeout
        /// </summary>
        public uint LocateTimeoutMin
        {
            get
            {
                return ((BMA2ConfigModel)Model).LocateTimeoutMin;
            }
        }

        /// <summary>
        /// Gets the max value for locate timeout
        /// </summary>
        public uint LocateTimeoutMax
        {
            get
            {
                return ((BMA2ConfigModel)Model).LocateTimeoutMax;
            }
        }

        /// <summary>
        /// Gets the increment for locate timeout
        /// </summary>
        public uint LocateTimeoutIncrement
        {
            get
            {
                return ((BMA2ConfigModel)Model).LocateTimeoutIncrement;
            }
        }

        /// <summary>
        /// Gets/sets the beam configuration
        /// </summary>
        public Int16 BeamConfiguration
        {
            get
            {
                return ((BMA2ConfigModel)Model).BeamConfiguration;
            }
            set
            {
                ((BMA2ConfigModel)Model).BeamConfiguration = value;
            }
        }
        /// <summary>
        /// Gets beam config indeterminate state.
        /// When true, one or more selected channels has a different beam config than another.
        /// </summary>
        public bool BeamConfigurationIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).BeamConfigurationIndeterminate;
            }
        }

        /// <summary>
        /// Gets/sets a macro command to issue when mute is turned off.
        /// </summary>
        public string MuteOffCommand
        {
            get
            {
                return ((BMA2ConfigModel)Model).MuteOffCommand;
            }
            set
            {
                ((BMA2ConfigModel)Model).MuteOffCommand = value;
            }
        }
        /// <summary>
        /// Gets MuteOff command indeterminate state.
        /// When true, one or more selected channels has a different MuteOff command than another.
        /// </summary>
        public bool MuteOffCommandIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).MuteOffCommandIndeterminate;
            }
        }


        /// <summary>
        /// Gets/sets a macro command to issue when mute is turned on.
        /// </summary>
        public string MuteOnCommand
        {
            get
            {
                return ((BMA2ConfigModel)Model).MuteOnCommand;
            }
            set
            {
                ((BMA2ConfigModel)Model).MuteOnCommand = value;
            }
        }

        /// <summary>
        /// Gets the MuteOn command indeterminate state.
        /// When true, one or more selected channels has a different MuteOn command than another.
        /// </summary>
        public bool MuteOnCommandIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).MuteOnCommandIndeterminate;
            }
        }
        #endregion

        #region Zone Config Bindings

        /// <summary>
        /// Gets/sets whether zone 1 is enabled or disabled
        /// </summary>
        public byte Zone1Enable
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone1Enable;
            }
            set
            {
                ((BMA2ConfigModel)Model).Zone1Enable = value;
            }
        }

        /// <summary>
        /// Gets the zone 1 enabled indeterminate state
        /// </summary>
        public bool Zone1EnableIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone1EnableIndeterminate;
            }
        }

        /// <summary>
        /// Gets/sets whether zone 2 is enabled or disabled
        /// </summary>
        public byte Zone2Enable
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone2Enable;
            }
            set
            {
                ((BMA2ConfigModel)Model).Zone2Enable = value;
            }
        }

        /// <summary>
        /// Gets the zone 2 enabled indeterminate state
        /// </summary>
        public bool Zone2EnableIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone2EnableIndeterminate;
            }
        }

        /// <summary>
        /// Gets/sets whether zone 3 is enabled or disabled
        /// </summary>
        public byte Zone3Enable
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone3Enable;
            }
            set
            {
                ((BMA2ConfigModel)Model).Zone3Enable = value;
            }
        }

        /// <summary>
        /// Gets the zone 3 enabled indeterminate state
        /// </summary>
        public bool Zone3EnableIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone3EnableIndeterminate;
            }
        }

        /// <summary>
        /// Gets/sets whether zone 4 is enabled or disabled
        /// </summary>
        public byte Zone4Enable
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone4Enable;
            }
            set
            {
                ((BMA2ConfigModel)Model).Zone4Enable = value;
            }
        }

        /// <summary>
        /// Gets the zone 4 enabled indeterminate state
        /// </summary>
        public bool Zone4EnableIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone4EnableIndeterminate;
            }
        }

        /// <summary>
        /// Gets/sets whether zone 5 is enabled or disabled
        /// </summary>
        public byte Zone5Enable
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone5Enable;
            }
            set
            {
                ((BMA2ConfigModel)Model).Zone5Enable = value;
            }
        }

        /// <summary>
        /// Gets the zone 5 enabled indeterminate state
        /// </summary>
        public bool Zone5EnableIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone5EnableIndeterminate;
            }
        }

        /// <summary>
        /// Gets/sets whether zone 6 is enabled or disabled
        /// </summary>
        public byte Zone6Enable
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone6Enable;
            }
            set
            {
                ((BMA2ConfigModel)Model).Zone6Enable = value;
            }
        }

        /// <summary>
        /// Gets the zone 6 enabled indeterminate state
        /// </summary>
        public bool Zone6EnableIndeterminate
        {
            get
            {
                return ((BMA2ConfigModel)Model).Zone6EnableIndeterminate;
            }
        }

        /// <summary>
        /// Gets the zone 6 availability state
        /// </summary>
        public bool IsZone6Available
        {
            get
            {
                return ((BMA2ConfigModel)Model).IsZone6Available;
            }
        }
        /// <summary>
        /// Gets the list of macros
        /// </summary>
        public ObservableCollection<string> Macros
        {
            get
            {
                // The model's own collection is returned, so bindings see macros added or removed
                // in place without a property change.
                return ((BMA2ConfigModel)Model).Macros;
            }
        }

        #endregion

        #region Name

        public bool AreNameSerialAvailable {
            get
            {
                return ((BMA2ConfigModel)Model).AreNameSerialAvailable;
            }
        }

        /// <summary>
        /// Gets/sets the device name.
        /// </summary>
        public string EditName
        {
            get
            {
                // Before the first edit the model name is shown. After an edit the typed text is
                // returned until the model name changes, even when it failed validation. The box therefore keeps showing what
                // the user entered while the model keeps its last valid name.
                if (_EditName == null)
                {
                    return ((BMA2ConfigModel)Model).Name;
                }
                return _EditName;
            }
            set
            {
                // The raw text is stored before validation so the getter can echo rejected input
                // back to the binding.
                _EditName = value;
                // The model is written only when the name is valid and differs from the current
                // one. Rejected text never reaches the model, and retyping the same name raises no
                // model change.
                if(IsNameValid(value) && ((BMA2ConfigModel)Model).Name != value)
                {
                    ((BMA2ConfigModel)Model).Name = value;
                }
             }
        }



        /// <summary>
        /// Gets the name max length.
        /// </summary>
        public uint NameMax
        {
            get
            {
                return ((BMA2ConfigModel)Model).NameMax;
            }
        }
        /// <summary>
        /// Validates the name
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        bool IsNameValid(string value)
        {
            // Null is rejected with an exception rather than reported as a validation message. The
            // setter calls this after storing the value, so a null assignment throws.
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // The check receives the whole configuration and the model's current name along with
            // the candidate. It yields a single result code per call, so at most one message is
            // added per validation.
            var error = NameValidation.ValidateChannelName((Model as BMA2ConfigModel).Config.Config, (Model as BMA2ConfigModel).Name, value, false);
            switch (error)
            {
                // Literal 0 converts implicitly to any enum type, so this case matches a zero
                // result code. All five messages are cleared because any of them may remain from
                // an earlier failed attempt.
                case 0:
                    RemoveError("EditName", Resources.NonUniqueName);
                    RemoveError("EditName", Resources.NameLengthExceeded);
                    RemoveError("EditName", Resources.NameCannotBeEmpty);
                    RemoveError("EditName", Resources.NameValInvalidChars);
                    RemoveError("EditName", Resources.NameCannotContainSpaces);
                    return true;
                case Common.EErrorCode.NAME_NOT_UNIQUE:
                    // Passing true appends the message after any already stored for EditName. It
                    // does not move it ahead of existing ones.
                    AddError("EditName", Resources.NonUniqueName, true);
                    return false;
                case Common.EErrorCode.NAME_TOO_LONG:
                    AddError("EditName", Resources.NameLengthExceeded, true);
                    return false;
                case Common.EErrorCode.NAME_EMPTY:
                    AddError("EditName", Resources.NameCannotBeEmpty, true);
                    return false;
                case Common.EErrorCode.NAME_INVALID_CHARACTERS:
                    AddError("EditName", Resources.NameValInvalidChars, true);
                    return false;
                case Common.EErrorCode.NAME_CONTAINS_SPACES:
                    AddError("EditName", Resources.NameCannotContainSpaces, true);
                    return false;
            }
            // A result code not listed above also rejects the name, but it adds no message, so the
            // field shows no error text for it.
            return false;
        }
        #endregion
        #region Serial Number
        /// <summary>
        /// Gets/sets the beamformer serial number.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return ((BMA2ConfigModel)Model).SerialNumber;
            }
            set
            {
                ((BMA2ConfigModel)Model).SerialNumber = value;
            }
        }

        /// <summary>
        /// Gets the beamformer serial number max length.
        /// </summary>
        public uint SerialNumberMax
        {
            get
            {
                return ((BMA2ConfigModel)Model).SerialNumberMax;
            }
        }

        #endregion

        #region Operational States

        /// <summary>
        /// Gets the item template state
        /// </summary>
        public bool IsTemplate
        {
            get 
            {
                return ((BMA2ConfigModel)Model).IsTemplate;
            }
        }

        public bool IsMacroMuteAvailable
        {
            get
            {
                return ((BMA2ConfigModel)Model).IsMacroMuteAvailable;
            }
        }

        /// <summary>
        /// Gets the group state
        /// </summary>
        public bool IsGroup
        {
            get
            {
                return ((BMA2ConfigModel)Model).IsGroup;
            }
        }
        #endregion

        #region Sync All

        /// <summary>
        /// Each sync command below is created on first access and then reused. Its CanExecute
        /// always returns true, so this command never disables its control. Executing it runs the
        /// matching sync method on the model.
        /// </summary>
        private RelayCommand _SyncMuteOnCommand;
        public ICommand SyncMuteOnCommand
        {
            get
            {
                if (_SyncMuteOnCommand == null)
                {
                    _SyncMuteOnCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncMuteOnCommand();
                    }, 
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncMuteOnCommand;
            }
        }

        private RelayCommand _SyncMuteOffCommand;
        public ICommand SyncMuteOffCommand
        {
            get
            {
                if (_SyncMuteOffCommand == null)
                {
                    _SyncMuteOffCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncMuteOffCommand();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncMuteOffCommand;
            }
        }

        private RelayCommand _SyncZone1EnableCommand;
        public ICommand SyncZone1EnableCommand
        {
            get
            {
                if (_SyncZone1EnableCommand == null)
                {
                    _SyncZone1EnableCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncZone1Enable();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncZone1EnableCommand;
            }
        }

        private RelayCommand _SyncZone2EnableCommand;
        public ICommand SyncZone2EnableCommand
        {
            get
            {
                if (_SyncZone2EnableCommand == null)
                {
                    _SyncZone2EnableCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncZone2Enable();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncZone2EnableCommand;
            }
        }

        private RelayCommand _SyncZone3EnableCommand;
        public ICommand SyncZone3EnableCommand
        {
            get
            {
                if (_SyncZone3EnableCommand == null)
                {
                    _SyncZone3EnableCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncZone3Enable();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncZone3EnableCommand;
            }
        }

        private RelayCommand _SyncZone4EnableCommand;
        public ICommand SyncZone4EnableCommand
        {
            get
            {
                if (_SyncZone4EnableCommand == null)
                {
                    _SyncZone4EnableCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncZone4Enable();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncZone4EnableCommand;
            }
        }

        private RelayCommand _SyncZone5EnableCommand;
        public ICommand SyncZone5EnableCommand
        {
            get
            {
                if (_SyncZone5EnableCommand == null)
                {
                    _SyncZone5EnableCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncZone5Enable();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncZone5EnableCommand;
            }
        }

        private RelayCommand _SyncZone6EnableCommand;
        public ICommand SyncZone6EnableCommand
        {
            get
            {
                if (_SyncZone6EnableCommand == null)
                {
                    _SyncZone6EnableCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncZone6Enable();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncZone6EnableCommand;
            }
        }

        private RelayCommand _SyncLedBlinkModeCommand;
        public ICommand SyncLedBlinkModeCommand
        {
            get
            {
                if (_SyncLedBlinkModeCommand == null)
                {
                    _SyncLedBlinkModeCommand = new RelayCommand((param) =>
                    {
                        ((BMA2ConfigModel)Model).SyncLedBlinkMode();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncLedBlinkModeCommand;
            }
        }
        #endregion

        #region IDataErrorInfo
        /// <summary>
        /// Validation messages keyed by property name. A key is present only while its list holds
        /// at least one message, because RemoveError deletes emptied keys.
        /// </summary>
        Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();
        public string Error
        {
            // The object-level error is always empty. All messages are reported per property
            // through the indexer.
            get { return ""; }
        }

        /// <summary>
        /// Several messages for one property are joined with Environment.NewLine. For example, two
        /// messages "A" and "B" come back as "A", a line break, then "B". Null means the property
        /// has no message.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                // Return error message if there are errors on the property
                if (errors.ContainsKey(propertyName))
                    return String.Join(Environment.NewLine, errors[propertyName]);
                return null;
            }
        }

        public void AddError(string propertyName, string error, bool isWarning)
        {
            if (!errors.ContainsKey(propertyName))
                errors[propertyName] = new List<string>();

            // A message already present is not added again, so repeated failed validations of the
            // same kind leave one copy.
            if (!errors[propertyName].Contains(error))
            {
                // Warnings are appended, and other errors go to the front, so errors are listed
                // before warnings when joined.
                if (isWarning)
                    errors[propertyName].Add(error);
                else
                    errors[propertyName].Insert(0, error);
            }
        }

        public void RemoveError(string propertyName, string error)
        {
            // Removing a message that is not stored, or one for an unknown property, does nothing.
            if (errors.ContainsKey(propertyName) &&
                errors[propertyName].Contains(error))
            {
                errors[propertyName].Remove(error);
                // Dropping the emptied key makes the indexer return null rather than an empty
                // joined string.
                if (errors[propertyName].Count == 0) errors.Remove(propertyName);
            }
        }
        #endregion
    }
}
