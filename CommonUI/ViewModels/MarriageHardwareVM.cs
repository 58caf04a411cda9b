/*
 * Presents one MarriageHardwareModel on top of HardwareVM, turning the marriage Status into a
 * label, a background colour name and a foreground brush, and a separate HardwareStatus into a
 * colour name. It builds MarriagePLinkInfoVM children that read this object's
 * StatusDisplayTextColor through a callback. Every model change is re-raised under its own name,
 * and the children are rebuilt when the model reports a new Plink list. Register calls make a
 * Status change raise the five derived display properties and push a status notice to each child.
 * Dispose detaches the handler before the base cleanup.
 */
using System.ComponentModel;
using System.Linq;
using CommonUI.Models;
using System.Collections.Generic;
using Res = CommonUI.Properties.Resources;
using System.Windows;
using System.Windows.Media;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class MarriageHardwareVM : HardwareVM
    {
        public MarriageHardwareVM(MarriageHardwareModel model) : base(model)
        {
            // The typed reference exposes the marriage-specific members of the model held by the
            // base class, and it is used for all model access in this class.
            MarriageHardwareModel = Model as MarriageHardwareModel;
            MarriageHardwareModel.PropertyChanged += Model_PropertyChanged;
            // Each child's colour callback captures this object, so it reads the live value
            // instead of a snapshot.
            Plink = MarriageHardwareModel.Plink.Select(x => new MarriagePLinkInfoVM(x, () => StatusDisplayTextColor)).ToList();
           
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(StatusDisplayText)));
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(StatusDisplayTextColor)));
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(StatusDisplayColor)));
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(HardwareStatusDisplayText)));
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(HardwareStatusColor)));
            // Children cannot see this object's Status, so they are told to re-raise their own
            // StatusDisplayTextColor.
            this.Register(nameof(Status), RaisePLinkStatusChange);
        }

        MarriageHardwareModel MarriageHardwareModel { get; }

        public System.DateTime DeviceNameChangedAt => MarriageHardwareModel.DeviceNameChangedAt;
        public IList<MarriagePLinkInfoVM> Plink { get; private set; }

        public IEnumerable<string> DeviceNameList => MarriageHardwareModel.DeviceNameList;
        public Enumerations.EConfigMarriageStatus Status => MarriageHardwareModel.Status;
        /// <summary>
        /// Setting HardwareStatus raises no change notice itself. HardwareStatusColor is re-raised
        /// through the Status registration above.
        /// </summary>
        public Enumerations.EHardwareStatus HardwareStatus { get; set; }

        #region display

        public string StatusDisplayText
        {
            get
            {
                string text = string.Empty;
                // AllocatedCorrectly shows the Good label and BadDeviceType and MissingBeamformer
                // show the Type and Plink labels. NotAllocated or any other value gives an empty
                // string.
                switch (Status)
                {
                    case Enumerations.EConfigMarriageStatus.AllocatedCorrectly:
                        text = Res.Good;
                        break;
                    case Enumerations.EConfigMarriageStatus.BadDeviceType:
                        text = Res.Type;
                        break;
                    case Enumerations.EConfigMarriageStatus.MissingBeamformer:
                        text = Res.Plink;
                        break;
                    case Enumerations.EConfigMarriageStatus.NotAllocated:
                        text = string.Empty;
                        break;
                }

                return text;
            }
        }

        public Brush StatusDisplayTextColor
        {
            get
            {
                // NotAllocated and any unlisted status keep the theme foreground brush. The three
                // statuses switched to black are the ones StatusDisplayColor gives a light green
                // or yellow background.
                Brush brush = (Brush)Application.Current.Resources["StandardView.ForegroundBrush"];
                switch (Status)
                {
                    case Enumerations.EConfigMarriageStatus.AllocatedCorrectly:
                    case Enumerations.EConfigMarriageStatus.BadDeviceType:
                    case Enumerations.EConfigMarriageStatus.MissingBeamformer:
                        brush = Brushes.Black;
                        break;
                }
                return brush;
            }
        }

        public string StatusDisplayColor
        {
            get
            {
                // Transparent is the default, so unlisted statuses get no background.
                string color = System.Drawing.Color.Transparent.Name;
                switch (Status)
                {
                    case Enumerations.EConfigMarriageStatus.AllocatedCorrectly:
                        color = System.Drawing.Color.LightGreen.Name;
                        break;
                    case Enumerations.EConfigMarriageStatus.BadDeviceType:
                    case Enumerations.EConfigMarriageStatus.MissingBeamformer:
                        color = System.Drawing.Color.Yellow.Name;
                        break;
                    case Enumerations.EConfigMarriageStatus.NotAllocated:
                        color = System.Drawing.Color.Transparent.Name;
                        break;
                }

                return color;
            }
        }

        public string HardwareStatusDisplayText
        {
            get
            {
                string text = string.Empty;
                // Derived from Status, not HardwareStatus, with the same mapping as
                // StatusDisplayText.
                switch (Status)
                {
                    case Enumerations.EConfigMarriageStatus.AllocatedCorrectly:
                        text = Res.Good;
                        break;
                    case Enumerations.EConfigMarriageStatus.BadDeviceType:
                        text = Res.Type;
                        break;
                    case Enumerations.EConfigMarriageStatus.MissingBeamformer:
                        text = Res.Plink;
                        break;
                    case Enumerations.EConfigMarriageStatus.NotAllocated:
                        text = string.Empty;
                        break;
                }

                return text;
            }
        }

        public string HardwareStatusColor
        {
            get
            {
                // Unlike the other colour getters, the fallback here is an empty string rather
                // than Transparent. Warning and Bad both map to red.
                string color = string.Empty;

                switch (HardwareStatus)
                {
                    case Enumerations.EHardwareStatus.Good:
                        color = System.Drawing.Color.Green.Name;
                        break;
                    case Enumerations.EHardwareStatus.Warning:
                        color = System.Drawing.Color.Red.Name;
                        break;
                    case Enumerations.EHardwareStatus.Bad:
                        color = System.Drawing.Color.Red.Name;
                        break;
                    case Enumerations.EHardwareStatus.Unknown:
                        color = System.Drawing.Color.LightGray.Name;
                        break;
                }

                return color;
            }
        }

        #endregion display

        #region helpers

        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the model replaces its Plink list, the children are rebuilt so they wrap the
            // new items.
            if (e.PropertyName == nameof(MarriageHardwareModel.Plink))
            {
                Plink = MarriageHardwareModel.Plink.Select(x => new MarriagePLinkInfoVM(x, () => StatusDisplayTextColor)).ToList();
            }
            // Re-raising the model's property names keeps pass-through properties such as Status
            // and DeviceNameList current and triggers the Register actions.
            RaisePropertyChanged(e.PropertyName);
        }

        void RaisePLinkStatusChange()
        {
            // Read once, so the null check and the loop use the same list.
            var list = Plink;
            if (list == null)
            {
                return;
            }
            // Notifications run in parallel on pool threads in no fixed order.
            list.AsParallel().ForAll(x => x.NotifyStatusChange());
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing here stops the model from calling this object after disposal.
            MarriageHardwareModel.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion helpers
    }
}
