/*
 * Holds the descriptive details of one transmitter firmware record as plain strings for display:
 * model, firmware versions, PCB version, serial number, date code, hours and file name. Each
 * setter stores its value and announces that one property through ViewModelBase.
 */
using ViewModelSupport;

namespace CommonUI.Models
{
    public class TransmitterFirmware : ViewModelBase
    {
        /// <summary>
        /// Backing fields start as null, so a binding shows nothing until a setter runs. Nothing
        /// here parses or checks their content, even for values like TotalHours or DateCode.
        /// </summary>
        private string _model;
        private string _frFirmwareVersion;
        private string _eeVersion;
        private string _pcbVersion;
        private string _serialNumber;
        private string _dateCode;
        private string _totalHours;
        private string _hubFirmwareVersion;
        private string _fileName;

        public string Model
        {
            get
            {
                return _model;
            }

            // Every assignment raises PropertyChanged, even when the new string equals the old
            // one. The other setters follow the same pattern with their own name string, which
            // must match the property name exactly for bindings to refresh.
            set
            {
                _model = value;
                RaisePropertyChanged("Model");
            }
        }

        public string FrFirmwareVersion
        {
            get
            {
                return _frFirmwareVersion;
            }

            set
            {
                _frFirmwareVersion = value;
                RaisePropertyChanged("FrFirmwareVersion");
            }
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }

            set
            {
                _fileName = value;
                RaisePropertyChanged("FileName");
            }
        }

        public string EeVersion
        {
            get
            {
                return _eeVersion;
            }

            set
            {
                _eeVersion = value;
                RaisePropertyChanged("EeVersion");
            }
        }

        public string PCBVersion
        {
            get
            {
                return _pcbVersion;
            }

            set
            {
                _pcbVersion = value;
                RaisePropertyChanged("PCBVersion");
            }
        }

        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }

            set
            {
                _serialNumber = value;
                RaisePropertyChanged("SerialNumber");
            }
        }

        public string DateCode
        {
            get
            {
                return _dateCode;
            }

            set
            {
                _dateCode = value;
                RaisePropertyChanged("DateCode");
            }
        }

        public string TotalHours
        {
            get
            {
                return _totalHours;
            }

            set
            {
                _totalHours = value;
                RaisePropertyChanged("TotalHours");
            }
        }

        public string HubFirmwareVersion
        {
            get
            {
                return _hubFirmwareVersion;
            }

            set
            {
                _hubFirmwareVersion = value;
                RaisePropertyChanged("HubFirmwareVersion");
            }
        }
    }
}
