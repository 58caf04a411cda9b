/*
 * Finds the shortest offset that moves a set of nodes off any overlap and back inside the canvas
 * safe zone. GetVectorForNearestValidPosition runs one search per direction. The four straight
 * searches slide the union of the nodes' margin bounds in 10-unit steps. The four diagonal
 * searches scan rows of X and Y offsets, taking the row width from the Left or Right straight
 * result. Every candidate rectangle comes from BoundaryOfSelectedNode and is tested by
 * IsInvalidLocation, while IsInvalidDirection ends searches that run off the canvas. The cheapest
 * valid search wins, and its offset is returned as a vector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CommonUI.Containers;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;

namespace CommonUI.BussinessLogic;

/// <summary>
/// The quad tree and the node list are held by reference, so any change the caller makes to them
/// between calls affects later searches.
/// </summary>
internal class NodeGeolocationAIManager : IDisposable
{
    #region Member Variables

    private QuadTree<IFVLazyObject>? _movingQuadTreeWithoutColorBox;
    /// <summary>
    /// The nodes whose combined margin bound is shifted. BoundaryOfSelectedNode iterates over a
    /// copy of this list.
    /// </summary>
    private List<IFVLazyObject> _affectedNodes = new();
    /// <summary>
    /// Holds one search result per direction and is refilled by every
    /// GetVectorForNearestValidPosition call. The diagonal searches read the Left and Right results
    /// from here, so those results must be added before the diagonals run.
    /// </summary>
    private List<NodeGeolocationAI> _nodeGeolocationAIs = new();

    /// <summary>
    /// A candidate must lie entirely within 20 to 11980 on both axes. IsInvalidDirection uses the
    /// same edges to end the diagonal searches.
    /// </summary>
    private static readonly Rect _safezoneCanvas = new(20, 20, 11960, 11960);
    /// <summary>
    /// Step size for every search. Straight offsets and diagonal X offsets are therefore multiples
    /// of 10, and diagonal Y offsets are multiples of 20.
    /// </summary>
    private readonly double TAKE_A_STEP = 10;

    #endregion

    #region Public Methods

    public NodeGeolocationAIManager(QuadTree<IFVLazyObject> movingQuadTreeWithoutColorBox, List<IFVLazyObject> effectedNodes)
    {
        _movingQuadTreeWithoutColorBox = movingQuadTreeWithoutColorBox;
        _affectedNodes = effectedNodes;
    }

    /// <summary>
    /// The result list becomes null here, so GetVectorForNearestValidPosition throws if it is
    /// called after Dispose.
    /// </summary>
    public void Dispose()
    {
        _movingQuadTreeWithoutColorBox = null;
        _nodeGeolocationAIs = null!;
    }

    /// <summary>
    /// Returns (0, 0) when no direction finds a valid spot. Example: if the Left search first
    /// clears at 40 and no other search is cheaper, the bound is shifted 40 to the left and the
    /// result is (-40, 0).
    /// </summary>
    public Vector GetVectorForNearestValidPosition()
    {
        _nodeGeolocationAIs.Clear();

        // The straight directions are generated first because the diagonal cases look up the Left
        // and Right results with Find and the null-forgiving operator.
        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.Top));
        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.Bottom));
        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.Left));
        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.Right));

        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.TopLeft));
        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.TopRight));
        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.BottomLeft));
        _nodeGeolocationAIs.Add(GenerateNodeGeolocationAI(EDirection.BottomRight));

        // OrderBy keeps input order on equal keys, so ties in TotalSteps go to the earlier entry:
        // Top before Bottom, and straight directions before diagonal ones.
        var nearestValidNodeGeolocationAI = _nodeGeolocationAIs.Where(n => n.IsValid).ToList().OrderBy(n => n.TotalSteps).FirstOrDefault();
        if (nearestValidNodeGeolocationAI == null) return new Vector();
        // The unshifted union. The result is the difference of the two top-left corners, so the
        // same vector applies to every affected node.
        var originalRect = BoundaryOfSelectedNode(0, 0, EDirection.None);
        var nearestValidRect = new Rect();
        switch (nearestValidNodeGeolocationAI.Direction)
        {
            case EDirection.Top:
            case EDirection.Bottom:
            case EDirection.Left:
            case EDirection.Right:
                // Straight searches keep their offset in TotalSteps. Diagonal searches keep it in
                // X and Y, because their TotalSteps is only the X+Y cost.
                nearestValidRect = BoundaryOfSelectedNode(nearestValidNodeGeolocationAI.TotalSteps, 0, nearestValidNodeGeolocationAI.Direction);                
                break;
            case EDirection.TopLeft:
            case EDirection.TopRight:
            case EDirection.BottomLeft:
            case EDirection.BottomRight:
                nearestValidRect = BoundaryOfSelectedNode(nearestValidNodeGeolocationAI.X, nearestValidNodeGeolocationAI.Y, nearestValidNodeGeolocationAI.Direction);                
                break;
        }
        return (nearestValidRect.TopLeft - originalRect.TopLeft);
    }
    /// <summary>
    /// If the starting spot is already valid, no loop runs and the offset and TotalSteps stay 0, so
    /// that direction wins with a zero vector.
    /// </summary>
    private NodeGeolocationAI GenerateNodeGeolocationAI(EDirection direction)
    {
        NodeGeolocationAI nodeGeolocationAI = new() { Direction = direction };

        switch (direction)
        {
            case EDirection.Left:
            case EDirection.Right:
            case EDirection.Top:
            case EDirection.Bottom:
                // The offset grows by 10 until the shifted bound is valid or the offset passes
                // 12000. Example: if offsets 0 to 30 overlap and 40 is clear, TotalSteps ends at
                // 40.
                while (IsInvalidLocation(BoundaryOfSelectedNode(nodeGeolocationAI.TotalSteps, 0, direction)))
                {
                    if (IsInvalidDirection(direction, nodeGeolocationAI, default)) break;

                    nodeGeolocationAI.TotalSteps += TAKE_A_STEP;
                }
                break;
            case EDirection.TopLeft:
                // X rises by 10 on each pass. Once X reaches the Left result minus one step, Y
                // rises by 20 and X restarts. Example with Left at 50: the first row tests X from
                // 0 to 40, then the scan continues at (10, 20), (20, 20) and so on.
                while (IsInvalidLocation(BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.TopLeft)))
                {
                    var boundryRect = BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.TopLeft);

                    if (IsInvalidDirection(direction, nodeGeolocationAI, boundryRect)) break;

                    var nodeGeolocationAILeft = _nodeGeolocationAIs.Find(n => n.Direction == EDirection.Left);
                    if (nodeGeolocationAI.X >= nodeGeolocationAILeft!.TotalSteps - TAKE_A_STEP)
                    {
                        nodeGeolocationAI.Y += TAKE_A_STEP * 2;
                        nodeGeolocationAI.X = 0;
                    }
                    
                    nodeGeolocationAI.X += TAKE_A_STEP;
                }
                // The cost is X+Y, the Manhattan length of the offset, and it is compared directly
                // with the straight searches' TotalSteps.
                nodeGeolocationAI.TotalSteps = nodeGeolocationAI.X + nodeGeolocationAI.Y;
                break;
            case EDirection.TopRight:
                // The same row scan toward the top right, with the row width taken from the Right
                // search.
                while (IsInvalidLocation(BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.TopRight)))
                {
                    var boundryRect = BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.TopRight);

                    if (IsInvalidDirection(direction, nodeGeolocationAI, boundryRect)) break;

                    var nodeGeolocationAIRight = _nodeGeolocationAIs.Find(n => n.Direction == EDirection.Right);
                    if (nodeGeolocationAI.X >= nodeGeolocationAIRight!.TotalSteps - TAKE_A_STEP)
                    {
                        nodeGeolocationAI.Y += TAKE_A_STEP * 2;
                        nodeGeolocationAI.X = 0;
                    }

                    nodeGeolocationAI.X += TAKE_A_STEP;
                }
                nodeGeolocationAI.TotalSteps = nodeGeolocationAI.X + nodeGeolocationAI.Y;
                break;
            case EDirection.BottomLeft:
                // The same row scan downward and to the left, with the row width taken from the
                // Left search result.
                while (IsInvalidLocation(BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.BottomLeft)))
                {
                    var boundryRect = BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.BottomLeft);

                    if (IsInvalidDirection(direction, nodeGeolocationAI, boundryRect)) break;

                    var nodeGeolocationAIBottom = _nodeGeolocationAIs.Find(n => n.Direction == EDirection.Left);
                    if (nodeGeolocationAI.X >= nodeGeolocationAIBottom!.TotalSteps - TAKE_A_STEP)
                    {
                        nodeGeolocationAI.Y += TAKE_A_STEP * 2;
                        nodeGeolocationAI.X = 0;
                    }

                    nodeGeolocationAI.X += TAKE_A_STEP;
                }
                nodeGeolocationAI.TotalSteps = nodeGeolocationAI.X + nodeGeolocationAI.Y;
                break;
            case EDirection.BottomRight:
                // The same row scan downward and to the right, with the row width taken from the
                // Right search.
                while (IsInvalidLocation(BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.BottomRight)))
                {
                    var boundryRect = BoundaryOfSelectedNode(nodeGeolocationAI.X, nodeGeolocationAI.Y, EDirection.BottomRight);

                    if (IsInvalidDirection(direction, nodeGeolocationAI, boundryRect)) break;

                    var nodeGeolocationAIRight = _nodeGeolocationAIs.Find(n => n.Direction == EDirection.Right);
                    if (nodeGeolocationAI.X >= nodeGeolocationAIRight!.TotalSteps - TAKE_A_STEP)
                    {
                        nodeGeolocationAI.Y += TAKE_A_STEP * 2;
                        nodeGeolocationAI.X = 0;
                    }

                    nodeGeolocationAI.X += TAKE_A_STEP;
                }
                nodeGeolocationAI.TotalSteps = nodeGeolocationAI.X + nodeGeolocationAI.Y;
                break;
        }
        return nodeGeolocationAI;
    }
    /// <summary>
    /// A positive offset always moves the bound away in the named direction: Left subtracts from X
    /// and Bottom adds to Y. Straight directions use only dynamicA, and diagonals use dynamicA on X
    /// and dynamicB on Y. None or any other value returns the unshifted union. Starting from
    /// Rect.Empty lets the first Union take that node's rect as it is, and with no affected nodes
    /// the result stays Rect.Empty.
    /// </summary>
    public Rect BoundaryOfSelectedNode(double dynamicA, double dynamicB, EDirection direction)
    {
        Rect result = Rect.Empty;

        foreach (var node in _affectedNodes.ToList())
        {
            var skeleton = node.Model.Skeleton;
            Rect movingObjectBound = new();
            switch (direction)
            {
                case EDirection.Left:
                    movingObjectBound = new Rect(skeleton.MarginBound.X - dynamicA, skeleton.MarginBound.Y, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                case EDirection.Top:
                    movingObjectBound = new Rect(skeleton.MarginBound.X, skeleton.MarginBound.Y - dynamicA, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                case EDirection.Right:
                    movingObjectBound = new Rect(skeleton.MarginBound.X + dynamicA, skeleton.MarginBound.Y, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                case EDirection.Bottom:
                    movingObjectBound = new Rect(skeleton.MarginBound.X, skeleton.MarginBound.Y + dynamicA, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                case EDirection.TopLeft:
                    movingObjectBound = new Rect(skeleton.MarginBound.X - dynamicA, skeleton.MarginBound.Y - dynamicB, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                case EDirection.TopRight:
                    movingObjectBound = new Rect(skeleton.MarginBound.X + dynamicA, skeleton.MarginBound.Y - dynamicB, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                case EDirection.BottomLeft:
                    movingObjectBound = new Rect(skeleton.MarginBound.X - dynamicA, skeleton.MarginBound.Y + dynamicB, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                case EDirection.BottomRight:
                    movingObjectBound = new Rect(skeleton.MarginBound.X + dynamicA, skeleton.MarginBound.Y + dynamicB, skeleton.MarginBound.Width, skeleton.MarginBound.Height);
                    break;
                default:
                    movingObjectBound = skeleton.MarginBound;
                    break;
            }
            result.Union(movingObjectBound);
        }

        return result;
    }
    /// <summary>
    /// A location is invalid if the rect overlaps anything in the quad tree or is not wholly inside
    /// the safe zone.
    /// </summary>
    private bool IsInvalidLocation(Rect movingObjectBound)
    {
        // Rect is a value type, so this adjustment only affects the checks below and not the
        // caller's rect.
        if (movingObjectBound.X == 16) movingObjectBound.X = 20;

        if (QuadTreeHelper.IsOverlapping(movingObjectBound, _movingQuadTreeWithoutColorBox, true))
        {
            return true;
        }

        if (!_safezoneCanvas.Contains(movingObjectBound))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returning true ends the search. IsValid is cleared so that the final choice skips this
    /// direction. Straight searches pass a default rect because only TotalSteps is checked for
    /// them.
    /// </summary>
    private bool IsInvalidDirection(EDirection direction, NodeGeolocationAI node, Rect invalidRect)
    {
        switch (direction)
        {
            case EDirection.Left:
            case EDirection.Top:
            case EDirection.Right:
            case EDirection.Bottom:
                {
                    if(node.TotalSteps > 12000)
                    {
                        node.IsValid = false;
                        return true;
                    }
                    break;
                }
            case EDirection.TopLeft:
                // Diagonal searches stop once the shifted top-left corner crosses the safe-zone
                // edge on a side they move toward. For the bottom directions, the top-left Y is
                // compared against 11980.
                if (invalidRect.Y < 20 || invalidRect.X < 20) { node.IsValid = false; return true; }
                break;
            case EDirection.TopRight:
                if (invalidRect.Y < 20 || invalidRect.X > 11980) { node.IsValid = false; return true; }
                break;
            case EDirection.BottomLeft:
                if (invalidRect.Y > 11980 || invalidRect.X < 20) { node.IsValid = false; return true; }
                break;
            case EDirection.BottomRight:
                if (invalidRect.Y > 11980 || invalidRect.X > 11980) { node.IsValid = false; return true; }
                break;
            // EDirection.None or any other value ends the search at once without marking it
            // invalid.
            default:
                return true;
        }
        return false;
    }

    #endregion

    #region Inner Class
    /// <summary>
    /// The result of one direction's search. TotalSteps is the straight offset or the diagonal X+Y
    /// cost, X and Y are the diagonal offsets, and IsValid becomes false when the search gave up.
    /// </summary>
    private class NodeGeolocationAI
    {
        public EDirection Direction { get; set; }
        public double TotalSteps { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public bool IsValid { get; set; } = true;
    }

    #endregion
}
