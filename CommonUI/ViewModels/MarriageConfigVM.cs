/*
 * Presents one MarriageConfigModel in the UI, passing its fields through and turning its Status
 * into a label, a background colour name and a foreground brush. Child MarriagePLinkInfoVM items
 * are built from Model.Plink, and each holds a callback that reads this object's
 * StatusDisplayTextColor, so children show the parent's current text colour. Model change events
 * are re-raised under the same property name. The Register calls in the constructor turn a Status
 * notice into notices for the three derived display properties, plus a status notice to every
 * child. Dispose detaches the model handler.
 */
using System.Linq;
using DmsProtocol_V1;
using CommonUI.Models;
using Res = CommonUI.Properties.Resources;
using System;
using System.Collections.Generic;
using System.Windows;
using ViewModelSupport;
using System.ComponentModel;
using System.Windows.Media;

namespace CommonUI.ViewModels
{
    public class MarriageConfigVM : ViewModelBase
    {
        #region ctor. and helpers

        public MarriageConfigVM(MarriageConfigModel model)
        {
            Model = model;
            Model.PropertyChanged += Model_PropertyChanged;
            // The lambda captures this object, so each child evaluates the colour when asked
            // rather than keeping a copy taken now.
            Plink = Model.Plink.Select(x => new MarriagePLinkInfoVM(x, () => StatusDisplayTextColor)).ToList();
            
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(StatusDisplayText)));
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(StatusDisplayTextColor)));
            this.Register(nameof(Status), () => RaisePropertyChanged(nameof(StatusDisplayColor)));
            this.Register(nameof(Status), RaisePLinkStatusChange);
            // Model_PropertyChanged re-raises the model's "Plink" name after rebuilding the list.
            // That name matches nameof(Plink) here, so PlinkVisible is refreshed too.
            this.Register(nameof(Plink), () => RaisePropertyChanged(nameof(PlinkVisible)));
        }

        MarriageConfigModel Model { get; }

        public uint OrderByCounter => Model.OrderByCounter;
        public DateTime SerialNumberChangedAt => Model.SerialNumberChangedAt;
        public string Name => Model.Name;
        public string DeviceType => Model.DeviceType;
        public DmsProtocol_V1.Constants.EDataType DataType => Model.DataType;
        public string FamilyName => Model.FamilyName;
        public IList<MarriagePLinkInfoVM> Plink { get; private set; }
        public IEnumerable<string> SerialNumberList => Model.SerialNumberList;
        public string SerialNumber { get { return Model.SerialNumber; } set { Model.SerialNumber = value; } }

        public Enumerations.EConfigStatus Status => Model.Status;

        /// <summary>
        /// True only for a non-null list with at least one child.
        /// </summary>
        public bool PlinkVisible => Plink != null && Plink.Count > 0;

        #endregion

        #region public properties

        public string StatusDisplayColor
        {
            get
            {
                // Transparent is the default, so any status not listed below, like Blank, gets no
                // background.
                string color = System.Drawing.Color.Transparent.Name;
                switch (Status)
                {
                    case Enumerations.EConfigStatus.Good:
                        color = System.Drawing.Color.LightGreen.Name;
                        break;
                    case Enumerations.EConfigStatus.BadDeviceType:
                    case Enumerations.EConfigStatus.MissingDevice:
                    case Enumerations.EConfigStatus.MissingBeamFormer:
                        color = System.Drawing.Color.Yellow.Name;
                        break;
                    case Enumerations.EConfigStatus.Blank:
                        color = System.Drawing.Color.Transparent.Name;
                        break;
                }

                return color;
            }
        }

        public Brush StatusDisplayTextColor
        {
            get
            {
                // Blank and any unlisted status keep the theme's foreground brush. The four
                // statuses switched to black are exactly those StatusDisplayColor paints light
                // green or yellow.
                Brush brush = (Brush)Application.Current.Resources["StandardView.ForegroundBrush"];
                switch (Status)
                {
                    case Enumerations.EConfigStatus.Good:
                    case Enumerations.EConfigStatus.BadDeviceType:
                    case Enumerations.EConfigStatus.MissingDevice:
                    case Enumerations.EConfigStatus.MissingBeamFormer:
                        brush = Brushes.Black;
                        break;
                }
                return brush;
            }
        }

        public string StatusDisplayText
        {
            get
            {
                // Statuses not listed give an empty label.
                string text = string.Empty;
                switch (Status)
                {
                    case Enumerations.EConfigStatus.BadDeviceType:
                        text = Res.Type;
                        break;
                    case Enumerations.EConfigStatus.Blank:
                        text = string.Empty;
                        break;
                    case Enumerations.EConfigStatus.Good:
                        text = Res.Good;
                        break;
                    case Enumerations.EConfigStatus.MissingDevice:
                        text = Res.SerialNumberMissingMessage;
                        break;
                    case Enumerations.EConfigStatus.MissingBeamFormer:
                        text = Res.Plink;
                        break;
                }

                return text;
            }
        }

        #endregion

        #region helpers

        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Model.Plink))
            {
                Plink = Model.Plink.Select(x => new MarriagePLinkInfoVM(x, () => StatusDisplayTextColor)).ToList();
            }
            // Every model change is re-raised with its own name. This is how pass-through
            // properties such as Status and SerialNumber reach bindings, and how the Register
            // actions are reached.
            RaisePropertyChanged(e.PropertyName);
        }

        void RaisePLinkStatusChange()
        {
            // The list is read once, so the null check and the loop use the same instance even if
            // Plink is replaced meanwhile.
            var list = Plink;
            if (list == null)
            {
                return;
            }
            // PLINQ ForAll runs the notifications on pool threads in no fixed order.
            list.AsParallel().ForAll(x => x.NotifyStatusChange());
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching stops the model from calling into this object after disposal.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion
    }
}
