/*
 * Canvas node model for a camera property set. Name and location come from the referenced props.
 * The room ID comes from the camera that the configuration returns for the props' camera location
 * ID, looked up once in the constructor. Routes cannot attach to it.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System.Linq;

namespace CommonUI.Models
{
    public class FVCameraModel : FVNodeBase, IFVCamera, IFVLocationIDAble
    {
        public override EFVObjectType FVObjectType { get; set; } = EFVObjectType.Camera;
        public FVCameraModel(ConfigModel configModel, CCameraProps refCamera) : base(configModel, refCamera)
        {
            UpdateVisualDesign();
            UpdateObjectSkeleton();

            // The device ID is the camera's location ID with its last IDNode element dropped, so
            // [1, 2, 3] becomes [1, 2].
            DeviceLocationID = new CLocationID() { IDNode = LocationID.IDNode.SkipLast(1).ToArray() };
            Camera = configModel.GetCamera(refCamera.Camera.LocationID);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public CCamera Camera { get; }
        public override CLocationID RoomLocationID => Camera.RoomLocationID;
        public CLocationID LocationID => RefNode.LocationID;
        public CLocationID DeviceLocationID { get; }
        public CLocationID GatingGroupStackLocationID => RefNode.GatingGroupStackLocationID;
        public override string Name => RefNode.Name;

        public override bool CanRoute => false;

        private void UpdateObjectSkeleton()
        {
            Skeleton = BoundFactory.Build(EFVObjectType.Camera);
        }

        private void UpdateVisualDesign()
        {
        }
    }
}
