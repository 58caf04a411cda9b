/*
 * Binds to one CGroup: SetDataModelObjects stores it, subscribes to its PropertyChanged so a Name
 * change is re-raised here, and refreshes all bindings. Group must be set before Name, GroupType
 * or MemberLocationIDs are read. Writes send set-value commands through the business manager's
 * command consumer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
  public class GroupModel : ViewModelBase
  {
    public GroupModel()
    {
      this.CommandConsumer = BusinessModels.BusinessManager.Manager;
      this.KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;
    }

    protected override void Dispose(bool disposing)
    {
      if (Group != null)
      {
        this.Group.PropertyChanged -= this.Group_PropertyChanged;
      }
      base.Dispose(disposing);
    }

    private void Group_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Name")
      {
        this.RaisePropertyChanged("Name");
      }
    }

    protected ICommandConsumer CommandConsumer { get; private set; }

    protected BusinessModels.KernelManager KernelMgr { get; private set; }

    protected CGroup Group { get; private set; }

    public string Name
    {
      get => this.Group.Name;
      set => this.SetValue(CGroup.NamePropertyID, value);
    }

    public Constants.EDataType GroupType => (Constants.EDataType)this.Group.Type;

    public IEnumerable<CLocationID> MemberLocationIDs => this.Group.MemberLocationIDs;

    public void SetDataModelObjects(CGroup group)
    {
      // A null group throws before any state changes.
      this.Group = group ?? throw new ArgumentNullException(nameof(group));
      this.Group.PropertyChanged += this.Group_PropertyChanged;
      this.RaisePropertyChanged(string.Empty);
    }

    /// <summary>
    /// Sends with an empty group name, addressing the group by its own location IDs.
    /// </summary>
    protected void SetValue(uint propertyID, object value)
    {
      ICmd setGroupNameCmd = CommandHelpers.PropertyToSetValueCommand(string.Empty, this.Group.LocationID,
        this.Group.RoomLocationID, propertyID, value);
      this.CommandConsumer.SendCommand(setGroupNameCmd);
    }
  }
}
