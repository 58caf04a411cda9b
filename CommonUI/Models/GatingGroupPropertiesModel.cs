/*
 * Wraps one gating group object for display and editing. Getters read straight from GatingGroup,
 * which must be assigned before any of them is used; assigning it raises a change notification
 * with an empty name so that all bindings refresh. The maximum-mics choices depend on the device
 * type read in the constructor, and SelectedMaxNumMicsIndex maps the stored count onto that list.
 * Setters do not change the group locally but build a CSetValueCmd addressed by the group's room
 * location ID and send it through BusinessManager.Manager.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Documents;
using BusinessModels;
using CommonUI.Helpers;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
  public class GatingGroupPropertiesModel : ViewModelSupport.ViewModelBase
  {
    private List<string> _maxNumMicsList;
    private CGatingGroup _gatingGroup;
    private readonly int _maxMics;

    /// <summary>
    /// Fixes the upper bound of the maximum-mics list: 4 for DCM, and 8 for DIS and every other
    /// device type.
    /// </summary>
    public GatingGroupPropertiesModel(KernelManager kernelMgr)
    {
      this.KernelMgr = kernelMgr;
      switch (KernelMgr.CurrentDeviceType)
      {
        case EDeviceTypes.DIS:
          _maxMics = 8;
          break;

        case EDeviceTypes.DCM:
          _maxMics = 4;
          break;

        default:
          _maxMics = 8;
          break;
      }
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    public KernelManager KernelMgr { get; set; }

    public CGatingGroup GatingGroup
    {
      get => _gatingGroup;
      set
      {
        _gatingGroup = value;
        this.RaisePropertyChanged(string.Empty);
      }
    }

    /// <summary>
    /// ObjectIndex plus one, so an index of 0 shows as 1.
    /// </summary>
    public int StackIndex { get { return (int)GatingGroup.ObjectIndex + 1; } }
    public string Title { get { return this.GatingGroup.Name; } }

    public bool FirstPriorityMicChecked
    {
      get { return GatingGroup.FirstMicPriorityEnable != 0; }
    }

    /// <summary>
    /// Builds a new list on each read. DIS devices get the All entry at index 0 ahead of the
    /// numbers, so DIS yields All and 1 to 8, while DCM yields 1 to 4.
    /// </summary>
    public List<string> MaxNumMicsList
    {
      get
      {
        List<string> list = new List<string>();
        if (KernelMgr.CurrentDeviceType == EDeviceTypes.DIS)
        {
          list.Add(Properties.Resources.All);
        }
        for (int i = 1; i <= _maxMics; i++)
        {
          list.Add(Convert.ToString(i, CultureInfo.CurrentCulture));
        }
        this._maxNumMicsList = list;
        return _maxNumMicsList;
      }
    }

    public bool NOMCheckBoxChecked
    {
      get { return GatingGroup.NOM; }
    }

    public int SelectedLastMicPriorityIndex
    {
      get
      {
        return ConvertHelper.GetEnumValue<ELastPriorityMicValue>(
          Convert.ToUInt32(GatingGroup.LastMic, CultureInfo.CurrentCulture)).Item1;
      }
    }

    public CLocationID LastMicRoomLocationID
    {
      get { return GatingGroup.LastMicRoomLocationID; }
    }

    public CLocationID GatingGroupStackLocationID
    {
      get { return GatingGroup.StackLocationID; }
    }

    /// <summary>
    /// Maps the stored count to a position in MaxNumMicsList. On DIS, 255 selects the All entry at
    /// 0 and 3 finds "3" at index 3; on DCM, 3 sits at index 2. A count missing from the list gives
    /// -1.
    /// </summary>
    public int SelectedMaxNumMicsIndex
    {
      get
      {
        if (KernelMgr.CurrentDeviceType == EDeviceTypes.DIS)
        {
          if (GatingGroup.MaxMics == 255)
          {
            return 0;
          }
          else
          {
            return MaxNumMicsList.IndexOf(Convert.ToString(GatingGroup.MaxMics, CultureInfo.CurrentCulture));
          }
        }
        else
        {
          return MaxNumMicsList.IndexOf(Convert.ToString(GatingGroup.MaxMics, CultureInfo.CurrentCulture));
        }
      }
    }

    public bool DuckerChairmanEnable
    {
      get { return GatingGroup.DuckerChairmanEnable != 0; }
      set
      {
        // The command carries an empty CLocationID with only the group's room location, and the
        // flag is sent as 1 or 0.
        CSetValueCmd cmd = new CSetValueCmd()
        {
          LocationID = new CLocationID(),
          RoomLocationID = GatingGroup.RoomLocationID,
          PropertyID = CGatingGroup.DuckerChairmanEnablePropertyID,
          ObjectData = value ? 1 : 0
        };
        BusinessManager.Manager.SendCommand(cmd);
      }
    }

    public Double DuckerAttenuation
    {
      get { return (Double)GatingGroup.DuckerAttenuation; }
      set
      {
        // Converts the double to decimal for the command; a NaN, infinite or out-of-range value
        // makes this cast throw OverflowException.
        CSetValueCmd cmd = new CSetValueCmd()
        {
          LocationID = new CLocationID(),
          RoomLocationID = GatingGroup.RoomLocationID,
          PropertyID = CGatingGroup.DuckerAttenuationPropertyID,
          ObjectData = (decimal)value
        };
        BusinessManager.Manager.SendCommand(cmd);
      }
    }

    public string Name
    {
      get { return GatingGroup.Name; }
      set { this.SetValue(CCameraProps.NamePropertyID, value); }
    }

    /// <summary>
    /// Unlike the ducker setters, commands built here set SuccessStatus to true.
    /// </summary>
    private void SetValue(uint propertyID, object value)
    {
      CSetValueCmd cmd = new CSetValueCmd()
      { LocationID = new CLocationID(), RoomLocationID = GatingGroup.RoomLocationID, PropertyID = propertyID, ObjectData = value, SuccessStatus = true };
      BusinessManager.Manager.SendCommand(cmd);
    }
  }
}
