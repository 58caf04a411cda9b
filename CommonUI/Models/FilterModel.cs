namespace CommonUI.Models
 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using BusinessModels;
    using BusinessModels.Interfaces;
    using CommonUI.Helpers;
    using ViewModelSupport;
    using DmsProtocol_V1;
    using Res=CommonUI.Properties.Resources;

    /// <summary>
    /// Model for editing a single filter of one or more channels.
    /// </summary>
    public class FilterModel : ViewModelBase
    {
        #region Data Models

        /// <summary>Non UI model for sending command via BusinessModels.</summary>
        protected ICommandConsumer CommandConsumer { get; private set; }

        /// <summary>
        /// List of channel this filtered model applies too
        /// </summary>
        public List<IHaveFilters> Channels { get; private set; }

        /// <summary>
        /// Currently selected filter channel
        /// </summary>
        public IHaveFilters SelectedChannel { get; private set; }

        /// <summary>
        /// The filter index to modify
        /// </summary>
        public int FilterIndex { get; private set; }

        /// <summary>
        /// The type of channel group the filter applies to.
        /// </summary>
        public ChannelBaseModel.EChannelType ChannelType { get; protected set; }

        /// <summary>
        /// Not always available, but is used for sending add hoc commands
        /// </summary>
        public string GroupName { get; protected set; } = string.Empty;

        /// <summary>Whether filter commands are sent.</summary>
        public bool IsSendEnabled { get; set; } = true;

        #endregion

        #region Filter Properties

        /// <summary>
        /// Working copy that commands are built from. The Set methods, DefaultFilter, Enable,
        /// FilterSlope and FilterSubType write only here. Frequency, FilterGain and Bandwidth write
        /// here and to Filter.
        /// </summary>
        private CFilter _FilterCache;

        /// <summary>
        /// The general resulting filter currently being modified from the filterView UI.
        /// </summary>
        public CFilter Filter { get; private set; }

        /// <summary>
        /// Type of filter
        /// </summary>
        public byte FilterType
        {
            get
            {
                // Read from the cache, so a newly chosen type shows at once while Filter still
                // holds the old type.
                return this._FilterCache.FilterType;
            }
            set
            {
                // Choosing a type does not keep the current values. It resets the cache to that
                // type's defaults and sends them. No PropertyChanged is raised here.
                DefaultFilter((EFilterType)value);
            }
        }

        /// <summary>
        /// Frequency of filter
        /// </summary>
        public decimal Frequency
        {
            // Frequency and FilterGain read from Filter, while the other getters read the cache.
            // The two copies agree for a value only after its own setter has run.
            get { return this.Filter.Frequency; }
            set 
            {
                // Rounded with a 0.01 step, matching FrequencyIncrement and FrequencyPrecision,
                // before either copy is written so both hold the same value. Nothing clamps it to
                // FrequencyMin or FrequencyMax here.
                value = PropertyHelpers.RoundInc(value, 0.01m);
                this._FilterCache.Frequency = value;
                this.SendFilterCommand();

                this.Filter.Frequency = value;
            }
        }

        /// <summary>
        /// Gain of filter
        /// </summary>
        public decimal FilterGain
        {
            get { return this.Filter.FilterGain; }
            set 
            {
                // Gain uses the same 0.01 step and is not clamped to FilterGainMin or
                // FilterGainMax here.
                value = PropertyHelpers.RoundInc(value, 0.01m);
                this._FilterCache.FilterGain = value;
                this.SendFilterCommand();

                this.Filter.FilterGain = value;
            }
        }

        /// <summary>
        /// Bandwidth of filter
        /// </summary>
        public decimal Bandwidth
        {
            get { return this._FilterCache.Bandwidth; }
            set 
            { 
                // Unlike frequency and gain, bandwidth is stored as given, although
                // BandwidthIncrement is 0.001.
                this._FilterCache.Bandwidth = value;
                this.SendFilterCommand();

                this.Filter.Bandwidth = value;
            }
        }

        /// <summary>
        /// Enabled property
        /// </summary>
        public byte Enable
        {
            get { return this._FilterCache.Enable; }
            set 
            {
                // Only the cache changes. Filter keeps its old Enable, so FilterEquals and
                // FilterIndeterminate still see the old value.
                this._FilterCache.Enable = value;
                this.RaisePropertyChanged(nameof(Enable));
                this.SendFilterCommand();
            }
        }

        /// <summary>
        /// The slope of the crossover filter slope value is a count of the number of slopes with resolution of 3dB per slope. A value of zero means no frequency component attenuation (i.e., no filter)
        /// </summary>
        public byte FilterSlope
        {
            get { return this._FilterCache.FilterSlope; }
            set
            {
                // As with Enable, Filter is not written.
                this._FilterCache.FilterSlope = value;
                this.RaisePropertyChanged(nameof(FilterSlope));
                this.SendFilterCommand();
            }
        }

        /// <summary>
        /// The filter type of the filter being updated/added it is one of the enums: EFilterType, EHighOrLowPassType, ETypeOfFilter
        /// </summary>
        public byte FilterSubType
        {
            get { return this._FilterCache.FilterSubType; }
            set
            {
                this._FilterCache.FilterSubType = value;
                this.RaisePropertyChanged(nameof(FilterSubType));
                this.SendFilterCommand();
            }
        }

        #endregion

        /// <summary>Gets a value indicating whether the filter of any other channel differs from the selected one.</summary>
        public bool FilterIndeterminate
        {
            get
            {
                // Compares the filter at FilterIndex of every other channel with Filter, not with
                // the cache. Every channel must have more than FilterIndex filters, and
                // SetDataModel checks that only for the selected channel. A list holding only the
                // selected channel gives false.
                for (int i = 0; i < this.Channels.Count; i++)
                {
                    // Equals, not reference identity, decides which entry counts as the selected
                    // channel.
                    if (!this.Channels[i].Equals(this.SelectedChannel))
                    {
                        if (!this.FilterEquals(this.Channels[i].Filters[this.FilterIndex]))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>To optain or set the flag which indicates we are in ADHOC Auto Sync</summary>
        public bool IsAutoSync { get; set; }

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterModel()
        {
            // Commands go to the shared BusinessManager.Manager, which is fixed at construction.
            this.CommandConsumer = BusinessManager.Manager;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "InnerException not caught.")]
        protected override void Dispose(bool disposing)
        {
            // Filter is null until SetDataModel has run, so there may be no handler to remove.
            if (this.Filter != null)
            {
                this.Filter.PropertyChanged -= this.Filter_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>Raised when a new data model is set.</summary>
        public event DataModelObjectsChangedDelegate DataModelObjectsChangedEvent;

        /// <summary>
        /// Sets the channels and the filter of the selected channel that this model edits.
        /// </summary>
        /// <param name="channels">The channels models</param>
        /// <param name="selectedChannel">The channel which contains the model set</param>
        /// <param name="filterIndex">The index into the selected channel.</param>
        /// <param name="isAutoSync">When command widget group sync and distribute command starts.</param>
        /// <param name="groupType">Tracks group distribution</param>
        /// <param name="groupName">Group name</param>
        public void SetDataModel(List<IHaveFilters> channels, IHaveFilters selectedChannel, int filterIndex, bool isAutoSync, ChannelBaseModel.EChannelType groupType, string groupName = "")
        {          
            // ChannelType, GroupName and Channels are assigned before the checks below. If one of
            // those checks throws, these fields are already updated while Filter and the cache
            // still come from the previous call.
            this.ChannelType = groupType;
            this.GroupName = groupName;
            this.Channels = channels ?? throw new ArgumentNullException(nameof(channels));
            this.SelectedChannel = selectedChannel ?? throw new ArgumentNullException(nameof(selectedChannel));

            // A group needs its name because every command sent carries GroupName.
            if (groupType == ChannelBaseModel.EChannelType.Group && string.IsNullOrEmpty(groupName))
            {
                throw new Exception($"When groupType is Group then name must be a valid group name: {groupType}");
            }

            // Valid indexes run from 0 to Count - 1. With 4 filters, that is 0 to 3.
            if ((filterIndex < 0) || (filterIndex > selectedChannel.Filters.Count - 1))
            {
                throw new Exception($"filterIndex is out of range: {filterIndex.ToString(CultureInfo.CurrentCulture)}");
            }

            this.IsAutoSync = isAutoSync;
            this.FilterIndex = filterIndex;
            
            // Filter is the channel's own object, so changes made to it reach this model through
            // its handler. The cache is a separate instance, so edits to the cache do not appear
            // in Filter.
            this.Filter = this.SelectedChannel.Filters[this.FilterIndex];
            this._FilterCache = new CFilter(this.Filter);

            // Raised after Filter and the cache are set but before the new handler is attached.
            this.DataModelObjectsChangedEvent?.Invoke(this, (IChannel)selectedChannel);

            // Dispose removes this handler from the current Filter.
            this.Filter.PropertyChanged += this.Filter_PropertyChanged;
        }

        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change named CFilter stands for the whole filter.
            if (e.PropertyName == nameof(CFilter))
            {
                this.RaisePropertyChanged(string.Empty);
                // raise property changed of this instance to refresh the Property Grid to display the new set of properties other wise old filter will still be displayed.
            }
            else
            {
                // Other names are forwarded as they are. This works because CFilter and this model
                // share names such as Frequency and Enable.
                this.RaisePropertyChanged(e.PropertyName);
            }

            // Any change can make this channel differ from the others or match them again, so the
            // flag is refreshed every time.
            this.RaisePropertyChanged(nameof(FilterIndeterminate));
        }

        /// <summary>
        /// Set the crossover filter. 
        /// Stores the values in the cache and sends the filter command.
        /// </summary>
        /// <param name="filterType">Describes how to use the frequency parameter</param>
        /// <param name="frequency">The point where on the base signal the crossover-cuts</param>
        /// <param name="filterSlope">The steepness of the cut.</param>
        /// <param name="filterSubType">The kind of crossover: the EHighOrLowPassType enum</param>
        /// <param name="enable">Whether the filter is enabled</param>
        public void SetCrossoverFilter(EFilterType filterType, decimal frequency, ENode_Slope filterSlope, EHighOrLowPassType filterSubType, bool enable)
        {
            // Only the cache is written. Fields this type does not use, such as gain and bandwidth
            // here, keep their old values and are not sent.
            this._FilterCache.FilterType = (byte)filterType;
            this._FilterCache.Frequency = frequency;
            this._FilterCache.FilterSlope = (byte)filterSlope;
            this._FilterCache.FilterSubType = (byte)filterSubType;
            this._FilterCache.Enable = (byte)(enable ? 1 : 0);
            this.SendFilterCommand();
        }

        /// <summary>
        /// Set the horn filter.
        /// Stores the values in the cache and sends the filter command.
        /// </summary>
        /// <param name="frequency">Reference above.</param>
        /// <param name="enable">Reference above.</param>
        public void SetHornFilter(decimal frequency, bool enable)
        {
            // Gain, bandwidth, slope and subtype are left in the cache as they were.
            this._FilterCache.FilterType = (byte)EFilterType.eFT_Horn;
            this._FilterCache.Frequency = frequency;
            this._FilterCache.Enable = (byte)(enable ? 1 : 0);
            this.SendFilterCommand();
        }

        /// <summary>
        /// Set the notch filter. 
        /// Stores the values in the cache and sends the filter command.
        /// </summary>
        /// <param name="frequency">Reference above.</param>
        /// <param name="bandwidth">Reference above.</param>
        /// <param name="enable">Reference above.</param>
        public void SetNotchFilter(decimal frequency, decimal bandwidth, bool enable)
        {
            // Gain keeps its old cached value, which is not sent but does count in FilterEquals
            // for notch.
            this._FilterCache.FilterType = (byte)EFilterType.eFT_NotchPeqSubFilter;
            this._FilterCache.Frequency = frequency;
            this._FilterCache.Bandwidth = bandwidth;
            this._FilterCache.Enable = (byte)(enable ? 1 : 0);
            this.SendFilterCommand();
        }

        /// <summary>
        /// Set the pass type filter.
        /// Stores the values in the cache and sends the filter command.
        /// </summary>
        /// <param name="frequency">Reference above.</param>
        /// <param name="filterType">Reference above.</param>
        /// <param name="enable">Reference above.</param>
        public void SetPassFilter(EFilterType filterType, decimal frequency, bool enable)
        {
            this._FilterCache.FilterType = (byte)filterType;
            this._FilterCache.Frequency = frequency;
            this._FilterCache.Enable = (byte)(enable ? 1 : 0);

            this.SendFilterCommand();
        }

        /// <summary>
        /// Set the peq filter. 
        /// Stores the values in the cache and sends the filter command.
        /// </summary>
        /// <param name="frequency">Reference above.</param>
        /// <param name="gain">Reference above.</param>
        /// <param name="bandwidth">Reference above.</param>
        /// <param name="enable">Reference above.</param>
        public void SetPeqFilter(decimal frequency, decimal gain, decimal bandwidth, bool enable)
        {
            this._FilterCache.FilterType = (byte)EFilterType.eFT_Peq;
            this._FilterCache.Frequency = frequency;
            this._FilterCache.FilterGain = gain;
            this._FilterCache.Bandwidth = bandwidth;
            this._FilterCache.Enable = (byte)(enable ? 1 : 0);
            this.SendFilterCommand();
        }

        /// <summary>
        /// Set the shelving filter.
        /// Stores the values in the cache and sends the filter command.
        /// </summary>
        /// <param name="filterType">Reference above.</param>
        /// <param name="frequency">Reference above.</param>
        /// <param name="gain">Reference above.</param>
        /// <param name="enable">Reference above.</param>
        public void SetShelvingFilter(EFilterType filterType, decimal frequency, decimal gain, bool enable)
        {
            this._FilterCache.FilterType = (byte)filterType;
            this._FilterCache.Frequency = frequency;
            this._FilterCache.FilterGain = gain;
            this._FilterCache.Enable = (byte)(enable ? 1 : 0);
            this.SendFilterCommand();
        }

        /// <summary>
        /// Sends the values in the _FilterCache as the command matching the filter type.
        /// In ad hoc auto sync mode the command is sent for every channel, otherwise only for the cached filter.
        /// </summary>
        public void SendFilterCommand()
        {
            // With sending off, the cache still takes every change but nothing is sent. Turning
            // sending back on sends nothing until the next change.
            if (!this.IsSendEnabled)
            {
                return;
            } 

            // The cached type picks the command, and a type not listed here sends nothing.
            switch ((EFilterType)this._FilterCache.FilterType)
            {
                case EFilterType.eFT_None:

                    // An ad hoc group with auto sync sends one command per channel. Each command
                    // is addressed by that channel's own filter at FilterIndex but carries the
                    // cached values. Otherwise one command goes to the cache's own location. Every
                    // case below follows this pattern.
                    if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc && this.IsAutoSync)
                    {
                        foreach (IHaveFilters item in this.Channels)
                        {
                            // A clear carries only the addresses and the group name, and ignores
                            // the cached values.
                            CClearFilterCmd cmd = new CClearFilterCmd()
                            {
                                LocationID = new CLocationID(item.Filters[this.FilterIndex].LocationID),
                                RoomLocationID = new CLocationID(item.Filters[this.FilterIndex].RoomLocationID),
                                GroupName = this.GroupName                               
                            };

                            // Commands go out one at a time in channel order. An exception from
                            // SendCommand leaves the remaining channels unsent.
                            this.CommandConsumer.SendCommand(cmd);
                        }
                    }
                    else
                    {
                        CClearFilterCmd cmd = new CClearFilterCmd()
                        {
                            LocationID = new CLocationID(this._FilterCache.LocationID),
                            RoomLocationID = new CLocationID(this._FilterCache.RoomLocationID),
                            GroupName = this.GroupName
                        };

                        this.CommandConsumer.SendCommand(cmd);
                    }

                    break;
                case EFilterType.eFT_Pass6dB:
                case EFilterType.eFT_Pass12dB:
                case EFilterType.eFT_Pass18dB:
                    if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc && this.IsAutoSync)
                    {
                        foreach (IHaveFilters item in this.Channels)
                        {
                            // Type is sent because three pass variants share this command.
                            CPassFilterCmd cmd = new CPassFilterCmd()
                            {
                                LocationID = new CLocationID(item.Filters[this.FilterIndex].LocationID),
                                RoomLocationID = new CLocationID(item.Filters[this.FilterIndex].RoomLocationID),
                                GroupName = this.GroupName,
                                Type = this._FilterCache.FilterType,
                                Frequency = this._FilterCache.Frequency,
                                Enable = this._FilterCache.Enable
                            };

                            this.CommandConsumer.SendCommand(cmd);
                        }
                    }
                    else
                    {
                        CPassFilterCmd cmd = new CPassFilterCmd()
                        {
                            LocationID = new CLocationID(this._FilterCache.LocationID),
                            RoomLocationID = new CLocationID(this._FilterCache.RoomLocationID),
                            GroupName = this.GroupName,
                            Type = this._FilterCache.FilterType,
                            Frequency = this._FilterCache.Frequency,
                            Enable = this._FilterCache.Enable
                        };

                        this.CommandConsumer.SendCommand(cmd);
                    }

                    break;
                case EFilterType.eFT_ShelvingHigh:
                case EFilterType.eFT_ShelvingLow:
                    if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc && this.IsAutoSync)
                    {
                        foreach (IHaveFilters item in this.Channels)
                        {
                            CShelvingFilterCmd cmd = new CShelvingFilterCmd()
                            {
                                LocationID = new CLocationID(item.Filters[this.FilterIndex].LocationID),
                                RoomLocationID = new CLocationID(item.Filters[this.FilterIndex].RoomLocationID),
                                GroupName = this.GroupName,
                                Type = this._FilterCache.FilterType,
                                Frequency = this._FilterCache.Frequency,
                                FilterGain = this._FilterCache.FilterGain,
                                Enable = this._FilterCache.Enable
                            };

                            this.CommandConsumer.SendCommand(cmd);
                        }
                    }
                    else
                    {
                        CShelvingFilterCmd cmd = new CShelvingFilterCmd()
                        {
                            LocationID = new CLocationID(this._FilterCache.LocationID),
                            RoomLocationID = new CLocationID(this._FilterCache.RoomLocationID),
                            GroupName = this.GroupName,
                            Type = this._FilterCache.FilterType,
                            Frequency = this._FilterCache.Frequency,
                            FilterGain = this._FilterCache.FilterGain,
                            Enable = this._FilterCache.Enable
                        };

                        this.CommandConsumer.SendCommand(cmd);
                    }

                    break;
                case EFilterType.eFT_Peq:
                    if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc && this.IsAutoSync)
                    {
                        foreach (IHaveFilters item in this.Channels)
                        {
                            // Unlike pass, shelving and crossover, no Type is sent for PEQ.
                            CPeqFilterCmd cmd = new CPeqFilterCmd()
                            {
                                LocationID = new CLocationID(item.Filters[this.FilterIndex].LocationID),
                                RoomLocationID = new CLocationID(item.Filters[this.FilterIndex].RoomLocationID),
                                GroupName = this.GroupName,
                                Frequency = this._FilterCache.Frequency,
                                FilterGain = this._FilterCache.FilterGain,
                                Bandwidth = this._FilterCache.Bandwidth,
                                Enable = this._FilterCache.Enable
                            };

                            this.CommandConsumer.SendCommand(cmd);
                        }
                    }
                    else
                    {
                        CPeqFilterCmd cmd = new CPeqFilterCmd()
                        {
                            LocationID = new CLocationID(this._FilterCache.LocationID),
                            RoomLocationID = new CLocationID(this._FilterCache.RoomLocationID),
                            GroupName = this.GroupName,
                            Frequency = this._FilterCache.Frequency,
                            FilterGain = this._FilterCache.FilterGain,
                            Bandwidth = this._FilterCache.Bandwidth,
                            Enable = this._FilterCache.Enable
                        };

                        this.CommandConsumer.SendCommand(cmd);
                    }

                    break;
                case EFilterType.eFT_NotchPeqSubFilter:
                    if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc && this.IsAutoSync)
                    {
                        foreach (IHaveFilters item in this.Channels)
                        {
                            // Notch sends no gain.
                            CNotchFilterCmd cmd = new CNotchFilterCmd()
                            {
                                LocationID = new CLocationID(item.Filters[this.FilterIndex].LocationID),
                                RoomLocationID = new CLocationID(item.Filters[this.FilterIndex].RoomLocationID),
                                GroupName = this.GroupName,
                                Frequency = this._FilterCache.Frequency,
                                Bandwidth = this._FilterCache.Bandwidth,
                                Enable = this._FilterCache.Enable
                            };

                            this.CommandConsumer.SendCommand(cmd);
                        }
                    }
                    else
                    {
                        CNotchFilterCmd cmd = new CNotchFilterCmd()
                        {
                            LocationID = new CLocationID(this._FilterCache.LocationID),
                            RoomLocationID = new CLocationID(this._FilterCache.RoomLocationID),
                            GroupName = this.GroupName,
                            Frequency = this._FilterCache.Frequency,
                            Bandwidth = this._FilterCache.Bandwidth,
                            Enable = this._FilterCache.Enable
                        };

                        this.CommandConsumer.SendCommand(cmd);
                    }

                    break;
                case EFilterType.eFT_Horn:
                    if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc && this.IsAutoSync)
                    {
                        foreach (IHaveFilters item in this.Channels)
                        {
                            CHornFilterCmd cmd = new CHornFilterCmd()
                            {
                                LocationID = new CLocationID(item.Filters[this.FilterIndex].LocationID),
                                RoomLocationID = new CLocationID(item.Filters[this.FilterIndex].RoomLocationID),
                                GroupName = this.GroupName,
                                Frequency = this._FilterCache.Frequency,
                                Enable = this._FilterCache.Enable
                            };

                            this.CommandConsumer.SendCommand(cmd);
                        }
                    }
                    else
					{
						CHornFilterCmd cmd = new CHornFilterCmd()
						{
							LocationID = new CLocationID(this._FilterCache.LocationID),
                            RoomLocationID = new CLocationID(this._FilterCache.RoomLocationID),
                            GroupName = this.GroupName,
							Frequency = this._FilterCache.Frequency,
							Enable = this._FilterCache.Enable
						};

						this.CommandConsumer.SendCommand(cmd);
					}

					break;
				case EFilterType.eFT_LowPass:
                case EFilterType.eFT_HighPass:
                case EFilterType.eFT_HighLowPass:
                    if (this.ChannelType == ChannelBaseModel.EChannelType.Adhoc && this.IsAutoSync)
                    {
                        foreach (IHaveFilters item in this.Channels)
                        {
                            // Type distinguishes low, high and high-low pass. Slope and subtype go
                            // out as the cached bytes.
                            CCrossoverFilterCmd cmd = new CCrossoverFilterCmd()
                            {
                                LocationID = new CLocationID(item.Filters[this.FilterIndex].LocationID),
                                RoomLocationID = new CLocationID(item.Filters[this.FilterIndex].RoomLocationID),
                                GroupName = this.GroupName,
                                Type = this._FilterCache.FilterType,
                                Frequency = this._FilterCache.Frequency,
                                Slope = this._FilterCache.FilterSlope,
                                FilterSubType = this._FilterCache.FilterSubType,
                                Enable = this._FilterCache.Enable
                            };

                            this.CommandConsumer.SendCommand(cmd);
                        }
                    }
                    else
                    {
                        CCrossoverFilterCmd cmd = new CCrossoverFilterCmd()
                        {
                            LocationID = new CLocationID(this._FilterCache.LocationID),
                            RoomLocationID = new CLocationID(this._FilterCache.RoomLocationID),
                            GroupName = this.GroupName,
                            Type = this._FilterCache.FilterType,
                            Frequency = this._FilterCache.Frequency,
                            Slope = this._FilterCache.FilterSlope,
                            FilterSubType = this._FilterCache.FilterSubType,
                            Enable = this._FilterCache.Enable
                        };

                        this.CommandConsumer.SendCommand(cmd);
                    }

                    break;
            }
        }

        /// <summary>
        /// Defaults the filter to the default values of the given filter type and sends it.
        /// </summary>
        /// <param name="filterType">Default value specified for this filter type.</param>
        public void DefaultFilter(EFilterType filterType)
        {
            // Written first so the eFT_None branch sends a clear. The other branches write the
            // type again, and a type not listed changes the cache without sending.
            this._FilterCache.FilterType = (byte)filterType;

            // Defaults are 1000 Hz, 0 dB gain, bandwidth 0.33, and a 12 dB Linkwitz crossover, all
            // enabled. Each branch sends once, or once per channel under ad hoc auto sync.
            switch (filterType)
            {
                case EFilterType.eFT_None:
                    // None disables the filter and leaves its other cached values alone.
                    this._FilterCache.Enable = 0;
                    this.SendFilterCommand();
                    break;
                case EFilterType.eFT_Pass6dB:
                case EFilterType.eFT_Pass12dB:
                case EFilterType.eFT_Pass18dB:
                    {
                        this.SetPassFilter(filterType, FrequencyDefault, true);
                    }
                    break;
                case EFilterType.eFT_ShelvingHigh:
                case EFilterType.eFT_ShelvingLow:
                    this.SetShelvingFilter(filterType, FrequencyDefault, FilterGainDefault, true);
                    break;
                case EFilterType.eFT_Peq:
                    this.SetPeqFilter(FrequencyDefault, FilterGainDefault, BandwidthDefault, true);
                    break;
                case EFilterType.eFT_NotchPeqSubFilter:
                    this.SetNotchFilter(FrequencyDefault, BandwidthDefault, true);
                    break;
                case EFilterType.eFT_Horn:
                    this.SetHornFilter(FrequencyDefault, true);
                    break;
                case EFilterType.eFT_LowPass:
                case EFilterType.eFT_HighPass:
                case EFilterType.eFT_HighLowPass:
                    this.SetCrossoverFilter(filterType, FrequencyDefault, ENode_Slope.dB12, EHighOrLowPassType.eHpLp_Linkwitz, true);
                    break;
            }
        }

        /// <summary>Determines whether the specified filter is equal to the current filter.</summary>
        /// <param name="filter">The filter to compare with the current filter.</param>
        /// <returns>true if the specified filter is equal to the current
        /// filter; otherwise, false.</returns>
        public bool FilterEquals(CFilter filter)
        {
            // A null filter throws NullReferenceException, not ArgumentNullException.
            if (filter == null)
            {
                throw new NullReferenceException();
            }

            // Compares against Filter, not the cache. Filters of different types never match. For
            // a matching type, only the fields that type uses count, so a leftover gain on a pass
            // filter is ignored.
            if (this.Filter.FilterType == filter.FilterType)
            {
                switch ((EFilterType)this.Filter.FilterType)
                {
                    case EFilterType.eFT_Pass6dB:
                    case EFilterType.eFT_Pass12dB:
                    case EFilterType.eFT_Pass18dB:
                    case EFilterType.eFT_Horn:
                        if (this.Filter.Frequency == filter.Frequency
                          && this.Filter.Enable == filter.Enable)
                        {
                            return true;
                        }

                        break;
                    case EFilterType.eFT_LowPass:
                    case EFilterType.eFT_HighPass:
                    case EFilterType.eFT_HighLowPass:
                        if (this.Filter.Frequency == filter.Frequency
                          && this.Filter.FilterSlope == filter.FilterSlope
                          && this.Filter.FilterSubType == filter.FilterSubType
                          && this.Filter.Enable == filter.Enable)
                        {
                            return true;
                        }

                        break;
                    case EFilterType.eFT_ShelvingHigh:
                    case EFilterType.eFT_ShelvingLow:
                        if (this.Filter.Frequency == filter.Frequency
                          && this.Filter.FilterGain == filter.FilterGain
                          && this.Filter.Enable == filter.Enable)
                        {
                            return true;
                        }

                        break;
                    case EFilterType.eFT_Peq:
                    // Notch shares the PEQ rule, so gain counts for notch as well.
                    case EFilterType.eFT_NotchPeqSubFilter:
                        if (this.Filter.Frequency == filter.Frequency
                          && this.Filter.FilterGain == filter.FilterGain
                          && this.Filter.Bandwidth == filter.Bandwidth
                          && this.Filter.Enable == filter.Enable)
                        {
                            return true;
                        }

                        break;
                    // Two empty slots match whatever values they store.
                    case EFilterType.eFT_None:

                        return true;
                }
            }

            // Also returned when the shared type is not listed above.
            return false;
        }

        #region Static Helper Functions

        /// <summary>Maximum filter frequency.</summary>
        public static decimal FrequencyMax
        {
            get
            {
                // The range is 20 Hz to 20 kHz, defaulting to 1 kHz, in 0.01 Hz steps shown with 2
                // decimals. The Frequency setter rounds to that step but does not clamp to the
                // range.
                return 20000.000m;
            }
        }

        /// <summary>Minimum filter frequency.</summary>
        public static decimal FrequencyMin
        {
            get
            {
                return 20.000m;
            }
        }

        /// <summary>The default filter frequency.</summary>
        public static decimal FrequencyDefault
        {
            get
            {
                return 1000.000m;
            }
        }

        /// <summary>minimale acceptable increment of frequency.</summary>
        public static decimal FrequencyIncrement
        {
            get
            {
                return 0.010m;
            }
        }

        /// <summary>Number of decimal digits of the frequency.</summary>
        public static byte FrequencyPrecision
        {
            get
            {
                return 2;
            }
        }

        /// <summary>Maximum acceptable filter gain 15dB.</summary>
        public static decimal FilterGainMax
        {
            get
            {
                // Gain spans -15 to +15 dB in 0.01 dB steps, defaulting to 0 dB.
                return 15.000m;
            }
        }

        /// <summary>Minimum filter gain -15dB.</summary>
        public static decimal FilterGainMin
        {
            get
            {
                return -15.000m;
            }
        }

        /// <summary>The default filter gain 0dB.</summary>
        public static decimal FilterGainDefault
        {
            get
            {
                return 0.000m;
            }
        }

        /// <summary>Minimum acceptable increment of filter gain.</summary>
        public static decimal FilterGainIncrement
        {
            get
            {
                return 0.010m;
            }
        }

        /// <summary>Number of decimal digits of the filter gain.</summary>
        public static byte FilterGainPrecision
        {
            get
            {
                return 2;
            }
        }

        /// <summary>Maximum filter bandwidth.</summary>
        public static decimal BandwidthMax
        {
            get
            {
                // Bandwidth spans 0.05 to 5 in 0.001 steps with 3 decimals, defaulting to 0.33.
                return 5.000m;
            }
        }

        /// <summary>Minimum filter bandwidth.</summary>
        public static decimal BandwidthMin
        {
            get
            {
                return 0.050m;
            }
        }

        /// <summary>The default filter bandwidth.</summary>
        public static decimal BandwidthDefault
        {
            get
            {
                return 0.330m;
            }
        }

        /// <summary>Minimum acceptable increment of bandwidth.</summary>
        public static decimal BandwidthIncrement
        {
            get
            {
                return 0.001m;
            }
        }

        /// <summary>Number of decimal digits of the bandwidth.</summary>
        public static byte BandwidthPrecision
        {
            get
            {
                return 3;
            }
        }

        /// <summary>The default filter type.</summary>
        public static byte FilterTypeDefault
        {
            get
            {
                // The default type is no filter, which DefaultFilter sends as a disabled clear.
                return (byte)EFilterType.eFT_None;
            }
        }
        #endregion
    }

    /// <summary>
    /// Helper functions for filter models.
    /// </summary>
    public static class FilterModelHelper
    {
        /// <summary>
        /// Gets the names of the filter types the given channel supports.
        /// </summary>
        public static List<string> GetAvailableFilterTypes(IHaveFilters channel)
        {
            // Each channel class maps to one enum, and that enum's resource strings make up the
            // list. A class found in no branch throws. A null channel fails every is test and
            // throws too.
            List<string> channelFilters = new List<string>();

            // Optain list of filters from channel. 
            if (channel is CMicrophone || channel is CStandardMicrophone || channel is CHuddleMicrophone)
            {               
                // An is test also matches derived classes, so a subclass of a class listed here
                // takes the first branch that names its base.
                channelFilters.AddRange(PropertyHelpers.EnumToResourceStringList(typeof(EMicFilterType)));
            }
            else if (channel is CBMA2Microphone || channel is CBMACTMicrophone || channel is CBMACTHMicrophone 
                    || channel is CBMA360Microphone || channel is CCTKBeamFormingMicrophone)
            {
                channelFilters.AddRange(PropertyHelpers.EnumToResourceStringList(typeof(EBeamformerFilterType)));
            }
            else if (channel is CProcBlock || channel is CHuddleProcBlock || channel is COutput || channel is CSpeakerOutput
                || channel is CAECBlock || channel is COutputProcBlock || channel is CZalviroProcBlock)
            {
                channelFilters.AddRange(PropertyHelpers.EnumToResourceStringList(typeof(EFilterType)));
            }
            else if (channel is CBMACTSpeakerOutput || channel is CBMA360SpeakerOutput || channel is CCTKSpeakerOutput || channel is CBMACTHSpeakerOutput)
            {                
                channelFilters.AddRange(PropertyHelpers.EnumToResourceStringList(typeof(ECTSpeakerFilterType)));
            }
            else if (channel is CBMA360DanteMicrophone || channel is CBMA360DanteSpeakerOutput)
            {
                channelFilters.AddRange(PropertyHelpers.EnumToResourceStringList(typeof(EBMA360DanteFilterType)));
            } 
            else
            {
                // The message starts with the channel's ToString(), or with the fixed text alone
                // when the channel is null.
                throw new Exception(channel + " is not defined to support filters");
            }

            // Sort the filter type names
            channelFilters.Sort(new ViewModels.FilterTypeComparer());

            // Each call returns a new list sorted by FilterTypeComparer, so callers may change it.
            return channelFilters;
        }
    }
}
