/*
 * Records removal of a camera so it can be undone together with its settings. The constructor
 * needs the removed object to be a CameraItem, which holds the camera properties and a list of
 * cameras, and builds an allocate command from it. Undo first restores the unit camera's old
 * object index and sends the allocate. It then replays the IP address, delay, VISCA mode and
 * enabled flag, and for each saved camera its flow-view dimensions, presets and truth configs. A
 * remove followed by an add on the same device location is mergeable and counts as the initial
 * state.
 */
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class RemoveCameraAction : AbstractAction
    {
        public RemoveCameraAction(ICommandConsumer commandConsumer, CDeAllocateCameraCmd deAllocateAssetCmd, object obj)
        {
            this.DeAllocateCameraCmd = deAllocateAssetCmd;
            this.CommandConsumer = commandConsumer;
            // The as cast yields null for any other object, and the next line then throws
            // NullReferenceException, so callers must pass a CameraItem.
            this.CameraItem = obj as CameraItem;
            var cameraProps = this.CameraItem.CameraProps;
            // The device location comes from the deallocate command. Name, gating-group stack
            // location, dimensions, the camera type flag and presets come from the saved camera
            // properties.
            this.AllocateCameraCmd = new CAllocateCameraCmd
            {
                GatingGroupStackLocationID = cameraProps.GatingGroupStackLocationID,
                DeviceLocationID = DeAllocateCameraCmd.DeviceLocationID,
                Name = cameraProps.Name,
                FVDimensions = cameraProps.Camera.FVDimensions,
                IsLornedexCamera = cameraProps.IsLornedexCamera,
                CameraPreset = cameraProps.Camera.CameraPreset
            };


            this.ExecuteCount++;
            this.AllowToMergeWithPrevious = true;
            this.EActionType = EActionType.OtherlActionType;
        }

        public CDeAllocateCameraCmd DeAllocateCameraCmd { get; }
        private ICommandConsumer CommandConsumer { get; }
        public string AssetName { get; }
        public CAllocateCameraCmd AllocateCameraCmd { get; }
        public CameraItem CameraItem { get; }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(DeAllocateCameraCmd);
        }

        protected override void UnExecuteCore()
        {
            // The camera has to be allocated first, because every following command addresses
            // properties and objects that the allocate creates again. The unit's camera takes its old
            // room index (the allocate keeps it where no placed camera holds it), at which the presets
            // and truth configs below are replayed.
            if ((CommandConsumer as BusinessManager).KrnlManager.GetKernel().GetObject(AllocateCameraCmd.DeviceLocationID) is ISupportCamera unit)
                unit.CameraProps.Camera.ObjectIndex = CameraItem.CameraProps.Camera.ObjectIndex;
            CommandConsumer.SendCommand(AllocateCameraCmd);

            // Each camera property is restored by its own set-value command, addressed to the
            // saved camera properties location with Boomeranged false.
            CSetValueCmd setValueCmd = new CSetValueCmd { Boomeranged = false, LocationID = this.CameraItem.CameraProps.LocationID, PropertyID = CCameraProps.IPAddressPropertyID, ObjectData = this.CameraItem.CameraProps.IPAddress };
            CommandConsumer.SendCommand(setValueCmd);

            setValueCmd = new CSetValueCmd { Boomeranged = false, LocationID = this.CameraItem.CameraProps.LocationID, PropertyID = CCameraProps.DelayPropertyID, ObjectData = this.CameraItem.CameraProps.Delay };
            CommandConsumer.SendCommand(setValueCmd);

            setValueCmd = new CSetValueCmd { Boomeranged = false, LocationID = this.CameraItem.CameraProps.LocationID, PropertyID = CCameraProps.ViscaModePropertyID, ObjectData = this.CameraItem.CameraProps.ViscaMode };
            CommandConsumer.SendCommand(setValueCmd);

            setValueCmd = new CSetValueCmd { Boomeranged = false, LocationID = this.CameraItem.CameraProps.LocationID, PropertyID = CCameraProps.IsEnabledPropertyID, ObjectData = this.CameraItem.CameraProps.IsEnabled };
            CommandConsumer.SendCommand(setValueCmd);

            // If Cameras is empty, undo sends only the allocate and the four property commands.
            foreach (CCamera camera in this.CameraItem.Cameras)
            {
                // Dimensions are set by property name as a string, at the camera's own room
                // location.
                CSetValueObjectPropertyCmd setObjCmd = new CSetValueObjectPropertyCmd { RoomLocationID = camera.RoomLocationID, ObjectData = camera.FVDimensions, PropertyName = "FVDimensions" };
                CommandConsumer.SendCommand(setObjCmd);

                foreach(CCameraPreset preset in camera.CameraPreset)
                {
                    // Each preset is sent as a new CCameraPreset built from the saved one, at that
                    // preset's room location.
                    CSetValueObjectCmd setObjectCommand = new CSetValueObjectCmd() { RoomLocationID = preset.RoomLocationID, ObjectData = new CCameraPreset(preset) };
                    CommandConsumer.SendCommand(setObjectCommand);
                }

                foreach(CTruthConfig truthConfig in camera.TruthConfig)
                {
                    // Each truth config is added to its camera, with the camera's room location
                    // cloned for the command.
                    CAddTruthConfigCmd addTruthCmd = new CAddTruthConfigCmd { CameraRoomLocationID = camera.RoomLocationID.CloneLocation(), TruthConfig = truthConfig };
                    CommandConsumer.SendCommand(addTruthCmd);
                }
            }            
        }

        /// <summary>
        /// Equal to another RemoveCameraAction on the same device location; otherwise the base
        /// comparison decides.
        /// </summary>
        public override bool Equals(IAction action)
        {
            RemoveCameraAction objectAction = action as RemoveCameraAction;

            if (objectAction != null && objectAction.DeAllocateCameraCmd.DeviceLocationID.Equals(this.DeAllocateCameraCmd.DeviceLocationID))
            {
                return true;
            }
            return base.Equals(action);
        }

        /// <summary>
        /// Merges only with an AddCameraAction whose allocate targets the same device location as
        /// this deallocate.
        /// </summary>
        public override bool TryToMerge(IAction followingAction)
        {
            AddCameraAction objectAction = followingAction as AddCameraAction;
            if (objectAction != null && objectAction.AllocateCameraCmd.DeviceLocationID.Equals(this.DeAllocateCameraCmd.DeviceLocationID))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same test as TryToMerge; ignoreInitialState is not read.
        /// </summary>
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return TryToMerge(followingAction);
        }

        /// <summary>
        /// The verb switches on ExecuteCount, and the name is read from the allocate command.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (this.ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.OperationType, "Add");
                yield return new KindPair(EValueType.Name, this.AllocateCameraCmd.Name);
            }
            else
            {
                yield return new KindPair(EValueType.OperationType, "Remove");
                yield return new KindPair(EValueType.Name, this.AllocateCameraCmd.Name);
            }
        }
    }

    /// <summary>
    /// Holds a snapshot of a camera before removal: the properties object plus the cameras whose
    /// dimensions, presets and truth configs undo replays. Cameras starts empty and is filled by
    /// the caller.
    /// </summary>
    public class CameraItem
    {
        public CameraItem(CCameraProps cameraProps)
        {
            this.CameraProps = cameraProps;
        }

        public CCameraProps CameraProps { get; }
        public IList<CCamera> Cameras { get; } = new List<CCamera>();
    }
}
