using BusinessModels;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ViewModelSupport;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
  /// <summary>
  /// Wraps one camera preset as a header entry. It is never a group and never an input.
  /// </summary>
  public class CameraPresetVM : ViewModelBase, IHeader
  {
    public CameraPresetVM(CameraPresetModel model)
    {
      Model = model;

      // Forwards model changes under the same name. Dispose removes the handler, and an equal
      // delegate over the same method and instance matches it.
      Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
    }

    #region DisposableObject

    /// <summary>
    /// releases the unmanaged resources. Calls Dispose.
    /// </summary>
    /// <param name="disposing">
    /// if set to <c>true</c> [disposing].
    /// </param>
    protected override void Dispose(bool disposing)
    {
      Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);

      base.Dispose(disposing);
    }

    #endregion

    public event EventHandler ExpansionToggleEvent;

    public CameraPresetModel Model { get; }

    #region Properties
    /// <summary>
    /// Gets a value indicating whether this VM is enabled.
    /// </summary>
    /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
    public bool IsEnabled
    {
      get
      {
        return Model.IsEnabled;
      }
      set
      {
        Model.IsEnabled = value;
      }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string Name
    {
      get
      {
        return Model.Name;
      }
      set
      {
        Model.Name = value;
      }
    }

    /// <summary>
    /// Gets or sets the hexa decimal string.
    /// </summary>
    /// <value>The hexa decimal string.</value>
    public string HexString
    {
      get
      {
        return Model.HexString;
      }
      set
      {
        Model.HexString = value;
      }
    }

    /// <summary>
    /// Gets the room loc id.
    /// </summary>
    /// <value>The room loc id.</value>
    public CLocationID RoomLocationID
    {
      get
      {
        return Model.RoomLocationID;
      }
    }

    public CLocationID LocationID
    {
      get
      {
        return Model.LocationID;
      }
    }

    /// <summary>
    /// Gets the config data model.
    /// </summary>
    /// <value>The config data model.</value>
    public CConfig ConfigDataModel
    {
      get
      {
        // Fetched from the model on every read; not cached.
        return Model.GetAudioConfig();
      }
    }

    /// <summary>
    /// Plain property with no change notification.
    /// </summary>
    public bool IsLastItem { get; set; }

    /// <summary>
    /// Gets a value indicating whether this instance is expanded.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is expanded; otherwise, <c>false</c>.
    /// </value>
    private bool isExpanded;
    public bool IsExpanded
    {
      get
      {
        return isExpanded;
      }
      set
      {
        isExpanded = value;
        RaisePropertyChanged("IsExpanded");
      }
    }

    /// <summary>
    /// Constant value of false is returned
    /// </summary>
    public bool IsAGroup => false;

    public bool IsInput => false;

    #endregion

    private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      RaisePropertyChanged(e.PropertyName);
    }

    /// <summary>
    /// A preset header never reports an intersection, whatever location is passed.
    /// </summary>
    public bool IsIntersecting(CLocationID memberLocation)
    {
      return false;
    }

    /// <summary>
    /// Yields exactly one element, the preset's own LocationID.
    /// </summary>
    public IEnumerable<CLocationID> GetLocationIDs()
    {
      yield return LocationID;
    }
  }
}
