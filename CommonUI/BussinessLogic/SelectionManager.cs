/*
 * Keeps track of which canvas nodes and routes are selected, and turns Ctrl, Shift, plain-click
 * and rubber-band gestures into changes to that selection. The core path is SimplySelect and
 * SimplyDeselect. They set the item's own flag through Select, keep the SelectedNodes and
 * SelectedRoutes collections of the shared SelectionResource in step, and then cascade to related
 * items: a member's owning group, a connector's member lines, or a channel's tags. Gesture
 * handlers first set a SelectionLevel from the clicked item, use it to decide whether group
 * members or whole groups are picked, and reset it to None afterwards. Rubber-band selection
 * expects StartAreaSelection, then ExecuteAreaSelection on each move, then FinishAreaSelection,
 * because the move step draws from the origin point stored by the first.
 */
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static CommonUI.Helpers.CanvasExtension;
namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// One instance serves one canvas: the CanvasVM given to the constructor supplies the route
    /// list for area selection and the properties panel that is refreshed on deselection.
    /// </summary>
    public class SelectionManager : SimpleViewModelBase
    {
        /// <summary>
        /// Holds the selected-node and selected-route collections plus per-gesture state (anchor
        /// object, selection level, mouse points) that the gesture methods read and write.
        /// </summary>
        private SelectionResource _resource;
        /// <summary>
        /// Draws and fades the rubber-band rectangle; only the area-selection methods use it.
        /// </summary>
        private SelectionHelper _helper;
        /// <summary>
        /// Source of the routes considered by area selection and of the IsPropertiesExpanded state
        /// that SimplyDeselect checks.
        /// </summary>
        private CanvasVM _canvasVM;

        public SelectionManager(CanvasVM canvasVM)
        {
            _canvasVM = canvasVM;
            _resource = new SelectionResource();
            _helper = new SelectionHelper();
        }

        /// <summary>
        /// Nodes are cleared before routes. Neither step changes SelectionLevel or
        /// FirstSelectedObject, so callers that depend on those set them around this call.
        /// </summary>
        public void DeselectAll()
        {
            DeselectAllNodes();
            DeselectAllRoutes();
        }

        public void DeselectAllNodes()
        {
            // Deselect Node
            foreach (IFVLazyObject selectedObj in _resource.SelectedNodes.Values)
            {
                // Entries that are not IFVSelectable keep their flag unchanged, but they still
                // leave the collection when it is cleared below.
                if (selectedObj is IFVSelectable)
                {
                    (selectedObj as IFVSelectable).Select(false);
                }
            }
            // The collection is cleared in one step instead of through SimplyDeselect, so no
            // related-item cascade and no properties refresh happen here.
            _resource.SelectedNodes.Clear();
        }

        public void DeselectAllRoutes()
        {
            // Deselect Route
            foreach (IFVLazyObject selectedObj in _resource.SelectedRoutes.Values)
            {
                if (selectedObj is IFVSelectable)
                {
                    (selectedObj as IFVSelectable).Select(false);
                }
            }
            // Routes are cleared the same way as nodes, with no cascade and no properties refresh.
            _resource.SelectedRoutes.Clear();
        }

        /// <summary>
        /// Keeps only connectors on the same mixer block (equal RoomLocationID) and the same side
        /// as baseConnector, together with their member lines, and deselects everything else.
        /// Example: with a left connector of block A as base, another left connector of A stays,
        /// while a right connector of A or any connector of block B is dropped with its lines.
        /// </summary>
        internal void DeselectAllExceptMxbConnector(FVMixerBlockConnectorVM baseConnector)
        {
            List<FlowRouteVM> memberLinesNeedReserve = new List<FlowRouteVM>();
            // Iterates over a ToList snapshot because the loop removes entries from SelectedNodes.
            foreach (IFVLazyObject selectedObj in _resource.SelectedNodes.Values.ToList())
            {
                FVMixerBlockConnectorVM selectedMixerBlockConnector = selectedObj as FVMixerBlockConnectorVM;
                if (selectedMixerBlockConnector != null)
                {
                    if (!selectedMixerBlockConnector.MixerBlock.Model.RoomLocationID.Equals(baseConnector.MixerBlock.Model.RoomLocationID)
                        || selectedMixerBlockConnector.Side != baseConnector.Side)
                    {
                        // Passing true also deselects the connectors of sibling group members on
                        // the same side of that mixer block.
                        DeselectMxbConnector(selectedMixerBlockConnector, true);
                        _resource.RemoveFromSelectionResource(selectedMixerBlockConnector);
                    }
                    else
                    {
                        // The current mxb connector is needed to reserve because it is same as the current mixer block.
                        memberLinesNeedReserve.AddRange(selectedMixerBlockConnector.MemberLines.Cast<FlowRouteVM>());
                    }
                }
                else
                {
                    (selectedObj as IFVSelectable).Select(false);
                    // Every non-connector node, tags included, is removed directly, without the
                    // related-item cascade or properties refresh that SimplyDeselect would add.
                    _resource.RemoveFromSelectionResource(selectedObj);
                }
            }
            // Routes are handled after all nodes so that memberLinesNeedReserve is complete.
            // Member lines of kept connectors survive; every other selectable route is dropped.
            foreach (IFVLazyObject selectedObj in _resource.SelectedRoutes.Values.ToList())
            {
                if (!memberLinesNeedReserve.Contains(selectedObj) && selectedObj is IFVSelectable)
                {
                    (selectedObj as IFVSelectable).Select(false);
                    _resource.RemoveFromSelectionResource(selectedObj);
                }
            }
        }

        /// <summary>
        /// Drops only mixer-block connectors, with their member lines and sibling connectors, and
        /// leaves other nodes and plain routes selected.
        /// </summary>
        internal void DeselectAllMxbConnector()
        {
            foreach (IFVLazyObject selectedObj in _resource.SelectedNodes.Values.ToList())
            {
                FVMixerBlockConnectorVM selectedMixerBlockConnector = selectedObj as FVMixerBlockConnectorVM;
                if (selectedMixerBlockConnector != null)
                {
                    DeselectMxbConnector(selectedMixerBlockConnector, true);
                    _resource.RemoveFromSelectionResource(selectedMixerBlockConnector);
                }
            }
        }

        /// <summary>
        /// Ctrl+click toggles: a selected item is deselected and an unselected one is selected. A
        /// null item does nothing.
        /// </summary>
        public void PreExecuteCtrl_Select_Deselect(IFVSelectable selectableItem)
        {
            if (selectableItem != null)
            {
                if (selectableItem.IsSelected)
                {
                    ExecuteCtrlDeselect(selectableItem);
                }
                else
                {
                    ExecuteCtrlSelect(selectableItem);
                }
            }
        }

        /// <summary>
        /// For example: Multiple selection (including group) => deselect all => select group
        /// </summary>
        /// <param name="selectableItem"></param>
        public void ExecuteSelectSecondTimes(IFVSelectable selectableItem)
        {
            // For Group
            FVLazyGroupVM targetGroup = selectableItem as FVLazyGroupVM;
            // Clicking an already selected group keeps the group itself selected but removes each
            // member, with that member's tags, from the selection.
            if (targetGroup != null)
            {
                foreach (FVLazyChannelVM member in targetGroup.Members)
                {
                    SimplyDeselect(member);
                }
            }
            // For Node
            FVNodeBaseVM targetNodeBase = selectableItem as FVNodeBaseVM;

            if (targetNodeBase != null)
            {
                // This only raises the flag for a node clicked while already selected; naming mode
                // itself is started elsewhere.
                targetNodeBase.IsReadyToTurnOnNamingMode = true;
            }
        }

        /// <summary>
        /// For example: Enpty selection => select group
        /// Oe: Multiple selection (including group) => MouseDown => select group
        /// </summary>
        /// <param name="selectableItem"></param>
        public void ExecuteDeselectAllAndSelectTheNewAction(IFVSelectable selectableItem)
        {
            // The level is derived before anything is cleared: a member gives DependentObject,
            // anything else StandAloneObject.
            _resource.SelectionLevel = CalculateSelectionLevel(selectableItem as IFVLazyObject);
            DeselectAll();
            // The clicked item becomes the anchor that a later Shift+click measures its range
            // from.
            _resource.FirstSelectedObject = selectableItem as IFVLazyObject;
            // Selecting a member also selects its owning group through SelectRelatedItem, and
            // selecting a connector also selects its member lines.
            SimplySelect(selectableItem);
            // The level is returned to None so the next gesture computes its own.
            ResetSelectionLevel();
        }

        /// <summary>
        /// New selection procedure
        /// </summary>
        /// <param name="selectableItem"></param>
        /// <param name="parentCanvas"></param>
        public void ExecuteShiftSelect(IFVSelectable selectableItem, CustomCanvas parentCanvas)
        {
            // Shift+click selects everything between the anchor and the clicked item. Nothing
            // happens when the item or canvas is null, when the item is not an IFVLazyObject, or
            // when it is a tag.
            if (selectableItem != null && parentCanvas != null)
            {
                IFVLazyObject targetObject = selectableItem as IFVLazyObject;

                if (targetObject != null && !(targetObject is FVLazyTagVM))
                {
                    // This level must be set first, because both refinement calls below branch on
                    // it.
                    _resource.SelectionLevel = CalculateSelectionLevel(targetObject);
                    // The anchor is adjusted before the ending item is computed, because the
                    // following steps read FirstSelectedObject.
                    RefineTheFirstSelectedObject(targetObject);
                    IFVLazyObject shiftEndingObject = RefineShiftSelectionEndingItem(targetObject);
                    // Members of different groups, or non-members, are selected by area: the union
                    // of both bounds is applied like a rubber band. Example: bounds (0,0,50,20)
                    // and (200,100,50,20) give the area (0,0,250,120).
                    if (!IsFirstAndEndItemIsSameGroup(_resource.FirstSelectedObject, shiftEndingObject))
                    {
                        // Rect is a value type, so Union changes this local copy and leaves the
                        // ending object's Bound untouched.
                        Rect refinedRect = shiftEndingObject.Bound;
                        refinedRect.Union(_resource.FirstSelectedObject.Bound);
                        DeselectAll();
                        ApplySelectionArea(refinedRect, parentCanvas);
                    }
                    else
                    {
                        // When both ends are members of one group, members are selected by their
                        // index order rather than by screen area.
                        DeselectAll();
                        ApplyShiftSelectForMemberSameGroup(_resource.FirstSelectedObject, shiftEndingObject);
                    }
                }
            }
        }

        /// <summary>
        /// Example: The first select -> Click somewhere -> Select channels within a group -> Shift select include group member => The group is able to select -> Deselect all -> Shift select refine.
        /// </summary>
        /// <param name="firstSelectedObject"></param>
        /// <param name="endingObject"></param>
        private void ApplyShiftSelectForMemberSameGroup(IFVLazyObject firstSelectedObject, IFVLazyObject endingObject)
        {
            // Reached only after IsFirstAndEndItemIsSameGroup returned true, so both objects are
            // member channels and Owner is set. Example: anchor at index 3 and end at index 1
            // select indexes 1, 2 and 3.
            FVLazyChannelVM firstSelectedChannel = firstSelectedObject as FVLazyChannelVM;
            FVLazyGroupVM ownerGroup = firstSelectedChannel.Owner;
            int firstMemberIndex = ownerGroup.Members.IndexOf(firstSelectedChannel);
            int endMemberIndex = ownerGroup.Members.IndexOf((FVLazyChannelVM)endingObject);
            // Equal indexes fall through to the else loop, which selects that single member.
            if (firstMemberIndex < endMemberIndex)
            {
                for (int i = firstMemberIndex; i <= endMemberIndex; i++)
                {
                    // Each member's SimplySelect also selects the owning group through
                    // SelectRelatedItem.
                    SimplySelect(ownerGroup.Members[i]);
                }
            }
            else
            {
                for (int i = endMemberIndex; i <= firstMemberIndex; i++)
                {
                    SimplySelect(ownerGroup.Members[i]);
                }
            }
        }

        /// <summary>
        /// For example: The first selection is a group, and then a member also has been selected by dragging. In this case, the first selection didn't be able to select.
        /// </summary>
        /// <param name="first"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        private bool IsFirstAndEndItemIsSameGroup(IFVLazyObject first, IFVLazyObject end)
        {
            // Returns true only when both objects are member channels whose owners have the same
            // Name, compared ordinally (case-sensitive). Groups, non-members and null give false.
            FVLazyChannelVM firstSelectionMemberObj = first as FVLazyChannelVM;
            if (firstSelectionMemberObj != null)
            {
                FVLazyChannelVM endSelectionMemberObj = end as FVLazyChannelVM;
                if (endSelectionMemberObj != null && firstSelectionMemberObj.IsMember() && endSelectionMemberObj.IsMember())
                {
                    return firstSelectionMemberObj.Owner.Name.Equals(endSelectionMemberObj.Owner.Name, StringComparison.Ordinal);
                }
            }
            return false;
        }

        /// <summary>
        /// Not include tag
        /// </summary>
        /// <param name="connectorPosition"></param>
        /// <returns></returns>
        public IEnumerable<IFVLazyObject> GetSelectedNodes(EConnectorPosition connectorPosition = EConnectorPosition.NA)
        {
            // NA (the default) and any value without a case return non-tag nodes. All returns
            // every node, tags included. InputTag keeps mic-reference tags, and OutputTag keeps
            // standard or custom output-reference tags. Filtered results are evaluated when
            // enumerated, so they reflect the selection at that moment.
            switch (connectorPosition)
            {
                case EConnectorPosition.All:
                    return _resource.SelectedNodes.Values;
                case EConnectorPosition.InputTag:
                    return _resource.SelectedNodes.Values.Where(node =>
                    {
                        FVLazyTagVM fvTag = node as FVLazyTagVM;
                        return fvTag != null && fvTag.IsMicRefTag;
                    });
                case EConnectorPosition.OutputTag:
                    return _resource.SelectedNodes.Values.Where(node =>
                    {
                        FVLazyTagVM fvTag = node as FVLazyTagVM;
                        return fvTag != null && (fvTag.IsStdOutputRef || fvTag.IsCustomOutputRef);
                    });
            }

            return GetSelectedNodesWithoutTag();
        }

        public Rect SelectedNodeAsRect()
        {
            // Starting from Rect.Empty lets the first Union take that node's body bound. With no
            // selected non-tag node, the result stays Rect.Empty.
            Rect rect = Rect.Empty;
            foreach (IFVLazyObject node in GetSelectedNodes())
            {
                rect.Union(node.Model.Skeleton.BodyBound);
            }
            return rect;
        }

        /// <summary>
        /// Like the getters below, this filters the current SelectedNodes lazily. A routing group
        /// is recognised by its view-model type, while a gating group is recognised by its model.
        /// </summary>
        public IEnumerable<IFVLazyObject> GetSelectedRoutingGroups()
        {
            return _resource.SelectedNodes.Values.Where(node => node is FVLazyGroupVM);
        }

        public IEnumerable<IFVLazyObject> GetSelectedGatingGroups()
        {
            return _resource.SelectedNodes.Values.Where(node => node.Model.IsGatingGroup());
        }

        public IEnumerable<IFVLazyObject> GetSelectedChannels()
        {
            return _resource.SelectedNodes.Values.Where(node => FVExtension.IsChannel(node));
        }

        public IEnumerable<IFVLazyObject> GetSelectedCameras()
        {
            return _resource.SelectedNodes.Values.Where(node => FVExtension.IsCamera(node));
        }

        /// <summary>
        /// A tag counts here only when it carries a GatingGroupVM.
        /// </summary>
        public IEnumerable<IFVLazyObject> GetSelectedGGTags()
        {
            return _resource.SelectedNodes.Values.Where(node =>
            {
                FVLazyTagVM fvTag = node as FVLazyTagVM;
                return fvTag != null && fvTag.GatingGroupVM != null;
            });
        }

        public IEnumerable<IFVLazyObject> GetSelectedTags()
        {
            return _resource.SelectedNodes.Values.Where(node => node is FVLazyTagVM);
        }

        public IEnumerable<IFVLazyObject> GetSelectedMixerBlocks()
        {
            return _resource.SelectedNodes.Values.Where(node => node.Model.IsMixerBlock());
        }

        public IEnumerable<IFVLazyObject> GetSelectedMixerBlockConnectors()
        {
            return _resource.SelectedNodes.Values.Where(node => FVExtension.IsMxbConnector(node));
        }

        public IEnumerable<IFVLazyObject> GetSelectedBoundaryBoxes()
        {
            return _resource.SelectedNodes.Values.Where(node => FVExtension.IsBoundaryBox(node));
        }

        /// <summary>
        /// Serves as the default branch of GetSelectedNodes and feeds the pruning in
        /// RefineOnItemSelectionType.
        /// </summary>
        private IEnumerable<IFVLazyObject> GetSelectedNodesWithoutTag()
        {
            return _resource.SelectedNodes.Values.Where(node => !node.Model.IsTag());
        }

        /// <summary>
        /// Returns the live route values, unfiltered.
        /// </summary>
        internal IEnumerable<IFVLazyObject> GetSelectedRoutes()
        {
            return _resource.SelectedRoutes.Values;
        }

        internal IEnumerable<IFVLazyObject> GetSelectedCustomRefs()
        {
            return _resource.SelectedNodes.Values.Where(node => node is FVLazyCustomReferenceVM);
        }

        /// <summary>
        /// This method is used at MouseDown, before RubberBand start
        /// </summary>
        /// <param name="customCanvas"></param>
        public void StartAreaSelection(CustomCanvas customCanvas)
        {
            // The press point is stored as both origin and current point, so the first drag frame
            // starts from a zero-size rectangle.
            _resource.OriginalMousePointOnCanvas = Mouse.GetPosition(customCanvas);
            _resource.CurrentMousePointOnCanvas = Mouse.GetPosition(customCanvas);
            // Rubber bands run at StandAloneObject level, so FilterAreaSelectableItems drops group
            // members and keeps their groups.
            _resource.SelectionLevel = ESelectionLevel.StandAloneObject;
        }

        /// <summary>
        /// This method is used at MouseMove with LeftButtonDown
        /// </summary>
        /// <param name="customCanvas"></param>
        public void ExecuteAreaSelection(CustomCanvas customCanvas)
        {
            // The overlay canvas and its border are looked up by name in the parent of the custom
            // canvas on every move.
            Canvas areaSelectionCanvas = (customCanvas?.Parent as Canvas).GetControlChildByName("dragRectCanvas") as Canvas;
            Border dragRectBorder = areaSelectionCanvas.GetControlChildByName("dragRectBorder") as Border;
            _resource.CurrentMousePointOnCanvas = Mouse.GetPosition(customCanvas);
            // The border is sized between the stored origin and the current point, and its
            // resulting position and size then define the area that is selected.
            _helper.InitDragRect(areaSelectionCanvas, dragRectBorder, _resource.OriginalMousePointOnCanvas, _resource.CurrentMousePointOnCanvas);
            ApplyDragSelectionAreaRect(customCanvas, areaSelectionCanvas, dragRectBorder);
        }

        /// <summary>
        /// This method is used at MouseUp with LeftButtonDown
        /// </summary>
        /// <param name="customCanvas"></param>
        public void FinishAreaSelection(CustomCanvas customCanvas)
        {
            // Reset MousePoint
            _resource.OriginalMousePointOnCanvas = new Point();
            _resource.OriginalMousePointOnCanvas = new Point();

            // The same named overlay canvas and border are looked up as in ExecuteAreaSelection.
            Canvas areaSelectionCanvas = (customCanvas?.Parent as Canvas).GetControlChildByName("dragRectCanvas") as Canvas;
            Border dragRectBorder = areaSelectionCanvas.GetControlChildByName("dragRectBorder") as Border;
            // The rectangle last drawn is applied once more before it fades, so the final
            // selection matches it.
            ApplyDragSelectionAreaRect(customCanvas, areaSelectionCanvas, dragRectBorder);
            _helper.FadeOutDragSelectionArea(areaSelectionCanvas, dragRectBorder);

            // The level goes back to None so later clicks compute their own.
            ResetSelectionLevel();
        }

        private bool ApplyDragSelectionAreaRect(CustomCanvas customCanvas, Canvas areaSelectionCanvas, Border dragRectBorder)
        {
            // Selection happens only while the overlay canvas is visible; otherwise nothing
            // changes and false is returned. Neither caller here uses the result.
            if (areaSelectionCanvas.IsVisible)
            {
                double boderCanvasLeft = Canvas.GetLeft(dragRectBorder);
                double boderCanvasTop = Canvas.GetTop(dragRectBorder);
                double boderWidth = dragRectBorder.Width;
                double boderHeight = dragRectBorder.Height;
                // The border's canvas position and size give the selection rectangle in canvas
                // coordinates.
                Rect selectionAreaOnCanvas = new Rect(boderCanvasLeft, boderCanvasTop, boderWidth, boderHeight);
                ApplySelectionArea(selectionAreaOnCanvas, customCanvas);
                return true;
            }
            return false;
        }

        /// <summary>
        /// When any connector is already selected, the first one found becomes the base. Candidate
        /// connectors on another side or another mixer block are removed, so area selection stays
        /// on one side of one block. With no connector selected, the list is left as is.
        /// </summary>
        private void FilterAreaSelectableMxbConnector(List<IFVLazyObject> allNodeTouchWithRect)
        {
            // FVMixerBlockConnectorVM will select by extension method => IsSelected
            FVMixerBlockConnectorVM baseMixerBlockConnector = (FVMixerBlockConnectorVM)_resource.SelectedNodes.Values.FirstOrDefault(x => x is FVMixerBlockConnectorVM);
            if (baseMixerBlockConnector != null)
            {
                // Iterates over a snapshot because candidates are removed from the same list.
                foreach (IFVLazyObject node in allNodeTouchWithRect.ToList())
                {
                    if (node is FVMixerBlockConnectorVM fvMixerBlockConnector)
                    {
                        if (fvMixerBlockConnector.Side != baseMixerBlockConnector.Side || !fvMixerBlockConnector.MixerBlock.Model.RoomLocationID.Equals(baseMixerBlockConnector.MixerBlock.Model.RoomLocationID))
                        {
                            allNodeTouchWithRect.Remove(node);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A route qualifies only if it is a FlowRouteVM, can display, is not a BMA360 association
        /// line, and has both its first and last points inside the rectangle; routes that only
        /// cross the rectangle are left out.
        /// </summary>
        private List<IFVLazyObject> GetRoutesContainingInRect(Rect rect)
        {
            return _canvasVM.Model.Routes.Where(r =>
            {
                FlowRouteVM route = r as FlowRouteVM;
                return route != null && !route.FVObjectType.IsBMA360AssociationLine() && route.CanDisplay && rect.Contains(route.PointList.First()) && rect.Contains(route.PointList.Last());
            }).ToList();
        }

        private void ApplySelectionArea(Rect r, CustomCanvas parentCanvas)
        {
            // Node candidates are whatever the canvas reports as intersecting the area, narrowed
            // for connectors before anything is deselected.
            List<IFVLazyObject> allNodeTouchWithRect = parentCanvas.GetChannelGroupIntersecting(r).ToList();
            List<IFVLazyObject> allRouteContainInRect = GetRoutesContainingInRect(r);
            FilterAreaSelectableMxbConnector(allNodeTouchWithRect);

            // Deselect unselectable objects
            foreach (IFVLazyObject lazyItem in _resource.SelectedNodes.Values.ToList())
            {
                // A selected node that is no longer a candidate is dropped, so shrinking the
                // rubber band deselects what it stops touching. Already selected routes are not
                // revisited here.
                if (!allNodeTouchWithRect.Contains(lazyItem))
                {
                    if (lazyItem is FVMixerBlockConnectorVM fvMxbConnector)
                    {
                        // Connectors leave through DeselectMxbConnector so their member lines and
                        // sibling connectors go with them.
                        DeselectMxbConnector(fvMxbConnector, true);
                    }
                    else
                    {
                        SimplyDeselect((IFVSelectable)lazyItem);
                    }
                }
            }

            // Select the selectable objects
            List<IFVSelectable> preparedFvItems = new List<IFVSelectable>();
            // A node is added only when its overlap with the area is at least half its bound width
            // and half its bound height. Example: bound 100 by 40 with overlap 60 by 25 passes (60
            // ≥ 50, 25 ≥ 20); overlap 40 by 40 fails on width.
            foreach (FVNodeBaseVM node in allNodeTouchWithRect)
            {
                double nodeWidth = node.Model.X;
                double nodeHeight = node.Model.Y;
                double nodeX = node.Bound.Width;
                double nodeY = node.Bound.Height;
                // The node rectangle uses the model's X and Y as its top-left corner and the
                // bound's width and height as its size.
                Rect nodeRectOnCanvas = new Rect(nodeWidth, nodeHeight, nodeX, nodeY);
                nodeRectOnCanvas.Intersect(r);
                // Nodes that are already selected are skipped, so they are not selected a second
                // time.
                if (nodeRectOnCanvas.Width >= node.Bound.Width / 2 && nodeRectOnCanvas.Height >= node.Bound.Height / 2 && !node.IsSelected)
                {
                    preparedFvItems.Add(node);
                }
            }

            // Routes already passed the containment test, so only the selected check applies. The
            // combined list then goes through level filtering and BatchSelect.
            foreach (FlowRouteVM route in allRouteContainInRect)
            {
                if (!route.IsSelected)
                {
                    preparedFvItems.Add(route);
                }
            }

            // Filter the unselectable by selectionlevel
            IEnumerable<IFVSelectable> selectableFVItemsWithSelectionLevel = FilterAreaSelectableItems(preparedFvItems);

            // Select the refined result.
            BatchSelect(selectableFVItemsWithSelectionLevel);
        }

        private void ResetSelectionLevel()
        {
            _resource.SelectionLevel = ESelectionLevel.None;
        }

        /// <summary>
        /// A target for which IsMember is true gives DependentObject; every other target gives
        /// StandAloneObject.
        /// </summary>
        private ESelectionLevel CalculateSelectionLevel(IFVLazyObject targetItem)
        {
            if (targetItem.IsMember())
            {
                return ESelectionLevel.DependentObject;
            }

            return ESelectionLevel.StandAloneObject;
        }

        /// <summary>
        /// Boundary boxes and nodes that cannot display are always dropped. Members are kept only
        /// at DependentObject level, and non-members at any level.
        /// </summary>
        private IEnumerable<IFVSelectable> FilterAreaSelectableItems(IEnumerable<IFVSelectable> fvItems)
        {
            List<IFVSelectable> filteredItems = new List<IFVSelectable>();
            foreach (IFVSelectable i in fvItems)
            {
                if (i is FVLazyBoundaryBoxVM)
                {
                    continue;
                }

                FVNodeBaseVM node = i as FVNodeBaseVM;
                if (node != null && !node.CanDisplay)
                {
                    continue;
                }

                if ((i as IFVLazyObject).IsMember())
                {
                    if (_resource.SelectionLevel == ESelectionLevel.DependentObject)
                    {
                        filteredItems.Add(i);
                    }
                }
                else
                {
                    filteredItems.Add(i);
                }
            }
            return filteredItems;
        }

        /// <summary>
        /// This is called in Ctrl+ShfitSelect
        /// </summary>
        /// <param name="endingItem"></param>
        /// <returns></returns>
        private IFVLazyObject RefineShiftSelectionEndingItem(IFVLazyObject endingItem)
        {
            // At StandAloneObject level, a member ending item is replaced by its owning group, so
            // Shift+click on a member extends the range to the whole group. Other levels return
            // the item unchanged.
            switch (_resource.SelectionLevel)
            {
                case ESelectionLevel.StandAloneObject:
                    FVLazyChannelVM memberEndingItem = endingItem as FVLazyChannelVM;
                    if (memberEndingItem != null && memberEndingItem.IsMember())
                    {
                        return memberEndingItem.Owner;
                    }
                    break;
            }

            return endingItem;
        }

        /// <summary>
        /// Eg. CH2 + Ctrl + Shift Select => First CH2 always selected => GROUP + Ctrl + Shift Select => Should select GROUP
        /// </summary>
        /// <param name="candidateItem"></param>
        private void RefineTheFirstSelectedObject(IFVLazyObject candidateItem)
        {
            // On previous selection Action
            if (_resource.FirstSelectedObject != null && (_resource.FirstSelectedObject as IFVSelectable).IsSelected)
            {
                // The earlier anchor is still selected here. At StandAloneObject level, a member
                // anchor is lifted to its group. At other levels, a member anchor is kept when the
                // candidate is a member of the same group (matched by FVID); otherwise the anchor
                // moves to the candidate.
                switch (_resource.SelectionLevel)
                {
                    case ESelectionLevel.StandAloneObject:
                        FVLazyChannelVM lastSelectedChannel = _resource.FirstSelectedObject as FVLazyChannelVM;
                        if (lastSelectedChannel != null && lastSelectedChannel.IsMember())
                        {
                            _resource.FirstSelectedObject = lastSelectedChannel.Owner;
                        }
                        break;
                    default:
                        FVLazyChannelVM channelChannel_First = _resource.FirstSelectedObject as FVLazyChannelVM;
                        if (channelChannel_First != null && channelChannel_First.IsMember())
                        {
                            // True means the anchor moves to the candidate. It becomes false only
                            // when the candidate is a member of the anchor's own group.
                            bool needUpName = true; // For Group + Shift + Ctrl
                            FVLazyChannelVM channelChannel_Now = candidateItem as FVLazyChannelVM;
                            if (channelChannel_Now != null && channelChannel_Now.IsMember() && channelChannel_First.Owner.FVID.Equals(channelChannel_Now.Owner.FVID))
                            {
                                needUpName = false; // Use last select
                            }
                            if (needUpName)
                            {
                                _resource.FirstSelectedObject = candidateItem;
                            }
                        }
                        else
                        {
                            FVLazyGroupVM groupChannel_First = _resource.FirstSelectedObject as FVLazyGroupVM;
                            if (groupChannel_First != null)
                            {
                                FVLazyChannelVM channelChannel_Now = candidateItem as FVLazyChannelVM;
                                if (channelChannel_Now != null && channelChannel_Now.IsMember() && groupChannel_First.FVID.Equals(channelChannel_Now.Owner.FVID))
                                {
                                    // When the anchor is a group and the candidate is one of its
                                    // members, the anchor becomes the first member. A following
                                    // Shift+click on CH3 of CH1..CH4 would then select CH1 through
                                    // CH3.
                                    _resource.FirstSelectedObject = groupChannel_First.Members.First(); // A Group -> Ctrl : A + Channel + Shift => The curret selection should be A
                                }
                                else
                                {
                                    _resource.FirstSelectedObject = candidateItem;
                                }
                            }
                            else
                            {
                                // An anchor that is neither a member channel nor a group is simply
                                // replaced by the candidate.
                                _resource.FirstSelectedObject = candidateItem;
                            }
                        }
                        break;
                }
            }

            else
            {
                // No live anchor: the candidate becomes the anchor, and at StandAloneObject level
                // a member candidate is replaced by its owning group.
                switch (_resource.SelectionLevel)
                {
                    case ESelectionLevel.StandAloneObject:
                        FVLazyChannelVM memberObj = candidateItem as FVLazyChannelVM;
                        if (memberObj != null && memberObj.IsMember())
                        {
                            _resource.FirstSelectedObject = memberObj.Owner;
                        }
                        else
                        {
                            _resource.FirstSelectedObject = candidateItem;
                        }
                        break;
                    default:
                        _resource.FirstSelectedObject = candidateItem;
                        break;
                }
            }
        }

        /// <summary>
        /// The level is set from the item only for the duration of the deselect and reset right
        /// after; the item's tags are dropped with it.
        /// </summary>
        private void ExecuteCtrlDeselect(IFVSelectable iflowItem)
        {
            _resource.SelectionLevel = CalculateSelectionLevel(iflowItem as IFVLazyObject);
            SimplyDeselect(iflowItem);
            ResetSelectionLevel();
        }

        private void ExecuteCtrlSelect(IFVSelectable iflowItem)
        {
            _resource.SelectionLevel = CalculateSelectionLevel(iflowItem as IFVLazyObject);
            // The anchor is refined before selecting, and mixed-level entries are pruned only
            // after the new item is in the selection.
            RefineTheFirstSelectedObject(iflowItem as IFVLazyObject);
            SimplySelect(iflowItem);
            RefineOnItemSelectionType(iflowItem as IFVLazyObject);
            ResetSelectionLevel();
        }

        /// <summary>
        /// When select a member and there are other channels or non-member selectable objecs are selected, Iflow would treat the node as non-member
        /// </summary>
        /// <param name="lazyItem"></param>
        private void RefineOnItemSelectionType(IFVLazyObject lazyItem)
        {
            // At DependentObject level, a selected non-tag node is deselected unless it is the
            // member's group, one of its members, or shares a RoomLocationID with any of them. At
            // StandAloneObject level, every selected member is deselected, so members and
            // standalone objects are not mixed.
            List<IFVLazyObject> unmatchLevelNodes = new List<IFVLazyObject>();

            if (_resource.SelectionLevel == ESelectionLevel.DependentObject)
            {
                FVLazyChannelVM selectedMember = lazyItem as FVLazyChannelVM;
                if (selectedMember != null && selectedMember.IsMember())
                {
                    List<FVNodeBaseVM> brothers = selectedMember.Owner.Members.Cast<FVNodeBaseVM>().ToList();
                    brothers.Add(selectedMember.Owner);
                    foreach (IFVLazyObject nodeWithoutTag in GetSelectedNodesWithoutTag())
                    {
                        // Nodes in the same room location as the group or any of its members count
                        // as matching and stay selected.
                        if (!brothers.Contains(nodeWithoutTag) && !brothers.Any(x => x.Model.RoomLocationID.Equals(nodeWithoutTag.Model.RoomLocationID)))
                        {
                            unmatchLevelNodes.Add(nodeWithoutTag);
                        }
                    }
                }
            }
            else if (_resource.SelectionLevel == ESelectionLevel.StandAloneObject)
            {
                foreach (KeyValuePair<string, IFVLazyObject> item in _resource.SelectedNodes)
                {
                    if (item.Value.IsMember())
                    {
                        unmatchLevelNodes.Add(item.Value);
                    }
                }
            }

            // Deselection runs after collecting, so SelectedNodes is not changed while it is being
            // enumerated.
            foreach (IFVLazyObject i in unmatchLevelNodes)
            {
                SimplyDeselect(i as IFVSelectable);
            }
        }

        /// <summary>
        /// For SelecableManager Method
        /// </summary>
        /// <param name="obj"></param>
        internal void SimplySelect(IFVSelectable obj)
        {
            // A null item does nothing. A connector first clears every selection outside its own
            // side and block. The item is then flagged, stored in the resource, and its
            // related-item cascade runs.
            if (obj != null)
            {
                FVMixerBlockConnectorVM mixerBlockConnector = obj as FVMixerBlockConnectorVM;
                if (mixerBlockConnector != null)
                {
                    DeselectAllExceptMxbConnector(mixerBlockConnector);
                }
                obj.Select(true);
                IFVLazyObject lazyObj = obj as IFVLazyObject;
                if (lazyObj != null)
                {
                    // Only IFVLazyObject items can be stored, so other selectables are flagged but
                    // not tracked.
                    _resource.AddToSelectionResource(lazyObj);
                    SelectRelatedItem(lazyObj);
                }
            }
        }

        /// <summary>
        /// For it self, without SelecableManager's side effect
        /// </summary>
        /// <param name="obj"></param>
        internal void SimplyDeselect(IFVSelectable obj)
        {
            // After the item and its tags are removed, the properties panel, when expanded, is
            // rebuilt from the remaining non-tag nodes and routes. The refresh also runs when obj
            // is null.
            if (obj != null)
            {
                obj.Select(false);
                if (obj is IFVLazyObject)
                {
                    _resource.RemoveFromSelectionResource(obj as IFVLazyObject);
                    DeselectRelatedItem(obj as IFVLazyObject);
                }
            }

            if (_canvasVM.Model.IsPropertiesExpanded)
            {
                List<IFVLazyObject> currentSelectedObjectList = new List<IFVLazyObject>();
                currentSelectedObjectList.AddRange(GetSelectedNodes());
                currentSelectedObjectList.AddRange(GetSelectedRoutes());
                _canvasVM.PropertiesManager.CreateOrUpdateProperties(_canvasVM.Model, currentSelectedObjectList);
            }
        }

        private void BatchSelect(IEnumerable<IFVSelectable> fVSelectables)
        {
            if (fVSelectables != null)
            {
                foreach (IFVSelectable selectable in fVSelectables)
                {
                    FVLazyGroupVM groupVM = selectable as FVLazyGroupVM;
                    // For an expanded group, UpdateDepthEffect(false) is called on each member
                    // before the group itself is selected.
                    if (groupVM != null && groupVM.IsExpanded)
                    {
                        // If selects a epanded group, applies depth effects the same as to ITS members
                        foreach (FVLazyChannelVM member in groupVM.Members)
                        {
                            member.UpdateDepthEffect(false);
                        }
                    }
                    // Each item goes through SimplySelect, so connector filtering and related-item
                    // cascades apply per item.
                    SimplySelect(selectable);
                }
            }
        }

        private void SelectRelatedItem(IFVLazyObject lazyObj)
        {
            FVLazyChannelVM channelVM = lazyObj as FVLazyChannelVM;
            // Only member channels and mixer-block connectors have related items to select.
            // Groups, standalone channels and other nodes add nothing.
            if (channelVM != null)
            {
                if (channelVM.IsMember())
                {
                    // Selecting the owner recurses into SelectRelatedItem, which does nothing
                    // further for a group.
                    SimplySelect(channelVM.Owner);
                }
            }
            else
            {
                FVLazyGroupVM groupVM = lazyObj as FVLazyGroupVM;
                if (groupVM == null)
                {
                    FVMixerBlockConnectorVM mixerBlockConnectorVM = lazyObj as FVMixerBlockConnectorVM;
                    if (mixerBlockConnectorVM != null)
                    {
                        SelectMxbConnector(mixerBlockConnectorVM);
                    }
                }
            }
        }

        private void SelectMxbConnector(FVMixerBlockConnectorVM connector, bool needCheckBrotherMembers = true)
        {
            // The connector and each of its member lines are flagged and added to the selection.
            connector.Select(true);
            _resource.AddToSelectionResource(connector);

            // Show the member lines
            foreach (IFVMixerBlockMemberLine memberLine in connector.MemberLines)
            {
                (memberLine as FlowRouteVM).Select(true);
                _resource.AddToSelectionResource(memberLine as FlowRouteVM);
            };
        }

        private void DeselectMxbConnector(FVMixerBlockConnectorVM connector, bool needCheckBrotherMembers = true)
        {
            // The connector and its member lines are unflagged and removed. When
            // needCheckBrotherMembers is true, sibling connectors are also visited. The recursive
            // call passes false, so the search goes only one level deep.
            connector.Select(false);
            _resource.RemoveFromSelectionResource(connector);

            // Close the member lines
            foreach (IFVMixerBlockMemberLine memberLine in connector.MemberLines)
            {
                (memberLine as FlowRouteVM).Select(false);
                _resource.RemoveFromSelectionResource(memberLine as FlowRouteVM);
                if (needCheckBrotherMembers)
                {
                    // Close the rest of the mxb connector which is brother member in same mxb
                    FVLazyChannelVM fvChannelNode = memberLine.Node as FVLazyChannelVM;
                    if (fvChannelNode != null && fvChannelNode.Owner != null)
                    {
                        List<CLocationID> nodeBrotherMemberIds = fvChannelNode.Owner.MemberIDs.ToList();
                        // Only connectors on the same side as the member line are checked. A
                        // connector matches when its NodeRoomLocationID is among the owning
                        // group's member IDs, compared with LocationIDComparer.
                        foreach (FVMixerBlockConnectorVM selectedMxbConnector in memberLine.MemberLineSide == EConnectorPosition.Left ? memberLine.MixerBlock.LeftConnectors : memberLine.MixerBlock.RightConnectors)
                        {
                            if (nodeBrotherMemberIds.Contains(selectedMxbConnector.NodeRoomLocationID, new LocationIDComparer()))
                            {
                                DeselectMxbConnector(selectedMxbConnector, false);
                            }
                        }
                    }
                }
            };
        }

        private void DeselectRelatedItem(IFVLazyObject lazyObj)
        {
            // For a channel, each supported and present tag is dropped: mic reference,
            // gating-group tag, standard output reference and every custom reference. For a group,
            // only the mic reference and gating-group tag are dropped. Tags are removed directly,
            // without further cascades.
            FVLazyChannelVM channelVM = lazyObj as FVLazyChannelVM;
            if (channelVM != null)
            {
                if (channelVM.FVObjectType.IsMicReferenceTagSupported() && channelVM.MicRef != null)
                {
                    channelVM.MicRef.Select(false);
                    _resource.RemoveFromSelectionResource(channelVM.MicRef);
                }
                if (channelVM.FVObjectType.IsGatingGroupSupported() && channelVM.GatingGroupTag != null)
                {
                    channelVM.GatingGroupTag.Select(false);
                    _resource.RemoveFromSelectionResource(channelVM.GatingGroupTag);
                }
                if (channelVM.FVObjectType.IsOutputReferenceTagSupported())
                {
                    if (channelVM.StandardReference != null)
                    {
                        channelVM.StandardReference.Select(false);
                        _resource.RemoveFromSelectionResource(channelVM.StandardReference);
                    }
                    if (channelVM.CustomReferencesList != null)
                    {
                        // A ToList snapshot of the custom references is taken before the loop.
                        foreach (FVLazyTagVM customRef in channelVM.CustomReferencesList.ToList())
                        {
                            customRef.Select(false);
                            _resource.RemoveFromSelectionResource(customRef);
                        }
                    }
                }
            }
            else
            {
                FVLazyGroupVM groupVM = lazyObj as FVLazyGroupVM;
                if (groupVM != null)
                {
                    if (groupVM.FVObjectType.IsMicReferenceTagSupported() && groupVM.MicRef != null)
                    {
                        groupVM.MicRef.Select(false);
                        _resource.RemoveFromSelectionResource(groupVM.MicRef);
                    }
                    if (groupVM.FVObjectType.IsGatingGroupSupported() && groupVM.GatingGroupTag != null)
                    {
                        groupVM.GatingGroupTag.Select(false);
                        _resource.RemoveFromSelectionResource(groupVM.GatingGroupTag);
                    }
                }
            }
        }
    }
}
