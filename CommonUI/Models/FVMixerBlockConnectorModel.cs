using CommonUI.Helpers;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// One connector on a side of a mixer block, for one member channel. Its data-model object
    /// (CMixerBlockConnector) keeps the vertical offset on the block (FVDimension.Y); a newer copy
    /// of it replaces the old one through UpdateDataModel.
    /// </summary>
    public class FVMixerBlockConnectorModel : FVNodeBase
    {
        public override EFVObjectType FVObjectType { get; set; } = EFVObjectType.MixerBlockConnector;

        public FVMixerBlockConnectorModel(CMixerBlockConnector dataModel, ConfigModel configModel) : base(configModel, dataModel)
        {
            Skeleton = BoundFactory.Build(EFVObjectType.MixerBlockConnector, this);
        }

        public override string Name => string.Empty;

        public override CLocationID RoomLocationID => RefNode.RoomLocationID;

        public override bool CanRoute => false;

        /// <summary>Offset of the connector from the top of the block.</summary>
        public double ConnectorPositionY => RefNode.FVDimension == null ? 0d : decimal.ToDouble(RefNode.FVDimension.Y);

        internal void UpdateDataModel(CMixerBlockConnector dataModel)
        {
            ReplaceRefNode(dataModel);
            RaisePropertyChanged(nameof(ConnectorPositionY));
        }
    }
}
