/*
 * Builds the drag preview shadows for allocatable resources and moves them with the mouse. The
 * Setup methods create one collapsed DropShadow per resource or per channel location, stack them
 * vertically from a running location, and record that offset as FixedShiftDistance. Each shadow
 * goes into either the single-object cache or the grouping cache on _resources. The two Generating
 * passes then walk those caches for a given mouse point: they move each shadow to the mouse plus
 * its stored offset and show one cache while collapsing the other. They also accumulate overall
 * and per-side alignment rectangles through out parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using C1Logger;
using Common;
using CommonUI.Controls;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using Microsoft.Win32;
using UndoFramework;
using Application = System.Windows.Application;
using DataFormats = System.Windows.DataFormats;
using DataObject = System.Windows.DataObject;
using DragDrop = System.Windows.DragDrop;
using DragEventArgs = System.Windows.DragEventArgs;
using BusinessModels;

namespace CommonUI.BussinessLogic
{
    public partial class AllocationManager : SimpleViewModelBase
    {
        /// <summary>
        /// Places every single-object shadow relative to currentMouse and returns three unions: all
        /// full bounds, body bounds of non-Tx types (First), and body bounds of matched Tx types
        /// (Second). Each out Rect starts as Rect.Empty, so the first Union simply takes that
        /// shadow's rectangle; with an empty cache all three come back Empty.
        /// </summary>
        private void GeneratingStandaloneDropShadow(bool isGrouping, Point currentMouse, out Rect standaloneOverall, out Rect standaloneOverallAlignmentFirst, out Rect standaloneOverallAlignmentSecond)
        {
            standaloneOverall = Rect.Empty;
            standaloneOverallAlignmentFirst = Rect.Empty;
            standaloneOverallAlignmentSecond = Rect.Empty;
            foreach (KeyValuePair<EAllocateResource, List<KeyValuePair<AllocatableResource, DropShadow>>> pair in _resources.SingleObjDS)
            {
                foreach (KeyValuePair<AllocatableResource, DropShadow> source in pair.Value)
                {
                    // The shift was fixed when the shadow was stacked, so the shadows keep their
                    // relative layout. For example, a shadow set up at (0, 30) lands 30 units
                    // below the mouse.
                    double xShift = source.Value.Bound.FixedShiftDistance.X;
                    double yShift = source.Value.Bound.FixedShiftDistance.Y;
                    _dropShadowHelper.MoveChannelDropShadow(source.Value, new Point(currentMouse.X + xShift, currentMouse.Y + yShift), CanvasVM.Model.Ratio);

                    // Standalone shadows are shown only when not grouping;
                    // GeneratingGroupingDropShadow uses the opposite test, so only one set is
                    // visible at a time.
                    if (isGrouping)
                    {
                        source.Value.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        source.Value.Visibility = Visibility.Visible;
                    }

                    // Rect is a struct and Union mutates it in place, which works here because the
                    // out parameter is a variable, not a copy.
                    standaloneOverall.Union(source.Value.Bound.Bound);

                    // The cache key gives the resource type, and it decides whether the body bound
                    // counts toward the Second or the First alignment rectangle.
                    if (pair.Key.AllocateResourceTypeToFVObject().IsMatchedTxType())
                    {
                        standaloneOverallAlignmentSecond.Union(source.Value.Bound.BodyBound);
                    }
                    else
                    {
                        standaloneOverallAlignmentFirst.Union(source.Value.Bound.BodyBound);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the standalone pass over the grouping cache. Each entry carries its own
        /// AllocateType instead of a dictionary key, and its visibility is inverted: visible only
        /// while isGrouping is true.
        /// </summary>
        private void GeneratingGroupingDropShadow(bool isGrouping, Point currentMouse, out Rect groupingOverall, out Rect groupingOverallAlignmentFirst, out Rect groupingOverallAlignmentSecond)
        {
            groupingOverall = Rect.Empty;
            groupingOverallAlignmentFirst = Rect.Empty;
            groupingOverallAlignmentSecond = Rect.Empty;
            foreach (GroupingDropShadowCache.GroupingDropShadowModel item in _resources.GroupingObjDS)
            {
                double xShift = item.DropShadow.Bound.FixedShiftDistance.X;
                double yShift = item.DropShadow.Bound.FixedShiftDistance.Y;
                _dropShadowHelper.MoveChannelDropShadow(item.DropShadow, new Point(currentMouse.X + xShift, currentMouse.Y + yShift), CanvasVM.Model.Ratio);
                if (!isGrouping)
                {
                    item.DropShadow.Visibility = Visibility.Collapsed;
                }
                else
                {
                    item.DropShadow.Visibility = Visibility.Visible;
                }

                groupingOverall.Union(item.DropShadow.Bound.Bound);

                // Same alignment split as the standalone pass: matched Tx types go to Second,
                // everything else to First.
                if (item.AllocateType.AllocateResourceTypeToFVObject().IsMatchedTxType())
                {
                    groupingOverallAlignmentSecond.Union(item.DropShadow.Bound.BodyBound);
                }
                else
                {
                    groupingOverallAlignmentFirst.Union(item.DropShadow.Bound.BodyBound);
                }
            }
        }

        /// <summary>
        /// Adds one shadow for a stack resource at nextLocation and then advances nextLocation one
        /// 30-unit row down at X = 0. For example, (0, 60) becomes (0, 90).
        /// </summary>
        private void SetupDropShadowStackResource(AllocatableResource item, CustomCanvas customCanvas, bool forGroup, ref Point nextLocation)
        {
            // The bound's size and shape come from the resource's mapped object type; only its
            // position is set here.
            ObjectBound bound = BoundFactory.Build(item.AllocateResourceType.AllocateResourceTypeToFVObject());
            bound.MoveBodyBound(nextLocation.X, nextLocation.Y);
            // The placement offset is stored so the Generating passes can reapply it relative to
            // the mouse.
            bound.FixedShiftDistance = nextLocation;
            DropShadow dropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, bound);
            // Shadows start collapsed; the Generating passes decide visibility.
            dropShadow.Visibility = Visibility.Collapsed;
            if (forGroup)
            {
                // In the grouping cache, each entry holds a one-element resource list built from
                // item, tagged with item's own type.
                _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(item.AllocateResourceType, dropShadow, new List<AllocatableResource> { new AllocatableResource(item) }));
            }
            else
            {
                _resources.SingleObjDS.Add(new AllocatableResource(item), dropShadow);
            }
            // X is reset so the next shadow starts at the left edge of a new row.
            nextLocation.X = 0;
            nextLocation.Y += 30;
        }
        /// <summary>
        /// Same as the stack-resource setup, but the bound is always a GatingGroup and the entry is
        /// tagged EAllocateResource.GatingGroup regardless of item's own type.
        /// </summary>
        private void SetupDropShadowGatingGroup(AllocatableResource item, CustomCanvas customCanvas, bool forGroup, ref Point nextLocation)
        {
            ObjectBound bound = BoundFactory.Build(EFVObjectType.GatingGroup);
            bound.MoveBodyBound(nextLocation.X, nextLocation.Y);
            bound.FixedShiftDistance = nextLocation;
            DropShadow dropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, bound);
            dropShadow.Visibility = Visibility.Collapsed;
            if (forGroup)
            {
                _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(EAllocateResource.GatingGroup, dropShadow, new List<AllocatableResource> { new AllocatableResource(item) }));
            }
            else
            {
                _resources.SingleObjDS.Add(new AllocatableResource(item), dropShadow);
            }
            nextLocation.X = 0;
            // A gating group takes a taller slot, so the next shadow starts 120 units lower
            // instead of 30.
            nextLocation.Y += 120;
        }
        /// <summary>
        /// Camera variant: the bound is always a Camera and the entry is tagged
        /// EAllocateResource.Camera, using the standard 30-unit row step.
        /// </summary>
        private void SetupDropShadowCamera(AllocatableResource item, CustomCanvas customCanvas, bool forGroup, ref Point nextLocation)
        {
            ObjectBound bound = BoundFactory.Build(EFVObjectType.Camera);
            bound.MoveBodyBound(nextLocation.X, nextLocation.Y);
            bound.FixedShiftDistance = nextLocation;
            DropShadow dropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, bound);
            dropShadow.Visibility = Visibility.Collapsed;
            if (forGroup)
            {
                _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(EAllocateResource.Camera, dropShadow, new List<AllocatableResource> { new AllocatableResource(item) }));
            }
            else
            {
                _resources.SingleObjDS.Add(new AllocatableResource(item), dropShadow);
            }
            nextLocation.X = 0;
            nextLocation.Y += 30;
        }
        /// <summary>
        /// Creates channel shadows. With exactly one location, it uses item's own type. Otherwise
        /// it makes one shadow per location, typed from the device property found for that
        /// location. Each shadow is paired with a virtual resource that covers only its own
        /// location and count.
        /// </summary>
        private void SetupDropShadowChannel(AllocatableResource item, CustomCanvas customCanvas, bool forGroup, ref Point nextLocation)
        {
            // A single entry means item's AllocateResourceType already describes the channel; with
            // zero entries neither branch adds anything, because the loop below does not run.
            if (item.ResourcesDetails.Count == 1)
            {
                EAllocateResource type = item.AllocateResourceType;
                CLocationID location = item.ResourcesDetails.First().Key;
                int number = item.ResourcesDetails.First().Value;

                ObjectBound bound = BoundFactory.Build(type.AllocateResourceTypeToFVObject());
                bound.MoveBodyBound(nextLocation.X, nextLocation.Y);
                bound.FixedShiftDistance = nextLocation;
                DropShadow dropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, bound);
                dropShadow.Visibility = Visibility.Collapsed;
                if (forGroup)
                {
                    // A virtual resource is built for just this location and count, keeping item's
                    // device IDs, instead of reusing item.
                    AllocatableResource r = GenerateVirtualAllocatableResource(type, new Dictionary<CLocationID, int> { { location, number } }, item.IDofDevice, item.UniqueDeviceID, location);
                    _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(r.AllocateResourceType, dropShadow, new List<AllocatableResource> { r }));
                }
                else
                {
                    _resources.SingleObjDS.Add(GenerateVirtualAllocatableResource(type, new Dictionary<CLocationID, int> { { location, number } }, item.IDofDevice, item.UniqueDeviceID, location), dropShadow);
                }

                // A matched Rx type keeps Y and moves X to 240, so the next shadow sits beside it
                // on the same row. For example, Rx at (0, 60) leaves nextLocation at (240, 60).
                if (type.AllocateResourceTypeToFVObject().IsMatchedRxType())
                {
                    nextLocation.X = 240;
                }
                else
                {
                    nextLocation.X = 0;
                    // Non-Rx types start a new row. Types with left or right content need 45
                    // units; others need 30. For example, (240, 60) becomes (0, 105) or (0, 90).
                    if (type.AllocateResourceTypeToFVObject().HasLeftContent() || type.AllocateResourceTypeToFVObject().HasRightContent())
                    {
                        nextLocation.Y += 45;
                    }
                    else
                    {
                        nextLocation.Y += 30;
                    }
                }
            }
            else
            {
                // Iterates a ToList snapshot of the details, so each location is handled in its
                // current order.
                foreach (KeyValuePair<CLocationID, int> subitem in item.ResourcesDetails.ToList())
                {
                    // The property is dynamic, so DataType is resolved at runtime and then cast to
                    // EDataType to pick both the bound shape and the allocation type.
                    dynamic property = CanvasVM.KernelManager.GetKernel().DeviceProperties.GetObject(subitem.Key);
                    // Locations with no device property are skipped entirely and do not advance
                    // nextLocation.
                    if (property != null)
                    {
                        ObjectBound bound = BoundFactory.Build(((EDataType)property.DataType).DataTypeToFVObjectType());
                        bound.MoveBodyBound(nextLocation.X, nextLocation.Y);
                        bound.FixedShiftDistance = nextLocation;
                        DropShadow dropShadow = _dropShadowHelper.CreateDropShadow(customCanvas, bound);
                        dropShadow.Visibility = Visibility.Collapsed;
                        if (forGroup)
                        {
                            EAllocateResource type = ((EDataType)property.DataType).DataTypeToAllocateType();
                            AllocatableResource r = GenerateVirtualAllocatableResource(type, new Dictionary<CLocationID, int> { { subitem.Key, subitem.Value } }, item.IDofDevice, item.UniqueDeviceID, subitem.Key);
                            _resources.GroupingObjDS.Add(new GroupingDropShadowCache.GroupingDropShadowModel(r.AllocateResourceType, dropShadow, new List<AllocatableResource> { r }));
                        }
                        else
                        {
                            _resources.SingleObjDS.Add(GenerateVirtualAllocatableResource(((EDataType)property.DataType).DataTypeToAllocateType(), new Dictionary<CLocationID, int> { { subitem.Key, subitem.Value } }, item.IDofDevice, item.UniqueDeviceID, subitem.Key), dropShadow);
                        }

                        // Row advance follows the same Rx/side-content rules as the single-entry
                        // branch, but it is derived from the property's data type instead of
                        // item's type.
                        if (((EDataType)property.DataType).DataTypeToFVObjectType().IsMatchedRxType())
                        {
                            nextLocation.X = 240;
                        }
                        else
                        {
                            nextLocation.X = 0;
                            if (((EDataType)property.DataType).DataTypeToFVObjectType().HasLeftContent() || ((EDataType)property.DataType).DataTypeToFVObjectType().HasRightContent())
                            {
                                nextLocation.Y += 45;
                            }
                            else
                            {
                                nextLocation.Y += 30;
                            }
                        }
                    }
                }
            }
        }
    }
}
