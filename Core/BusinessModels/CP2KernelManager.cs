/*
 * Specializes the kernel manager for Timp stacks. It tags the manager with the Timp device type,
 * lists Timp devices sorted by DID, and adds the reorder-device command on top of the base command
 * dispatch. It also supplies the default content of a new Timp project. While a project is open, a
 * reorder is applied by renumbering device DIDs and announced through
 * DeviceAllocationOrderChanged, and every other payload goes to the base class. Without an open
 * project only the new-project acknowledgement is accepted, and it becomes both the current and
 * the stored project.
 */
using Common;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Linq;
using System.Collections.Generic;

namespace BusinessModels
{
  public class CP2KernelManager : KernelManager
  {
    // Public
    public CP2KernelManager(ICommandConsumer commandConsumer = null, HistoryManager historyManager = null)
      : base(commandConsumer, historyManager)
    {
      // Runs after the base constructor, so this value replaces whatever the base left in
      // CurrentDeviceType.
      CurrentDeviceType = EDeviceTypes.Timp;
    }

    /// <summary>
    /// Lazily yields the Timp device props in ascending DID order, so stack order is DID order; the
    /// sort runs when the caller first enumerates.
    /// </summary>
    public override IEnumerable<IGeneralDeviceProps> GetAllDevicesPropsByStackOrder()
    {
      foreach(var dev in GetAllTimpDeviceProps().OrderBy((x) => x.DID))
        yield return dev;
    }
    /// <summary>
    /// Raised after every successful reorder, including an offset of zero, which passes the
    /// existence check against the device itself and leaves every DID as it was.
    /// </summary>
    public event EventHandler DeviceAllocationOrderChanged;

    // Internal
    internal override EErrorCode HandleCommand(object sender, CommandReceivedEventArgs e)
    {
      // A null argument or a missing command is rejected before the project state is looked at.
      if (e == null || e.Cmd == null)
      {
        return EErrorCode.InvalidCommand;
      }

      if (IsProjectOpen)
      {
        EErrorCode retCode;
        switch (e.Cmd.PayloadType)
        {
          // ReOrderDevice is the only payload handled in this class; every other type falls
          // through to the base handler.
          case EPayloadType.ReOrderDevice: //Reposition Device      
            retCode = HandleReOrderDeviceCmd(e.Cmd as CReOrderDeviceCmd);
            break;
          default:
            retCode = base.HandleCommand(sender, e);
            break;
        }
        // Only failures are logged, at Debug level, with the sender and the code that was
        // returned.
        if (retCode != EErrorCode.NoError)
          _Logger.LogIt(C1Logger.ELogLevels.Debug, $"Command {e.Cmd.PayloadType}, sent from {sender}, processed with code = {retCode}");
        return retCode;
      }
      else
      {
        // With no project open, a NewProjectAck is taken as the project itself; the command must
        // be a CFileContainerCmd, or the cast throws InvalidCastException.
        if (e.Cmd.PayloadType == EPayloadType.NewProjectAck)
        {
          var retCode = EErrorCode.NoError;
          // Two separate objects are constructed from the same received command, one kept as the
          // working project and one as the stored project.
          _CurrentProject = new CFileContainerCmd((CFileContainerCmd)e.Cmd);
          _StoredProject = new CFileContainerCmd((CFileContainerCmd)e.Cmd);

          return retCode;
        }
        else
        {
          return EErrorCode.NoProjectOpen;
        }
      }

    }

    /// <summary>
    /// A failed reposition, whether from an unknown location or a target DID that no device holds,
    /// is reported as RoomDoesNotExist.
    /// </summary>
    private EErrorCode HandleReOrderDeviceCmd(CReOrderDeviceCmd cmd)
    {
      if (RepositionDevice(cmd.LocationID, cmd.Offset, cmd.IsIncrement))
      {
        DeviceAllocationOrderChanged?.Invoke(this, new EventArgs());
        return EErrorCode.NoError;

      }
      return EErrorCode.RoomDoesNotExist;
    }

