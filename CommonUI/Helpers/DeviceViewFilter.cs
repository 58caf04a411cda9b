/*
 * Holds one device entry of a view filter. Its name and ID are fixed at construction, and its
 * checked flag starts true and notifies listeners through PropertyChanged whenever it is set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CommonUI.Helpers
{
    public class DeviceViewFilter : INotifyPropertyChanged
    {     
        private bool _deviceIsChecked;

        public DeviceViewFilter(string deviceName, uint idOfDevice)
        {
            this.DeviceName = deviceName;
            this.IDofDevice = idOfDevice;
            _deviceIsChecked = true;
        }

        /// <summary>
        /// A device known by name only (ID 0).
        /// </summary>
        public DeviceViewFilter(string deviceName) : this(deviceName, 0)
        {
        }

        // Copy constructor
        public DeviceViewFilter(DeviceViewFilter devObj)
        {
            // The copy takes the source's current checked state rather than the default true.
            this.DeviceName = devObj.DeviceName;
            this.IDofDevice = devObj.IDofDevice;
            _deviceIsChecked = devObj.DeviceIsChecked;
        }

        public string DeviceName { get; }

        public bool DeviceIsChecked
        {
            get
            {
                return _deviceIsChecked;
            }
            set
            {
                this._deviceIsChecked = value;
                // Raised on every assignment, even when the value is unchanged.
                RaisePropertyChanged("DeviceIsChecked");
            }
        }

        public uint IDofDevice { get; }


        #region Raise Methods
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Nothing happens when no handler is attached.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Raise Methods
    }
}
