/*
 * Presents the signal generators of a set of channels as one editable view. SignalGenerators
 * mirrors the generator of each channel and is rebuilt whenever the data-model objects change.
 * Change events from each generator are re-raised under this model's property names. Getters read
 * the selected channel's generator, and Indeterminate getters compare all mirrored generators.
 * Setters and Sync methods do not write locally: SetValue turns each value into set-value commands
 * sent through CommandConsumer.
 */
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CommonUI.Models
{
    public class SignalGeneratorModel : ExtendedChannelModel
    {
        /// <summary>
        /// Holds the generators that the Indeterminate getters compare and that SetValue addresses
        /// when sending to every channel.
        /// </summary>
        public ObservableCollection<CSignalGenerator> SignalGenerators { get; private set; } = new ObservableCollection<CSignalGenerator>();

        /// <summary>
        /// Every generator added to the collection from now on is hooked through
        /// SignalGenerators_CollectionChanged.
        /// </summary>
        public SignalGeneratorModel()
        {
            SignalGenerators.CollectionChanged += SignalGenerators_CollectionChanged;
        }

        #region Event Handlers

        private void SignalGenerators_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (object newItem in e.NewItems)
                {
                    ((CSignalGenerator)newItem).PropertyChanged += SignalGenerator_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (object oldItem in e.OldItems)
                {
                    ((CSignalGenerator)oldItem).PropertyChanged -= SignalGenerator_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Each listed generator property is re-raised under the same name together with its
        /// Indeterminate flag. Other names are ignored.
        /// </summary>
        private void SignalGenerator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                    RaisePropertyChanged("Enable");
                    RaisePropertyChanged("EnableIndeterminate");
                    break;

                case "SignalGeneratorType":
                    RaisePropertyChanged("SignalGeneratorType");
                    RaisePropertyChanged("SignalGeneratorTypeIndeterminate");
                    break;

                case "Frequency":
                    RaisePropertyChanged("Frequency");
                    RaisePropertyChanged("FrequencyIndeterminate");
                    break;

                case "Amplitude":
                    RaisePropertyChanged("Amplitude");
                    RaisePropertyChanged("AmplitudeIndeterminate");
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Removing the collection handler first means the per-generator loop is the only place
        /// where the remaining subscriptions are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SignalGenerators.CollectionChanged -= SignalGenerators_CollectionChanged;
            foreach (CSignalGenerator signalGenerator in SignalGenerators)
            {
                signalGenerator.PropertyChanged -= SignalGenerator_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds SignalGenerators from Channels, in the same order, with one generator per
        /// channel. Each channel must implement IHaveSignalGenerator.
        /// </summary>
        protected override void DataModelObjectsChanged(IChannel selectedChannel)
        {
            // Clear raises a Reset notification with no OldItems, so the collection handler would
            // not unhook these generators. They are therefore unhooked by hand first.
            foreach (CSignalGenerator oldGenerator in SignalGenerators)
            {
                oldGenerator.PropertyChanged -= SignalGenerator_PropertyChanged;
            }
            SignalGenerators.Clear();
            foreach (IChannel chan in Channels)
            {
                IHaveSignalGenerator module = (IHaveSignalGenerator)chan;
                // Each Add raises an item-added notification, which hooks the generator's
                // PropertyChanged.
                SignalGenerators.Add(module.SignalGenerator);
            }
        }


        #region Properties

        /// <summary>
        /// The setter does not change the local object. It sends a command through SetValue, and
        /// the getter reflects the new value only after the generator object itself changes.
        /// </summary>
        public Byte Enable
        {
            set
            {
                SetValue(CSignalGenerator.EnablePropertyID, value);
            }
            get
            {
                return ((IHaveSignalGenerator)SelectedChannel).SignalGenerator.Enable;
            }
        }

        /// <summary>
        /// The first generator's Enable is the reference. Any generator that differs gives true,
        /// and an empty or single-item collection gives false. The other Indeterminate getters
        /// follow the same pattern for their own field.
        /// </summary>
        public Boolean EnableIndeterminate
        {
            get
            {
                bool first = true;
                Byte enable = 0;
                foreach (CSignalGenerator sigGen in SignalGenerators)
                {
                    if (first)
                    {
                        enable = sigGen.Enable;
                        first = false;
                    }

                    if (sigGen.Enable != enable)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public Byte SignalGeneratorType
        {
            set
            {
                SetValue(CSignalGenerator.SignalGeneratorTypePropertyID, value);
            }
            get
            {
                return ((IHaveSignalGenerator)SelectedChannel).SignalGenerator.SignalGeneratorType;
            }
        }

        public Boolean SignalGeneratorTypeIndeterminate
        {
            get
            {
                bool first = true;
                Byte signalGeneratorType = 0;
                foreach (CSignalGenerator sigGen in SignalGenerators)
                {
                    if (first)
                    {
                        signalGeneratorType = sigGen.SignalGeneratorType;
                        first = false;
                    }

                    if (sigGen.SignalGeneratorType != signalGeneratorType)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public Decimal Frequency
        {
            set
            {
                SetValue(CSignalGenerator.FrequencyPropertyID, value);
            }
            get
            {
                return ((IHaveSignalGenerator)SelectedChannel).SignalGenerator.Frequency;
            }
        }

        public Boolean FrequencyIndeterminate
        {
            get
            {
                bool first = true;
                Decimal frequency = 0;
                foreach (CSignalGenerator sigGen in SignalGenerators)
                {
                    if (first)
                    {
                        frequency = sigGen.Frequency;
                        first = false;
                    }

                    if (sigGen.Frequency != frequency)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public Decimal Amplitude
        {
            set
            {
                SetValue(CSignalGenerator.AmplitudePropertyID, value);
            }
            get
            {
                return ((IHaveSignalGenerator)SelectedChannel).SignalGenerator.Amplitude;
            }
        }

        public Boolean AmplitudeIndeterminate
        {
            get
            {
                bool first = true;
                Decimal amplitude = 0;
                foreach (CSignalGenerator sigGen in SignalGenerators)
                {
                    if (first)
                    {
                        amplitude = sigGen.Amplitude;
                        first = false;
                    }

                    if (sigGen.Amplitude != amplitude)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The Sync methods resend the selected generator's current value with isSync set, so an
        /// Adhoc model broadcasts it to every generator even when auto-sync is off.
        /// </summary>
        public void SyncSignalGeneratorType()
        {
            SetValue(CSignalGenerator.SignalGeneratorTypePropertyID, SignalGeneratorType, true);
        }
        public void SyncEnable()
        {
            SetValue(CSignalGenerator.EnablePropertyID, Enable, true);
        }
        public void SyncFrequency()
        {
            SetValue(CSignalGenerator.FrequencyPropertyID, Frequency, true);
        }
        public void SyncAmplitude()
        {
            SetValue(CSignalGenerator.AmplitudePropertyID, Amplitude, true);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Chooses the recipients of a single-property command. StandAlone, Group and Template
        /// types always go only to the selected generator, as does any type when neither auto-sync
        /// nor an explicit sync applies. Otherwise an Adhoc type sends one command per generator in
        /// SignalGenerators, and any other type sends nothing. For example, Adhoc with IsAutoSync
        /// false and isSync false reaches only the selected channel, while Adhoc with isSync true
        /// and three generators sends three commands.
        /// </summary>
        private void SetValue(UInt32 propertyID, Object value, Boolean isSync = false)
        {
            ICmd cmd;
            if (ChannelType == ChannelBaseModel.EChannelType.StandAlone || ChannelType == ChannelBaseModel.EChannelType.Group || ChannelType == ChannelBaseModel.EChannelType.Template || (!IsAutoSync && !isSync))
            {
                cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, ((IHaveSignalGenerator)SelectedChannel).SignalGenerator.LocationID, ((IHaveSignalGenerator)SelectedChannel).SignalGenerator.RoomLocationID, propertyID, value);
                CommandConsumer.SendCommand(cmd);
            }
            else if (ChannelType == ChannelBaseModel.EChannelType.Adhoc)
            {
                // Each command is addressed by that generator's own LocationID and RoomLocationID,
                // and every command carries the same GroupName and value.
                foreach (CSignalGenerator module in SignalGenerators)
                {
                    cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, module.LocationID, module.RoomLocationID, propertyID, value);
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        #endregion
    }
}
