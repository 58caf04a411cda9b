using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// One choice in an option dialog (a device, channel or gating group): its location ID, name
    /// and text, whether it may be chosen, and whether it is checked.
    /// </summary>
    public class OptionalDialogItem : ViewModelBase
    {
        private bool _isChecked;
        private bool _availableToSelect;

        public OptionalDialogItem(CLocationID locationID, string name, string description, bool availableToSelect)
        {
            LocationID = locationID;
            Name = name;
            Description = description;
            AvailableToSelect = availableToSelect;
        }

        /// <summary>
        /// An option that stands for a choice rather than an object; it can always be chosen.
        /// </summary>
        public OptionalDialogItem(OptionalChoice id, string name)
        {
            ID = (uint)id;
            Name = name;
            AvailableToSelect = true;
        }

        /// <summary>
        /// An option that stands for a numbered object (a gating group by its index, 0 for "create
        /// one"), with its icon, in a dialog that may allow several choices.
        /// </summary>
        public OptionalDialogItem(uint ID, string Name, string IconSource, bool allowMultiSelect)
        {
            this.ID = ID;
            this.Name = Name;
            this.IconSource = IconSource;
            AllowMultiSelect = allowMultiSelect;
            AvailableToSelect = true;
        }

        /// <summary>The option's number: an OptionalChoice value, or the number of the object it stands for.</summary>
        public uint ID { get; }

        public string IconSource { get; }

        public bool AllowMultiSelect { get; }

        public CLocationID LocationID { get; }

        public string Name { get; }

        public string Description { get; }

        /// <summary>Changes when the choices taken elsewhere change (e.g. a device assigned to another camera).</summary>
        public bool AvailableToSelect
        {
            get => _availableToSelect;
            set
            {
                if (_availableToSelect != value)
                {
                    _availableToSelect = value;
                    RaisePropertyChanged(nameof(AvailableToSelect));
                }
            }
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                    RaisePropertyChanged(nameof(IsChecked));
                }
            }
        }
    }
}
