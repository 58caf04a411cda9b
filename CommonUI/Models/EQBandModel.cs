/*
 * Presents the band at one index across a list of graphic equalizers as a single bindable filter
 * value. SetDataModel checks its inputs and collects that band from every equalizer into an
 * observable collection. The collection's change handler subscribes to each band, so a filter
 * change in any band raises EqFilter and EqFilterIndeterminate. Reading EqFilter uses only the
 * selected equalizer, while writing sends set-value commands through BusinessManager.Manager
 * instead of storing the value. SetDataModel must run before EqFilter is read or written, because
 * SelectedGraphicEqualizer is null until then.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using BusinessModels;
using BusinessModels.Interfaces;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    public class EQBandModel : ViewModelBase
    {
        /// <summary>
        /// Holds one band per equalizer, all at EqBandIndex; subscriptions to each band's
        /// PropertyChanged are added and removed by the CollectionChanged handler.
        /// </summary>
        private ObservableCollection<CEQBand> eQBands = new();

        public EQBandModel()
        {
            CommandConsumer = BusinessManager.Manager;

            // Attached before any band is added, so every band that SetDataModel adds gets
            // subscribed.
            eQBands.CollectionChanged += EQBands_CollectionChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches from the bands still held, so their events no longer reference this model
            // after disposal.
            foreach (CEQBand band in eQBands)
            {
                band.PropertyChanged -= EQBand_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        public string GroupName { get; protected set; } = string.Empty;

        public int EqBandIndex { get; private set; }

        protected ICommandConsumer CommandConsumer { get; private set; }

        public List<CGraphicEqualizer> GraphicEqualizers { get; private set; }

        public ChannelBaseModel.EChannelType ChannelType { get; protected set; }

        public decimal EqFilter
        {
            // Reads the selected equalizer's band even when other bands differ. The setter stores
            // nothing; the getter shows the new value only once that band's EqFilter itself
            // changes and raises PropertyChanged.
            get => SelectedGraphicEqualizer.EQBand[EqBandIndex].EqFilter;
            set => SetValue(CEQBand.EqFilterPropertyID, value);
        }

        public bool EqFilterIndeterminate
        {
            get
            {
                // Compares every band with the first. For values 3, 3, 5 it returns true at the
                // third band, while an empty or single-band collection returns false.
                bool firstValue = true;
                decimal eqFilter = default;

                foreach (CEQBand band in eQBands)
                {
                    if (firstValue)
                    {
                        eqFilter = band.EqFilter;
                        firstValue = false;
                    }

                    if (band.EqFilter != eqFilter)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public CGraphicEqualizer SelectedGraphicEqualizer { get; private set; }
        public bool IsAutoSync { get; set; } = false;

        public void SetDataModel(
            List<CGraphicEqualizer> graphicEqualizers,
            CGraphicEqualizer selectedGraphicEqualizer,
            int eqBandIndex,
            bool isAutoSync,
            ChannelBaseModel.EChannelType groupType,
            string groupName = "")
        {
            GraphicEqualizers = graphicEqualizers ?? throw new ArgumentNullException(nameof(graphicEqualizers));
            SelectedGraphicEqualizer = selectedGraphicEqualizer ?? throw new ArgumentNullException(nameof(selectedGraphicEqualizer));
            if (groupType == ChannelBaseModel.EChannelType.Group && string.IsNullOrEmpty(groupName))
            {
                throw new Exception($"When groupType is Group then name must be a valid group name: {groupType}");
            }
            // The index must address a band of the selected equalizer, for example 0 to 9 when it
            // has 10 bands; the same index is then used on every equalizer in the list.
            if (eqBandIndex < 0 || eqBandIndex > SelectedGraphicEqualizer.EQBand.Length - 1)
            {
                throw new Exception("EqBandIndex is out of range: " + eqBandIndex.ToString(CultureInfo.CurrentCulture));
            }

            IsAutoSync = isAutoSync;
            ChannelType = groupType;
            GroupName = groupName;
            EqBandIndex = eqBandIndex;
            eQBands.Clear();
            foreach (CGraphicEqualizer graphicEq in GraphicEqualizers)
            {
                eQBands.Add(graphicEq.EQBand[EqBandIndex]);
            }
        }

        /// <summary>
        /// Resends the current value with isSync set. For an Adhoc channel this pushes the selected
        /// band's filter to every band, even when IsAutoSync is off.
        /// </summary>
        public void SyncEqFilter() => SetValue(CEQBand.EqFilterPropertyID, EqFilter, true);

        private void EQBands_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (object item in e.NewItems)
                {
                    ((CEQBand)item).PropertyChanged += EQBand_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (object item in e.OldItems)
                {
                    ((CEQBand)item).PropertyChanged -= EQBand_PropertyChanged;
                }
            }
        }

        private void EQBand_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only EqFilter changes are forwarded, and both properties are raised because a change
            // to one band can alter either of them.
            if (e.PropertyName == nameof(CEQBand.EqFilter))
            {
                RaisePropertyChanged(nameof(EqFilter));
                RaisePropertyChanged(nameof(EqFilterIndeterminate));
            }
        }

        private void SetValue(uint propertyID, object value, bool isSync = false)
        {
            ICmd command;
            // StandAlone, Group and Template always take this single-target path, and any type
            // takes it when neither auto-sync nor an explicit sync applies. The command addresses
            // only the selected band's location.
            if (ChannelType == ChannelBaseModel.EChannelType.StandAlone
                || ChannelType == ChannelBaseModel.EChannelType.Group
                || ChannelType == ChannelBaseModel.EChannelType.Template
                || (!IsAutoSync && !isSync))
            {
                command = CommandHelpers.PropertyToSetValueCommand(
                    GroupName,
                    SelectedGraphicEqualizer.EQBand[EqBandIndex].LocationID,
                    SelectedGraphicEqualizer.EQBand[EqBandIndex].RoomLocationID,
                    propertyID,
                    value);
                CommandConsumer.SendCommand(command);
            }
            else if (ChannelType == ChannelBaseModel.EChannelType.Adhoc)
            {
                foreach (CEQBand eqBand in eQBands)
                {
                    command = CommandHelpers.PropertyToSetValueCommand(
                        GroupName,
                        eqBand.LocationID,
                        eqBand.RoomLocationID,
                        propertyID,
                        value);

                    CommandConsumer.SendCommand(command);
                }
            }
        }
    }
}
