/*
 * Backs a property panel that edits several selected crosspoints at once. Values come from
 * CrosspointsPropsModel. Each user edit goes through UpdateMultipleCrosspoint to every
 * CrosspointModel in the configuration that matches one of the model's selected crosspoints. Model
 * changes return through Model_PropertyChanged: five known names are forwarded one to one, and any
 * other name refreshes the other bound values. SetDataModelObjects hands the model its selection
 * and configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using BusinessModels;
using BusinessModels.Interfaces;
using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class CrosspointsPropsVM : ViewModelBase
    {
        #region Constructors

        public CrosspointsPropsVM()
        {
            // Both are taken from the shared BusinessManager.Manager instance.
            CommandConsumer = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;

            Model = new CrosspointsPropsModel();

            // The model is created and owned here; Dispose unhooks this handler and then disposes
            // the model.
            Model.PropertyChanged += Model_PropertyChanged; ;
        }

        #endregion Constructors

        #region Properties

        protected ICommandConsumer CommandConsumer { get; private set; }
        protected KernelManager KernelMgr { get; private set; }

        public CrosspointsPropsModel Model { get; }

        /// <summary>
        /// Attenuation runs from -20 to 12 in steps of 0.5, which gives 65 selectable values: (12 -
        /// (-20)) / 0.5 + 1.
        /// </summary>
        public double AttenuationMax => 12;

        public double AttenuationMin => -20;

        public double AttenuationIncrement => .5;

        /// <summary>
        /// Read-only pass-throughs; the view learns of their changes only through
        /// Model_PropertyChanged.
        /// </summary>
        public bool GainIndeterminate => Model.GainIndeterminate;

        public bool MuteIndeterminate => Model.MuteIndeterminate;

        public bool CPIndeterminate => Model.CPIndeterminate;

        public bool EnableGated => Model.EnableGated;

        public bool EnableNonGated => Model.EnableNonGated;

        public bool EnablePreAEC => Model.EnablePreAEC;

        public bool EnableCrosspoint => Model.EnableCrosspoint;

        /// <summary>
        /// The getter compares the model's single CrosspointType. The setter acts only on true, so
        /// unchecking one of the exclusive options writes nothing and only the newly chosen type is
        /// applied to the selected crosspoints.
        /// </summary>
        public bool IsGatedType
        {
            get
            {
                return Model.CrosspointType == Enumerations.ECrosspointType.Gated;
            }
            set
            {
                if (value == true)
                {
                    UpdateMultipleCrosspoint("IsGatedType", Enumerations.ECrosspointType.Gated);
                }
            }
        }

        public bool IsNoneGatedType
        {
            get
            {
                return Model.CrosspointType == Enumerations.ECrosspointType.NonGated;
            }
            set
            {
                if (value == true)
                {
                    UpdateMultipleCrosspoint("IsNoneGatedType", Enumerations.ECrosspointType.NonGated);
                }
            }
        }

        public bool IsPreAECType
        {
            get
            {
                return Model.CrosspointType == Enumerations.ECrosspointType.PreAEC;
            }
            set
            {
                if (value == true)
                {
                    UpdateMultipleCrosspoint("IsPreAECType", Enumerations.ECrosspointType.PreAEC);
                }
            }
        }

        public bool IsCrosspointType
        {
            get
            {
                return Model.CrosspointType == Enumerations.ECrosspointType.Crosspoint;
            }
            set
            {
                if (value == true)
                {
                    UpdateMultipleCrosspoint("IsCrosspointType", Enumerations.ECrosspointType.Crosspoint);
                }
            }
        }

        public ObservableCollection<string> SourceChannels => Model.SourceChannelLabels;

        public ObservableCollection<string> DesChannels => Model.DesChannelLabels;

        /// <summary>
        /// An unchanged value is ignored. Otherwise the value is written to every matching
        /// crosspoint and the change is raised at once rather than waiting for the model.
        /// </summary>
        public decimal NewAttenuation
        {
            get
            {
                return Model.NewAttenuation;
            }
            set
            {
                if (Model.NewAttenuation != value)
                {
                    this.UpdateMultipleCrosspoint("NewAttenuation", value);
                    RaisePropertyChanged(nameof(NewAttenuation));
                }
            }
        }

        public bool IsMute
        {
            get
            {
                return Model.IsMute;
            }
            // Unlike NewAttenuation, every set writes to all matching crosspoints, even when the
            // value is unchanged.
            set
            {
                this.UpdateMultipleCrosspoint("IsMute", value);
                RaisePropertyChanged(nameof(IsMute));
            }
        }

        #endregion Properties

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (Model is not null)
            {
                Model.PropertyChanged -= Model_PropertyChanged;
                Model.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Pass-through to the model, which holds the selection and ConfigModel that
        /// UpdateMultipleCrosspoint reads.
        /// </summary>
        internal void SetDataModelObjects(List<Tuple<CCrosspoint, FVNodeBaseVM, FVNodeBaseVM>> crosspointModelDatas, ConfigModel configModel)
        {
            Model.SetDataModelObjects(crosspointModelDatas, configModel);
        }

        private void Model_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The five listed names map to one view property each. Any other name, including null
            // or empty, falls to RefreshUI.
            switch (e.PropertyName)
            {
                case nameof(Model.GainIndeterminate):
                    RaisePropertyChanged(nameof(GainIndeterminate));
                    break;

                case nameof(Model.CPIndeterminate):
                    RaisePropertyChanged(nameof(CPIndeterminate));
                    break;

                case nameof(Model.MuteIndeterminate):
                    RaisePropertyChanged(nameof(MuteIndeterminate));
                    break;

                case nameof(Model.NewAttenuation):
                    RaisePropertyChanged(nameof(NewAttenuation));
                    break;

                case nameof(Model.IsMute):
                    RaisePropertyChanged(nameof(IsMute));
                    break;

                default:
                    RefreshUI();
                    break;
            }
        }

        /// <summary>
        /// Dispatches on the view property name. Each branch walks Model.Crosspoints and finds the
        /// first CrossPoints entry whose Key IsMatching that crosspoint, changing only that Key; an
        /// unknown name changes nothing.
        /// </summary>
        private void UpdateMultipleCrosspoint(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "IsMute":
                    {
                        foreach (var cp in Model.Crosspoints)
                        {
                            var cpData = Model.ConfigModel.CrosspointManagerModel.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(cp));
                            CrosspointModel cpModel = cpData.Key;
                            // Only crosspoints whose match gives a non-null Key are changed. A
                            // non-bool value changes nothing; true stores Mute 1 and false stores
                            // 0.
                            if (cpModel is not null && value is bool)
                            {
                                var newMute = (bool)value;
                                if (newMute)
                                {
                                    cpModel.Mute = 1;
                                }
                                else
                                {
                                    cpModel.Mute = 0;
                                }
                            }
                        }
                    }
                    break;

                case "NewAttenuation":
                    {
                        foreach (var cp in Model.Crosspoints)
                        {
                            var cpData = Model.ConfigModel.CrosspointManagerModel.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(cp));
                            CrosspointModel cpModel = cpData.Key;
                            if (cpModel is not null)
                            {
                                // The boxed value is converted back by formatting and parsing in
                                // the same culture. For example, -3.5 becomes "-3.5", or "-3,5"
                                // under a comma culture, and parses back to -3.5.
                                cpModel.Attenuation = decimal.Parse(value.ToString(), CultureInfo.CurrentCulture);
                            }
                        }
                    }
                    break;

                default:
                    {
                        if (propertyName == "IsGatedType" || propertyName == "IsNoneGatedType" || propertyName == "IsPreAECType" || propertyName == "IsCrosspointType")
                        {
                            foreach (var cp in Model.Crosspoints)
                            {
                                // Values that are not defined members of ECrosspointType are
                                // skipped before any lookup.
                                if (Enum.IsDefined(typeof(Enumerations.ECrosspointType), value))
                                {
                                    var cpData = Model.ConfigModel.CrosspointManagerModel.CrossPoints.FirstOrDefault(x => x.Key.IsMatching(cp));
                                    CrosspointModel cpModel = cpData.Key;
                                    if (cpModel is not null)
                                    {
                                        cpModel.CrosspointType = (Enumerations.ECrosspointType)value;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Raises every bound value except the indeterminate flags, which only update through their
        /// own Model changes.
        /// </summary>
        private void RefreshUI()
        {
            RaisePropertyChanged("SourceChannels");
            RaisePropertyChanged("DesChannels");
            RaisePropertyChanged("NewAttenuation");
            RaisePropertyChanged("IsMute");
            RaisePropertyChanged("IsGatedType");
            RaisePropertyChanged("IsNoneGatedType");
            RaisePropertyChanged("IsPreAECType");
            RaisePropertyChanged("IsCrosspointType");
            RaisePropertyChanged("EnableGated");
            RaisePropertyChanged("EnableNonGated");
            RaisePropertyChanged("EnablePreAEC");
            RaisePropertyChanged("EnableCrosspoint");
        }
        #endregion Methods
    }
}