    private bool RepositionDevice(CLocationID deviceLocation, uint noOfPositions, bool isIncrement)
    {
      var deviceProps = GetTimpDevicePropsByStackOrder().FirstOrDefault(x => x.LocationID.Equals(deviceLocation));
      var res = false;
      if (deviceProps != null)
      {
        var deviceDID = deviceProps.DID;
        var newDID = isIncrement ? deviceDID + noOfPositions : deviceDID - noOfPositions;
        // The move is allowed only when some device already holds the target DID, so a device
        // cannot be moved outside the existing DID range.
        var newDIDExists = GetTimpDevicePropsByStackOrder().FirstOrDefault(x => x.DID == newDID);

        if (newDIDExists != null)
        {
          if (isIncrement)
          {
            // Moving up: each device between the old and new DID shifts down by one to close the
            // gap. Example with DIDs 1 to 5, moving DID 2 up by 2: newDID is 4, devices 3 and 4
            // become 2 and 3, and the moved device takes 4. ToList takes the set before any DID
            // changes.
            var lst = GetTimpDevicePropsByStackOrder().Where(dev => dev.DID <= newDID && dev.DID > deviceDID && dev.DID != deviceProps.DID).ToList();
            foreach (var dev in lst)
            {
              dev.DID -= 1;
            } //for

            deviceProps.DID = newDID;
          }
          else
          {
            // Moving down mirrors this: moving DID 4 down by 2 gives newDID 2, devices 2 and 3
            // become 3 and 4, and the moved device takes 2, so no two devices share a DID if none
            // did before.
            var lst = GetTimpDevicePropsByStackOrder().Where(dev => dev.DID >= newDID && dev.DID < deviceDID && dev.DID != deviceProps.DID).ToList();
            foreach (var dev in lst)
            {
              dev.DID += 1;
            } //for

            deviceProps.DID = newDID;
          }

          res = true;
        } //If        
      } //If
      return res;
    }

    /// <summary>
    /// Fills _CurrentProject with the default Timp layout: one non-system physical room holding one
    /// active base subroom whose front-view dimensions span (0,0) to (100,100). That subroom has a
    /// single active configuration, which is also its default. Room and stack location nodes start
    /// empty. Name, credentials and time servers come from ExConstants, and the time zone is the
    /// local machine's. It always returns NoError.
    /// </summary>
    private EErrorCode SetupNewTimpProject(CVersion version)
    {
      var E = EErrorCode.NoError;

      _CurrentProject.DeviceType = (ushort)EDeviceTypes.Timp;
      _CurrentProject.Version = new CVersion(version);
      _CurrentProject.Kernel.CurrentVersion = new CVersion(version);
      _CurrentProject.Kernel.OriginalVersion = new CVersion(version);

      //Add Room
      _CurrentProject.Kernel.PhysicalRooms = new CPhysicalRoom[1]
                                {new CPhysicalRoom()};

      //Lets set the default values of the room
      _CurrentProject.Kernel.PhysicalRooms[0].IsSystemRoom = false;
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms = new CSubroom[1] { new CSubroom() };

      //We add a default subroom
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Name = "Part_A";
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].FVDimensions = new CFVDimension[2];
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].FVDimensions[0] = new CFVDimension { X = 0, Y = 0 };
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].FVDimensions[1] = new CFVDimension { X = 100, Y = 100 };

      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations = new CConfig[1] { new CConfig() };
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].Name = "Part_A_Preset_1";
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].IsActive = true;
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].ObjectIndex = 0;

      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].DefaultConfigID = 0;
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsActive = true;
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAtomicSubroom = true;
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAvailable = true;
      _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsBaseSubroom = true;

      _CurrentProject.Kernel.PhysicalRooms[0].SetRoomLocationNodes(new CIDNode[0]);
      _CurrentProject.Kernel.SetStackLocationNodes(new CIDNode[0]);

      _CurrentProject.Kernel.Name = ExConstants.DefaultProjectName;
      _CurrentProject.Kernel.StackSettings.UserName = ExConstants.DefaultUsername;
      _CurrentProject.Kernel.StackSettings.Password = ExConstants.DefaultPassword;
      _CurrentProject.Kernel.StackSettings.TimeZone = TimeZoneInfo.Local.Id;
      _CurrentProject.Kernel.StackSettings.NTPServer1 = ExConstants.DefaultTimeServer1;
      _CurrentProject.Kernel.StackSettings.NTPServer2 = ExConstants.DefaultTimeServer2;

      return E;
    }

    /// <summary>
    /// Routes the base class's new-project setup hook to the Timp defaults.
    /// </summary>
    protected override EErrorCode SetupNewProject(CVersion version)
    {
      return SetupNewTimpProject(version);
    }
  }
}
