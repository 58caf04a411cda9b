/*
 * Holds the mutable state of one drag operation: backed-up node positions and route points keyed
 * by string, the mouse-down point and drag vectors, the source and target items, two collision
 * quad trees, the selection, the affected routes and the mixer-block connector shadows. Apart from
 * GetPreRemovingPosition, it only stores values for its callers.
 */
using CommonUI.Containers;
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using static DmsProtocol_V1.Constants;
using System.Collections.Generic;
using System.Windows;

namespace CommonUI.BussinessLogic
{
    internal class DraggingResource
    {
        internal Dictionary<string, Point> BackedUpNodePositions { get; set; }
        internal Dictionary<string, List<Point>> BackedUpPointRoutes { get; set; }
        internal Point OriginalMouseLeftButtonDown { get; set; }
        internal Vector RectangleDragVector { get; set; }
        internal Vector LastValidRectangleDragVector { get; set; }
        internal IFVLazyObject DraggingSrcItem { get; set; }
        internal IFVLazyObject DraggingTargetItem { get; set; }
        internal EDataType DraggingTargetDataType { get; set; }
        internal QuadTree<IFVLazyObject> CollisionQuadTreeNoBoxes { get; set; }
        internal QuadTree<IFVLazyObject> CollisionQuadTreeOnlyBoxes { get; set; }
        internal Enumerations.EFVUnitState CurrentDraggingState { get; set; }
        internal List<IFVLazyObject> SelectedCollection { get; set; } = new List<IFVLazyObject>();
        internal List<IFVLazyObject> AffectedRoutes { get; set; } = new List<IFVLazyObject>();
        internal bool IsDraggingMxbConnector { get; set; } = false;
        internal EDraggingAction DraggingAction { get; set; }
        internal Dictionary<FVMixerBlockConnectorVM, DropShadow> DraggingMxbConnectors { get; set; } = new Dictionary<FVMixerBlockConnectorVM, DropShadow>();

        internal double MxbStartDraggingPointY { get; set; }
        internal double MxbStickerDraggingPointY { get; set; }

        /// <summary>
        /// BasePosition has an explicit backing field because Point is a struct. ShiftLocation can
        /// change basePosition.Y in place, whereas BasePosition.Y += y through the property would
        /// act on a returned copy and does not compile.
        /// </summary>
        private Point basePosition;
        internal Point BasePosition { get => basePosition; set => basePosition = value; }

        internal ObjectBound RemovingObjectBound { get; set; }
        internal DropShadow RemovingObjectsShadowCache { get; set; }

        private void ShiftLocation(double y)
        {
            basePosition.Y += y;
        }

        /// <summary>
        /// Returns the current base position, then moves the base 50 units along Y, so successive
        /// calls hand out staggered points: with a base of (10, 20), the first call returns (10,
        /// 20) and the second (10, 70). Setting BasePosition restarts the sequence.
        /// </summary>
        internal Point GetPreRemovingPosition()
        {
            Point outPos = new Point(BasePosition.X, BasePosition.Y);
            ShiftLocation(50);
            return outPos;
        }
        internal FVMixerBlockConnectorVM TargetMxbConnectorWhenOutbound { get; set; }
        internal ERemoveFromGroupAction CurrentRemoveFromGroupAction { get; set; }
    }
}
