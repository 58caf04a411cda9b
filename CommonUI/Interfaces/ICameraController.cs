/*
 * Contract for a camera controller entry, single or grouped, in an expandable list: its name, room
 * location IDs, data type, input or output side, Dante or Dialog 20 binding flags, and an event
 * raised when expansion toggles.
 */
using System;
using System.Collections.Generic;
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface ICameraController
    {
        bool IsLastItem { get; set; }
        int ControllerCount { get; }
        CLocationID RoomLocationID { get; }
        bool IsAGroup { get; }
        bool IsExpanded { get; set; }
        string Name { get; }
        bool IsDanteBoundOutput { get; }
        bool IsDanteBoundMic { get; }
        bool IsDialog20BoundMic { get; }
        IEnumerable<ICameraController> SpecificControllers { get; }
        IEnumerable<CLocationID> GetRoomLocationIDs();
        bool IsInput { get; }
        Constants.EDataType DataType { get; }
        event EventHandler ExpansionToggleEvent;
    }
}
