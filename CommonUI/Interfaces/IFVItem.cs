/*
 * Model item that combines the room ID, node location, highlight and lock contracts with a data
 * type, name, object type and skeleton bound.
 */
using CommonUI.Models;
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IFVItem : IFVIDAble, IFVNodeLocation, IFVHighlightModel, IFVLockable
    {
        Constants.EDataType DataType { get; }
        string Name { get; }
        EFVObjectType FVObjectType { get; set; }
        ObjectBound Skeleton { get; set; }
    }
}
