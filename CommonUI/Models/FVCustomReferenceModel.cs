/*
 * Shows a CVirtualReference as a flow view node. Its name, locations, assigned output and excluded
 * channels are read straight from the referenced object on every access. Only the hardware address
 * is held locally, and setting it raises PropertyChanged. The constructor sets the address and
 * then builds the node's skeleton for the virtual reference type.
 */
using System.Collections.Generic;
using System.Linq;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Custom (virtual) reference node: a CVirtualReference fed by one output channel
    /// (OutputLocationID) with the channels it leaves out (ExclusionChannelLocationIDs).
    /// </summary>
    public class FVCustomReferenceModel : FVNodeBase, IHaveHardwareAddress
    {
        private string _hardwareAddress;

        public override EFVObjectType FVObjectType { get; set; } = EFVObjectType.VirtualReference;

        public FVCustomReferenceModel(ConfigModel configModel, CVirtualReference virtualReference, string hardwareAddress = "") : base(configModel, virtualReference)
        {
            HardwareAddress = hardwareAddress;
            // The skeleton is built only here; nothing else in the class rebuilds it.
            Skeleton = BoundFactory.Build(EFVObjectType.VirtualReference, this);
        }

        public override string Name => RefNode.Name;

        public override CLocationID RoomLocationID => RefNode.RoomLocationID;

        public CLocationID LocationID => RefNode.LocationID;

        public override Constants.EDataType DataType => Constants.EDataType.VirtualReference;

        public override bool CanRoute => true;

        public CLocationID AssignedOutputRoomLocationID => RefNode.OutputLocationID;

        public List<CLocationID> ExclusionList
        {
            get
            {
                CLocationID[] ids = RefNode.ExclusionChannelLocationIDs;
                // A null array yields an empty list. Each read returns a new list, so adding to it
                // leaves RefNode unchanged.
                return ids?.ToList() ?? new List<CLocationID>();
            }
        }

        public string HardwareAddress
        {
            get { return _hardwareAddress; }
            set
            {
                _hardwareAddress = value;
                RaisePropertyChanged(nameof(HardwareAddress));
            }
        }
    }
}
