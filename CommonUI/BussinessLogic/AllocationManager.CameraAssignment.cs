/*
 * Previews allocatable resources as drop shadows on a canvas and lets the user bind camera
 * resources to devices. An Rx, Tx or Start resource is expanded into one hidden shadow per
 * resource detail, laid out in two columns, and each shadow is stored with a one-detail virtual
 * resource in either the single-object or the grouping shadow cache of _resources. The camera flow
 * reads distinct camera resources from both caches, shows a modal dialog, and then either writes
 * the chosen device, gating group and flag back onto those same resource objects or drops the
 * camera entries. A resource list can also be bucketed by type, with multi-detail resources split
 * into virtual resources, and the collision quad tree can be rebuilt from the current canvas
 * nodes.
 */
#region

using Common;

using MathNet.Numerics.RootFinding;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;


using DmsProtocol_V1;


using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Views;
using CommonUI.Controls;
using static DmsProtocol_V1.Constants;
using BusinessModels;
using CommonUI.ViewModels;

#endregion

namespace CommonUI.BussinessLogic
{
    #region Using Directives

    #endregion

    /// <summary>
    /// The alloc manager.
    /// </summary>
    public partial class AllocationManager : SimpleViewModelBase
    {
        /// <summary>
        /// The setup drop shadow.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        /// <param name="customCanvas">
        /// The custom canvas.
        /// </param>
        private void SetupDropShadowRxTx(AllocatableResource item, CustomCanvas customCanvas, bool forGroup, out Point nextLocation)
        {
            // nextLocation starts at (0,0) and is the offset for the next shadow; as an out value
            // it holds the position after the last shadow placed.
            nextLocation = new Point();
            // The shadow at index xWidthDelimiter starts the second column, and the one after
            // index yHeightChangeDelimiter returns to the first column. Types other than RxID,
            // TxID and StartID keep both at 0, which stacks every shadow in one column 30 apart.
            int xWidthDelimiter = 0;
            int yHeightChangeDelimiter = 0;
            switch (item.AllocateResourceType)
            {
                case EAllocateResource.RxID:
                    xWidthDelimiter = 1;
                    yHeightChangeDelimiter = 3;
                    break;
                case EAllocateResource.TxID:
                    xWidthDelimiter = 1;
                    yHeightChangeDelimiter = 3;
                    break;
                case EAllocateResource.StartID:
                    xWidthDelimiter = 1;
                    yHeightChangeDelimiter = 2;
                    break;
            }
            ObjectBound mainBound = new ObjectBound();
            for (var index = 0 ; index < item.ResourcesDetails.Count ; index++)
            {
                var resourceData = item.ResourcesDetails.ElementAt(index);
                // Details with no matching IRBaseObj get no shadow, but index still advances, so
                // later details keep the slots their index gives them.
                var originalObj = CanvasVM.KernelManager.GetKernel().DeviceProperties.GetObject(resourceData.Key) as IRBaseObj;
                if (originalObj != null)
                {
                    // The bound is shaped for the object's own type and moved to nextLocation,
                    // with FixedShiftDistance recording that same offset.
                    ObjectBound bound = BoundFactory.Build(originalObj.DataType.DataTypeToFVObjectType());
                    bound.MoveBodyBound(nextLocation.X, nextLocation.Y);
                    bound.FixedShiftDistance = nextLocation;
                    var currentDropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, bound);
                    // Every shadow is created collapsed; this method only builds and caches them.
                    currentDropShadow.Visibility = Visibility.Collapsed;
                    if (forGroup)
                    {
                        // Each detail becomes a virtual resource holding just its own key/value
                        // pair, the parent's device IDs and the key as its location; in group mode
                        // each one gets its own grouping model with a list of one.
                        AllocatableResource virtualResource = GenerateVirtualAllocatableResource(originalObj.DataType.DataTypeToAllocateType(), new Dictionary<CLocationID, int> { { resourceData.Key, resourceData.Value } }, item.IDofDevice, item.UniqueDeviceID, resourceData.Key);
                        _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(virtualResource.AllocateResourceType, currentDropShadow,
                                new List<AllocatableResource>
                                    {
                                    virtualResource
                                    }, false));
                    }
                    else
                    {
                        _resources.SingleObjDS.Add(GenerateVirtualAllocatableResource(originalObj.DataType.DataTypeToAllocateType(), new Dictionary<CLocationID, int> { { resourceData.Key, resourceData.Value } },
                                item.IDofDevice, item.UniqueDeviceID, resourceData.Key), currentDropShadow);
                    }

                    // These branches test the index of the shadow just placed, so they set where
                    // the next one goes. Worked Rx/Tx trace (1,3), with B = mainBound.BodyBound.Y:
                    // shadows 0 at (0,0), 1 at (0,30), 2 at (240,B), 3 at (240,B+30), 4 at
                    // (0,B+60), 5 at (0,B+90).
                    if (index == 0 || index < xWidthDelimiter)
                    {
                        if (index == 0)
                        {
                            // The first shadow's bound is the anchor; the second column restarts
                            // at its BodyBound.Y. If detail 0 has no object, mainBound stays the
                            // default-constructed ObjectBound.
                            mainBound = bound;
                        }
                        nextLocation.Y += 30d;
                    }
                    else if (index == xWidthDelimiter)
                    {
                        nextLocation.X = 240d;
                        nextLocation.Y = mainBound.BodyBound.Y;
                    }
                    else if (index > xWidthDelimiter && index != yHeightChangeDelimiter)
                    {
                        nextLocation.Y += 30d;
                    }
                    else if (index == yHeightChangeDelimiter)
                    {
                        // StartID trace (1,2): shadows 0 at (0,0), 1 at (0,30), 2 at (240,B);
                        // after index 2 the position becomes (0,B+60), the extra 30 coming from
                        // the StartID check below.
                        nextLocation.X = 0;
                        nextLocation.Y += 30d;
                        if (item.AllocateResourceType == EAllocateResource.StartID)
                        {
                            nextLocation.Y += 30d;//because only start id has gap 2 mainbound height
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The handle camera assignment.
        /// </summary>
        private void HandleCameraAssignment()
        {
            // The source is a lazy iterator: Any() starts one pass and ToDictionary runs a second
            // full pass, each with its own duplicate list.
            var cameraResources = GetCameraResourcesFromCurrentSingleGroupShadow();
            if (cameraResources.Any())
            {
                var cameraAssignmentDialog = new CameraAssignmentDialog
                {
                    Owner = Application.Current.MainWindow
                };

                // Cameras are distinct by StackLocationID, but the dialog model is keyed by
                // HardwareAddressString, and ToDictionary throws if two of them share an address.
                var diaModel =
                    new CameraAssignmentDialogModel(
                        cameraResources.ToDictionary(
                            x => x.HardwareAddressString,
                            x => x.StackLocationID));

                var diaVm = new CameraAssignmentDialogVM(cameraAssignmentDialog, diaModel);

                cameraAssignmentDialog.DataContext = diaVm;
                // The cursor is set back to normal before the modal dialog blocks this thread.
                CanvasVM.MouseCursorManager.SetState(Enumerations.EMouseCursorState.Normal);
                // ShowDialog returns a nullable bool, so only an explicit true applies the
                // assignments; false or null removes all camera entries from both caches.
                if (cameraAssignmentDialog.ShowDialog() == true)
                {
                    UpdateCameraResourceAssignment(diaVm.Cameras.ToList());
                }
                else
                {
                    _resources.SingleObjDS.Remove(EAllocateResource.Camera);
                    _resources.GroupingObjDS.Remove(EAllocateResource.Camera);
                }

                // The view model is disposed on both paths, after its Cameras list has been
                // copied.
                diaVm.Dispose();
            }
        }

        /// <summary>
        /// The update camera resource assignment.
        /// </summary>
        /// <param name="camAssignments">
        /// The cam assignments.
        /// </param>
        private void UpdateCameraResourceAssignment(List<CameraAssignmentVM> camAssignments)
        {
            // Camera resources are changed in place, so the changes are visible wherever the same
            // objects are referenced. Each camera takes the first assignment whose CameraStackId
            // equals its StackLocationID; cameras with no match keep their current values.
            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    if (drop.Key.AllocateResourceType == EAllocateResource.Camera)
                    {
                        var cam = drop.Key;
                        var assignment =
                            camAssignments.FirstOrDefault(
                                c => c.CameraStackId.Equals(cam.StackLocationID));
                        if (assignment != null)
                        {
                            cam.IDofDevice = assignment.DeviceLocationID;
                            cam.AssignedGatingGroupStackLocationID = assignment.GatingGroupStackLocationID;
                            cam.IsLorneDexCamera = assignment.IsLorneDexCamera;
                        }
                    }
                }
            }

            // Grouping entries are filtered by the group's AllocateType rather than by each
            // resource's own type, so every resource in a Camera group is matched.
            foreach (var item in _resources.GroupingObjDS)
            {
                if (item.AllocateType == EAllocateResource.Camera)
                {
                    foreach (var camRes in item.AllocatableResources)
                    {
                        var assignment =
                        camAssignments.FirstOrDefault(
                            c => c.CameraStackId.Equals(camRes.StackLocationID));
                        if (assignment != null)
                        {
                            camRes.IDofDevice = assignment.DeviceLocationID;
                            camRes.AssignedGatingGroupStackLocationID = assignment.GatingGroupStackLocationID;
                            camRes.IsLorneDexCamera = assignment.IsLorneDexCamera;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The get camera resources from current single group shadow.
        /// </summary>
        /// <returns>
        /// The <see cref="IEnumerable"/>.
        /// </returns>
        private IEnumerable<AllocatableResource> GetCameraResourcesFromCurrentSingleGroupShadow()
        {
            // Duplicate check across both caches; the single-object cache is read first, so a
            // camera present in both is yielded from there, and the grouping copy is skipped.
            var cameras = new List<AllocatableResource>();

            foreach (var item in _resources.SingleObjDS)
            {
                foreach (var drop in item.Value)
                {
                    if (drop.Key.AllocateResourceType == EAllocateResource.Camera)
                    {
                        var cam = drop.Key;
                        // Matching is by StackLocationID only, so two different resource objects
                        // with equal IDs count as one camera.
                        if (!cameras.Any(x => x.StackLocationID.Equals(cam.StackLocationID)))
                        {
                            cameras.Add(cam);
                            yield return cam;
                        }
                    }
                }
            }

            foreach (var item in _resources.GroupingObjDS)
            {
                if (item.AllocateType == EAllocateResource.Camera)
                {
                    foreach (var camRes in item.AllocatableResources)
                    {
                        if (!cameras.Any(x => x.StackLocationID.Equals(camRes.StackLocationID)))
                        {
                            cameras.Add(camRes);
                            yield return camRes;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The group resource by allocate type.
        /// </summary>
        private Dictionary<EAllocateResource, List<AllocatableResource>> GroupResourceByAllocateType(List<AllocatableResource> allocatableResources)
        {
            Dictionary<EAllocateResource, List<AllocatableResource>> result = new Dictionary<EAllocateResource, List<AllocatableResource>>();
            // A type counts as duplicated when the input holds more than one resource of it; such
            // resources are split per detail further down, while a lone one is kept whole.
            bool isDuplicatedRx = allocatableResources.Where(i => i.AllocateResourceType == EAllocateResource.RxID).Count() > 1;
            bool isDuplicatedTx = allocatableResources.Where(i => i.AllocateResourceType == EAllocateResource.TxID).Count() > 1;
            bool isDuplicatedStartID = allocatableResources.Where(i => i.AllocateResourceType == EAllocateResource.StartID).Count() > 1;

            foreach (var item in allocatableResources)
            {
                #region Sorting to groups

                // A resource with no details is added as-is only if it is one of the listed types
                // or an orphan. Orphans stop here; the others fall through, but a non-Rx/Tx/Start
                // type then reaches the split loop with nothing to iterate, so it is not added
                // twice.
                if (!item.ResourcesDetails.Any())
                {
                    if (item.AllocateResourceType == EAllocateResource.Illumination ||
                        item.AllocateResourceType == EAllocateResource.Counter ||
                        item.AllocateResourceType == EAllocateResource.DigitalBinaryOutput ||
                        item.AllocateResourceType == EAllocateResource.AnalogOutput ||
                        item.AllocateResourceType == EAllocateResource.Camera || item.IsOrphan)
                    {
                        if (!result.ContainsKey(item.AllocateResourceType))
                        {
                            result.Add(item.AllocateResourceType, new List<AllocatableResource>());
                        }
                        result[item.AllocateResourceType].Add(item);
                    }
                    if (item.IsOrphan)
                    {
                        continue;
                    }
                }
                // Example: one RxID and two TxIDs in the input leave the RxID whole under RxID,
                // while both TxIDs are split into virtual resources, one per detail.
                if ((item.AllocateResourceType == EAllocateResource.RxID && isDuplicatedRx == false))
                {
                    if (!result.ContainsKey(item.AllocateResourceType))
                    {
                        result.Add(item.AllocateResourceType, new List<AllocatableResource>());
                    }
                    // A whole Rx, Tx or Start resource is added at most once per UniqueDeviceID.
                    if (!result[item.AllocateResourceType].Any(x => x.UniqueDeviceID.Equals(item.UniqueDeviceID)))
                    {
                        result[item.AllocateResourceType].Add(item);
                    }
                }
                else if (item.AllocateResourceType == EAllocateResource.TxID && isDuplicatedTx == false)
                {
                    if (!result.ContainsKey(item.AllocateResourceType))
                    {
                        result.Add(item.AllocateResourceType, new List<AllocatableResource>());
                    }
                    if (!result[item.AllocateResourceType].Any(x => x.UniqueDeviceID.Equals(item.UniqueDeviceID)))
                    {
                        result[item.AllocateResourceType].Add(item);
                    }
                }
                else if (item.AllocateResourceType == EAllocateResource.StartID && isDuplicatedStartID == false)
                {
                    if (!result.ContainsKey(item.AllocateResourceType))
                    {
                        result.Add(item.AllocateResourceType, new List<AllocatableResource>());
                    }
                    if (!result[item.AllocateResourceType].Any(x => x.UniqueDeviceID.Equals(item.UniqueDeviceID)))
                    {
                        result[item.AllocateResourceType].Add(item);
                    }
                }
                else
                {
                    // A snapshot of the details is iterated. A resource with exactly one detail
                    // keeps its own type for its single virtual resource.
                    foreach (var res in item.ResourcesDetails.ToList())
                    {
                        if (item.ResourcesDetails.Count == 1)
                        {
                            if (!result.ContainsKey(item.AllocateResourceType))
                            {
                                result.Add(item.AllocateResourceType, new List<AllocatableResource>());
                            }
                            result[item.AllocateResourceType].Add(GenerateVirtualAllocatableResource(item.AllocateResourceType,
                                new Dictionary<CLocationID, int> { { res.Key, res.Value } }, item.IDofDevice, item.UniqueDeviceID, res.Key));
                        }
                        else
                        {
                            // With several details, each is re-typed from its device object's data
                            // type, so one resource can feed several buckets; details with no
                            // object are dropped.
                            var obj = CanvasVM.KernelManager.GetKernel().DeviceProperties.GetObject(res.Key) as IRBaseObj;
                            if (obj != null)
                            {
                                EAllocateResource resourceType = obj.DataType.DataTypeToAllocateType();
                                if (!result.ContainsKey(resourceType))
                                {
                                    result.Add(resourceType, new List<AllocatableResource>());
                                }

                                result[resourceType].Add(GenerateVirtualAllocatableResource(resourceType, new Dictionary<CLocationID, int> { { res.Key, res.Value } },
                                    item.IDofDevice, item.UniqueDeviceID, res.Key));
                            }
                        }
                    }
                }
            #endregion
            }
            // Every key in the result maps to a non-empty list, since each key is added in the
            // same step as its first item.
            return result;
        }
        /// <summary>
        /// Alloc Quad Tree root by new boundaries
        /// </summary>
        private void InitCollisionQuadTree()
        {
            // The tree is replaced, not updated: it is built fresh from the current canvas nodes,
            // with an empty string list as the second argument.
            _resources.CollisionQuadTree = QuadTreeHelper.CreateMarginBoundaryQuadTree(CanvasVM.Model.Nodes, new List<string>());
        }
    }
}
