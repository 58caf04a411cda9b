/*
 * Presents a USB expander device's locate timeout, name, serial number and serial-port setting for
 * editing, forwarding each one to a USBExpanderDevicePropsModel created in the constructor. The
 * name goes through EditName, which keeps whatever the user typed. EditName writes the name to the
 * model only after channel-name validation against the configuration passes, and records any
 * failure as an IDataErrorInfo message. SetDataModelObjects supplies that configuration and the
 * protocol data object, and must run before a name is edited. Model changes are re-raised for the
 * view, and a Name change also raises EditName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ViewModelSupport;
using Models = CommonUI.Models;
using Commands = CommonUI.Helpers;
using DataModels = DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// USBExpanderDeviceProps ViewModel
    /// </summary>
    public class USBExpanderDevicePropsVM : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// The text last entered in the name box, valid or not; it stays null until the first edit.
        /// </summary>
        String _EditName;
        /// <summary>
        /// Set by SetDataModelObjects. IsNameValid reads its Config, so EditName cannot be set
        /// before that call.
        /// </summary>
        Models.ConfigModel _ConfigModel;

        Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public USBExpanderDevicePropsVM()
        {
            Model = new Models.USBExpanderDevicePropsModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposal of child classes
        /// </summary>
        /// <param name="disposing">Whether managed objects should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Event handlers

        private void Model_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Propagate the Model's PropertyChanged event to our View
            RaisePropertyChanged(e.PropertyName);

            // Propagate the name
            if (e.PropertyName == "Name") RaisePropertyChanged("EditName");
        }

        #endregion

        #region Auto properties 'n fields

        private Models.USBExpanderDevicePropsModel Model { get; }

        public UInt32 LocateTimeout
        {
            get { return Model.LocateTimeout; }
            set { Model.LocateTimeout = value; }
        }

        public UInt32 LocateTimeoutMin
        {
            get { return Model.LocateTimeoutMin; }
        }

        public UInt32 LocateTimeoutMax
        {
            get { return Model.LocateTimeoutMax; }
        }

        public UInt32 LocateTimeoutIncrement
        {
            get { return Model.LocateTimeoutIncrement; }
        }

        public String EditName
        {
            // Shows the pending text if there is any, otherwise the model's current name.
            get { return _EditName ?? Model.Name; }
            set
            {
                _EditName = value;
                // The model only receives a valid name that differs from its current one. An
                // invalid entry stays in _EditName with its message shown, while Model.Name keeps
                // the last valid value.
                if (IsNameValid(value)) if (Model.Name != value) Model.Name = value;
            }
        }

        public UInt32 NameMax
        {
            get { return Model.NameMax; }
        }

        private Boolean IsNameValid(String value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // Passes the configuration, the model's current name and the candidate to the shared
            // channel-name check, then maps the result code to messages.
            switch (BusinessModels.Helpers.NameValidation.ValidateChannelName(_ConfigModel.Config, Model.Name, value, false))
            {
                // Success clears all five name messages, since earlier failures may have left any
                // of them behind.
                case Common.EErrorCode.NoError:
                    RemoveError("EditName", Properties.Resources.NonUniqueName);
                    RemoveError("EditName", Properties.Resources.NameLengthExceeded);
                    RemoveError("EditName", Properties.Resources.NameCannotBeEmpty);
                    RemoveError("EditName", Properties.Resources.NameValInvalidChars);
                    RemoveError("EditName", Properties.Resources.NameCannotContainSpaces);
                    return true;

                case Common.EErrorCode.NAME_NOT_UNIQUE:
                    // Each failure adds only its own message, as a warning, so messages from
                    // earlier failures stay until a valid name clears them. For example, a name
                    // that was too long and is then emptied shows both messages.
                    AddError("EditName", Properties.Resources.NonUniqueName, true);
                    return false;

                case Common.EErrorCode.NAME_TOO_LONG:
                    AddError("EditName", Properties.Resources.NameLengthExceeded, true);
                    return false;

                case Common.EErrorCode.NAME_EMPTY:
                    AddError("EditName", Properties.Resources.NameCannotBeEmpty, true);
                    return false;

                case Common.EErrorCode.NAME_INVALID_CHARACTERS:
                    AddError("EditName", Properties.Resources.NameValInvalidChars, true);
                    return false;

                case Common.EErrorCode.NAME_CONTAINS_SPACES:
                    AddError("EditName", Properties.Resources.NameCannotContainSpaces, true);
                    return false;

                // Any other error code rejects the name without adding a message.
                default:
                    return false;
            }
        }

        public String SerialNumber
        {
            get { return Model.SerialNumber; }
            set { Model.SerialNumber = value; }
        }

        public UInt32 SerialNumberMax
        {
            get { return Model.SerialNumberMax; }
        }

        public Byte SerialPortEnable
        {
            get { return Model.SerialPortEnable; }
            set { Model.SerialPortEnable = value; }
        }

        #endregion

        #region Other public methods

        public void SetDataModelObjects(Models.ConfigModel configModel, DataModels.CUSBExpanderDeviceProps dataModel)
        {
            // The config is stored before dataModel is checked. A null dataModel still throws
            // before the model is changed.
            _ConfigModel = configModel ?? throw new ArgumentNullException("configModel");

            if (dataModel == null) throw new ArgumentNullException("dataModel");

            Model.SetDataModelObjects(dataModel);
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Always empty, so only per-property messages are reported.
        /// </summary>
        public string Error
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns null when no message is recorded, otherwise all messages joined by new lines.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                if (errors.ContainsKey(propertyName))
                {
                    return string.Join(Environment.NewLine, errors[propertyName]);
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Ignores duplicates; warnings are appended and errors are put first. All the name checks
        /// above pass true, so their messages are appended in the order they occur.
        /// </summary>
        public void AddError(string propertyName, string error, bool isWarning)
        {
            if (!errors.ContainsKey(propertyName))
                errors[propertyName] = new List<string>();

            if (!errors[propertyName].Contains(error))
            {
                if (isWarning) errors[propertyName].Add(error);
                else errors[propertyName].Insert(0, error);
            }
        }

        /// <summary>
        /// Deletes the key once its last message is removed, so the indexer returns null again.
        /// </summary>
        public void RemoveError(string propertyName, string error)
        {
            if (errors.ContainsKey(propertyName) && errors[propertyName].Contains(error))
            {
                errors[propertyName].Remove(error);
                if (errors[propertyName].Count == 0) errors.Remove(propertyName);
            }
        }

        #endregion
    }
}
