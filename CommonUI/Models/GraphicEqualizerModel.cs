/*
 * Exposes the graphic equalizer enable state of one or more channels as a bindable model.
 * DataModelObjectsChanged rebuilds GraphicEqualizers from Channels, and the collection handler
 * hooks each equalizer so that an EqEnable change on any of them is re-raised here with its
 * Indeterminate flag. After rebuilding, it raises DataModelObjectsChangedEvent so listeners see
 * the new list. Writes go through SetValue, which sends to the selected equalizer or, for Adhoc
 * models, to every equalizer.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using DmsProtocol_V1;

namespace CommonUI.Models
{
  public class GraphicEqualizerModel : ExtendedChannelModel
  {
    public ObservableCollection<CGraphicEqualizer> GraphicEqualizers { get; private set; } = new ObservableCollection<CGraphicEqualizer>();

    public GraphicEqualizerModel()
    {
      GraphicEqualizers.CollectionChanged += this.GraphicEqualizers_CollectionChanged;
    }

    protected override void Dispose(bool disposing)
    {
      GraphicEqualizers.CollectionChanged -= this.GraphicEqualizers_CollectionChanged;

      foreach (var ge in GraphicEqualizers)
      {
        ge.PropertyChanged -= this.GraphicEqualizer_PropertyChanged;
      }

      base.Dispose(disposing);
    }

    private void GraphicEqualizers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.NewItems != null)
        foreach (CGraphicEqualizer item in e.NewItems)
          item.PropertyChanged += this.GraphicEqualizer_PropertyChanged;

      if (e.OldItems != null)
        foreach (CGraphicEqualizer item in e.OldItems)
          item.PropertyChanged -= this.GraphicEqualizer_PropertyChanged;
    }

    /// <summary>
    /// Only EqEnable is forwarded; other equalizer property changes are ignored here.
    /// </summary>
    private void GraphicEqualizer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "EqEnable")
      {
        this.RaisePropertyChanged("EqEnable");
        this.RaisePropertyChanged("EqEnableIndeterminate");
      }
    }

    /// <summary>
    /// Raised at the end of DataModelObjectsChanged with the selected channel, once
    /// GraphicEqualizers holds the new equalizers.
    /// </summary>
    public event DataModelObjectsChangedDelegate DataModelObjectsChangedEvent;

    /// <summary>
    /// Every channel must implement IHaveGraphicEqualizer or the cast throws. Handlers are removed
    /// by hand because Clear raises a Reset without OldItems.
    /// </summary>
    protected override void DataModelObjectsChanged(IChannel selectedChannel)
    {
      foreach (CGraphicEqualizer ge in this.GraphicEqualizers)
        ge.PropertyChanged -= this.GraphicEqualizer_PropertyChanged;

      GraphicEqualizers.Clear();

      foreach (IChannel channel in this.Channels)
      {
        IHaveGraphicEqualizer channelWithGE = (IHaveGraphicEqualizer)channel;
        GraphicEqualizers.Add(channelWithGE.GraphicEqualizer);
      }

      if (DataModelObjectsChangedEvent != null)
        DataModelObjectsChangedEvent(this, selectedChannel);
    }

    public byte EqEnable
    {
      get => ((IHaveGraphicEqualizer)SelectedChannel).GraphicEqualizer.EqEnable;
      set => SetValue(188u, value);
    }

    /// <summary>
    /// True when any equalizer's EqEnable byte differs from the first one's; an empty or one-item
    /// collection gives false. Raw bytes are compared, so 1 and 2 count as different.
    /// </summary>
    public bool EqEnableIndeterminate
    {
      get
      {
        bool isFirst = true;
        byte eqenable = 0;
        foreach (var ge in this.GraphicEqualizers)
        {
          if (isFirst)
          {
            eqenable = ge.EqEnable;
            isFirst = false;
          }
          if (ge.EqEnable != eqenable)
            return true;
        }

        return false;
      }
    }


    public CGraphicEqualizer SelectedGraphicEqualizer => ((IHaveGraphicEqualizer)SelectedChannel).GraphicEqualizer;

    /// <summary>
    /// Re-sends the selected equalizer's value with isSync set, which in an Adhoc model writes it
    /// to every equalizer even when IsAutoSync is off.
    /// </summary>
    public void SyncEqEnable()
    {
      this.SetValue(CGraphicEqualizer.EqEnablePropertyID, EqEnable, true);
    }

    /// <summary>
    /// One command goes to the selected equalizer in StandAlone, Group or Template mode, or on a
    /// non-sync write with auto-sync off; otherwise an Adhoc model sends one command per equalizer.
    /// </summary>
    [SuppressMessage("ReSharper", "ForCanBeConvertedToForeach")]
    private void SetValue(uint propertyID, object value, bool isSync = false)
    {
      ICmd cmd;
      if (this.ChannelType == ChannelBaseModel.EChannelType.StandAlone ||
          this.ChannelType == ChannelBaseModel.EChannelType.Group ||
          this.ChannelType == ChannelBaseModel.EChannelType.Template ||
          (!this.IsAutoSync && !isSync))
      {
        cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName, ((IHaveGraphicEqualizer)this.SelectedChannel).GraphicEqualizer.LocationID,
          ((IHaveGraphicEqualizer)this.SelectedChannel).GraphicEqualizer.RoomLocationID, propertyID, value);
        this.CommandConsumer.SendCommand(cmd);
      }
      else if (ChannelType == ChannelBaseModel.EChannelType.Adhoc)
      {
        for (int i = 0; i < this.GraphicEqualizers.Count; i++)
        {
          cmd = CommandHelpers.PropertyToSetValueCommand(this.GroupName, this.GraphicEqualizers[i].LocationID,
            this.GraphicEqualizers[i].RoomLocationID, propertyID, value);
          this.CommandConsumer.SendCommand(cmd);
        }
      }
    }
  }
}
