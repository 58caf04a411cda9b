/*
 * Extends the channel model for VoIP receive channels with a live input level. While a channel is
 * selected this model listens to its LevelInMeter and re-raises changes of Level as
 * LevelInMeterLevel. When the selection changes it moves that listener and, if meters are
 * available and the model is active, sends commands to stop metering the old channel and start
 * metering the new one. It also finds the VoIP phone objects under the channel's parent device,
 * and casts every selected channel to CVoipReceive.
 */
using System;
using System.ComponentModel;

using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class VoipReceiveModel : ChannelModel
    {
        public VoipReceiveModel()
            : base()
        {
        }

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribe
            if (SelectedChannel != null)
            {
                ((CVoipReceive)SelectedChannel).LevelInMeter.PropertyChanged -= this.LevelInMeter_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        private void LevelInMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Level changes are passed on; other meter properties are ignored.
            if (e.PropertyName == "Level")
            {
                RaisePropertyChanged(nameof(LevelInMeterLevel));
            }
        }

        protected override void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
        {
            // Unsubscribe
            if (oldChannel != null && !oldChannel.Equals(newChannel))
            {
                ((CVoipReceive)oldChannel).LevelInMeter.PropertyChanged -= this.LevelInMeter_PropertyChanged;

                // Metering is switched only while meters are available and the model is active;
                // otherwise only the listener moves.
                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(false, oldChannel);
                }
            }

            // Subscribe
            if (newChannel != null)
            {
                ((CVoipReceive)newChannel).LevelInMeter.PropertyChanged += this.LevelInMeter_PropertyChanged;

                if (AreMetersAvailable && IsActive)
                {
                    EnableMeters(true, newChannel);
                }
            }

            // Base handling runs after the meter listeners have been moved.
            base.SelectedChannelChanged(oldChannel, newChannel);
        }

        protected override void EnableMeters(bool enable, IChannel channel)
        {
            if (channel == null)
            {
                throw new ArgumentNullException(nameof(channel));
            }

            // One meter per command: a wrapper around the channel's LevelInMeter, with Enable sent
            // as 1 to start or 0 to stop.
            CMeter[] meters = new CMeter[1];
            meters[0] = new CMeter(((CVoipReceive)channel).LevelInMeter);

            CMeterCmd cmd = new CMeterCmd()
            {
                Enable = (byte)(enable ? 1 : 0),
                Meter = meters
            };

            CommandConsumer.SendCommand(cmd);
        }

        public decimal LevelInMeterLevel
        {
            // Needs a selected CVoipReceive channel; with no selection the cast yields null and
            // reading LevelInMeter throws.
            get { return ((CVoipReceive)SelectedChannel).LevelInMeter.Level; }
        }

        public CVoipPhone VoipPhone
        {
            get
            {
                if (KernelMgr.GetParent(SelectedChannel.LocationID, out object obj) == Common.EErrorCode.NoError)
                {
                    CVoipProps voipProps = obj as CVoipProps;
                    if (voipProps != null)
                    {
                        // For a CVoipProps parent the phone index is the ObjectID of the channel's
                        // last location node, so a last node with ObjectID 2 selects
                        // VoipPhones[2].
                        uint phoneIndex = SelectedChannel.LocationID.IDNode[SelectedChannel.LocationID.IDNode.Length - 1].ObjectID;
                        return voipProps.VoipPhones[phoneIndex];
                    }
                    else
                    {
                        CZalviroVoipProps zalviroVoipProps= obj as CZalviroVoipProps;
                        if (zalviroVoipProps != null)
                        {
                            // A CZalviroVoipProps parent yields its first phone whatever the
                            // channel's location.
                            return zalviroVoipProps.VoipPhones[0];
                        }
                    }
                }

                // A failed parent lookup or any other parent type gives null.
                return null;
            }
        }

        /// <summary>
        /// Returns null for any parent other than CVoipProps, including CZalviroVoipProps.
        /// </summary>
        public CVoipPhone[] VoipPhones
        {
            get
            {
                if (KernelMgr.GetParent(SelectedChannel.LocationID, out object obj) == Common.EErrorCode.NoError)
                {
                    CVoipProps voipProps = obj as CVoipProps;
                    if (voipProps != null)
                    {
                        return voipProps.VoipPhones;
                    }
                }

                return null;
            }
        }
    }
}
