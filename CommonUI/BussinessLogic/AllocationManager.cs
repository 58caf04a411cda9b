/*
 * Runs drag-and-drop allocation of resources onto the canvas. InitResource trims the incoming list
 * and, on a Timp device, checks C-Link and P-Link capacity; it then puts the canvas into the
 * Allocating state and builds the drop shadows. While the mouse moves, DropOver and
 * OnPreallocating redraw the shadows and alignment lines and pick the allocation process. Drop
 * runs the chosen process and then EndAllocating, while DropLeave cancels the preview. All
 * per-drag state lives in _resources, which InitResource fills, the preview methods update, and
 * EndAllocating clears.
 */
using Common;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;
using System.Windows.Threading;
using CommonUI.Controls;
using System.Windows.Input;
using CommonUI.Models;
using System.Windows;
using DmsProtocol_V1;
using CommonUI.Helpers;
using System.Windows.Media.Animation;
using BusinessModels;
using UndoFramework;
using CommonUI.ViewModels;
using CommonUI.Views;
using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    public partial class AllocationManager : SimpleViewModelBase
    {
        #region Private Properties

        private DropShadowHelper _dropShadowHelper;

        /// <summary>
        /// Set once in the constructor; gives access to the state, alignment-line, cursor, kernel
        /// and config managers used throughout.
        /// </summary>
        private CanvasVM CanvasVM { get; set; }
        #endregion

        #region Members
        /// <summary>
        /// Holds all state for one drag: the resources being placed, the shadows, the last mouse
        /// point, the chosen process and the resources that did not fit. It is emptied by CleanUp
        /// at the end of EndAllocating.
        /// </summary>
        AllocationResource _resources = new AllocationResource();
        #endregion

        #region Constructer
        public AllocationManager(CommonUI.ViewModels.CanvasVM canvasVM)
        {
            _dropShadowHelper = new DropShadowHelper();
            this.CanvasVM = canvasVM;
        }

        #endregion

        #region Properties

        public EAllocationProcess CurrentAllocationProcess => _resources.CurrentAllocationProcess;

        /// <summary>
        /// Falls back to Dispatcher.CurrentDispatcher when no WPF Application exists, which returns
        /// the calling thread's dispatcher and creates one if that thread has none.
        /// </summary>
        public Dispatcher CurrentDispatcher
        {
            get
            {
                if (Application.Current == null)
                {
                    return System.Windows.Threading.Dispatcher.CurrentDispatcher;
                }
                else
                {
                    return Application.Current.Dispatcher;
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Must be called before any DropOver or Drop. The caller's list is changed in place:
        /// FilterResources refills it and RemoveAll drops already allocated entries. After the Timp
        /// check, only the local variable is reassigned. Each item must be an AllocatableResource,
        /// or the Cast calls below throw InvalidCastException.
        /// </summary>
        public void InitResource(List<IAllocatableResource> allocatables, UIElement customCanvas)
        {
            if (allocatables == null)
            {
                throw new ArgumentNullException(nameof(allocatables));
            }
            
            CleanUpAllocationProcessResources();

            FilterResources(ref allocatables);

            // Remove doesn't need to be allocated.
            allocatables.RemoveAll(a => a.IsAllocated);

            // Returning here happens before the canvas enters the Allocating state and before hit
            // testing is turned off, so nothing needs to be restored.
            if (!allocatables.Any())
            {
                return;
            }

            _resources.ExceededResources.Clear();

            // Verify available PLinks.
            if (this.CanvasVM.CurrentActiveDevice == EDeviceTypes.Timp)
            {
                allocatables = ValidateAvailableCLinkPLinkChannels(allocatables, out List<IAllocatableResource> unableToBeAllocated);

                _resources.ExceededResources.AddRange(unableToBeAllocated.Cast<AllocatableResource>().ToList());
            }

            CanvasVM.CanvasStateManager.SetState(EFVRootState.Allocating);

            InitCollisionQuadTree();

            // Hit testing stays off for the whole drag and is turned back on by DropLeave or
            // EndAllocating.
            SetHitTestVisibleForNodeAndRoute(false);

            _resources.BaseAllocateType = CalculateBaseAllocateType(allocatables.Cast<AllocatableResource>().ToList());

            _resources.AllocatingResources = allocatables.Cast<AllocatableResource>().ToList();

            // The list can be empty here when the Timp check rejected every resource. The process
            // is then InvalidAllocation, so Drop skips camera assignment and allocates nothing,
            // but the warning dialog still lists what was rejected.
            if (allocatables.Any())
            {
                GenerateDropShadowForIndividually((CustomCanvas)customCanvas);
                //// Initial drop shadow for grouping.
                GenerateDropShadowForGrouping((CustomCanvas)customCanvas);
            }
            else
            {
                UpdateUnitStateBaseOnCurrentProcess(EAllocationProcess.InvalidAllocation);
            }
        }

        /// <summary>
        /// Keeps every resource outside the five 1272 types, and keeps only the first 1272-type
        /// resource for each UniqueDeviceID as judged by LocationIDComparer. The key covers all
        /// five types, so an input and an output on the same device also collapse into one entry.
        /// For example, three CDIU1272Input on one device plus one CFCAInput become [CFCAInput,
        /// first CDIU1272Input]. The same list instance is cleared and refilled, so ungrouped items
        /// come first.
        /// </summary>
        private void FilterResources(ref List<IAllocatableResource> allocatables)
        {
            List<IAllocatableResource> nonGrouping = allocatables.Where(x => x.AllocateResourceType != EAllocateResource.CDIU1272Input).Where(x => x.AllocateResourceType != EAllocateResource.CDIU1272Output).Where(x => x.AllocateResourceType != EAllocateResource.CDIU1272FastTriggerInput).Where(x => x.AllocateResourceType != EAllocateResource.CDIU1272SerialInput).Where(x => x.AllocateResourceType != EAllocateResource.CUIU1272Input).ToList();

            List<IAllocatableResource> grouping = allocatables.Where(x => x.AllocateResourceType == EAllocateResource.CDIU1272Input || x.AllocateResourceType == EAllocateResource.CDIU1272Output || x.AllocateResourceType == EAllocateResource.CDIU1272FastTriggerInput || x.AllocateResourceType == EAllocateResource.CDIU1272SerialInput || x.AllocateResourceType == EAllocateResource.CUIU1272Input)
                    .GroupBy(x => ((AllocatableResource)x).UniqueDeviceID, new LocationIDComparer())
                    .Select(x => x.First()).ToList();

            allocatables.Clear();

            allocatables.AddRange(nonGrouping);
            allocatables.AddRange(grouping);
        }

        /// <summary>
        /// Walks the list in order and accepts resources greedily while the C-Link total and each
        /// device's P-Link up and down totals stay within the kernel's limits. Orphans and the five
        /// standalone types pass without being counted. The C-Link requirement is added before the
        /// device lookup, so a resource with no matching Timp still adds to the running C-Link
        /// total. However, it is accepted without any check.
        /// </summary>
        private List<IAllocatableResource> ValidateAvailableCLinkPLinkChannels(List<IAllocatableResource> allocatables, out List<IAllocatableResource> unableToBeAllocated)
        {
            List<IAllocatableResource> returnedList = new List<IAllocatableResource>();
            // Seeds the running C-Link total with the count already allocated; totalPortCount is
            // the cap.
            int result = BusinessManager.Manager.KrnlManager.GetCLinkAllocationCount(out int totalPortCount, out _);
            unableToBeAllocated = new List<IAllocatableResource>();

            IEnumerable<CCP2DeviceProps> timps = BusinessManager.Manager.KrnlManager.GetAllTimpDeviceProps();

            int totalCLinkRequirement = result;
            Dictionary<CLocationID, int> pLinkUpLineRequirement = new Dictionary<CLocationID, int>();
            Dictionary<CLocationID, int> pLinkDownLineRequirement = new Dictionary<CLocationID, int>();

            foreach (var res in allocatables)
            {
                if (res.IsOrphan)
                {
                    returnedList.Add(res);
                    continue;
                }

                bool isStandalone =
                    res.AllocateResourceType == EAllocateResource.CDIO64 ||
                    res.AllocateResourceType == EAllocateResource.CUIU32P ||
                    res.AllocateResourceType == EAllocateResource.CUIU16P ||
                    res.AllocateResourceType == EAllocateResource.CVCCU ||
                    res.AllocateResourceType == EAllocateResource.CVCCU4K;

                if (isStandalone)
                {
                    if (!returnedList.Contains(res))
                    {
                        returnedList.Add(res);
                    }

                    continue;
                }

                // Example: with 3 already allocated and a cap of 4, the first CFCAInput brings the
                // total to 4 and is accepted. A second brings it to 5, exceeds the cap, and is
                // rejected, and the total goes back to 4.
                totalCLinkRequirement += GetCLinkRequirementForAllocation(res.AllocateResourceType);
                CCP2DeviceProps deviceProps = timps.FirstOrDefault(timp => timp.LocationID.Equals(res.IDofDevice));
                if (deviceProps != null)
                {
                    // Item1 and Item2 are the device's current up-line and down-line counts;
                    // maxPLinkLineCount holds the matching limits.
                    Tuple<int, int> totalPLinkLineCount = BusinessManager.Manager.KrnlManager.GetPLinkAllocationCount(deviceProps.LocationID, out Tuple<int, int> maxPLinkLineCount, out _);

                    int upLineAllocated = 0;
                    int downLineAllocated = 0;

                    // The kernel count is read only at the first resource on each device. Later
                    // resources build on the running totals in the dictionaries, so pending
                    // allocations from this same drop count against the limit.
                    if (pLinkUpLineRequirement.TryGetValue(deviceProps.LocationID, out int existedUpLineAllocation))
                    {
                        upLineAllocated = existedUpLineAllocation;
                    }
                    else
                    {
                        upLineAllocated = totalPLinkLineCount.Item1;
                        pLinkUpLineRequirement[deviceProps.LocationID] = totalPLinkLineCount.Item1;
                    }

                    if (pLinkDownLineRequirement.TryGetValue(deviceProps.LocationID, out int existedDownLineAllocation))
                    {
                        downLineAllocated = existedDownLineAllocation;
                    }
                    else
                    {
                        downLineAllocated = totalPLinkLineCount.Item2;
                        pLinkDownLineRequirement[deviceProps.LocationID] = totalPLinkLineCount.Item2;
                    }

                    upLineAllocated += GetPLinkUpRequirementForAllocation(res.AllocateResourceType);
                    downLineAllocated += GetPLinkDownRequirementForAllocation(res.AllocateResourceType);

                    // Breaking any one of the three limits rejects the resource.
                    if (totalCLinkRequirement > totalPortCount || upLineAllocated > maxPLinkLineCount.Item1 || downLineAllocated > maxPLinkLineCount.Item2)
                    {
                        if (!unableToBeAllocated.Contains(res))
                        {
                            unableToBeAllocated.Add(res);

                            // Removes the rejected resource's demand so it does not count against
                            // resources later in the list.
                            totalCLinkRequirement -= GetCLinkRequirementForAllocation(res.AllocateResourceType);
                            upLineAllocated -= GetPLinkUpRequirementForAllocation(res.AllocateResourceType);
                            downLineAllocated -= GetPLinkDownRequirementForAllocation(res.AllocateResourceType);
                        }
                    }
                    else
                    {
                        if (!returnedList.Contains(res))
                        {
                            returnedList.Add(res);
                        }
                    }

                    // Stores the running totals after any rollback, ready for the next resource on
                    // the same device.
                    pLinkUpLineRequirement[deviceProps.LocationID] = upLineAllocated;
                    pLinkDownLineRequirement[deviceProps.LocationID] = downLineAllocated;
                }
                // A resource on no CP2 device (a mixer block, group or boundary box from the
                // context menu) takes no P-Link lines: it was dropped here and never placed.
                else if (!returnedList.Contains(res))
                {
                    returnedList.Add(res);
                }
            }

            return returnedList;
        }

        /// <summary>
        /// Each listed type uses one C-Link channel; every other type uses none.
        /// </summary>
        private int GetCLinkRequirementForAllocation(EAllocateResource type)
        {
            return type switch
            {
                EAllocateResource.CFCAInput or 
                EAllocateResource.CFCAOutput or 
                EAllocateResource.CDIU1272FastTriggerInput or 
                EAllocateResource.CDIU1272Input or 
                EAllocateResource.CDIU1272Output or 
                EAllocateResource.CDIU1272SerialInput or 
                EAllocateResource.CUIU1216PInput or 
                EAllocateResource.CUIU1216POutput or 
                EAllocateResource.CFLEDGEPIOInput or 
                EAllocateResource.CFLEDGEPIOOutput or 
                EAllocateResource.CHSDINBoard or 
                EAllocateResource.CHSDINOutput or 
                EAllocateResource.CUIU232SerialRemovable or 
                EAllocateResource.CUIU1272Input => 1,
                _ => 0,
            };
        }

        /// <summary>
        /// Down-line P-Link usage per type: one for each listed type, none otherwise.
        /// </summary>
        private int GetPLinkDownRequirementForAllocation(EAllocateResource type)
        {
            return type switch
            {
                EAllocateResource.CHSDINBoard or
                EAllocateResource.CHSDDinBoardRemovable or
                EAllocateResource.CUIU232Serial or
                EAllocateResource.CFCAInput or
                EAllocateResource.CDIU1272SerialInput or
                EAllocateResource.CUIU232SerialRemovable or
                EAllocateResource.CFCAOutput => 1,
                _ => 0
            };
        }

        /// <summary>
        /// Up-line P-Link usage per type. CFCAOutput needs two up lines (and one down line above),
        /// while the others listed need one.
        /// </summary>
        private int GetPLinkUpRequirementForAllocation(EAllocateResource type) 
        {
            return type switch
            {
                EAllocateResource.CHSDINBoard or
                EAllocateResource.CHSDDinBoardRemovable or
                EAllocateResource.CUIU232Serial or
                EAllocateResource.CUIU1136Output or
                EAllocateResource.CFCAInput or
                EAllocateResource.CUIU1272BlackBurst => 1,
                EAllocateResource.CFCAOutput => 2,
                _ => 0
            };
        }

        /// <summary>
        /// Builds an AllocatableResource from the given IDs, passing null and an empty string for
        /// the third and fifth constructor arguments.
        /// </summary>
        private AllocatableResource GenerateVirtualAllocatableResource(
            EAllocateResource type,
            Dictionary<CLocationID, int> locIDs,
            CLocationID deviceID,
            CLocationID uniqueID,
            CLocationID pureID)
        {
            return new AllocatableResource(type, locIDs, null, deviceID, string.Empty, uniqueID, pureID);
        }

        /// <summary>
        /// The point is snapped to the grid first, so moves within one grid cell give the same
        /// point. Only the Ctrl bit of the key state is kept, so other keys do not trigger a
        /// redraw. Work is done only when the snapped point or the Ctrl state changes.
        /// </summary>
        public void DropOver(DragEventArgs dea, Point currentMousePos, CustomCanvas canvas)
        {
            if (dea == null)
            {
                throw new ArgumentNullException(nameof(dea));
            }

            currentMousePos = currentMousePos.SnapToGrid();

            DragDropKeyStates CurrentDragDropKeyState = dea.KeyStates & DragDropKeyStates.ControlKey;

            if (_resources.PreviousMousePosition == currentMousePos && _resources.DragDropKeyState == CurrentDragDropKeyState)
            {
                return;
            }

            _resources.PreviousMousePosition = currentMousePos;
            _resources.DragDropKeyState = CurrentDragDropKeyState;
            OnPreallocating(canvas, currentMousePos);
        }

        /// <summary>
        /// Holding Ctrl turns snapping off. Both standalone and grouping shadows are computed every
        /// time. With snapping, the grouping shadow and grouping alignment rects are used; without
        /// it, the standalone rects are used, and the singleton rect is the standalone `zero`
        /// output. The second alignment line is drawn only when its rect is not Rect.Empty.
        /// DetectAllocatingAction then sets the current process, which the unit state is updated to
        /// match.
        /// </summary>
        public void OnPreallocating(CustomCanvas canvas, Point currentMousePos)
        {
            bool enableSnap = !((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control);

            if (_resources.AllocatingResources.Any())
            {
                GeneratingStandaloneDropShadow(enableSnap, currentMousePos, out Rect zero, out Rect tempDS_Standalone, out Rect tempStandaloneAlignmentRect_Second);

                GeneratingGroupingDropShadow(enableSnap, currentMousePos, out Rect tempGroupingShadow_First, out Rect tempGroupingAlignmentRect_First, out Rect tempGroupingAlignmentRect_Second);

                Rect tempSingleton = (enableSnap) ? tempGroupingShadow_First : zero;
                Rect tempValidForAlignment_VerticalLine = (enableSnap) ? tempGroupingAlignmentRect_First : tempDS_Standalone;
                Rect tempValidForAlignment_TheOtherLine = (enableSnap) ? tempGroupingAlignmentRect_Second : tempStandaloneAlignmentRect_Second;

                CanvasVM.AlignmentLineManager.RequestDisplayAlignmentLine(canvas, tempValidForAlignment_VerticalLine, isAllocating: true, AlignmentLineManager.EAlignmentLineObject.First);

                if (tempValidForAlignment_TheOtherLine != Rect.Empty)
                {
                    CanvasVM.AlignmentLineManager.RequestDisplayAlignmentLine(canvas, tempValidForAlignment_TheOtherLine, isAllocating: true, AlignmentLineManager.EAlignmentLineObject.Second);
                }

                DetectAllocatingAction(tempSingleton, currentMousePos);

                UpdateUnitStateBaseOnCurrentProcess(_resources.CurrentAllocationProcess);
            }
        }

        /// <summary>
        /// Cancels the preview when the drag leaves the canvas. AllocatingResources is left as is,
        /// so a later DropOver still has resources to preview.
        /// </summary>
        public void DropLeave()
        {
            _resources.SingleObjDS.Clear();
            _resources.GroupingObjDS.Clear();
            SetHitTestVisibleForNodeAndRoute(true);
            CanvasVM.AlignmentLineManager.RemoveAlignmentLine(AlignmentLineManager.EAlignmentLineObject.All);
            CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.Allocating);
        }

        /// <summary>
        /// Camera assignment runs before any process except InvalidAllocation. Only the standalone
        /// and member cases open a transaction here and send its stop command afterwards. The
        /// standalone case holds back the stop while a camera assignment is still pending.
        /// AllocateGroupForCombinedChannels and any other value do nothing, and EndAllocating runs
        /// in every case.
        /// </summary>
        public void Drop()
        {
            if (_resources.CurrentAllocationProcess != EAllocationProcess.InvalidAllocation)
            {
                HandleCameraAssignment();
            }

            switch (_resources.CurrentAllocationProcess)
            {
                case EAllocationProcess.AllocateByGrouping:
                    ExecuteAllocateOnGrouping(_resources.GroupingObjDS);
                    break;
                case EAllocationProcess.AllocateStandalone:
                    Transaction bulkOpEntireAllocation = CanvasVM.KernelManager.GetNewTransaction();
                    ExecuteAllocateStandalone(_resources.SingleObjDS);
                    if (!CanvasVM.GatingGroupManager.IsCameraAssignmentPending())
                    {
                        CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(bulkOpEntireAllocation);
                    }
                    break;
                case EAllocationProcess.AllocateChannelToBeAMember:
                    Transaction bulkOpChannelToBeAMember = CanvasVM.KernelManager.GetNewTransaction();
                    ExecuteAllocateChannelToBeAMember();
                    CanvasVM.ConfigModel.SendBulkOpTransactionStopCommand(bulkOpChannelToBeAMember);
                    break;
                case EAllocationProcess.AllocateChannelToCombineChannelChannelIntoGroup:
                    ExecuteAllocateChannelToCombineIntoGroup();
                    break;
                case EAllocationProcess.AllocateRealChannelIntoOrphanChannel:
                    ExecuteMergeRealWithOrphanFromResourceBar();
                    break;
                case EAllocationProcess.AllocateGroupForCombinedChannels:
                    break;
                default:
                    break;
            }

            EndAllocating();
        }

        /// <summary>
        /// The warning dialog is shown before CleanUp, since it reads ExceededResources. The
        /// Allocating state is reset only if still set, because DropLeave may already have reset
        /// it.
        /// </summary>
        internal void EndAllocating()
        {
            ShowWarningAllocatableResourceDlg();

            if (CanvasVM.CanvasStateManager.IsAllocating)
            {
                CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.Allocating);
            }

            SetHitTestVisibleForNodeAndRoute(true);

            CanvasVM.AlignmentLineManager.RemoveAlignmentLine(AlignmentLineManager.EAlignmentLineObject.All);

            _resources.CleanUp();
        }

        /// <summary>
        /// The cursor is set to Normal before the modal dialog opens. Owner uses
        /// Application.Current.MainWindow, so this needs a running Application, unlike
        /// CurrentDispatcher.
        /// </summary>
        internal void ShowWarningAllocatableResourceDlg()
        {
            if (_resources.ExceededResources != null && _resources.ExceededResources.Any())
            {
                CanvasVM.MouseCursorManager.SetState(EMouseCursorState.Normal);
                StringBuilder message = new StringBuilder();
                message.AppendLine(CommonUI.Properties.Resources.LackOfAvailableCLinkPLinkMessage).AppendLine();
                _resources.ExceededResources.ForEach((resoure) =>
                {
                    message.AppendLine(resoure.HardwareAddressString);
                });

                // Height is 200 plus 20 per listed resource, capped at 700. For example, 10
                // resources give 400, and 30 would give 800, which is capped to 700.
                ListedContributesDialog detailsDlg = new ListedContributesDialog(message.ToString(), CommonUI.Properties.Resources.Warning)
                {
                    Height = 200 + _resources.ExceededResources.Count * 20 > 700 ? 700 : 200 + _resources.ExceededResources.Count * 20,
                    Owner = Application.Current.MainWindow
                };
                detailsDlg.ShowDialog();
            }
        }
        #endregion
    }
}
