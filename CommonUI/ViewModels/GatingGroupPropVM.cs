/*
 * Exposes one gating group's settings for data binding by wrapping a GatingGroupPropModel. Most
 * properties read or write straight through to the model. Every PropertyChanged the model raises
 * is re-raised under the same name, so bindings stay current without backing fields here. The
 * constructor subscribes before asking the model to load its defaults, so any notification raised
 * during that load already reaches the view. Dispose detaches and also disposes the model, so this
 * view model owns the model's lifetime.
 */
using CommonUI.Models;

using static DmsProtocol_V1.Constants;
using DmsProtocol_V1;
using System.Collections.ObjectModel;
using ViewModelSupport;
using System.Collections.Generic;

namespace CommonUI.ViewModels
{
    public class GatingGroupPropVM : ViewModelBase
    {
        public GatingGroupPropVM(GatingGroupPropModel model)
        {
            Model = model;
            // Subscribing must come before InitDefaultValue; otherwise change notifications raised
            // while the defaults load would not be forwarded.
            Model.PropertyChanged += Model_PropertyChanged;
            InitDefaultValue();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribe model events
            if (Model != null)
            {
                Model.PropertyChanged -= Model_PropertyChanged;
                // The model is disposed here, not merely detached, so it must not be shared with
                // another view model that outlives this one.
                Model.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Binding member

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The name is forwarded unchanged, so a model property only refreshes its binding here
            // if the view model exposes a property with exactly the same name.
            RaisePropertyChanged(e.PropertyName);
        }

        public GatingGroupPropModel Model { get; }

        public ObservableCollection<CustomDialogItemModel> MicList => Model.MicList;

        public string Name => Model.Name;

        public uint GatingGroupIndex => Model.GatingGroupIndex;

        public List<string> LastMicPriorityList => Model.LastMicPriorityList;

        public List<string> MaxNumMicsList => Model.MaxNumMicsList;


        public bool LastMicPriorityEnabled => Model.LastMicPriorityEnabled;

        public bool FirstPriorityMicChecked
        {
            get => Model.FirstPriorityMicChecked;
            set => Model.FirstPriorityMicChecked = value;
        }

        public bool NOMCheckBoxChecked
        {
            get => Model.NOMCheckBoxChecked;
            set => Model.NOMCheckBoxChecked = value;
        }

        public int SelectedMaxNumMicsIndex
        {
            get => Model.SelectedMaxNumMicsIndex;
            set => Model.SelectedMaxNumMicsIndex = value;
        }

        public int SelectedLastMicPriorityIndex
        {
            get => Model.SelectedLastMicPriorityIndex;
            set => Model.SelectedLastMicPriorityIndex = value;
        }

        public bool DuckerChairmanEnable
        {
            get => Model.DuckerChairmanEnable;
            set => Model.DuckerChairmanEnable = value;
        }

        public double DuckerAttenuation
        {
            get => Model.DuckerAttenuation;
            set
            {
                // Values equal to the current one, or outside
                // DuckerAttenuationMin..DuckerAttenuationMax, are dropped without notice: the
                // model keeps its old value and nothing is raised from here.
                if (DuckerAttenuation != value && value >= DuckerAttenuationMin && value <= DuckerAttenuationMax)
                Model.DuckerAttenuation = value;
            }
        }
        public double DuckerAttenuationMax => (double)CGatingGroup.DuckerAttenuationMax;
        public double DuckerAttenuationMin => (double)CGatingGroup.DuckerAttenuationMin;
        public double DuckerAttenuationInc => (double)CGatingGroup.DuckerAttenuationIncrement;

        /// <summary>
        /// The increment is cast to int before multiplying, so a fraction is truncated first: an
        /// increment of 0.5 gives (int)0.5 * 10 = 0, and 1.5 gives 10.
        /// </summary>
        public int DuckerAttenuation_TickFrequency { get { return (int)DuckerAttenuationInc * 10; } }

        public bool IsCameraControlAvailable => Model.IsCameraControlAvailable;
        #endregion

        #region Private methods

        private void InitDefaultValue()
        {
            Model.InitDefaultValue();
        }
        #endregion

        /// <summary>
        /// Raises only these six names; DuckerAttenuation, DuckerChairmanEnable,
        /// LastMicPriorityEnabled and the other pass-through properties are not refreshed by this
        /// call.
        /// </summary>
        internal void Refresh()
        {
            RaisePropertyChanged("MicList");
            RaisePropertyChanged("Name");
            RaisePropertyChanged("FirstPriorityMicChecked");
            RaisePropertyChanged("SelectedMaxNumMicsIndex");
            RaisePropertyChanged("SelectedLastMicPriorityIndex");
            RaisePropertyChanged("NOMCheckBoxChecked");
        }
    }
}
