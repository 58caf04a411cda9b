/*
 * Gives the Dialog 360 microphone channel its runtime behaviour: building it from XML, wiring
 * observable child collections, meters and audio presence, and turning property changes into
 * device commands. Filters and BFZones are created in ExtInitializer, and the EditMode,
 * CanEditRuntime, AllowSendingCommands, GroupName, GroupID and CommandConsumer setters loop over
 * them, so a foreach over a null collection would throw if any of those setters ran first. Once
 * wired, a property change goes through CCTBeamFormingMicrophone_PropertyChanged, which builds an
 * IRCommand from GroupID, GroupName, LocationID and the property's ID and hands it to
 * CommandConsumer. The same CommandConsumer supplies the meter manager used to register and feed
 * the meters, while Payload and Serialize expose the binary and XML forms.
 */
using PelreTix;
using System;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    public partial class CDialog360Microphone : IHaveFilters, IHaveRBFCT2Config, IBMAZones
    {
        #region Constructors
        /// <summary>
        /// Builds an object from the element through SerializeHelper, using its ObjectType
        /// attribute, then copies it with SetValues. The result must be a CDialog360Microphone,
        /// otherwise the cast throws. This constructor does not chain to the parameterless one, so
        /// only the field initialisers run before SetValues fills every slot.
        /// </summary>
        public CDialog360Microphone(XElement ctBeamFormingMicrophoneElement)
        {
            // The ObjectType attribute read here is the one Serialize writes on the root element.
            SetValues((CDialog360Microphone)SerializeHelper.XElementToChannelHelper(ctBeamFormingMicrophoneElement, (String)ctBeamFormingMicrophoneElement.Attribute("ObjectType")));

            // Runs after SetValues, so the collections and meters are built around the loaded
            // children and LocationID.
            ExtInitializer();
        }

        /// <summary>
        /// Must run after the child arrays hold their final instances. The observable collections
        /// capture the current elements, and the EditMode, AllowSendingCommands, GroupName, GroupID
        /// and CommandConsumer setters walk those collections.
        /// </summary>
        private void ExtInitializer()
        {
            // Built from Filter's current slots; later replacements in Filter do not reach this
            // collection.
            Filters = new ObservableCollection<CFilter>();
            // Filter.Length throws if the array is null; an empty array gives an empty collection.
            for (Int32 i = 0; i < Filter.Length; i++)
            {
                // The collection holds the same CFilter instances as the array, so edits through
                // either reach the same filter.
                Filters.Add(Filter[i]);
            }

            // Built the same way from BFZone and holding the same CBFZone instances.
            BFZones = new ObservableCollection<CBFZone>();
            for (Int32 i = 0; i < BFZone.Length; i++)
            {
                BFZones.Add(BFZone[i]);
            }

            // Attached only after loading, so values set by the constructors are not sent to a
            // device.
            this.PropertyChanged += new PropertyChangedEventHandler(CCTBeamFormingMicrophone_PropertyChanged);

            // Set after Filters and BFZones exist, because the setter pushes the flag into every
            // child.
            AllowSendingCommands = true;
            // An empty name rather than null is what the children receive and what commands carry
            // until a group is assigned.
            GroupName = string.Empty;

            // MeterManager is null while no CommandConsumer is set, so the meters start without
            // one; the CommandConsumer setter supplies MeterConsumer later. Meters start at level
            // -99 until the first reading.
            PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = -99 };
            // The meter is built with this channel's LocationID, which MetersEnable later copies
            // into its registration entry.
            PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);

            // Same LocationID as the pre-gain meter; only the meter type tells the two apart.
            PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99 };
            PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);

            // Presence starts at 0 until the first reading.
            AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
            // Subscribed last; Dispose removes this handler and the other three attached here.
            AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
        }

        /// <summary>
        /// Re-raises presence changes as AudioPresenceValue, so bindings on this channel update.
        /// That name has no case in the command handler, so no device command results.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names from the presence object are ignored.
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        /// <summary>
        /// Re-raised as PostGainMeterLevel for bindings. That name has no case in the command
        /// handler, so no command is sent.
        /// </summary>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Level matters; other meter property changes are dropped.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }

        /// <summary>
        /// Re-raised as PreGainMeterLevel for bindings. That name has no case in the command
        /// handler, so no command is sent.
        /// </summary>
        private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PreGainMeterLevel");
            }
        }

        /// <summary>
        /// Turns property changes into device commands. Three gates must all hold: sending allowed,
        /// EditMode MacroRecord or Runtime, and a CommandConsumer. Only the 23 listed properties
        /// have cases. ID, both names, ModelID, DeviceID, BeamPattern, PoeSwitchPosition and
        /// MeasurementUnits change locally only.
        /// </summary>
        private void CCTBeamFormingMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ExtInitializer sets this to true. Setting it false stops all sending here and in
            // every child.
            if (this.AllowSendingCommands == true)
            {
                // Any other edit mode drops the change without sending or queuing it.
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    // With no consumer the change is lost; setting a consumer later does not
                    // replay it.
                    if (CommandConsumer != null)
                    {
                        // sender is normally this instance. The cast skips any sender of another
                        // type.
                        CDialog360Microphone ctbeamformingmicrophone = sender as CDialog360Microphone;
                        if (ctbeamformingmicrophone != null)
                        {
                            // A property name without a case falls through and sends nothing.
                            switch (e.PropertyName)
                            {
                                // Each case reads the value from the sender when the event runs,
                                // so the command carries the value current at that moment.
                                case "Gain":
                                    {
                                        // Each command carries the group, this channel's
                                        // LocationID path, the PropertyID and a wire data type
                                        // matching the property's C# type: Decimal, UInt_8,
                                        // Int_16, UInt_16 or Boolean.
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.Gain_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.Gain);
                                        // One command per change event; nothing is batched or
                                        // merged.
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                // The gain limits go out as Decimal like Gain, each in its own
                                // command, so changing both raises two commands.
                                case "GainMin":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.GainMin_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.GainMin);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "GainMax":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.GainMax_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.GainMax);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "Mute":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.Mute_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.Mute);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "MuteLedBlinkMode":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MuteLedBlinkMode);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "UnMuteLedBlinkMode":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.UnMuteLedBlinkMode);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "MuteBrightness":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.MuteBrightness_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MuteBrightness);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "UnMuteBrightness":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.UnMuteBrightness);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "MuteColor":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.MuteColor_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MuteColor);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "UnmuteColor":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.UnmuteColor_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.UnmuteColor);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                // CeilingHeight is sent as Decimal, like the gain values and
                                // OffAttenuation.
                                case "CeilingHeight":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.CeilingHeight_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.CeilingHeight);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                // BeamRotation and RefGain are the only values sent as the signed
                                // Int_16 type.
                                case "BeamRotation":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.BeamRotation_PropertyID, Constants.EDataType.Int_16, ctbeamformingmicrophone.BeamRotation);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "CoverageSize":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.CoverageSize_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.CoverageSize);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                // CoveragePattern and HoldTime are the two values sent as UInt_16.
                                case "CoveragePattern":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.CoveragePattern_PropertyID, Constants.EDataType.UInt_16, ctbeamformingmicrophone.CoveragePattern);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "RefGain":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.RefGain_PropertyID, Constants.EDataType.Int_16, ctbeamformingmicrophone.RefGain);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "OffAttenuation":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.OffAttenuation_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.OffAttenuation);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "Sensitivity":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.Sensitivity_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.Sensitivity);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "HoldTime":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.HoldTime_PropertyID, Constants.EDataType.UInt_16, ctbeamformingmicrophone.HoldTime);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "SetHighPass":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.SetHighPass_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.SetHighPass);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "SetLowPass":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.SetLowPass_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.SetLowPass);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "SetHumFilter":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.SetHumFilter_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.SetHumFilter);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                case "MaxActiveBeams":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.MaxActiveBeams_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MaxActiveBeams);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                // LastBeamOn is the only value this handler sends as Boolean.
                                case "LastBeamOn":
                                    {
                                        IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                            CDialog360Microphone.LastBeamOn_PropertyID, Constants.EDataType.Boolean, ctbeamformingmicrophone.LastBeamOn);
                                        CommandConsumer.SendCommand(cmd);

                                        break;
                                    }
                                // Raised once after a silenced bulk load from SetPayloadData or
                                // FromXml. Sends all 23 properties, one command each, in this
                                // order.
                                case "Dialog360Microphone":
                                    {
                                        {
                                            // Gain goes first, followed by Mute and then the gain
                                            // limits.
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.Gain_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.Gain);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.Mute_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.Mute);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            // In this bulk path the maximum gain is sent before
                                            // the minimum.
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.GainMax_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.GainMax);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.GainMin_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.GainMin);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            // Reference gain comes next, then the coverage and
                                            // geometry settings.
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.RefGain_PropertyID, Constants.EDataType.Int_16, ctbeamformingmicrophone.RefGain);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.CoveragePattern_PropertyID, Constants.EDataType.UInt_16, ctbeamformingmicrophone.CoveragePattern);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.CoverageSize_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.CoverageSize);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.CeilingHeight_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.CeilingHeight);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.BeamRotation_PropertyID, Constants.EDataType.Int_16, ctbeamformingmicrophone.BeamRotation);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            // The three filter switches follow, high-pass first.
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.SetHighPass_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.SetHighPass);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.SetLowPass_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.SetLowPass);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.SetHumFilter_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.SetHumFilter);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            // Then attenuation, sensitivity and hold time.
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.OffAttenuation_PropertyID, Constants.EDataType.Decimal, ctbeamformingmicrophone.OffAttenuation);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.Sensitivity_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.Sensitivity);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.HoldTime_PropertyID, Constants.EDataType.UInt_16, ctbeamformingmicrophone.HoldTime);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            // LED settings: colours first, then brightness, then
                                            // blink modes, each as UInt_8.
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.MuteColor_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MuteColor);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.UnmuteColor_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.UnmuteColor);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.MuteBrightness_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MuteBrightness);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.UnMuteBrightness);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MuteLedBlinkMode);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.UnMuteLedBlinkMode);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            // Beam settings close the sequence.
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.MaxActiveBeams_PropertyID, Constants.EDataType.UInt_8, ctbeamformingmicrophone.MaxActiveBeams);
                                            CommandConsumer.SendCommand(cmd);
                                        }
                                        {
                                            IRCommand cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ctbeamformingmicrophone.LocationID,
                                                CDialog360Microphone.LastBeamOn_PropertyID, Constants.EDataType.Boolean, ctbeamformingmicrophone.LastBeamOn);
                                            CommandConsumer.SendCommand(cmd);
                                        }

                                        // If SendCommand throws part way, the commands after it in
                                        // this sequence are not sent.
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region IHaveFilters
        /// <summary>
        /// Set in ExtInitializer; the propagating setters below loop over it, so it must exist
        /// before they run.
        /// </summary>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters { get; private set; }  // Required to make binding in XAML happen correctly.  XAML should bind to Filters only!
        #endregion // IHaveFilters

        #region IBMAZones
        /// <summary>
        /// Same lifetime as Filters; EditMode and the other propagating setters loop over it too.
        /// </summary>
        [DisplayName("Zones")]
        public ObservableCollection<CBFZone> BFZones { get; private set; }
        #endregion // IBMAZones

        #region IRChannel Members for RFilters...
        /// <summary>
        /// Created in ExtInitializer; MetersEnable, SetMeter, the CommandConsumer setter and
        /// Dispose all dereference both meters.
        /// </summary>
        public CMeter PreGainMeter { get; private set; }
        public CMeter PostGainMeter { get; private set; }
        /// <summary>
        /// Write-only. Registers or removes the pre- and post-gain meters with the manager, using
        /// new CMeter objects that carry only LocationID and MeterType; the live meter objects are
        /// not passed. Does nothing while no CommandConsumer is set.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                // MeterManager is null whenever CommandConsumer is, so enabling before a consumer
                // is set has no effect and is not remembered.
                if (MeterManager == null)
                    return;

                // Always exactly two entries, pre-gain first and post-gain second. AudioPresence
                // is not included.
                CMeter[] meters = new CMeter[2];

                // Only LocationID and MeterType are copied; Level and the live meter's handlers
                // are left out.
                meters[0] = new CMeter
                {
                    LocationID = PreGainMeter.LocationID,
                    MeterType = PreGainMeter.MeterType
                };
                meters[1] = new CMeter
                {
                    LocationID = PostGainMeter.LocationID,
                    MeterType = PostGainMeter.MeterType
                };

                // Enabling and disabling both pass two fresh entries with the same LocationID and
                // MeterType as the live meters.
                if (value)
                    MeterManager.AddMeters(meters);
                else
                    MeterManager.RemoveMeters(meters);
            }
        }

        public CAudioPresence AudioPresence { get; private set; }
        /// <summary>
        /// Derived from CommandConsumer on every read, so it becomes available as soon as a
        /// consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            // Not cached: the next read after a consumer change uses the new consumer's MeterMgr.
            get
            {
                if (CommandConsumer != null)
                    return CommandConsumer.MeterMgr;
                else
                    return null;
            }
        }
        public ERoutableType RoutableType
        {
            get { return ERoutableType.Dialog360Microphone; }
        }

        /// <summary>
        /// Pushed to every filter and zone so the whole channel switches mode together. Relies on
        /// ExtInitializer having filled Filters and BFZones.
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                _editMode = value;

                foreach (var filter in Filters)
                {
                    filter.EditMode = value;
                }

                foreach (var bf in BFZones)
                {
                    bf.EditMode = value;
                }
            }
        }
        /// <summary>
        /// Pushed to every filter and zone, like EditMode. Needs Filters and BFZones to exist.
        /// </summary>
        public bool CanEditRuntime
        {
            get
            {
                return _canEditRuntime;
            }
            set
            {
                _canEditRuntime = value;

                foreach (var filter in Filters)
                {
                    filter.CanEditRuntime = value;
                }
                foreach (var bf in BFZones)
                {
                    bf.CanEditRuntime = value;
                }
            }
        }
        /// <summary>
        /// Propagated to every filter and zone, so a single switch stops or allows commands for the
        /// whole channel.
        /// </summary>
        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set
            {
                _allowSendingCommands = value;

                foreach (var filter in Filters)
                {
                    filter.AllowSendingCommands = _allowSendingCommands;
                }

                foreach (var bf in BFZones)
                {
                    bf.AllowSendingCommands = _allowSendingCommands;
                }
            }
        }

        /// <summary>
        /// Propagated to all children, so their commands carry the same group name as this
        /// channel's.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;

                foreach (var filter in Filters)
                {
                    filter.GroupName = _groupName;
                }
                foreach (var bf in BFZones)
                {
                    bf.GroupName = _groupName;
                }
            }
        }

        /// <summary>
        /// Propagated to all children, so their commands carry the same group ID as this channel's.
        /// </summary>
        public uint GroupID
        {
            get { return _groupID; }
            set
            {
                _groupID = value;

                foreach (var filter in Filters)
                {
                    filter.GroupID = _groupID;
                }
                foreach (var bf in BFZones)
                {
                    bf.GroupID = _groupID;
                }
            }
        }

        /// <summary>
        /// Shared with every filter and zone. The meters and presence receive its meter manager.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return this._commandConsumer; }
            set
            {
                _commandConsumer = value;

                foreach (var filter in Filters)
                {
                    filter.CommandConsumer = value;
                }
                foreach (var bf in BFZones)
                {
                    bf.CommandConsumer = value;
                }

                // Setting null leaves the meters' and presence's previous MeterConsumer in place.
                if (_commandConsumer != null)
                {
                    // Feeds the meters built in ExtInitializer; the CMeter entries created by
                    // MetersEnable do not get this.
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// Holds default(EEditMode) until assigned; the command handler sends only in MacroRecord
        /// or Runtime.
        /// </summary>
        private EEditMode _editMode;
        private bool _canEditRuntime = false;
        /// <summary>
        /// Starts false. ExtInitializer turns it on after the children exist.
        /// </summary>
        private bool _allowSendingCommands = false;
        /// <summary>
        /// Null until ExtInitializer sets it to an empty string.
        /// </summary>
        private string _groupName;
        /// <summary>
        /// 0 until assigned; every command built here carries it.
        /// </summary>
        private uint _groupID;
        /// <summary>
        /// Null until assigned; while null, no commands are sent and MeterManager is null.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        #endregion

        #region IRChannel Members for Clipboard
        /// <summary>
        /// Example: with LocationID.VersionNumber 1 this gives "Utah_CDialog360Microphone_v1". A
        /// subclass would use its own type name.
        /// </summary>
        private String ClipboardFormatString
        {
            get
            {
                return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber.ToString();
            }
        }
        public bool CanPasteFromClipboard()
        {
            bool ret = false;
            
            return ret;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            GetPayloadData(out payload);
        }

        public void PasteFromClipboard()
        {
        }
        #endregion

        #region IRChannel Members
        /// <summary>
        /// Resets every setting, including ID, the secondary name, LocationID, filters and zones,
        /// but keeps the channel name.
        /// </summary>
        public void DefaultChannel()
        {
            string tempChannelName = ChannelName;

            // SetDefaultValues sets ChannelName to empty, which is why it is saved first.
            this.SetDefaultValues();

            // Restored through the setter, so it raises ChannelName when notifications are on.
            ChannelName = tempChannelName;
        }

        /// <summary>
        /// Copies only PresenceValue into the existing object, so handlers attached in
        /// ExtInitializer stay connected.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // A null argument throws a NullReferenceException.
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        /// <summary>
        /// Meter types other than PreGain and PostGain are ignored.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            // The level is copied into the existing meter, so a Level change it raises reaches the
            // handler that re-raises PreGainMeterLevel or PostGainMeterLevel.
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    {
                        PreGainMeter.Level = meter.Level;
                        break;
                    }
                case EMeterType.PostGain:
                    {
                        PostGainMeter.Level = meter.Level;
                        break;
                    }
            }
        }

        /// <summary>
        /// Removing with a new delegate works because delegates compare by target and method. Only
        /// event subscriptions are released; meters are not removed from the manager.
        /// </summary>
        public void Dispose()
        {
            // Once the meters exist, removing a handler that is not attached does nothing, so a
            // second Dispose does not throw.
            this.PropertyChanged -= new PropertyChangedEventHandler(CCTBeamFormingMicrophone_PropertyChanged);
            PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
            PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
            AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
        }
        #endregion

        #region ISerializable Members
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.Dialog360Microphone; }
        }

        /// <summary>
        /// Serialises on every read. The setter loads with isCopy false and notifications on.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);

                return payload;
            }
            set
            {
                // isCopy false, so the identity fields and LocationID are replaced from the
                // payload.
                SetPayloadData(value, false);
            }
        }

        /// <summary>
        /// The ObjectType attribute on this root is what the XElement constructor hands to
        /// SerializeHelper.
        /// </summary>
        public XElement Serialize()
        {
            // RmRType holds the short class name and ObjectType the full name that the XElement
            // constructor passes on to SerializeHelper.
            XElement root = new XElement("RmRObj",
                new XAttribute("RmRType", "CDialog360Microphone"),
                new XAttribute("ObjectType", "DmsProtocol_V1.CDialog360Microphone")
                );

            // The serialised object is added as a child of the wrapper element.
            root.Add(SerializeHelper.ClrObjToXElementHelper(this));

            return root;
        }

        /// <summary>
        /// Always sends notifications; use the three-argument overload to suppress them.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
            // Nothing to do here.  A microphone isn't a gate.
        }
        #endregion
    }
}
