/*
 * Exposes one crosspoint of a routing matrix to the UI by wrapping a CrosspointModel. Setters
 * write through to the model and raise a change. Every change the model reports is raised again
 * under the same name, so bindings stay current whichever side changes. The subscription made in
 * the constructor is removed in Dispose, which must be called so the model drops its reference to
 * this object.
 */
using System;
using System.Diagnostics;

using CommonUI.Models;

using ECrosspointType = CommonUI.Enumerations.ECrosspointType;

namespace CommonUI.ViewModels
{
    [DebuggerDisplay("Input = {InputChannel}, Output = {OutputChannel}")]
    public class CrosspointVM : System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        public CrosspointVM(CrosspointModel crosspointModel)
        {
            CrosspointModel = crosspointModel;
            // A null model throws here when the handler is attached.
            CrosspointModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CrosspointModel_PropertyChanged);
        }

        internal CrosspointModel CrosspointModel { get; }

        public decimal Attenuation
        {
            get { return CrosspointModel.Attenuation; }
            set
            {
                CrosspointModel.Attenuation = value;

                OnPropertyChanged(nameof(Attenuation));
            }
        }


        /// <summary>
        /// The int cast truncates toward zero, so an attenuation of -3.7 shows as -3 and 12.9 as
        /// 12.
        /// </summary>
        public int RoundedAttenuation
        {
            get { return (int)Attenuation; }
        }


        public byte Mute
        {
            get { return CrosspointModel.Mute; }
            set
            {
                CrosspointModel.Mute = value;

                OnPropertyChanged(nameof(Mute));
            }
        }


        public Enumerations.ECrosspointType CrosspointType
        {

            get { return CrosspointModel.CrosspointType; }
            set
            {
                CrosspointModel.CrosspointType = value;

                OnPropertyChanged(nameof(CrosspointType));
            }
        }

        public DmsProtocol_V1.IChannel InputChannel
        {
            get { return CrosspointModel.InputChannel; }
        }


        public DmsProtocol_V1.IChannel OutputChannel
        {
            get { return CrosspointModel.OutputChannel; }
        }


        public DmsProtocol_V1.EAllocateResource InputRoutableType
        {
            get { return CrosspointModel.InputRoutableType; }
        }


        public DmsProtocol_V1.EAllocateResource OutputRoutableType
        {
            get { return CrosspointModel.OutputRoutableType; }
        }

        public bool IsInputAGroup
        {
            get { return CrosspointModel.IsInputAGroup; }
        }

        public bool IsOutputAGroup
        {
            get { return CrosspointModel.IsOutputAGroup; }
        }

        public bool IsRoutingAllowed
        {
            get { return CrosspointModel.IsRoutingAllowed; }
        }

        public bool IsCrosspointIndeterminate
        {
            // Only a GroupCrosspointModel can be indeterminate; a plain crosspoint always reports
            // false here and in IsAttenuationIndeterminate.
            get { return CrosspointModel is GroupCrosspointModel && ((GroupCrosspointModel)CrosspointModel).IsCrosspointIndeterminate; }
        }

        public bool IsAttenuationIndeterminate
        {
            get { return CrosspointModel is GroupCrosspointModel && ((GroupCrosspointModel)CrosspointModel).IsAttenuationIndeterminate; }
        }


        private void CrosspointModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);

            // RoundedAttenuation has no backing value of its own, so it is announced here whenever
            // the model reports Attenuation.
            if (e.PropertyName == nameof(Attenuation))
            {
                OnPropertyChanged("RoundedAttenuation");
            }
        }

        /// <summary>
        /// Clear and ToggleCrosspointType change only the model; the view sees the result only if
        /// the model raises PropertyChanged for it.
        /// </summary>
        internal void Clear()
        {
            CrosspointModel.Clear();
        }

        internal void ToggleCrosspointType()
        {
            CrosspointModel.ToggleCrosspointType();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // A new delegate for the same method on the same instance compares equal, so this
                // removes the handler added in the constructor.
                CrosspointModel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CrosspointModel_PropertyChanged);
            }
        }
    }
}
