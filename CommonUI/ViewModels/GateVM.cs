/*
 * Exposes a gate's settings to the view by forwarding each property to the GateModel that the
 * constructor creates and assigns to the inherited Model. Values, indeterminate flags and the
 * availability flag are read and written straight through that model. Fixed Min, Max and Increment
 * values give editors their bounds and step. The model's PropertyChanged is relayed under the same
 * name, with an extra notification for the derived radio button selection. Each Sync command is
 * built on first request, cached, and calls the matching Sync method on the model; Dispose
 * detaches the relay and disposes the model before the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using BusinessModels;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    public class GateVM : ExtendedChannelVM
    {
        /// <summary>
        /// Selection values for the adaptive ambient radio buttons; the
        /// SelectedAdaptiveAmbientRadioButton getter only ever produces Manual or On, and setting
        /// Null changes nothing.
        /// </summary>
        public enum EAdaptiveAmbient
        {
            Null = 0,
            Manual,
            On
        }
        /// <summary>
        /// The model is created and subscribed here, so every property below can cast Model to
        /// GateModel from construction on; if Model held any other type, the as-cast would yield
        /// null and each accessor would throw.
        /// </summary>
        public GateVM()
        {
            Model = new GateModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// The handler is detached before the model is disposed, so no further model notifications
        /// reach this view model, and the base disposal runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setters write straight to the model; the view learns of a new value only through the
        /// model's PropertyChanged, which Model_PropertyChanged relays under the same name.
        /// </summary>
        public byte GateRatio
        {
            get { return (Model as GateModel).GateRatio; }
            set { (Model as GateModel).GateRatio = value; }
        }

        /// <summary>
        /// Read-only: only the model decides when the gate ratio counts as indeterminate.
        /// </summary>
        public bool GateRatioIndeterminate
        {
            get { return (Model as GateModel).GateRatioIndeterminate; }
        }

        /// <summary>
        /// Editor bounds for GateRatio are 0 to 50 in steps of 1, giving 51 choices; they are fixed
        /// here rather than read from the model, and GateRatio passes values on without checking
        /// them against these bounds.
        /// </summary>
        public decimal GateRatioMin
        {
            get { return 0m; }
        }

        public decimal GateRatioMax
        {
            get { return 50m; }
        }

        public decimal GateRatioIncrement
        {
            get { return 1m; }
        }

        public byte GateMode
        {
            get { return (Model as GateModel).GateMode; }
            set { (Model as GateModel).GateMode = value; }
        }

        public bool GateModeIndeterminate
        {
            get { return (Model as GateModel).GateModeIndeterminate; }
        }

        /// <summary>
        /// Static and computed from the EGateMode enum on each get, so every gate offers the same
        /// choices.
        /// </summary>
        public static List<string> GateModeList
        {
            get { return PropertyHelpers.EnumToResourceStringList(typeof(EGateMode)); }
        }

        public bool IsGateModeAuto
        {
            get { return (Model as GateModel).IsGateModeAuto; }
        }
        
        public decimal GateHold
        {
            get { return (Model as GateModel).GateHold; }
            set { (Model as GateModel).GateHold = value; }
        }

        public bool GateHoldIndeterminate
        {
            get { return (Model as GateModel).GateHoldIndeterminate; }
        }

        /// <summary>
        /// GateHold runs from 0.100 to 8.000 in steps of 0.100, which gives 80 selectable values.
        /// </summary>
        public decimal GateHoldMin
        {
            get { return 0.100m; }
        }

        public decimal GateHoldMax
        {
            get { return 8.000m; }
        }

        public decimal GateHoldIncrement
        {
            get { return 0.100m; }
        }

        public decimal OffAttenuation
        {
            get { return (Model as GateModel).OffAttenuation; }
            set { (Model as GateModel).OffAttenuation = value; }
        }

        public bool OffAttenuationIndeterminate
        {
            get { return (Model as GateModel).OffAttenuationIndeterminate; }
        }

        /// <summary>
        /// Unlike the instance bounds of GateRatio and GateHold, these are static; 0 to 60 in 0.5
        /// steps gives 121 values.
        /// </summary>
        public static decimal OffAttenuationMin
        {
            get { return 0.000m; }
        }

        public static decimal OffAttenuationMax
        {
            get { return 60.000m; }
        }

        public static decimal OffAttenuationIncrement
        {
            get { return 0.500m; }
        }
        public byte DecayRate
        {
            get { return (Model as GateModel).DecayRate; }
            set { (Model as GateModel).DecayRate = value; }
        }

        public bool DecayRateIndeterminate
        {
            get { return (Model as GateModel).DecayRateIndeterminate; }
        }

        /// <summary>
        /// An instance property, unlike GateModeList, but it too is recomputed from the EDecayRate
        /// enum on every get.
        /// </summary>
        public List<string> DecayRateList
        {
            get { return PropertyHelpers.EnumToResourceStringList(typeof(EDecayRate)); }
        }

        public decimal AmbientLevel
        {
            get { return (Model as GateModel).AmbientLevel; }
            set { (Model as GateModel).AmbientLevel = value; }
        }

        public bool AmbientLevelIndeterminate
        {
            get { return (Model as GateModel).AmbientLevelIndeterminate; }
        }

        /// <summary>
        /// AmbientLevel runs from -80 to 0 in 0.5 steps, giving 161 values.
        /// </summary>
        public static decimal AmbientLevelMin
        {
            get { return -80.000m; }
        }

        public static decimal AmbientLevelMax
        {
            get { return 0.000m; }
        }

        public static decimal AmbientLevelIncrement
        {
            get { return 0.500m; }
        }

        public bool AdaptiveAmbientEnable
        {
            get { return (Model as GateModel).AdaptiveAmbientEnable; }
            set { (Model as GateModel).AdaptiveAmbientEnable = value; }
        }

        public bool AdaptiveAmbientEnableIndeterminate
        {
            get { return (Model as GateModel).AdaptiveAmbientEnableIndeterminate; }
        }

        /// <summary>
        /// Maps the single AdaptiveAmbientEnable flag onto two radio buttons: true reads as On and
        /// false as Manual. Setting Manual or On writes the flag, while Null matches no case and
        /// leaves it unchanged. The change notification for this property comes from
        /// Model_PropertyChanged when the model reports AdaptiveAmbientEnable.
        /// </summary>
        public EAdaptiveAmbient SelectedAdaptiveAmbientRadioButton
        {
            get => (AdaptiveAmbientEnable) ? EAdaptiveAmbient.On : EAdaptiveAmbient.Manual;
            set
            {
                switch (value)
                {
                    case EAdaptiveAmbient.Manual:
                        AdaptiveAmbientEnable = false;
                        break;
                    case EAdaptiveAmbient.On:
                        AdaptiveAmbientEnable = true;
                        break;
                }
            }
        }

        public bool ChairmanOverrideEnable
        {
            get { return (Model as GateModel).ChairmanOverrideEnable; }
            set { (Model as GateModel).ChairmanOverrideEnable = value; }
        }

        public bool ChairmanOverrideEnableIndeterminate
        {
            get { return (Model as GateModel).ChairmanOverrideEnableIndeterminate; }
        }

        public bool PAAdaptiveModeEnable
        {
            get { return (Model as GateModel).PAAdaptiveModeEnable; }
            set { (Model as GateModel).PAAdaptiveModeEnable = value; }
        }
        public bool PAAdaptiveModeEnableIndeterminate
        {
            get { return (Model as GateModel).PAAdaptiveModeEnableIndeterminate; }
        }

        /// <summary>
        /// A read-only availability flag from the model; nothing in this view model changes it.
        /// </summary>
        public bool PAAdaptiveModeEnableAvailable
        {
            get { return (Model as GateModel).PAAdaptiveModeEnableAvailable; }
        }

        /// <summary>
        /// Every model notification is re-raised with the same name, so each forwarding property
        /// must keep its model counterpart's name. SelectedAdaptiveAmbientRadioButton has no model
        /// counterpart, so it is raised explicitly when AdaptiveAmbientEnable changes; without
        /// that, the radio buttons would not follow a change made on the model side.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
            
            if(e.PropertyName == nameof(AdaptiveAmbientEnable))
                RaisePropertyChanged(nameof(SelectedAdaptiveAmbientRadioButton));
        }

        #region Commands

        /// <summary>
        /// Backing fields for the lazily built commands; each stays null until its property is
        /// first read.
        /// </summary>
        private RelayCommand _SyncGateModeCommand;
        private RelayCommand _SyncGateRatioCommand;
        private RelayCommand _SyncGateHoldCommand;
        private RelayCommand _SyncOffAttenuationCommand;
        private RelayCommand _SyncDecayRateCommand;
        private RelayCommand _SyncAmbientLevelCommand;
        private RelayCommand _SyncAdaptiveAmbientEnableCommand;
        private RelayCommand _SyncChairmanOverrideEnableCommand;
        private RelayCommand _SyncPAAdaptiveModeEnableCommand;
        /// <summary>
        /// Each Sync command is created on first access, and the same instance is returned
        /// afterwards. Its CanExecute always returns true, so it is never disabled, and the command
        /// parameter is ignored.
        /// </summary>
        public ICommand SyncGateModeCommand
        {
            get
            {
                if (_SyncGateModeCommand == null)
                {
                    _SyncGateModeCommand = new RelayCommand(param => (Model as GateModel).SyncGateMode(), param => true);
                }
                return _SyncGateModeCommand;
            }
        }
        public ICommand SyncGateRatioCommand
        {
            get
            {
                if (_SyncGateRatioCommand == null)
                {
                    _SyncGateRatioCommand = new RelayCommand(param => (Model as GateModel).SyncGateRatio(), param => true);
                }
                return _SyncGateRatioCommand;
            }
        }
        public ICommand SyncGateHoldCommand
        {
            get
            {
                if (_SyncGateHoldCommand == null)
                {
                    _SyncGateHoldCommand = new RelayCommand(param => (Model as GateModel).SyncGateHold(), param => true);
                }
                return _SyncGateHoldCommand;
            }
        }
        public ICommand SyncOffAttenuationCommand
        {
            get
            {
                if (_SyncOffAttenuationCommand == null)
                {
                    _SyncOffAttenuationCommand = new RelayCommand(param => (Model as GateModel).SyncOffAttenuation(), param => true);
                }
                return _SyncOffAttenuationCommand;
            }
        }
        public ICommand SyncDecayRateCommand
        {
            get
            {
                if (_SyncDecayRateCommand == null)
                {
                    _SyncDecayRateCommand = new RelayCommand(param => (Model as GateModel).SyncDecayRate(), param => true);
                }
                return _SyncDecayRateCommand;
            }
        }
        public ICommand SyncAmbientLevelCommand
        {
            get
            {
                if (_SyncAmbientLevelCommand == null)
                {
                    _SyncAmbientLevelCommand = new RelayCommand(param => (Model as GateModel).SyncAmbientLevel(), param => true);
                }
                return _SyncAmbientLevelCommand;
            }
        }
        public ICommand SyncAdaptiveAmbientEnableCommand
        {
            get
            {
                if (_SyncAdaptiveAmbientEnableCommand == null)
                {
                    _SyncAdaptiveAmbientEnableCommand = new RelayCommand(param => (Model as GateModel).SyncAdaptiveAmbientEnable(), param => true);
                }
                return _SyncAdaptiveAmbientEnableCommand;
            }
        }
        public ICommand SyncChairmanOverrideEnableCommand
        {
            get
            {
                if (_SyncChairmanOverrideEnableCommand == null)
                {
                    _SyncChairmanOverrideEnableCommand = new RelayCommand(param => (Model as GateModel).SyncChairmanOverrideEnable(), param => true);
                }
                return _SyncChairmanOverrideEnableCommand;
            }
        }
        public ICommand SyncPAAdaptiveModeEnableCommand
        {
            get
            {
                if (_SyncPAAdaptiveModeEnableCommand == null)
                {
                    _SyncPAAdaptiveModeEnableCommand = new RelayCommand(param => (Model as GateModel).SyncPAAdaptiveModeEnable(), param => true);
                }
                return _SyncPAAdaptiveModeEnableCommand;
            }
        }
        #endregion Commands
    }
}
